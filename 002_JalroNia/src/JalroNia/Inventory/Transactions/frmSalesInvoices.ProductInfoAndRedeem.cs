/*
 * Supports the sales invoice form: it shows a product's purchase and sales history in a panel
 * below the item grid, and it saves several checkbox options as one-line text files in the working
 * directory. It also applies privilege-point redemptions once an OTP sent by SMS is entered
 * correctly, and it records which pending orders an invoice was converted from. Each option's
 * CheckedChanged handler writes "True" or "False" to its own .rpt file, and a matching reader sets
 * the checkbox back from that file. Redemption relies on SetupRedeemPoints having stored the
 * discount values in the button Tags first.
 */
using System;
using System.Data;
using System.Text;
using ZenbeVia;
using System.IO;
using IxdeNex;
using System.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Calls Sp_GetProductInfo and binds its first table to the purchase grid and its second to
        /// the sales grid. Any failure, including a result with fewer than two tables, is swallowed
        /// and leaves the panel as it was.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int PartyId = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // The party ID is built by joining strings before conversion: a prefix of "1"
                    // and a selected value of "25" give 125. With nothing selected only the prefix
                    // is converted, and an empty result throws and is caught below.
                    PartyId = Convert.ToInt32(General.BRANCHPREFIX + cbParty.SelectedValue?.ToString());
                }

                // PartyId stays 0 when the checkbox is unticked, and ShowMRP is always sent as 0.
                object[,] param = { { "@nBranchId", General.BRANCHID }, { "@nProductId", ProductID }, { "@PartyId", PartyId }, { "@ShowMRP", 0 } };
                ds = DB.ExecuteQuery_SP("Sp_GetProductInfo", param);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid height is worked out again from the panel positions each time, so it
                // does not depend on earlier opens or closes. The product panel's Top is set after
                // this line so that it sits at the grid's new bottom.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }
        }

        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // The field is set before the try, so it follows the checkbox even if writing the file
            // fails.
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                StreamWriter SwLoadOptions = new StreamWriter("ShowSalesFormPrintConfirmation.rpt");
                SwLoadOptions.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                SwLoadOptions.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Convert.ToBoolean accepts the "True" or "False" written by the handler above. A missing
        /// file or any other text leaves both the checkbox and ShowPrintConfirmation unchanged.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                String TempString = "";
                StreamReader Sr = new StreamReader("ShowSalesFormPrintConfirmation.rpt");
                TempString = Sr.ReadLine();
                Sr.Close();
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(TempString);
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception)
            {
            }
        }

        private void btnLastRow_Click(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        /// <summary>
        /// Each of the first four comma-separated entries goes into one button's Tag, in order.
        /// With "50,100,150", three Tags are set and the fourth lookup throws and is caught, so
        /// btnRedeem200 keeps its old Tag. A null setting throws at Split, so no Tag is set.
        /// </summary>
        void SetupRedeemPoints()
        {
            string RedeeemValues = ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                string[] RedeeemValuesArray = RedeeemValues.Split(',');
                btnRedeem50.Tag = RedeeemValuesArray[0];
                btnRedeem100.Tag = RedeeemValuesArray[1];
                btnRedeem150.Tag = RedeeemValuesArray[2];
                btnRedeem200.Tag = RedeeemValuesArray[3];
            }
            catch (Exception)
            {
            }
        }

        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            // The handler works from sender, so it acts on whichever redeem button raised it.
            ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
            // Any earlier redemption is cleared first, so a failed or cancelled OTP leaves none
            // applied.
            txtBillDiscount.Text = "0";
            lblRedeemPoints.Text = "";
            txtRedeem.Text = "0";
            RedeemAmt = 0;
            // The check compares numbers through General.Val. For example, a balance of 120, a
            // ButtonValue of 100 and a Tag of "10" pass.
            if (General.Val(txtPrevOldBalance.Text) >= General.Val(btn.ButtonValue) && General.Val(btn.Tag) > 0)
            {
                byte[] OtpBytes = new byte[4];
                using (System.Security.Cryptography.RandomNumberGenerator Rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    Rng.GetBytes(OtpBytes);
                }
                // Four random bytes are read as an unsigned integer, reduced modulo 1000000 and
                // padded to six digits, so 1234 becomes "001234".
                String RandNumber = (BitConverter.ToUInt32(OtpBytes, 0) % 1000000).ToString("D6");
                BriterelSMS s = new BriterelSMS();

                s.OTP = RandNumber;
                s.PrevilegePointRedeem = btn.Text;
                s.PrevilegeCardNumber = txtCardNo.Text;
                s.CustomerName = txtPCardCustomer.Text;

                s.SendSMS("OTPUPDATEONREDEEM", txtPCardMobileNo.Text, true);

                // PromptForOtp returns null on Cancel, and null never equals the code, so
                // cancelling keeps the cleared state.
                if (string.Equals(PromptForOtp("Verify OTP"), RandNumber, StringComparison.Ordinal))
                {
                    // The discount comes from the button's Tag and RedeemAmt from its ButtonValue.
                    // CalculateTotal then works out the totals again with these values.
                    txtBillDiscount.Text = btn.Tag.ToString();
                    lblRedeemPoints.Text = "Points Redeem for Bill is : " + btn.Text;
                    txtRedeem.Text = btn.Text;
                    RedeemAmt = General.Val(btn.ButtonValue.ToString());
                    CalculateTotal();

                }
            }
            else
            {
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }
        }

        /// <summary>
        /// Builds a modal dialog in which Enter clicks OK and Escape clicks Cancel. It returns the
        /// trimmed text on OK and null otherwise, and the using block disposes the form.
        /// </summary>
        private static string PromptForOtp(string Caption)
        {
            using (System.Windows.Forms.Form Prompt = new System.Windows.Forms.Form())
            {
                Prompt.Text = Caption;
                Prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                Prompt.StartPosition = FormStartPosition.CenterScreen;
                Prompt.MinimizeBox = Prompt.MaximizeBox = false;
                Prompt.ClientSize = new System.Drawing.Size(280, 105);
                System.Windows.Forms.Label LblOtp = new System.Windows.Forms.Label { Text = "Please enter the OTP sent to the customer:", Left = 10, Top = 10, Width = 260 };
                System.Windows.Forms.TextBox TxtOtp = new System.Windows.Forms.TextBox { Left = 10, Top = 35, Width = 260 };
                System.Windows.Forms.Button BtnOk = new System.Windows.Forms.Button { Text = "OK", Left = 110, Top = 70, Width = 75, DialogResult = DialogResult.OK };
                System.Windows.Forms.Button BtnCancel = new System.Windows.Forms.Button { Text = "Cancel", Left = 195, Top = 70, Width = 75, DialogResult = DialogResult.Cancel };
                Prompt.Controls.AddRange(new System.Windows.Forms.Control[] { LblOtp, TxtOtp, BtnOk, BtnCancel });
                Prompt.AcceptButton = BtnOk;
                Prompt.CancelButton = BtnCancel;
                return Prompt.ShowDialog() == DialogResult.OK ? TxtOtp.Text.Trim() : null;
            }
        }

        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            // Only these text boxes are cleared; txtBillDiscount, lblRedeemPoints and RedeemAmt
            // keep their values.
            txtAddPrvAmount.Text = txtRedeem.Text = txtCardNo.Text = txtPCardAddress.Text = txtPCardMobileNo.Text = txtPCardCustomer.Text = "";
        }
        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same file pattern as the print confirmation option, but no field is updated.
        /// </summary>
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter SwLoadOptions = new StreamWriter("ShowProductInfoPopus.rpt");
                SwLoadOptions.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                SwLoadOptions.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                String TempString = "";
                StreamReader Sr = new StreamReader("ShowProductInfoPopus.rpt");
                TempString = Sr.ReadLine();
                Sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(TempString);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The checks run in order and each can override the one before. With a saved default of
        /// False, a FormCode of "frmSalesInvoices" and a DBID of "PACT", the box is set to false,
        /// then true, then false. "PLTH" is compared without trimming, while "PACT" is trimmed
        /// first.
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            if (General.DBID_VALUE == "PLTH")
            {
                chkCashRcvd.Enabled = false; chkCashRcvd.Checked = false;
            }
            else
            {
                try
                {
                    String TempString = "";
                    StreamReader Sr = new StreamReader("ShowSetDefaultCashReceived.rpt");
                    TempString = Sr.ReadLine();
                    Sr.Close();
                    chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(TempString);
                }
                catch (Exception)
                { }

                chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;

                if (this.FormCode == "frmSalesInvoices" || this.FormCode == "frmDeliveryNote")
                {
                    chkCashRcvd.Checked = true;
                }

                if (General.DBID_VALUE.Trim() == "PACT")
                {
                    chkCashRcvd.Checked = false;
                }
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Closing grows the grid by a fixed 100, while opening sizes it from the panel
            // positions.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the party filter that RefreshProductInfo reads through this checkbox.
        /// </summary>
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter SwLoadOptions = new StreamWriter("ShowSelectedPartyDetailsOnlySalesInfo.rpt");
                SwLoadOptions.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                SwLoadOptions.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                String TempString = "";
                StreamReader Sr = new StreamReader("ShowSelectedPartyDetailsOnlySalesInfo.rpt");
                TempString = Sr.ReadLine();
                Sr.Close();
                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(TempString);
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
            StrPendingOrdListMasterIDs = "";
            if (General.DBID_VALUE == "PICL")
            {
                // Convert.ToInt32 turns a null SelectedValue into 0. Unlike RefreshProductInfo, no
                // branch prefix is added here. The last argument is true only for "PICL".
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "frmSalesOrder", true).ShowDialog();
                LoadMultiOrderList();
            }
            else
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "frmSalesOrder", false).ShowDialog();
                LoadMultiOrderList();
            }

            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            // After the dialog closes, the date is reset to the software date and the menu item is
            // disabled.
            pendingOrderListToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Pairs the two comma lists by position, so the i-th branch entry belongs to the i-th
        /// order ID. When the branch list is empty, every order uses the current branch.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] StrPendingOrdListMasterIDsArray = StrPendingOrdListMasterIDs.Split(',');
            string[] StrPendingOrdListBranchIDsArray = StrPendingOrdListBranchIDs.Split(',');
            int BranchId = (int)General.BRANCHID;
            for (int i = 0; i < StrPendingOrdListMasterIDsArray.Length; i++)
            {
                // A new object is made on every pass, even for entries that are skipped.
                InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                // The branch prefix is put in front of each ID before converting; a blank entry,
                // such as one from splitting an empty list, is skipped.
                if (StrPendingOrdListMasterIDsArray[i].Trim() != "" && Convert.ToInt64(General.BRANCHPREFIX + StrPendingOrdListMasterIDsArray[i]) > 0)
                {
                    // When the branch list is not empty it needs at least as many entries as the
                    // order list; otherwise this index throws, and nothing here catches it.
                    if (StrPendingOrdListBranchIDs != "")
                        BranchId = Convert.ToInt32(General.BRANCHPREFIX + StrPendingOrdListBranchIDsArray[i]);

                    // Links the new invoice to the prefixed order ID, passing the current branch
                    // and the order's branch.
                    inventoryTransactionMaster.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64(General.BRANCHPREFIX + StrPendingOrdListMasterIDsArray[i]), BranchId);
                }
            }
        }
    }
}
