/*
 * Dialog for editing a cash tip and a card tip. The ref constructor fills the fields and both
 * boxes from the caller's values. Apply parses both boxes into the public fields, copies them to
 * General.Cash_TIP and General.Card_TIP, then closes the form.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;

namespace GarteFen.Transactions
{

    public class frmTipEntry : ZenbeVia.Windows.Forms.Form
    {
        public double _Cash_Tip;
        public double _Card_Tip;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashTip;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardTip;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        public frmTipEntry()
        {
            _Cash_Tip = 0;
            _Card_Tip = 0;
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// The ref parameters are only read here and never assigned. Callers get the edited values
        /// from the public fields or from General.
        /// </summary>
        public frmTipEntry(ref double cash_tip, ref double card_tip)
        {
            _Cash_Tip = 0;
            _Card_Tip = 0;
            components = null;


            // This call must come first. It creates both text boxes and sets their Text to "0.00",
            // which the next lines replace with the passed values.
            InitializeComponent();
            _Cash_Tip = cash_tip;
            _Card_Tip = card_tip;

            txtCashTip.Text = cash_tip.ToString();
            txtCardTip.Text = card_tip.ToString();
        }
        private void BtnApply_Click(object sender, EventArgs e)
        {

            _Cash_Tip = General.Val(txtCashTip.Text);
            _Card_Tip = General.Val(txtCardTip.Text);
            // Copied into General so code outside the form can read the tips after it closes.
            General.Cash_TIP = _Cash_Tip;
            General.Card_TIP = _Card_Tip;
            this.Close();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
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
            txtCashTip = new ZenbeVia.Windows.Forms.NumericTextBox();
            txtCardTip = new ZenbeVia.Windows.Forms.NumericTextBox();
            label1 = new ZenbeVia.Windows.Forms.Label();
            label2 = new ZenbeVia.Windows.Forms.Label();
            btnApply = new ZenbeVia.Windows.Forms.Button();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            SuspendLayout();
            // 
            // txtCashTip
            // 
            txtCashTip.AllowEmptyString = true;
            txtCashTip.AutoFocusToPreviousControl = true;
            txtCashTip.AutoFoucsToNextControl = true;
            txtCashTip.ControlCode = null;
            txtCashTip.ControlValue = null;
            txtCashTip.EnableSpecialChar = true;
            txtCashTip.Font = new Font("Microsoft Sans Serif", 16F);
            txtCashTip.HideSelection = false;
            txtCashTip.IsValueChanged = false;
            txtCashTip.Location = new Point(168, 33);
            txtCashTip.Name = "txtCashTip";
            txtCashTip.Size = new Size(112, 33);
            txtCashTip.TabIndex = 0;
            txtCashTip.Text = "0.00";
            txtCashTip.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCardTip
            // 
            txtCardTip.AllowEmptyString = true;
            txtCardTip.AutoFocusToPreviousControl = true;
            txtCardTip.AutoFoucsToNextControl = true;
            txtCardTip.ControlCode = null;
            txtCardTip.ControlValue = null;
            txtCardTip.EnableSpecialChar = true;
            txtCardTip.Font = new Font("Microsoft Sans Serif", 16F);
            txtCardTip.HideSelection = false;
            txtCardTip.IsValueChanged = false;
            txtCardTip.Location = new Point(168, 77);
            txtCardTip.Name = "txtCardTip";
            txtCardTip.Size = new Size(112, 33);
            txtCardTip.TabIndex = 1;
            txtCardTip.Text = "0.00";
            txtCardTip.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new Font("Microsoft Sans Serif", 16F);
            label1.Location = new Point(32, 36);
            label1.Name = "label1";
            label1.Size = new Size(96, 27);
            label1.TabIndex = 2;
            label1.Text = "Cash Tip :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new Font("Microsoft Sans Serif", 16F);
            label2.Location = new Point(32, 80);
            label2.Name = "label2";
            label2.Size = new Size(94, 27);
            label2.TabIndex = 3;
            label2.Text = "Card Tip :";
            // 
            // btnApply
            // 
            btnApply.BackColor = Color.FromArgb(97, 5, 54);
            btnApply.ButtonValue = null;
            btnApply.ControlCode = null;
            btnApply.ForeColor = SystemColors.Control;
            btnApply.Location = new Point(100, 117);
            btnApply.Name = "btnApply";
            btnApply.Size = new Size(112, 45);
            btnApply.TabIndex = 4;
            btnApply.Text = "Apply";
            btnApply.UseVisualStyleBackColor = false;
            btnApply.Click += BtnApply_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 17F, FontStyle.Bold);
            labelControl1.Appearance.ForeColor = Color.FromArgb(97, 5, 54);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1.Dock = DockStyle.Top;
            labelControl1.Location = new Point(0, 0);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(312, 31);
            labelControl1.TabIndex = 440;
            labelControl1.Text = "Cash Tip";
            // 
            // frmTipEntry
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(312, 173);
            Controls.Add(labelControl1);
            Controls.Add(btnApply);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtCardTip);
            Controls.Add(txtCashTip);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTipEntry";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tip Amount";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
