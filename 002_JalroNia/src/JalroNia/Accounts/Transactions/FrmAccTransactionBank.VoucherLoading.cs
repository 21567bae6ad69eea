/*
 * Fills the bank transaction form from stored data. A click on the accounts grid either deletes
 * the clicked row or copies that row's cells into the entry controls for editing.
 * LoadAccTransMaster fetches a voucher header by number, prefix, type and form type, then loads
 * its detail rows and totals. Both paths work through shared form fields such as AccTransMasterID,
 * AccTransDetailsID, isEdit, IsRowEdit and VOUCHERTYPE. A voucher load clears the form and zeroes
 * the master id before querying, so an empty result or an exception returns false with
 * AccTransMasterID at zero.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using CydaVo.Transactions;
using ZenbeVia;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using ZenleTo;
using DevExpress.XtraGrid;

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {
        #region Event Handlers

        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on an empty current row only resets the entry controls, so nothing below
            // reads cells from a blank row.
            if (dgvAccounts.IsCurrentRowEmpty) { ClearEntryControls(); return; }
            // A click in the column with the matching header deletes the row and stops, unless the
            // row's cell holds the compared value; in that case the row is loaded for editing like
            // any other click.
            if(e.ColumnIndex >= 0 && dgvAccounts.Columns[e.ColumnIndex].HeaderText == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987571736))
            {
                if (dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 575448970)].FormattedValue.ToString() != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202841455 ^ 1202391247)) { DeleteRow(e.RowIndex); return; }
            }
            // Any exception from here on, such as a null cell Value or a DBNull date, ends the
            // copy part-way: later controls keep their old contents, and IsRowEdit and the button
            // caption are left unchanged.
            try
            {
                // Value.ToString() throws on a null cell, which aborts the whole copy through the
                // outer catch.
                txtAmount.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617381405)].Value.ToString();        //Amount
                txtDiscount.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706354251)].Value.ToString();      //Discount
                txtLedgerCode.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953711132)].Value.ToString();     //LedgerCode
                ChequeStatus = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308331139)].Value.ToString();       //ChequeStatus

                cbLedger.SelectedValue = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1511490202)].Value;        //LedgerID
                txtNarration.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263723715)].Value.ToString();        //Narration
                txtNameOnCheque.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -270837497)].Value.ToString();    //Name on Cheque
                cbBankNames.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -200112547)].Value.ToString();          //Bank
                try 
                {
                    //Cost Center
                    cbCostCentre.SelectedIndex = -1;
                    // The index is cleared first, so if this assignment throws, the combo shows no
                    // selection rather than the previous row's; the inner catch lets the remaining
                    // fields still load.
                    cbCostCentre.SelectedValue = (Object)dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509134213)].Value.ToString();    
                }
                catch (Exception) { }

                try
                {
                    //Project
                    cbProject.SelectedIndex = -1;
                    // Same pattern as the cost centre: clear first, then ignore a failed
                    // assignment so loading continues.
                    cbProject.SelectedValue = (Object)dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561187091)].Value.ToString();
                }
                catch (Exception) { }

                txtBillWiseDetails.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -121492542)].Value.ToString();   //BillWiseDetails
                // The id is built by joining a prefix string to the cell's formatted text and
                // converting to Int64; text that does not convert throws and aborts the copy.
                AccTransDetailsID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191601330) + dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1392831856)].FormattedValue);                 //Transdetails Id
                // For the voucher types in this first group, an edit with a positive detail id
                // advances the id by one, e.g. 40 becomes 41. Outside edit mode, or with an id of
                // 0, it stays as read.
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400769241) ||
                    VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258558898) ||
                    VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58337446) ||
                    VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706259305) ||
                    VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8405033))
                {
                    if (isEdit && AccTransDetailsID > 0) AccTransDetailsID++;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783028448) ||
                    VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838121401))
                {
                    if (isEdit && AccTransDetailsID > 0) AccTransDetailsID++;
                }
                else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202462255))
                {
                    // The side is read from the clicked grid row, because cbDebitCredit is
                    // only refreshed from the grid a few lines below.
                    if (isEdit && AccTransDetailsID > 0 && dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1346576463)].FormattedValue.ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600528746))AccTransDetailsID++;
                }
                // Cheque number, cheque date and side are filled only after the id adjustment, so
                // the side check above cannot rely on cbDebitCredit.
                txtChequeNo.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -104095473)].FormattedValue.ToString();                // Cheque No
                dtpChequeDate.Value = Convert.ToDateTime(dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1033815813)].Value);        // Cheque Date
                cbDebitCredit.Text = dgvAccounts.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1346576463)].FormattedValue.ToString();   //Credit Or Debit
                // Reached only when every cell above copied without an exception; IsRowEdit marks
                // that the entry controls now hold an existing grid row.
                IsRowEdit = true;
                btnAdd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552034473);   //Update
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// These three handlers have empty bodies, so changing the prefix, leaving it or changing
        /// the number triggers nothing here.
        /// </summary>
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
        /// Returns true only when a header row is found and its master id is positive. A found row
        /// with an id of 0 returns false, but header fields already filled from that row stay on
        /// the form.
        /// </summary>
        private bool LoadAccTransMaster(Boolean UsingMannualInvNumber = false)
        {
            // The form is cleared first, so a failed or empty lookup leaves no data from the
            // previously shown voucher.
            ClearControlForNew();

            AccTransMasterID = 0;

            DataSet dsTransMaster = new DataSet();

            AccTransactionMaster clsTransMaster = new AccTransactionMaster();
            // This parse sits outside the try, so a non-numeric voucher number throws to the
            // caller instead of reaching the catch below.
            clsTransMaster.VoucherNumber = long.Parse(txtVrNumber.Text);
            clsTransMaster.VoucherPrefix = txtVrPrefix.Text;
            clsTransMaster.VoucherType = VOUCHERTYPE;
            clsTransMaster.FormType = FORMTYPE;
            clsTransMaster.MannualInvoiceNumber = txtRefNo.Text;
            // The user action is recorded before the query, whether or not a voucher is found. The
            // message joins voucher type, form type, prefix and number, and prefix plus number is
            // also passed as a separate argument.
            ZenbeVia.General.SaveUserActions(
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840726216) + VOUCHERTYPE +
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(912116824 + 961402393 ^ 1873514997) +
                    FORMTYPE +
                    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000776724) +
                    txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(183129106-1692083001^-1508917817), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // This replaces the empty DataSet created above. The flag is passed through to the
            // lookup unchanged, alongside the manual invoice number set a few lines earlier.
            dsTransMaster = clsTransMaster.LoadAccTransactionMasterByVouchNo(UsingMannualInvNumber);

            try
            {
                // Both a missing table and a table with no rows fall through to return false.
                if (dsTransMaster.Tables.Count > 0 && dsTransMaster.Tables[0].Rows.Count > 0)
                {
                    // Int64.Parse throws on a non-numeric id, and the catch then clears the form
                    // and resets the id.
                    AccTransMasterID = Int64.Parse(dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279768401)].ToString());           // TransMasterId
                    txtRemarks.Text = dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952662702)].ToString();        // Remarks
                    txtCommonNarration.Text = dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 201578881)].ToString();   // CommonNarration
                    ZenbeVia.General.SelectComboxBoxByID(cbEmployee, dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949510816)].ToString());                // EmployeeID
                    dtpTransDate.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227163112)].ToString());                 // Trans Date
                    // Keeps only the date part of the loaded transaction date in PrevTransDate.
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869435854)].ToString());         // Ref Date
                    txtRefNo.Text = dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833011203)].ToString();          // Ref No
                    // The stored number goes through Int64 and back to text, so txtVrNumber ends
                    // up holding the stored number in normalised form rather than what was typed.
                    txtVrNumber.Text = (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111529330) + dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708470484)].ToString())).ToString();            // VoucherNumber
                    txtVrPrefix.Text = dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600520684)].ToString();            // VoucherPrefix

                    // Online_Trans keeps the raw column text, with no conversion.
                    Online_Trans = dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1195016995)].ToString();
                    //Currency Details
                    cbCurrency.SelectedValue = (object)Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689002018) + dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510346140)].ToString());       // Currency ID
                    // The exchange rate is copied as its stored text, without numeric parsing or
                    // formatting.
                    txtExchangeRate.Text = dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -260641760)].ToString();      // Exchange Rate

                    // isLocked is parsed only when the lock column differs from the compared
                    // value. Convert.ToBoolean accepts text such as "True" or "False"; any other
                    // text throws into the catch.
                    if (dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032705829)].ToString() != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1202841455 ^ 1202391247))
                    {
                        isLocked = Convert.ToBoolean(dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308360033)].ToString());

                        if (isLocked)//Enable Unlock voucher menu
                        {
                            // Only users with one of the two compared type codes get the unlock
                            // menu shown. This code only ever sets it visible, never hides it.
                            if (ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342582610) || ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383560258)) { mnuUnlockVoucher.Visible = true; }
                        }
                    }
                    if (AccTransMasterID > 0)
                    {
                        // Details are loaded only once a positive master id is known, using a
                        // value read from the same header row.
                        loadAccTransactionDetails(dsTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 579698559)].ToString());

                        // Totals are recalculated after the detail rows are loaded, so they cover
                        // the loaded voucher.
                        CalculateTotal();
                        // Save is turned off before user rights are applied and controls are
                        // disabled, in that order, before true is returned.
                        btnSave.Enabled = false;
                        SetUserRights();
                        DisableControls();
                        return true;
                    }
                }
                // Reached when no row exists or the master id is not positive; the form was
                // already cleared at the start.
                return false;
            }
            catch (Exception) { ClearControlForNew(); AccTransMasterID = 0; return false; }
        }
    }
}
