/*
 * Handles the order lookup form's settlement, reprint, cancel and close buttons, a timer that
 * refreshes the order list, and the setup that limits buttons on a KOT printing PC. Settlement
 * either hands an already selected bill back to objTouchSales, or saves the order in a database
 * transaction and hands back the new voucher's number and status; either way it then closes the
 * form. Reprint picks between PrintVoucher and PrintOrderVoucher from TSIInvTransactionMasterID
 * and InvTransMasterID. An empty lblTotal means no order is loaded: it blocks settlement and
 * reprint and lets the timer refresh. ShowDeliveryInKOTPPC and ShowTakeAwayInKOTPPC must run
 * before ShowIsKOTPrintingPC for their flags to take effect.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {

        private void btnSettlement_Click(object sender, System.EventArgs e)
        {
            ((dynamic)objTouchSales).TSBillNumber = "LoadCategoryGrid";

            if (!UserRights.HasAddRight("frmOrderLookupGlobal"))
            {
                General.ShowMessageBox("NotAddRight", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            // A false result means the order was cancelled elsewhere, so the details are cleared
            // and the list is reloaded to drop it.
            if (ValidateTrans()==false)
            {
                General.ShowMessageBox("Order already cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                ClearDetails();
                ReloadOrderLookup();
                return;
            }
           
            if (lblTotal.Text == "") return;
            bool blnTransPending = false;
            try
            {

                // A bill picked from the list is handed back as is: its number, the status marker
                // and the last in/out and token values go to objTouchSales and nothing is saved.
                if (IsTSIClicked)
                {
                    ((dynamic)objTouchSales).ClearGrid = "false";

                    ((dynamic)objTouchSales).LoadBillItems = "false";

                    ((dynamic)objTouchSales).TSBillNumber = TSIBillNumber;

                    ((dynamic)objTouchSales).ToStatus = "FromStatus";

                    ((dynamic)objTouchSales).LastInOut = LastInOut;
                    ((dynamic)objTouchSales).LastTokenNumber = LastTokenNumber;
                    this.Close();
                    return;
                }
                // when Ordered is taken only this will work
                long InvMasterID = 0;
                // Set before Save so that an exception from Save or the commit makes the catch
                // block roll back.
                blnTransPending = true;
                InvMasterID = Save();
                // Save returns the new master ID; for example 0 means nothing was saved, so the
                // work is rolled back, and the voucher lookup below still runs with ID 0.
                if (InvMasterID > 0)
                {
                    DB.CommitTrans();
                    IsTSIClicked = false;
                }
                else
                {
                    DB.RollbackTrans();
                }
                // Cleared once the transaction is finished, so a later failure in the voucher
                // lookup does not trigger a second rollback.
                blnTransPending = false;

                DataSet dsOrderVoucherDetails = new DataSet();
                // Rows[0] is read without a count check. If the voucher is not found, the
                // message below is shown and the form stays open.
                dsOrderVoucherDetails = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(InvMasterID);
                ((dynamic)objTouchSales).ClearGrid = "false";
                ((dynamic)objTouchSales).LoadBillItems = "false";
                ((dynamic)objTouchSales).TSBillNumber = dsOrderVoucherDetails.Tables[0].Rows[0]["FullVoucherNumber"].ToString();
                ((dynamic)objTouchSales).ToStatus = dsOrderVoucherDetails.Tables[0].Rows[0]["ToStatus"].ToString();

                this.Close();
            }
            catch (Exception ex)
            {
                if (blnTransPending)
                {
                    // A rollback error is swallowed so that the message below is still shown.
                    try { DB.RollbackTrans(); } catch (Exception) { }
                }
                // Voucher Number for this Order not found, Contact System Admin
                General.ShowMessageBox("Voucher Number for this Order not found, Contact System Admin" + Environment.NewLine + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
			// Refreshes only while no up/down button is active, no list bill is selected and no
			// order is loaded, so an order being viewed is never replaced by the timer.
			if (!isUpDownCLicked && !IsTSIClicked)
			{
				if (lblTotal.Text == "")
				{
                    ReloadOrderLookup();
                }
			}
        }

        private void ReloadOrderLookup()
        {
            // Table mode reloads occupied tables filtered by the table search box; every other
            // mode reloads non-invoiced orders filtered by token, mobile and name.
            if (SelectionType == "Table")
            {
                LoadOccupaidTables(TableLocation, txtSearchTable.Text, "");

            }
            else
            {
                LoadNonInvoiceOrders(SelectionType, txtSearchToken.Text, txtMobileSearch.Text, txtNameSearch.Text);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.ClearDetails();
            this.IsTSIClicked = false;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnReprint_Click(object sender, System.EventArgs e)
        {
            if (lblTotal.Text == "") return;

            // With one order on the selected table, the selected bill is reprinted and the form is
            // reset; with several, the order is first checked and then passed to SaveBill(true).
            if (TSIInvTransactionMasterID > 0 
                 && IsMultiOrderInSelectedTable == false)
            {
                this.PrintVoucher(TSIInvTransactionMasterID);
                ClearDetails();
                IsTSIClicked = false;
            }
            else if (TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable == true)
            {
                if (!ValidateTrans())
                {
                    General.ShowMessageBox("Order already cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }

                long InvMasterID = SaveBill(true);
            }

            // Runs only when no list bill is selected, for example InvTransMasterID 12 with
            // TSIInvTransactionMasterID 0, so it never follows the branches above.
            if (this.InvTransMasterID > 0 && TSIInvTransactionMasterID == 0)
            {
                if (IsMultiOrderInSelectedTable)
                {

                    if (General.ShowMessageBox("MultiOrderInSelectedTableWantToPrintAll", "KOTMessage", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        // Prints one order voucher for each master ID row in dtMasterIDsToInactive
                        // once the user answers Yes.
                        for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                        {
                            this.PrintOrderVoucher(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransMasterID"]));
                        }
                    }

                }
                else
                {
                    this.PrintOrderVoucher(this.InvTransMasterID);
                }
            }
        }

        #region KOT PC SPECIFIC

        private void ShowIsKOTPrintingPC()
        {
            // Show POS Specific Options such as TAKEAWAY or DELIVERY

            try
            {
                // The marker file is looked for in the executable's folder, and only its presence
                // counts; a failed check leaves IsKOTPrintingPC unchanged.
                FileInfo Exist = new FileInfo(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\IsKOTPC.txt");
                if (Exist.Exists)
                {
                    IsKOTPrintingPC = true;
                }
            }
            catch (Exception)
            {

            }

            if (IsKOTPrintingPC)
            {
                // Settlement, view and reprint are always disabled here; delivery and take-away
                // stay enabled only when their flags are true.
                btnSettlement.Enabled = false;
                if (!blnShowDeliveryInKOtPC) btnDelivery.Enabled = false;
                if (!blnShowTakeAwayInKOtPC) btnTakeway.Enabled = false;
                btnView.Enabled = false;
                btnReprint.Enabled = false;
            }
        }

        private void ShowDeliveryInKOTPPC()
        {
            try
            {
                string read = "";

                // This path is rooted at the current drive, not at the executable's folder.
                StreamReader SR = new StreamReader("\\ShowKOTPcDelivery.txt");
                read = SR.ReadLine();
                SR.Close();

                // An empty file makes ReadLine return null, which Convert.ToBoolean turns into
                // false; text other than true or false throws and leaves the flag unchanged.
                blnShowDeliveryInKOtPC = Convert.ToBoolean(read);

            }
            catch (Exception)
            {

            }
        }
        private void ShowTakeAwayInKOTPPC()
        {
            try
            {
                string read = "";

                // Reads from the current drive's root in the same way as the delivery setting.
                StreamReader SR = new StreamReader("\\ShowKOTPcTakeAway.txt");
                read = SR.ReadLine();
                SR.Close();

                // A missing file or text that is not a boolean leaves blnShowTakeAwayInKOtPC
                // unchanged, and an empty file sets it to false.
                blnShowTakeAwayInKOtPC = Convert.ToBoolean(read);

            }
            catch (Exception)
            {

            }
        }
        #endregion

    }
}
