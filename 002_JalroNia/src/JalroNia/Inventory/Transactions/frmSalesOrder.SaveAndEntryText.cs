/*
 * Saves a sales order and handles typing into the inventory grid. The save handler validates the
 * form, opens a database transaction and calls Save. It then checks the stored values with
 * CheckTransactionValuesCorrect and commits only when both steps succeed; otherwise it rolls back
 * and shows Msg. Text typed into txtData is routed by the current grid column's name to one of
 * several actions: copying it and recomputing the row, reverse-computing a markup percentage, or
 * searching products through the popup dialog or the inline dgvProduct panel. Items chosen in the
 * popup come back through ZenbeVia.General.listItemSelected and are written into the grid row by
 * row, starting at the current row.
 */
namespace JalroNia.Inventory.Transactions {
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// While ZenbeVia.General.SYNCSTATUS holds any non-empty text, the save is refused with a
        /// message box and nothing is validated or written.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // DoEvents processes pending window messages before the form state is read for saving.
            System.Windows.Forms.Application.DoEvents();
            if (ZenbeVia.General.SYNCSTATUS != string.Empty)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513943428), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514678908), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {

                // Msg is emptied first, so the message shown after a rollback is only one set
                // during this attempt.
                Msg = "";
                // IsSaveClicked stays true through validation and saving and is set back to false
                // only after a successful commit, so a failed or refused save leaves it true.
                IsSaveClicked = true;
                // When Validate returns false, no transaction is opened and the form is left as it
                // is.
                if (Validate())
                {
                    // Random.Next excludes its upper bound, so RandomKey lands between 1001 and
                    // 999998 inclusive.
                    RandomKey = new System.Random().Next(1001, 999999);

                    // A transaction GUID is generated only when none is held yet, so an existing
                    // value is kept across saves; new ones are uppercased.
                    if (GuId_Transaction == "")
                        GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();

                    // If BeginTrans fails, a message is shown and Save is never called, so there
                    // is nothing to roll back.
                    if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242355303), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        // The new-entry branch and the edit branch below run the same sequence of
                        // save, value check, commit, logging, printing and reset; a change to one
                        // usually needs the same change in the other.
                        if (!isEdit)
                        {
                            // Save returns the master id of the written voucher; any value of zero
                            // or less is treated as a failed save and leads to rollback.
                            System.Int64 iTransMasterID = Save();
                            bool bTransactionValuesCorrect = false;
                            // The stored values are checked for the current branch and the new
                            // master id while the transaction is still open, so a bad result can
                            // still be rolled back.
                            bTransactionValuesCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, iTransMasterID);

                            // The check-failure message replaces Msg only when Save produced a
                            // positive id; with an id of zero or less, Msg keeps whatever it
                            // already held.
                            if (!bTransactionValuesCorrect)
                                if (iTransMasterID > 0)
                                    Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007424407);

                            // A commit needs both a positive id and a passing check. For example,
                            // id 57 with a failing check rolls back and shows the check message;
                            // id 0 rolls back with whatever Msg holds.
                            if ((iTransMasterID > 0) & bTransactionValuesCorrect)
                            {
                                // If CommitTrans itself returns false, the transaction is rolled
                                // back as well, and Msg is shown only if it is set.
                                if (ZenbeVia.DB.CommitTrans())
                                {

                                    // The user action is logged only after the commit succeeds.
                                    // Its text joins VOUCHERTYPE, FORMTYPE and the voucher prefix
                                    // plus number, and FormCode and the full voucher number are
                                    // passed alongside.
                                    ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262716129) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667421796) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-27657778 + -558395309 ^ -586040923) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563121259), FormCode, (txtVrPrefix.Text + txtVrNumber.Text));
                                    // With print-after-save ticked, the voucher prints without
                                    // asking; otherwise the user is asked and it prints only on
                                    // Yes.
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(iTransMasterID);

                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146121764), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586029735), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                            PrintVoucher(iTransMasterID);
                                    }


                                    IsSaveClicked = false;
                                    // With clear-after-save ticked, the whole form is reset.
                                    // Otherwise the saved entry stays on screen with Save, Edit,
                                    // Delete and Print disabled, InvTransMasterID pointing at the
                                    // new record, and blnDetailsNotCleared marking that state.
                                    if (chkClearDetailsAfterSave.Checked)
                                        ClearControls(true);
                                    else
                                    {
                                        btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                        InvTransMasterID = iTransMasterID;
                                        txtData.Visible = false;
                                        blnDetailsNotCleared = true;
                                    }
                                    // isEdit is reset so that the next save on this form goes
                                    // through the new-entry branch.
                                    isEdit = false;
                                }
                                else
                                {
                                    // Rollback runs before the message is shown, so the
                                    // transaction is already closed while the message box is open.
                                    ZenbeVia.DB.RollbackTrans();
                                    if (Msg != "")
                                        ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            // Edit path: the same steps as the new-entry branch, applied to the
                            // record being edited.
                            System.Int64 iTransMasterID = Save();

                            bool bTransactionValuesCorrect = false;
                            bTransactionValuesCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, iTransMasterID);

                            // As in the new-entry branch, the check message is set only when Save
                            // returned a positive id.
                            if (!bTransactionValuesCorrect)
                                if (iTransMasterID > 0)
                                    Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116787139);

                            // Both conditions are evaluated before the commit decision; either one
                            // failing leads to rollback.
                            if ((iTransMasterID > 0) & bTransactionValuesCorrect)
                            {
                                if (ZenbeVia.DB.CommitTrans())
                                {
                                    ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193944729) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 + -619857602 ^ 706361987) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103040851) + (txtVrPrefix.Text + txtVrNumber.Text), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2073105008 + -520479411 ^ 1552642037), FormCode, (txtVrPrefix.Text + txtVrNumber.Text));

                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(iTransMasterID);

                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378507739), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600535886), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                            PrintVoucher(iTransMasterID);
                                    }
                                    // After a successful edit the form is left in the same states
                                    // as after a new entry.
                                    IsSaveClicked = false;
                                    if (chkClearDetailsAfterSave.Checked)
                                        ClearControls(true);
                                    else
                                    {
                                        btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                        InvTransMasterID = iTransMasterID;
                                        txtData.Visible = false;
                                        blnDetailsNotCleared = true;
                                    }
                                    isEdit = false;
                                }
                                else
                                {
                                    ZenbeVia.DB.RollbackTrans();
                                    if (Msg != "")
                                        ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                // A non-positive id or a failed value check ends here, with the
                                // whole edit undone.
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                }
            }
        }
        private void button1_Click(object sender, System.EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Sets a selling figure from the current row. The cost is divided by the factor to get a
        /// per-unit rate, and the markup percentage is added to it. For example, cost 120 and
        /// factor 12 give rate 10; a markup of 25 gives 10 + 2.5 = 12.5, which is rounded and
        /// written formatted into the target cell.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double dblMargin, dblMP, dblFactor, dblRate, dblCost;

            dblCost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8564947)].Value);
            dblFactor = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552629023)].Value);
            dblMP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561461393)].Value);
            dblMargin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348837210)].Value);


            // A factor of zero is treated as 1, so the division gives the plain cost instead of
            // infinity or NaN.
            if (dblFactor == 0) { dblFactor = 1; }

            dblRate = (dblCost / dblFactor);
            // A zero rate yields zero rather than a markup on nothing.
            if (dblRate != 0)
            {
                dblMargin = dblRate + (dblRate * dblMP / 100);
            }
            else
            {
                dblMargin = 0;
            }


            // The result is rounded with the shared Round helper before it is formatted for the
            // cell.
            dblMargin = ZenbeVia.General.Round(dblMargin);

            dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111509654)].Value = ZenbeVia.General.GetFormattedValue(dblMargin);

        }

        private void btnBarcode_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clears the form. A confirmation is asked first only when lblGrandTotal parses to a
        /// non-zero value; an empty order is cleared at once.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226965546), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116747525), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                    ClearControls(true);
            }
            else
                ClearControls(true);

        }

        /// <summary>
        /// Runs once the form is displayed. It turns on the grid summary row, applies the popup and
        /// removal-confirmation options, and sets control visibility from the inventory and main
        /// settings.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, System.EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            AskConfirmationForRemoveitem();

            // When the inventory setting forces rate-before-tax, the checkbox is ticked and
            // locked. Otherwise it stays editable and ShowRateBeforeTax is applied.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
                ShowRateBeforeTax();



            // When the form was opened with an invoked transaction, the grid summary and totals
            // are recalculated at once so they match the rows already loaded.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }

            if (!isInvokingTrans)
            {

                // For one specific combination of database id and user type, the settings button
                // is hidden and product info popups are switched off; this applies only when no
                // transaction was invoked.
                if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007433851) && ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 203157013))
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;

                }
            }



            // Focus moves to the grid only for a new entry, not when editing.
            if (!isEdit)
                dgvInventory.Focus();

            ShowSearchPopupWindowAutomatically();
            // Two business types show the vision-details button, and the second one also changes
            // its caption.
            if (ZenbeVia.Settings.MainSettings.BusinessType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610008160))
            {
                btnVisionDetails.Visible = true;
            }
            else if (ZenbeVia.Settings.MainSettings.BusinessType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625190330))
            {
                btnVisionDetails.Visible = true;
                btnVisionDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609116595);
            }
            // The label, button and text box for tax on bill discount are shown or hidden
            // together, following one main setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;

            EnableCodeSearchInNameColumn();
        }

        /// <summary>
        /// Opens the item selection dialog with the txtData text placed into one of its first three
        /// arguments, chosen by SearchCriteria. Two criteria values share the first argument.
        /// Nothing happens when popup search is disabled or the text is blank. After the dialog
        /// closes, any items in listItemSelected are written into the grid.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                // A ledger id of -1 is passed to the dialog unchanged for every criterion.
                int iLedgerId = -1;
                if (SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-824420023 >> 3) ^ -103073999) || SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366567967))
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, iLedgerId, chkInSearch.Checked).ShowDialog();
                else if (SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706972734))
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, iLedgerId, chkInSearch.Checked).ShowDialog();
                else if (SearchCriteria == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949548876))
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, iLedgerId, chkInSearch.Checked).ShowDialog();
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each selected item into consecutive grid rows, starting at the current row. For
        /// example, with the current row at index 3 and two selected items, rows 3 and 4 are
        /// filled. Automatic summary is switched off during the loop and recalculated once at the
        /// end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int intRow = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                intRow = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string autoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    // The item's auto barcode is written first, and the current cell then moves to
                    // the first writable column of that row.
                    dgvInventory.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814700539)].Value = autoBarcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, intRow];
                    try
                    {
                        // The warehouse id is stored as the cell's Tag before
                        // LoadProductDetailsByAutoBarcode runs, and then stored again together
                        // with the warehouse name after the load.
                        dgvInventory.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689019944)].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (System.Exception) { }
                    // The product details for the row are loaded from the auto barcode just
                    // written into it.
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111512444)].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510471484)].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();

                    }
                    catch (System.Exception) { }
                    // An exception that reaches the outer handler stops the remaining items, but
                    // the summary is still switched back on and recalculated below.
                    intRow = intRow + 1;
                }
            }
            catch (System.Exception) { }

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell is in one particular column, where its
            // text is kept.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561639508)].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Routes each change of the txtData editor by the name of the grid column under the
        /// current cell. Text typed into columns this method does not match is ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            string strColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            // For these three columns, the text goes straight into the cell, and
            // CalculateRowAmount(-1) recomputes the row.
            if (strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254837586) || strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878365996) || strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688996792))
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                CalculateRowAmount(-1);
            }
            else if (strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39410567))
            {
                // This column's text is written to another cell of the current row, not to the
                // current cell.
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586034491)].Value = txtData.Text;
            }
            else if (strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670876344))
            {
                // The reverse of CalculateMarginPerRow: a typed price becomes a markup percentage,
                // (price / rate - 1) * 100. For example, cost 120 and factor 12 give rate 10, and
                // a price of 12.5 gives (1.25 - 1) * 100 = 25.
                dgvInventory.CurrentCell.Value = txtData.Text;
                double dblMargin, dblMP, dblFactor, dblRate, dblCost;

                dblCost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910398645)].Value);
                dblFactor = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120450250)].Value);
                dblMargin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706367987)].Value);

                // A zero factor is treated as 1 here too, and a zero rate gives a percentage of 0
                // instead of a division by zero.
                if (dblFactor == 0) { dblFactor = 1; }

                dblRate = (dblCost / dblFactor);
                if (dblRate != 0)
                {
                    dblMP = (dblMargin / dblRate - 1) * 100;
                }
                else
                {
                    dblMP = 0;
                }

                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058055589)].Value = dblMP.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869290184));
            }
            else if (strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63726301))
            {
                // The popup opens on its own only when popup search is enabled, the auto-popup box
                // is ticked, the text is longer than two characters and the checked cell of the
                // row shows empty. For example, typing "ab" does nothing, while "abc" opens it.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked && txtData.Text.Length > 2 && dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193982783)].FormattedValue.ToString() == "")
                {
                    ShowProductSearchPopupWindow(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558253024));
                    return;
                }
                // With popup search enabled, the inline dropdown is never used for this column,
                // even when the automatic popup did not open.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    return;

                // Inline search runs only for non-blank text that differs from one reserved value;
                // otherwise the product panel is hidden.
                if (txtData.Text.Trim() != "" && txtData.Text.Trim() != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383563784))
                {
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    string strSearch = "";
                    // When in-search is ticked and the text is longer than two characters, a
                    // prefix is added to the search text; shorter text is searched as typed.
                    if (chkInSearch.Checked && txtData.Text.Length > 2)
                        strSearch = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880525032) + txtData.Text;
                    else
                        strSearch = txtData.Text;

                    // Advanced product searching replaces one substring of the search text with
                    // another before the query runs.
                    if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        strSearch = strSearch.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706976820), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510448864));

                    // Products are queried with the code-search checkbox passed as the last
                    // argument; the second product column below passes true and false instead.
                    System.Data.DataTable dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strSearch, false, "", chkCodeSearch.Checked);

                    // ToTable with distinct set to true keeps one row per distinct combination of
                    // the six listed columns.
                    dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] {
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424188775),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254842552),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710734601),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-6258476 + 1426700704 ^ 1420452786),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1101388757 + -792891739 ^ -1894256082),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39436287) });

                    // The panel is placed directly below the current cell: its top is the grid's
                    // top plus the cell's bottom edge, and its left is the cell's left edge.
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    // Two columns get half and 28 percent of the grid width. For example, a width
                    // of 600 gives 300 and 168.
                    dgvProduct.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561630642)].Width = System.Convert.ToInt32(dgvProduct.Width * 0.5);
                    dgvProduct.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213138942)].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                    // Design settings are loaded, the panel is resized and a column is hidden, and
                    // then the settings are loaded again.
                    dgvProduct.LoadGridViewDesignSettings();
                    SetProductPanelSize();
                    dgvProduct.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449828)].Visible = false;
                    dgvProduct.LoadGridViewDesignSettings();
                }
                else
                    pnlProductBatches.Visible = false;
            }
            else if (strColumnName == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706367939))
            {
                // This second product column returns at once when popup search is enabled; it has
                // no automatic popup.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    return;

                if (txtData.Text.Trim() != "" && txtData.Text.Trim() != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348842858))
                {
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    string strSearch = "";
                    // Unlike the branch above, the in-search prefix is added here at any text
                    // length.
                    if (chkInSearch.Checked)
                        strSearch = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387313958) + txtData.Text;
                    else
                        strSearch = txtData.Text;

                    // This query passes true as the second argument and never uses code search.
                    System.Data.DataTable dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strSearch, true, "", false);

                    dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] {
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808541659),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146183156),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1102995385) ^ -1102972575),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854647903),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8569029),
                        lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116791959) });

                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    dgvProduct.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116758863)].Width = System.Convert.ToInt32(dgvProduct.Width * 0.5);
                    dgvProduct.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146189714)].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                    dgvProduct.LoadGridViewDesignSettings();
                    SetProductPanelSize();
                    dgvProduct.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424188775)].Visible = false;
                    dgvProduct.LoadGridViewDesignSettings();
                }
                else
                    pnlProductBatches.Visible = false;
            }
        }

        /// <summary>
        /// Gives the product panel a height of 300 and shrinks it if its bottom would pass the
        /// form's bottom. For example, if the bottom reaches 850 while the form's bottom is at 800,
        /// the height becomes 250. Both grids then get 230, and the name label sits at 233.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both product grids get the same height, leaving 20 pixels at the bottom of the panel
            // for the product name label.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
    }
}
