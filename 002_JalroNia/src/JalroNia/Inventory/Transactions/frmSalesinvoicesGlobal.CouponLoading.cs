/*
 * Loads the coupon records saved for one inventory transaction and copies them into the form's
 * coupon details table, replacing what it held. The rows come from
 * InventoryTransactionMaster.LoadInvTransCouponTransaction, and five coupon columns from each
 * result row are copied across as text.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.CodeDom.Compiler;
using System.Web.UI;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void LoadCouponTransactionDetails(long MasterID)
        {
            DataSet DtsMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster CClass = new IxdeNex.Transaction.InventoryTransactionMaster();
            DtsMaster = CClass.LoadInvTransCouponTransaction(MasterID);
            // When the first result table is empty, dtCouponDetails is left as it was, so rows
            // from an earlier load remain.
            if (DtsMaster.Tables[0].Rows.Count > 0)
            {
                // Clearing first stops a repeated load from adding the same coupons twice.
                dtCouponDetails.Rows.Clear();
                for (int j = 0; j < DtsMaster.Tables[0].Rows.Count; j++)
                {
                    DataRow dramt;
                    dramt = dtCouponDetails.NewRow();
                    // dtCouponDetails must already define each of these five column names, or the
                    // assignment throws.
                    dramt["CouponDetailsID"] = DtsMaster.Tables[0].Rows[j]["CouponDetailsID"].ToString();
                    dramt["CouponSchemeSetting"] = DtsMaster.Tables[0].Rows[j]["CouponSchemeSetting"].ToString();
                    dramt["CouponTypeID"] = DtsMaster.Tables[0].Rows[j]["CouponTypeID"].ToString();
                    dramt["CouponAmount"] = DtsMaster.Tables[0].Rows[j]["CouponAmount"].ToString();
                    dramt["CouponPercentage"] = DtsMaster.Tables[0].Rows[j]["CouponPercentage"].ToString();

                    dtCouponDetails.Rows.Add(dramt);
                }


            }

        }
    }
}
