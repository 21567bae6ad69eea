/*
 * Holds one product's pricing, tax, stock and barcode fields, and fills a grid with the product
 * list from the remote web service for the van-sale master database and branch. The constructor
 * copies the shared van-sale branch ID into BranchID and sets the other strings it touches to
 * empty and their numbers to zero, so those fields never start as null. ProductCode, ProductName
 * and GroupName are not set there and stay null. The loader binds the first returned table, if
 * there is one, and leaves the grid unchanged on any exception.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    using General = ZenbeVia.General;
    public class Products
    {
        #region Declaration
        public Int64 ProductID;
        public Int64 ProductBatchID;
        public Int64 BrandID;
        public Int64 BranchID;
        public string ProductCode;
        public string ProductName;
        public string GroupName;
        public string ManualBracode;
        public string AutoBarcode;
        public string Specification;
        public string Batch;
        public string ItemNameInSecondLanguage;
        public double SPrice;
        public double PPrice;
        public double MRP;
        public double VATP;
        public double CessP;
        public double Disc;
        public double Stock;
        public double WeightinKG;
        public double MinSalePrice;
        public int UnitID;
        public int DefaultUnitID;
        public Double SGSTPerc;
        public Double CGSTPerc;
        public Double IGSTPerc;
        public Double CessPerc;
        public Double AddCessPerc;
        public Double CalamityCessPerc;


        #endregion
        #region Methods

        #region Datagridview

        public void LoadProductsFromServerToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                com.briterel.ppos3.WebService service = new com.briterel.ppos3.WebService();
                // The branch ID is narrowed to int for the call; an out-of-range value makes
                // Convert.ToInt32 throw, and the empty catch absorbs it.
                ds = service.GetAllProducts(General.VanSaleMasterDBID, Convert.ToInt32(General.VanSaleBranchID));
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion
        #endregion
        public Products()
        {
            // BranchID is captured once at construction, so a later change to the shared branch
            // setting does not reach existing instances.
            BranchID = General.VanSaleBranchID;
            ManualBracode = "";
            AutoBarcode = "";
            Specification = "";
            Batch = "";
            ItemNameInSecondLanguage = "";
            SPrice = 0;
            PPrice = 0;
            MRP = 0;
            VATP = 0;
            CessP = 0;
            Disc = 0;
            Stock = 0;
            WeightinKG = 0;
            MinSalePrice = 0;
            UnitID = 0;
            DefaultUnitID = 0;
            SGSTPerc = 0;
            CGSTPerc = 0;
            IGSTPerc = 0;
            CessPerc = 0;
            AddCessPerc = 0;
            CalamityCessPerc = 0;
        }

    }
}
