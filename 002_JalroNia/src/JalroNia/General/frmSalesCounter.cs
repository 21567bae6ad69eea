using System;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;

namespace JalroNia.General
{
    /// <summary>
    /// Picks the session's current counter; only ADM and SUP users may change it or save it as the
    /// default.
    /// </summary>
    public class frmSalesCounter : Form
    {
        #region Variables

        string DEFALT_COUNTER_ID;
        const int CP_NOCLOSE_BUTTON = 0x200;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkChangeCounter;
        private ZenbeVia.Windows.Forms.Button btnSetDefault;
        private ZenbeVia.Windows.Forms.Button btnOK;

        #endregion

        #region Initialization

        /// <summary>
        /// The no-close class style removes the close button, so the dialog is left through OK,
        /// which stores the counter.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CP = base.CreateParams;
                CP.ClassStyle =
                    CP.ClassStyle | CP_NOCLOSE_BUTTON;

                return CP;
            }
        }

        public frmSalesCounter(string CounterID)
        {
            InitializeComponent();
            DEFALT_COUNTER_ID = CounterID;  

            //counter can change only by these user types
            if (ZenbeVia.General.USERTYPECODE != "ADM" && ZenbeVia.General.USERTYPECODE != "SUP")
            { 
                // The designer also starts the combo disabled, so other users keep the counter
                // passed in.
                cbCounter.Enabled = false;
                chkChangeCounter.Visible = false; 
                btnSetDefault.Visible = false;  
            }
        }

        #endregion

        #region Event Handlers

        private void chkChangeCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkChangeCounter.Checked) cbCounter.Enabled = true;
            else cbCounter.Enabled = false; 
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            // The file is overwritten each time, so it holds only the last saved counter.
            string deafaultFileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\DusplayDefaultCounter.txt";
            TextWriter writer = new StreamWriter(deafaultFileName);
            writer.WriteLine(cbCounter.SelectedValue?.ToString());
            writer.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        { 
            // A missing selection gives "0", so counter 0; a value such as "12" becomes "012",
            // which still parses as 12.
            ZenbeVia.General.COUNTERID = Convert.ToInt64("0" + cbCounter.SelectedValue?.ToString());
            this.Close();
        }

        private void frmSalesCounter_Load(object sender, EventArgs e)
        {
            cbCounter.SelectedValue = DEFALT_COUNTER_ID; 
        }
        #endregion

        #region Designer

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
            this.cbCounter = new ZenleTo.CounterCombo();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.btnSetDefault = new ZenbeVia.Windows.Forms.Button();
            this.chkChangeCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.SuspendLayout();
            // 
            // cbCounter
            // 
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(84, 10);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(167, 21);
            this.cbCounter.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.ButtonValue = null;
            this.btnOK.ControlCode = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(160, 69);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.ButtonValue = null;
            this.btnSetDefault.ControlCode = null;
            this.btnSetDefault.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetDefault.Location = new System.Drawing.Point(13, 67);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(88, 27);
            this.btnSetDefault.TabIndex = 3;
            this.btnSetDefault.Text = "Set Default";
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // chkChangeCounter
            // 
            this.chkChangeCounter.AutoFoucsToNextControl = true;
            this.chkChangeCounter.AutoSize = true;
            this.chkChangeCounter.ControlCode = null;
            this.chkChangeCounter.ControlValue = null;
            this.chkChangeCounter.Location = new System.Drawing.Point(17, 47);
            this.chkChangeCounter.Name = "chkChangeCounter";
            this.chkChangeCounter.Size = new System.Drawing.Size(103, 17);
            this.chkChangeCounter.TabIndex = 2;
            this.chkChangeCounter.Text = "Change Counter";
            this.chkChangeCounter.UseVisualStyleBackColor = true;
            this.chkChangeCounter.CheckedChanged += new System.EventHandler(this.chkChangeCounter_CheckedChanged);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(7, 11);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(71, 19);
            this.titleLabel1.TabIndex = 0;
            this.titleLabel1.Text = "Counter";
            // 
            // frmSalesCounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 108);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.chkChangeCounter);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmSalesCounter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Counter";
            this.Load += new System.EventHandler(this.frmSalesCounter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
