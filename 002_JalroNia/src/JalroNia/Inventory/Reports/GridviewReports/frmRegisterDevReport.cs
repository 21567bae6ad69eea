/*
 * Shows the rows returned by the spGetStockJournalConsumptionRegister stored procedures in a
 * DevExpress grid, as a child window of the main form. Callers set the public filter fields before
 * the form loads. The Load event and the Refresh button both call ShowReport, which picks a
 * procedure from the global IS_APP_GLOBAL and DBID_VALUE settings and passes the filters as
 * parameters. It can then narrow the rows by price category and to non-positive Amount before
 * binding a copy to the grid. Options copies the filters into a modal dialog, and double-clicking
 * a cell opens the row's voucher.
 */
using DevExpress.XtraPivotGrid;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Uses gdMaster, dgvMaster, btnRefresh, btnOptions, Title, GridViewCode and RestoreLayout
    /// without declaring them, so they come from ReportFormAdvanced.
    /// </summary>
    public class frmRegisterDevReport : ZenbeVia.Windows.Forms.ReportFormAdvanced
    {
        #region "Public"
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string GroupName = "";
        public string Supplier = "";
        public string ProductName = "";
        public string SalesMan = "";
        public string SalesRoute = "";
        public string BrandName = "";
        public string Warehouse = "";
        public string VoucherForm = "";
        public string GroupCategory = "";
        public string Section = "";
        public string ProductCode = "";
        public string ProductCategory = "";
        /// <summary>
        /// These IDs default to 0 and go to the procedure as they are. The dialog treats 0 as "no
        /// filter" because SetControlValues only acts on values above 0.
        /// </summary>
        public long ProductGroupID = 0;
        public long SupplierID = 0;
        public long BrandID = 0;
        public long ProductID = 0;
        public long SalesRouteID = 0;
        public long SalesmanID = 0;
        public long WarehouseID = 0;
        /// <summary>
        /// These default to -1 rather than 0. SetControlValues also leaves -1 unchecked, so the
        /// dialog shows either default the same way.
        /// </summary>
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        public long PartyLedgerID = -1;
        public long CostCenterID = -1;
        public long ProductCategoryID = -1;
        public long PriceCategoryID = -1;
        /// <summary>
        /// When true, ShowReport keeps only rows with Amount &lt;= 0, and the dialog shows "Below
        /// Cost" instead of "Above Cost".
        /// </summary>
        public bool BelowCost = false;
        /// <summary>
        /// Filters by PriceCategoryID only when PriceCategoryID is above 0 and IS_APP_GLOBAL is
        /// set.
        /// </summary>
        public bool IsPriceCategoryWise = false;
        public  double VATPerc;
        public bool ExportBulkDataToExcel = false;
        public bool isStdFormate = false;

        #endregion

        #region "Private"
        # region variables

        /// <summary>
        /// Holds the price-category-filtered table between runs. ShowReport clears it before adding
        /// a new table, so it never holds more than one.
        /// </summary>
        DataSet ds2 = new DataSet();
        /// <summary>
        /// The view whose rows reach the grid. It starts with no table and is replaced on each
        /// successful run of ShowReport.
        /// </summary>
        private DataView dv = new DataView();

        #endregion
        #endregion

        #region "Constructors"
        public frmRegisterDevReport()
        {
            InitializeComponent();
            // Makes the report open as an MDI child of the application's main form.
            MdiParent = ZenbeVia.General.objFrmMain;
            VoucherType = "";
            GridViewCode = "64151998";


            // These handlers are wired here, while Load is wired in InitializeComponent. The
            // report therefore runs once on load and again on each Refresh.
            btnRefresh.Click += new System.EventHandler(BtnRefresh_Click);
            btnOptions.Click += new System.EventHandler(BtnOptions_Click);
            // ShownEditor fires each time a cell editor opens, so this is the only route to the
            // double-click handler.
            this.dgvMaster.ShownEditor += new EventHandler(DgvMaster_ShownEditor);

            btnOptions.Visible = true;

            //default value for gridview
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowFooter = true;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Default;

            // The grid must be editable so that cell editors open. Without editors, ShownEditor
            // never fires and double-click drill-down stops working.
            this.dgvMaster.OptionsBehavior.Editable = true;
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Fills the dialog from this form's current filter fields and shows it modally. Any
        /// exception, such as an out-of-range date, is caught here and the dialog is not shown.
        /// </summary>
        private void BtnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                frmInventoryRegisterReportDialog objfrmInventoryRegisterReportDialog = new frmInventoryRegisterReportDialog();
                objfrmInventoryRegisterReportDialog.VoucherType = VoucherType;
                objfrmInventoryRegisterReportDialog.dtpFromDate.Value = FromDate;
                objfrmInventoryRegisterReportDialog.dtpToDate.Value = ToDate;
                objfrmInventoryRegisterReportDialog.cbReportofMode.Text = BelowCost ? "Below Cost" : "Above Cost";
               
                // The overload is chosen by argument type: a double goes to the TextBox version
                // and a long goes to the ComboBox version.
                SetControlValues(objfrmInventoryRegisterReportDialog.chkVATPerc, objfrmInventoryRegisterReportDialog.txtVATPerc, VATPerc);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkProductGroup, objfrmInventoryRegisterReportDialog.cbProductGroup, ProductGroupID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkBrand, objfrmInventoryRegisterReportDialog.cbBrand, BrandID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkProduct, objfrmInventoryRegisterReportDialog.cbProduct, ProductID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkSalesRoute, objfrmInventoryRegisterReportDialog.cbSalesRoute, SalesRouteID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkSupplier, objfrmInventoryRegisterReportDialog.cbSupplier, SupplierID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkSalesman, objfrmInventoryRegisterReportDialog.cbSalesman, SalesmanID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkWarehouse, objfrmInventoryRegisterReportDialog.cbWarehouse, WarehouseID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkCategory, objfrmInventoryRegisterReportDialog.cbCategory, ProductCategoryID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkParty, objfrmInventoryRegisterReportDialog.cbParty, PartyLedgerID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkCostCenter, objfrmInventoryRegisterReportDialog.cbCostCenter, CostCenterID);
                SetControlValues(objfrmInventoryRegisterReportDialog.chkPriceCategory, objfrmInventoryRegisterReportDialog.cbPriceCategory, PriceCategoryID);

                // ProductCode and VoucherForm have no numeric ID, so a non-empty string is what
                // checks their boxes.
                if (!string.IsNullOrEmpty(ProductCode))
                {
                    objfrmInventoryRegisterReportDialog.chkProductCode.Checked = true;
                    objfrmInventoryRegisterReportDialog.txtProductCode.Text = ProductCode;
                }

                if (VoucherForm != "")
                {
                    objfrmInventoryRegisterReportDialog.ckbVoucherForm.Checked = true;
                    objfrmInventoryRegisterReportDialog.cbFormType.Text = VoucherForm;
                }

                objfrmInventoryRegisterReportDialog.chkStdFormat.Checked = isStdFormate;

                objfrmInventoryRegisterReportDialog.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the box and selects the item only for a positive ID. For example, ProductID = 57
        /// checks chkProduct and sets SelectedValue to 57, while 0 or -1 leaves both controls as
        /// the dialog built them.
        /// </summary>
        private void SetControlValues(CheckBox checkBox, ComboBox comboBox, long id)
        {
            if (id > 0)
            {
                checkBox.Checked = true;
                comboBox.SelectedValue = id;
            }
        }

        /// <summary>
        /// A positive value checks the box and writes the number as text, so VATPerc = 5 puts "5"
        /// in txtVATPerc. A value of zero or below leaves both controls unchanged.
        /// </summary>
        private void SetControlValues(CheckBox checkBox, TextBox textBox, double value)
        {
            if (value > 0)
            {
                checkBox.Checked = true;
                textBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// Errors from ShowReport are shown as plain messages, although ShowReport already reports
        /// most errors itself.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowReport();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void frmRegisterDevReport_Load(object sender, EventArgs e)
        {
            try
            {
                ShowReport();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
        #region "Methods"

        DataSet getRegisterReportGlobal()
        {
                 
            try
            {
                DataSet Ds = new DataSet();

                object[,] pObject = { { "@pCompanyID", ZenbeVia.General.BRANCHID },                                       // Company ID
                                    { "@pFromDate", FromDate }, { "@pToDate", ToDate }, { "@pVoucherType", VoucherType },   // Voucher Type
                                    { "@pProductGroupID", ProductGroupID }, {"@pBrandID" , BrandID}, {"@pProductID", ProductID},   // Brand and Product
                                    { "@pVATPerc", VATPerc }, { "@pSalesRouteID", SalesRouteID },                                  // Sales Route
                                    { "pSalesmanID",   SalesmanID  },                                                          // Salesman
                                    { "@pWarehouseID", WarehouseID },                                                              // Warehouse
                                    { "@pVoucherForm", VoucherForm },                                                               // Voucher Form
                                    { "@pGroupCategoryID", GroupCategoryID },                                                       // GroupCategory
                                    { "@pSectionID", SectionID },                                                                   // Section
                                    { "@pProductCode", ProductCode },                                                              // ProductCode
                                    { "@pPartyLedgerID", PartyLedgerID },                                                         // PartyLedgerID
                                    { "@pCostCenterID", CostCenterID },                                                            // CostCenterID
                                    { "@pSupplierID", SupplierID },                                                                 // Supplier Ledger Id
                                    { "pProductCategoryID", ProductCategoryID },};                                              // product category id

                // ExecuteQuery_SP receives the parameters as name/value pairs, one pair per row of
                // the two-column array.
                Ds = ZenbeVia.DB.ExecuteQuery_SP("spGetStockJournalConsumptionRegister", pObject);

                return Ds;
            }
            catch (Exception)
            {

                throw;
            }
        }

        DataSet getRegisterReport()
        {
            DataSet Ds = new DataSet();

            object[,] pObject = { { "@pBranchID", ZenbeVia.General.BRANCHID },                                       // Branch ID
                                    { "@pFromDate", FromDate }, { "@pToDate", ToDate }, { "@pVoucherType", VoucherType },   // Voucher Type
                                    { "@pProductGroupID", ProductGroupID }, {"@pBrandID" , BrandID}, {"@pProductID", ProductID},   // Brand and Product
                                    { "@pVATPerc", VATPerc }, { "@pSalesRouteID", SalesRouteID },                                  // Sales Route
                                    { "pSalesmanID",   SalesmanID  },                                                          // Salesman
                                    { "@pWarehouseID", WarehouseID },                                                              // Warehouse
                                    { "@pVoucherForm", VoucherForm },                                                               // Voucher Form
                                    { "@pGroupCategoryID", GroupCategoryID },                                                       // GroupCategory
                                    { "@pSectionID", SectionID },                                                                   // Section
                                    { "@pProductCode", ProductCode },                                                              // ProductCode
                                    { "@pPartyLedgerID", PartyLedgerID },                                                         // PartyLedgerID
                                    { "@pCostCenterID", CostCenterID },                                                            // CostCenterID
                                    { "@pSupplierID", SupplierID }};                                                                 // Supplier Ledger Id
            


            // Two DBID_VALUE matches each get their own variant of the procedure with the same
            // parameters. Every other database uses the base procedure.
            if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.TELVOVO_COMPANIES.BraleNex)
            {
                Ds = ZenbeVia.DB.ExecuteQuery_SP("spGetStockJournalConsumptionRegister_TELVOVO", pObject);
            }
            else if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.TELVOVO_COMPANIES.RennoRia)
            {
                Ds = ZenbeVia.DB.ExecuteQuery_SP("spGetStockJournalConsumptionRegister_OM", pObject);
            }
            else
            {
                Ds = ZenbeVia.DB.ExecuteQuery_SP("spGetStockJournalConsumptionRegister", pObject);
            }
            return Ds;
        }


        /// <summary>
        /// The order matters here. It fetches, stops on an empty result, chooses the view, applies
        /// the cost filter, binds, hides columns, and only then restores the saved layout over the
        /// columns the binding created.
        /// </summary>
        public void ShowReport()
        {
            try
            {
                System.Data.DataSet Ds = new DataSet();
               
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    Ds = getRegisterReportGlobal();
                }
                else
                {
                    Ds = getRegisterReport();
                }

                // Covers a null DataSet, a DataSet with no tables, and a first table with no rows.
                // In each case the grid keeps whatever it showed before.
                if (Ds == null || Ds.Tables.Count == 0 || Ds.Tables[0].Rows.Count == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Records not found", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                Title = string.Format(@"Rate Register From :  {0} ", ToDate);
               
                if (IsPriceCategoryWise && PriceCategoryID > 0 && ZenbeVia.General.IS_APP_GLOBAL)
                {                
                    try
                    {
                        DataTable dt = Ds.Tables[0];

                        // Field<int> requires PriceCategoryID to be typed as int in the result
                        // table. Convert.ToInt32 throws if the long ID exceeds the int range,
                        // which lands in the inner catch.
                        var filteredRows = dt.AsEnumerable().Where(row => row.Field<int>("PriceCategoryID") == Convert.ToInt32(PriceCategoryID));

                        if (!filteredRows.Any())
                        {
                            // With no matching rows, the view shows an empty table with the
                            // same columns as the result.
                            dv = dt.Clone().DefaultView;
                        }
                        else
                        {
                            // CopyToDataTable creates a new table that belongs to no DataSet, so
                            // it can be added to ds2 after the previous table is cleared.
                            var filteredDataTable = filteredRows.CopyToDataTable();
                            ds2.Tables.Clear();
                            ds2.Tables.Add(filteredDataTable);

                            dv = ds2.Tables[0].DefaultView;
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a filtering error the method carries on with whatever dv held
                        // before, which may be the previous run's view.
                        MessageBox.Show("An error occurred while filtering rows: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Binds the table's DefaultView directly, so the RowFilter below also stays on
                    // that table's default view.
                    dv = Ds.Tables[0].DefaultView;
                }
                
                if (BelowCost)
                {
                    // Keeps zero and negative amounts only. For example, rows with Amount 12.5, 0
                    // and -3 leave just 0 and -3.
                    dv.RowFilter = "Amount <= 0";
                }

                // ToTable copies only the rows that pass the filter into a new table, so the grid
                // shows a snapshot that is separate from dv.
                gdMaster.DataSource = dv.ToTable();
                // These column names must exist in the result. If one is missing, the lookup
                // yields no column, and the resulting exception is reported by the outer catch as
                // "Error => ...".
                dgvMaster.Columns["Memo"].Visible = false;
                dgvMaster.Columns["ProductBatchID"].Visible = false;
                
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // Only the global path's data carries PriceCategoryID, so the column is hidden
                    // only there.
                    dgvMaster.Columns["PriceCategoryID"].Visible = false;
                }

                base.RestoreLayout();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Error => " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
       
        /// <summary>
        /// Removes the handler before adding it, so an editor that is shown again still ends up
        /// with exactly one handler. Removing a handler that is not attached does nothing.
        /// </summary>
        private void DgvMaster_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            view.ActiveEditor.DoubleClick -= new System.EventHandler(this.ActiveEditor_DoubleClick);
            view.ActiveEditor.DoubleClick += new System.EventHandler(this.ActiveEditor_DoubleClick);
        }

        /// <summary>
        /// Maps the mouse position to a grid row, reads its voucher columns, and opens that
        /// voucher. Any failure, including a click outside a row, ends silently.
        /// </summary>
        private void ActiveEditor_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.BaseEdit edit = (DevExpress.XtraEditors.BaseEdit)sender;
                DevExpress.XtraGrid.GridControl grid = edit.Parent as DevExpress.XtraGrid.GridControl;
                DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                Point point = grid.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(point);
                DataRowView rowView = null;

                // A hit outside a row or cell, such as on a header, leaves the click with no
                // effect.
                if (info.InRow || info.InRowCell)
                {
                    rowView = (System.Data.DataRowView)dgvMaster.GetRow(info.RowHandle);
                    try
                    {
                        string VoucherType, VoucherPrefix, VoucherForm;
                        string VoucherRefNo = "";

                        VoucherRefNo = rowView["VoucherPrefix"].ToString();

                        // The first word becomes the type and the rest the form. For example, "SI
                        // Retail" gives type "SI" and form "Retail". With no space, IndexOf
                        // returns -1, so Substring(0) makes the form equal the whole string.
                        string[] words = VoucherRefNo.Split(' ');
                        VoucherType = words[0];
                        VoucherForm = VoucherRefNo.Substring(VoucherRefNo.IndexOf(' ') + 1);

                        VoucherRefNo = rowView["VoucherNo"].ToString();
                        // The value must contain a space. For example, "INV 1023" gives prefix
                        // "INV" and number "1023". Without a space, words2[1] throws and the click
                        // is ignored.
                        string[] words2 = VoucherRefNo.Split(' ');
                        VoucherPrefix = words2[0];

                        string VoucherNo = words2[1];

                        // The voucher is opened in the current financial year, not the year stored
                        // on the row.
                        long FinancialYearID = ZenbeVia.General.FINANCIALYEARID;

                        // Opens a form only when Val judges the number positive. Convert.ToInt64
                        // then needs the text to be a plain integer, or it throws and is
                        // swallowed.
                        if (ZenbeVia.General.Val(VoucherNo) > 0)
                        {
                            JalroNia.General.Classes.TransactionInvoker objTransactionInvoker = new JalroNia.General.Classes.TransactionInvoker();
                            objTransactionInvoker.VoucherForm = VoucherForm;
                            objTransactionInvoker.VoucherPrefix = VoucherPrefix;
                            objTransactionInvoker.VoucherType = VoucherType;
                            objTransactionInvoker.FinancialYearID = FinancialYearID;
                            objTransactionInvoker.VoucherNumber = Convert.ToInt64(VoucherNo);

                            objTransactionInvoker.ShowTransactionForm();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which is null here because InitializeComponent never
        /// creates it, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        private IContainer components = null;
        /// <summary>
        /// Sets the size and the "Edit" caption, and wires Load to the handler that runs the
        /// report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmRegisterDevReport";
            this.Text = "Edit";
            this.Load += new System.EventHandler(this.frmRegisterDevReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
