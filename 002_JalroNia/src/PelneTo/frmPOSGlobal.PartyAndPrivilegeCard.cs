/*
 * Handles what happens when a party is picked on the point-of-sale form, looks up privilege cards,
 * runs typed shortcut codes, keeps a few check box choices in small files in the working
 * directory, applies gift coupons and raises the quantity of an already scanned barcode. Picking a
 * party reads account ledgers, the cached party data set dsPartyMaster and the current grand total
 * label. From these it fills the customer fields, CUSTOMER_TYPE, IsCreditSale and the price
 * category, then checks the credit limit. Several other handlers also return focus to txtBarcode
 * so scanning can go on.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;
using JalroNia.General;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A ledger that is not under cash or bank makes this a credit sale and fills the party
        /// details from the cache. A cash or bank ledger clears the credit sale state. Either path
        /// then runs the credit limit check for sales vouchers. A warning there only shows a
        /// message; the selection and the bill are left as they are.
        /// </summary>
        private void cbParty_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Sets the default customer type before any party row is read: B2B when KSA
            // e-invoicing is on, empty otherwise. The value stays if no cached party row matches
            // the ledger.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = this.CUSTOMER_TYPE = "B2B";
            }
            else
            {
                lblCustomerType.Text = this.CUSTOMER_TYPE = "";
            }
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                IsCreditSale = true;
                lblCreditSaleInfo.Text = "Credit Sale To: " + cbParty.Text + "  [Bal: " + new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt32(cbParty.SelectedValue));
                lblCreditSaleInfo.Visible = true;

                DataView dv = new DataView();
                DataTable dt = new DataTable();

                // The party cache is loaded on first use only; later selections filter the data
                // set already in memory.
                if (dsPartyMaster.Tables.Count == 0)
                    dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();

                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                if (dt.Rows.Count == 0)  //If the Ledger Not Found in Pty Cache Then Reload the Cache From Database
                {
                    dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                    dv = dsPartyMaster.Tables[0].DefaultView;
                    dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                    dt = dv.ToTable();
                }
                // If the ledger is still missing after the reload, the name, address and mobile
                // fields keep their earlier values.
                if (dt.Rows.Count > 0)
                {
                    this.txtPartyName.Text = dt.Rows[0]["Name"].ToString();
                    this.txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    this.txtMobileNo.Text = dt.Rows[0]["MobileNo"].ToString();
                    // Clears the type before it is worked out again from the party's GSTIN, so the
                    // value from the earlier default is not kept.
                    lblCustomerType.Text = this.CUSTOMER_TYPE = "";
                    string GSTIN = "";
                    GSTIN = dt.Rows[0]["GSTINUIN"].ToString();
                    // Example with e-invoicing on: an empty GSTINUIN gives B2C, and any non-empty
                    // value gives B2B.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        if ((GSTIN.Length > 0))
                        {
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "B2B";
                        }
                        else
                        {
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "B2C";
                        }
                    }
                    else
                    {
                        lblCustomerType.Text = this.CUSTOMER_TYPE = "";
                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        if ((GSTIN.Length > 0))
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                            {
                                // For country 1 the GSTIN must be 15 characters; otherwise a
                                // message is shown and the method returns early, so the price
                                // category and credit limit checks below are skipped.
                                if (GSTIN.Length != 15)
                                {
                                    ZenbeVia.General.ShowMessageBox("Enter Valid GSTIN No Of Customer", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                        }
                    }
                }

                // The price category is set even when no cached party row was found; only the
                // GSTIN early return above skips this step.
                var _with1 = cbPriceCategory;
                _with1.SelectedValue = new CydaVo.Masters.AccountLedgers().GetPartyPriceCategoryID(Convert.ToInt64(cbParty.SelectedValue));
            }
            else
            {
                IsCreditSale = false;
                lblCreditSaleInfo.Visible = false;

                // Example: on a new bill (InvTransMasterID 0), choosing a cash ledger other than
                // the counter's cash ledger switches the combo back to the counter ledger.
                // Changing SelectedValue raises this handler again for that ledger. The &
                // evaluates both conditions.
                long LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                cbPriceCategory.SelectedIndex = 0;
                if (InvTransMasterID == 0 & ZenbeVia.General.COUNTERWISECASHLEDGERID != LedgerID)
                {
                    cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                }
            }

            // Runs after either branch, so cash ledgers are also checked whenever the setting is
            // anything but "No" and the voucher type is SALES.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "No" && VOUCHERTYPE == "SALES")
            {
                string returnmsg = "";
                // True means the party is blocked. An empty returnmsg means the amount limit was
                // passed; a filled one carries the overdue-days text.
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref returnmsg))
                {
                    if (returnmsg != "")
                    {
                        ZenbeVia.General.ShowMessageBox(returnmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("You can not continue because exceed the credit limit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        /// <summary>
        /// Example: CreditLimit 10000, ledger balance 8000 and grand total 2500 give 10500, which
        /// is above 10000, so it returns true with Msg left empty. A limit of 0 or less skips the
        /// amount test. CreditDays above 0 adds an overdue test. If there is no party row, or an
        /// exception occurs, the method returns the flag as it stood.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, ref string Msg)
        {
            DataSet dspartdetail = new DataSet();
            bool msg = false;
            double partybalance = 0;
            double partyto = 0;
            double duebalance = 0;
            int creditdays = 0;

            try
            {
                dspartdetail = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dspartdetail.Tables[0].Rows.Count > 0)
                {
                    // Val turns the column text into a number. The credit days are truncated to an
                    // int by the cast.
                    partyto = ZenbeVia.General.Val(dspartdetail.Tables[0].Rows[0]["CreditLimit"].ToString());
                    creditdays = (int)ZenbeVia.General.Val(dspartdetail.Tables[0].Rows[0]["CreditDays"].ToString());

                    if (partyto > 0)
                    {
                        partybalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        // Adds the bill on screen to the stored balance, so the test is against
                        // the balance as it would be after this sale.
                        partybalance += (ZenbeVia.General.Val(this.lblGrandTotal.Text));
                        if (partybalance > partyto)
                            msg = true;
                        else
                            msg = false;
                    }
                    // Returning here means the days test never runs after an amount breach, so Msg
                    // stays empty. That lets the caller show the generic credit limit message.
                    if (msg == true)
                        return msg;
                    //checking the due bill by customer
                    if (creditdays > 0)
                    {
                        // Any positive due balance counts as overdue; the amount itself is not
                        // compared with anything.
                        duebalance = new CydaVo.Masters.AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (duebalance > 0)
                        {
                            Msg = "You can not continue because exceeded credit: " + creditdays + " days";
                            msg = true;
                        }
                        else
                        {
                            msg = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return msg;
            }
            return msg;
        }

        /// <summary>
        /// Acts as a toggle. Other panels are hidden first so the privilege card panel is the only
        /// one shown, and the card box gets focus for typing or scanning.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (!(pnlPrivilageCard.Visible))
            {
                HideAllPanels();
                pnlPrivilageCard.Visible = true;
                ShowPanel(pnlPrivilageCard);
                txtPrivilageCardNo.Focus();
            }
            else
            {
                pnlPrivilageCard.Visible = false;
            }
        }

        /// <summary>
        /// Only the Enter key starts the lookup, so partial input is never searched.
        /// </summary>
        private void txtPrivilageCardNo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                PrivilageCardClick();
            }
        }

        /// <summary>
        /// An empty card number does nothing. A known card copies the holder's name, address and
        /// mobile into the party fields, sets IsPrivilageCardDisc, closes the panel and returns to
        /// barcode entry. An unknown card clears the box and leaves the panel open for another try;
        /// it does not reset IsPrivilageCardDisc. Errors are ignored.
        /// </summary>
        private void PrivilageCardClick()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtPrivilageCardNo.Text))
                {
                    DataSet ds = new DataSet();
                    ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtPrivilageCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.txtPartyName.Text = ds.Tables[0].Rows[0]["CardHolder"].ToString();
                        this.txtAddress.Text = ds.Tables[0].Rows[0]["CardHolderAddress"].ToString();
                        this.txtMobileNo.Text = ds.Tables[0].Rows[0]["CardHolderMobileNo"].ToString();
                        this.txtPrivilageCardNo.Text = txtPrivilageCardNo.Text;
                        IsPrivilageCardDisc = true;
                        pnlPrivilageCard.Visible = false;
                        txtBarcode.Focus();
                    }
                    else
                    {
                        txtPrivilageCardNo.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnShowGrandTotal_Click(System.Object sender, System.EventArgs e)
        {
            // The label text is parsed with Val and formatted again with the app's numeric format,
            // so the pole display shows a clean number rather than raw label text. The label click
            // handler below sends the same text.
            ZenbeVia.General.ShowPoleDisplay("Grand Total:" + ZenbeVia.General.Val(lblGrandTotal.Text).ToString(ZenbeVia.General.GetNumericFormat()), "");
        }

        private void lblGrandTotal_Click(System.Object sender, System.EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay("Grand Total:" + ZenbeVia.General.Val(lblGrandTotal.Text).ToString(ZenbeVia.General.GetNumericFormat()), "");
        }

        private void btnpnlLastBillDetailsClose_Click(System.Object sender, System.EventArgs e)
        {
            pnlLastBillDetails.Visible = false;
            txtBarcode.Focus();
            // Hides the last-bill panel, puts focus back on barcode entry and passes false to
            // CloneBillDetails.
            CloneBillDetails(false);
        }

        private void btnOpenCashDrawer_Click(object sender, EventArgs e)
        {
            CashDrawer cd = new CashDrawer();
            // The drawer opens first; a failure to set focus afterwards is ignored so it cannot
            // hide the drawer call.
            cd.OpenCashDrawer();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtShortCut_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Codes are matched after ToUpper, so "bt" works like "BT". A known code clears the
            // box even when the user lacks the right to open its form. An unknown code leaves the
            // text in place.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                switch (txtShortCut.Text.ToUpper())
                {
                    case "BT":
                        if (ZenbeVia.UserRights.HasShowRight("FRMBRANCHTRANSFER"))
                        {
                            frmBranchTransfer objfrmBranchTransfer = new frmBranchTransfer("BRANCH TRANSFER", "", "", "BRANCH TRANSFER", "Branch Transfer");
                            objfrmBranchTransfer.Show();
                        }
                        txtShortCut.Text = "";
                        break;

                    case "DN":
                        if (ZenbeVia.UserRights.HasShowRight("FRMDEBITNOTE"))
                        {
                            // The debit note reuses the branch transfer form with DEBIT NOTE as
                            // its voucher type and title.
                            frmBranchTransfer objfrmBranchTransfer = new frmBranchTransfer("DEBIT NOTE", "", "", "DEBIT NOTE", "Debit Note");
                            objfrmBranchTransfer.Show();
                        }
                        txtShortCut.Text = "";
                        break;

                    case "TR":
                        if (ZenbeVia.UserRights.HasShowRight("FRMTRAININGACCOUNTING"))
                            ShowAccTransForm("Training Accountig", "TRAINING ACCOUNTING", "");
                        txtShortCut.Text = "";
                        break;

                    case "OB":
                        if (ZenbeVia.UserRights.HasShowRight("FRMOPENINGBILL"))
                        {
                            ShowAccTransForm("Opening Bill", "OPENING BILL", "");
                        }
                        txtShortCut.Text = "";
                        break;

                    // BC and BP both open barcode printing, with no user rights check.
                    case "BC":
                    case "BP":
                        JalroNia.General.frmBarcodePrint frm = new JalroNia.General.frmBarcodePrint();
                        frm.Show();
                        txtShortCut.Text = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the accounting transaction form as a centred modal dialog, passing VoucherType
        /// both as the first and the fourth argument. Any exception from building or showing it is
        /// swallowed.
        /// </summary>
        private void ShowAccTransForm(string VoucherType, string Title, string DrCr)
        {
            try
            {
                JalroNia.Accounts.Transactions.frmAccTransaction objfrmAccTransaction = new JalroNia.Accounts.Transactions.frmAccTransaction(VoucherType, "", "", VoucherType, Title, DrCr);
                objfrmAccTransaction.StartPosition = FormStartPosition.CenterScreen;
                objfrmAccTransaction.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtSalesOrderNumber_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmNonInvoicedSalesOrder frm = new JalroNia.Inventory.Reports.GridviewReports.frmNonInvoicedSalesOrder();
            frm.Show();
        }

        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites AutoIncrement.spw in the current working directory with "True" or
                // "False". ShowSetAutoIncrementQty reads it back. Write errors are ignored, so the
                // choice may not persist.
                StreamWriter sw = new StreamWriter("AutoIncrement.spw");
                sw.WriteLine(chkAutoIncrement.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string strData = "";

                StreamReader sr = new StreamReader("AutoIncrement.spw");
                strData = sr.ReadLine();
                sr.Close();
                // Convert.ToBoolean accepts the "True"/"False" text written above. A missing file
                // or other content throws, and the check box then keeps its current state.
                // Changing Checked here raises CheckedChanged, which writes the same value back.
                chkAutoIncrement.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }

        private void chkInvoiceMultiSO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same scheme as the auto-increment setting, stored in InvoiceMultiSO.spw and read
                // back by ShowSetInvoiceMultiSO.
                StreamWriter sw = new StreamWriter("InvoiceMultiSO.spw");
                sw.WriteLine(chkInvoiceMultiSO.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowSetInvoiceMultiSO()
        {
            try
            {
                string strData = "";

                StreamReader sr = new StreamReader("InvoiceMultiSO.spw");
                strData = sr.ReadLine();
                sr.Close();
                chkInvoiceMultiSO.Checked = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the hold-authorisation flag from AskAuthroizationforHold.spw. If the file is
        /// missing or unreadable, blnAskAuthorizationforHold keeps its previous value.
        /// </summary>
        private void SetAuthorisationforHoldAndUnitChanges()
        {
            try
            {
                string strData = "";
                StreamReader sr = new StreamReader("AskAuthroizationforHold.spw");
                strData = sr.ReadLine();
                sr.Close();
                this.blnAskAuthorizationforHold = Convert.ToBoolean(strData);
            }
            catch (Exception)
            {
            }
        }

        private void txtDiscAuthenticationPswd_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void lblDiscAuthPwsd_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void txtVoidBarcode_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void txtSRVchrNo_TextChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void txtDiscPnlPerc_Enter(System.Object sender, System.EventArgs e)
        {
            txtDiscPnlPerc.Focus();
            // Selecting all text on entry means the first key typed replaces the old discount
            // percentage instead of adding to it.
            txtDiscPnlPerc.IsTextSelected = true;
            txtDiscPnlPerc.SelectAll();
        }

        private void btnShiftOpenClose_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The shift window opens only when shifts are maintained; otherwise the user is
                // told and nothing else happens.
                if (ZenbeVia.General.IsMaintainshift == true)
                {
                    frmCounterShift frm = new frmCounterShift();
                    frm.Show();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("This application not maintain shift", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCoupons_Click_1(object sender, EventArgs e)
        {
            // Coupons apply only to sales vouchers; other voucher types ignore the button.
            if (VOUCHERTYPE != "SALES")
                return;

            string CouponAmountTotal = lblCouponAmountTotal.Text;
            // dtCouponDetails is passed by ref, so after the dialog closes the form reads whatever
            // table the selector left in it. Row 0 carries the total and the customer name.
            frmGiftCouponSelector frm = new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails);
            frm.ShowDialog();
            if (dtCouponDetails.Rows.Count > 0)
            {
                CouponAmountTotal = dtCouponDetails.Rows[0]["TotalAmount"].ToString();
                txtPartyName.Text = dtCouponDetails.Rows[0]["Name"].ToString();
            }
            else
            {
                // No coupon rows resets the coupon total to "0.00" before the totals are
                // recalculated.
                CouponAmountTotal = "0.00";
            }

            lblCouponAmountTotal.Text = CouponAmountTotal;
            CalculateTotal();
        }

        /// <summary>
        /// Writes 1-based numbers into RowNo from StartRow to EndRow and stops at the first row
        /// whose RowNo is blank. Example: StartRow 1 gives row 1 the number "2".
        /// </summary>
        private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int i = StartRow; i <= EndRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["RowNo"].FormattedValue.ToString() == "")
                    return;
                dgvInventory.Rows[i].Cells["RowNo"].Value = (i + 1).ToString();
            }
        }

        //Auto Increment Item Qty Based on Scan
        private bool AutoIncrementQty(string ScannedBarcode)
        {
            // Returns false when auto-increment is off or no filled row has this barcode.
            // Otherwise the first matching row with an item gets one more unit, is moved to the
            // last filled position, and the method returns true.
            bool functionReturnValue = false;
            if (chkAutoIncrement.Checked == true)
            {
                int i = 0;
                // FirstFreeRow marks the end of the filled rows, so only rows 0 to i-1 are
                // searched.
                i = dgvInventory.FirstFreeRow;

                for (int j = 0; j < i; j++)
                {
                    if (dgvInventory.Rows[j].Cells["colBarcode"].FormattedValue.ToString() == ScannedBarcode)
                    {
                        // The matched row is only updated when its item cell is not empty.
                        if (dgvInventory.Rows[j].Cells["colItem"].FormattedValue.ToString() != "")
                        {
                            double dblQty = 0;

                            dblQty = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["Qty"].Value);

                            // The auto summary is turned off while the row is moved and on again
                            // just long enough to compute once, so it does not recalculate at each
                            // step.
                            dgvInventory.ShowAutoSummary = false;
                            // The grid stores quantity as text; for example a quantity of 2
                            // becomes "3".
                            dgvInventory.Rows[j].Cells["Qty"].Value = (dblQty + 1).ToString();

                            CalculateRowAmount(j);
                            // Example: with i = 5 (rows 0 to 4 filled) and a match at j = 1, the
                            // row is removed and rows 2 to 4 move up to 1 to 3. The row is then
                            // inserted at 4, and ReArrangeRowNumber renumbers from row 1 onward.
                            DataGridViewRow dgvItem = dgvInventory.Rows[j];
                            dgvInventory.ClearRow(i);
                            dgvInventory.Rows.RemoveAt(j);
                            dgvInventory.Rows.Insert(i - 1, dgvItem);
                            ReArrangeRowNumber(j, i);
                            dgvInventory.ShowAutoSummary = true;
                            dgvInventory.CalculateAutoSummary();
                            dgvInventory.ShowAutoSummary = false;
                            try
                            {
                                string strQtyRate = "";
                                strQtyRate = "Q : " + ZenbeVia.General.Val(dgvInventory.Rows[i - 1].Cells["Qty"].Value.ToString()).ToString(ZenbeVia.General.GetNumericFormatWithoutComma());

                                // Trims trailing zeros from the formatted quantity. Example: "Q :
                                // 3.00" becomes "Q : 3", and "Q : 2.50" becomes "Q : 2.5".
                                if (strQtyRate.Substring(strQtyRate.Length - 3, 3) == ".00")
                                {
                                    strQtyRate = strQtyRate.Substring(0, strQtyRate.Length - 3);
                                }
                                else if (strQtyRate.Substring(strQtyRate.Length - 1, 1) == "0")
                                {
                                    strQtyRate = strQtyRate.Substring(0, strQtyRate.Length - 1);
                                }

                                // The R part shows the value of the grand total label, not the
                                // item rate.
                                strQtyRate = strQtyRate + " X R: " + ZenbeVia.General.Val(lblGrandTotal.Text).ToString(ZenbeVia.General.GetNumericFormatWithoutComma());

                                // A line longer than 20 characters is replaced by only the "X"
                                // quantity text, so it fits the pole display line.
                                if (strQtyRate.Length > 20)
                                {
                                    strQtyRate = "X " + ZenbeVia.General.Val(dgvInventory.Rows[i - 1].Cells["Qty"].Value.ToString()).ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                                }

                                ZenbeVia.General.ShowPoleDisplay(dgvInventory.Rows[i - 1].Cells["colProductName"].Value.ToString(), strQtyRate);
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                // Puts the cursor on the moved row's first writable column; a
                                // failure is ignored because focus then goes to the barcode box
                                // anyway.
                                dgvInventory.CurrentCell = dgvInventory.Rows[i - 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                            }
                            catch (Exception)
                            {
                            }
                            CalculateTotal();
                            txtBarcode.Focus();
                            // Returning here stops the loop, so only the first matching row is
                            // changed.
                            return true;
                        }
                    }
                }
            }
            return functionReturnValue;
        }
    }
}
