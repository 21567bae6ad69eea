/*
 * Builds an inventory register for one voucher type as a grid, filled by a stored procedure from
 * the public filter fields that the caller sets before the form loads. Load builds the title and
 * calls generateReport. generateReport picks the global or per-database procedure and may keep
 * only one price category's rows or rows costing at least their sale rate. It then binds the grid,
 * or, in global bulk mode above the row limit, writes a CSV and closes the form.
 * formatRegisterReport appends an empty row that calculateSummary fills with column totals and the
 * Shown handler bolds. Double-click or Enter opens the row's voucher, and Options reopens the
 * filter dialog prefilled from the same fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using JalroNia.General.Classes;
using System.Globalization;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// The filter fields are plain public fields that are read when the report runs. Assign them
    /// before the form is shown, because Load uses them once for the title and the first query;
    /// Refresh later reruns the query with whatever values they hold then.
    /// </summary>
    public class frmInventoryRegisterReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Sent to the procedures as p_FromDate and p_ToDate, and printed in the title in day,
        /// short month, four-digit year form.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// The name strings are used only to append text to the title in Load, each only when its
        /// matching ID is above zero. VoucherType also picks the title and goes to the query, and
        /// VoucherForm decides whether the VCH_FORM column is shown.
        /// </summary>
        public string VoucherType, GroupName, Supplier, ProductName, SalesMan, SalesRoute, BrandName, Warehouse, VoucherForm, GroupCategory, Section;
        public string ProductCode, ProductCategory;
        /// <summary>
        /// An ID of -1 means no filter. Every test in this form is "&gt; 0", so 0 also counts as
        /// unset; SalesRouteID is not assigned in the constructor and starts at 0.
        /// </summary>
        public long ProductGroupID, SupplierID, BrandID, ProductID, SalesRouteID, SalesmanID, WarehouseID, GroupCategoryID, SectionID, PartyLedgerID, CostCenterID, ProductCategoryID;
        /// <summary>
        /// Used only by the global price-category filter, and only when IsPriceCategoryWise is also
        /// true.
        /// </summary>
        public long PriceCategoryID;
        /// <summary>
        /// BelowCost cuts the rows to those whose COSTPRICE is at least SALES_RATE, and makes the
        /// options dialog open in its "Low Cost" mode.
        /// </summary>
        public bool BelowCost,IsPriceCategoryWise;
        /// <summary>
        /// -1 by default; only a positive value checks the VAT box when the options dialog opens.
        /// </summary>
        public double VATPerc;
        /// <summary>
        /// In global mode, this sends results over the configured row limit to a CSV file instead
        /// of the grid.
        /// </summary>
        public bool ExportBulkDataToExcel;
        /// <summary>
        /// Holds the price-category subset across refreshes; it is cleared before each use so an
        /// earlier table never sits at index 0.
        /// </summary>
        System.Data.DataSet ds2 = new System.Data.DataSet();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Resets every text filter to empty and most IDs and VATPerc to -1, so that nothing is
        /// filtered until the caller assigns values.
        /// </summary>
        public frmInventoryRegisterReport()
        {
            InitializeComponent();
            VoucherType = "";
            GroupName = "";
            Supplier = "";
            ProductName = "";
            SalesMan = "";
            SalesRoute = "";
            BrandName = "";
            Warehouse = "";
            VoucherForm = "";
            GroupCategory = "";
            Section = "";
            ProductCode = "";
            ProductCategory = "";
            GroupCategoryID = -1;
            SectionID = -1;
            PartyLedgerID = -1;
            CostCenterID = -1;
            ProductCategoryID = -1;
            PriceCategoryID = -1;
            IsPriceCategoryWise = false;
            ExportBulkDataToExcel = false;
            VoucherType = "";
            WarehouseID = SalesmanID = SupplierID = ProductID = BrandID = ProductGroupID = -1;
           
            VATPerc = -1;
            // Runs after InitializeComponent because that is where Name is set.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            // The handlers are wired here in code. Enter and double-click on the grid both lead to
            // InvokeTransaction.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);

            ReportCode = VoucherType + "_reg";
            FormCode = VoucherType + "_reg";
            dgvReport.ControlCode = VoucherType + "_rep";
            dgvReport.GridViewCode = VoucherType + "_rep";
        }

        /// <summary>
        /// Only Enter reacts, and it opens the current row's voucher just as a double-click does.
        /// </summary>
        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) InvokeTransaction();
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        /// <summary>
        /// Reads three cells of the current row to identify a voucher and opens it with
        /// TransactionInvoker. Any failure, such as a row whose cells don't split as expected, ends
        /// in the catch and nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber, VoucherType, VoucherForm;
                string strVou = "";

                // The carry cell holds the voucher type, then a space, then the voucher form. For
                // example, "SI Form A" gives type "SI" and form "Form A", because everything after
                // the first space is kept whole.
                strVou = dgvReport.CurrentRow.Cells["carry"].FormattedValue.ToString();
                string[] arrVou = strVou.Split(' ');
                VoucherType = arrVou[0];
                VoucherForm = strVou.Substring(strVou.IndexOf(' ') + 1);

                // VNO must hold a prefix and a number separated by a space; "INV 125" gives prefix
                // "INV" and number "125". A value without a space has no second element, and
                // indexing it throws.
                strVou = dgvReport.CurrentRow.Cells["VNO"].FormattedValue.ToString();
                string[] arrVou1 = strVou.Split(' ');
                VoucherPrefix = arrVou1[0];
                VoucherNumber = arrVou1[1];

                // On the appended totals row this cell is empty, and Convert.ToInt64("") throws a
                // FormatException, so activating the totals row opens nothing.
                long FinancialYearID = Convert.ToInt64(dgvReport.CurrentRow.Cells["FinYear"].FormattedValue.ToString());

                // Only a positive voucher number goes on to open the transaction form.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {


                    TransactionInvoker TI = new TransactionInvoker();
                    TI.VoucherForm = VoucherForm;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = VoucherType;
                    TI.FinancialYearID = FinancialYearID;
                    TI.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    TI.ShowTransactionForm();
                }
            }
            catch (Exception exSA)
            {
            }
        }

        /// <summary>
        /// Opens the filter dialog with its controls preset from this form's current fields. A
        /// filter counts as set only when its ID is above zero, which matches the -1 defaults from
        /// the constructor.
        /// </summary>
        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            // VoucherType and the dates are always copied. Every other option is only checked and
            // filled when its field holds a set value.
            frmInventoryRegisterReportDialog DLog = new frmInventoryRegisterReportDialog();
            DLog.VoucherType = VoucherType;
            DLog.dtpFromDate.Value = FromDate;
            DLog.dtpToDate.Value = ToDate;
            if (VATPerc > 0)
            {
                DLog.chkVATPerc.Checked = true;
                DLog.VATPerc = VATPerc;
            }
            if (ProductGroupID > 0)
            {
                DLog.chkProductGroup.Checked = true;
                DLog.cbProductGroup.SelectedValue = ProductGroupID;
            }
            if (BrandID > 0)
            {
                DLog.chkBrand.Checked = true;
                DLog.cbBrand.SelectedValue = BrandID;
            }

            if (ProductID > 0)
            {
                DLog.chkProduct.Checked = true;
                DLog.cbProduct.SelectedValue = ProductID;
            }

            if (SalesRouteID > 0)
            {
                DLog.chkSalesRoute.Checked = true;
                DLog.cbSalesRoute.SelectedValue = SalesRouteID;
            }

            if (SupplierID > 0)
            {
                DLog.chkSupplier.Checked = true;
                DLog.cbSupplier.SelectedValue = SupplierID;
            }

            if (SalesmanID > 0)
            {
                DLog.chkSalesman.Checked = true;
                DLog.cbSalesman.SelectedValue = SalesmanID;
            }

            if (WarehouseID > 0)
            {
                DLog.chkWarehouse.Checked = true;
                DLog.cbWarehouse.SelectedValue = WarehouseID;
            }
            if (ProductCategoryID > 0)
            {
                DLog.chkCategory.Checked = true;
                DLog.cbCategory.SelectedValue = ProductCategoryID;
            }

            if (BelowCost)
            {
                DLog.cbReportofMode.Text = "Low Cost";
            }

            // An empty ProductCode means no code filter, so the code box is left unchecked.
            if (ProductCode != "")
            {
                DLog.chkProductCode.Checked = true;
                DLog.txtProductCode.Text = ProductCode;
            }

            // The form-type option is checked whenever VoucherForm differs from VCH_FORM3,
            // including when it is still the empty string set in the constructor.
            if (VoucherForm != ZenbeVia.General.VCH_FORM3)
            {
                DLog.ckbVoucherForm.Checked = true;
                DLog.cbFormType.Text = VoucherForm;
            }

            if (PartyLedgerID > 0)
            {
                DLog.chkParty.Checked = true;
                DLog.cbParty.SelectedValue = PartyLedgerID;
            }

            if (CostCenterID > 0)
            {
                DLog.chkCostCenter.Checked = true;
                DLog.cbCostCenter.SelectedValue = CostCenterID;
            }

            if (PriceCategoryID > 0)
            {
                DLog.chkPriceCategory.Checked = true;
                DLog.cbPriceCategory.SelectedValue = PriceCategoryID;
            }

            DLog.ShowDialog();
        }

        /// <summary>
        /// Reruns the whole query with the current field values.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Writes the first table to CSV on a worker thread while a progress form is shown. When
        /// the export finishes, it closes that progress form and then this report form.
        /// </summary>
        private void SendToExcel(DataSet ds)
        {
            


            try
            {
                ZenbeVia.frmSyncProgress frmSyncPrgrss = new ZenbeVia.frmSyncProgress("Report  Exporting", "Report  Exporting", "2. Please wait...");
                // Shows the new progress form only if no form with that name is already open, so
                // two progress windows never appear.
                if (Application.OpenForms["frmSyncProgress"] == null)
                {
                    frmSyncPrgrss.Show();
                }

                // Task.Run keeps the export off the UI thread so the progress form stays
                // responsive.
                Task asyncCsvExport = Task.Run(() =>
                {
                    ZenbeVia.Extensions.DatePickerExtension.ExportToCSV(ds.Tables[0], lblReportTitle.Text, true, null);
                });
                // A TaskAwaiter continuation captures the UI synchronization context, so the Close
                // calls below run on the UI thread. The report form closes because the data went
                // to the file rather than the grid.
                asyncCsvExport.GetAwaiter().OnCompleted( () =>
                {
                    if (Application.OpenForms["frmSyncProgress"] != null)
                    {
                         frmSyncPrgrss.Close();
                    }
                    Close();
                });

            }
            catch (Exception exS)
            {

            }
        }
        /// <summary>
        /// Fetches the data and sends it down one of three paths. Outside global mode, it applies
        /// the below-cost filter and binds the grid. In global mode, it may first cut the rows to
        /// one price category, and then goes to the row-limit export check when bulk export is on,
        /// or to the grid otherwise.
        /// </summary>
        private void generateReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = getRegisterReportGlobal();
            }
            else
            {
                ds = getRegisterReport();
            }

            // The procedure must return at least one table, or Tables[0] throws. When the first
            // table has no rows, nothing is rebound, and the grid keeps whatever it showed before.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (ExportBulkDataToExcel)
                    {
                        // Both checks are needed: the flag alone, without a positive
                        // PriceCategoryID, falls through to the unfiltered data.
                        if (IsPriceCategoryWise && PriceCategoryID > 0)
                        {
                            try
                            {
                                // Clearing first means only this run's subset is in ds2, so
                                // Tables[0] downstream is always the new one.
                                ds2.Tables.Clear();
                                DataTable table = ds.Tables[0];
                                // Keeps the rows whose PRICE_CATEGORY_NUMBER equals the chosen ID.
                                // For example, PriceCategoryID 3 keeps only the rows numbered 3.
                                // Field<int> throws if the column is missing, not an int, or null,
                                // and the catch below reports that.
                                var dtRows = from row in table.AsEnumerable()
                                             where row.Field<int>("PRICE_CATEGORY_NUMBER") == Convert.ToInt32(PriceCategoryID)
                                             select row;
                                // CopyToDataTable throws on an empty sequence, so the no-match
                                // case passes the empty ds2 instead. GetExcelExpot then does
                                // nothing, because ds2 has no table.
                                if (!dtRows.Any())
                                {
                                    GetExcelExpot(ds2);
                                }
                                else
                                {
                                    DataTable dt1 = dtRows.CopyToDataTable();
                                    ds2.Tables.Add(dt1);
                                    GetExcelExpot(ds2);
                                }
                            }
                            catch (Exception exPriceCategoryWise)
                            {
                                // A failed filter is reported and nothing is shown, rather than
                                // falling back to the unfiltered rows.
                                MessageBox.Show("Price category filter failed.\r\n" + exPriceCategoryWise.Message, "PriceCategory", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            GetExcelExpot(ds);
                        }
                    }
                    else
                    {
                        if (IsPriceCategoryWise && PriceCategoryID > 0)
                        {
                            try
                            {
                                ds2.Tables.Clear();
                                DataTable table = ds.Tables[0];
                                var dtRows = from row in table.AsEnumerable()
                                             where row.Field<int>("PRICE_CATEGORY_NUMBER") == Convert.ToInt32(PriceCategoryID)
                                             select row;
                                // With no matching rows, ds2 has no tables, so GetnormalGrid takes
                                // its "No Data Found" branch.
                                if (!dtRows.Any())
                                {
                                    GetnormalGrid(ds2);
                                }
                                else
                                {
                                    DataTable dt1 = dtRows.CopyToDataTable();
                                    ds2.Tables.Add(dt1);
                                    GetnormalGrid(ds2);
                                }
                            }
                            catch (Exception exPriceCategoryWise)
                            {
                                MessageBox.Show("Price category filter failed.\r\n" + exPriceCategoryWise.Message, "PriceCategory", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            GetnormalGrid(ds);
                        }
                    }
                   
                   
                }
                else
                {
                    // Outside global mode there is no price-category or export step; the data
                    // always goes to the grid.
                    DataView dv = ds.Tables[0].DefaultView;
                    if (BelowCost)
                    {
                        // For example, with COSTPRICE 12 and SALES_RATE 10 the row is kept, and
                        // with COSTPRICE 8 and SALES_RATE 10 it is dropped.
                        dv.RowFilter = "COSTPRICE >= SALES_RATE ";
                    }

                    DataTable dt = new DataTable();
                    // ToTable copies only the rows that pass the view's filter into a new table,
                    // which is the table the grid binds to.
                    dt = dv.ToTable();
                    formatRegisterReport(dt);
                    calculateSummary();
                }

            }

        }
        
        /// <summary>
        /// Global-mode query with 19 name/value pairs. It matches the other procedure's 18 pairs
        /// and adds p_ProductCategoryID. Unset IDs are sent as -1 (SalesRouteID as 0), and empty
        /// strings are sent as they are.
        /// </summary>
        private DataSet getRegisterReportGlobal()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
           object[,] QueryParams = {
                                        {"p_BranchID",ZenbeVia.General.BRANCHID},
                                        {"p_FromDate",FromDate},
                                        {"p_ToDate",ToDate},
                                        {"p_VoucherType",VoucherType},
                                        {"p_ProductGroupID",ProductGroupID},
                                        {"p_BrandID",BrandID},
                                        {"p_ProductID",ProductID},
                                        {"p_VATPerc",VATPerc},
                                        {"p_SalesRouteID",SalesRouteID},
                                        {"p_SalesmanID",SalesmanID},
                                        {"p_WarehouseID",WarehouseID},
                                        {"p_VoucherForm",VoucherForm},
                                        {"p_GroupCategoryID",GroupCategoryID},
                                        {"p_SectionID",SectionID},
                                        {"p_ProductCode",ProductCode},
                                        {"p_Party_Ledger_ID",PartyLedgerID},
                                        {"p_Cost_Center_ID",CostCenterID},
                                        {"p_SupplierID",SupplierID},
                                        {"p_ProductCategoryID",ProductCategoryID}
                                    };
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_rptsalessummaryintegratedregistertempnew", QueryParams);
            return ds;
        }
        /// <summary>
        /// Applies the below-cost filter and binds and totals the grid. An empty or missing table
        /// shows "No Data Found" instead.
        /// </summary>
        private void GetnormalGrid(DataSet ds)
        {
            try
            {
                // If ds is null, the null-conditional gives null, and null > 0 is false, so a null
                // set reaches the message rather than throwing.
                if (ds?.Tables.Count > 0 && ds?.Tables[0]?.Rows?.Count > 0)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    if (BelowCost)
                    {
                        dv.RowFilter = "COSTPRICE >= SALES_RATE ";
                    }

                    DataTable dt = new DataTable();
                    dt = dv.ToTable();
                    formatRegisterReport(dt);
                    calculateSummary();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("No Data Found", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception exN)
            {
            }

        }
        /// <summary>
        /// Decides between the grid and the CSV file by the number of rows. An empty or missing
        /// table does nothing at all, with no message.
        /// </summary>
        void GetExcelExpot(DataSet ds)
        {
            try
            {
                // With a limit of 5000, a table of 5001 rows goes to CSV and one of 5000 rows
                // stays in the grid, since only a strictly larger count exports.
                long maxRows = Convert.ToInt64(ZenbeVia.Settings.MainSettings.ReportRowLimit);
                if (ds?.Tables.Count > 0 && ds?.Tables[0]?.Rows?.Count > 0 )
                {
                    if (ds.Tables[0].Rows.Count > maxRows)
                    {
                        SendToExcel(ds);
                    }
                    else
                    {
                        GetnormalGrid(ds);
                    }
                }
            }
            catch (Exception exE)
            {
                ZenbeVia.General.ShowMessageBox(exE.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }
        /// <summary>
        /// Non-global query. It passes the same filters as the global one except the product
        /// category, and picks one of three procedure names by the database ID.
        /// </summary>
        private System.Data.DataSet getRegisterReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] QueryParams = {
                                        {"p_BranchID",ZenbeVia.General.BRANCHID},
                                        {"p_FromDate",FromDate},
                                        {"p_ToDate",ToDate},
                                        {"p_VoucherType",VoucherType},
                                        {"p_ProductGroupID",ProductGroupID},
                                        {"p_BrandID",BrandID},
                                        {"p_ProductID",ProductID},
                                        {"p_VATPerc",VATPerc},
                                        {"p_SalesRouteID",SalesRouteID},
                                        {"p_SalesmanID",SalesmanID},
                                        {"p_WarehouseID",WarehouseID},
                                        {"p_VoucherForm",VoucherForm},
                                        {"p_GroupCategoryID",GroupCategoryID},
                                        {"p_SectionID",SectionID},
                                        {"p_ProductCode",ProductCode},
                                        {"p_Party_Ledger_ID",PartyLedgerID},
                                        {"p_Cost_Center_ID",CostCenterID},
                                        {"p_SupplierID",SupplierID}
                                    };
            // DBID_VALUE "2" and "8" each have their own procedure, and any other value uses the
            // default one.
            if (ZenbeVia.General.DBID_VALUE == "2")
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("Sp_RptSalesIntegratedRegisterTemp1", QueryParams);
            }
            else if (ZenbeVia.General.DBID_VALUE == "8")
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("Sp_RptSalesIntegratedRegisterTemp2", QueryParams);
            }
            else
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("Sp_RptSalesIntegratedRegisterTemp", QueryParams);
            }


            return ds;
        }

        /// <summary>
        /// Binds the table, hides the helper columns and sets the widths, then appends an empty row
        /// to the table to carry the totals. It does nothing when the table has no rows.
        /// </summary>
        private void formatRegisterReport(DataTable dt)
        {

            if (dt.Rows.Count > 0)
            {
                dgvReport.DataSource = dt;
                // Indexing by a name that the result lacks throws. Outside the try blocks below,
                // such an error goes up to the caller.
                dgvReport.Columns["DBID"].Visible = false;
                dgvReport.Columns["FinancialYearID"].Visible = false;
                dgvReport.Columns["ODATE"].Width = 80;
                dgvReport.Columns["VNO"].Width = 150;
                dgvReport.Columns["PARTY"].Width = 100;
                dgvReport.Columns["DESCRIPTION"].Width = 100;
                dgvReport.Columns["PRODUCT MINOR"].Width = 50;
                dgvReport.Columns["LOCATION"].Width = 80;
                dgvReport.Columns["USER"].Width = 50;
                dgvReport.Columns["FG"].Width = 70;
                dgvReport.Columns["WAREHOUSE"].Width = 100;
                dgvReport.Columns["QUANTITY"].Width = 80;
                dgvReport.Columns["FREE"].Width = 60;
                dgvReport.Columns["SALES_RATE"].Width = 80;
                dgvReport.Columns["VALUE"].Width = 80;
                dgvReport.Columns["NAVCOST"].Width = 80;
                dgvReport.Columns["BASIC"].Width = 80;
                dgvReport.Columns["PRODUCT INFORMATION"].Width = 100;
                dgvReport.Columns["ALT_QTY_INFO"].Width = 100;
                dgvReport.Columns["SUPPLIER"].Width = 80;
                dgvReport.Columns["NARRATION"].Width = 100;
                dgvReport.Columns["SALESMAN"].Width = 80;
                dgvReport.Columns["WEIGHT"].Width = 80;
                dgvReport.Columns["REMARKS"].Width = 100;
                dgvReport.Columns["Amount"].Width = 100;
                dgvReport.Columns["RESULT"].Visible = false;
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // OFLTY is hidden only in global mode, so this lookup runs only there.
                    dgvReport.Columns["OFLTY"].Visible = false;
                }
                // SRBARCODE and EDATE may not be in every result, so each is hidden inside its own
                // try and a missing one is ignored.
                try
                {
                    dgvReport.Columns["SRBARCODE"].Visible = false;
                }
                catch (Exception ex1)
                {
                }
                try
                {
                    dgvReport.Columns["EDATE"].Visible = false;
                }
                catch (Exception exG)
                {
                }
                dgvReport.Columns["SALESMAN_MINOR"].Width = 90;
                dgvReport.Columns["CARRY"].Width = 80;
                // The voucher form column is shown only when VoucherForm equals VCH_FORM3, and
                // hidden for any specific form filter.
                if (VoucherForm == ZenbeVia.General.VCH_FORM3)
                {
                    dgvReport.Columns["VCH_FORM"].Visible = true;
                }
                else
                {
                    dgvReport.Columns["VCH_FORM"].Visible = false;
                }
                // The row is added to the bound table after binding, so it appears as the grid's
                // last row. calculateSummary relies on this when it writes totals into the last
                // index.
                System.Data.DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
            }

          
        }

        /// <summary>
        /// Sets the window and report title from the voucher type, adds the date range and the
        /// active filter names, and then runs the first query. A voucher type not in the switch
        /// keeps the title from InitializeComponent.
        /// </summary>
        private void frmInventoryRegisterReport_Load(object sender, EventArgs e)
        {
            switch (VoucherType)
            {
                case ZenbeVia.General.VT_SALES:
                    Text = lblReportTitle.Text = "Integrated Sales Register";
                    break;
                case ZenbeVia.General.VT_SALES_RETURN:
                    Text = lblReportTitle.Text = "Integrated Sales Return Register";
                    break;
                case ZenbeVia.General.VT_PURCHASE:
                    Text = lblReportTitle.Text = "Integrated Purchase Register";
                    break;
                case ZenbeVia.General.VT_PURCHASE_RETURN:
                    Text = lblReportTitle.Text = "Integrated Purchase Return Register";
                    break;
                case ZenbeVia.General.VT_JOURNAL:
                    Text = lblReportTitle.Text = "Inventory Journal Register";
                    break;
                case ZenbeVia.General.VT_PRODUCTION:
                    Text = lblReportTitle.Text = "Production Register";
                    break;
                case ZenbeVia.General.VT_POS:
                    Text = lblReportTitle.Text = "POS Register";
                    break;
                case ZenbeVia.General.VT_DAMAGED:
                    Text = lblReportTitle.Text = "Damage Register";
                    break;
                case ZenbeVia.General.VT_STOCK_TRANSFER:
                    Text = lblReportTitle.Text = "Stock Transfer Register";
                    break;
                case ZenbeVia.General.VT_QUOTATION:
                    Text = lblReportTitle.Text = "Quotation Register";
                    break;
                case ZenbeVia.General.VT_VANSALES:
                    Text = lblReportTitle.Text = "Vanloading Register";
                    break;
                case ZenbeVia.General.VT_ROADSALES:
                    Text = lblReportTitle.Text = "Roadsales Register";
                    break;
                case ZenbeVia.General.VT_SALESORDER:
                    Text = lblReportTitle.Text = "SalesOrder Register";
                    break;
                case ZenbeVia.General.VT_PURCHASEORDER:
                    Text = lblReportTitle.Text = "Purchaseorder Register";
                    break;
                case ZenbeVia.General.VT_P_INDENT:
                    Text = lblReportTitle.Text = "PIndent Register";
                    break;
                case ZenbeVia.General.VT_SCHEME:
                    Text = lblReportTitle.Text = "Scheme Register";
                    break;
                case ZenbeVia.General.VT_WAREHOUSE_RETURN:
                    Text = lblReportTitle.Text = "Warehouse Return Register";
                    break;
                case ZenbeVia.General.VT_WAREHOUSE_ISSUE:
                    Text = lblReportTitle.Text = "Warehouse Issue Register";
                    break;
                case ZenbeVia.General.VT_ESTIMATION:
                    Text = lblReportTitle.Text = "Estimation Register";
                    break;
                case ZenbeVia.General.VT_GRN:
                    Text = lblReportTitle.Text = "GRN Register";
                    break;
                case ZenbeVia.General.VT_DISPATCH:
                    Text = lblReportTitle.Text = "Dispatch Register";
                    break;
                case ZenbeVia.General.VT_APPOINTMENT:
                    Text = lblReportTitle.Text = "Appointment Register";
                    break;
                case ZenbeVia.General.VT_STOCK_ADVISE:
                    Text = lblReportTitle.Text = "Stock Advise Register";
                    break;
                case ZenbeVia.General.VT_DEBITNOTE_VOUCHER:
                    Text = lblReportTitle.Text = "Debit Note Register";
                    break;
                case ZenbeVia.General.VT_CREDITNOTE_VOUCHER:
                    Text = lblReportTitle.Text = "Credit Note Register";
                    break;
            }

            // The title gets a second line with the range, as in "\n Report of" followed by the
            // two dates formatted dd-MMM-yyyy.
            lblReportTitle.Text += "\n Report of " + FromDate.ToString("dd-MMM-yyyy") + " - " + ToDate.ToString("dd-MMM-yyyy");

            // Each name is added only when its ID is above zero. The name fields themselves are
            // not checked, so an ID set without its name adds an empty label.
            if (ProductID > 0) lblReportTitle.Text += "  Product - " + ProductName;
            if (ProductGroupID > 0) lblReportTitle.Text += " Group - " + GroupName;
            if (BrandID > 0) lblReportTitle.Text += " Brand - " + BrandName;
            if (SalesRouteID > 0) lblReportTitle.Text += " Sales Route - " + SalesRoute;
            if (SalesmanID > 0) lblReportTitle.Text += " Salesman - " + SalesMan;
            if (WarehouseID > 0) lblReportTitle.Text += " Warehouse - " + Warehouse;
            if (SupplierID > 0) lblReportTitle.Text += " Supplier - " + Supplier;
            // Runs after the title is set, because SendToExcel uses the title text as the export
            // name.
            generateReport();
        }

        /// <summary>
        /// Shown fires after Load has filled the grid, so the last row here is the totals row added
        /// by formatRegisterReport.
        /// </summary>
        private void frmInventoryRegisterReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Writes the totals into the grid's last row and formats and right-aligns the numeric
        /// columns. Each total is read from the grid before its own cell in the totals row is
        /// filled.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                try
                {
                    int lastRow = 0;
                    lastRow = dgvReport.Rows.Count - 1;
                    // Marks the totals row in the voucher number column; this also makes the row
                    // unusable for InvokeTransaction.
                    dgvReport.Rows[lastRow].Cells["VNO"].Value = "Total : ";
                    // The en-US culture fixes the decimal and group separators used by the numeric
                    // format strings below.
                    dgvReport.DefaultCellStyle.FormatProvider = CultureInfo.GetCultureInfo("en-US");
                    dgvReport.Columns["QUANTITY"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["WEIGHT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["VALUE"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    // NAVCOST gets four-decimal formatting and a total only outside global mode.
                    if (!ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvReport.Columns["NAVCOST"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format4;
                    }
                    dgvReport.Columns["FREE"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["BASIC"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Rows[lastRow].Cells["QUANTITY"].Value = dgvReport.CalculateColumnSum("QUANTITY").ToString();
                    dgvReport.Rows[lastRow].Cells["WEIGHT"].Value = dgvReport.CalculateColumnSum("WEIGHT").ToString();
                    dgvReport.Rows[lastRow].Cells["VALUE"].Value = dgvReport.CalculateColumnSum("VALUE").ToString();
                    dgvReport.Rows[lastRow].Cells["FREE"].Value = dgvReport.CalculateColumnSum("FREE").ToString();
                    dgvReport.Rows[lastRow].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString();
                    dgvReport.Rows[lastRow].Cells["Extra"].Value = dgvReport.CalculateColumnSum("Extra").ToString();
                    // The outer try wraps all the required columns, so one missing name, such as
                    // Extra or GODOWN, stops all the later totals and alignments without any
                    // message.
                    if (!ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvReport.Rows[lastRow].Cells["NAVCOST"].Value = dgvReport.CalculateColumnSum("NAVCOST").ToString();
                    }
                    dgvReport.Rows[lastRow].Cells["GODOWN"].Value = dgvReport.CalculateColumnSum("GODOWN").ToString();
                    dgvReport.Columns["QUANTITY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["WEIGHT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["FREE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Extra"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["BASIC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["SALES_RATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["NAVCOST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["GODOWN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



                    if (ZenbeVia.General.DBID_VALUE == "1")
                    {
                        dgvReport.Rows[lastRow].Cells["VALUE"].Value = dgvReport.CalculateColumnSum("VALUE").ToString();
                    }


                    // CANCEL, TAX and NET share one try, so a missing CANCEL also skips TAX and
                    // NET. alt_qty and GROSS_VALUE each have their own try and don't depend on the
                    // others.
                    try
                    {
                        dgvReport.Columns["CANCEL"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvReport.Rows[lastRow].Cells["CANCEL"].Value = dgvReport.CalculateColumnSum("CANCEL").ToString();
                        dgvReport.Columns["CANCEL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvReport.Columns["TAX"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvReport.Rows[lastRow].Cells["TAX"].Value = dgvReport.CalculateColumnSum("TAX").ToString();
                        dgvReport.Columns["TAX"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                        dgvReport.Columns["NET"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvReport.Rows[lastRow].Cells["NET"].Value = dgvReport.CalculateColumnSum("NET").ToString();
                        dgvReport.Columns["NET"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception exRep)
                    {
                    }


                    try
                    {
                        dgvReport.Rows[lastRow].Cells["alt_qty"].Value = dgvReport.CalculateColumnSum("alt_qty").ToString();
                        dgvReport.Columns["alt_qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    catch (Exception exRep)
                    {
                    }

                    try
                    {
                        dgvReport.Rows[lastRow].Cells["GROSS_VALUE"].Value = dgvReport.CalculateColumnSum("GROSS_VALUE").ToString();
                        dgvReport.Columns["GROSS_VALUE"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvReport.Columns["GROSS_VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    }
                    catch (Exception exRep)
                    {
                    }
                }
                catch (Exception exCalSummary)
                {
                }
            }
        }

        /// <summary>
        /// Releases the designer components container, if one was created, before the base form
        /// disposes.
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
        /// Hooks Load and Shown. Load is where the report first runs, so the filter fields must be
        /// set before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 487);
            this.Name = "frmInventoryRegisterReport";
            this.Text = "frmInventoryRegisterReport";
            this.Load += new System.EventHandler(this.frmInventoryRegisterReport_Load);
            this.Shown += new System.EventHandler(this.frmInventoryRegisterReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
