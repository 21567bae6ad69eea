// Dialog frmEWayBillEntry opens when the e-way bill service refuses the branch's login:
// it shows the service's answer so the user can correct the saved login.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Shows a given text read-only in a scrolling box with a single Close button, and keeps no
    /// other state.
    /// </summary>
    public class frmAuthentication : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.TextBox txtResponse;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmAuthentication(string AuthenticationResponse)
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates the text box.
            txtResponse.Text = AuthenticationResponse;
        }

        private void InitializeComponent()
        {
            this.txtResponse = new ZenbeVia.Windows.Forms.TextBox();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            this.txtResponse.Location = new Point(12, 12);
            this.txtResponse.Multiline = true;
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.ReadOnly = true;
            this.txtResponse.ScrollBars = ScrollBars.Vertical;
            this.txtResponse.Size = new Size(410, 150);
            this.txtResponse.TabIndex = 0;
            this.btnClose.Location = new Point(347, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(434, 205);
            this.Controls.Add(this.txtResponse);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthentication";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "E-Way Bill Authentication";
            this.ResumeLayout(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
