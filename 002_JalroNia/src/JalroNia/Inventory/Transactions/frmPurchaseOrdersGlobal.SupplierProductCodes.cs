/*
 * Maps between a supplier's own product codes and the form's product identifiers, each lookup
 * scoped to the supplier chosen in cbParty. Both helpers return the first column of the first
 * returned row, or an empty string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using JalroNia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            IxdeNex.Masters.Products p = new IxdeNex.Masters.Products();
            DataSet dsPack = new DataSet();
            string sautobarcode = "";
            try
            {
                // If no supplier is selected or no row comes back, the exception here or on the
                // next line is caught and the empty default is returned.
                dsPack = p.SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                sautobarcode = dsPack.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return sautobarcode;
        }

        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            IxdeNex.Masters.Products p = new IxdeNex.Masters.Products();
            DataSet dsPack = new DataSet();
            string SupplierProductCode = "";
            try
            {
                // Works in the opposite direction, from batch ID to the selected supplier's code.
                dsPack = p.SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierProductCode = dsPack.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return SupplierProductCode;
        }
        #endregion
    }
}
