/*
 * Lets the user assign a counter to a machine's system code within the current branch. The
 * constructor shows this machine's name and the global system code. Load fills the grid from
 * Proc_GetNodeCounter. Clicking a row copies its name, code and counter into the labels and combo.
 * Save sends the branch, the label's system code and the chosen counter to Proc_SaveNodeCounter,
 * and reloads the grid when the result is positive. The two labels are the state shared between
 * row selection and saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.General
{
    public class frmCounterSetting : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblSystemName;
        private ZenbeVia.Windows.Forms.Label lblSystemCode;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.DataGridView dgvNodeDetails;
        private ZenbeVia.Windows.Forms.TitleLabel lblCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Counter;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounterID;
        private DevExpress.XtraEditors.LabelControl tlblPaymentReport;

        public frmCounterSetting()
        {
            InitializeComponent();
            // The form starts on this machine, so saving without picking a row assigns the counter
            // to the local system code.
            lblSystemName.Text = Environment.MachineName;
            lblSystemCode.Text = ZenbeVia.General.SYSTEMCODE;
        }

        private void frmCounterSetting_Load(object sender, EventArgs e)
        {
            LoadGrid();
            // Concatenation gives "Counter ID :" directly followed by the system code, with no
            // separating space.
            lblCode.Text = LanguageCls.Counter + " ID :" + ZenbeVia.General.SYSTEMCODE.ToString();
        }
        private void LoadGrid()
        {
            // Refreshes the combo's items so that a CounterID selected later from a grid row can
            // match a current entry.
            cbCounter.RefreshCounter();

            object[,] prams ={{"@BranchID", ZenbeVia.General.BRANCHID}};
            DataSet dsEmp = new DataSet();
            dsEmp = ZenbeVia.DB.ExecuteQuery_SP("Proc_GetNodeCounter", prams);
            // When the procedure returns no rows, the grid keeps whatever rows it already showed.
            if (dsEmp.Tables[0].Rows.Count > 0)
            {
                int i = 0;
                // The grid must be unbound before Rows.Clear and Rows.Add, because WinForms
                // rejects manual row edits on a data-bound grid.
                dgvNodeDetails.DataSource = null;
                try
                {
                    dgvNodeDetails.Rows.Clear();
                }
                catch (Exception) { }
                // i advances with j, so after the clear each new row's index equals j. Cells are
                // filled by column name, and those names are fixed in InitializeComponent.
                for (int j = 0; j < dsEmp.Tables[0].Rows.Count; j++)
                {
                    dgvNodeDetails.Rows.Add();
                    dgvNodeDetails.Rows[i].Cells["PCName"].Value = dsEmp.Tables[0].Rows[j]["SysName"].ToString();
                    dgvNodeDetails.Rows[i].Cells["SystemCode"].Value = dsEmp.Tables[0].Rows[j]["SysCode"].ToString();
                    dgvNodeDetails.Rows[i].Cells["Counter"].Value = dsEmp.Tables[0].Rows[j]["CounterName"].ToString();
                    dgvNodeDetails.Rows[i].Cells["CounterID"].Value = dsEmp.Tables[0].Rows[j]["CounterID"].ToString();
                    i = i + 1;
                }
            }

        }
        /// <summary>
        /// Double-click and single click both run loadData.
        /// </summary>
        private void dgvNodeDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            loadData();
        }
        private void loadData()
        {
            // Any failure in this block is swallowed, such as no current row or a null cell value.
            // The labels may then be left partly updated.
            try
            {
                lblSystemName.Text = dgvNodeDetails.CurrentRow.Cells["PCName"].Value.ToString();
                lblSystemCode.Text = dgvNodeDetails.CurrentRow.Cells["SystemCode"].Value.ToString();
                // Prefixing "0" turns an empty cell into 0, which clears the combo. A value of
                // "12" becomes "012", which parses to 12.
                long CounterID = Convert.ToInt64("0" + dgvNodeDetails.CurrentRow.Cells["CounterID"].Value.ToString());
                if (CounterID > 0)
                {
                    cbCounter.SelectedValue = CounterID;
                }
                else
                    cbCounter.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// After clearing, a Save sends an empty system code unless a row is selected again.
        /// </summary>
        private void ClearControlls()
        {
            lblSystemCode.Text = "";
            lblSystemName.Text = "";
            cbCounter.SelectedIndex = -1;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                // CounterID is the combo's SelectedValue, which may be null when nothing is
                // selected.
                object[,] prams ={{"@BranchID", ZenbeVia.General.BRANCHID},
                              {"@SystemCode", lblSystemCode.Text},
                              {"@CounterID", cbCounter.SelectedValue}
                             };
                // The scalar result is converted to an int. Any exception from the call or
                // conversion is treated as 0.
                i = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Proc_SaveNodeCounter", prams));
            }
            catch (Exception) { i = 0; }
            // Only a positive result counts as success. Zero or a failure shows the
            // invalid-system-code message.
            if (i > 0)
            {
                ClearControlls();
                LoadGrid();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Error", "System Code is Not Valid !", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void dgvNodeDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            loadData();
        }

        private void dgvNodeDetails_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvNodeDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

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
        /// Builds the controls and keeps the CounterID column hidden. It also wires the click,
        /// double-click, save, clear, close and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounterSetting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblSystemName = new ZenbeVia.Windows.Forms.Label();
            this.lblSystemCode = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.dgvNodeDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Counter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCode = new ZenbeVia.Windows.Forms.TitleLabel();
            this.tlblPaymentReport = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNodeDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 20);
            this.label1.TabIndex = 124;
            this.label1.Text = "System Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 124;
            this.label2.Text = "System Code :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(22, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.TabIndex = 124;
            this.label3.Text = "Counter :";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(199, 168);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 125;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // clearButton1
            // 
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(285, 168);
            this.clearButton1.Name = "clearButton1";
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 126;
            this.clearButton1.Tag = "Clear";
            this.clearButton1.Text = "C&lear";
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(371, 167);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 127;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // lblSystemName
            // 
            this.lblSystemName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemName.ControlCode = null;
            this.lblSystemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemName.ForeColor = System.Drawing.Color.Black;
            this.lblSystemName.Location = new System.Drawing.Point(149, 47);
            this.lblSystemName.Name = "lblSystemName";
            this.lblSystemName.Size = new System.Drawing.Size(334, 40);
            this.lblSystemName.TabIndex = 129;
            this.lblSystemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSystemCode
            // 
            this.lblSystemCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSystemCode.ControlCode = null;
            this.lblSystemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemCode.ForeColor = System.Drawing.Color.Black;
            this.lblSystemCode.Location = new System.Drawing.Point(149, 89);
            this.lblSystemCode.Name = "lblSystemCode";
            this.lblSystemCode.Size = new System.Drawing.Size(334, 40);
            this.lblSystemCode.TabIndex = 129;
            this.lblSystemCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.IsValueChanged = false;
            this.cbCounter.Location = new System.Drawing.Point(149, 134);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(334, 21);
            this.cbCounter.TabIndex = 130;
            // 
            // dgvNodeDetails
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvNodeDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNodeDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNodeDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCName,
            this.SystemCode,
            this.Counter,
            this.CounterID});
            this.dgvNodeDetails.ControlCode = null;
            this.dgvNodeDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNodeDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNodeDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvNodeDetails.GridViewCode = "dgvNodeDetails";
            this.dgvNodeDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNodeDetails.Location = new System.Drawing.Point(0, 205);
            this.dgvNodeDetails.MoveToNextOnEnterKey = true;
            this.dgvNodeDetails.Name = "dgvNodeDetails";
            this.dgvNodeDetails.RequiredColumnIndex = 0;
            this.dgvNodeDetails.ShowAutoSummary = false;
            this.dgvNodeDetails.ShowInserRowButton = false;
            this.dgvNodeDetails.ShowSummaryRow = false;
            this.dgvNodeDetails.Size = new System.Drawing.Size(505, 261);
            this.dgvNodeDetails.TabIndex = 131;
            this.dgvNodeDetails.UserNavigation = false;
            this.dgvNodeDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellClick);
            this.dgvNodeDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellContentClick);
            this.dgvNodeDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellDoubleClick);
            this.dgvNodeDetails.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNodeDetails_CellEnter);
            // 
            // PCName
            // 
            this.PCName.HeaderText = "PC Name";
            this.PCName.Name = "PCName";
            // 
            // SystemCode
            // 
            this.SystemCode.HeaderText = "System Code";
            this.SystemCode.Name = "SystemCode";
            // 
            // Counter
            // 
            this.Counter.HeaderText = "Counter";
            this.Counter.Name = "Counter";
            this.Counter.Width = 130;
            // 
            // CounterID
            // 
            this.CounterID.HeaderText = "CounterID";
            this.CounterID.Name = "CounterID";
            this.CounterID.Visible = false;
            this.CounterID.Width = 50;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblCode.ForeColor = System.Drawing.Color.Blue;
            this.lblCode.Location = new System.Drawing.Point(12, 472);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(66, 26);
            this.lblCode.TabIndex = 132;
            this.lblCode.Text = "Code";
            // 
            // tlblPaymentReport
            // 
            this.tlblPaymentReport.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.tlblPaymentReport.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tlblPaymentReport.Appearance.Options.UseFont = true;
            this.tlblPaymentReport.Appearance.Options.UseForeColor = true;
            this.tlblPaymentReport.Appearance.Options.UseTextOptions = true;
            this.tlblPaymentReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlblPaymentReport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlblPaymentReport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlblPaymentReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblPaymentReport.Location = new System.Drawing.Point(0, 0);
            this.tlblPaymentReport.Name = "tlblPaymentReport";
            this.tlblPaymentReport.Size = new System.Drawing.Size(505, 40);
            this.tlblPaymentReport.TabIndex = 281;
            this.tlblPaymentReport.Text = "Counter Setting";
            // 
            // frmCounterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 508);
            this.Controls.Add(this.tlblPaymentReport);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.dgvNodeDetails);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lblSystemCode);
            this.Controls.Add(this.lblSystemName);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.clearButton1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmCounterSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Setting";
            this.Load += new System.EventHandler(this.frmCounterSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNodeDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>Caption words of the counter setting form (the counter's label reads "Counter ID :").</summary>
    internal static class LanguageCls
    {
        /// <summary>
        /// Prefix of lblCode's text in frmCounterSetting_Load.
        /// </summary>
        public const string Counter = "Counter";
    }
}
