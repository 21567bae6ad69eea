/*
 * Fills the form's coupon detail table and supply type combo box from stored transaction data for
 * one master ID. Each method queries a new InventoryTransactionMaster and reads only the first
 * table of the returned DataSet.
 */
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
  public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
  {
    private void LoadCouponTransactionDetails(long MasterID)
    {
      InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
      DataSet invTransCouponTransaction = transactionMaster.LoadInvTransCouponTransaction(MasterID);
      // With no coupon rows, the method returns before clearing, so any rows already in
      // dtCouponDetails stay.
      if (invTransCouponTransaction.Tables[0].Rows.Count <= 0)
        return;
      // Clearing only once data exists makes a reload replace rows rather than append them.
      this.dtCouponDetails.Rows.Clear();
      for (int index = 0; index < invTransCouponTransaction.Tables[0].Rows.Count; ++index)
      {
        DataRow row = this.dtCouponDetails.NewRow();
        // Each column is copied as a string, so a DBNull value becomes an empty string.
        row["ItemID"] = (object) invTransCouponTransaction.Tables[0].Rows[index]["ITEM_ID"].ToString();
        row["ItemDescription"] = (object) invTransCouponTransaction.Tables[0].Rows[index]["ITEM_DESC"].ToString();
        row["CouponNo"] = (object) invTransCouponTransaction.Tables[0].Rows[index]["COUPON"].ToString();
        row["TransactionID"] = (object) invTransCouponTransaction.Tables[0].Rows[index]["TRANSACTION_ID"].ToString();
        row["COUPON_DETAIL_ID"] = (object) invTransCouponTransaction.Tables[0].Rows[index]["COUPON_DETAIL_ID"].ToString();
        this.dtCouponDetails.Rows.Add(row);
      }
    }

    private void LoadSupplyType(long MasterID)
    {
      try
      {
        DataSet supplyType = new InventoryTransactionMaster().GetSupplyType(MasterID);
        // Only the first row's SupplyType is used; with no rows the combo box text becomes empty.
        this.CbSupplyType.Text = supplyType.Tables[0].Rows.Count <= 0 ? "" : supplyType.Tables[0].Rows[0]["SupplyType"].ToString();
      }
      catch (Exception ex)
      {
        // Errors are shown in a message box rather than rethrown.
        General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
      }
    }
  }
}
