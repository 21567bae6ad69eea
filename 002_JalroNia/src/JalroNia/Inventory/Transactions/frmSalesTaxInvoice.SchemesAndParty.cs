/*
 * Looks up scheme discounts, scheme prices, quantity-discount tiers and sale-hold flags for the
 * sales invoice grid, and handles party selection and the close, print, delete and edit buttons.
 * Each lookup calls a stored procedure with the current branch and, where dated, the software
 * date, then reads the first row of the first result table. It falls back to zero or an empty
 * table when nothing is found or the call throws. Selecting a party filters the cached party
 * master table to fill the party fields, shows the ledger balance and warns through
 * checkthePartyCreditLimit. Delete and edit first ask InventoryTransactionMaster whether the
 * voucher is already in edit mode. Edit also stores PreviouseGrandTotal, which the credit check
 * subtracts from the current grand total so only the change in the invoice total is added to the
 * ledger balance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenleTo;
using IxdeNex.Transaction;
using DevExpress.XtraGrid;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns nothing; the result is left in the form field SchemeDiscount, so callers read
        /// that field after the call. Only the SchemeDiscount column of the first returned row is
        /// used.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                DataSet SchemeDS = new DataSet();

                object[,] args = {
                              {"@BranchID", ZenbeVia.General.BRANCHID},
                              {"@ProductBatchID", PID},                           
                              {"@TransDate", ZenbeVia.General.SoftwareDate},
                            };

                SchemeDS = ZenbeVia.DB.ExecuteQuery_SP("inv_tblSchemeDiscounts_Mng_GetProductDiscount", args);
                this.SchemeDiscount = 0;
                // When no scheme row is found, or the lookup throws, SchemeDiscount is reset to zero.
                if (SchemeDS.Tables[0].Rows.Count > 0)
                {
                    this.SchemeDiscount = Convert.ToDouble(SchemeDS.Tables[0].Rows[0]["SchemeDiscount"].ToString());
                }

            }
            catch (Exception ex)
            {
                this.SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns the first row's SaleHold value as an integer. With no row, or on any error, it
        /// returns 0, the same as a batch whose SaleHold is 0, so callers cannot tell a failed
        /// lookup from an unheld batch.
        /// </summary>
        private int CheckHoldItems(long PBatchID)
        {
            int ReturnValue = 0;
            try
            {
                DataSet HoldDS = new DataSet();

                object[,] args = {
                              {"@BranchID", ZenbeVia.General.BRANCHID},
                              {"@ProductBatchID", PBatchID},                           
                            };

                HoldDS = ZenbeVia.DB.ExecuteQuery_SP("inv_tblProductBatches_Mng_GetSaleHold", args);
                if (HoldDS.Tables[0].Rows.Count > 0)
                {
                    ReturnValue = Convert.ToInt32(HoldDS.Tables[0].Rows[0]["SaleHold"].ToString());
                }

            }
            catch (Exception ex)
            {
                ReturnValue = 0;
            }
            return ReturnValue;


        }

        /// <summary>
        /// Returns the Srate of the first scheme row for this batch and unit on the software date.
        /// A result of 0 covers no scheme, a scheme rate of zero and a failed call alike.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double Schemeprice = 0;


            try
            {
                DataSet SchemeDS = new DataSet();

                object[,] args = {
                              {"@BranchID", ZenbeVia.General.BRANCHID},
                              {"@ProductBatchID", ProductBatchID},
                              {"@UnitID", UnitID},
                              {"@TransDate", ZenbeVia.General.SoftwareDate},
                            };

                SchemeDS = ZenbeVia.DB.ExecuteQuery_SP("inv_tblProduct_Schemes_Mng_GetSchemePrice", args);
                if (SchemeDS.Tables[0].Rows.Count > 0)
                {
                    Schemeprice = Convert.ToDouble(SchemeDS.Tables[0].Rows[0]["Srate"].ToString());
                }

            }
            catch (Exception ex)
            {
                Schemeprice = 0;
            }
            return Schemeprice;
        }

        /// <summary>
        /// Returns the whole first result table when it has rows. Otherwise it returns a new
        /// DataTable with no columns, so callers must check Rows.Count before reading any column by
        /// name.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable dt = new DataTable();
            try
            {
                DataSet QtyDiscDS = new DataSet();

                object[,] args = {
                              {"@BranchID", ZenbeVia.General.BRANCHID},
                              {"@ProductBatchID", ProductBatchID},
                              {"@UnitID", UnitID},
                              {"@TransDate", ZenbeVia.General.SoftwareDate},
                            };

                QtyDiscDS = ZenbeVia.DB.ExecuteQuery_SP("inv_tblQtyDiscount_Mng_GetQtyDiscount", args);
                if (QtyDiscDS.Tables[0].Rows.Count > 0)
                {
                    dt = QtyDiscDS.Tables[0];
                }

            }
            catch (Exception ex)
            {

            }
            return dt;
        }

        /// <summary>
        /// Sums Qty over grid rows before RowNumber that share the current row's batch and unit and
        /// are not manual free rows. If that sum reaches QtyLimit, the current row gets FreeQty "0"
        /// and BalQty set to Freeqty, and discount is cleared on the matching rows. Example:
        /// QtyLimit 10, matching rows 0 and 1 with Qty 4 and 7, RowNumber 2: BalanceQty is 11,
        /// which is at least 10, so BalQty becomes Freeqty and discount is set to "0" on rows 0 to
        /// 2 that match.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double BalanceQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;

                // Batch and unit are taken from CurrentRow, not from Rows[RowNumber], so the match
                // keys follow whichever row has focus.
                ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);


                // The sum stops before RowNumber, so the row at RowNumber never counts towards the
                // limit.
                for (int i = 0; i < RowNumber; i++)
                {
                    // ManualFree is compared by its formatted text, so only rows showing exactly
                    // "False" match. A null formatted value converts to an empty string and is
                    // left out.
                    if ((Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID) && (Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID) && (Convert.ToString(dgvInventory.Rows[i].Cells["ManualFree"].FormattedValue) == "False"))
                    {
                        BalanceQty += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }


                }

                if (BalanceQty >= QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["FreeQty"].Value = "0";
                    dgvInventory.CurrentRow.Cells["BalQty"].Value = Freeqty.ToString();


                    // Unlike the summing loop, this one runs up to and including RowNumber.
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if ((Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID) && (Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID) && (Convert.ToString(dgvInventory.Rows[i].Cells["ManualFree"].FormattedValue) == "False"))
                        {
                            dgvInventory.Rows[i].Cells["discount"].Value = "0";


                        }

                    }
                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Fills party details from the cached dsPartyMaster table for the selected ledger, then
        /// shows its balance and runs the credit check. Any exception, including a null
        /// SelectedValue, is swallowed and leaves the fields as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvRes = new System.Data.DataView();
                DataTable dtClonedRes = new DataTable();

                dvRes = dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared DefaultView and stays there after this
                // handler returns; GetPartyCode sets the same filter again before reading.
                dvRes.RowFilter = "AccLedgerID=" + cbParty.SelectedValue.ToString();

                // ToTable copies the matching rows, so the reads below do not depend on the view's
                // filter.
                dtClonedRes = dvRes.ToTable();

                if (dtClonedRes.Rows.Count > 0)
                {
                    txtPartyName.Text = dtClonedRes.Rows[0]["Description"].ToString();
                    txtAddress.Text = dtClonedRes.Rows[0]["AddressLine1"].ToString();
                    Address2 = dtClonedRes.Rows[0]["AddressLine2"].ToString();
                    Address3 = dtClonedRes.Rows[0]["AddressLine3"].ToString();
                    txtMobileNo.Text = dtClonedRes.Rows[0]["Mobile"].ToString();

                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" turns an empty or DBNull PriceCategoryID into "0", which
                        // parses to 0 and leaves the category unchanged. A value of "5" becomes
                        // "05" and parses to 5.
                        if (Convert.ToInt32("0" + dtClonedRes.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dtClonedRes.Rows[0]["PriceCategoryID"].ToString();
                        // The Retailer notice is shown only when the configured database ID equals
                        // DBID_PelviLio.
                        if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBID_PelviLio)
                        {
                            if (cbPriceCategory.Text == "Retailer")
                            {
                                ZenbeVia.General.ShowMessageBox("Please Contact Office For Retailers Discounts", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                }
                else
                {
                    // With no matching party row, the details are blanked and the price category
                    // goes back to the first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                }

                // The ledger balance label is refreshed for every business type except
                // "Wholesalers".
                if (ZenbeVia.Settings.MainSettings.BusinessType != "Wholesalers")
                {
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));

                }

                string Msg = "";
                // The credit check is skipped only when BlockOnCreditLimit is exactly "Credit
                // Limit". The message box shows fixed text; the Msg string passed in is not what
                // gets displayed.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "Credit Limit")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), Msg))
                    {
                        ZenbeVia.General.ShowMessageBox("This Party Crossed The  Given CreditLimit or Credit Days", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads PartyCode for the selected ledger from the same cached table. When nothing
        /// matches, Rows[0] throws and the catch returns an empty string, so "" means no party or
        /// no match.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dvRes = new System.Data.DataView();
                DataTable dtClonedRes = new DataTable();

                dvRes = dsPartyMaster.Tables[0].DefaultView;
                dvRes.RowFilter = "AccLedgerID=" + cbParty.SelectedValue.ToString();

                dtClonedRes = dvRes.ToTable();

                return dtClonedRes.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true when either rule fails. Rule one: the credit limit is above zero and the
        /// projected balance exceeds it. Rule two: credit days are above zero and the party has a
        /// due balance past those days. A party with no row, or with both values at zero, returns
        /// false.
        /// </summary>
        private Boolean checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {

            DataSet dsPartyCreditLimit = new DataSet();
            Boolean flag = false;
            double ledgerBalance = 0;
            double creditlimit = 0;
            double Balance = 0;
            int creditDays = 0;

            try
            {
                dsPartyCreditLimit = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsPartyCreditLimit.Tables[0].Rows.Count > 0)
                {
                    creditlimit = ZenbeVia.General.Val(dsPartyCreditLimit.Tables[0].Rows[0]["CreditLimit"].ToString());
                    // The cast drops any fraction, so 30.9 credit days counts as 30.
                    creditDays = (int)ZenbeVia.General.Val(dsPartyCreditLimit.Tables[0].Rows[0]["CreditDays"].ToString());
                    if (creditlimit > 0)
                    {
                        ledgerBalance = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // Example: ledger balance 45000, grand total 8000, PreviouseGrandTotal
                        // 3000 gives 50000. With a limit of 50000 this is not greater, so flag
                        // stays false and the credit-days rule is checked next.
                        ledgerBalance = ledgerBalance + ZenbeVia.General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;

                        if (ledgerBalance > creditlimit)
                            flag = true;
                        else flag = false;

                    }
                    // Once the limit is exceeded, the due-balance query is not run.
                    if (flag) return flag;
                    if (creditDays > 0)
                    {
                        Balance = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (Balance > 0)
                        {
                            Msg = "This Party Have Due Balance More Than Credit Days " + creditDays.ToString() + " Can't Sale More";
                            flag = true;

                        }
                        else
                        {
                            flag = false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // On an exception, whatever flag held at that point is returned.
                return flag;
            }

            return flag;
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch picker panel as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The exit is logged after the prompt, whatever the user answered.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            ZenbeVia.General.SaveUserActions("Exited " + VOUCHERTYPE + " From " + FORMTYPE, "Sales", "General", txtVrPrefix.Text + txtVrNumber.Text);

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {


        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded, identified by InvTransMasterID.
                PrintVoucher(InvTransMasterID, true, "");
            }
            catch (Exception eEX)
            {
            }
        }

        /// <summary>
        /// Order of steps: the edit-mode check, then a saved voucher (ID above zero), then the
        /// closed-date check, then the user's confirmation, then the delete inside a database
        /// transaction. The transaction is committed with a log entry on success and rolled back on
        /// failure.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster objEdit = new InventoryTransactionMaster();
            objEdit.TType = "Sale";
            objEdit.InvTransactionMasterID = InvTransMasterID;
            String resMsg = "";
            resMsg = objEdit.SelectTransactionEditMode();
            if (resMsg == "")
            {
                if (InvTransMasterID > 0)
                {
                    // Deletion is refused when the closed date for sales is on or after the
                    // voucher's previous transaction date. Only the date part of the closed date
                    // is compared.
                    if (new InvAccTransactions().GetClosedDate("Sale").Date >= PrevTransDate)
                    {

                        ZenbeVia.General.ShowMessageBox("Can Not Delete , Transaction Date Crossed Closed Date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // If the transaction cannot be started, nothing is deleted and the user is
                        // told.
                        if (!ZenbeVia.DB.BeginTrans(""))
                        {
                            ZenbeVia.General.ShowMessageBox("Unable to Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        if (DeleteInvTransaction())
                        {
                            ZenbeVia.General.SaveUserActions("Deleted @ " + VOUCHERTYPE + " From " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "", "Delete", txtVrPrefix.Text + txtVrNumber.Text);
                            ZenbeVia.DB.CommitTrans();
                            // After a successful commit the form is cleared, so the deleted
                            // voucher no longer stays on screen.
                            ClearControls(true, true);
                            return;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            return;
                        }
                    }


                }
            }
            else
            {
                // resMsg is split on semicolons, and the message uses parts 0, 1 and 2, so it
                // needs at least three parts.
                string[] Arr = resMsg.Split(';');
                ZenbeVia.General.ShowMessageBox("This " + Arr[1] + " Edited By " + Arr[0] + " On " + Arr[2], "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// With sales authorisation turned on, IsAuthorised is cleared before the dialog opens and
        /// checked after it closes. Editing goes on only if it is true by then.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (pnlSearch.Visible)
                pnlSearch.Visible = false;
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                IsAuthorised = false;
                string voucherno = "Editing " + VOUCHERTYPE + " From " + FORMTYPE + " Voucher No : " + txtVrPrefix.Text + txtVrNumber.Text;
                PelneTo.frmAuthorisations frm = new PelneTo.frmAuthorisations(this, voucherno);
                frm.ShowDialog();

                if (!IsAuthorised)
                {
                    return;
                }
            }

            InventoryTransactionMaster objEdit = new InventoryTransactionMaster();
            objEdit.TType = "Sale";
            objEdit.InvTransactionMasterID = InvTransMasterID;
            String resMsg = "";
            resMsg = objEdit.SelectTransactionEditMode();
            if (resMsg == "")
            {
                isEdit = true;
                // Captures the saved total before any change, for checkthePartyCreditLimit to
                // subtract.
                PreviouseGrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                EnableControls();
                // Save is enabled only for users with edit rights. Print, delete and edit stay off
                // until the edit is finished.
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
                // Writes this session's machine, user and current time as the voucher's edit
                // remarks after the form has switched to edit mode.
                objEdit.EditRemarks = Environment.MachineName + " @ " + ZenbeVia.General.LOGGED_USERNAME + " @ " + DateTime.Now.ToString();
                objEdit.UpdateTransactionEditMode();
            }
            else
            {
                string[] Arr = resMsg.Split(';');
                ZenbeVia.General.ShowMessageBox("This " + Arr[1] + " Modifying By " + Arr[0] + " On " + Arr[2], "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


    }
}
