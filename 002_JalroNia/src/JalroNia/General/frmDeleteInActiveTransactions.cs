/*
 * Deletes a branch's inactive records up to a chosen cut-off date by running a stored procedure,
 * but only after the user ticks an agreement box. The date picker starts three months before
 * today. The button handler checks the box, then passes the current branch id and the picked date
 * to the procedure, and reports success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public class frmDeleteInActiveTransactions : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTillDate;
        private ZenbeVia.Windows.Forms.Button btnDeleteAll;
        private ZenbeVia.Windows.Forms.CheckBox chkAgree;

        public frmDeleteInActiveTransactions()
        {
            InitializeComponent();
            // AddMonths clamps to the target month's last day when the same day number doesn't
            // exist there.
            dtpTillDate.Value = System.DateTime.Today.AddMonths(-3);
        }

        private void frmDeleteInActiveTransactions_Load(object sender, EventArgs e)
        {

        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // An unticked box stops here, before any database call.
            if(chkAgree.Checked == false)
            {
                ZenbeVia.General.ShowMessageBox("Please Agree & Proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            try
            {
                // Each row pairs a parameter name with its value; .Date drops the time so the
                // cut-off is midnight.
                object[,] prams = { { "@iBranchId", ZenbeVia.General.BRANCHID }, { "@CutOffDate", dtpTillDate.Value.Date } };
                long iResult = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("pGENERAL_DELETE_INACTIVE_RECORDS", prams));

                ZenbeVia.General.ShowMessageBox("Old data has been removed successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks the button's Click to btnDeleteAll_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTillDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnDeleteAll = new ZenbeVia.Windows.Forms.Button();
            this.chkAgree = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(21, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // dtpTillDate
            // 
            this.dtpTillDate.AutoFoucsToNextControl = true;
            this.dtpTillDate.ControlCode = null;
            this.dtpTillDate.Location = new System.Drawing.Point(147, 50);
            this.dtpTillDate.Name = "dtpTillDate";
            this.dtpTillDate.Size = new System.Drawing.Size(202, 22);
            this.dtpTillDate.TabIndex = 1;
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.ButtonValue = null;
            this.btnDeleteAll.ControlCode = null;
            this.btnDeleteAll.Location = new System.Drawing.Point(157, 136);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(124, 33);
            this.btnDeleteAll.TabIndex = 2;
            this.btnDeleteAll.Text = "";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // chkAgree
            // 
            this.chkAgree.AutoFoucsToNextControl = true;
            this.chkAgree.AutoSize = true;
            this.chkAgree.ControlCode = null;
            this.chkAgree.ControlValue = null;
            this.chkAgree.IsValueChanged = false;
            this.chkAgree.Location = new System.Drawing.Point(24, 99);
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.Size = new System.Drawing.Size(398, 20);
            this.chkAgree.TabIndex = 3;
            this.chkAgree.Text = "";
            this.chkAgree.UseVisualStyleBackColor = true;
            // 
            // frmDeleteInActiveTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(507, 191);
            this.Controls.Add(this.chkAgree);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.dtpTillDate);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeleteInActiveTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDeleteInActiveTransactions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
