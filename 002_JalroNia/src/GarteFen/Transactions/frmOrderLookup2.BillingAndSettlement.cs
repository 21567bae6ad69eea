/*
 * Handles the billing buttons of the order lookup screen: printing or saving a bill, settling an
 * order through the touch-sales object, cancelling and closing, and a timer that refreshes the
 * order list. The print button takes one of three routes, depending on whether a saved transaction
 * is loaded (TSIInvTransactionMasterID above zero) and whether the selected table holds several
 * orders. Discounts and reprints are gated by frmModificationDetails, whose result is read from
 * IsAuthorisedtoModify. SaveBill and the settlement button call Save and then commit or roll back
 * the pending database transaction, depending on the returned ID. Settlement hands its results
 * back by setting dynamic properties on objTouchSales and then closes the form.
 */
using System;
using System.Data;
using System.IO;
using System.Management;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using IxdeNex.Transaction;
using IxdeNex.Masters;
using System.Media;

namespace GarteFen.Transactions
{ 
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Records a reprint of MasterID through a stored procedure, with branch, user, machine and
        /// the reason held in ReasonForModification_Print. Any exception is swallowed, so the
        /// caller goes on to print either way.
        /// </summary>
        private void SaveRePrintDetails(Int64 MasterID)
        {
            try
            {
                object[,] ParameterArray = {
                {"@TransMasterID",MasterID},
                {"@BranchID",General.BRANCHID},
                {"@CreatedUser",General.USERID},
                {"@CreatedMachine",Environment.MachineName},
                {"@ReasonForModification_Print",ReasonForModification_Print}
            };

                DB.ExecuteNonQuery_SP("SaveRePrintDetails", ParameterArray);
            }
            catch (Exception) { }
        }

        #region "Controls Events"
        /// <summary>
        /// The first route prints a saved order on a single-order table, asking for reprint
        /// authorisation when it has been printed before. The second saves a saved order again when
        /// its table has several orders. The third saves a new order. In every route, a discount
        /// combined with a configured supervisor password needs authorisation first.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            // An empty total means no order is loaded, so there is nothing to bill.
            if (lblTotal.Text == "") return;
            // VerifyZeroPrice may prompt the user; false aborts the whole bill.
            if (!VerifyZeroPrice()) return;
            
