/*
 * Shows and saves a set of detail rows for one party in a grid, with each row tagged by a type in
 * CType. Initialize first builds the grid's fixed rows. These are either the three rows SGL, DIS
 * and NEA, or one row per type from Products().Otherdetails() with only four columns shown.
 * LoadVisionDetails then writes the stored values into those rows by position. btnSave_Click walks
 * every grid row and calls Upsert once per row, passing the party ID and the shared remarks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmOptics_details : Form
    {
        /// <summary>
        /// PartyID is sent with every saved row and selects which stored rows LoadVisionDetails
        /// reads. It stays 0 under the parameterless constructor.
        /// </summary>
        public int PartyID = 0;
        public string PartyName = "";
        /// <summary>
        /// Only Initialize reads this, so it takes effect only if it is set before that call, as
        /// the third constructor does.
        /// </summary>
        public bool isotherdetail = false;
        public frmOptics_details()
        {
            InitializeComponent();
            Initialize();
        }


        /// <summary>
        /// A call with exactly two arguments binds here rather than to the next constructor,
        /// because C# prefers the overload that needs no default argument. This path therefore
        /// always uses the three fixed rows.
        /// </summary>
        public frmOptics_details(int _PartyID, string PartyName)
        {
            InitializeComponent();
            Initialize();

            this.PartyID = _PartyID;
            lblCustomer.Text = PartyName;
            // This must come after Initialize, because loading writes into grid rows that
            // Initialize creates.
            LoadVisionDetails();
        }

        public frmOptics_details(int _PartyID, string PartyName, bool _isotherdetail = false)
        {
            InitializeComponent();
            // This is set before Initialize so that the other-detail row set and column layout are
            // chosen.
            isotherdetail = _isotherdetail;
            
            Initialize();

            this.PartyID = _PartyID;
            lblCustomer.Text = PartyName;
            LoadVisionDetails();
            titleLabel1.Visible = false;
            titleLabel2.Visible = false;
           // The grid moves up into the space the hidden RE and LE labels used and grows by the
           // same 25 pixels, so its bottom edge stays at 381 (60 + 321 before, 35 + 346 after).
           dgvGridDetails.Location = new Point(2, 35);
           dgvGridDetails.Height = dgvGridDetails.Height + 25;
        }

        /// <summary>
        /// Rows are matched by position, not by CType: result row i goes into grid row i, so the
        /// result needs no more rows than the grid holds or indexing throws. Remarks come from the
        /// first row only. Names such as RE_AXIS find the RE_Axis column because column lookup by
        /// name ignores case.
        /// </summary>
        private void LoadVisionDetails()
        {
            System.Data.DataSet ds = new DataSet();
            ds = new IxdeNex.Masters.Optics_Details().LoadVisionDetails(PartyID);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {//REMARKS
                    txtRemarks.Text = ds.Tables[0].Rows[0]["REMARKS"].ToString();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvGridDetails.Rows[i].Cells["ID"].Value = ds.Tables[0].Rows[i]["ID"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_SPH"].Value = ds.Tables[0].Rows[i]["RE_SPH"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_CYL"].Value = ds.Tables[0].Rows[i]["RE_CYL"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_Axis"].Value = ds.Tables[0].Rows[i]["RE_AXIS"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_Vn"].Value = ds.Tables[0].Rows[i]["RE_VN"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_SPH"].Value = ds.Tables[0].Rows[i]["LE_SPH"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_CYL"].Value = ds.Tables[0].Rows[i]["LE_CYL"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_AXIS"].Value = ds.Tables[0].Rows[i]["LE_AXIS"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_VN"].Value = ds.Tables[0].Rows[i]["LE_VN"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// After this runs, these are the grid's only rows, because AllowUserToAddRows is false.
        /// </summary>
        private void Initialize()
        {
            if(!isotherdetail)
            {
                dgvGridDetails.Rows.Add(3);
                dgvGridDetails.Rows[0].Cells["CType"].Value = "SGL";
                dgvGridDetails.Rows[1].Cells["CType"].Value = "DIS";
                dgvGridDetails.Rows[2].Cells["CType"].Value = "NEA";
                dgvGridDetails.Columns["CType"].ReadOnly = true;
            }

            else
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().Otherdetails();

                if(ds.Tables[0].Rows.Count > 0)
                {
                    // One grid row is added per returned type, in result order.
                    dgvGridDetails.Rows.Add(ds.Tables[0].Rows.Count);
                    for(var i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvGridDetails.Rows[i].Cells["CType"].Value = ds.Tables[0].Rows[i]["CType"].ToString();
                    }
                    dgvGridDetails.Columns["CType"].ReadOnly = true;
                }

                // The first three RE columns are reused under new headings. The LE and Vn columns
                // are hidden but still hold and save their values.
                dgvGridDetails.Columns["RE_SPH"].HeaderText = "Size";
                dgvGridDetails.Columns["RE_CYL"].HeaderText = "Type";
                dgvGridDetails.Columns["RE_Axis"].HeaderText = "Details";

                dgvGridDetails.Columns["RE_Vn"].Visible = false;
                dgvGridDetails.Columns["LE_SPH"].Visible = false;
                dgvGridDetails.Columns["LE_CYL"].Visible = false;
                dgvGridDetails.Columns["LE_AXIS"].Visible = false;
                dgvGridDetails.Columns["LE_VN"].Visible = false;


                // Each visible column gets a quarter of the grid width by integer division, for
                // example 495 / 4 = 123 pixels.
                dgvGridDetails.Columns["CType"].Width = dgvGridDetails.Width / 4;
                dgvGridDetails.Columns["RE_SPH"].Width = dgvGridDetails.Width / 4;
                dgvGridDetails.Columns["RE_CYL"].Width = dgvGridDetails.Width / 4;
                dgvGridDetails.Columns["RE_Axis"].Width = dgvGridDetails.Width / 4;
            }

        }

        private void frmOptics_details_Load(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int ret = 0;
                // One object is reused for every row. Each pass overwrites every field before
                // Upsert, so no value carries over from the previous row.
                IxdeNex.Masters.Optics_Details cls = new IxdeNex.Masters.Optics_Details();
                cls.PartyID = PartyID;
                cls.REMARKS = txtRemarks.Text;
                // This loop covers every grid row, including the values in hidden columns. With no
                // rows, Upsert is never called.
                for (int i = 0; i < dgvGridDetails.Rows.Count; i++)
                {
                    // Prefixing "0" turns an empty ID cell into 0, so a row never loaded from the
                    // database is sent with ID 0. For example "" becomes "0" (0) and "15" becomes
                    // "015" (15). Text that is not numeric throws, and the catch below reports
                    // it.
                    cls.ID = Convert.ToInt32("0" + dgvGridDetails.Rows[i].Cells["ID"].FormattedValue.ToString());
                    cls.Ctype = dgvGridDetails.Rows[i].Cells["CType"].FormattedValue.ToString();
                    cls.RE_SPH = dgvGridDetails.Rows[i].Cells["RE_SPH"].FormattedValue.ToString();
                    cls.RE_CYL = dgvGridDetails.Rows[i].Cells["RE_CYL"].FormattedValue.ToString();
                    cls.RE_AXIS = dgvGridDetails.Rows[i].Cells["RE_AXIS"].FormattedValue.ToString();
                    cls.RE_VN = dgvGridDetails.Rows[i].Cells["RE_VN"].FormattedValue.ToString();
                    cls.LE_SPH = dgvGridDetails.Rows[i].Cells["LE_SPH"].FormattedValue.ToString();
                    cls.LE_CYL = dgvGridDetails.Rows[i].Cells["LE_CYL"].FormattedValue.ToString();
                    cls.LE_AXIS = dgvGridDetails.Rows[i].Cells["LE_AXIS"].FormattedValue.ToString();
                    cls.LE_VN = dgvGridDetails.Rows[i].Cells["LE_VN"].FormattedValue.ToString();
                    ret = cls.Upsert();
                }
                // This message appears only if every row saved. Any exception skips it, shows the
                // error instead, and leaves earlier rows already written.
                ZenbeVia.General.ShowMessageBox("Sucessfully saved", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch(Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has ten text columns in fixed order, and ID is hidden. This lets saved row IDs
        /// travel with the grid without being shown or edited.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lblCustomer = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvGridDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_SPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_CYL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_Axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RE_Vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_SPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_CYL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_Axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LE_Vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGridDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(408, 387);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.ControlCode = null;
            this.lblCustomer.Location = new System.Drawing.Point(2, 9);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(43, 17);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "Customer";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 393);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(79, 389);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(323, 24);
            this.txtRemarks.TabIndex = 2;
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel2.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel2.Location = new System.Drawing.Point(342, 30);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(40, 26);
            this.titleLabel2.TabIndex = 1;
            this.titleLabel2.Text = "LE";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(169, 30);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(43, 26);
            this.titleLabel1.TabIndex = 1;
            this.titleLabel1.Text = "RE";
            // 
            // dgvGridDetails
            // 
            this.dgvGridDetails.AllowUserToAddRows = false;
            this.dgvGridDetails.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvGridDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGridDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGridDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGridDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CType,
            this.RE_SPH,
            this.RE_CYL,
            this.RE_Axis,
            this.RE_Vn,
            this.LE_SPH,
            this.LE_CYL,
            this.LE_Axis,
            this.LE_Vn});
            this.dgvGridDetails.ControlCode = null;
            this.dgvGridDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGridDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGridDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvGridDetails.GridViewCode = "OpticsDetails";
            this.dgvGridDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvGridDetails.Location = new System.Drawing.Point(2, 60);
            this.dgvGridDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvGridDetails.MoveToNextOnEnterKey = true;
            this.dgvGridDetails.Name = "dgvGridDetails";
            this.dgvGridDetails.RequiredColumnIndex = 0;
            this.dgvGridDetails.ShowAutoSummary = false;
            this.dgvGridDetails.ShowInserRowButton = false;
            this.dgvGridDetails.ShowSummaryRow = false;
            this.dgvGridDetails.Size = new System.Drawing.Size(495, 321);
            this.dgvGridDetails.TabIndex = 0;
            this.dgvGridDetails.UserNavigation = false;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // CType
            // 
            this.CType.HeaderText = "Type";
            this.CType.Name = "CType";
            this.CType.Width = 50;
            // 
            // RE_SPH
            // 
            this.RE_SPH.HeaderText = "SPH";
            this.RE_SPH.Name = "RE_SPH";
            this.RE_SPH.Width = 50;
            // 
            // RE_CYL
            // 
            this.RE_CYL.HeaderText = "CYL";
            this.RE_CYL.Name = "RE_CYL";
            this.RE_CYL.Width = 50;
            // 
            // RE_Axis
            // 
            this.RE_Axis.HeaderText = "Axis";
            this.RE_Axis.Name = "RE_Axis";
            this.RE_Axis.Width = 50;
            // 
            // RE_Vn
            // 
            this.RE_Vn.HeaderText = "Vn";
            this.RE_Vn.Name = "RE_Vn";
            this.RE_Vn.Width = 50;
            // 
            // LE_SPH
            // 
            this.LE_SPH.HeaderText = "SPH";
            this.LE_SPH.Name = "LE_SPH";
            this.LE_SPH.Width = 50;
            // 
            // LE_CYL
            // 
            this.LE_CYL.HeaderText = "CYL";
            this.LE_CYL.Name = "LE_CYL";
            this.LE_CYL.Width = 50;
            // 
            // LE_Axis
            // 
            this.LE_Axis.HeaderText = "Axis";
            this.LE_Axis.Name = "LE_Axis";
            this.LE_Axis.Width = 50;
            // 
            // LE_Vn
            // 
            this.LE_Vn.HeaderText = "Vn";
            this.LE_Vn.Name = "LE_Vn";
            this.LE_Vn.Width = 50;
            // 
            // frmOptics_details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 426);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.titleLabel2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.dgvGridDetails);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmOptics_details";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Optics Details";
            this.Load += new System.EventHandler(this.frmOptics_details_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGridDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The code looks cells up by these column names, so renaming a column also requires
        /// changing its matching string lookups.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvGridDetails;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_SPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_CYL;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_Axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn RE_Vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_SPH;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_CYL;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_Axis;
        private System.Windows.Forms.DataGridViewTextBoxColumn LE_Vn;
    }
}
