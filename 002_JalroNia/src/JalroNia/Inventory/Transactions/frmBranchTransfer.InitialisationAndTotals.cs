/*
 * Sets up, resets and recalculates a branch-transfer entry form whose product lines sit in the
 * dgvInventory grid. Initialize prepares dates, grid rows and the next voucher number, and
 * ClearControls returns every field and flag to that starting state. CalculateRowAmount rewrites
 * one row's amounts, and DeleteRow removes a row; both refresh the grid's summary and then call
 * CalculateTotal, which reads those summary values to fill the bill totals. State shared across
 * these methods includes InvTransMasterID, isEdit and isInvokingTrans. ClearControls must call
 * UndoEditMode before it zeroes InvTransMasterID.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region Sales

        //----Print voucher---
        private void PrintVoucher(long InvTransMasterID)
        {
            // Passes the master ID, the form's voucher and form types, and the preview checkbox
            // state to the print object, which is not referenced again after construction.
            JalroNia.Accounts.Transactions.PrintTrans PrintTrans = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true
               , IsSalesView: false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
            // Logs the print with prefix and number joined as the voucher reference; prefix "BT"
            // and number "12" give "BT12".
            General.SaveUserActions("Print form " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Print ", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #endregion Sales

        #region Other procedures

        /// <summary>
        /// Does nothing while isInvokingTrans is true, leaving dates, grid rows, salesman and
        /// voucher number as they are.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // The 500 blank rows must exist before the next line selects a cell on row 0,
                // which would fail on an empty grid.
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbSalesMan.RefreshEmployees();

                GetNextVrNo();
                // The salesman list is loaded first and then deselected, so no salesman is
                // preselected on a new form.
                cbSalesMan.SelectedIndex = -1;
                chkPrintAfterSave.Checked = true;

                chkDuplicationMessage.Checked = Settings.InventorySettings.ShowProductDuplicationMessage;
            }
        }

        /// <summary>
        /// Sends the current prefix to getLastVoucherNumber and writes the returned prefix and
        /// number back into the text boxes. If the call leaves the ref values unset, the box shows
        /// an empty prefix and number 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string tVrPrefix = "";
            Int64 tVrNumber = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref tVrPrefix, ref tVrNumber);
            txtVrPrefix.Text = tVrPrefix;
            txtVrNumber.Text = tVrNumber.ToString();
        }

        /// <summary>
        /// Uses the selected branch and the fixed "BTI" type. Convert.ToInt32 turns a null
        /// selection into 0. Only the prefix is kept and placed in txtVrPrefix; the returned number
        /// is discarded.
        /// </summary>
        private string GetNextBTIVrPrefix()
        {
            string tVrPrefix = "";
            Int64 tVrNumber = 1;

            General.getLastVrPrefix(Convert.ToInt32(cbBranch.SelectedValue), FORMTYPE, "BTI", txtVrPrefix.Text, false, ref tVrPrefix, ref tVrNumber);
            txtVrPrefix.Text = tVrPrefix;
            return tVrPrefix;
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Runs only while editing: it sends the current master ID with empty edit remarks to
        /// UpdateTransactionEditMode.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                InventoryTransactionMaster oMasterObj = new InventoryTransactionMaster();
                oMasterObj.TType = "SALES";
                oMasterObj.InvTransactionMasterID = InvTransMasterID;
                oMasterObj.EditRemarks = "";
                oMasterObj.UpdateTransactionEditMode();
            }
        }

        private void ClearControls(bool LoadNextVrNo = true)
        {

            // Must come before the next line, because UndoEditMode reads InvTransMasterID, and
            // afterwards it would send 0.
            UndoEditMode();
            InvTransMasterID = 0;
            IsIBTTransfer = false;
            lblApprovalStatus.Text = "";
            btnApproveReject.Visible = mnuApprove.Visible = false;
            dgvInventory.ClearGridView();
            PDTInvTransMasterID = 0;
            btnSave.Enabled = false;
            btnRemoveLine.Enabled = true;
            lblPDTVerifiedStatus.Visible = false;
            Msg = "";
            cbBranch.SelectedIndex = -1;
            AccMasterID = 0;
            RejectedInvTransMasterID = 0;
            RefInvTransactionMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;

            txtRemarks.Text = "";
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            // The salesman defaults to the logged-in employee only when EMPLOYEEID is positive;
            // otherwise the current selection stays.
            if (General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();

            dtpTransDate.Value = General.SoftwareDate;

            chkIsLocked.Checked = false;
            // The chained assignment sets all six totals fields to "0" at once.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";

            // With LoadNextVrNo false, the current prefix and number stay, and EnableControls
            // below is skipped too.
            if (LoadNextVrNo) GetNextVrNo();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = General.SoftwareDate;            
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";

            AllowStockUpdate = true;
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            if(LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

            SetUserRights();

            // These dispatch, order and delivery fields are reset again here, so these later
            // values are what remain; txtPINo, for example, ends empty rather than "0".
            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;            
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            pnlProductInfo.Visible = false;

            // Precedence: a preset warehouse wins and is locked. Otherwise the counter warehouse
            // is used when sales counters are allowed and its ID is positive. Otherwise the
            // default warehouse setting applies.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                    // The counter warehouse is also locked only when DBID_VALUE matches this
                    // value; otherwise it stays editable.
                    if (General.DBID_VALUE.Trim() == "HV-094")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                }
            }

            isAnotherVocherLoaded = false;
        }

        /// <summary>
        /// Reads the current row's cells as numbers through General.Val on their formatted text,
        /// derives amount, discount, net value, tax, total and per-unit total, writes them back,
        /// and may refresh the bill totals. The name of the column being edited decides which way
        /// values flow between rate and rate plus tax, and between discount and percentage.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // A row with no product is skipped whole, so its amounts and the bill totals
                // are left as they were.
                if (dgvInventory.CurrentRow.Cells["Product"].Value == null || dgvInventory.CurrentRow.Cells["Product"].Value == (object)"") return;

                double tRate, tGROSSRATE = 0, tTaxDescPer, tTaxableAmount, tTaxAmount;
                double tTaxableRate, tTaxablePer, tQty, tAmount, tNetAmount;

                tGROSSRATE = General.Val(dgvInventory.CurrentRow.Cells["RatePlusTax"].FormattedValue.ToString());
                tTaxableRate = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                // Despite the variable names, tTaxableAmount holds Discount, tTaxDescPer holds
                // VatPerc and tTaxablePer holds DiscPerc.
                tTaxableAmount = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                tTaxDescPer = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                tTaxablePer = General.Val(dgvInventory.CurrentRow.Cells["DiscPerc"].FormattedValue.ToString());
                tQty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());

                // Editing RatePlusTax works the unit price back out of it: 118 at 18% is divided
                // by 1.18, giving 100, rounded to 3 decimals.
                if (tGROSSRATE > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RatePlusTax")
                {
                    double tRateTaxPer = (tTaxDescPer / 100) + 1;

                    tTaxableRate = Math.Round(tGROSSRATE / tRateTaxPer, 3);
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = tTaxableRate.ToString();

                }

                if (tTaxableRate == 0)
                {
                    tTaxableRate = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());

                }

                // The line amount is quantity times unit price, rounded to 5 places: 2 × 100 =
                // 200.
                tAmount = General.Round(tQty * tTaxableRate, 5);

                #region Calc. TAX Amount

                // Unless the user is typing in Discount, the Discount value is recomputed from
                // DiscPerc. For an amount of 200 at 10 it becomes 20.
                if (tTaxablePer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if (!(((tTaxablePer * tAmount) / 100) == tTaxableAmount))
                    {
                        tTaxableAmount = ((tTaxablePer * tAmount) / 100);
                    }
                }

                #endregion Calc. TAX Amount

                #region Calc. per on TAX Amount

                // The percentage is worked back only when the unit price is positive.
                if (tTaxableRate > 0)
                {
                    // When Discount itself is edited, the percentage is worked back from it
                    // instead. A value of 20 on an amount of 200 gives 10.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                    {
                        tTaxablePer = General.Round((100 * tTaxableAmount / tAmount), 5);
                    }
                }

                #endregion Calc. per on TAX Amount

                // NetValue holds the amount less Discount: 200 - 20 = 180. Tax is then
                // charged on that value, so 18% gives 32.4 in VatAmount and 212.4 in Total.
                tTaxAmount = tAmount - tTaxableAmount;

                dgvInventory.CurrentRow.Cells["NetValue"].Value = General.GetFormattedValue(tTaxAmount);
                dgvInventory.CurrentRow.Cells["DiscPerc"].Value = General.GetFormattedValue(tTaxablePer);
                dgvInventory.CurrentRow.Cells["Discount"].Value = General.GetFormattedValue(tTaxableAmount);

                // tRate holds the tax amount, not a rate: net value times VatPerc over 100,
                // rounded to 4 places.
                tRate = General.Round(((tTaxAmount) * tTaxDescPer / 100), 4);
                dgvInventory.CurrentRow.Cells["VatAmount"].Value = General.GetFormattedValue(tRate);

                tNetAmount = General.Round(tTaxAmount + tRate);
                dgvInventory.CurrentRow.Cells["Gross"].Value = General.GetFormattedValue(tAmount);
                dgvInventory.CurrentRow.Cells["Total"].Value = tNetAmount.ToString(General.GetNumericFormat());

                //------ rate/qty
                if (tQty != 0)
                {
                    // RatePlusTax becomes the tax-inclusive total per unit: 212.4 / 2 = 106.2. An
                    // edit to that column then reproduces the same unit price.
                    dgvInventory.CurrentRow.Cells["RatePlusTax"].Value = (tNetAmount / tQty).ToString(General.GetNumericFormat());
                }
                else
                {
                    // A zero quantity sets "0" here and avoids dividing by it.
                    dgvInventory.CurrentRow.Cells["RatePlusTax"].Value = "0";
                }

                // Totals are refreshed here only when auto calculation is ticked or the current
                // row index is below 15 (rows 0 to 14). Otherwise the summary and bill totals are
                // not updated by this edit.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The summary is switched on only while it is computed. CalculateTotal then
                    // reads the summed Total and VatAmount from it.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Grand total is the summed line totals plus the additional amount, less the bill discount
        /// and the SR amount: 1000 + 50 − 30 − 20 = 1000. RoundAmount's result is shown, and its
        /// difference from the unrounded value goes to txtRoundAmt; if 999.6 were rounded to 1000,
        /// that box would show 0.4.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // The summary values come from the grid's last CalculateAutoSummary, so they are
                // only as current as that call.
                double tNetAmount = General.Val(dgvInventory.GetSummaryValue("Total"));
                double tGrandTotal, tAddedTotal;
                double tTax = General.Val(dgvInventory.GetSummaryValue("VatAmount"));
                double tSRAmount = General.Val(txtSRAmount.Text);
                double tBillDiscAmt = General.Val(txtBillDiscount.Text);
                double tAdditionalAmt = General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = tTax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = tNetAmount.ToString(General.GetNumericFormat());

                tAddedTotal = tNetAmount + (tAdditionalAmt) - tBillDiscAmt - tSRAmount;

                double roundoff = General.RoundAmount(tAddedTotal);

                lblGrandTotal.Text = roundoff.ToString(General.GetNumericFormat());
                txtRoundAmt.Text = (roundoff - tAddedTotal).ToString(General.GetNumericFormat());

            }
            catch (Exception ex)
            {
            }
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion Other procedures


        #region DataGrid

        /// <summary>
        /// A column index of -1 is the row header, which is ignored here.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "DELCOL")              //Delete row
                    DeleteRow(e.RowIndex);

                if (dgvInventory.Columns[e.ColumnIndex].Name == "SERIALCOL")             // PRODUCT SERIAL
                    ShowProductSerialForm();

            }
        }
        /// <summary>
        /// Removes the row and appends one blank row, so the row count stays the same, such as 500.
        /// It then renumbers the headers from the deleted position downward, stopping at the first
        /// row whose PRODUCTCOL is empty. Deleting index 2 gives that position the header "3".
        /// Finally it recomputes the summary and the bill totals.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["PRODUCTCOL"].FormattedValue.ToString() == "")
                        break;

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Puts the cursor on the first writable column of the row that moved into the
                // deleted position.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion DataGrid

        #region On change.

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box fetches the next number for the typed prefix, and GetNextVrNo
            // may also rewrite the prefix itself.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion On change.
    }
}
