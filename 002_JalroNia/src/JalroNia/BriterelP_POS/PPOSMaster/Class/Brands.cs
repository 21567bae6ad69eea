/*
 * Loads every brand for the current master database and branch from the web service and binds the
 * first returned table to a grid. The constructor copies the branch from General.VanSaleBranchID.
 * Errors are caught silently, and an empty result leaves the grid's existing DataSource in place.
 */
using ZenbeVia;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Data;

using System.Xml.Serialization;
using System.Net.Mail;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class

{
    public class Brands
    {
        public long BrandID;
        public string BrandName;
        public long BranchID;

        public Brands()
        {
            BranchID = ZenbeVia.General.VanSaleBranchID;
        }

        public void LoadBrandsFromServerToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                com.briterel.ppos3.WebService ws = new JalroNia.com.briterel.ppos3.WebService();
                // VanSaleBranchID is converted to int for the service call, while the BranchID
                // field is a long and is not used here.
                ds = ws.GetAllBrands(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID));
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
