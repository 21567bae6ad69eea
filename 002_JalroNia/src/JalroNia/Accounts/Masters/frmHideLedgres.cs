/*
 * Lets a user pick a user type and keep a per-branch list of account groups and ledgers hidden
 * from that user type, stored through stored procedures. Choosing a user type reloads the grid
 * through LoadLedgers. The two add buttons save the chosen group or ledger with SaveLedger and
 * reload the grid when the result is positive, and the grid's remove link deletes an entry and
 * reloads. Enter in the search box steps through matching grid rows, keeping its place in
 * SearchAddRowIndex between presses. Every database call passes the current branch id, and
 * exceptions inside the handlers are caught and ignored.
 */
using ZenleTo;
using ValraTo.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    public class frmHideLedgres : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Row the next Enter-key search starts from. It is set one past the last match and reset
        /// to 0 when a pass finds nothing.
        /// </summary>
        int SearchAddRowIndex;
        int SearchRemoveRowIndex;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.DataGridView dgvledgerAdd;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccGroupCombo cbAccGroups;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.AccLedgerCombo cbAccledgres;
        private ZenbeVia.Windows.Forms.ComboBox cbUserType;
        private ZenbeVia.Windows.Forms.Button btnAddGrp;
        private ZenbeVia.Windows.Forms.Button btnAddLedg;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private ZenbeVia.Windows.Forms.Label lblAddSearch;
        private ZenbeVia.Windows.Forms.TextBox txtAddSearch;
        /// <summary>
        /// The controls are built before cbUserType is filled, because the combo must exist before
        /// UserTypes loads items into it by reference.
        /// </summary>
        public frmHideLedgres()
        {
            this.SearchAddRowIndex = 0;
            this.SearchRemoveRowIndex = 0;
            InitializeComponent();
            UserTypes UT = new UserTypes();
            UT.LoadUserTypesToDropdown(ref cbUserType);
        }
        private void ClearControlls()
        {
            cbUserType.SelectedIndex = -1;
            cbAccGroups.SelectedIndex = -1;
            cbAccledgres.SelectedIndex = -1;
            dgvledgerAdd.ClearGridView();
        }
        /// <summary>
        /// Refreshes the three combos, then selects the first user type. When that changes the
        /// selection, the wired SelectedIndexChanged handler runs LoadLedgers, so the grid opens
        /// filled. Group and ledger start with nothing selected.
        /// </summary>
        private void frmHideLedgres_Load(object sender, EventArgs e)
        {
            cbUserType.Refresh();
            cbAccGroups.Refresh();
            cbAccledgres.Refresh();
            cbUserType.SelectedIndex = 0;
            cbAccGroups.SelectedIndex = -1;
            cbAccledgres.SelectedIndex = -1;
        }
        private void cbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLedgers();
        }
        /// <summary>
        /// Empties the grid first, so an empty user type value, no result table or zero rows all
        /// leave it blank. Otherwise VW_SP_GETHIDELEDGERS returns the entries for this branch and
        /// user type, and they are bound and shaped.
        /// </summary>
        private void LoadLedgers()
        {
            dgvledgerAdd.ClearGridView();
            if (!(((cbUserType.SelectedValue.ToString() == "") && (true))))
            {
                string UserType = cbUserType.SelectedValue.ToString();
                // Parameters are name/value pairs, one pair per row.
                object[,] Param = new object[,]                { { "BranchId", ZenbeVia.General.BRANCHID },
                                                                { "UserTypeCode", UserType } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("VW_SP_GETHIDELEDGERS", Param);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvledgerAdd.DataSource = ds.Tables[0];
                        // PIKEYID (read by DeleteRow) and ISGROUP stay in the bound rows but are
                        // hidden from view and from the search, which only checks visible columns.
                        dgvledgerAdd.Columns["PIKEYID"].Visible = false;
                        dgvledgerAdd.Columns["ISGROUP"].Visible = false;
                        dgvledgerAdd.Columns["REPORTINGHEADNAME"].Width = 350;
                        dgvledgerAdd.Columns["REMOVELINK"].Width = 80;
                        // Bound columns are added after the designer's REMOVELINK column, so its
                        // display index is moved to the last slot to keep the link on the right.
                        dgvledgerAdd.Columns["REMOVELINK"].DisplayIndex = dgvledgerAdd.Columns.Count - 1;
                    }
                }
            }
        }
        /// <summary>
        /// Asks for confirmation first, and No returns without touching the database. On Yes, the
        /// entry id comes from the hidden PIKEYID cell of the grid's current row and is removed
        /// through VW_SP_F9BTNSUPPDELELEGER. Any exception is swallowed, and the caller reloads the
        /// grid afterwards either way.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (ZenbeVia.General.ShowMessageBox("Remove Selected Row?", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
            {
            }
            else
            {
                try
                {
                    long ret;
                    int AccreportingHeadId = Convert.ToInt32(dgvledgerAdd.CurrentRow.Cells["PIKEYID"].Value);
                    object[,] Param = new object[,]                { { "BranchId", ZenbeVia.General.BRANCHID },
                                                                { "AccReportingHeadId", AccreportingHeadId }};

                    ret = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("VW_SP_F9BTNSUPPDELELEGER", Param));
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Only Enter searches, and a blank or all-space box does nothing. Example: with ten rows
        /// and a match in row 3, row 3 is selected and scrolled to the top, and the next Enter
        /// starts at row 4. If rows 4 to 9 hold no match, the index goes back to 0, so the
        /// following Enter starts over from row 0. Matching is case-insensitive on each visible
        /// cell's formatted text.
        /// </summary>
        private void txtAddSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (this.txtAddSearch.Text.Trim() == "") return;
                    for (int i = this.SearchAddRowIndex; i < dgvledgerAdd.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvledgerAdd.Columns.Count; j++)
                        {
                            if (dgvledgerAdd.Columns[j].Visible)
                            {
                                if (dgvledgerAdd.Rows[i].Cells[j].FormattedValue.ToString().ToUpper().Contains(this.txtAddSearch.Text.ToUpper()))
                                {
                                    SearchAddRowIndex = i + 1;
                                    dgvledgerAdd.Rows[i].Selected = true;
                                    dgvledgerAdd.FirstDisplayedScrollingRowIndex = i;
                                    return;
                                }
                            }
                        }
                    }
                    SearchAddRowIndex = 0;
                }
                catch (Exception)
                { }
            }

        }
        private void cbUserType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            LoadLedgers();
        }
        /// <summary>
        /// Needs both a user type and a group selected, otherwise nothing happens. The group is
        /// saved with isGroup true. Only a positive id from SaveLedger reloads the grid, clears the
        /// group and ledger combos and returns focus to the user type.
        /// </summary>
        private void btnAddGrp_Click(object sender, EventArgs e)
        {
            long BilledId = 0;
            try
            {
                if (!(((cbUserType.SelectedIndex == -1) && (true))) && !(((cbAccGroups.SelectedIndex == -1) && (true))))
                {
                    BilledId = SaveLedger(cbUserType.SelectedValue.ToString(), Convert.ToDouble(cbAccGroups.SelectedValue), true);
                    if (BilledId > 0)
                    {
                        LoadLedgers();
                        cbAccGroups.SelectedIndex = -1;
                        cbAccledgres.SelectedIndex = -1;
                        cbUserType.Focus();
                    }
                }
                else
                {
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sends branch, user type, item id and the group flag to VW_SP_SAVEHIDELEDGER and returns
        /// its scalar as a long. Returns 0 when the call throws, which the add handlers treat as
        /// not saved.
        /// </summary>
        private long SaveLedger(string UsertypeCode, double LedgerId, bool isGroup)
        {
            long ret = 0;
            try
            {
                object[,] ArraryParameters = new object[,]                {
                                                                { "BranchId", ZenbeVia.General.BRANCHID },
                                                                { "UsertypeCode", UsertypeCode },
                                                                { "LedgerId", LedgerId },
                                                                { "isGroup", isGroup }};
                ret = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("VW_SP_SAVEHIDELEDGER", ArraryParameters));
            }
            catch (Exception)
            {
            }
            return ret;
        }
        /// <summary>
        /// Same flow as btnAddGrp_Click, but it requires a ledger and saves it with isGroup false.
        /// </summary>
        private void btnAddLedg_Click(object sender, EventArgs e)
        {
            long BilledId = 0;
            try
            {
                if (!(((cbUserType.SelectedIndex == -1) && (true))) && !(((cbAccledgres.SelectedIndex == -1) && (true))))
                {
                    BilledId = SaveLedger(cbUserType.SelectedValue.ToString(), Convert.ToDouble(cbAccledgres.SelectedValue), false);
                    if (BilledId > 0)
                    {
                        LoadLedgers();
                        cbAccGroups.SelectedIndex = -1;
                        cbAccledgres.SelectedIndex = -1;
                        cbUserType.Focus();
                    }
                }
                else
                {
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reacts only to clicks in the REMOVELINK column, and ColumnIndex -1 (the row header) is
        /// skipped. The grid is reloaded after DeleteRow whether or not the user confirmed.
        /// </summary>
        private void dgvledgerAdd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvledgerAdd.Columns[e.ColumnIndex].Name == "REMOVELINK")
                    {
                        DeleteRow(e.RowIndex);
                        LoadLedgers();   
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Disposes the designer components when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires the handlers for the grid's
        /// CellContentClick, the user type's SelectedIndexChanged, both add buttons, the search
        /// box's KeyDown and the form's Load. The grid starts with only the REMOVELINK link column,
        /// which shows its column text in every row; data columns arrive when LoadLedgers binds.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHideLedgres));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dgvledgerAdd = new ZenbeVia.Windows.Forms.DataGridView();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbAccGroups = new ZenleTo.AccGroupCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbAccledgres = new ZenleTo.AccLedgerCombo();
            this.cbUserType = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnAddGrp = new ZenbeVia.Windows.Forms.Button();
            this.btnAddLedg = new ZenbeVia.Windows.Forms.Button();
            this.lblAddSearch = new ZenbeVia.Windows.Forms.Label();
            this.txtAddSearch = new ZenbeVia.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvledgerAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(44, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-15, 527);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1180, 11);
            this.lineSeprator2.TabIndex = 103;
            this.lineSeprator2.TabStop = false;
            // 
            // dgvledgerAdd
            // 
            this.dgvledgerAdd.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvledgerAdd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvledgerAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvledgerAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RemoveCol});
            this.dgvledgerAdd.ControlCode = null;
            this.dgvledgerAdd.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvledgerAdd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvledgerAdd.FirstVisibleWritableColumnIndex = 0;
            this.dgvledgerAdd.GridViewCode = "";
            this.dgvledgerAdd.LastKey = System.Windows.Forms.Keys.None;
            this.dgvledgerAdd.Location = new System.Drawing.Point(3, 189);
            this.dgvledgerAdd.MoveToNextOnEnterKey = true;
            this.dgvledgerAdd.Name = "dgvledgerAdd";
            this.dgvledgerAdd.ReadOnly = true;
            this.dgvledgerAdd.RequiredColumnIndex = 0;
            this.dgvledgerAdd.RowHeadersWidth = 10;
            this.dgvledgerAdd.ShowAutoSummary = false;
            this.dgvledgerAdd.ShowInserRowButton = false;
            this.dgvledgerAdd.ShowSummaryRow = false;
            this.dgvledgerAdd.Size = new System.Drawing.Size(563, 316);
            this.dgvledgerAdd.TabIndex = 104;
            this.dgvledgerAdd.UserNavigation = false;
            this.dgvledgerAdd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvledgerAdd_CellContentClick);
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "REMOVELINK";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "";
            this.RemoveCol.ToolTipText = "";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.titleLabel1.Location = new System.Drawing.Point(11, 153);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(167, 25);
            this.titleLabel1.TabIndex = 102;
            this.titleLabel1.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(570, 43);
            this.labelControl1.TabIndex = 163;
            this.labelControl1.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(44, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 17);
            this.label4.TabIndex = 165;
            this.label4.Text = "";
            // 
            // cbAccGroups
            // 
            this.cbAccGroups.AllowDrop = true;
            this.cbAccGroups.AllowEmptyString = false;
            this.cbAccGroups.AllowNonListItem = false;
            this.cbAccGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAccGroups.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccGroups.AutoFocusToPreviousControl = true;
            this.cbAccGroups.AutoFoucsToNextControl = true;
            this.cbAccGroups.ControlCode = null;
            this.cbAccGroups.ControlValue = null;
            this.cbAccGroups.FormattingEnabled = true;
            this.cbAccGroups.HasControlKeyPressed = false;
            this.cbAccGroups.IsValueChanged = false;
            this.cbAccGroups.Location = new System.Drawing.Point(148, 85);
            this.cbAccGroups.Name = "cbAccGroups";
            this.cbAccGroups.RefreshOnFocus = false;
            this.cbAccGroups.Size = new System.Drawing.Size(215, 21);
            this.cbAccGroups.TabIndex = 166;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(44, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 17);
            this.label5.TabIndex = 167;
            this.label5.Text = "";
            // 
            // cbAccledgres
            // 
            this.cbAccledgres.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbAccledgres.AllowDrop = true;
            this.cbAccledgres.AllowEmptyString = true;
            this.cbAccledgres.AllowNonListItem = false;
            this.cbAccledgres.AutoFocusToPreviousControl = true;
            this.cbAccledgres.AutoFoucsToNextControl = true;
            this.cbAccledgres.ControlCode = null;
            this.cbAccledgres.ControlValue = null;
            this.cbAccledgres.FormattingEnabled = true;
            this.cbAccledgres.HasControlKeyPressed = false;
            this.cbAccledgres.IsValueChanged = false;
            this.cbAccledgres.Location = new System.Drawing.Point(149, 111);
            this.cbAccledgres.MaxDropDownItems = 15;
            this.cbAccledgres.Name = "cbAccledgres";
            this.cbAccledgres.RefreshOnFocus = false;
            this.cbAccledgres.Size = new System.Drawing.Size(215, 21);
            this.cbAccledgres.TabIndex = 168;
            // 
            // cbUserType
            // 
            this.cbUserType.AllowDrop = true;
            this.cbUserType.AllowEmptyString = true;
            this.cbUserType.AllowNonListItem = false;
            this.cbUserType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUserType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUserType.AutoFocusToPreviousControl = true;
            this.cbUserType.AutoFoucsToNextControl = true;
            this.cbUserType.ControlCode = null;
            this.cbUserType.ControlValue = null;
            this.cbUserType.FormattingEnabled = true;
            this.cbUserType.HasControlKeyPressed = false;
            this.cbUserType.IsValueChanged = false;
            this.cbUserType.Location = new System.Drawing.Point(149, 57);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.Size = new System.Drawing.Size(215, 21);
            this.cbUserType.TabIndex = 169;
            this.cbUserType.SelectedIndexChanged += new System.EventHandler(this.cbUserType_SelectedIndexChanged_1);
            // 
            // btnAddGrp
            // 
            this.btnAddGrp.ButtonValue = null;
            this.btnAddGrp.ControlCode = null;
            this.btnAddGrp.Location = new System.Drawing.Point(369, 85);
            this.btnAddGrp.Name = "btnAddGrp";
            this.btnAddGrp.Size = new System.Drawing.Size(72, 21);
            this.btnAddGrp.TabIndex = 170;
            this.btnAddGrp.Text = "";
            this.btnAddGrp.UseVisualStyleBackColor = true;
            this.btnAddGrp.Click += new System.EventHandler(this.btnAddGrp_Click);
            // 
            // btnAddLedg
            // 
            this.btnAddLedg.ButtonValue = null;
            this.btnAddLedg.ControlCode = null;
            this.btnAddLedg.Location = new System.Drawing.Point(369, 111);
            this.btnAddLedg.Name = "btnAddLedg";
            this.btnAddLedg.Size = new System.Drawing.Size(72, 21);
            this.btnAddLedg.TabIndex = 171;
            this.btnAddLedg.Text = "";
            this.btnAddLedg.UseVisualStyleBackColor = true;
            this.btnAddLedg.Click += new System.EventHandler(this.btnAddLedg_Click);
            // 
            // lblAddSearch
            // 
            this.lblAddSearch.AutoSize = true;
            this.lblAddSearch.ControlCode = null;
            this.lblAddSearch.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddSearch.Location = new System.Drawing.Point(347, 167);
            this.lblAddSearch.Name = "lblAddSearch";
            this.lblAddSearch.Size = new System.Drawing.Size(46, 15);
            this.lblAddSearch.TabIndex = 160;
            this.lblAddSearch.Text = "";
            // 
            // txtAddSearch
            // 
            this.txtAddSearch.AllowEmptyString = true;
            this.txtAddSearch.AutoFocusToPreviousControl = false;
            this.txtAddSearch.AutoFoucsToNextControl = false;
            this.txtAddSearch.ControlCode = null;
            this.txtAddSearch.ControlValue = null;
            this.txtAddSearch.EnableSpecialChar = true;
            this.txtAddSearch.HideSelection = false;
            this.txtAddSearch.IsValueChanged = false;
            this.txtAddSearch.Location = new System.Drawing.Point(404, 164);
            this.txtAddSearch.Name = "txtAddSearch";
            this.txtAddSearch.Size = new System.Drawing.Size(160, 20);
            this.txtAddSearch.TabIndex = 161;
            this.txtAddSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddSearch_KeyDown);
            // 
            // frmHideLedgres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 508);
            this.Controls.Add(this.btnAddLedg);
            this.Controls.Add(this.btnAddGrp);
            this.Controls.Add(this.cbUserType);
            this.Controls.Add(this.cbAccledgres);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbAccGroups);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtAddSearch);
            this.Controls.Add(this.lblAddSearch);
            this.Controls.Add(this.dgvledgerAdd);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmHideLedgres";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmHideLedgres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvledgerAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
