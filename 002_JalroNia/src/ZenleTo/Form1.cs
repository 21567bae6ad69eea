using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleTo
{
    public class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The designer container must exist before Dispose runs, so InitializeComponent is called
        /// first.
        /// </summary>
        public Form1()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
                // The base dispose always runs, whatever the disposing flag.
                base.Dispose(disposing);
        }
                
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Creates the component container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion
    }
}