            if (TSIInvTransactionMasterID > 0 && !IsMultiOrderInSelectedTable)
            {
                DataSet PrintAxk = new DataSet();
                object[,] PostingParamAx = {
                    { "@InvTransactionMasterID", TSIInvTransactionMasterID},
                    { "@BranchID",General.BRANCHID }
                 };
                
                // Gets how many times this transaction has already been printed, read from the
                // first row's Count column below.
                PrintAxk = DB.ExecuteQuery_SP("CheckPrintCountinOrder", PostingParamAx);

                // Set once the discount authorisation dialog has run, so the reprint check below
                // skips a second dialog and reuses the same IsAuthorisedtoModify result.
                bool WillPrintAftermodify = false;

                if (Settings.AccountsSettings.SupervisorPassword != "" && General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    WillPrintAftermodify = true;
                    // The discounted bill is saved without printing; printing happens after the
                    // reprint check below, using the ID SaveBill returns.
                    TSIInvTransactionMasterID = SaveBill(false);

                }
                int Count = Convert.ToInt32(PrintAxk.Tables[0].Rows[0]["Count"].ToString());

                // Example: with Count 1 and ShowReprintAuthorisation on, this is a reprint; if no
                // supervisor password is set, nothing is printed and the order stays on screen.
                if (Count > 0 && Settings.MainSettings.ShowReprintAuthorisation)
                {
                    if (Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        if(!WillPrintAftermodify)
                        new frmModificationDetails(this).ShowDialog();
                        if (!IsAuthorisedtoModify)
                        {
                            return;
                        }
                        // The reprint is logged before the voucher is printed.
                        SaveRePrintDetails(TSIInvTransactionMasterID);
                        PrintVoucher(TSIInvTransactionMasterID);
                        ClearDetails();
                        IsTSIClicked = false;
                    }
                }
                else
                {
                    PrintVoucher(TSIInvTransactionMasterID);
                    ClearDetails();
                    IsTSIClicked = false;
                }
            }
            else if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable)
            {
                // ValidateTrans false means the order can no longer be found, so the screen is
                // cleared and the list reloaded.
                if (!ValidateTrans())
                {
                    General.ShowMessageBox("Order not found, Unable to save the transaction.", "", MessageBoxButtons.OK);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                if (Settings.AccountsSettings.SupervisorPassword != "" && General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    // SaveBill uses its default of printing after the save.
                    SaveBill();
                }
                else
                {
                    SaveBill();
                }
            }
            else
            {
                if (!ValidateTrans())
                {
                    General.ShowMessageBox("Order not found, Unable to save the transaction.", "", MessageBoxButtons.OK);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                if (Settings.AccountsSettings.SupervisorPassword != "" && General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    SaveBill();
                }
                else
                {
                    SaveBill();
                }
                ClearDetails();
                IsTSIClicked = false;
            }
            // Forms opened only for printing close after any route that reaches here, including
            // the save routes.
            if (ForPrintingOnly) Close();
        }

        /// <summary>
        /// Walks the grid rows and stops at the first row with an empty price, which it treats as
        /// the end of the items. It returns true when no zero-priced row blocks the bill.
        /// </summary>
        bool VerifyZeroPrice()
        {
            bool Status = true;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                if (dgvItems.Rows[i].Cells["clmPrice"].FormattedValue.ToString() == "") break;
                if (General.Val(dgvItems.Rows[i].Cells["clmPrice"].FormattedValue.ToString()) == 0)
                {
                    // "Always Restrict" rejects at the first zero price, and "No Validation"
                    // accepts at once without checking later rows. Any other setting asks per row,
                    // e.g. "Item name in row 3 <name> amount is 0, Continue ?", and answering No
                    // aborts.
                    if(ZeroPriceWaring_Value == "Always Restrict") return false;
                    if (ZeroPriceWaring_Value == "No Validation") return true;
                    if (General.ShowMessageBox("Item name in row " + (i + 1).ToString() + " " +
                            dgvItems.Rows[i].Cells["clmItemName"].FormattedValue?.ToString() +
                            " amount is 0, Continue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return Status;
        }
        /// <summary>
        /// Calls Save, commits when the returned ID is positive, logs the action, optionally
        /// prints, reloads the list for the order type and clears the screen. It returns the ID, or
        /// 0 after a rollback.
        /// </summary>
        Int64 SaveBill(bool PrintAftersave = true)
        {
            Int64 TransMasterID = 0;
            TransMasterID = Save();
            if (TransMasterID > 0)
            {
                DB.CommitTrans();
                General.SaveUserActions("Sales Invoice Saved " + TransMasterID.ToString(), "", "", "");
                if (PrintAftersave)
                {
                    DataSet PrintAxk = new DataSet();
                    object[,] PostingParamAx = {
                    { "@InvTransactionMasterID", TransMasterID},
                    { "@BranchID",General.BRANCHID }
                 };
                    PrintAxk = DB.ExecuteQuery_SP("CheckPrintCountinOrder", PostingParamAx);
                    // Here more than one earlier print counts as a reprint. Example: with Count 2
                    // and a supervisor password set, printing needs authorisation; with no
                    // password set, nothing is printed.
                    if (Convert.ToInt32(PrintAxk.Tables[0].Rows[0]["Count"].ToString()) > 1)
                    {
                        if (Settings.AccountsSettings.SupervisorPassword != "")
                        {
                            new frmModificationDetails(this).ShowDialog();
                            if (IsAuthorisedtoModify)
                            {
                                PrintVoucher(TransMasterID);
                                ClearDetails();
                                IsTSIClicked = false;
                            }
                        }
                    }
                    else
                    {
                        PrintVoucher(TransMasterID);
                    }
                }
                
                // Delivery and take-away orders reload the non-invoice order list; every other
                // type reloads the occupied tables. Both reloads use empty filters.
                if (lblType.Text.ToUpper()=="DELIVERY" || lblType.Text.ToUpper() == "TAKE AWAY")
                {
                    LoadNonInvoiceOrders(lblType.Text, "", "","");
                }
                else
                {
                    LoadOccupaidTables("","","");
                }
                ClearDetails();
            }
            else
            {
                DB.RollbackTrans();
            }
            return TransMasterID;
        }

#endregion
        /// <summary>
        /// Reads the first line of SettingsNonGST.dll in the working directory as plain text into
        /// Default_Serv_Type. If reading fails, the exception is swallowed and the value is left
        /// unchanged.
        /// </summary>
        void GetDefaultServType()
        {
            try
            {
                string str = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("SettingsNonGST.dll");
                str = sr.ReadLine();
                Default_Serv_Type = str;
                sr.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Settlement first sets ShowReports on the touch-sales object, then requires the add right
        /// and a still-valid order before saving anything.
        /// </summary>
        private void btnSettlement_Click(object sender, EventArgs e)
        {
            ((dynamic)objTouchSales).ShowReports = "SETTLEMENTENTRY";
            if (!UserRights.HasAddRight("x1nRwUjD3GMZZyNlNgN4yQ=="))
            {
                General.ShowMessageBox("Your Rights have not been configured to save..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else if (!ValidateTrans())
            {
                General.ShowMessageBox("Order not found, Unable to save the transaction.", "", MessageBoxButtons.OK);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }

            if (lblTotal.Text == "") return;
            bool blnTransPending = false;
            try
            {
                // When a saved order was picked (IsTSIClicked), nothing is saved here. The bill
                // number, last in/out value and token are handed to the touch-sales object through
                // its properties, and this form closes.
                if (IsTSIClicked)
                {
                    ((dynamic)objTouchSales).ClearTable = "";
                    ((dynamic)objTouchSales).SaveModificationBill = "";
                    ((dynamic)objTouchSales).PrintWithBill = TSIBillNumber;
                    ((dynamic)objTouchSales).PrintKOTwithToken = "KOT";
                    ((dynamic)objTouchSales).ClearDetails = LastInOut;
                    ((dynamic)objTouchSales).ClearToken = LastTokenNumber;

                    Close();
                    return;
                }

                long TransMasterID = 0;
                // A failed save rolls back and still goes on to look up voucher details for the
                // returned ID. An exception is reported and the screen stays open.
                blnTransPending = true;
                TransMasterID = Save();

                if (TransMasterID > 0)
                {
                    DB.CommitTrans();
                    IsTSIClicked = false;
                }
                else
                {
                    DB.RollbackTrans();
                }
                blnTransPending = false;
                DataSet ds = new DataSet();
                // The voucher number of the saved transaction is passed back both as the print
                // window value and as the table number.
                ds = new InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(TransMasterID);
                ((dynamic)objTouchSales).ClearTable = "";
                ((dynamic)objTouchSales).PrintKOTwithToken = "KOT";
                ((dynamic)objTouchSales).ShowPrintWindow = ds.Tables[0].Rows[0]["VoucherNo"].ToString();
                ((dynamic)objTouchSales).SetTableNo = ds.Tables[0].Rows[0]["VoucherNo"].ToString();

                Close();
                
            }
            catch (Exception ex)
            {
                // blnTransPending is true only between Save and the commit or rollback, so a
                // rollback is attempted only while the transaction may still be open.
                if (blnTransPending)
                {
                    try { DB.RollbackTrans(); } catch (Exception) { }
                }
                General.ShowMessageBox("Bill could not be completed. " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// The list refreshes automatically only when all search boxes are empty, the user is not
        /// scrolling with the up/down buttons, no saved order is picked and no order total is
        /// shown, so a refresh never wipes a selection in progress.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (txtMobileSearch.Text == "" && txtNameSearch.Text == "" && txtSearchToken.Text == "" & txtSearchTable.Text == "")
            {
                if (!isUpDownCLicked)
                {
                    if (!IsTSIClicked)
                    {
                        if (lblTotal.Text == "")
                            ReloadOrderLookup();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the loader from SelectionType and passes the current search text, so a reload
        /// keeps the user's filters.
        /// </summary>
        void ReloadOrderLookup()
        {
            
            if (SelectionType == "Occupied Tables")
            {
                LoadOccupaidTables(TableLocation, txtSearchTable.Text,"");
            }
            else
            {
                LoadNonInvoiceOrders(SelectionType, txtSearchToken.Text,txtMobileSearch.Text,txtNameSearch.Text);
            }
        }

        /// <summary>
        /// Drops the loaded order and the picked-order flag without saving.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearDetails();
            IsTSIClicked = false;
        }

        /// <summary>
        /// Dispose runs before Close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }
    }
}
