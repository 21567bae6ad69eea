/*
 * Checks a touch-screen sales bill before it is saved, saves it as an inventory transaction with
 * settlement and ledger postings, and holds the checks for splitting and merging table seats.
 * Validate runs its checks in a fixed order and stops at the first failure, usually after a
 * message. Some of its steps open dialogs (table, counter shift, waiter) or move the shared
 * software date. Save marks earlier KOT masters as invoiced, then saves the master, its details,
 * the settlement rows and, for POS bills with a positive total, the ledger postings. It returns
 * the new master ID or -1. All these methods read the form's grids, text boxes and fields such as
 * VOUCHERTYPE.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo;
using CydaVo.Masters;
using ZenleTo;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Functions
        #region [Functions] for Validations
        /// <summary>
        /// Returns true only when every check below passes. A false result stops the save, and the
        /// user has to trigger it again after fixing the input.
        /// </summary>
        private bool Validate()
        {
            // The tax registration check applies only when the KSA e-invoice setting is on and the
            // voucher type is A or V.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && (VOUCHERTYPE == ConstantVariable.Transaction.eInvoiceType.A.ToString() || VOUCHERTYPE == ConstantVariable.Transaction.eInvoiceType.V.ToString()))
            {
                if (Party_TaxRegNumber.Length == 0)
                {
                    General.ShowMessageBox("Tax Registration Number of Party Ledger missing", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Information,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (!ValidateTrans())
            {
                General.ShowMessageBox("You can't miss Master Account", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Information,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // FirstFreeRow splits the item grid: rows before it are the bill lines scanned for
            // zero prices, and rows from it onward must be empty (checked at the end).
            int last_index = dgvItems.FirstFreeRow;
            // Either of the two Eat In labels triggers the table check.
            if (cbEatType.Text == "Eat In" || cbEatType.Text == "قطعة في")
            {
                // Prefixing "0" makes an empty ControlValue parse as 0, so blank and zero are both
                // treated as no table.
                if (txtTableNoTbBill.Text == "" || Convert.ToInt32("0" + txtTableNoTbBill.ControlValue) == 0)
                {
                    if (chkTableWise.Checked == true)
                    {
                        // Opens the table picker so the user can choose one; the field is checked
                        // again afterwards. Without table-wise mode, a missing table is accepted.
                        btnTable_Click(null, null);
                        if (txtTableNoTbBill.Text == "" || Convert.ToInt32("0" + txtTableNoTbBill.ControlValue) == 0)
                        {
                            General.ShowMessageBox("Please Select Sales Person", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            // A non-empty _AddItems_Clicked means a token number is required.
            if (_AddItems_Clicked != "")
            {
                if (txtTokenNo.Text.Trim() == "")
                {
                    General.ShowMessageBox("You can't miss Token No", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Information,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (cbEatType.Text == "Take Away")
            {
                if (txtNameTbBill.Text.Trim() == "")
                {
                    General.ShowMessageBox("You can't miss Name", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Information,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (VOUCHERTYPE == "COP")
            {
                // When ZeroPriceWaring_Value is "N", the first zero-price row ends the scan. "Y"
                // rejects on the first zero price. Blank or "S" asks once per row.
                for (int i = 0; i < last_index; i++)
                {
                    // Cell 6 is the price column here; negative values count as missing, like
                    // zero. Any warning value other than Y, N, blank or S lets the row pass.
                    if (General.Val(dgvItems.Rows[i].Cells[6].FormattedValue.ToString()) <= 0)
                    {
                        // Rejects without showing any message.
                        if (ZeroPriceWaring_Value == "Y")
                            return false;
                        else if (ZeroPriceWaring_Value == "N")
                        {
                            break;
                        }
                        else if (ZeroPriceWaring_Value == "" || ZeroPriceWaring_Value == "S")
                        {
                            if (General.ShowMessageBox("Price Missing in Row No" + (i + 1).ToString() + "\nSave Anyway?", "",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            // Contact number and the Notes1 field are required only for database ID ESK on POS
            // vouchers.
            if (General.DBID_VALUE == "ESK")
            {
                if (VOUCHERTYPE == "POS")
                {
                    if (txtNotes1.Text == "" || txtMobileNo.Text == "")
                    {
                        General.ShowMessageBox("You can't miss Contact No [or] Order Taken By", "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
            {
                if (General.COUNTERSHIFTID == 0)
                {

                    // With no counter shift selected, the shift dialog opens and validation fails,
                    // so the bill is saved only on a later attempt.
                    General.ShowMessageBox("Kindly Select Counter Shift", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift F1 = new JalroNia.General.frmCounterShift();
                    F1.ShowDialog();
                    return false;
                }

                Object[,] obj = new object[,] { { "BranchID", General.BRANCHID }, { "CounterID", General.COUNTERID }, { "CounterShiftID", General.COUNTERSHIFTID } };
                DataSet dsIncomeDate = new DataSet();
                // Fetches the last income date for this branch, counter and shift; the first row's
                // INCOME_DATE is used.
                dsIncomeDate = ZenbeVia.DB.ExecuteQuery_SP("spGetLastIncomeDate", obj);

                DateTime dtIncomeDate = Convert.ToDateTime(dsIncomeDate.Tables[0].Rows[0]["INCOME_DATE"].ToString());



                DateTime dtOnlyIncomeDate = dtIncomeDate.Date;
                // Midnight of the income day plus 29 hours is 05:00 on the next day; for example,
                // an income date of day D at 18:30 gives D+1 at 05:00.
                DateTime dtPlus5AM = dtOnlyIncomeDate.AddHours(24 + 5);

                // The bill belongs to the open shift if the software date falls on the income day,
                // or falls between the income time and the next 05:00 while the clock is still
                // before 5 AM (after-midnight sales).
                if (dtIncomeDate.Date == ZenbeVia.General.SoftwareDate.Date ||
                    (dtIncomeDate <= ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= dtPlus5AM
                        && DateTime.Now.Hour < 5))
                {
                    // Unless the setting that moves the transaction date at midnight is on, the
                    // software date is pulled back to the income day; either way the date picker
                    // follows the software date.
                    if (!ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight)
                    {
                        ZenbeVia.General.SoftwareDate = dtIncomeDate.Date;
                    }
                    dtpDate.Value = ZenbeVia.General.SoftwareDate.Date;
                }
                else if (dtIncomeDate > ZenbeVia.General.SoftwareDate &&
                    ZenbeVia.General.SoftwareDate <= dtPlus5AM)
                {
                    if (General.ShowMessageBox("Set Software Date to " + dtIncomeDate.ToShortDateString() + " ?", "",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ZenbeVia.General.SoftwareDate = dtIncomeDate.Date;

                        dtpDate.Value = ZenbeVia.General.SoftwareDate.Date;
                    }
                }

                else
                {

                    // Otherwise the software date is past the shift's 05:00 cutoff, or on a later
                    // day after 5 AM, so the shift must be closed first; the shift dialog opens
                    // and the save is refused.
                    General.ShowMessageBox("Closing Shift", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift F1 = new JalroNia.General.frmCounterShift();
                    F1.ShowDialog();
                    return false;
                }
            }



            // When this flag is set, the waiter list opens with this form so that a waiter can be
            // picked; the selection is then checked again just below.
            if (blnShowWaiterAfterSave == true && cbwaiter.SelectedIndex < 0)
            {
                frmWaiterList OFrm = new frmWaiterList(this);
                OFrm.ShowDialog();
            }
            if (cbwaiter.SelectedIndex < 0)
            {

                General.ShowMessageBox("Please Select Waiter", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // The balance and card checks run only when the party ledger is not under cash or
            // bank, that is, for credit parties.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (General.Val(txtAmtBalanceTbBill.Text) < 0)
                {
                    General.ShowMessageBox("Balance Wrongly Calculated. Please contact Software Vendor", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (General.Val(txtCardAmt.Text) > 0)
                {
                    // A card payment needs a default credit card ledger in the accounts settings.
                    if (Settings.AccountsSettings.DefaultCreditCardAccID == 0)
                    {
                        General.ShowMessageBox("Please Assign \"Credit Card Ledger\" to \"Accounts\" Settings. Contact Software Vendor", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // Any non-empty cell 1 at or after FirstFreeRow rejects the bill; the row number in
            // the message is always last_index + 1.
            for (int i = last_index; i < dgvItems.Rows.Count; i++)
            {
                if (dgvItems.Rows[i].Cells[1].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Packing Info Missing in Row No" + (last_index + 1).ToString(), "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region [Functions] for Split
        /// <summary>
        /// Returns true when no row has a Units value, including when the split grid has no rows.
        /// </summary>
        private bool CheckGridForSplit()
        {
            bool ret = false;
            System.Int32 k = 0;
            System.Int32 i = 0;
            foreach (DataGridViewRow row in dgvItemToSplit.Rows)
            {
                // This test is true for any row, so i counts every row. k counts rows whose Units
                // is null or the empty-string literal, compared by reference. i equals k only when
                // no row has units.
                if (row.Cells["Units"].Value != null || row.Cells["Units"].Value != (object)"")
                {
                    if (row.Cells["Units"].Value == (object)"" || row.Cells["Units"].Value == null)
                    {
                        k++;
                        i++;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
            if (i == k)
                return ret = true;
            else
                return ret = false;
        }
        /// <summary>
        /// Compares the seats by display text, then requires at least one row with units in the
        /// split grid.
        /// </summary>
        private bool ValidateSplit()
        {
            if (cbSplitingSeatTo.Text == cbSplitingSeatFrom.Text)
            {
                General.ShowMessageBox("From Table and To Table should not be same", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }

            else if (CheckGridForSplit() == true)
            {
                General.ShowMessageBox("Please Select Item to Split", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }
            return true;
        }
        #endregion
        #region [Functions] for Merge
        /// <summary>
        /// Fails without a message when both merge sources show the same seat text.
        /// </summary>
        private bool ValidateMerge()
        {
            if (cbMSeatsFrom1.Text == cbMSeatsFrom2.Text) return false;
            return true;
        }
        #endregion
        #region [Functions] for save
        /// <summary>
        /// Saves the settlement grid's rows against the given master with four N flags. Any
        /// exception is shown as a message and not rethrown, so Save continues and still returns
        /// the master ID.
        /// </summary>
        private void PostUPI_BankCard(long MasterID)
        {
            try
            {
                InventoryTransactionsDetails ObjInventoryTransactionsDetails = new InventoryTransactionsDetails();
                ObjInventoryTransactionsDetails.InsertSettlementDetails(dgvSettlement, "N", "N", "N", "N", MasterID);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "",
                           MessageBoxButtons.OK, MessageBoxIcon.Information,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Returns the new master ID, or -1 when the master, the details or the required ledger
        /// postings fail. The -1 can come after SaveInvTranMaster has already returned an ID.
        /// </summary>
        private Int64 Save()
        {

            Int64 RetValue = -1;
            Boolean bln = false;
            Msg = "";

            try
            {
                // Each master ID listed in dtMasterIDsToInactive is marked as KOT-invoiced with
                // flag 1 before the master save, so these updates stay in place even when the save
                // returns -1. Errors here are ignored silently.
                if (dtMasterIDsToInactive.Rows.Count > 0)
                {
                    InventoryTransactionMaster oInventoryTransactionMaster = new InventoryTransactionMaster();
                    for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                    {
                        bln = oInventoryTransactionMaster.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["MasterID"]), 1);
                    }
                }
            }
            catch { }

            Int64 MasterID1;
            MasterID1 = SaveInvTranMaster();
            if (MasterID1 > 0)
            {
                if (SaveInvTransDetails(MasterID1) > 0)
                {
                    PostUPI_BankCard(MasterID1);

                    // Ledger postings run only for POS vouchers with a grand total above zero;
                    // other voucher types and zero totals return the ID without them.
                    if (VOUCHERTYPE == ConstantVariable.Transaction.POS && General.Val(txtGrandtotal.Text) > 0)
                    {

                        if (SaveAccounts(MasterID1) == true)         //ledger Postings
                        {
                            RetValue = MasterID1;
                        }

                    }
                    else
                        RetValue = MasterID1;
                }
            }

            return RetValue;
        }
        #endregion
        #endregion
    }
}
