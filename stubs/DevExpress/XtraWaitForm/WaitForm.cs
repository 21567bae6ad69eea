// Stands in for DevExpress.XtraWaitForm: the wait form base class and the progress panel (a caption, a description
// and a running marquee bar).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption and a description over a running marquee bar.</summary>
    public class ProgressPanel : Panel
    {
        private readonly Label caption = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.BottomLeft };
        private readonly Label description = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.TopLeft };
        /// <summary>
        /// A WinForms marquee ProgressBar takes the place of the animation that the DevExpress
        /// panel draws itself.
        /// </summary>
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 6, MarqueeAnimationSpeed = 30 };
        private bool autoHeight;

        public ProgressPanel()
        {
            caption.Text = "Please Wait";
            description.Text = "Loading ...";
            Controls.Add(bar);
            Controls.Add(description);
            Controls.Add(caption);
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
            AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null) caption.Font = AppearanceCaption.Font; };
            AppearanceDescription.Changed += (s, e) => { if (AppearanceDescription.Options.UseFont && AppearanceDescription.Font != null) description.Font = AppearanceDescription.Font; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        /// <summary>
        /// Here the value sets the bar's height to three times the value, with a minimum of 2,
        /// where DevExpress sizes the elements of its drawn animation.
        /// </summary>
        public int BarAnimationElementThickness { get { return bar.Height; } set { bar.Height = Math.Max(2, value * 3); } }
        public int ImageHorzOffset { get { return caption.Padding.Left; } set { caption.Padding = description.Padding = new Padding(value, 0, 0, 0); } }

        /// <summary>The panel's height follows its caption, description and bar.</summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set
            {
                autoHeight = value;
                if (value) Height = caption.Height + description.Height + bar.Height + Padding.Vertical;
            }
        }
    }

    /// <summary>A small form shown while work runs; a derived form shows the caption and description it is given.</summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public virtual void SetCaption(string caption)
        {
        }

        public virtual void SetDescription(string description)
        {
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
