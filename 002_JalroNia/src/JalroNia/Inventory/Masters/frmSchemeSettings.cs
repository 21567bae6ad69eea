/*
 * Form for attaching products to, and detaching them from, a scheme within a product group.
 * Changing either the group or the scheme combo calls LoadProducts, which clears both grids and
 * refills them from one stored-procedure call only when both selected ids are positive: the first
 * result table goes to dgvSchemeAdd and the second to dgvSchemeRemove. Rows are ticked by click,
 * by Select All or after finding them with Enter in a search box. Save sends one procedure call
 * per ticked row, removals first and then inserts, and then resets the whole form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmSchemeSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Row where the next Enter in txtAddSearch starts scanning dgvSchemeAdd. A hit sets it one
        /// past the matched row, and a scan with no hit sets it back to 0, so the following Enter
        /// wraps to the top.
        /// </summary>
        private int SearchAddRowIndex;
        /// <summary>
        /// Same resume index as SearchAddRowIndex, kept separately for txtRemoveSearch and
        /// dgvSchemeRemove.
        /// </summary>
        private int SearchRemoveRowIndex;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// The SelectedValue of this combo and of cbSchemes is read as a numeric id by LoadProducts
        /// and btnSave_Click.
        /// </summary>
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenleTo.BrandCombo cbBrands;
        private ZenleTo.SchemeCombo cbSchemes;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox ckbSales;
        private ZenbeVia.Windows.Forms.CheckBox ckbPurchase;
        private ZenbeVia.Windows.Forms.DataGridView dgvSchemeAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvSchemeRemove;
        /// <summary>
        /// Unbound checkbox column that keeps its place when a table is bound to dgvSchemeAdd;
        /// btnSave_Click reads it by the name "Add".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Add;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAllAdd;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAllRemove;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveSearch;
        private ZenbeVia.Windows.Forms.TextBox txtAddSearch;
        private ZenbeVia.Windows.Forms.Label lblRemoveSearch;
        private ZenbeVia.Windows.Forms.Label lblAddSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        public frmSchemeSettings()
        {
            SearchAddRowIndex = 0;
            SearchRemoveRowIndex = 0;
            components = null;

            // Event handlers are wired inside InitializeComponent, so none of them fire before
            // this call.
            InitializeComponent();
        }

        #region Event Procedure snippet

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Resets the form to its opening state. Hidden controls (brands, sales, purchase) are
        /// reset too, so nothing stale is left in them.
        /// </summary>
        private void ClearControlls()
        {
            cbBrands.SelectedIndex  = -1;
            cbProductGroup.SelectedIndex = -1;
            cbSchemes.SelectedIndex = -1;
            ckbPurchase.Checked = false;
            ckbSales.Checked = false;
            dgvSchemeAdd.ClearGridView();
            dgvSchemeRemove.ClearGridView();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the ticks: one removal call per ticked row of dgvSchemeRemove, then one insert
        /// call per ticked row of dgvSchemeAdd. Nothing groups these calls, so a failure part way
        /// through leaves the earlier calls applied.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvSchemeRemove.Rows.Count; i++)
            {
                // Convert.ToBoolean accepts the bool false set by LoadProducts, the bool true set
                // by Select All, and the strings "TRUE"/"FALSE" in any case; a null cell counts as
                // false.
                if (Convert.ToBoolean(dgvSchemeRemove.Rows[i].Cells["Remove"].Value))
                {
                    // The product id is the Product cell's text parsed ("0" in front: an empty cell
                    // gives 0). The cell must hold digits only, or Convert.ToInt64 throws. Any rows
                    // already written before that row stay written.
                    long Product_Id = Convert.ToInt64("0" + dgvSchemeRemove.Rows[i].Cells["Product"].Value.ToString());

                    // Removal passes branch, product group and product, but no scheme id.
                    object[,] _Args = { { "BRANCHID", General.BRANCHID }, 
                                        { "PRODUCTGROUPID", Convert.ToInt64(cbProductGroup.SelectedValue)},
                                        { "PRODUCTID", Product_Id } };
                    DB.ExecuteQuery_SP("PRO_SCHEMEREMOVE_FORPRODUCTS", _Args);

                }
            }

            for (int i = 0; i < dgvSchemeAdd.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvSchemeAdd.Rows[i].Cells["Add"].Value))
                {
                    long Product_Id =  Convert.ToInt64("0" + dgvSchemeAdd.Rows[i].Cells["Product"].Value.ToString());

                    object[,] _Args = { { "BRANCHID", General.BRANCHID }, 
                                        { "PRODUCTGROUPID", Convert.ToInt64(cbProductGroup.SelectedValue)},
                                        { "SCHEMEID", Convert.ToInt64(cbSchemes.SelectedValue) },
                                        { "PRODUCTID", Product_Id } };
                    // The scalar returned by the insert procedure is not used.
                    DB.ExecuteScalar_SP("PRO_SCHEMEINSERT_FORPRODUCTS", _Args);

                }
            }

            // Clearing after a save means both combos must be picked again to see the updated
            // lists.
            ClearControlls();
        }

        /// <summary>
        /// Clears all three combo selections so the grids open empty; nothing is loaded until both
        /// a group and a scheme are chosen.
        /// </summary>
        private void frmSchemeSettings_Load(object sender, EventArgs e)
        { 
            cbProductGroup.Refresh();
            cbSchemes.Refresh();
            cbBrands.SelectedIndex = -1;
            cbProductGroup.SelectedIndex = -1;
            cbSchemes.SelectedIndex = -1;
        }
        #endregion

        #region User Defined Procedure snippet

        /// <summary>
        /// Both combos route to LoadProducts, so changing either one reloads both grids from
        /// scratch.
        /// </summary>
        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }

        /// <summary>
        /// Rebuilds both grids for the current group and scheme. They are cleared first, so an
        /// incomplete pick leaves them empty rather than showing rows for an earlier pick.
        /// </summary>
        private void LoadProducts()
        {
            dgvSchemeAdd.ClearGridView();
            dgvSchemeRemove.ClearGridView();

            // Both ids must be above zero. A combo with no value converts to 0 when SelectedValue
            // is null. Example: group 5 with scheme 0 skips the query and leaves both grids empty.
            if (Convert.ToInt64(cbProductGroup.SelectedValue) > 0 && Convert.ToInt64(cbSchemes.SelectedValue) > 0)
            {
                object[,] _Args = { { "BRANCHID", General.BRANCHID }, { "PRODUCTGROUPID", Convert.ToInt64(cbProductGroup.SelectedValue)},
                                        { "SCHEMEID", Convert.ToInt64(cbSchemes.SelectedValue) }};
                DataSet _ds = new DataSet();

                // The procedure is expected to return two tables, each with PRODUCTGROUPID, Code
                // and Product columns; the column lookups below index them by those names.
                _ds = DB.ExecuteQuery_SP("PRO_PRODUCTS_FORSCHEME", _Args);

                if (_ds.Tables.Count > 0)
                {
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        dgvSchemeAdd.DataSource = _ds.Tables[0];
                        dgvSchemeAdd.Columns["PRODUCTGROUPID"].Visible = false;

                        dgvSchemeAdd.Columns["Add"].Width = 40;
                        dgvSchemeAdd.Columns["Code"].Width = 80;
                        dgvSchemeAdd.Columns["Product"].Width = 350;

                        // Sets every Add cell to false so that later readers get a value. In the
                        // click toggle, false.ToString().ToUpper() gives "FALSE", which flips to
                        // true. A failing row is skipped silently.
                        for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                        {
                            try
                            {
                                dgvSchemeAdd.Rows[i].Cells["Add"].Value = false;
                            }
                            catch (Exception e)
                            {
                            }
                        }

                    }

                    // Tables[1] fills the second grid; this is reached only when Tables.Count is
                    // above 0.
                    if (_ds.Tables[1].Rows.Count > 0)
                    {
                        dgvSchemeRemove.DataSource = _ds.Tables[1];
                        dgvSchemeRemove.Columns["PRODUCTGROUPID"].Visible = false;

                        dgvSchemeRemove.Columns["Remove"].Width = 40;
                        dgvSchemeRemove.Columns["Code"].Width = 80;
                        dgvSchemeRemove.Columns["Product"].Width = 350;

                        for (int i = 0; i < _ds.Tables[1].Rows.Count; i++)
                        {
                            try
                            {
                                dgvSchemeRemove.Rows[i].Cells["Remove"].Value = false;
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }
                }
            }
        }

        private void cbSchemes_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }

        /// <summary>
        /// The grid and the column are both ReadOnly, so a click does not change the checkbox by
        /// itself; this handler flips it. It acts on the cell in CurrentRow, with e.RowIndex used
        /// only to reject header clicks.
        /// </summary>
        private void dgvSchemeRemove_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvSchemeRemove.Columns["Remove"].Index && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell _ChkBox = new DataGridViewCheckBoxCell();
                _ChkBox = (DataGridViewCheckBoxCell)dgvSchemeRemove.Rows[dgvSchemeRemove.CurrentRow.Index].Cells["Remove"];

                if (e.ColumnIndex == dgvSchemeRemove.Columns["Remove"].Index)
                {
                    // Matches both stored forms of the value. A bool true gives "TRUE", and the
                    // column's TrueValue string "TRUE" does too. Any other value leaves the cell
                    // unchanged.
                    switch (_ChkBox.Value.ToString().ToUpper())
                    {
                        case "TRUE":
                            _ChkBox.Value = false;
                            break;
                        case "FALSE":
                            _ChkBox.Value = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void dgvSchemeAdd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle as the Remove grid, but any exception, for example from a null value or
            // no current row, is swallowed here.
            try
            {
                if (e.ColumnIndex == dgvSchemeAdd.Columns["Add"].Index && e.RowIndex >= 0)
                {
                    DataGridViewCheckBoxCell _ChkBox = new DataGridViewCheckBoxCell();
                    _ChkBox = (DataGridViewCheckBoxCell)dgvSchemeAdd.Rows[dgvSchemeAdd.CurrentRow.Index].Cells["Add"];

                    if (e.ColumnIndex == dgvSchemeAdd.Columns["Add"].Index)
                    {
                        switch (_ChkBox.Value.ToString().ToUpper())
                        {
                            case "TRUE":
                                _ChkBox.Value = false;
                                break;
                            case "FALSE":
                                _ChkBox.Value = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sets every Add cell to the checkbox's state, overwriting individual ticks; with no rows
        /// nothing happens.
        /// </summary>
        private void ckbSelectAllAdd_CheckedChanged(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell _ChkBox = new DataGridViewCheckBoxCell();

            if (ckbSelectAllAdd.Checked && dgvSchemeAdd.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSchemeAdd.Rows.Count; i++)
                {
                    dgvSchemeAdd.Rows[i].Cells["Add"].Value = true;
                }
            }
            else if (!ckbSelectAllAdd.Checked && dgvSchemeAdd.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSchemeAdd.Rows.Count; i++)
                {
                    dgvSchemeAdd.Rows[i].Cells["Add"].Value = false;
                }
            }
        }

        /// <summary>
        /// Same as ckbSelectAllAdd_CheckedChanged, applied to the Remove column of dgvSchemeRemove.
        /// </summary>
        private void ckbSelectAllRemove_CheckedChanged(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell _ChkBox = new DataGridViewCheckBoxCell();

            if (ckbSelectAllRemove.Checked && dgvSchemeRemove.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSchemeRemove.Rows.Count; i++)
                {
                    dgvSchemeRemove.Rows[i].Cells["Remove"].Value = true;
                }
            }
            else if (!ckbSelectAllRemove.Checked && dgvSchemeRemove.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSchemeRemove.Rows.Count; i++)
                {
                    dgvSchemeRemove.Rows[i].Cells["Remove"].Value = false;
                }
            }
        }

        /// <summary>
        /// Incremental find on Enter. It scans rows from SearchAddRowIndex, and within each row
        /// only the visible columns. It compares the displayed text without regard to case, using a
        /// substring match. Example: matches in rows 2 and 7 give 2 on the first Enter (index
        /// becomes 3), then 7 (index 8), then no hit (index 0), then 2 again.
        /// </summary>
        private void txtAddSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // A blank search returns before the scan and leaves SearchAddRowIndex
                    // unchanged.
                    if (txtAddSearch.Text.Trim() == "")
                        return;

                    // After a reload with fewer rows, an index at or beyond Rows.Count skips the
                    // loop and falls through to the reset.
                    for (int i = SearchAddRowIndex; i < dgvSchemeAdd.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvSchemeAdd.Columns.Count; j++)
                        {
                            if (dgvSchemeAdd.Columns[j].Visible)
                            {
                                if (dgvSchemeAdd.Rows[i].Cells[j].FormattedValue.ToString().ToUpper().Contains(txtAddSearch.Text.ToUpper()))
                                {
                                    SearchAddRowIndex = i + 1;
                                    dgvSchemeAdd.Rows[i].Selected = true;
                                    // Scrolls so the matched row is the first one displayed.
                                    dgvSchemeAdd.FirstDisplayedScrollingRowIndex = i;
                                    return;
                                }
                            }
                        }
                    }
                    SearchAddRowIndex = 0;
                }
                catch (Exception ex)
                { 
                }
            }
        }

        /// <summary>
        /// Mirror of txtAddSearch_KeyDown for dgvSchemeRemove, resuming from SearchRemoveRowIndex.
        /// </summary>
        private void txtRemoveSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (txtRemoveSearch.Text.Trim() == "")
                        return;

                    for (int i = SearchRemoveRowIndex; i < dgvSchemeRemove.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvSchemeRemove.Columns.Count; j++)
                        {
                            if (dgvSchemeRemove.Columns[j].Visible)
                            {
                                if (dgvSchemeRemove.Rows[i].Cells[j].FormattedValue.ToString().ToUpper().Contains(txtRemoveSearch.Text.ToUpper()))
                                {
                                    SearchRemoveRowIndex = i + 1;
                                    dgvSchemeRemove.Rows[i].Selected = true;
                                    dgvSchemeRemove.FirstDisplayedScrollingRowIndex = i;
                                    return;
                                }
                            }
                        }
                    }
                    SearchRemoveRowIndex = 0;
                }
                catch (Exception ex)
                { 
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires every handler. Both grids and their checkbox
        /// columns are ReadOnly, with TrueValue "TRUE" and FalseValue "FALSE", which is why ticks
        /// are toggled in code. The brands combo and label and the Sales and Purchase boxes are
        /// created hidden.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchemeSettings));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.cbSchemes = new ZenleTo.SchemeCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.ckbSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvSchemeAdd = new ZenbeVia.Windows.Forms.DataGridView();
            this.Add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSchemeRemove = new ZenbeVia.Windows.Forms.DataGridView();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.ckbSelectAllAdd = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbSelectAllRemove = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRemoveSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemoveSearch = new ZenbeVia.Windows.Forms.Label();
            this.lblAddSearch = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeRemove)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(100, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product Group";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(643, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Brands";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(384, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Scheme";
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(205, 58);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(150, 24);
            this.cbProductGroup.TabIndex = 1;
            this.cbProductGroup.SelectedIndexChanged += new System.EventHandler(this.cbProductGroup_SelectedIndexChanged);
            // 
            // cbBrands
            // 
            this.cbBrands.AllowDrop = true;
            this.cbBrands.AllowEmptyString = true;
            this.cbBrands.AllowNonListItem = false;
            this.cbBrands.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrands.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrands.AutoFocusToPreviousControl = true;
            this.cbBrands.AutoFoucsToNextControl = true;
            this.cbBrands.ControlCode = null;
            this.cbBrands.ControlValue = null;
            this.cbBrands.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBrands.FormattingEnabled = true;
            this.cbBrands.HasControlKeyPressed = false;
            this.cbBrands.IsValueChanged = false;
            this.cbBrands.Location = new System.Drawing.Point(707, 58);
            this.cbBrands.Name = "cbBrands";
            this.cbBrands.RefreshOnFocus = false;
            this.cbBrands.Size = new System.Drawing.Size(150, 24);
            this.cbBrands.TabIndex = 3;
            this.cbBrands.Visible = false;
            // 
            // cbSchemes
            // 
            this.cbSchemes.AllowDrop = true;
            this.cbSchemes.AllowEmptyString = true;
            this.cbSchemes.AllowNonListItem = false;
            this.cbSchemes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSchemes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSchemes.AutoFocusToPreviousControl = true;
            this.cbSchemes.AutoFoucsToNextControl = true;
            this.cbSchemes.ControlCode = null;
            this.cbSchemes.ControlValue = null;
            this.cbSchemes.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSchemes.FormattingEnabled = true;
            this.cbSchemes.HasControlKeyPressed = false;
            this.cbSchemes.IsValueChanged = false;
            this.cbSchemes.Location = new System.Drawing.Point(464, 58);
            this.cbSchemes.Name = "cbSchemes";
            this.cbSchemes.RefreshOnFocus = false;
            this.cbSchemes.Size = new System.Drawing.Size(150, 24);
            this.cbSchemes.TabIndex = 2;
            this.cbSchemes.SelectedIndexChanged += new System.EventHandler(this.cbSchemes_SelectedIndexChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-15, 527);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1180, 11);
            this.lineSeprator2.TabIndex = 103;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(526, 543);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Tag = "14";
            this.btnClear.Text = "     &Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(437, 543);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Tag = "13";
            this.btnSave.Text = "     &Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(615, 543);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Tag = "12";
            this.btnClose.Text = "     &Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckbSales
            // 
            this.ckbSales.AutoFoucsToNextControl = true;
            this.ckbSales.AutoSize = true;
            this.ckbSales.ControlCode = null;
            this.ckbSales.ControlValue = null;
            this.ckbSales.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSales.IsValueChanged = false;
            this.ckbSales.Location = new System.Drawing.Point(886, 60);
            this.ckbSales.Name = "ckbSales";
            this.ckbSales.Size = new System.Drawing.Size(62, 21);
            this.ckbSales.TabIndex = 4;
            this.ckbSales.Text = "Sales";
            this.ckbSales.UseVisualStyleBackColor = true;
            this.ckbSales.Visible = false;
            // 
            // ckbPurchase
            // 
            this.ckbPurchase.AutoFoucsToNextControl = true;
            this.ckbPurchase.AutoSize = true;
            this.ckbPurchase.ControlCode = null;
            this.ckbPurchase.ControlValue = null;
            this.ckbPurchase.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPurchase.IsValueChanged = false;
            this.ckbPurchase.Location = new System.Drawing.Point(967, 60);
            this.ckbPurchase.Name = "ckbPurchase";
            this.ckbPurchase.Size = new System.Drawing.Size(87, 21);
            this.ckbPurchase.TabIndex = 5;
            this.ckbPurchase.Text = "Purchase";
            this.ckbPurchase.UseVisualStyleBackColor = true;
            this.ckbPurchase.Visible = false;
            // 
            // dgvSchemeAdd
            // 
            this.dgvSchemeAdd.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSchemeAdd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSchemeAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemeAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Add});
            this.dgvSchemeAdd.ControlCode = null;
            this.dgvSchemeAdd.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dgvSchemeAdd.DefaultCellStyle.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSchemeAdd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSchemeAdd.FirstVisibleWritableColumnIndex = 0;
            this.dgvSchemeAdd.GridViewCode = "grid1";
            this.dgvSchemeAdd.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSchemeAdd.Location = new System.Drawing.Point(3, 130);
            this.dgvSchemeAdd.MoveToNextOnEnterKey = true;
            this.dgvSchemeAdd.Name = "dgvSchemeAdd";
            this.dgvSchemeAdd.ReadOnly = true;
            this.dgvSchemeAdd.RequiredColumnIndex = 0;
            this.dgvSchemeAdd.RowHeadersWidth = 10;
            this.dgvSchemeAdd.ShowAutoSummary = false;
            this.dgvSchemeAdd.ShowInserRowButton = false;
            this.dgvSchemeAdd.ShowSummaryRow = false;
            this.dgvSchemeAdd.Size = new System.Drawing.Size(563, 375);
            this.dgvSchemeAdd.TabIndex = 104;
            this.dgvSchemeAdd.UserNavigation = false;
            this.dgvSchemeAdd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemeAdd_CellContentClick);
            // 
            // Add
            // 
            this.Add.FalseValue = "FALSE";
            this.Add.HeaderText = "Add";
            this.Add.Name = "Add";
            this.Add.ReadOnly = true;
            this.Add.TrueValue = "TRUE";
            this.Add.Width = 50;
            // 
            // dgvSchemeRemove
            // 
            this.dgvSchemeRemove.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSchemeRemove.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSchemeRemove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemeRemove.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Remove});
            this.dgvSchemeRemove.ControlCode = null;
            this.dgvSchemeRemove.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dgvSchemeRemove.DefaultCellStyle.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSchemeRemove.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSchemeRemove.FirstVisibleWritableColumnIndex = 0;
            this.dgvSchemeRemove.GridViewCode = "grid1";
            this.dgvSchemeRemove.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSchemeRemove.Location = new System.Drawing.Point(572, 130);
            this.dgvSchemeRemove.MoveToNextOnEnterKey = true;
            this.dgvSchemeRemove.Name = "dgvSchemeRemove";
            this.dgvSchemeRemove.ReadOnly = true;
            this.dgvSchemeRemove.RequiredColumnIndex = 0;
            this.dgvSchemeRemove.RowHeadersWidth = 10;
            this.dgvSchemeRemove.ShowAutoSummary = false;
            this.dgvSchemeRemove.ShowInserRowButton = false;
            this.dgvSchemeRemove.ShowSummaryRow = false;
            this.dgvSchemeRemove.Size = new System.Drawing.Size(563, 375);
            this.dgvSchemeRemove.TabIndex = 104;
            this.dgvSchemeRemove.UserNavigation = false;
            this.dgvSchemeRemove.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemeRemove_CellContentClick);
            // 
            // Remove
            // 
            this.Remove.FalseValue = "FALSE";
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.ReadOnly = true;
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.TrueValue = "TRUE";
            this.Remove.Width = 50;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.titleLabel1.Location = new System.Drawing.Point(81, 100);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(164, 25);
            this.titleLabel1.TabIndex = 102;
            this.titleLabel1.Text = "Included Products";
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.titleLabel2.Location = new System.Drawing.Point(611, 100);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(234, 25);
            this.titleLabel2.TabIndex = 102;
            this.titleLabel2.Text = "Not Included Products";
            // 
            // ckbSelectAllAdd
            // 
            this.ckbSelectAllAdd.AutoFoucsToNextControl = true;
            this.ckbSelectAllAdd.AutoSize = true;
            this.ckbSelectAllAdd.ControlCode = null;
            this.ckbSelectAllAdd.ControlValue = null;
            this.ckbSelectAllAdd.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelectAllAdd.IsValueChanged = false;
            this.ckbSelectAllAdd.Location = new System.Drawing.Point(6, 508);
            this.ckbSelectAllAdd.Name = "ckbSelectAllAdd";
            this.ckbSelectAllAdd.Size = new System.Drawing.Size(76, 19);
            this.ckbSelectAllAdd.TabIndex = 105;
            this.ckbSelectAllAdd.Text = "Select All";
            this.ckbSelectAllAdd.UseVisualStyleBackColor = true;
            this.ckbSelectAllAdd.CheckedChanged += new System.EventHandler(this.ckbSelectAllAdd_CheckedChanged);
            // 
            // ckbSelectAllRemove
            // 
            this.ckbSelectAllRemove.AutoFoucsToNextControl = true;
            this.ckbSelectAllRemove.AutoSize = true;
            this.ckbSelectAllRemove.ControlCode = null;
            this.ckbSelectAllRemove.ControlValue = null;
            this.ckbSelectAllRemove.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelectAllRemove.IsValueChanged = false;
            this.ckbSelectAllRemove.Location = new System.Drawing.Point(572, 508);
            this.ckbSelectAllRemove.Name = "ckbSelectAllRemove";
            this.ckbSelectAllRemove.Size = new System.Drawing.Size(76, 19);
            this.ckbSelectAllRemove.TabIndex = 105;
            this.ckbSelectAllRemove.Text = "Select All";
            this.ckbSelectAllRemove.UseVisualStyleBackColor = true;
            this.ckbSelectAllRemove.CheckedChanged += new System.EventHandler(this.ckbSelectAllRemove_CheckedChanged);
            // 
            // txtRemoveSearch
            // 
            this.txtRemoveSearch.AllowEmptyString = true;
            this.txtRemoveSearch.AutoFocusToPreviousControl = false;
            this.txtRemoveSearch.AutoFoucsToNextControl = false;
            this.txtRemoveSearch.ControlCode = null;
            this.txtRemoveSearch.ControlValue = null;
            this.txtRemoveSearch.EnableSpecialChar = true;
            this.txtRemoveSearch.HideSelection = false;
            this.txtRemoveSearch.IsValueChanged = false;
            this.txtRemoveSearch.Location = new System.Drawing.Point(978, 102);
            this.txtRemoveSearch.Name = "txtRemoveSearch";
            this.txtRemoveSearch.Size = new System.Drawing.Size(146, 20);
            this.txtRemoveSearch.TabIndex = 162;
            this.txtRemoveSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveSearch_KeyDown);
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
            this.txtAddSearch.Location = new System.Drawing.Point(387, 102);
            this.txtAddSearch.Name = "txtAddSearch";
            this.txtAddSearch.Size = new System.Drawing.Size(160, 20);
            this.txtAddSearch.TabIndex = 161;
            this.txtAddSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddSearch_KeyDown);
            // 
            // lblRemoveSearch
            // 
            this.lblRemoveSearch.AutoSize = true;
            this.lblRemoveSearch.ControlCode = null;
            this.lblRemoveSearch.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoveSearch.Location = new System.Drawing.Point(901, 105);
            this.lblRemoveSearch.Name = "lblRemoveSearch";
            this.lblRemoveSearch.Size = new System.Drawing.Size(46, 15);
            this.lblRemoveSearch.TabIndex = 159;
            this.lblRemoveSearch.Text = "Search";
            // 
            // lblAddSearch
            // 
            this.lblAddSearch.AutoSize = true;
            this.lblAddSearch.ControlCode = null;
            this.lblAddSearch.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddSearch.Location = new System.Drawing.Point(323, 105);
            this.lblAddSearch.Name = "lblAddSearch";
            this.lblAddSearch.Size = new System.Drawing.Size(46, 15);
            this.lblAddSearch.TabIndex = 160;
            this.lblAddSearch.Text = "Search";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1138, 43);
            this.labelControl1.TabIndex = 163;
            this.labelControl1.Text = "Search";
            // 
            // frmSchemeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 581);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtRemoveSearch);
            this.Controls.Add(this.txtAddSearch);
            this.Controls.Add(this.lblRemoveSearch);
            this.Controls.Add(this.lblAddSearch);
            this.Controls.Add(this.ckbSelectAllRemove);
            this.Controls.Add(this.ckbSelectAllAdd);
            this.Controls.Add(this.dgvSchemeRemove);
            this.Controls.Add(this.dgvSchemeAdd);
            this.Controls.Add(this.ckbPurchase);
            this.Controls.Add(this.ckbSales);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.titleLabel2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cbSchemes);
            this.Controls.Add(this.cbBrands);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmSchemeSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSchemeSettings";
            this.Load += new System.EventHandler(this.frmSchemeSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeRemove)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
