/*
 * Shows a product's purchase and sales history in a panel under the inventory grid, keeps several
 * checkbox choices in one-line text files, and applies points redemption after a one-time code
 * check. Each checkbox handler here writes "True" or "False" to a file in the working directory,
 * and a matching reader sets the box from that file. The redeem handler sends a random six-digit
 * code by SMS, asks for it in a small modal dialog, and only then sets the bill discount and calls
 * CalculateTotal. Pending sales orders picked through a dialog are kept as comma lists and linked
 * to the saved transaction by SaveConvertedTransactions.
 */
using ZenbeVia;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one stored procedure and binds its first result table to the purchase grid and its
        /// second to the sales grid. Any exception, including one from fewer than two tables, is
        /// swallowed, and the panel and grid sizes are then left as they were.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                // Zero is sent unless the "selected party only" box is ticked, in which case the
                // chosen party's ID filters the results.
                int PartyID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // A null SelectedValue becomes "", which Convert.ToInt32 rejects; the catch
                    // below then skips the whole refresh.
                    PartyID = Convert.ToInt32("" + cbParty.SelectedValue);
                }
                object[,] values = {
                        { "BRANCHID",ZenbeVia.General.BRANCHID},
                        { "PRODUCTID", ProductID},
                        { "PARTYID", PartyID },
                        { "YEAROFFSET", 0},
                    };
                ds = DB.ExecuteQuery_SP("SP_FETCH_PRODUCT_PURCHASE_SALES_DETAILS", values);

                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();


                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;

                // For example, with pnlAmountSummary.Top = 600 and pnlMasters.Bottom = 100, the
                // grid becomes 370 pixels tall.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                // Set after the grid height changes, because Bottom is derived from Top plus
                // Height.
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {
            }
        }

        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {

            // The flag changes before the write, so a failed write still affects the current
            // session.
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                StreamWriter sw = new StreamWriter("InvDeliveryChallan_ShowPrintConfirmation.txt");
                sw.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads back the file written by chkShowPrintConfirmation_CheckedChanged. A missing file
        /// is caught and leaves the box unchanged, while an empty file gives a null line, which
        /// Convert.ToBoolean turns into false.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                String aLine = "";

                StreamReader sr = new StreamReader("InvDeliveryChallan_ShowPrintConfirmation.txt");

                aLine = sr.ReadLine();
                sr.Close();

                chkShowPrintConfirmation.Checked = Convert.ToBoolean(aLine);
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception)
            {
            }
        }

        private void btnLastRow_Click(object sender, EventArgs e)
        {
            // Places the cursor on the row FirstFreeRow gives, in the leftmost column currently
            // scrolled into view.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        /// <summary>
        /// Gives the four redeem buttons their tags from a comma list in the settings, in order;
        /// btnRedeem100_Click_1 uses a tag as the bill discount. With fewer than four values, the
        /// buttons before the missing index get new tags and the rest keep their old ones.
        /// </summary>
        private void SetupRedeemPoints()
        {
            string RedeeemValuesSeperatedByComma = ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                string[] Values = RedeeemValuesSeperatedByComma.Split(',');
                btnRedeem50.Tag = Values[0];
                btnRedeem100.Tag = Values[1];
                btnRedeem150.Tag = Values[2];
                btnRedeem200.Tag = Values[3];
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Casts sender, so any button of this type wired here redeems with its own values:
        /// ButtonValue must not exceed the previous balance, Tag (which must be above zero) becomes
        /// the bill discount, and Text is shown as the points redeemed.
        /// </summary>
        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button)sender;
            // The redeem box is zeroed before the check; a failed or cancelled code entry puts
            // back its earlier value.
            string prevRedeem = txtRedeem.Text;
            txtRedeem.Text = "0";
            if (ZenbeVia.General.Val(txtPrevOldBalance.Text) >= ZenbeVia.General.Val(button.ButtonValue) && ZenbeVia.General.Val(button.Tag) > 0)
            {


                byte[] otpBytes = new byte[4];
                using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    rng.GetBytes(otpBytes);
                }
                // For example, 4,294,012,345 % 1,000,000 = 12,345, and "D6" pads it to "012345",
                // so the code always has six digits.
                string otp = (BitConverter.ToUInt32(otpBytes, 0) % 1000000).ToString("D6");

                BriterelSMS sms = new BriterelSMS();
                sms.OTP = otp;
                sms.PrevilegePointRedeem = button.Text;
                sms.PrevilegeCardNumber = txtCardNo.Text;
                sms.CustomerName = txtPCardCustomer.Text;
                sms.SendSMS("SENDPONTREDEEMOTP", txtPCardMobileNo.Text, true);

                string enteredOtp = PromptForOtp("OTP Sent. Enter OTP to redeem...", "Redeem Points");
                // Cancel returns "", which never equals a six-digit code, so cancelling restores
                // the earlier redeem value.
                if (string.Equals((enteredOtp ?? "").Trim(), otp, StringComparison.Ordinal))
                {
                    // All redeem fields are set before CalculateTotal, which then recomputes the
                    // total with the new discount.
                    txtBillDiscount.Text = button.Tag.ToString();
                    lblRedeemPoints.Text = "Redeem Points : " + button.Text;
                    txtRedeem.Text = button.Text;
                    RedeemAmt = ZenbeVia.General.Val(button.ButtonValue.ToString());
                    CalculateTotal();
                }
                else
                {
                    txtRedeem.Text = prevRedeem;
                }
            }
            else
            {
                // When the balance is too low or the tag is not positive, all redeem state is
                // cleared, including any discount from an earlier redemption.
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }

        }

        /// <summary>
        /// Builds a throwaway modal dialog; Enter presses OK and Esc presses Cancel through
        /// AcceptButton and CancelButton. The using blocks dispose the dialog and its controls once
        /// ShowDialog returns, and being static it touches no state on this form.
        /// </summary>
        private static string PromptForOtp(string text, string caption)
        {
            using (System.Windows.Forms.Form prompt = new System.Windows.Forms.Form())
            using (System.Windows.Forms.Label label = new System.Windows.Forms.Label())
            using (System.Windows.Forms.TextBox input = new System.Windows.Forms.TextBox())
            using (System.Windows.Forms.Button ok = new System.Windows.Forms.Button())
            using (System.Windows.Forms.Button cancel = new System.Windows.Forms.Button())
            {
                prompt.Text = caption;
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.StartPosition = FormStartPosition.CenterScreen;
                prompt.MinimizeBox = prompt.MaximizeBox = false;
                prompt.ClientSize = new System.Drawing.Size(300, 110);
                label.SetBounds(10, 10, 280, 20);
                label.Text = text;
                input.SetBounds(10, 35, 280, 20);
                ok.SetBounds(130, 70, 75, 25);
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                cancel.SetBounds(215, 70, 75, 25);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                prompt.Controls.AddRange(new System.Windows.Forms.Control[] { label, input, ok, cancel });
                prompt.AcceptButton = ok;
                prompt.CancelButton = cancel;
                return prompt.ShowDialog() == DialogResult.OK ? input.Text : "";
            }
        }

        /// <summary>
        /// Only the card text boxes are cleared; RedeemAmt, the bill discount and the redeem label
        /// keep their values.
        /// </summary>
        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            txtCardNo.Text = txtPCardAddress.Text = txtPCardCustomer.Text = txtPCardMobileNo.Text = "";
            txtAddPrvAmount.Text = txtRedeem.Text = "0";
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {

        }
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // ShowProductInfoPopus reads this file back.
                StreamWriter sw = new StreamWriter("InventorySales_chkShowProductInfoPopus.txt");
                sw.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only restores the checkbox from its file and opens no popup; a missing file leaves the
        /// box unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                String aLine = "";

                StreamReader sr = new StreamReader("InventorySales_chkShowProductInfoPopus.txt");

                aLine = sr.ReadLine();
                sr.Close();

                chkShowProductInfoPopus.Checked = Convert.ToBoolean(aLine);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Decides the starting state of the cash-received box. The saved default comes first,
        /// walk-in sale and restaurant forms then force it on, and the GDEPTID database forces it
        /// off.
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            // This untrimmed comparison disables the box and returns early. The trimmed check
            // below still forces it off when the ID matches only after trimming.
            if(ZenbeVia.General.DBID_VALUE == DatabaseIDs.GDEPTID)
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                return;
            }
            try
            {
                String aLine = "";

                StreamReader sr = new StreamReader("InventorySales_chkCashRcvd.txt");

                aLine = sr.ReadLine();
                sr.Close();

                chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(aLine);
            }
            catch (Exception)
            {
            }
            // Runs even when the read fails, so chkCashRcvd then copies whatever
            // chkSetDefaultCashRcvd already held.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            if (FormCode == FormCodes.INV_WALKINSALE || FormCode == FormCodes.INV_WALKINRESTAURANT)
            {
                chkCashRcvd.Checked = true;
            }
            if (ZenbeVia.General.DBID_VALUE.Trim() == DatabaseIDs.GDEPTID)
            {
                chkCashRcvd.Checked = false;
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Adds a fixed 100 pixels, whatever height RefreshProductInfo set.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // RefreshProductInfo reads this box to filter by party, and
                // ShowSelectedPartyDetailsOnlySalesInfo restores it from this file.
                StreamWriter sw = new StreamWriter("InterBranchTransfer_chkShowSelectedPartyDetailsOnly.txt");
                sw.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                String aLine = "";

                StreamReader sr = new StreamReader("InterBranchTransfer_chkShowSelectedPartyDetailsOnly.txt");

                aLine = sr.ReadLine();
                sr.Close();

                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(aLine);
            }
            catch (Exception)
            {
            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog, which receives this form, the party and the sales-order
            // voucher type; the two branches differ only in the last argument, true for the
            // GDEPTID database.
            StrPendingOrdListMasterIDs = "";
            if (ZenbeVia.General.DBID_VALUE == DatabaseIDs.GDEPTID)
            {
                // Convert.ToInt32 of a null SelectedValue gives 0 here.
                frmPendingOrderList frmPendingOrderList = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), DatabaseIDs.VOUCHERTYPEID_SALESORDER, true);
                frmPendingOrderList.ShowDialog();
                LoadMultiOrderList();
            }
            else
            {
                frmPendingOrderList frmPendingOrderList = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), DatabaseIDs.VOUCHERTYPEID_SALESORDER, false);
                frmPendingOrderList.ShowDialog();
                LoadMultiOrderList();
            }
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            // Disabled after one use, so orders cannot be pulled in twice for the same entry.
            pendingOrderListToolStripMenuItem.Enabled = false;
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }
        /// <summary>
        /// Walks the master-ID and branch-ID comma lists in parallel, matching entries by position.
        /// For example, "12,15" with "3,4" links order 12 from branch 3 and order 15 from branch 4
        /// to InvTransMasterID. With an empty branch list, every order uses the current branch.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {

            String[] strPendingOrderListMasterIDs = StrPendingOrdListMasterIDs.Split(',');
            String[] strPendingOrderListBranchIDs = StrPendingOrdListBranchIDs.Split(',');
            int branchID = (int)ZenbeVia.General.BRANCHID;
            for (int i = 0; i < strPendingOrderListMasterIDs.Length; i++)
            {
                InventoryTransactionMaster invTrans = new InventoryTransactionMaster();
                // IDs of zero or less are skipped. There is no catch here, so an entry that does
                // not parse as a number throws to the caller.
                if (Convert.ToInt64("" + strPendingOrderListMasterIDs[i]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        branchID = Convert.ToInt32("" + strPendingOrderListBranchIDs[i]);
                    }
                    invTrans.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("" + strPendingOrderListMasterIDs[i]), branchID);
                }
            }
        }
    }
}
