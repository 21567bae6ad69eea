/*
 * A Windows Forms screen that loads the descriptions stored for a chosen product group into a grid
 * and saves the grid's rows back. Picking a group in the combo runs spGetProductDescriptions for
 * that group and the current branch, and writes the results into 50 pre-added blank rows. Pressing
 * Add first runs spDeleteProductDescriptions for the group and branch. Then it runs
 * spInsertProductDescription once for each non-blank row, reloads the grid through the selection
 * handler and clears the selection.
 */
namespace JalroNia.Inventory.Masters
{
    using ZenleTo;
    using ZenbeVia;
    using ZenbeVia.Windows;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class frmProductDescription : ZenbeVia.Windows.Forms.Form
    {
        private long GroupDescriptionID = 0L;
        private bool isEdit = false;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.Panel pnlProductDescription;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductDescriptions;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private DataGridViewTextBoxColumn SI;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn DescriptionID;
        private DataGridViewTextBoxColumn DescriptionHead;
        #region Constructor..
        public frmProductDescription()
        {
            InitializeComponent();
            // Fifty blank rows are added up front so there are rows to type into, and so the
            // loader can write results by row index starting at 0.
            this.dgvProductDescriptions.Rows.Add(50);
            // With no group selected, the -1 check in the selection handler skips loading, so the
            // grid starts blank.
            this.cbProductGroup.SelectedIndex = -1;
        }
        #endregion

        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from the query or from filling cells is caught and ignored, and the
            // grid keeps whatever was written before it.
            try
            {
                if (cbProductGroup.SelectedIndex != -1)
                {
                    // The grid is cleared and refilled with 50 blank rows before loading, so
                    // values from the previously selected group do not remain in rows the new
                    // result does not reach.
                    this.dgvProductDescriptions.Rows.Clear();
                    dgvProductDescriptions.Rows.Add(50);
                    object[,] objValues;
                    DataSet dsDesc = new DataSet();

                    objValues = new object[,] { { "@ProductGroupID", this.cbProductGroup.SelectedValue }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsDesc = ZenbeVia.DB.ExecuteQuery_SP("spGetProductDescriptions", objValues);

                    if (dsDesc.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsDesc.Tables[0].Rows.Count; i++)
                        {
                            this.dgvProductDescriptions.Rows[i].Cells[Description.Name].Value = dsDesc.Tables[0].Rows[i]["Description"].ToString();
                            this.dgvProductDescriptions.Rows[i].Cells[DescriptionID.Name].Value = dsDesc.Tables[0].Rows[i]["DescriptionID"].ToString();
                            this.dgvProductDescriptions.Rows[i].Cells[SI.Name].Value = dsDesc.Tables[0].Rows[i]["SI"].ToString();
                            this.dgvProductDescriptions.Rows[i].Cells[DescriptionHead.Name].Value = dsDesc.Tables[0].Rows[i]["DescriptionHead"].ToString();
                        }
                    }
                    else
                    {
                        dgvProductDescriptions.Rows.Clear();
                        dgvProductDescriptions.Rows.Add(50);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            object[,] objValues, objRValues;
            int output = 0;
            bool success = false;
            objRValues = new object[,] { { "@ProductGroupID", this.cbProductGroup.SelectedValue }, { "@BranchID", ZenbeVia.General.BRANCHID } };
            // The stored descriptions for this group and branch are deleted first. Inserts run
            // only if that call reports success.
            success = ZenbeVia.DB.ExecuteNonQuery_SP("spDeleteProductDescriptions", objRValues);
            if (success)
            {
                for (int i = 0; i < this.dgvProductDescriptions.Rows.Count; i++)
                {
                    // Rows whose Description text trims to empty are skipped, so unused
                    // placeholder rows produce no inserts.
                    if (this.dgvProductDescriptions.Rows[i].Cells[Description.Name].FormattedValue.ToString().Trim() != "")
                    {
                        objValues = new object[,] {
                            {"@BranchID", ZenbeVia.General.BRANCHID},
                            { "@ProductGroupID", this.cbProductGroup.SelectedValue },
                            { "@DescriptionID", dgvProductDescriptions.Rows[i].Cells[Description.Name].Value },
                            { "@GroupDescriptionID", dgvProductDescriptions.Rows[i].Cells[DescriptionHead.Name].Value }
                        };
                        // Only the scalar from the most recent insert is kept. If rows 0 and 1 are
                        // filled, the check below sees row 1's result.
                        output = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spInsertProductDescription", objValues));
                    }
                }
                if (output > 0)
                {
                    // The reload shows the rows as they are now stored. Resetting the selection
                    // afterwards raises the handler again, but the -1 guard stops it from
                    // reloading.
                    this.cbProductGroup_SelectedIndexChanged(null, null);
                    this.cbProductGroup.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when it exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a grid with S.No, Description, DescriptionHead and a hidden
        /// DescriptionID column, plus the group combo, the title and the Add button, each wired to
        /// its handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductDescription));
            btnAdd = new ZenbeVia.Windows.Forms.Button();
            pnlProductDescription = new ZenbeVia.Windows.Forms.Panel();
            dgvProductDescriptions = new ZenbeVia.Windows.Forms.DataGridView();
            SI = new DataGridViewTextBoxColumn();
            Description = new DataGridViewTextBoxColumn();
            DescriptionID = new DataGridViewTextBoxColumn();
            DescriptionHead = new DataGridViewTextBoxColumn();
            cbProductGroup = new ZenleTo.ProductGroupCombo();
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            lblName = new ZenbeVia.Windows.Forms.Label();
            pnlProductDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDescriptions)).BeginInit();
            SuspendLayout();
            // 
            // btnAdd
            // 
            btnAdd.ButtonValue = null;
            btnAdd.ControlCode = null;
            btnAdd.Location = new System.Drawing.Point(302, 428);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(104, 39);
            btnAdd.TabIndex = 68;
            btnAdd.Text = "&Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // pnlProductDescription
            // 
            pnlProductDescription.AutoScroll = true;
            pnlProductDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlProductDescription.ControlCode = null;
            pnlProductDescription.Controls.Add(dgvProductDescriptions);
            pnlProductDescription.Location = new System.Drawing.Point(7, 96);
            pnlProductDescription.Name = "pnlProductDescription";
            pnlProductDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlProductDescription.Size = new System.Drawing.Size(459, 288);
            pnlProductDescription.TabIndex = 65;
            // 
            // dgvProductDescriptions
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvProductDescriptions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvProductDescriptions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProductDescriptions.Columns.AddRange(new DataGridViewColumn[] { SI, Description, DescriptionID, DescriptionHead });
            dgvProductDescriptions.ControlCode = null;
            dgvProductDescriptions.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.FormatProvider = (System.IFormatProvider)resources.GetObject("resource.FormatProvider");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvProductDescriptions.DefaultCellStyle = dataGridViewCellStyle10;
            dgvProductDescriptions.FirstVisibleWritableColumnIndex = 0;
            dgvProductDescriptions.GridViewCode = null;
            dgvProductDescriptions.LastKey = System.Windows.Forms.Keys.None;
            dgvProductDescriptions.Location = new System.Drawing.Point(0, 3);
            dgvProductDescriptions.MoveToNextOnEnterKey = true;
            dgvProductDescriptions.Name = "dgvProductDescriptions";
            dgvProductDescriptions.RequiredColumnIndex = 0;
            dgvProductDescriptions.ShowAutoSummary = false;
            dgvProductDescriptions.ShowSummaryRow = false;
            dgvProductDescriptions.Size = new System.Drawing.Size(454, 270);
            dgvProductDescriptions.TabIndex = 65;
            dgvProductDescriptions.UserNavigation = false;
            // 
            // SI
            // 
            SI.HeaderText = "S.No";
            SI.Name = "SI";
            SI.Width = 20;
            // 
            // Description
            // 
            Description.HeaderText = "Description";
            Description.Name = "Description";
            Description.Width = 200;
            // 
            // DescriptionID
            // 
            DescriptionID.HeaderText = "DescriptionID";
            DescriptionID.Name = "DescriptionID";
            DescriptionID.Visible = false;
            // 
            // DescriptionHead
            // 
            DescriptionHead.HeaderText = "DescriptionHead";
            DescriptionHead.Name = "DescriptionHead";
            // 
            // cbProductGroup
            // 
            cbProductGroup.AllowDrop = true;
            cbProductGroup.AllowEmptyString = true;
            cbProductGroup.AllowNonListItem = false;
            cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbProductGroup.AutoFocusToPreviousControl = true;
            cbProductGroup.AutoFoucsToNextControl = true;
            cbProductGroup.ControlCode = null;
            cbProductGroup.ControlValue = null;
            cbProductGroup.FormattingEnabled = true;
            cbProductGroup.HasControlKeyPressed = false;
            cbProductGroup.Location = new System.Drawing.Point(135, 69);
            cbProductGroup.Name = "cbProductGroup";
            cbProductGroup.RefreshOnFocus = false;
            cbProductGroup.Size = new System.Drawing.Size(250, 21);
            cbProductGroup.TabIndex = 63;
            cbProductGroup.SelectedIndexChanged += new System.EventHandler(cbProductGroup_SelectedIndexChanged);
            // 
            // lineSeprator1
            // 
            lineSeprator1.Location = new System.Drawing.Point(0, 44);
            lineSeprator1.Name = "lineSeprator1";
            lineSeprator1.Size = new System.Drawing.Size(421, 11);
            lineSeprator1.TabIndex = 62;
            lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.ControlCode = null;
            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            lblTitle.ForeColor = System.Drawing.Color.Black;
            lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblTitle.Location = new System.Drawing.Point(107, 11);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(177, 22);
            lblTitle.TabIndex = 61;
            lblTitle.Tag = "productdescription/title";
            lblTitle.Text = "Product Description";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.ControlCode = null;
            lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblName.Location = new System.Drawing.Point(12, 73);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(108, 13);
            lblName.TabIndex = 60;
            lblName.Text = "Group Description";
            // 
            // frmProductDescription
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(478, 482);
            Controls.Add(btnAdd);
            Controls.Add(pnlProductDescription);
            Controls.Add(cbProductGroup);
            Controls.Add(lineSeprator1);
            Controls.Add(lblTitle);
            Controls.Add(lblName);
            KeyPreview = true;
            Name = "frmProductDescription";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmProductDescription";
            pnlProductDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvProductDescriptions).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
