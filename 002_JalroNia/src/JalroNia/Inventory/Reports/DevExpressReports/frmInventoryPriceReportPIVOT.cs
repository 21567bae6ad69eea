/*
 * Loads a stock-and-price result set from a stored procedure and shows it in a read-only
 * DevExpress grid, with fixed column widths and footer sums. The caller sets the public fields
 * before the form is shown, because the Load handler sets the caption from IsMarkDown and then
 * runs removeSummary and getReport; Refresh repeats those two calls. For user types other than
 * ADMIN or ADM, getReport binds a filtered copy without the "Ledger Purchase Rate" column and
 * records that in SetLpCost, which its later column code checks. Excel export stacks a header
 * link, the grid and a footer link into one file and opens it, while the PDF item opens the grid's
 * print preview.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmInventoryPriceReportPIVOT : Form
    {
        #region Global Variables
        /// <summary>
        /// Base caption; the Load handler appends a mark-up/down suffix to it.
        /// </summary>
        string Title;

        public long VNumber;
        public string VPrefix, VType, VForm;
        public bool IsMarkDown;

        /// <summary>
        /// True when the purchase-rate column was removed from the bound table; getReport resets it
        /// on every run that returns rows.
        /// </summary>
        public bool SetLpCost = false;
        /// <summary>
        /// Chooses the batchwise procedure instead of the location-wise one.
        /// </summary>
        public bool IsBatchwise = false;
        public DateTime DtpTo;
        public DateTime DtpForm;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public frmInventoryPriceReportPIVOT()
        {
            InitializeComponent();
            Title = "Item Wise Stock Report";
            this.MdiParent = General.objFrmMain;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            // Refresh and the export split button stay disabled until a report run returns at
            // least one row.
            btnRefresh.Enabled = toolStripSplitButton1.Enabled = false;
            toolStripSplitButton1.Visible = true;
            btnExportExcel.Visible = true;
            btnExportPDF.Visible = true;
            // The filter panel is hidden, so the query parameters come only from the public
            // fields.
            panel1.Visible = false;
            // The PDF item's handler is attached here, while the Excel item's handler is attached
            // in InitializeComponent.
            btnExportPDF.Click += new EventHandler(btnExportPDF_Click);

            
        }


        #region Methods

        private void getReport()
        {
            try
            {
                
                // Clearing the data source and the columns lets the grid rebuild its columns from
                // the new table, so the column names used below must match the procedure's output.
                gdMaster.DataSource = null;
                dgvMaster.Columns.Clear();
               
                // Name/value pairs; the branch comes from the shared General settings rather than
                // from this form.
                object[,] Params = { { "@LocationId", VNumber }, { "@Prefix", VPrefix }, { "@VType", VType }, { "@Form", VForm }, { "@BranchId", General.BRANCHID }, { "@ShowMarkDown", IsMarkDown } };
               
                string SP = IsBatchwise ? "USP_Rpt_InventoryStockLocationWiseBatchwise" : "USP_Rpt_InventoryStockLocationWiseTUV1";
                DataSet ds = DB.ExecuteQuery_SP(SP, Params);

                if (ds.Tables[0].Rows.Count > 0)
                {
                   
                    // Only these two user type codes see the full table, including the
                    // purchase-rate column.
                    if ((General.USERTYPECODE == "ADMIN") || (General.USERTYPECODE == "ADM"))
                    {
                        gdMaster.DataSource = ds.Tables[0];
                        SetLpCost = false;
                    }

                    else
                    {
                       
                        DataView dv = new DataView(ds.Tables[0]);

                        // The filter is applied to a DataView, and ToTable copies the matching
                        // rows into a new table, so removing a column below leaves ds.Tables[0]
                        // unchanged.
                        dv.RowFilter = "[Total Column(S)] < '12'";
                        DataTable dt = dv.ToTable();
                        // Once this column is removed, looking it up in dgvMaster.Columns would
                        // give no column, so each later use of it is guarded by SetLpCost.
                        dt.Columns.Remove("Ledger Purchase Rate");
                        gdMaster.DataSource = dt;

                        SetLpCost = true;
                    }

                    dgvMaster.Columns["Location Code"].Width = 120;
                    dgvMaster.Columns["Location Name"].Width = 300;
                    dgvMaster.Columns["Item Description"].Width = 180;
                    dgvMaster.Columns["Product Code"].Width = 150;
                    if (!SetLpCost)
                    {
                        dgvMaster.Columns["Ledger Purchase Rate"].Width = 180;
                    }
                    dgvMaster.Columns["Standard Price"].Width = 100;
                    dgvMaster.Columns["UQC"].Width = 100;
                    dgvMaster.Columns["Total Column(S)"].Width = 100;
                    

                    // Sets columns from index 7 up to the second-to-last column; with 12 columns,
                    // indices 7 to 10 get width 170 and the last column keeps its default width.
                    for (int i = 7; i < dgvMaster.Columns.Count - 1; i++)
                    {
                        dgvMaster.Columns[i].Width = 170;
                    }



                    if (!SetLpCost)
                    {
                        dgvMaster.Columns["Ledger Purchase Rate"].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ledger Purchase Rate", "Count={0:0}"));
                    }
                    

                    // Sum summaries appear only because ShowFooter is turned on below.
                    dgvMaster.Columns["Product Code"].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Product Code", "Total Cost {0:0,0.00}"));
                    dgvMaster.Columns["Total Column(S)"].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Column(S)", "{0:0,0.00}"));

                    dgvMaster.OptionsView.ShowFooter = true;
                    

                    dgvMaster.RowHeight = 30;
                 

                    //Enable Buttons
                    btnRefresh.Enabled = toolStripSplitButton1.Enabled = true;
                }
                else
                {
                    // When no rows are returned, the grid stays empty and the buttons keep
                    // whatever state they had before.
                    General.ShowMessageBox("No vouchers found for selected criteria.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Events

        private void showButton_Click(object sender, EventArgs e)
        {
            
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview window is where a PDF can be exported; if opening it throws, a
                // message is shown instead.
                gdMaster.ShowPrintPreview();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("To Export this report PDF please Upload it to Server via AutoUpdate Utility!");
            }
        }

        void removeSummary()
        {
            try
            {
                // For each column, removes the item it exposes through SummaryItem, if there is
                // one, before the report is rebuilt.
                foreach (GridColumn col in dgvMaster.Columns)
                {
                    GridSummaryItem item = col.SummaryItem;

                    if (item != null)
                        col.Summary.Remove(item);
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Summaries are removed first, and getReport then adds them again for the new data.
            removeSummary();
            getReport();
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try 
            {


                // Turning off automatic widths keeps the widths set in getReport in the exported
                // sheet.
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false; ;

                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                // Create and add a link for a grid.
                PrintableComponentLink pcGrid = new PrintableComponentLink();
                pcGrid.Component = gdMaster;

                // Create and add a link for the grid header.
                Link headerLink = new Link();
                Link footerLink = new Link();

                headerLink.CreateDetailArea += headerLink_CreateDetailArea;
                footerLink.CreateDetailArea += footerLink_CreateDetailArea;

                // Links are added in output order: the header text, then the grid, then the
                // footer.
                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(pcGrid);
                compositeLink.Links.Add(footerLink);

                // The file uses a fixed relative name in the current working directory and is
                // overwritten on each export; if another process holds it open, the write throws
                // and the catch shows the message.
                compositeLink.ExportToXls("InventoryStockLocaWise.xls");
                // Opens the file with whatever application the shell associates with .xls.
                System.Diagnostics.Process.Start("InventoryStockLocaWise.xls");               
            }
            catch (Exception )
            {
                General.ShowMessageBox("ERROR. File is Currenly using by other process/person", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Stamps the local date and time at the moment the export builds the footer.
                e.Graph.DrawString("Date Printed:-  " + DateTime.Now.ToString(), System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception)
            {

            }

        }

        private void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {

            string TheHeader = "";

            try
            {
                // Three header lines from HeaderFooter plus a fixed product line; the 80-unit-high
                // rectangle gives room for those four lines.
                TheHeader = HeaderFooter.Header7 + Environment.NewLine;
                TheHeader = TheHeader + HeaderFooter.Header8 + Environment.NewLine;
                TheHeader = TheHeader + HeaderFooter.Header9 + Environment.NewLine;
                TheHeader = TheHeader + "Briterel ERP";

                e.Graph.DrawString(TheHeader, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, 400, 80), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception)
            {

            }


        }

        private void headerLink_CreateDetailArea_pdf(object sender, CreateAreaEventArgs e)
        {
            string bankDetails = "Account details";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Times New Roman", 12, FontStyle.Bold);
            // The rectangle spans the full printable width, so centre alignment centres the text
            // on the page.
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(bankDetails, Color.Black, r, BorderSide.None);
        }

        private void footerLink_CreateDetailArea_pdf(object sender, CreateAreaEventArgs e)
        {
            // Reads the printing system's page count at the time this area is created.
            string accherDetails = "Page" + e.Graph.PrintingSystem.PageCount.ToString();
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 10, FontStyle.Italic);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(accherDetails, Color.Black, r, BorderSide.None);
        }

        private void frmInventoryPriceReport_Load(object sender, EventArgs e)
        {
            // With IsMarkDown true the caption becomes "Item Wise Stock Report ( With Mark
            // Up/Down) ".
            this.Text = IsMarkDown ? Title + " ( With Mark Up/Down) " : Title + " ( Without Mark Up/Down)";

            // The report is built once when the form loads, using the field values the caller set
            // before showing the form.
            removeSummary();
            getReport();
        }
        #endregion

        #endregion
    }
}
