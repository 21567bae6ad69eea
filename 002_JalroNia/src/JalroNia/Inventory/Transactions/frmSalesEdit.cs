/*
 * Searches sales and sales-return transactions and opens the chosen voucher for editing. The Load
 * button or Enter in the voucher-number box calls LoadProducts, which reads the filter controls
 * into fields and queries TM. LoadtoGrid then copies the result rows into dgvInventory, and
 * GetTotalSummuary sums the grid into the quantity, amount and tax labels. Choosing a voucher type
 * refills the form-type list, and choosing a form type refills the prefix list. Double-clicking a
 * row stores that row's voucher identity in fields and passes them to a sales or sales-return
 * editor form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using System.Data;
using IxdeNex.Reports;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Filter panel on top, result grid in the middle and totals panel at the bottom; the tax,
    /// category and product combos only take part in a search while their checkbox is ticked.
    /// </summary>
    public class frmSalesEdit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Query object; LoadProducts sets its VoucherType and VoucherForm from the combos before
        /// each search.
        /// </summary>
        InventoryTransactionMaster TM;
        /// <summary>
        /// Holds the last search result, which is replaced on every LoadProducts call.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Tax, product and category filters sent to the query; -1 means that filter's checkbox is
        /// unticked.
        /// </summary>
        int TaxID;
        int ProductIDD;
        int ProductCatergory;
        /// <summary>
        /// Voucher number filter, 0 when the text box is empty.
        /// </summary>
        int vnum;
        int QQty;
        int Freee;
        /// <summary>
        /// Voucher identity taken from the double-clicked row and passed to the editor form.
        /// </summary>
        string VType, VoucherPrefix, VForm;
        /// <summary>
        /// TaxCategoryIDs, CategoryIDs and InvDetilesID are reset to 0 on each double-click before
        /// the checkboxes decide which of them get filled.
        /// </summary>
        long Vnumber, TaxCategoryIDs, CategoryIDs, InvDetilesID;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenleTo.ProductCategoryCombo cbCategory;
        private ZenleTo.ProductCombo cbItemName;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Panel Pnlmain;
        private ZenleTo.TaxCategorycombo cbTax;
        public ZenbeVia.Windows.Forms.ComboBox cmbPrefix;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenleTo.FormTypeCombo cbFormtype;
        private ZenbeVia.Windows.Forms.TextBox txtVuchnum;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.Panel pnldgvMaster;
        private ZenbeVia.Windows.Forms.CheckBox chkproduct;
        private ZenbeVia.Windows.Forms.CheckBox chkPdcategory;
        private ZenbeVia.Windows.Forms.CheckBox chktaxtype;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Label lblNetGrandTotal;
        private ZenbeVia.Windows.Forms.Label txtTotalQty;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherType;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalCess;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionDetailID;

        public frmSalesEdit()
        {
            InitializeComponent();
            TM = new InventoryTransactionMaster();
            ds = new DataSet();
            TaxID = 0;
            ProductIDD = 0;
            ProductCatergory = 0;
            vnum = 0;
            QQty = 0;
            Freee = 0;
            Vnumber = 0;
            TaxCategoryIDs = 0;
            CategoryIDs = 0;
            InvDetilesID = 0;
            // The grid code is set after InitializeComponent because the designer code assigns
            // null to it, and a value set earlier would be overwritten.
            FormCode = "226AALPMUAF";
            dgvInventory.GridViewCode = "1C3ALAAAJDC";
        }
        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void txtVuchnum_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same search as the Load button, so a voucher number can be typed
                // and searched without the mouse.
                if (e.KeyCode == Keys.Return)
                {
                    LoadProducts();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the grid and resets the filter combos; the date pickers, checkboxes and
                // totals labels keep their current values.
                dgvInventory.ClearGridView();
                dgvInventory.Rows.Clear();
                    
                cbVoucherType.SelectedIndex = -1;
                cbFormtype.SelectedIndex = -1;
                cmbPrefix.SelectedIndex = -1;
                txtVuchnum.Text = "";
                cbItemName.SelectedIndex = -1;
                cbCategory.SelectedIndex = -1;
                cbTax.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void dgvInventory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicks on row or column headers give index -1 and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    VType = dgvInventory.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
                    VoucherPrefix = dgvInventory.CurrentRow.Cells["VPrefix"].FormattedValue.ToString();
                    VForm = dgvInventory.CurrentRow.Cells["VoucherForm"].FormattedValue.ToString();
                    // An empty voucher-number cell makes Convert.ToInt64 throw a FormatException,
                    // which the catch below shows as a message box.
                    Vnumber = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString());
                    TaxCategoryIDs = 0; CategoryIDs = 0; InvDetilesID = 0;
                    // With the tax checkbox ticked the row's hidden tax category id is passed;
                    // otherwise the row's detail id is used. For example, with tax ticked and
                    // category unticked, TaxCategoryIDs gets the row's tax id, CategoryIDs stays 0
                    // and InvDetilesID gets the detail id. With both ticked, InvDetilesID stays 0.
                    if (chktaxtype.Checked)
                    {
                        TaxCategoryIDs = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["TaxCategoryID"].FormattedValue.ToString());
                    }
                    else
                    {
                        InvDetilesID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["InvTransactionDetailID"].FormattedValue.ToString());
                    }
                    if (chkPdcategory.Checked)
                    {
                        CategoryIDs = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductCategoryID"].FormattedValue.ToString());
                    }
                    else
                    {
                        InvDetilesID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["InvTransactionDetailID"].FormattedValue.ToString());
                    }
                    // Only the two voucher types offered by cbVoucherType match; any other value
                    // opens nothing. The filter ids go only to the sales editor.
                    switch (VType)
                    {
                        case "Sales":
                            frmSalesinvoicesGlobal SG = new frmSalesinvoicesGlobal(VType, VoucherPrefix,VForm,"Sales","Edit Sales", Vnumber,true,true,TaxCategoryIDs,CategoryIDs,InvDetilesID);
                            SG.Show();
                            break;
                        case "Sales Return":
                            frmSalesReturnsGlobal SRG = new frmSalesReturnsGlobal(VType, VoucherPrefix, VForm, "Sales Return", "Edit Sales Return", Vnumber, true, true);
                            SRG.Show();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void frmSalesEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the saved column layout to the grid; any failure is ignored so the form
                // still opens.
                dgvInventory.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        private void cbFormtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Refills the prefix combo, passed by ref, for the current voucher type and form
                // type text; errors are ignored.
                InventoryTransactionMaster.GetVoucherPrefix(cbVoucherType.Text, cbFormtype.Text, ref cmbPrefix);
            }
            catch (Exception ex)
            {

            }
        }

        private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the form-type list for the chosen voucher type, which is the first step
                // of the voucher type, form type and prefix cascade.
                cbFormtype.RefreshFormTypeAsVouchers(cbVoucherType.Text);
            }
            catch (Exception ex)
            {

            }
        }

        private void chktaxtype_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts these combos disabled, matching their unticked checkboxes, so
            // each combo is only usable while its filter is on.
            cbTax.Enabled = chktaxtype.Checked;
        }

        private void chkPdcategory_CheckedChanged(object sender, EventArgs e)
        {
            cbCategory.Enabled = chkPdcategory.Checked;
        }

        private void chkproduct_CheckedChanged(object sender, EventArgs e)
        {
            cbItemName.Enabled = chkproduct.Checked;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                LoadProducts();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Reads every filter from the controls on each call, so the search always reflects what is
        /// on screen at that moment.
        /// </summary>
        private void LoadProducts()
        {
            try 
            {
                TM.VoucherType = cbVoucherType.Text;
                TM.VoucherForm = cbFormtype.Text;
                // A ticked filter with nothing selected gives Convert.ToInt32(null), which is 0,
                // so the query receives 0 rather than -1.
                TaxID = chktaxtype.Checked?Convert.ToInt32(cbTax.SelectedValue):-1;
                ProductIDD = chkproduct.Checked ? Convert.ToInt32(cbItemName.SelectedValue) : -1;
                ProductCatergory = chkPdcategory.Checked ? Convert.ToInt32(cbCategory.SelectedValue) : -1;
                // Non-numeric text in the voucher box throws a FormatException here, which is
                // reported by the catch below.
                vnum = txtVuchnum.Text == "" ? 0 : Convert.ToInt32(txtVuchnum.Text);
                // Both dates are parsed back from the pickers' displayed text with the current
                // culture.
                ds = TM.LoadInvTransactionsForSalesEdit(TaxID, ProductIDD, Convert.ToDateTime(dtpDateFrom.Text), Convert.ToDateTime(dtpDateTo.Text),vnum,ProductCatergory);
                // When the search finds no rows, only a message is shown and the grid keeps the
                // rows from the previous search.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    LoadtoGrid(ds);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("No records found","", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message,"", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the first table of the DataSet by column name. The query columns
        /// CGSTTaxAmount, SGSTTaxAmount, IGSTTaxAmount and CessAmount go into the grid columns
        /// CGST, SGST, IGST and CessAmt.
        /// </summary>
        private void LoadtoGrid(DataSet ds)
        {
            try
            {
                dgvInventory.ClearGridView();
                dgvInventory.Rows.Clear();
                // Adds all rows in one call and then fills them by index, so grid row i matches
                // table row i.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Row headers show 1-based serial numbers, so the first row shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["VoucherType"].Value = ds.Tables[0].Rows[i]["VoucherType"].ToString();
                    dgvInventory.Rows[i].Cells["InvTransactionMasterID"].Value = ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvInventory.Rows[i].Cells["VoucherNumber"].Value = ds.Tables[0].Rows[i]["VoucherNumber"].ToString();
                    dgvInventory.Rows[i].Cells["VoucherForm"].Value = ds.Tables[0].Rows[i]["VoucherForm"].ToString();
                    dgvInventory.Rows[i].Cells["TransactionDate"].Value = ds.Tables[0].Rows[i]["TransactionDate"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["TaxCategoryName"].Value = ds.Tables[0].Rows[i]["TaxCategoryName"].ToString();
                    dgvInventory.Rows[i].Cells["TaxCategoryID"].Value = ds.Tables[0].Rows[i]["TaxCategoryID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCategoryID"].Value = ds.Tables[0].Rows[i]["ProductCategoryID"].ToString();
                    dgvInventory.Rows[i].Cells["VPrefix"].Value = ds.Tables[0].Rows[i]["VPrefix"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["TotalAmt"].Value = ds.Tables[0].Rows[i]["TotalAmt"].ToString();
                    dgvInventory.Rows[i].Cells["CGST"].Value = ds.Tables[0].Rows[i]["CGSTTaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells["SGST"].Value = ds.Tables[0].Rows[i]["SGSTTaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells["IGST"].Value = ds.Tables[0].Rows[i]["IGSTTaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells["CessAmt"].Value = ds.Tables[0].Rows[i]["CessAmount"].ToString();
                    dgvInventory.Rows[i].Cells["AdditionalCess"].Value = ds.Tables[0].Rows[i]["AdditionalCess"].ToString();
                    dgvInventory.Rows[i].Cells["InvTransactionDetailID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailID"].ToString();                    
                }
                // Totals are worked out only after every row is filled, because they are summed
                // from the grid cells and not from the DataSet.
                GetTotalSummuary();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Recomputes the footer totals by summing the grid's columns through General.Val. Errors
        /// in either block are swallowed, so a bad cell leaves the labels as they were.
        /// </summary>
        private void GetTotalSummuary()
        {
            try
            {
           
            // The hidden tax columns are still summed, because hiding a column does not clear its
            // cell values.
            double Qtys = dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["Qty"].Value));
       

                    txtTotalQty.Text = Qtys.ToString();
            double Amts = dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["TotalAmt"].Value));
            lblNetGrandTotal.Text = Amts.ToString();
            try
            {
                // Builds a five-line tax breakdown for the lookup's dropdown, and its text shows
                // the grand total. For example, SGST 9 plus CGST 9 with the other three at 0 shows
                // 18 in the numeric format.
                List<Tuple<string, double>> list = new List<Tuple<string, double>>
                {
                    Tuple.Create("SGST", dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["SGST"].Value))),
                    Tuple.Create("CGST", dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["CGST"].Value))),
                    Tuple.Create("IGST", dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["IGST"].Value))),
                    Tuple.Create("Cess", dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["CessAmt"].Value))),
                    Tuple.Create("AdCess", dgvInventory.Rows.Cast<DataGridViewRow>().Sum(row => ZenbeVia.General.Val(row.Cells["AdditionalCess"].Value))),
                };
                lblTotTax.Properties.DataSource = list;
                lblTotTax.EditValue = list.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception ex)
            {
            }

         }
            catch (Exception ee)
            {
            }
            
        }

        /// <summary>
        /// Builds the controls and wires their event handlers. The grid column names here are the
        /// keys that LoadtoGrid, the double-click handler and GetTotalSummuary use, so renaming a
        /// column breaks those lookups. The id and tax columns are hidden but still hold data.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnldgvMaster = new ZenbeVia.Windows.Forms.Panel();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.Pnlmain = new ZenbeVia.Windows.Forms.Panel();
            this.chktaxtype = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPdcategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkproduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.cmbPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.label54 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormtype = new ZenleTo.FormTypeCombo();
            this.txtVuchnum = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.cbTax = new ZenleTo.TaxCategorycombo();
            this.cbItemName = new ZenleTo.ProductCombo();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNetGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtTotalQty = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdditionalCess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnldgvMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.Pnlmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnldgvMaster
            // 
            this.pnldgvMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnldgvMaster.ControlCode = null;
            this.pnldgvMaster.Controls.Add(this.dgvInventory);
            this.pnldgvMaster.Location = new System.Drawing.Point(12, 211);
            this.pnldgvMaster.Name = "pnldgvMaster";
            this.pnldgvMaster.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnldgvMaster.Size = new System.Drawing.Size(833, 261);
            this.pnldgvMaster.TabIndex = 515;
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToAddRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvInventory.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InvTransactionMasterID,
            this.VoucherType,
            this.VoucherNumber,
            this.VoucherForm,
            this.TransactionDate,
            this.ProductName,
            this.TaxCategoryName,
            this.VPrefix,
            this.TaxCategoryID,
            this.ProductCategoryID,
            this.Qty,
            this.TotalAmt,
            this.CGST,
            this.SGST,
            this.IGST,
            this.CessAmt,
            this.AdditionalCess,
            this.InvTransactionDetailID});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = defaultCellStyle;
            this.dgvInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(0, 0);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            this.dgvInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(833, 261);
            this.dgvInventory.TabIndex = 0;
            this.dgvInventory.UserNavigation = false;
            this.dgvInventory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellDoubleClick);
            // 
            // Pnlmain
            // 
            this.Pnlmain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Pnlmain.ControlCode = null;
            this.Pnlmain.Controls.Add(this.chktaxtype);
            this.Pnlmain.Controls.Add(this.chkPdcategory);
            this.Pnlmain.Controls.Add(this.chkproduct);
            this.Pnlmain.Controls.Add(this.cbVoucherType);
            this.Pnlmain.Controls.Add(this.btnLoad);
            this.Pnlmain.Controls.Add(this.btnClear);
            this.Pnlmain.Controls.Add(this.cmbPrefix);
            this.Pnlmain.Controls.Add(this.label54);
            this.Pnlmain.Controls.Add(this.cbFormtype);
            this.Pnlmain.Controls.Add(this.txtVuchnum);
            this.Pnlmain.Controls.Add(this.dtpDateFrom);
            this.Pnlmain.Controls.Add(this.dtpDateTo);
            this.Pnlmain.Controls.Add(this.lblDateTo);
            this.Pnlmain.Controls.Add(this.lblDateFrom);
            this.Pnlmain.Controls.Add(this.cbTax);
            this.Pnlmain.Controls.Add(this.cbItemName);
            this.Pnlmain.Controls.Add(this.cbCategory);
            this.Pnlmain.Location = new System.Drawing.Point(14, 48);
            this.Pnlmain.Name = "Pnlmain";
            this.Pnlmain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Pnlmain.Size = new System.Drawing.Size(831, 156);
            this.Pnlmain.TabIndex = 1;
            // 
            // chktaxtype
            // 
            this.chktaxtype.AutoFoucsToNextControl = true;
            this.chktaxtype.AutoSize = true;
            this.chktaxtype.ControlCode = null;
            this.chktaxtype.ControlValue = null;
            this.chktaxtype.IsValueChanged = false;
            this.chktaxtype.Location = new System.Drawing.Point(17, 90);
            this.chktaxtype.Name = "chktaxtype";
            this.chktaxtype.Size = new System.Drawing.Size(78, 19);
            this.chktaxtype.TabIndex = 524;
            this.chktaxtype.UseVisualStyleBackColor = true;
            this.chktaxtype.CheckedChanged += new System.EventHandler(this.chktaxtype_CheckedChanged);
            // 
            // chkPdcategory
            // 
            this.chkPdcategory.AutoFoucsToNextControl = true;
            this.chkPdcategory.AutoSize = true;
            this.chkPdcategory.ControlCode = null;
            this.chkPdcategory.ControlValue = null;
            this.chkPdcategory.IsValueChanged = false;
            this.chkPdcategory.Location = new System.Drawing.Point(17, 62);
            this.chkPdcategory.Name = "chkPdcategory";
            this.chkPdcategory.Size = new System.Drawing.Size(119, 19);
            this.chkPdcategory.TabIndex = 523;
            this.chkPdcategory.UseVisualStyleBackColor = true;
            this.chkPdcategory.CheckedChanged += new System.EventHandler(this.chkPdcategory_CheckedChanged);
            // 
            // chkproduct
            // 
            this.chkproduct.AutoFoucsToNextControl = true;
            this.chkproduct.AutoSize = true;
            this.chkproduct.ControlCode = null;
            this.chkproduct.ControlValue = null;
            this.chkproduct.IsValueChanged = false;
            this.chkproduct.Location = new System.Drawing.Point(17, 34);
            this.chkproduct.Name = "chkproduct";
            this.chkproduct.Size = new System.Drawing.Size(105, 19);
            this.chkproduct.TabIndex = 522;
            this.chkproduct.UseVisualStyleBackColor = true;
            this.chkproduct.CheckedChanged += new System.EventHandler(this.chkproduct_CheckedChanged);
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.IsValueChanged = false;
            this.cbVoucherType.Items.AddRange(new object[] {
            "Sales",
            "Sales Return"});
            this.cbVoucherType.Location = new System.Drawing.Point(142, 121);
            this.cbVoucherType.Name = "cbVoucherType";
            this.cbVoucherType.Size = new System.Drawing.Size(134, 21);
            this.cbVoucherType.TabIndex = 6;
            this.cbVoucherType.SelectedIndexChanged += new System.EventHandler(this.cbVoucherType_SelectedIndexChanged);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(568, 40);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(86, 41);
            this.btnLoad.TabIndex = 10;
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Location = new System.Drawing.Point(673, 41);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(86, 41);
            this.btnClear.TabIndex = 517;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cmbPrefix
            // 
            this.cmbPrefix.AllowDrop = true;
            this.cmbPrefix.AllowEmptyString = true;
            this.cmbPrefix.AllowNonListItem = false;
            this.cmbPrefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPrefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPrefix.AutoFocusToPreviousControl = true;
            this.cmbPrefix.AutoFoucsToNextControl = true;
            this.cmbPrefix.ControlCode = null;
            this.cmbPrefix.ControlValue = null;
            this.cmbPrefix.FormattingEnabled = true;
            this.cmbPrefix.HasControlKeyPressed = false;
            this.cmbPrefix.IsValueChanged = false;
            this.cmbPrefix.Location = new System.Drawing.Point(430, 121);
            this.cmbPrefix.Name = "cmbPrefix";
            this.cmbPrefix.Size = new System.Drawing.Size(134, 21);
            this.cmbPrefix.TabIndex = 8;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ControlCode = null;
            this.label54.Location = new System.Drawing.Point(17, 121);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(87, 15);
            this.label54.TabIndex = 515;
            // 
            // cbFormtype
            // 
            this.cbFormtype.AllowDrop = true;
            this.cbFormtype.AllowEmptyString = true;
            this.cbFormtype.AllowNonListItem = false;
            this.cbFormtype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormtype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormtype.AutoFocusToPreviousControl = true;
            this.cbFormtype.AutoFoucsToNextControl = true;
            this.cbFormtype.ControlCode = null;
            this.cbFormtype.ControlValue = null;
            this.cbFormtype.FormattingEnabled = true;
            this.cbFormtype.HasControlKeyPressed = false;
            this.cbFormtype.IsValueChanged = false;
            this.cbFormtype.Location = new System.Drawing.Point(286, 121);
            this.cbFormtype.Name = "cbFormtype";
            this.cbFormtype.RefreshOnFocus = false;
            this.cbFormtype.Size = new System.Drawing.Size(134, 21);
            this.cbFormtype.TabIndex = 7;
            this.cbFormtype.SelectedIndexChanged += new System.EventHandler(this.cbFormtype_SelectedIndexChanged);
            // 
            // txtVuchnum
            // 
            this.txtVuchnum.AllowEmptyString = true;
            this.txtVuchnum.AutoFocusToPreviousControl = true;
            this.txtVuchnum.AutoFoucsToNextControl = false;
            this.txtVuchnum.ControlCode = null;
            this.txtVuchnum.ControlValue = null;
            this.txtVuchnum.EnableSpecialChar = true;
            this.txtVuchnum.HideSelection = false;
            this.txtVuchnum.IsValueChanged = false;
            this.txtVuchnum.Location = new System.Drawing.Point(574, 118);
            this.txtVuchnum.Name = "txtVuchnum";
            this.txtVuchnum.Size = new System.Drawing.Size(80, 26);
            this.txtVuchnum.TabIndex = 9;
            this.txtVuchnum.Text = "";
            this.txtVuchnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVuchnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVuchnum_KeyDown);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(142, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(133, 20);
            this.dtpDateFrom.TabIndex = 1;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(351, 7);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(133, 20);
            this.dtpDateTo.TabIndex = 2;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(289, 10);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(56, 15);
            this.lblDateTo.TabIndex = 96;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(17, 10);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(71, 15);
            this.lblDateFrom.TabIndex = 97;
            // 
            // cbTax
            // 
            this.cbTax.AllowDrop = true;
            this.cbTax.AllowEmptyString = false;
            this.cbTax.AllowNonListItem = false;
            this.cbTax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTax.AutoFocusToPreviousControl = true;
            this.cbTax.AutoFoucsToNextControl = true;
            this.cbTax.ControlCode = null;
            this.cbTax.ControlValue = null;
            this.cbTax.Enabled = false;
            this.cbTax.FormattingEnabled = true;
            this.cbTax.HasControlKeyPressed = false;
            this.cbTax.IsValueChanged = false;
            this.cbTax.Location = new System.Drawing.Point(142, 88);
            this.cbTax.Name = "cbTax";
            this.cbTax.RefreshOnFocus = true;
            this.cbTax.SalesTaxPercentage = 0d;
            this.cbTax.Size = new System.Drawing.Size(342, 21);
            this.cbTax.TabIndex = 5;
            // 
            // cbItemName
            // 
            this.cbItemName.AllowDrop = true;
            this.cbItemName.AllowEmptyString = true;
            this.cbItemName.AllowNonListItem = true;
            this.cbItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItemName.AutoFocusToPreviousControl = true;
            this.cbItemName.AutoFoucsToNextControl = true;
            this.cbItemName.ControlCode = null;
            this.cbItemName.ControlValue = null;
            this.cbItemName.Enabled = false;
            this.cbItemName.FormattingEnabled = true;
            this.cbItemName.HasControlKeyPressed = false;
            this.cbItemName.IsValueChanged = false;
            this.cbItemName.Location = new System.Drawing.Point(142, 34);
            this.cbItemName.MaxDropDownItems = 15;
            this.cbItemName.Name = "cbItemName";
            this.cbItemName.Size = new System.Drawing.Size(342, 21);
            this.cbItemName.TabIndex = 3;
            // 
            // cbCategory
            // 
            this.cbCategory.AllowDrop = true;
            this.cbCategory.AllowEmptyString = true;
            this.cbCategory.AllowNonListItem = false;
            this.cbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCategory.AutoFocusToPreviousControl = true;
            this.cbCategory.AutoFoucsToNextControl = true;
            this.cbCategory.ControlCode = null;
            this.cbCategory.ControlValue = null;
            this.cbCategory.Enabled = false;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.HasControlKeyPressed = false;
            this.cbCategory.IsValueChanged = false;
            this.cbCategory.Location = new System.Drawing.Point(142, 61);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.RefreshOnFocus = false;
            this.cbCategory.Size = new System.Drawing.Size(342, 21);
            this.cbCategory.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(851, 43);
            this.labelControl1.TabIndex = 0;
            // 
            // lblNetGrandTotal
            // 
            this.lblNetGrandTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblNetGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblNetGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNetGrandTotal.ControlCode = null;
            this.lblNetGrandTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblNetGrandTotal.Location = new System.Drawing.Point(637, 90);
            this.lblNetGrandTotal.Name = "lblNetGrandTotal";
            this.lblNetGrandTotal.Size = new System.Drawing.Size(184, 41);
            this.lblNetGrandTotal.TabIndex = 517;
            this.lblNetGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalQty.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalQty.ControlCode = null;
            this.txtTotalQty.ForeColor = System.Drawing.Color.Black;
            this.txtTotalQty.Location = new System.Drawing.Point(637, 47);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.Size = new System.Drawing.Size(184, 27);
            this.txtTotalQty.TabIndex = 518;
            this.txtTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(525, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 18);
            this.label2.TabIndex = 519;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(529, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 520;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(476, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 24);
            this.label4.TabIndex = 521;
            // 
            // lblTotTax
            // 
            this.lblTotTax.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblTotTax.EditValue = 0d;
            this.lblTotTax.Location = new System.Drawing.Point(636, 11);
            this.lblTotTax.Name = "lblTotTax";
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(184, 20);
            this.lblTotTax.TabIndex = 522;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.txtTotalQty);
            this.panel1.Controls.Add(this.lblTotTax);
            this.panel1.Controls.Add(this.lblNetGrandTotal);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(14, 478);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(831, 139);
            this.panel1.TabIndex = 523;
            // 
            // InvTransactionMasterID
            // 
            this.InvTransactionMasterID.Name = "InvTransactionMasterID";
            // 
            // VoucherType
            // 
            this.VoucherType.HeaderText = "VoucherType";
            this.VoucherType.Name = "VoucherType";
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.HeaderText = "VoucherNumber";
            this.VoucherNumber.Name = "VoucherNumber";
            // 
            // VoucherForm
            // 
            this.VoucherForm.HeaderText = "VoucherForm";
            this.VoucherForm.Name = "VoucherForm";
            // 
            // TransactionDate
            // 
            this.TransactionDate.HeaderText = "TransactionDate";
            this.TransactionDate.Name = "TransactionDate";
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "ProductName";
            this.ProductName.Name = "ProductName";
            // 
            // TaxCategoryName
            // 
            this.TaxCategoryName.HeaderText = "TaxCategoryName";
            this.TaxCategoryName.Name = "TaxCategoryName";
            // 
            // VPrefix
            // 
            this.VPrefix.HeaderText = "VPrefix";
            this.VPrefix.Name = "VPrefix";
            // 
            // TaxCategoryID
            // 
            this.TaxCategoryID.HeaderText = "TaxCategoryID";
            this.TaxCategoryID.Name = "TaxCategoryID";
            this.TaxCategoryID.Visible = false;
            // 
            // ProductCategoryID
            // 
            this.ProductCategoryID.HeaderText = "ProductCategoryID";
            this.ProductCategoryID.Name = "ProductCategoryID";
            this.ProductCategoryID.Visible = false;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            // 
            // TotalAmt
            // 
            this.TotalAmt.HeaderText = "TotalAmt";
            this.TotalAmt.Name = "TotalAmt";
            // 
            // CGST
            // 
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            this.CGST.Visible = false;
            // 
            // SGST
            // 
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            this.SGST.Visible = false;
            // 
            // IGST
            // 
            this.IGST.HeaderText = "IGST";
            this.IGST.Name = "IGST";
            this.IGST.Visible = false;
            // 
            // CessAmt
            // 
            this.CessAmt.HeaderText = "CessAmt";
            this.CessAmt.Name = "CessAmt";
            this.CessAmt.Visible = false;
            // 
            // AdditionalCess
            // 
            this.AdditionalCess.HeaderText = "AdditionalCess";
            this.AdditionalCess.Name = "AdditionalCess";
            this.AdditionalCess.Visible = false;
            // 
            // InvTransactionDetailID
            // 
            this.InvTransactionDetailID.HeaderText = "InvTransactionDetailID";
            this.InvTransactionDetailID.Name = "InvTransactionDetailID";
            // 
            // frmSalesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(851, 619);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnldgvMaster);
            this.Controls.Add(this.Pnlmain);
            this.Controls.Add(this.labelControl1);
            this.FormCode = "226AALPMUAF";
            this.KeyPreview = true;
            this.Name = "frmSalesEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSalesEdit_Load);
            this.pnldgvMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.Pnlmain.ResumeLayout(false);
            this.Pnlmain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
