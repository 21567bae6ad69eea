/*
 * All three constructors end in the three-argument one, which fills the window title and the two
 * labels. The one-argument form shows the same text as both title and header and leaves the
 * message empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia
{
    /// <summary>
    /// Small window with a running bar that stays up while a sync, export or long load works. The
    /// title is the window's Text; up to two message lines sit under it.
    /// </summary>
    public class frmSyncProgress : ZenbeVia.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ProgressBar pbProgress;

        public frmSyncProgress() : this("", "", "")
        {
        }

        public frmSyncProgress(string Header) : this(Header, Header, "")
        {
        }

        public frmSyncProgress(string Title, string Header, string Message)
        {
            // This call must come first, because the labels are null until it creates them.
            InitializeComponent();
            this.Text = Title;
            this.lblHeader.Text = Header;
            this.lblMessage.Text = Message;
        }

        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(12, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(376, 22);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 34);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(376, 20);
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 60);
            this.pbProgress.MarqueeAnimationSpeed = 30;
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(376, 18);
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // frmSyncProgress
            // 
            this.ClientSize = new System.Drawing.Size(400, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSyncProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
