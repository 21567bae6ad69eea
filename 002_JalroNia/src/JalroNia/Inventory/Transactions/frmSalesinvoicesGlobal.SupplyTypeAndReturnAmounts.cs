/*
 * Two helpers read stored details for a sales invoice master ID through InventoryTransactionMaster
 * and show them on the form. One sets the supply type box text, and the other fills the
 * lblSRAmount label and shows or hides it. Each uses only the first row of the first returned
 * table and reports any exception in a message box instead of rethrowing it.
 */
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using JalroNia;
using System.CodeDom;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        private void LoadSupplyType(long MasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster stkTransactionlist = new InventoryTransactionMaster();
                ds = stkTransactionlist.GetSupplyType(MasterID);
                // With no matching row the box falls back to the "<SELECT>" placeholder. A result
                // with no tables at all throws on the indexing here and ends up in the catch
                // below.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    CbSupplyType.Text = ds.Tables[0].Rows[0]["SupplyTypeDescription"].ToString();
                }
                else
                {
                    CbSupplyType.Text = "<SELECT>";
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        private void LoadSR_AmountDetails(long MasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster stkTransactionlist = new InventoryTransactionMaster();
                ds = stkTransactionlist.GetSRAmountDetails(MasterID);

                // This checks the table count too, so an empty result only hides the label instead
                // of raising an error.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // A database null in TotalAmountINR becomes an empty string through ToString,
                    // so both null and blank amounts show as "AED 0.00".
                    string amountInWords = (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) ?
                        (string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["TotalAmountINR"]?.ToString()) ? "AED 0.00" : ds.Tables[0].Rows[0]["TotalAmountINR"].ToString()) : "AED 0.00";

                    string paymentTerms = ds.Tables[0].Rows[0]["PaymentTerms"]?.ToString() ?? "";
                    string billedTo = ds.Tables[0].Rows[0]["PartyName"]?.ToString() ?? "";

                    // The whole text is upper-cased. For example, amount 150.00, customer abc and
                    // terms net 30 give the lines "INVOICE AMOUNT: 150.00", " CUSTOMER: ABC" and "
                    // PAYMENT TRM: NET 30".
                    lblSRAmount.Text = $"Invoice Amount: {amountInWords}\n Customer: {billedTo}\n Payment Trm: {paymentTerms}".ToUpper();
                    lblSRAmount.Visible = true;
                }
                else
                {
                    lblSRAmount.Visible = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

    }
}
