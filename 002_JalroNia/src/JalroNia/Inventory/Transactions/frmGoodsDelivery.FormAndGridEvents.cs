/*
 * Handles the user-facing events of the goods delivery form: keyboard shortcuts, grid input
 * filtering, toggling of pop-up panels, layout on resize, privilege card lookup and points, and
 * the tender dialog that gates saving. Most handlers read totals from the text of lblGrandTotal,
 * txtNetAmount and similar controls through ZenbeVia.General.Val, so those labels must already
 * hold current totals. pnlvisiblecnt records whether pnlMore is open, and every path that hides
 * the panel sets it back to 0. isEdit stops the temporary save on row leave, and isInvokingTrans
 * stops the party being reset to the warehouse cash account. Most handlers swallow exceptions, so
 * a failure leaves the form unchanged instead of raising an error.
 */
using DevExpress.XtraPrinting;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.General;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sums the quantity of one batch over grid rows RowNumber to TotalRows, both inclusive, so
        /// TotalRows must be a valid row index. Each matching row adds (Qty minus the value held in
        /// the Unit cell's Tag) times the product's unit conversion factor. For example, Qty 5, Tag
        /// 1 and factor 12 add 48.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            int i;

            decimal Qty = 0;
            for (i = RowNumber; i <= TotalRows; i++)
            {
                // The parameter hides the column field of the same name, so this.ProductBatchID
                // names the grid column. The match compares the ID as text against the cell's
                // formatted value.
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells[this.ProductBatchID.Name].FormattedValue.ToString())
                {
                    decimal curQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells[this.Qty.Name].FormattedValue);
                    decimal qty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells[Unit.Name].Tag);
                    double unitConvValue;
                    curQty -= qty;
                    // The factor comes from Products.GetProductUnitQty, which takes the row's own
                    // cProductID and cUnitID cells. Non-numeric or null cells throw here.
                    unitConvValue = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["cProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["cUnitID"].Value.ToString()));
                    curQty = curQty * (decimal)unitConvValue;
                    Qty += curQty;
                }
            }
            return Qty;
        }

        #region GRIDVIEW EVENTS

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The cast fails for editors that are not text boxes, such as combo boxes, and the catch
        /// ignores that failure. As a result, only text editors get the key filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)e.Control;

                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restricts typing in amount, rate, quantity, discount and tax columns by passing the key
        /// event to ZenbeVia.General.IsNumeric. Columns not listed here accept any key.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "cQuantity":
                    case "cFreeQty":
                    case "cSalesRate":
                    case "cGrossAmount":
                    case "cDiscountPercent":
                    case "cDiscountAmount":
                    case "cAssessableAmount":
                    case "cTaxPercent":
                    case "cTaxAmount":
                    case "cNetAmount":
                    case "cMRPRate":
                    case "cWSRate1":
                    case "cWSRate2":
                    case "cReplacementRate":
                    case "cRetailRate":
                    case "cWSRate":
                    case "cRateAmount":
                    case "cAdditonalTax":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception e1)
            {
            }
        }

        #endregion GRIDVIEW EVENTS

        /// <summary>
        /// Form-wide keyboard shortcuts. Each case checks its own modifier key (Ctrl, Alt or Shift)
        /// and otherwise does nothing. Any exception from a shortcut is swallowed.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;

                    // Shift+F1 toggles the product info panel, but only while
                    // chkShowProductInfoPopus is checked.
                    case Keys.F1:
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    // Hiding the panel gives its 100 pixels back to the grid, and
                                    // showing it takes them away, so the two heights stay in
                                    // balance across repeated toggles.
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }

                        break;

                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;

                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;

                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;

                    case Keys.F5:
                        // Calls the save handler directly with null arguments, but only while
                        // btnSave is enabled. The shortcut therefore follows the same enable state
                        // as the button.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;

                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight("FrmDetailedInventoryReport"))
                            {
                                // Convert.ToInt64 turns a null cell into 0, so an empty row opens
                                // no product info dialog. The dialog also needs the user's show
                                // right for the detailed inventory report.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["cProductID"].Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["cProductID"].Value);
                                    frmProductInfo prInfo = new frmProductInfo(ProductID);
                                    prInfo.ShowDialog();
                                }
                            }
                        }
                        break;

                    case Keys.D:

                        if (e.Control)
                        {
                            try
                            {
                                // A non-numeric voucher number makes Convert.ToInt64 throw, and
                                // the inner catch ignores it.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties documentProperties = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    documentProperties.ShowDialog();
                                }
                            }
                            catch (Exception e1)
                            {
                            }
                        }
                        break;

                    case Keys.Escape:
                        //TO AVOID CLOSE OF FORM BY QUESTION AFTER POPUS ARE CLOSED
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;

                        // Resetting pnlvisiblecnt together with hiding the panel means the next
                        // btnMore click opens it again.
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Stores the grid contents temporarily whenever the user leaves a row. This happens only
        /// for a new voucher (not isEdit) whose grand total is above zero.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentRow throws, and the exception is ignored, so the click does
                // nothing when no row is current.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        #region PnlSettings

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Shows the settings panel at a fixed size of 300 by 150, 50 pixels from the top.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Any grid scroll hides txtData.
            txtData.Visible = false;
        }

        #endregion PnlSettings

        #region DOCUMENT EVENTS - OTHER EVENTS

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Setting a column's DisplayIndex shifts the other columns. Checking the box moves
        /// cBarcode into cUsingProduct's display slot, and unchecking it moves cUsingProduct into
        /// cBarcode's slot.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["cBarcode"].DisplayIndex = dgvInventory.Columns["cUsingProduct"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["cUsingProduct"].DisplayIndex = dgvInventory.Columns["cBarcode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion DOCUMENT EVENTS - OTHER EVENTS

        #region LABEL CLICK EVENTS

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        #endregion LABEL CLICK EVENTS

        #region TAXATION

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Discount amount and discount remarks are locked or unlocked together.
            dgvInventory.Columns["cDiscountAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["cDiscountRemarks"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        #endregion TAXATION

        #region MODIFIED OLD WINFORM EVENTS

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a column header flips that column's ReadOnly state, whatever it was.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// When a key is released in the quantity or product ID column and that cell's formatted
        /// value reads as 0, the grid's CustomeErrorText is set. This method never clears it.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "cQuantity":
                case "cProductID":
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Qty Cannot be 0";
                    }
                    break;
            }
        }

        #endregion MODIFIED OLD WINFORM EVENTS

        /// <summary>
        /// Saves the current voucher 1000 times in a row and shows the pass count in the form
        /// title. Print-after-save is turned off first, so no pass prints. The controls are cleared
        /// after the loop.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference and is limited to sundry debtors with
            // a sales account. Focus then moves to the party name box.
            JalroNia.frmLedgerList partyList = new JalroNia.frmLedgerList(ref cbParty);

            partyList.PartyCategory = "SUNDRY DEBTORS";
            partyList.AccType = "SALES ACCOUNT";

            partyList.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Pins the amount summary panel 40 pixels above the form's bottom and fits the grid
        /// between the masters panel and the summary. For example, a form height of 700 with a 120
        /// pixel summary puts the summary top at 540. If the masters panel ends at 100, the grid
        /// height is 540 - 100 - 30 = 410. Widths follow the form only while chkResizeGrid is
        /// checked.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt works as a 0 or 1 open flag, so each click alternates between opening the
        /// More panel and closing it. Opening puts the cursor in the despatch number box.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the salesman incentive box closes the More panel and resets its
            // flag.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the box copies the grand total's text into cash received, and unchecking it
        /// sets "0". Either change also triggers the bill balance update in
        /// txtCashRcvd_TextChanged.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays -1 when warehouses are not maintained, so the report is not limited to one
                // warehouse.
                long WarehouseID = -1;
                // Prefixing "0" makes an empty product cell parse as 0 instead of throwing, so
                // the ProductID > 0 check below skips it.
                long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["cProductID"].Value.ToString());
                long BatchID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["cBatchID"].Value.ToString());

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // A null SelectedValue gives "0" after the prefix, so no warehouse selected
                    // reads as 0.
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductID > 0)
                {
                    Inventory.Reports.GridviewReports.frmProductSummaryRpt productSummary = new Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, BatchID);
                    productSummary.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // The same "0" prefix as the product summary applies here. A null SelectedValue
                // gives 0 and the report is skipped.
                long ledgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());

                if (ledgerID > 0)
                {
                    Accounts.GridviewReports.frmPartySummaryReport partySummary = new Accounts.GridviewReports.frmPartySummaryReport(ledgerID);
                    partySummary.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter looks up the typed card number and uses the first matching row. The old
        /// balance is the sum of current and previous points. The card holder's name, address and
        /// mobile number are copied into the party fields, and PrivilageCardID is remembered. When
        /// no row matches, nothing changes.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DataSet ThisDataSet = new DataSet();
                    ThisDataSet = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);

                    if (ThisDataSet.Tables[0].Rows.Count > 0)
                    {
                        double OldBalance = 0d;

                        txtPCardCustomer.Text = ThisDataSet.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtPCardAddress.Text = ThisDataSet.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ThisDataSet.Tables[0].Rows[0]["MobileNo"].ToString();
                        OldBalance = ZenbeVia.General.Val(ThisDataSet.Tables[0].Rows[0]["CurrentPoints"].ToString());
                        OldBalance += ZenbeVia.General.Val(ThisDataSet.Tables[0].Rows[0]["PreviousPoints"].ToString());
                        txtPrevOldBalance.Text = OldBalance.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(ThisDataSet.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Toggles the privilege card panel. Closing it clears the card holder fields. Opening it
        /// computes the points to add as grand total times the setting's percentage divided by 100.
        /// For example, a total of 2000 at 1.5 percent gives 30. Nothing is computed when the
        /// percentage is 0 or less.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double PrivilegeCardPercentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (PrivilegeCardPercentage > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (PrivilegeCardPercentage / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // A redeem of 50 on a total of 1000 at 2 percent gives 20 added points. The balance is
            // then previous + 20 - 50.
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                // Redeemed points are copied as-is into the bill discount. The other values are
                // recalculated only while the redeem amount is above zero.
                txtBillDiscount.Text = txtRedeem.Text;
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on every cell change only while the grid's auto summary
            // is on. chkAutoCalculation_CheckedChanged leaves it off.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                // When getChildOf returns a form, a new blank form with the same voucher type,
                // prefix, form type and code is opened and linked to it as obChild, with obParent
                // pointing back. The new form is set to close after saving.
                frmGoodsDelivery obtobeOpen = null;
                obtobeOpen = getChildOf(this);
                if (obtobeOpen != null)
                {
                    frmGoodsDelivery newBlankform = new frmGoodsDelivery(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, FormCode, "");
                    newBlankform.obParent = obtobeOpen;
                    obtobeOpen.obChild = newBlankform;
                    newBlankform.CloseAfterSave = true;
                    newBlankform.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The "-1" prefix turns blank input into -1 rather than an exception. Typed digits
                // end up as a negative number, for example "42" becomes -142. Card text that is
                // not a valid integer is ignored.
                int INVTransID;
                // LoadOrderCardNo is called only after the prefixed text parses.
                if (int.TryParse("-1" + txtOrderCardNo.Text, out INVTransID))
                    LoadOrderCardNo(INVTransID);
            }
        }

        /// <summary>
        /// Unless a transaction is being invoked, the party is reset to the warehouse's cash
        /// account. Retail businesses then start at the date field, and other businesses start at
        /// the grid.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans)
                SetNewCashAccount();
            if (ZenbeVia.Settings.MainSettings.BusinessType == "Retail")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ThisDataSet = new DataSet();
            try
            {
            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// Opens the tender dialog for net amount plus additional amount, without the rounding
        /// amount that Tender adds. This happens only when the tender dialog setting is on. The
        /// dialog gets the discount, cash, card and party controls by reference.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double invAmount = 0;
                double additiomalAmount = 0;
                additiomalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                invAmount = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTender tenderDialog = new frmTender((invAmount + additiomalAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                tenderDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 to continue saving and 0 to abort it. When the tender dialog is turned off,
        /// the result is always 1. Otherwise it is 1 only if the dialog reports "SUCCESS" (its Apply completed). The amount
        /// shown is net + additional + rounding. For example, 99.60 + 5 + 0.40 shows 105.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double invAmount = 0;
                double additiomalAmount = 0;
                double RounddingOffAmount = 0;
                additiomalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                invAmount = ZenbeVia.General.Val(txtNetAmount.Text);
                RounddingOffAmount = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTender tenderDialog = new frmTender((invAmount + additiomalAmount + RounddingOffAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult DRes = tenderDialog.ShowDialog();
                String ReturnValue1 = tenderDialog.ReturnValue1;
                if (ReturnValue1 == "SUCCESS")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Enter on the salesman box saves when IsSaveClicked is set, and otherwise moves focus to
        /// the next control.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        /// <summary>
        /// Enter moves from address to mobile number, and from mobile number to the grid.
        /// </summary>
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SetNewCashAccount()
        {
            // Selects the current warehouse's cash ledger as the party.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Changing the warehouse resets the party to that warehouse's cash ledger, except
            // while a transaction is being invoked.
            if (!isInvokingTrans) SetNewCashAccount();
        }

        /// <summary>
        /// The balance is grand total minus cash minus card, shown with two decimals. For example,
        /// 1050 - 1000 - 0 shows "BILL BALANCE : 50.00". When both payments are zero, only the text
        /// is cleared and the label's visibility is left as it was.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "BILL BALANCE : " + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false);
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs before the check, even when closing is then cancelled. With a
            // grand total of zero, the form closes without asking.
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you sure to exit from this form?.\n\nPress Yes to exit without Save?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    // Answering No cancels the close and keeps the form open.
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scrolls the grid up one row and stops at the first row.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row, but only while the first shown row is before FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // This reloads and re-saves the 50 vouchers numbered just before the current one. Each
            // pass rewrites txtVrNumber, so the loop bounds are read from the text box once,
            // before the loop starts.
            int lastVrNumber = Convert.ToInt32(txtVrNumber.Text);
            for (int i = lastVrNumber - 50; i < lastVrNumber; i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false);
                // Each reloaded voucher is marked as an edit, which also stops the temporary save
                // in RowLeave. The save button is enabled only when the user has add right for
                // this form code.
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// Auto summary is turned on for one calculation and then off again, whether the box is
        /// being checked or unchecked. This leaves CellValueChanged not recalculating row amounts.
        /// CalculateTotal then refreshes the totals.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }
    }
}
