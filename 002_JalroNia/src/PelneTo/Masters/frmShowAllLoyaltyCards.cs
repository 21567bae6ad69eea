/*
 * Shows loyalty card records in a grid and lets the user export them to Excel or copy their codes
 * to the clipboard. The constructor builds the controls first and then fills the grid by passing
 * it by reference to PrivilageCard.LoadPrivilegeCards. Both button handlers work on whatever that
 * call put into the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenbeVia;
using CydaVo.Masters;

namespace PelneTo.Masters
{
    public class frmShowAllLoyaltyCards : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private ZenbeVia.Windows.Forms.Button btnCopy;
        private ZenbeVia.Windows.Forms.Button btnToExcel;

        #region Privilage Management

        public frmShowAllLoyaltyCards()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
            // This call must come after InitializeComponent, since dgvReport is only created
            // there.
            ShowDetails();
        }

        private void ShowDetails()
        {
            var objMultipurpose = new CydaVo.Masters.PrivilageCard();
            objMultipurpose.LoadPrivilegeCards(ref dgvReport);
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            dgvReport.ToExcel("Loyalty Cards");
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            var _data = "";
            for (var _i = 0; _i < dgvReport.Rows.Count; _i++)
            {
                // Only trimmed codes longer than seven characters are copied: "ABC1234" (7) is
                // skipped, while "ABC12345" (8) is kept and ends with CRLF.
                if (dgvReport.Rows[_i].Cells["gvtLoyaltyCode"].FormattedValue.ToString().Trim().Length > 7)
                {
                    _data = _data + dgvReport.Rows[_i].Cells["gvtLoyaltyCode"].FormattedValue.ToString().Trim() + "\r\n";
                }
            }
            // Clipboard.SetText throws on an empty string, so it is skipped when no code
            // qualifies, though "Copied" is still shown.
            if (_data.Length > 0)
            {
                Clipboard.SetText(_data);
            }
            General.ShowMessageBox("Copied", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }
        #endregion "Privilage Management"
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCopy = new ZenbeVia.Windows.Forms.Button();
            this.btnToExcel = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = "Loyalty";
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(3, 40);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(844, 318);
            this.dgvReport.TabIndex = 0;
            this.dgvReport.UserNavigation = false;
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonValue = null;
            this.btnCopy.ControlCode = null;
            this.btnCopy.Location = new System.Drawing.Point(537, 8);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(233, 32);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Copy Loyalty Codes";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.ButtonValue = null;
            this.btnToExcel.ControlCode = null;
            this.btnToExcel.Location = new System.Drawing.Point(361, 8);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(137, 32);
            this.btnToExcel.TabIndex = 2;
            this.btnToExcel.Text = "To Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // frmShowAllLoyaltyCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 370);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.dgvReport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowAllLoyaltyCards";
            this.Text = "Show Loyalty Cards";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
