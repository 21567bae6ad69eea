/*
 * Settles or reprints the order picked in the lookup, refreshes the lookup list, and reads local
 * marker files that lock buttons on a kitchen-ticket machine. Results go back to the calling sales
 * screen by setting properties on objTouchSales through reflection, not by a return value. An
 * empty lblTotal means no order is selected, and that blocks settlement, reprint and the timer
 * refresh. ShowIsKOTPrintingPC reads the delivery and take-away flags as they stand when it runs,
 * so those flags take effect only if their readers ran first.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxdeNex.Transaction;
using DevExpress.XtraPrinting;
using System.Diagnostics.Eventing.Reader;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        private void btnSettlement_Click(object sender, EventArgs e)
        {
            // TypeOfOrder is reset to "N" before any check, so each early return below still
            // leaves "N" on the caller.
            objTouchSales.GetType().InvokeMember("TypeOfOrder", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { "N" });
            if (!UserRights.HasAddRight(this.Name))
            {
                General.ShowMessageBox("User don't have rights to Bill,Kindly Check with Admin", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // When ValidateTrans fails, the selection is cleared and the list is reloaded so the
            // user sees the current orders.
            if (ValidateTrans() == false)
            {
                General.ShowMessageBox(" New Order Found, Kindly new order and start serving.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }

            if (lblTotal.Text == "") return;

            bool blnTransPending = false;
            try
            {
                // A temporary invoice is not saved again. Its bill number, last in/out and token
                // are passed back as they are, and the form closes.
                if (IsTSIClicked == true)
                {
                    objTouchSales.GetType().InvokeMember("IsOccupiedTable", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { "Y" });
                    objTouchSales.GetType().InvokeMember("TSIOccupiedTable", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { "Y" });
                    objTouchSales.GetType().InvokeMember("TypeOfOrder", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { TSIBillNumber });
                    objTouchSales.GetType().InvokeMember("InOut", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { "" });
                    objTouchSales.GetType().InvokeMember("TSILastInOut", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { LastInOut });
                    objTouchSales.GetType().InvokeMember("LastTokenNumber", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { LastTokenNumber });
                    this.Close();
                    return;
                }

                Int64 InvTransactionMasterID = 0;
                // The flag is set before Save, so an exception from Save or the commit makes the
                // catch roll back. An ID of 0 or less is rolled back here.
                blnTransPending = true;
                InvTransactionMasterID = Save();

                if (InvTransactionMasterID > 0)
                {
                    DB.CommitTrans();
                    IsTSIClicked = false;
                }
                else
                {
                    DB.RollbackTrans();
                }
                // The flag is cleared once the commit or rollback is done, so a later failure,
                // such as the voucher read, does not roll back a second time.
                blnTransPending = false;

                DataSet ds = new DataSet();
                // After a rollback the ID is 0 or less. If no row comes back, Rows[0] throws and
                // the catch only shows the message.
                ds = new InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(InvTransactionMasterID);

                objTouchSales.GetType().InvokeMember("IsOccupiedTable", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { "Y" });
                objTouchSales.GetType().InvokeMember("TSIOccupiedTable", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { "Y" });
                objTouchSales.GetType().InvokeMember("TypeOfOrder", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { ds.Tables[0].Rows[0]["BillNumber"].ToString() });
                objTouchSales.GetType().InvokeMember("InOut", System.Reflection.BindingFlags.SetProperty, null, objTouchSales, new object[] { ds.Tables[0].Rows[0]["InOut"].ToString() });
                this.Close();
            }
            catch (Exception ex)
            {
                if (blnTransPending)
                {
                    try { DB.RollbackTrans(); } catch (Exception) { }
                }
                General.ShowMessageBox("Bill could not be completed. " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The list refreshes only while the form is idle: no scrolling, no temporary invoice
            // and no order shown. This keeps the user's open selection from being replaced.
            if (isUpDownCLicked == false && IsTSIClicked == false && lblTotal.Text == "")
            {
                ReloadOrderLookup();
            }
        }

        private void ReloadOrderLookup()
        {
            // "TABLE" lists occupied tables filtered by the table search. Any other value is
            // passed on as the order type, with the token, mobile and name filters.
            if (SelectionType == "TABLE")
            {
                LoadOccupaidTables(TableLocation, txtSearchTable.Text, "");
            }
            else
            {
                LoadNonInvoiceOrders(SelectionType, txtSearchToken.Text, txtMobileSearch.Text, txtNameSearch.Text);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearDetails();
            IsTSIClicked = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (lblTotal.Text == "") return;
            // A temporary invoice for a single-order table prints at once and resets. A table with
            // several orders is checked again and then billed through SaveBill(true).
            if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable == false)//Temporary Invoice
            {
                PrintVoucher(TSIInvTransactionMasterID);
                ClearDetails();
                IsTSIClicked = false;
            }
            else if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable == true)//Temporary Invoice
            {
                if (ValidateTrans() == false)
                {
                    General.ShowMessageBox("New Order Found, Kindly print current order and start serving.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                Int64 InvTransactionMasterID = 0;
                InvTransactionMasterID = SaveBill(true);
            }

            // This branch needs TSIInvTransactionMasterID to be 0, so it never runs after either
            // temporary-invoice branch above. For a multi-order table, a Yes answer prints one
            // voucher per master ID in dtMasterIDsToInactive.
            if (InvTransMasterID > 0 && TSIInvTransactionMasterID == 0)//RactualInvoice
            {
                if (IsMultiOrderInSelectedTable == true)
                {
                    if (General.ShowMessageBox("Print all selected table Orders?", "Re-Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                        {
                            PrintOrderVoucher(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]));
                        }
                    }
                }
                else
                {
                    PrintOrderVoucher(InvTransMasterID);
                }
            }
        }

        private void ShowIsKOTPrintingPC()
        {
            try
            {
                // Only the existence of KOT_PC.TXT beside the executable matters, not its content.
                // Any error is ignored and leaves the flag as it was.
                FileInfo finfoIndelivery = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\KOT_PC.TXT");

                if (finfoIndelivery.Exists)//IFKOTPCAVAILABLE
                {
                    IsKOTPrintingPC = true;
                }
            }
            catch (Exception ex)
            {
            }

            // Nothing here sets IsKOTPrintingPC back to false, so once true it keeps these buttons
            // disabled. Delivery and take-away stay enabled only when their own flags allow it.
            if (IsKOTPrintingPC == true)
            {
                btnSettlement.Enabled = false;
                if (blnShowDeliveryInKOtPC == false) btnDelivery.Enabled = false;
                if (blnShowTakeAwayInKOtPC == false) btnTakeway.Enabled = false;
                btnView.Enabled = false;
                btnReprint.Enabled = false;
            }
        }

        private void ShowDeliveryInKOTPPC()
        {
            try
            {
                string LastInvoiceDate = "";
                // The relative path resolves against the current working directory, not the
                // executable folder that KOT_PC.TXT uses. Convert.ToBoolean accepts "True" or
                // "False" in any case, and an empty file gives false. A missing file or other text
                // throws, and the flag keeps its value.
                StreamReader reader = new StreamReader("SHOWDELIVERYINKOT_PC.TXT");
                LastInvoiceDate = reader.ReadLine();
                reader.Close();
                blnShowDeliveryInKOtPC = Convert.ToBoolean(LastInvoiceDate);
            }
            catch (Exception ex)
            {
            }


        }

        private void ShowTakeAwayInKOTPPC()
        {
            try
            {
                string LastInvoiceDate = "";
                // This follows the same rules as the delivery file: the first line is parsed as a
                // boolean from the working directory, and any error leaves blnShowTakeAwayInKOtPC
                // unchanged.
                StreamReader reader = new StreamReader("SHOWTAKEAWAYINKOT_PC.TXT");
                LastInvoiceDate = reader.ReadLine();
                reader.Close();
                blnShowTakeAwayInKOtPC = Convert.ToBoolean(LastInvoiceDate);
            }
            catch (Exception ex)
            {
            }


        }
    }
}
