/*
 * A dialog edits the text of a label owned by the caller. The constructor copies that text into
 * the numeric box, and OK or Enter writes the trimmed box text back and closes. Cancel and Escape
 * close without writing, so the label keeps its previous text.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;

namespace PelneTo
{
    /// <summary>
    /// Asks for a voucher number to open. The POS forms pass their voucher number label; OK writes
    /// the typed number into it, and the form then loads that voucher when the number changed.
    /// </summary>
    public class frmVouhcerNumber : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The caller's label is only referenced and never added to Controls, so disposing this
        /// form leaves it alone.
        /// </summary>
        private readonly System.Windows.Forms.Label VoucherNumberLabel;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtVoucherNumber;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Button btnCancel;

        public frmVouhcerNumber(System.Windows.Forms.Label lblVoucherNum)
        {
            components = null;
            InitializeComponent();
            VoucherNumberLabel = lblVoucherNum;
            // Prefilling means OK without edits writes back the same number.
            txtVoucherNumber.Text = lblVoucherNum.Text;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            VoucherNumberLabel.Text = txtVoucherNumber.Text.Trim();
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmVouhcerNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, sends keys here before the focused box, so
            // Enter in the number box acts as OK.
            if (e.KeyCode == Keys.Enter)
                BtnOK_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new ZenbeVia.Windows.Forms.Label();
            txtVoucherNumber = new ZenbeVia.Windows.Forms.NumericTextBox();
            btnOK = new ZenbeVia.Windows.Forms.Button();
            btnCancel = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 14F);
            label1.Location = new Point(20, 24);
            label1.Name = "label1";
            label1.TabIndex = 3;
            label1.Text = "Voucher No :";
            // 
            // txtVoucherNumber
            // 
            txtVoucherNumber.Font = new Font("Microsoft Sans Serif", 14F);
            txtVoucherNumber.Location = new Point(150, 21);
            txtVoucherNumber.Name = "txtVoucherNumber";
            txtVoucherNumber.Size = new Size(140, 29);
            txtVoucherNumber.TabIndex = 0;
            txtVoucherNumber.TextAlign = HorizontalAlignment.Right;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.FromArgb(97, 5, 54);
            btnOK.ForeColor = SystemColors.Control;
            btnOK.Location = new Point(70, 66);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(107, 40);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += BtnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(97, 5, 54);
            btnCancel.ForeColor = SystemColors.Control;
            btnCancel.Location = new Point(183, 66);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(107, 40);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += BtnCancel_Click;
            // 
            // frmVouhcerNumber
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(314, 120);
            Controls.Add(label1);
            Controls.Add(txtVoucherNumber);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            KeyPreview = true;
            KeyDown += frmVouhcerNumber_KeyDown;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmVouhcerNumber";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Voucher Number";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
