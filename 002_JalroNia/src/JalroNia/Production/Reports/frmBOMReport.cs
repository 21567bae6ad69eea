/*
 * Builds a bill-of-materials report by calling the stored procedure spRptBOM with the branch, the
 * kit flag and a product filter. The returned rows are laid out in the grid as one bold header row
 * per product, each followed by that product's ingredient rows. The public filter fields must be
 * set before the form loads, because Load runs the report at once. Row indexes to style are kept
 * as semicolon-separated text in Red and Blue, applied right after binding and again when the form
 * is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Production.Reports
{
    public partial class frmBOMReport : ReportForm
    {
        /// <summary>
        /// The constructor sets five of these to -1 to mark them unset; ProductID is the only one
        /// passed to the query.
        /// </summary>
        public long ProductGroupID, ProductID, BrandID, ProductCategoryID, WarehouseID, SupplierID, Barcode, SectionID;
        public DateTime AsonDate = ZenbeVia.General.SoftwareDate.Date;
        /// <summary>
        /// Semicolon-terminated lists of grid row indexes, such as "0;3;", read back by
        /// formatStockReport and BoldGridlines; Red gets one index per product header row.
        /// </summary>
        private string Red = "", Blue = "";
        public bool IsKit = false;

        public frmBOMReport()
        {
            InitializeComponent();
            SectionID = ProductCategoryID = BrandID = ProductID = ProductGroupID = -1;
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            this.ReportCode = "R028";
            this.FormCode = "FR028";
            
            this.dgvReport.ControlCode = "DGV01";
            this.dgvReport.GridViewCode = "V01";
        }
     
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog is preloaded with the current kit flag and product but hands nothing back
            // here: its Show button opens a new report form with the chosen values.
            frmBOMReportDialog dialog = new frmBOMReportDialog();
            dialog.ckbKitProduct.Checked = IsKit;

            if (ProductID > 0)
            {
                dialog.ckbProducts.Checked = true;
                dialog.cbProducts.SelectedValue = ProductID;
            }
            else
            {
                dialog.ckbProducts.Checked = false;
                dialog.cbProducts.SelectedIndex = -1;
            }
            dialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Shows a wait form during the query; when the first table comes back empty the grid is
        /// not rebound and keeps what it showed before.
        /// </summary>
        private void generateReport()
        {
            DataSet Reportds = new DataSet();
            WaitForm1 loadform = new WaitForm1();
            loadform.Show();
            loadform.BringToFront();

            Reportds = getStockReport();
            if (Reportds.Tables[0].Rows.Count > 0)
            {
                formatStockReport(Reportds.Tables[0]);
            }
            loadform.Close();
        }

        private DataSet getStockReport()
        {
            DataSet myds = new DataSet();

            // Name/value pairs for the stored procedure; ProductID is -1 when no product filter
            // was chosen.
            object[,] sParms =
            {
                { "BranchID", ZenbeVia.General.BRANCHID },
                { "IsKit", IsKit },
                { "ProductID", ProductID } 
             
            };
            myds = DB.ExecuteQuery_SP("spRptBOM", sParms);
            return myds;
        }

        private void formatStockReport(DataTable dt)
        {
            // ModelID holds the previous source row's product and starts at 0, so the first row
            // normally opens a header; k is read before the blank row below is added to dt, so the
            // loop covers only the fetched rows.
            long ModelID = 0;
            int k = dt.Rows.Count;
            DataTable dtreport = new DataTable();
            dtreport.Columns.Add("Particulars");
            dtreport.Columns.Add("Qty");
            dtreport.Columns.Add("UOM");
            dtreport.Columns.Add("Description");
            dtreport.Columns.Add("FormularLength");

            DataRow nwdr = dt.NewRow();
            dt.Rows.Add(nwdr);

            // r is the next dtreport row to fill; each source row adds one row, plus one more for
            // a new product's header. Example: source products 5, 5, 7 give header 0, details 1
            // and 2, header 3, detail 4, leaving r at 5 and Red as "0;3;".
            int r = 0;
            for (int i = 0; i < k; i++)
            {
                //create other details
                

                nwdr = dtreport.NewRow();
                dtreport.Rows.Add(nwdr);

                // Headers appear only when ProductID changes from the previous row, so rows must
                // arrive grouped by product or a product gets a second header.
                if (ModelID != ZenbeVia.General.Val(dt.Rows[i]["ProductID"].ToString()))
                {
                    nwdr = dtreport.NewRow();
                    dtreport.Rows.Add(nwdr);
                    //create model row
                    dtreport.Rows[r]["Particulars"] = dt.Rows[i]["ProductCode"].ToString() + " - " + dt.Rows[i]["ProductName"].ToString() + " - " + dt.Rows[i]["FormularCode"].ToString();
                    Red = Red + r.ToString() + ";";

                    r++;
                    ModelID = Convert.ToInt64("" + dt.Rows[i]["ProductID"].ToString());
                }
                else
                {
                }
                //Assign other row details
                dtreport.Rows[r]["Qty"] = dt.Rows[i]["IngredientName"].ToString();
                dtreport.Rows[r]["UOM"] = dt.Rows[i]["Qty"].ToString();
                dtreport.Rows[r]["Description"] = dt.Rows[i]["UOM"].ToString();
                dtreport.Rows[r]["FormularLength"] = dt.Rows[i]["Remarks"].ToString();
                r++;
            }

            dgvReport.DataSource = dtreport;
            dgvReport.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Qty"].Width = 80;
            dgvReport.Columns["UOM"].Width = 350;
            dgvReport.Columns["Description"].Width = 75;
            dgvReport.Columns["FormularLength"].Width = 75;
            dgvReport.Columns["Particulars"].Width = 400;
            dgvReport.SetRowBold(r);
            try
            {
                string[] splitter = Red.Split(';');
                // Length - 1 skips the empty piece after the final semicolon; an entry that fails
                // to convert throws, and the catch silently drops the rest of the styling.
                for (int f = 0; f < splitter.Length - 1; f++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(splitter[f]));
                }

            }
            catch (Exception)
            {
            }
            try
            {
                string[] splitter = Blue.Split(';');
                for (int f = 0; f < splitter.Length - 1; f++)
                {
                    dgvReport.Rows[Convert.ToInt32(splitter[f])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(splitter[f])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception)
            {
            }

        }

        private void BoldGridlines()
        {
            try
            {
                string[] splitter = Red.Split(';');
                for (int f = 0; f < splitter.Length - 1; f++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(splitter[f]));
                }

            }
            catch (Exception)
            {
            }
            try
            {
                string[] splitter = Blue.Split(';');
                for (int f = 0; f < splitter.Length - 1; f++)
                {
                    dgvReport.Rows[Convert.ToInt32(splitter[f])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(splitter[f])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reapplies the Red and Blue styling once the form is on screen, and only when the grid
        /// has rows.
        /// </summary>
        private void frmBOMReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                BoldGridlines();
            }
        }

        private void frmBOMReport_Load(object sender, EventArgs e)
        {
            generateReport();
            this.lblReportTitle.Text = "BOM Report";
            // SectionID stays -1 from the constructor unless a caller sets it, so "For : " is
            // normally left out.
            if (SectionID > 0)
            {
                this.lblReportTitle.Text = this.lblReportTitle.Text + " For : ";
            }
            // The date is shown as two-digit day, abbreviated month name and four-digit year.
            this.lblReportTitle.Text = this.lblReportTitle.Text + "Date : " + AsonDate.ToString("dd-MMM-yyyy");

        }

    }
}
