/*
 * Shows a price list in a grid, filled by a stored procedure that gets the branch and the five
 * filter IDs kept in public fields, where -1 marks an unset filter. Load sets the report and grid
 * codes and runs the first query; Refresh reruns it with the fields as they stand. Options passes
 * the current filters to frmPriceListDialog, whose Show button builds a new price list form from
 * the user's choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPriceList : ReportForm
    {

        #region Declaration

        /// <summary>
        /// Set by frmPriceListDialog after construction and before Show, so the first query in Load
        /// already uses them.
        /// </summary>
        public long ProductGroupID, BrandID, ItemID, TaxCategoryID, ProductCategoryID;

        #endregion

        #region Constructor

        public frmPriceList()
        {
            obj_Beta.Validation();
            InitializeComponent();
            ProductCategoryID = TaxCategoryID = ItemID = BrandID = ProductGroupID = -1;
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }
        #endregion

        #region Events

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog gets the current filters only to pre-select its combos; it does not write
            // back to this form.
            frmPriceListDialog obj = new frmPriceListDialog(); ;
            obj.ProductGroupID = ProductGroupID;
            obj.BrandID = BrandID;
            obj.ItemID = ItemID;

            obj.ProductCategoryID = ProductCategoryID;
            obj.TaxCategoryID = TaxCategoryID;

            obj.ShowDialog();

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        #endregion

        #region Methodes
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getGeneralReport();
            formatGeneralReport(ds);
        }
        private DataSet getGeneralReport()
        {
            // The branch goes under LOOKUPID with no @ prefix, while the filters go as @-named
            // parameters.
            Object[,] list = {
            { "LOOKUPID" , General.BRANCHID },
            { "@ProductCategoryID" , ProductCategoryID },
            { "@BrandID" , BrandID },
            { "@ProductId" , ItemID },
            { "@ProductGroupID" , ProductGroupID },
            { "@TaxCategoryID" , TaxCategoryID }
              };


            DataSet ds = new DataSet();
            // Both procedures receive the same parameter list.
            if (General.IS_APP_GLOBAL)
            {
                ds = DB.ExecuteQuery_SP("uspPriceList", list);
            }

            else
            {
                ds = DB.ExecuteQuery_SP("uspBLPriceList", list);

            }
            return ds;
        }
        private void formatGeneralReport(DataSet ds)
        {
            // Only the first result table is bound to the grid.
            dgvReport.DataSource = ds.Tables[0];
        }
        #endregion

        #region FormEvents

        private void frmGeneralReport_Load(object sender, EventArgs e)
        {
            ReportCode = "I121";
            FormCode = "I1207";
            dgvReport.ControlCode = "I12610";
            dgvReport.GridViewCode = "I12611";
            generateReport();
            lblReportTitle.Text = "Price List";
        }


        #endregion

        private void frmGeneralReport_Shown(object sender, EventArgs e)
        {
        }
    }
}
