/*
 * Shows a small fixed-size dialog with two flat silver buttons side by side; clicking btnStart
 * closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using ZenbeVia;

namespace PelneTo
{
    public class frmStopScanning : ZenbeVia.Windows.Forms.Form
    {
        private IContainer components;

        private ZenbeVia.Windows.Forms.Button btnStart;

        private ZenbeVia.Windows.Forms.Button btnStop;

        public frmStopScanning()
        {
            RuntimeInitializer.Initializer.Initialize();
            this.components = null;
            this.InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult leaves ShowDialog returning
            // Cancel.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates the components container, so it stays null here.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons sit at x=40 and x=237, each 159 wide, in a 408-wide client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStart = new ZenbeVia.Windows.Forms.Button();
            this.btnStop = new ZenbeVia.Windows.Forms.Button();
            base.SuspendLayout();
            this.btnStart.BackColor = Color.Silver;
            this.btnStart.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnStart.ButtonValue = null;
            this.btnStart.ControlCode = null;
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnStart.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btnStart.FlatStyle = FlatStyle.Flat;
            this.btnStart.Font = new Font(StringDecryptor.Decryptor.Decrypt(916993058 ^ 916990168), 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnStart.ForeColor = Color.White;
            this.btnStart.Location = new Point(237, 40);
            this.btnStart.Name = StringDecryptor.Decryptor.Decrypt(-97206266 << 6 ^ -1926214050);
            this.btnStart.Size = new Size(159, 62);
            this.btnStart.TabIndex = 33;
            this.btnStart.Text = StringDecryptor.Decryptor.Decrypt(2034860183 ^ -766179166 ^ -1424189019);
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += this.btnStart_Click;
            this.btnStop.BackColor = Color.Silver;
            this.btnStop.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnStop.ButtonValue = null;
            this.btnStop.ControlCode = null;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnStop.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.Font = new Font(StringDecryptor.Decryptor.Decrypt(1993958352 - 1906237759 ^ 87727723), 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnStop.ForeColor = Color.White;
            this.btnStop.Location = new Point(40, 40);
            this.btnStop.Name = StringDecryptor.Decryptor.Decrypt(-30113691 << 2 ^ -120396980);
            this.btnStop.Size = new Size(159, 62);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = StringDecryptor.Decryptor.Decrypt(1793992259 << 1 ^ -706957716);
            this.btnStop.UseVisualStyleBackColor = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(408, 143);
            base.Controls.Add(this.btnStop);
            base.Controls.Add(this.btnStart);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringDecryptor.Decryptor.Decrypt(~1833125638 ^ -1833149937);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecryptor.Decryptor.Decrypt(1347619565 ^ 1347676661);
            base.ResumeLayout(false);
        }
    }

}
