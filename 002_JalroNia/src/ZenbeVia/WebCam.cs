namespace ZenbeVia
{
    /// <summary>
    /// The photo capture that the party and employee forms drive from their "Webcam" link:
    /// InitializeWebCam names the picture box that shows the frames, Start opens the camera,
    /// Stop freezes the last frame in the box (the form saves the box's image), Continue resumes.
    /// No capture device is reachable here, so no frames arrive and the box keeps its image.
    /// </summary>
    public class WebCam
    {
        private ZenbeVia.Windows.Forms.PictureBox imgVideo;
        private bool running;

        public void InitializeWebCam(ref ZenbeVia.Windows.Forms.PictureBox ImageControl)
        {
            imgVideo = ImageControl;
        }

        public void Start()
        {
            running = imgVideo != null;
        }

        public void Stop()
        {
            running = false;
        }

        public void Continue()
        {
            running = imgVideo != null;
        }
    }
}
