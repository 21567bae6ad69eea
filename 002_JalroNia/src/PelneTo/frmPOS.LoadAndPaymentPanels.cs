/*
 * Resets the point-of-sale form between bills and drives its payment side panels. ClearControls
 * puts every bill field, flag, total label and the item grid back to an empty state. It can also
 * fetch the next voucher number, re-applies the salesman, price category and warehouse defaults,
 * and labels the hold buttons of up to four sibling forms. The cash, card, discount and credit
 * note buttons share one pattern: check that the grid has items, hide every panel through
 * HideAllPanels, then place the chosen panel with ShowPanel and seed it from lblGrandTotal and
 * lblFinalBalance. Currency buttons add their Tag to a quick cash amount, which the apply button
 * pushes into the cash panel. The load handler sets up buttons from settings and user rights.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        #region Code


        /// <summary>
        /// Returns the form to a blank bill. With LoadNextVrNo false, GetNextVrNo is skipped and
        /// the voucher number stays as it is; every other reset runs either way. Calling it twice
        /// in a row leaves the unsaved-bill counter correct, because the flag below is cleared
        /// after the first decrement.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            CreditSaleAuthorizedUserID = 0;
            dtpTransDate.Value = General.SoftwareDate;
            lblDateTime.Text = General.SoftwareDate.ToString("ddMMMyyyy HH:mm:ss");
            dtpRefDate.Value = Convert.ToDateTime(DateTime.Today);
            txtPrivilageCardNo.Text = "";
            this.SelectedProductBatchID = "0";
            txtTaxOnDisc.Text = "0";
            PrivilageCardID = 0;
            // The customer type is blank by default and is overwritten with "Customer" just below
            // when KSA e-invoicing is on. The chained assignment keeps the field and its label
            // equal.
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            if (Settings.MainSettings.MaintainKSAEInvoice)
            {
                CUSTOMER_TYPE = lblCustomerType.Text = "Customer";
            }
            this.Activate = false;
            this.RedeemDiscountAmt = 0;
            this.GiftProductBatchID = 0;
            ClearUPI_Cards();
            this.btnEditMaster.Enabled = false;
            this.SchemeDiscount = 0;
            this.SOTransMasterID = 0;
            cbPriceCategory.SelectedIndex = 0;
            this.btnEditMaster.Enabled = false;
            ISPOSTransaction = false;
            this.dtCouponDetails.Rows.Clear();
            PrevilageCardNumber = "";
            txtLedCode.Text = "";
            LastSelectedRowNumber = 0;
            // Users with the blocked-discount right for this form code get the discount button
            // disabled on every reset. Nothing in this method enables it again for other users.
            if (UserRights.HasBlockedDiscountRight(FormCode))
                btnDiscount.Enabled = false;
            // The shared unsaved counter goes down only when this form held an unsaved bill, and
            // the flag is cleared right after, so each bill is counted off once. For example, with
            // two open forms each holding a bill, the counter drops from 2 to 1 when one of them
            // is cleared.
            if (this.HasUnSavedTransactions)
                UnsavedTransactionCount -= 1;

            this.HasUnSavedTransactions = false;
            this.DiscountAthenticated = false;
            this.DiscountAthenticatedAmount = 0;
            this.btnGift.Visible = false;
            this.GiftProductRow = 0;
            this.GiftProductQty = 0;
            this.GiftBatchID = 0;
            this.GiftProductPrice = 0;
            this.GiftClaimed = false;
            this.giftAvoid = false;
            this.isCellclick = false;
            this.txtSRVchrNo.Text = "";
            this.CrediNoteTransID = 0;
            this.isEdit = false;
            this.HasMultiSOSelected = false;
            this.dgvMultiSO = null;
            this.IsCreditSale = false;
            this.InvTransMasterID = 0;
            this.lblExpDate.Text = "";
            this.RedeemPoint = 0;
            this.lblCreditSaleInfo.Visible = false;
            this.cbParty.Enabled = false;
            this.txtLedCode.Enabled = false;
            this.IsPrivilageCardDisc = false;
            // The party falls back to the counter's cash ledger. The party and ledger code boxes
            // are disabled just above, so a new bill starts as a cash sale until something
            // re-enables them.
            cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
            this.SalesOrderVchNo = 0;
            txtLoyaltyCardNo.Text = "";
            lblLoyaltyCardHolder.Text = "";
            txtRedeem.Text = "0";
            LoyaltyCardPerc = 0;
            // The sales order flag is reset for every voucher type except POS, where it keeps its
            // value across bills.
            if(this.VOUCHERTYPE != "POS")
                IsSalesOrder = false;
            txtBarcode.Text = "";
            txtQty.Text = "1";
            txtSalesOrderNumber.Text = "";
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtMobileNo.Text = "";
            lblPrevMobileNo.Text = "";
            txtRemarks.Text = "";
            txtMannualInvoiceNumber.Text = "";
            txtDiscPnlPerc.Text = "";
            txtPnlDisc.Text = "";
            IsLoading = false;
            // The grid is emptied before the first row is made current. Both CurrentCell
            // assignments below rely on row 0 existing after ClearGridView, so keep them after it.
            dgvInventory.ClearGridView();
            this.RowNumber = 0;
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            lblFinalBalance.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            lblCardTotal.Text = "0.00";
            lblCashPanelBalance.Text = "0.00";
            lblTotTax.Text = "0.00";
            lblCouponAmountTotal.Text = "0.00";
            lblCashTotal.Text = "0.00";
            lblCreditNotePnlBalance.Text = "0.00";
            lblCreditNotePnlTotal.Text = "0.00";
            lblDiscPnlBalance.Text = "0.00";
            lblDiscPnlTotal.Text = "0.00";
            lblNetAmount.Text = "0.00";
            lblQuickCashBalance.Text = "0.00";
            lblProductName.Text = "";
            txtAddress.Text = "";
            lblBillDiscount.Text = "0.00";
            lblBillDiscPerc.Text = "0.00";
            lblCardAmt.Text = "0.00";
            txtQuickCashAmt.Text = "0.00";
            txtCardPnlAmnt.Text = "0.00";
            txtCashRcvd.Text = "0.00";
            txtCreditNotePnlAmt.Text = "0.00";
            lblCRNAmount.Text = "0.00";
            txtDiscPnlPerc.Text = "0.00";
            lblFinalCashRcvd.Text = "0.00";
            // Panels are hidden before the next voucher number is loaded and before controls are
            // re-enabled, so no payment panel stays open over a fresh bill.
            HideAllPanels();
            if (LoadNextVrNo)
            {
                GetNextVrNo();
            }

            IsEnableControlls(true);
            txtBarcode.Focus();
            dgvInventory.ShowAutoSummary = false;
            txtCrCardDetails.Text = "";
            CreditStopped = false;
            cbCreditCardBankAccount.Enabled = false;
            ClearLoyaltyCardControlls();
            lblAddPrvAmount.Text = "0.00";
            // A logged-in employee id above zero preselects that salesman. With zero, the combo
            // keeps its previous selection.
            if (General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = General.EMPLOYEEID;
            txtDiscAuthenticationPswd.Text = "";
            // The current cell is set again after the focus and summary changes above, which puts
            // the cursor back on the first writable column of row 0.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            GuId_Transaction = "";
            // Only a positive default price category overrides the index 0 selection made earlier.
            if (DefaultPriceCategoryId > 0)
                cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
            // When the database id matches the value returned by clsENG.Dec for this text, the
            // fast moving item tab is opened on each reset.
            if (General.DBID_VALUE == clsENG.Dec("oIhIc0cRQLelr1OVUiSH0nP11Wwbi47fTukn/8Ru628="))
            {
                tabControl2.SelectTab(tabFastMovingItem);
            }
            // A preset warehouse above zero is selected and locked. Otherwise the inventory
            // settings default is selected and the combo's enabled state is left as it was.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }
            // The form's Tag names the hold slot it serves. The matching hold button on each of
            // pos1 to pos4 is relabelled as loaded: F6 for Hold2, F7 for Hold3, F8 for Hold4 and
            // F5 for Hold1. Any of those forms that is null is skipped.
            if (this.Tag == "Hold2")
            {
                if (pos1 != null)
                {
                    pos1.btnHold2.Text = "F6 Loaded";
                }
                if (pos2 != null)
                {
                    pos2.btnHold2.Text = "F6 Loaded";
                }
                if (pos3 != null)
                {
                    pos3.btnHold2.Text = "F6 Loaded";
                }
                if (pos4 != null)
                {
                    pos4.btnHold2.Text = "F6 Loaded";
                }
            }
            if (this.Tag == "Hold3")
            {
                if (pos1 != null)
                {
                    pos1.btnHold3.Text = "F7 Loaded";
                }
                if (pos2 != null)
                {
                    pos2.btnHold3.Text = "F7 Loaded";
                }
                if (pos3 != null)
                {
                    pos3.btnHold3.Text = "F7 Loaded";
                }
                if (pos4 != null)
                {
                    pos4.btnHold3.Text = "F7 Loaded";
                }
            }
            if (this.Tag == "Hold4")
            {
                if (pos1 != null)
                {
                    pos1.btnHold4.Text = "F8 Loaded";
                }
                if (pos2 != null)
                {
                    pos2.btnHold4.Text = "F8 Loaded";
                }
                if (pos3 != null)
                {
                    pos3.btnHold4.Text = "F8 Loaded";
                }
                if (pos4 != null)
                {
                    pos4.btnHold4.Text = "F8 Loaded";
                }
            }
            if (this.Tag == "Hold1")
            {
                if (pos1 != null)
                {
                    pos1.btnHold1.Text = "F5 Loaded";
                }
                if (pos2 != null)
                {
                    pos2.btnHold1.Text = "F5 Loaded";
                }
                if (pos3 != null)
                {
                    pos3.btnHold1.Text = "F5 Loaded";
                }
                if (pos4 != null)
                {
                    pos4.btnHold1.Text = "F5 Loaded";
                }
            }
            // These run last so they work on the values just cleared above.
            CloneData(false);
            this.CloneValues();
        }


        #endregion

        #region CurrencyButton



        /// <summary>
        /// Adds the button's Tag value to the quick cash amount and rewrites the box in the general
        /// numeric format. For example, with 100 in the box and a button whose Tag is 500, the box
        /// becomes 600 in that format. Presses accumulate, and in this document only ClearControls
        /// resets the box.
        /// </summary>
        private void CurrencyBtnClick(System.Windows.Forms.Button Btn)
        {
            txtQuickCashAmt.Text = (General.Val(txtQuickCashAmt.Text) + General.Val(Btn.Tag)).ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Each denomination handler just passes its own button, so the amount added comes from
        /// that button's Tag, not from its name.
        /// </summary>
        private void btn1000_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn1000);
        }
        private void btn500_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn500);
        }

        private void btn100_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn100);
        }

        private void btn50_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn50);
        }

        private void btn20_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn20);
        }

        private void btn10_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn10);
        }
        private void btn5_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn5);
        }
        private void btn2_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn2);
        }
        private void btn1_Click(System.Object sender, System.EventArgs e)
        {
            CurrencyBtnClick(btn1);
        }

        /// <summary>
        /// Does nothing while the grand total is zero or less. Otherwise the quick cash amount
        /// replaces, rather than adds to, the cash received box. The cash panel's apply handler is
        /// then invoked with a null sender and null event args, so that handler must work without
        /// them.
        /// </summary>
        private void btnQuickCashApply_Click(System.Object sender, System.EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0)
            {
                double FinalBalance = 0;
                FinalBalance += General.Val(txtQuickCashAmt.Text);
                txtCashRcvd.Text = FinalBalance.ToString(General.GetNumericFormat());
                btnCashPnlApply_Click(null, null);
            }
        }
        #endregion

        #region HideAllButtons

        /// <summary>
        /// The pole display shows the total and balance on every press, even when CheckGridForItem
        /// fails. A second press while the cash panel is open hides it again. Opening copies the
        /// totals into the panel and selects the received amount so that typing replaces it.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("Total : " + lblGrandTotal.Text, "Balance : " + lblFinalBalance.Text);
            if (CheckGridForItem())
            {
                if (pnlCash.Visible == false)
                {
                    HideAllPanels();
                    pnlCash.Visible = true;
                    ShowPanel(pnlCash);
                    lblCashTotal.Text = lblGrandTotal.Text;
                    lblCashPanelBalance.Text = lblFinalBalance.Text;
                    txtCashRcvd.Focus();
                    txtCashRcvd.SelectAll();
                    txtCashRcvd.IsTextSelected = true;
                }
                else
                {
                    pnlCash.Visible = false;
                }
            }
        }

        /// <summary>
        /// Positions a panel by its name. Cash and card panels sit just below pnlTab. The non
        /// barcode item panel covers the tab control plus the keyboard panel and 63 more pixels,
        /// with its grid 5 pixels shorter than the panel. The character keyboard is aligned to the
        /// status bar, and all other panels sit at the top of pnlTab. Each panel is brought to the
        /// front so it overlays the tab area.
        /// </summary>
        private void ShowPanel(System.Windows.Forms.Panel Pnl)
        {
            if (Pnl.Name == "pnlCash" || Pnl.Name == "pnlCard")
            {
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Bottom;
                Pnl.BringToFront();
            }
            else if (Pnl.Name == "pnlNonBarcodeItem")
            {
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Top;
                Pnl.Height = tabControl2.Height + pnlGNkeyboard.Height + 63;
                Pnl.Width = tabControl2.Width;
                dgvNonBarCodeItem.Height = Pnl.Height - 5;
                Pnl.BringToFront();
            }
            else if (Pnl.Name == "pnlChrKeyBoard")
            {

                Pnl.Left = statusBar.Left + 10;
                Pnl.Top = pnlChrKeyBoard.Top;
                Pnl.BringToFront();
            }
            else
            {
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Top;
                Pnl.BringToFront();
            }
        }



        /// <summary>
        /// Hides every side panel and then calls CloneBillDetails(false). Any exception is caught
        /// and ignored, so callers go on to show their own panel regardless. Every panel button
        /// calls this first, so only one panel is open at a time.
        /// </summary>
        private void HideAllPanels()
        {
            try
            {
                pnlCash.Visible = false;
                pnlCard.Visible = false;
                pnlDiscount.Visible = false;
                pnlCreditNote.Visible = false;
                pnlVoidItem.Visible = false;
                pnlNonBarcodeItem.Visible = false;
                pnlNonBCBatch.Visible = false;
                pnlLoyaltyCards.Visible = false;
                pnlAuthorization.Visible = false;
                pnlChrKeyBoard.Visible = false;
                pnlNonBarcodeItem.Visible = false;
                pnlPrivilageCard.Visible = false;
                pnlLastBillDetails.Visible = false;
                CloneBillDetails(false);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion


        /// <summary>
        /// Applies settings and rights once, when the form loads. With privilege cards allowed, the
        /// loyalty button shows the translated "Privilege Card" text in Arabic and "Loyalty Card"
        /// in any other language.
        /// </summary>
        private void frmPOS_Load(object sender, EventArgs e)
        {
            if (Settings.MainSettings.AllowPrivilegeCard)
            {
                if (MultiLang.LanguageName == "Arabic")
                {
                    btnLoyaltyCard.Text = MultiLang.GetLangText("Privilege Card");
                }
                else
                {
                    btnLoyaltyCard.Text = "Loyalty Card";
                }
            }
            // With KSA e-invoicing on, the EGS certificate configuration for this system code is
            // loaded at form load.
            if (Settings.MainSettings.MaintainKSAEInvoice)
                JalroNia.EInvoice.KSA.EGSCertifiacate.GetConfigData(General.SYSTEMCODE, true);

            if (!UserRights.HasShowRight("IVM075"))
                this.btnInvReport.Enabled = false;
            // Bill discount is blocked by either a "1" or a "Yes" setting value. Any other value
            // leaves the button as it is.
            if (Settings.InventorySettings.BlockBillDiscount == "1" || Settings.InventorySettings.BlockBillDiscount == "Yes")
            {
                btnDiscount.Enabled = false;
            }
            ShowSetInvoiceMultiSO();
            SetAuthorisationforHoldAndUnitChanges();
            ShowSetAutoIncrementQty();

            // When the setting forces rate before tax, the checkbox is checked and locked.
            // Otherwise ShowRateBeforeTax decides.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }

            SetMenu();
            // The party search button appears only on the "POS - Point of Sales" product version,
            // and then only for retail businesses or users with the IVM253 add right.
            if (Settings.MainSettings.BusinessType == "Retail" || UserRights.HasAddRight("IVM253"))
            {
                if (General.PRODUCTVERSION == "POS - Point of Sales")
                {
                    btnPartySearch.Visible = true;
                }
            }
            // With multiple payments allowed, the bank button narrows to 67 to make room for the
            // UPI button, the card button is relabelled and its amount box is disabled. Otherwise
            // the bank button widens to 137 and covers that space.
            if (Settings.AccountsSettings.AllowMultiPayments)
            {
                btnbankShow.Width = 67;
                btnUPIshow.Visible = true;
                btnCard.Text = "UPI / Other Cards";
                txtCardPnlAmnt.Enabled = false;
            }
            else
            {
                btnbankShow.Width = 137;
                btnbankShow.BringToFront();
                btnUPIshow.Visible = false;
            }
        }

        private void SetMenu()
        {
            ShowReportMenu();
        }

        /// <summary>
        /// The report buttons depend on MainReports.dll existing in the executable's folder. The
        /// return item checkbox is shown only when that file exists and KSA e-invoicing is off.
        /// </summary>
        private void ShowReportMenu()
        {
            string ReportPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\MainReports.dll";
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(ReportPath);
            if (fileinfo.Exists)
            {
                btnStockList.Visible = true;
                button1.Visible = true;
                btnInvReport.Visible = true;
                btnShowGrandTotal.Visible = true;
                if (!Settings.MainSettings.MaintainKSAEInvoice)
                {
                    chkIsReturnItem.Visible = true;
                }
            }
            else
            {
                button1.Visible = false;
                btnInvReport.Visible = false;
                btnShowGrandTotal.Visible = false;
            }
        }

        /// <summary>
        /// Voucher types "PO" and "PR" never open the card panel. Opening seeds the amount box with
        /// the card amount already on the bill, and closing sends focus back to the barcode box.
        /// </summary>
        private void btnCard_Click(object sender, System.EventArgs e)
        {
            if (VOUCHERTYPE == "PO" || VOUCHERTYPE == "PR")
                return;
            if (CheckGridForItem())
            {
                if (pnlCard.Visible == false)
                {
                    HideAllPanels();
                    pnlCard.Visible = true;
                    ShowPanel(pnlCard);
                    lblCardTotal.Text = lblGrandTotal.Text;
                    lblCardPnlBalance.Text = lblFinalBalance.Text;
                    txtCardPnlAmnt.Text = lblCardAmt.Text;
                    txtCardPnlAmnt.Focus();
                    txtCardPnlAmnt.SelectAll();
                    txtCardPnlAmnt.IsTextSelected = true;
                }
                else
                {
                    pnlCard.Visible = false;
                    txtBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// Opening fills the discount box with the current bill discount. The balance is rebuilt by
        /// adding that discount back to the final balance and subtracting the box value. For
        /// example, a final balance of 90 with a bill discount of 10 gives 100 - 10 = 90, matching
        /// the bill. This runs only when the grand total is above zero; on an exception, the
        /// balance copied just before is kept. Closing the panel clears the authentication
        /// password.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            if (CheckGridForItem())
            {
                if (pnlDiscount.Visible == false)
                {
                    HideAllPanels();

                    pnlDiscount.Visible = true;
                    ShowPanel(pnlDiscount);
                    lblDiscPnlTotal.Text = lblGrandTotal.Text;
                    lblDiscPnlBalance.Text = lblFinalBalance.Text;
                    txtPnlDisc.Text = lblBillDiscount.Text;
                    txtPnlDisc.SelectAll();
                    txtPnlDisc.Focus();
                    txtPnlDisc.IsTextSelected = true;
                    try
                    {
                        if (General.Val(lblGrandTotal.Text) > 0)
                        {
                            double FB = General.Val(lblFinalBalance.Text) + General.Val(lblBillDiscount.Text);
                            lblDiscPnlBalance.Text = (FB - General.Val(txtPnlDisc.Text)).ToString(General.GetNumericFormat());
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    pnlDiscount.Visible = false;

                    txtDiscAuthenticationPswd.Text = "";
                    txtBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// The credit note panel is available only for the POS voucher type. It opens with focus on
        /// txtSRVchrNo, with that box's text selected.
        /// </summary>
        private void btnCreditNote_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE != "POS")
            {
                return;
            }
            if (CheckGridForItem())
            {
                if (pnlCreditNote.Visible == false)
                {
                    HideAllPanels();
                    pnlCreditNote.Visible = true;
                    ShowPanel(pnlCreditNote);
                    lblCreditNotePnlTotal.Text = lblGrandTotal.Text;
                    lblCreditNotePnlBalance.Text = lblFinalBalance.Text;

                    txtSRVchrNo.Focus();
                    txtSRVchrNo.SelectAll();
                    txtSRVchrNo.IsTextSelected = true;
                }
                else
                {
                    pnlCreditNote.Visible = false;
                    txtBarcode.Focus();
                }
            }
        }
        /// <summary>
        /// Acts only on clicks in the DeleteRow column. When a gift has been claimed and
        /// gift-on-billing is on, the delete is blocked if giftchecker(false) returns false. With
        /// several sales orders selected, rows carrying a SONO value are refused with a message.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "DeleteRow")
                    {
                        if (GiftClaimed)
                        {
                            if (Settings.InventorySettings.GiftOnBilling && !giftchecker(false))
                                return;
                        }
                        if (this.HasMultiSOSelected)
                        {
                            if (dgvInventory.Rows[e.RowIndex].Cells["SONO"].FormattedValue.ToString() != "")
                            {
                                General.ShowMessageBox("Sales Order Product Can not be Deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }
                        }


                        // DeleteRow gets true when Product_Serials.dll is absent from the
                        // executable's folder and false when it is present. CloneData(false) then
                        // runs after every delete that reaches this point, and any exception in
                        // the handler is caught and dropped.
                        string ReportPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Product_Serials.dll";
                        System.IO.FileInfo fileinfo = new System.IO.FileInfo(ReportPath);
                        if (!fileinfo.Exists)
                        {
                            DeleteRow(e.RowIndex, true);
                        }
                        else
                        {
                            DeleteRow(e.RowIndex, false);
                        }
                        CloneData(false);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

          private void ShowProductSerialForm()
        {
        }
    }
}
