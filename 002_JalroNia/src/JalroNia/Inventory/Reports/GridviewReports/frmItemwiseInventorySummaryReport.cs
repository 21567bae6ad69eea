/*
 * Builds an item-wise or category-wise inventory summary grid for one voucher type on a report
 * form. On load, Initialize lays out the columns and runs one of two stored procedures, chosen by
 * the global-application flag. It then builds the title from the voucher type, the date range and
 * the chosen filters, so the public filter fields must be set before the form is shown.
 * formatGridView turns the result rows into group header, item and sub-total rows and keeps
 * running per-group totals in fields. SetGrandTotal reads those fields to add the closing TOTAL
 * and GRAND TOTAL rows, and Refresh rebuilds everything from a fresh query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmItemwiseInventorySummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Date range sent to both stored procedures and printed in the title. Initialize reads it
        /// during Load, so it must be assigned before the form is shown.
        /// </summary>
        public DateTime dtFrom, dtTo;
        /// <summary>
        /// Tot* hold the running totals of the current group. They are folded into the Gp* totals
        /// when the next group starts or, for the last group, in SetGrandTotal. TotFree accumulates
        /// CASHSALESQTY values. formatGridView resets all six before each rebuild, so a refresh
        /// does not add to earlier totals.
        /// </summary>
        private double TotQty = 0, TotFree = 0, TotNetAmount = 0, GpTotQty = 0, GpTotNtAmt = 0, GpTotFree=0;
        /// <summary>
        /// Display names for the chosen filters. Non-empty ones are appended to the report title,
        /// and ProductCode and Location are also sent as query parameters.
        /// </summary>
        public string VoucherType = "", GroupName = "", ProductName = "", SalesMan = "", SalesRoute = "", BrandName = "", Warehouse = "", PartyName = "", SupplierName = "", GroupCategory = "", Location = "", Section = "", ProductCode = "", ToBranch = "",ToWarehouse="",ProductCategory="";

        /// <summary>
        /// Filter IDs passed as stored-procedure parameters; only the global query sends
        /// ProductCategoryID. For the title, ToBranchID and ToWarehouseID treat -1 as no selection,
        /// so the default 0 still appends the branch or warehouse text.
        /// </summary>
        public long ProductGroupID = 0, BrandID = 0, ProductID = 0, SalesRouteID = 0, SalesmanID = 0, WarehouseID = 0, PartyID = 0, SupplierID = 0, GroupCategoryID = 0, SectionID = 0, ToBranchID = 0, ToWarehouseID = 0, ProductCategoryID;
        /// <summary>
        /// Switches the first column header, the grouping column and the item-name source column to
        /// category names. In global mode it also selects the category-level stored procedure.
        /// </summary>
        public bool IsCategorywise = false;

        private IContainer components = null;
       
        public frmItemwiseInventorySummaryReport(string VoucherType)
        {
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            // Stored before InitializeComponent, because the title, the grid code, the options
            // dialog and the query parameter all read it later.
            this.VoucherType = VoucherType;
            InitializeComponent();
        }
         
        /// <summary>
        /// Writes a Grand Total into the last existing grid row rather than adding a new one. Its
        /// six values come from the grid's CalculateColumnSum for each named column. It then bolds
        /// the row and appends the date range to the current title text.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int rowIndex = 0;
                rowIndex = dgvReport.Rows.Count-1;
                dgvReport.Rows[rowIndex].Cells["dgvclmItemname"].Value = "Grand Total";
                dgvReport.Rows[rowIndex].Cells["dgvclmOrderQty"].Value = dgvReport.CalculateColumnSum("dgvclmOrderQty");
                dgvReport.Rows[rowIndex].Cells["dgvclmOrderFreeQty"].Value = dgvReport.CalculateColumnSum("dgvclmOrderFreeQty");
                dgvReport.Rows[rowIndex].Cells["dgvclmOrderValue"].Value = dgvReport.CalculateColumnSum("dgvclmOrderValue");
                dgvReport.Rows[rowIndex].Cells["dgvclmCashSalesQty"].Value = dgvReport.CalculateColumnSum("dgvclmCashSalesQty");
                dgvReport.Rows[rowIndex].Cells["dgvclmCashSalesFreeQty"].Value = dgvReport.CalculateColumnSum("dgvclmCashSalesFreeQty");
                dgvReport.Rows[rowIndex].Cells["dgvclmCashSalesValue"].Value = dgvReport.CalculateColumnSum("dgvclmCashSalesValue");                
                dgvReport.SetRowBold(rowIndex);
                lblReportTitle.Text = lblReportTitle.Text + " From " + dtFrom.Date.ToShortDateString() + " to " + dtTo.Date.ToShortDateString();
            }
 
        }        
        /// <summary>
        /// Runs once from the Load handler. Steps are ordered: columns are laid out before the
        /// query fills them, and the title is built after the query because the switch overwrites
        /// the label text.
        /// </summary>
        private void Initialize()
        {
            InitializeGrid();

            // Global mode uses the query that also takes ProductCategoryID and can switch to the
            // category-level procedure. Otherwise the product-level procedure always runs.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                generateReportGlobal();
            }
            else
            {
               generateReport();
            }
           
            // Grid code is derived from the voucher type; for example, "POS" gives
            // "PRDSUMMARY_POS".
            dgvReport.GridViewCode = "PRDSUMMARY_" + VoucherType;
            // Handlers are attached here rather than in InitializeComponent, and only once because
            // Load fires once.
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            
            // A voucher type not listed here leaves the label text unchanged, and the date range
            // is still appended after it.
            switch (VoucherType)
            {
                case "POS":
                    lblReportTitle.Text = "CASH SALES REPORT";
                    break;
                case "ORD":
                    lblReportTitle.Text = "ORDER REPORT";
                    break;
                case "DO":
                    lblReportTitle.Text = "DELIVERY ORDER REPORT";
                    break;
                case "IPR":
                    lblReportTitle.Text = "INPUT PRODUCTION REPORT";
                    break;
                case "OPR":
                    lblReportTitle.Text = "OUTPUT PRODUCTION REPORT";
                    break;
                case "SPOS":
                    lblReportTitle.Text = "CASH SALES REPORT";
                    break;
                case "CAP":
                    lblReportTitle.Text = "CASH PURCHASE REPORT";
                    break;
                case "EST":
                    // With mnemonics off, an ampersand in the label, for example in an appended
                    // party or group name, is shown literally instead of marking an access key.
                    // Only the EST case sets this.
                    lblReportTitle.UseMnemonic = false;
                    lblReportTitle.Text = "ESTIMATE REPORT";
                    break;
                case "DBIL":
                    lblReportTitle.Text = "SALES RETURN REPORT";
                    break;
                case "INOUT":
                    lblReportTitle.Text = "Inventory Transaction Report => " + ZenbeVia.General.BRANCHNAME;
                    // Receipt branch and warehouse parts are added for any ID other than -1.
                    if (ToBranchID != -1) lblReportTitle.Text += " Receipt Branch => " + ToBranch;
                    if (ToWarehouseID != -1) lblReportTitle.Text += " Receipt Warehouse => " + ToWarehouse;
                    break;
                case "MINRES":
                    lblReportTitle.Text = "MIN RESULT => ";
                    if (ToBranchID != -1) lblReportTitle.Text += " To Branch => " + ToBranch;
                    if (ToWarehouseID != -1) lblReportTitle.Text += " To Warehouse => " + ToWarehouse;
                    break;
                case "STOCK":
                    lblReportTitle.Text = "STOCK BALANCE REPORT";
                    break;
                case "SPD":
                    lblReportTitle.Text = "SPD";
                    break;
                case "AUD":
                    lblReportTitle.Text = "AUDIT";
                    break;
                case "SAP":
                    lblReportTitle.Text = "CASH SALES RETURN REPORT";
                    break;
                case "SOR":
                    lblReportTitle.Text = "SALES ORDER REPORT";
                    break;
                case "CNTA":
                    lblReportTitle.Text = "STOCK TRANSFER REPORT => RECEIPT";
                    break;
                case "CIN":
                    lblReportTitle.Text = "POSITIVE ADJUSTMENT";
                    break;
                case "COT":
                    lblReportTitle.Text = "NEGATIVE ADJUSTMENT";
                    break;
                case "QAIN":
                    lblReportTitle.Text = "QA POSITIVE ADJUSTMENT";
                    break;
                case "QAOT":
                    lblReportTitle.Text = "QA NEGATIVE ADJUSTMENT";
                    break;
                case "VDN":
                    lblReportTitle.Text = "VDN REPORT";
                    break;
            }
            // The window caption takes the plain title before the date range and filters are
            // appended.
            this.Text = lblReportTitle.Text;
            lblReportTitle.Text = lblReportTitle.Text + " From " +  dtFrom.Date.ToShortDateString() + " to " + dtTo.Date.ToShortDateString();

            // Party and supplier are appended only for positive IDs; the other filters are
            // appended whenever their display name is non-empty.
            if (PartyID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "Party => " + PartyName;
            }
            if (SupplierID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Supplier => " + SupplierName;
            }
            if (GroupName != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + "Group => " + GroupName;
            }
            if (Warehouse != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + "Warehouse => " + Warehouse; 
            }
            if (BrandName != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + "Brand => " + BrandName;
            }
            if (SalesRoute != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + " Route => " + SalesRoute;
            }
            if (SalesMan != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + " Salesman => " + SalesMan;
            }
        }
        /// <summary>
        /// Fixes the grid at 20 columns and sets headers and widths by index. Column 7 and columns
        /// 18 and 19 are named and sized only in global mode.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 20;
            // Example: with IsCategorywise true, the first header reads "Category Name".
            dgvReport.Columns[0].Name = IsCategorywise == false ? "Item Name"  : "Category Name";

            dgvReport.Columns[0].Width = 100;
            dgvReport.Columns[1].Name = "Part No";
            dgvReport.Columns[1].Width = 200;
            dgvReport.Columns[2].Name = "Free Qty";
            dgvReport.Columns[2].Width = 80;
            dgvReport.Columns[3].Name = "Total Qty";
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = "Net Amt";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "MRP";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "Tax";
            // The tax column is shown at width 85 only when taxes are maintained. Global mode
            // hides it again below whatever this setting is.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes ==true) dgvReport.Columns[6].Width = 85; else dgvReport.Columns[6].Visible = false;

            dgvReport.Columns[8].Name = "Unit";
            dgvReport.Columns[8].Width = 85;
            dgvReport.Columns[9].Name = "HSN Code";
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[17].Name = "Bar Code";
            dgvReport.Columns[17].Visible = false;

            dgvReport.Columns[10].Name = "Item Level";
            dgvReport.Columns[10].Width = 70;
            dgvReport.Columns[11].Name = "Group Level";
            dgvReport.Columns[11].Width = 70;
            dgvReport.Columns[12].Name = "Group Category";
            dgvReport.Columns[12].Width = 70;
            dgvReport.Columns[13].Width = 70;
            dgvReport.Columns[13].Name = "Route";
            // Route is hidden whenever a specific branch (ID above 0) is set.
            if (ZenbeVia.General.BRANCHID  > 0)
            {
                dgvReport.Columns[13].Visible = false;
            }
            dgvReport.Columns[14].Width = 100;
            dgvReport.Columns[14].Name = "Brand";
            dgvReport.Columns[15].Width = 100;
            dgvReport.Columns[15].Name = "Location";
            dgvReport.Columns[16].Width = 100;
            dgvReport.Columns[16].Name = "Section";
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                dgvReport.Columns[7].Width = 100;
                dgvReport.Columns[7].Name = "Scheme";
                dgvReport.Columns[6].Visible = false;
                dgvReport.Columns[18].Width = 100;
                dgvReport.Columns[18].Name = IsCategorywise == false ? "Item Name" : "Category Name";
                dgvReport.Columns[19].Width = 100;
                dgvReport.Columns[19].Name = "Location";
            }
            dgvReport.Columns["dgvclmOrderFreeQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dgvclmOrderQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dgvclmOrderValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // This column is aligned only in global mode, the same mode in which formatGridView
            // fills it with RACKNO.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                dgvReport.Columns["dgvclmQAAdjustAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        /// <summary>
        /// Sends the same parameters as generateReport plus ProductCategoryID, then fills the grid
        /// and adds the total rows. The stored procedure is chosen by IsCategorywise.
        /// </summary>
        private void generateReportGlobal()
        {
            DataSet ds = new DataSet();
            object[,] param = {
                    { "@intBranchID", ZenbeVia.General.BRANCHID },   
                    { "@dtmFromDate", dtFrom },
                    { "@dtmToDate", dtTo },
                    { "@strVoucherType", VoucherType },
                    { "@intProductGroupID", ProductGroupID },
                    { "@intBrandID", BrandID },
                    { "@intProductID", ProductID },
                    { "@intSalesRouteID", SalesRouteID },
                     { "@intSalesmanID", SalesmanID },
                    { "@intWarehouseID", WarehouseID },
                    { "@intPartyID", PartyID },
                    { "@intSupplierID", SupplierID },
                    { "@intGroupCategoryID", GroupCategoryID },
                    { "@intSectionID", SectionID },
                    { "@strProductCode", ProductCode },
                    { "@intToBranchID", ToBranchID },
                    { "@intToWarehouseID", ToWarehouseID },
                    { "@strLocation", Location },
                    { "@intProductCategoryID", ProductCategoryID },
                };
            // Product-level procedure when IsCategorywise is false, category-level otherwise.
            string strSP = IsCategorywise == false ? "PRODUCT_INVENTORY_SUMMARY_GRID_GLOBAL" : "CATEGORY_INVENTORY_SUMMARY_GRID_GLOBAL";
             ds = ZenbeVia.DB.ExecuteQuery_SP(strSP, param);
            formatGridView(ds);
            SetGrandTotal();

        }
        /// <summary>
        /// Non-global path: always calls the product-level procedure, without the ProductCategoryID
        /// parameter, then fills the grid and adds the total rows.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            object[,] param = {
                    { "@intBranchID", ZenbeVia.General.BRANCHID },   
                    { "@dtmFromDate", dtFrom },
                    { "@dtmToDate", dtTo },
                    { "@strVoucherType", VoucherType },
                    { "@intProductGroupID", ProductGroupID },
                    { "@intBrandID", BrandID },
                    { "@intProductID", ProductID },
                    { "@intSalesRouteID", SalesRouteID },
                     { "@intSalesmanID", SalesmanID },
                    { "@intWarehouseID", WarehouseID },
                    { "@intPartyID", PartyID },
                    { "@intSupplierID", SupplierID },
                    { "@intGroupCategoryID", GroupCategoryID },
                    { "@intSectionID", SectionID },
                    { "@strProductCode", ProductCode },
                    { "@intToBranchID", ToBranchID },
                    { "@intToWarehouseID", ToWarehouseID },
                    { "@strLocation", Location }
                };

            ds = ZenbeVia.DB.ExecuteQuery_SP("PRODUCT_INVENTORY_SUMMARY_GRID",param);
            formatGridView(ds);
            SetGrandTotal();
        }
        /// <summary>
        /// Rebuilds the grid from the first result table. The rows must arrive sorted by the group
        /// column, because a new header and sub-total are written each time that column's value
        /// changes. i starts at the source row count and grows by one for every header or sub-total
        /// row, j is the grid row being written, and k is the source row being read. Only item rows
        /// advance k.
        /// </summary>
        private void formatGridView(DataSet ds)
        {
            dgvReport.Rows.Clear();
            string strGroup = "";
            string strGroupName = IsCategorywise == false ? "GROUPNAME" : "CATEGORYNAME";
            string strFirstColumn = IsCategorywise == false ? "PRODUCTNAME" : "CATEGORYNAME";
            double OrderQty = 0, CashsaleQty=0,OrderValue=0;
            TotQty = 0; TotNetAmount = 0; TotFree = 0;
            GpTotQty = 0; GpTotNtAmt = 0; GpTotFree = 0;
            // Trace for rows A, A, B: header A, item, item, SUB TOTAL A, header B, item. i ends at
            // 3 + 2 headers + 1 sub-total = 6.
            for (int i = ds.Tables[0].Rows.Count, k = 0, j = 0; j < i; j++)
            {
                // Stops once every source row has been placed, even if the loop bound is still
                // higher.
                if (k >= ds.Tables[0].Rows.Count) return;
                dgvReport.Rows.Add();
                // A group change writes layout rows instead of an item, and k is not advanced, so
                // the same source row is read again on the next pass.
                if (strGroup != ds.Tables[0].Rows[k][strGroupName].ToString())
                {
                    // No sub-total before the first group. The last group's sub-total is written
                    // later by SetGrandTotal as its TOTAL row.
                    if (strGroup != "")
                    {
                        // The row added above becomes the SUB TOTAL and this new row becomes the
                        // header. The sub-total shows ORDERQTY summed into dgvclmCashSalesQty and
                        // NETAMOUNT summed into dgvclmOrderValue.
                        dgvReport.Rows.Add();
                        dgvReport.Rows[j].Cells["dgvclmItemname"].Value = "SUB TOTAL";
                        dgvReport.Rows[j].Cells["dgvclmCashSalesQty"].Value = TotQty.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[j].Cells["dgvclmOrderValue"].Value = TotNetAmount.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.SetRowBold(j);

                        GpTotQty += TotQty;
                        GpTotNtAmt += TotNetAmount;
                        GpTotFree += TotFree;
                        TotQty = 0; TotNetAmount = 0; TotFree = 0;

                        // i grows because this pass used an extra grid row; j moves onto the
                        // header row just added.
                        i += 1; j += 1;
                    }
                    strGroup = ds.Tables[0].Rows[k][strGroupName].ToString();
                    dgvReport.Rows[j].Cells[0].Value = strGroup;
                    dgvReport.SetRowBold(j);
                    dgvReport.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;

                    // Extends the bound for the header row, which consumed a loop pass without
                    // reading a source row.
                    i += 1;
                    continue;
                }
                dgvReport.Rows[j].Cells["dgvclmPartNo"].Value = ds.Tables[0].Rows[k]["PRODUCTCODE"].ToString();
                dgvReport.Rows[j].Cells["dgvclmItemname"].Value = ds.Tables[0].Rows[k][strFirstColumn].ToString();
                dgvReport.Rows[j].Cells["dgvclmUnit"].Value = ds.Tables[0].Rows[k]["UNIT"].ToString();

                // Val converts each cell to a double. These three values feed both the row cells
                // and the running totals.
                OrderQty = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["ORDERQTY"]);
                CashsaleQty = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["CASHSALESQTY"]);
                OrderValue = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["NETAMOUNT"]);

                // ORDERQTY is shown under dgvclmOrderFreeQty and CASHSALESQTY under
                // dgvclmOrderQty. SetGrandTotal places the grand totals in the same crossed way,
                // so each total lines up with its item values.
                dgvReport.Rows[j].Cells["dgvclmOrderFreeQty"].Value = OrderQty.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["dgvclmOrderQty"].Value = CashsaleQty.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["dgvclmScheme"].Value = ds.Tables[0].Rows[k]["HSNCODE"].ToString();
                dgvReport.Rows[j].Cells["dgvclmOrderValue"].Value =  ZenbeVia.General.Val(ds.Tables[0].Rows[k]["TAXRATE"]).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["dgvclmMRP"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["MRP"]).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["dgvclmTax"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["ITEMLEVELDISPLAY"]).ToString(ZenbeVia.General.GetNumericFormat());

                // RATE goes to the same cell in both modes; global mode also writes the
                // first-column name and RACKNO.
                if (!ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dgvReport.Rows[j].Cells["dgvclmCashSalesFreeQty"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["RATE"]).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvReport.Rows[j].Cells["dgvclmCashSalesFreeQty"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[k]["RATE"]).ToString(ZenbeVia.General.GetNumericFormat());

                    dgvReport.Rows[j].Cells[strFirstColumn].Value = ds.Tables[0].Rows[k][strFirstColumn].ToString();
                    dgvReport.Rows[j].Cells["dgvclmQAAdjustAmount"].Value = ds.Tables[0].Rows[k]["RACKNO"].ToString();
                }
                dgvReport.Rows[j].Cells["dgvclmCashSalesValue"].Value = OrderValue.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[j].Cells["dgvclmOrderOrigin"].Value = ds.Tables[0].Rows[k]["PGROUP"].ToString();
                dgvReport.Rows[j].Cells["dgvclmSlaesman"].Value = ds.Tables[0].Rows[k]["SALESROUTE"].ToString();
                dgvReport.Rows[j].Cells["dgvclmCategory"].Value = ds.Tables[0].Rows[k]["BRANDDISPLAYNAME"].ToString();
                dgvReport.Rows[j].Cells["dgvclmOrderTime"].Value = ds.Tables[0].Rows[k]["LOCATION"].ToString();
                dgvReport.Rows[j].Cells["dgvclmQAAdjustReason"].Value = ds.Tables[0].Rows[k]["SECTIONNAME"].ToString();

                // k advances only here, after an item row, so header and sub-total passes reread
                // the same source row.
                k += 1;

                // Example: group A items with ORDERQTY 2 and 3 give TotQty 5 at the sub-total,
                // which is then added to GpTotQty.
                TotQty += OrderQty;
                TotFree += CashsaleQty;
                TotNetAmount += OrderValue;

            }

        }
        /// <summary>
        /// Must run after formatGridView, because it relies on the totals that method leaves
        /// behind. It always adds two rows, so the grid is never empty after a report is generated,
        /// even when the query returns no rows and every total is zero.
        /// </summary>
        private void SetGrandTotal()
        {
            // The TOTAL row holds only the last group's running totals, since that group's
            // sub-total was never written. With groups A (2 and 3) and B (4), TOTAL shows 4.
            dgvReport.Rows.Add();
            int rowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowIndex].Cells["dgvclmPartNo"].Value = "TOTAL";
            dgvReport.Rows[rowIndex].Cells["dgvclmCashSalesQty"].Value = TotQty.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["dgvclmOrderValue"].Value = TotFree.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["dgvclmOrderValue"].Value = TotNetAmount.ToString(ZenbeVia.General.GetNumericFormat());

            dgvReport.SetRowBold(rowIndex);

            dgvReport.Rows.Add();
            // The last group is folded into the grand totals here because formatGridView folds a
            // group only when the next one begins. In the example above, GpTotQty becomes 5 + 4 =
            // 9.
            GpTotQty += TotQty;
            GpTotNtAmt += TotNetAmount;
            GpTotFree += TotFree;

            rowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowIndex].Cells["dgvclmItemname"].Value = "GRAND TOTAL";
            // GpTotFree, the cash-sales quantity total, goes under dgvclmOrderQty, and GpTotQty,
            // the order quantity total, goes under dgvclmOrderFreeQty. This matches the columns
            // the item rows used for those values.
            dgvReport.Rows[rowIndex].Cells["dgvclmOrderQty"].Value = GpTotFree.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["dgvclmOrderFreeQty"].Value = GpTotQty.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[rowIndex].Cells["dgvclmOrderValue"].Value = GpTotNtAmt.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.SetRowBold(rowIndex);
            dgvReport.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Black;


        }
        #region EVENTS
        /// <summary>
        /// Opens the options dialog modally for the same voucher type, starting from this report's
        /// dates. Nothing from the dialog is read back here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog frm = new frmItemwiseInventoryTransactionDialog(VoucherType);
            frm.dtpFromDate.Value = dtFrom.Date;
            frm.dtpToDate.Value = dtTo.Date;
            frm.ShowDialog();
        }
        /// <summary>
        /// Reruns the same query with the current field values. formatGridView clears rows and
        /// totals first, so repeated refreshes do not stack rows or totals.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                generateReportGlobal();
            }
            else
            {
                generateReport();
            }
           
        }
        /// <summary>
        /// Everything that depends on the public fields is deferred to Load, so callers can set
        /// those fields after construction.
        /// </summary>
        private void frmItemwiseInventorySummaryReport_Load(object sender, EventArgs e)
        {
            Initialize();
        }
        /// <summary>
        /// Bolds the last row, the GRAND TOTAL row, again after the form is shown. SetGrandTotal
        /// guarantees at least two rows, so the index is at least 1.
        /// </summary>
        private void frmItemwiseInventorySummaryReport_Shown(object sender, EventArgs e)
        {
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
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
        /// Sets size and scaling and wires the Load and Shown handlers; Load runs Initialize before
        /// Shown re-bolds the last row.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(831, 434);
            this.Name = "frmItemwiseInventorySummaryReport";
            this.Text = "frmItemwiseInventorySummaryReport";
            this.Load += new EventHandler(this.frmItemwiseInventorySummaryReport_Load);
            this.Shown += new EventHandler(this.frmItemwiseInventorySummaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
