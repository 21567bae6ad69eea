/*
 * Supports a tax-on-expenses voucher form by filling its entry controls from a ledger lookup or a
 * clicked grid row, keeping grid serial numbers and the total in step after a delete, and loading
 * a saved voucher by prefix and number. A clicked row's cells are copied into the entry controls
 * and IsRowEdit is set, turning the add button into Update, while ClearEntryControls resets that
 * flag. LoadAccTransMaster clears the form and grid first, then fills header fields and detail
 * rows only when a master row with a positive ID comes back. AccTransMasterID, AccTransDetailsID,
 * IsRowEdit and VOUCHERTYPE are shared across these methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the ledger code from the first cached ledger row matching the ID, then the tax
        /// number and party name from the first party row for that ledger. The RowFilter is set on
        /// the table's DefaultView, so it stays applied after return.
        /// </summary>
        private void ShowLedgerDetails(long ledgerid)
        {
            DataView dv = new DataView();
            dv = dsLedgerDetails.Tables[0].DefaultView;
            dv.RowFilter = "Ledger_ID=" + ledgerid;
            DataTable dt = new DataTable();
            dt = dv.ToTable();

            // Cleared before the lookup so a ledger with no party, or an ID with no cached row
            // (Rows[0] throws and is swallowed), leaves these blank instead of showing the
            // previous ledger's values.
            txtTaxNo.Text = ""; txtPartyName.Text = "";
            try
            {
                txtLedgerCode.Text = dt.Rows[0]["Ledger_code"].ToString();

                DataSet ds = new DataSet();
                ds = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(ledgerid);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtTaxNo.Text = ds.Tables[0].Rows[0]["GSTN_UIN"].ToString();
                    txtPartyName.Text = ds.Tables[0].Rows[0]["Party_Name"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Only the exact setting "Million" selects the million-style wording; any other value
            // uses the default converter.
            if (ZenbeVia.Settings.MainSettings.ShowNumberFormat == "Million")
                lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords_Million(txtAmount.Text, true);
            else
                lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords(txtAmount.Text);
        }

        /// <summary>
        /// Removes the row, then appends a blank one so the grid keeps its row count. Serial
        /// numbers are rewritten from the deleted index down to the first row whose LedgerID is
        /// zero. Example: rows numbered 1, 2, 3 and delete index 1: the old third row moves to
        /// index 1 and becomes "2". Any exception is swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvAccounts.Rows.RemoveAt(Row);
                dgvAccounts.Rows.Add(1);
                for (int i = Row; i < dgvAccounts.Rows.Count; i++)
                {
                    if (General.Val(dgvAccounts.Rows[i].Cells["LedgerID"].Value) == 0)
                    {
                        break;
                    }
                    dgvAccounts.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
                }
                // Focus returns to the same index, which now holds the entry that followed the
                // deleted one.
                dgvAccounts.CurrentCell = this.dgvAccounts[this.dgvAccounts.FirstVisibleWritableColumnIndex, Row];
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Amount").ToString(DecimalPoints);
                ClearEntryControls();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Resets entry fields and IsRowEdit. Cost centre, project, cheque date, debit/credit and
        /// the add button's text are left unchanged.
        /// </summary>
        private void ClearEntryControls()
        {

            txtLedgerCode.Text = "";
            cbLedger.SelectedIndex = -1;
            txtAmount.Text = txtDiscount.Text = txtTaxableAmt.Text = "";
            txtRemarks.Text = ""; txtNarration.Text = "";
            txtChequeNo.Text = "";
            IsRowEdit = false;
            BillWiseRemarks = "";
            txtPartyName.Text = ""; txtTaxNo.Text = "";
            txtTAXInvoiceNo.Text = "";
            dtpInvoiceDate.Value = DateTime.Today.Date;
            // Tax percent resets to "0" rather than blank.
            txtTaxPerc.Text = "0"; txtTaxAmt.Text = "";
        }

        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks report index -1 and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (dgvAccounts.IsCurrentRowEmpty == true)
                {
                    ClearEntryControls();
                    return;
                }

                if (dgvAccounts.Columns[e.ColumnIndex].HeaderText == "Delete")
                {
                    // A Delete click on a row with no LedgerID falls through and does nothing.
                    // Edit-column clicks are skipped by the branch below.
                    if (dgvAccounts.CurrentRow.Cells["LedgerID"].FormattedValue.ToString() != "")
                    {
                        DeleteRow(e.RowIndex); return;
                    }
                }

                else if (dgvAccounts.Columns[e.ColumnIndex].HeaderText != "Edit")
                {
                    try
                    {
                        txtAmount.Text = dgvAccounts.CurrentRow.Cells["Amount"].Value.ToString();
                        txtDiscount.Text = dgvAccounts.CurrentRow.Cells["Discount"].Value.ToString();
                        txtLedgerCode.Text = dgvAccounts.CurrentRow.Cells["Code"].Value.ToString();
                        try
                        {
                            // Amount is overwritten by TaxableAmt when that is positive. Example:
                            // Amount 1180 and TaxableAmt 1000 show 1000.
                            if (General.Val(dgvAccounts.CurrentRow.Cells["TaxableAmt"].Value.ToString()) > 0)
                            {
                                txtAmount.Text = dgvAccounts.CurrentRow.Cells["TaxableAmt"].Value.ToString();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // Tax fields sit in their own try, so a null or invalid invoice date skips
                        // only the fields after it, not the rest of the row load.
                        try
                        {
                            txtPartyName.Text = dgvAccounts.CurrentRow.Cells["PartyName"].FormattedValue.ToString();
                            txtTaxNo.Text = dgvAccounts.CurrentRow.Cells["GSTIN_UIN"].FormattedValue.ToString();
                            txtTAXInvoiceNo.Text = dgvAccounts.CurrentRow.Cells["InvoiceNo"].FormattedValue.ToString();
                            dtpInvoiceDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["InvoiceDate"].Value);
                            txtTaxPerc.Text = dgvAccounts.CurrentRow.Cells["GSTPerc"].Value.ToString();
                            txtTaxAmt.Text = dgvAccounts.CurrentRow.Cells["GSTAmt"].Value.ToString();
                            txtTaxableAmt.Text = dgvAccounts.CurrentRow.Cells["TaxableAmt"].Value.ToString();
                        }
                        catch (Exception ex)
                        {
                        }

                        cbLedger.SelectedValue = dgvAccounts.CurrentRow.Cells["LedgerID"].Value;
                        txtNarration.Text = dgvAccounts.CurrentRow.Cells["Narration"].Value.ToString();
                        txtBillWiseDetails.Text = dgvAccounts.CurrentRow.Cells["BillWiseDetails"].Value.ToString();
                        // The "0" prefix turns an empty cell into 0. Example: "" becomes "0" and
                        // then 0, and "57" becomes "057" and then 57.
                        AccTransDetailsID = Convert.ToInt64("0" + dgvAccounts.CurrentRow.Cells["AccTransDetailsID"].FormattedValue.ToString());
                        try
                        {
                            // Cleared first so a null cell, which throws on ToString, leaves no
                            // selection instead of the previous row's choice.
                            cbCostCentre.SelectedIndex = -1;
                            cbCostCentre.SelectedValue = dgvAccounts.CurrentRow.Cells["CostcentreID"].Value.ToString();
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            cbProject.SelectedIndex = -1;
                            cbProject.SelectedValue = dgvAccounts.CurrentRow.Cells["ProjectID"].Value.ToString();
                        }
                        catch (Exception ex)
                        {

                        }

                        // The ID is incremented for the listed voucher types only; other types
                        // keep the loaded value. For Purchase Return, cbDebitCredit is read before
                        // it is refilled from this row, so the test uses the value shown before
                        // the click.
                        switch (VOUCHERTYPE)
                        {
                            case "Journal":
                            case "Opening Balance":
                            case "Sales Return":
                            case "Sales Return-BillWise":
                                AccTransDetailsID++;
                                break;
                            case "Sales Invoice":
                                AccTransDetailsID++;
                                break;
                            case "Purchase Return":
                                if (cbDebitCredit.Text == "Cr") AccTransDetailsID++;
                                break;
                        }
                        txtChequeNo.Text = dgvAccounts.CurrentRow.Cells["ChequeNo"].FormattedValue.ToString();
                        dtpChequeDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells["ChequeDate"].Value);
                        cbDebitCredit.Text = dgvAccounts.CurrentRow.Cells["transtype"].FormattedValue.ToString();

                        // Reached only if every unguarded read above succeeds. Otherwise the
                        // controls stay partly filled and IsRowEdit keeps its prior value.
                        IsRowEdit = true;
                        btnAdd.Text = "&Update";
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {

        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Returns true only when a master row with a positive ID is found and loaded. The voucher
        /// number is parsed outside the try, so non-numeric text throws to the caller.
        /// </summary>
        private bool LoadAccTransMaster()
        {
            // Form and grid are cleared before the lookup, so a miss leaves a blank voucher with
            // AccTransMasterID 0.
            ClearControls(false);

            dgvAccounts.ClearGridView();
            AccTransMasterID = 0;

            DataSet ds = new DataSet();
            CydaVo.Transactions.AccTransactionMaster AccTrans =
            new CydaVo.Transactions.AccTransactionMaster();
            AccTrans.VoucherNumber = long.Parse(txtVrNumber.Text);
            AccTrans.VoucherPrefix = txtVrPrefix.Text;
            AccTrans.VoucherType = VOUCHERTYPE;
            AccTrans.FormType = FORMTYPE;
                        // Logs the voucher type, form type, prefix and number before the lookup
                        // runs.
                        ZenbeVia.General.SaveUserActions(
                "VoucherType:'" + VOUCHERTYPE + "'|FormType:'" +
        FORMTYPE + "'|Prefix:'" + txtVrPrefix.Text +
         txtVrNumber.Text, "Source", this.FormCode, "");
            ds = AccTrans.LoadAccTransactionMasterByVouchNo(false);

            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    AccTransMasterID = long.Parse(ds.Tables[0].Rows[0]["AccTransMasterID"].ToString());
                    General.SelectComboxBoxByID(cbEmployee, ds.Tables[0].Rows[0]["empID"].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["Transdate"].ToString());
                    // Keeps the loaded date separately, because the picker's value can be changed
                    // by the user afterward.
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRefNo.Text = ds.Tables[0].Rows[0]["RefNum"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    // Cheque controls are shown only for Payment and Receipt. The cheque date is
                    // set to the software date, not a stored value.
                    if (VOUCHERTYPE == "Payment" || VOUCHERTYPE == "Receipt")
                    {
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        dtpChequeDate.Value = General.SoftwareDate.Date;
                    }

                    if (AccTransMasterID > 0)
                    {
                        loadAccTransactionDetails(ds.Tables[0].Rows[0]["AccTransMasterID"].ToString());


                        // The total is recomputed from the grid rows filled by the detail load.
                        txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Amount").ToString(DecimalPoints);

                        Attchmentlist = (new ZenbeVia.Attachments(FormCode, AccTransMasterID).SelectAttachmentInfo());
                        SetUserRights();
                        // A loaded voucher opens with controls disabled and Save off, after user
                        // rights are applied.
                        DisableControls();
                        btnSave.Enabled = false;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // On any failure the form is cleared again and the ID reset, so no partly loaded
                // voucher remains.
                ClearControls(false);
                AccTransMasterID = 0;
                return false;
            }
        }
    }
}
