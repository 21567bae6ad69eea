/*
 * Handles user input on a voucher entry form built around an item grid: handlers move focus, show
 * or hide the extra-details, privilege-card and load-voucher panels, and recompute the shown
 * balances from the amount text boxes. Several handlers share form state: pnlvisiblecnt tracks the
 * extra-details panel, isInvokingTrans stops the party from being reset to the warehouse cash
 * ledger, and ShowAutoSummary decides whether grid edits recompute row amounts. Copying another
 * voucher follows a fixed order: LoadInvTransMaster fills the form, then InvTransMasterID is set
 * to 0, isEdit is cleared and GetNextVrNo assigns a fresh number, so the next save creates a new
 * voucher. Tender returns 1 to let a save go on and 0 to stop it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using System.Security;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AccountsClass = CydaVo.Masters;
using SettingsClass = ZenbeVia.Settings;
using System.Web.UI;
using DevExpress.XtraGrid;
using System.Management;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Accounts.GridviewReports;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ColProductsName"].DisplayIndex = dgvInventory.Columns["ColBarcode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ColProductsName"].DisplayIndex = dgvInventory.Columns["ColBarcode"].DisplayIndex;
            }
        }

        void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Locks or unlocks both the discount amount and rate columns together, so a user cannot
        /// change the price by editing either one while the box is checked.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.Columns["ColDiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["ColRate"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Double-clicking any column header flips that column's read-only state, which can also
        /// undo the lock set by chkDiscAmtReadOnly for the discount or rate column.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// Runs after every key release in the grid and looks only at the current column's name, so
        /// it acts only when the current cell sits in one of the two discount columns.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case "ColDiscAmt":
                case "ColDiscPercent":
                    // The formatted text of the current cell is read, not its raw value, so the
                    // check matches what the user sees; a zero discount sets CustomeErrorText to
                    // "0".
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "0";
                    }
                    break;

            }
        }

        /// <summary>
        /// Saves the current voucher 1000 times in a row with printing off, so no print runs on any
        /// pass; the title bar shows the pass count, and the form is cleared once the loop ends.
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

        /// <summary>
        /// Opens the ledger list limited to SUNDRY DEBTORS ledgers; cbParty is passed by ref so the
        /// picked party lands in that combo, then focus moves to the party name box.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList frmPartySearch = new frmLedgerList(ref cbParty);
            frmPartySearch.PartyCategory = "SUNDRY DEBTORS";
            frmPartySearch.AccType = "LEDGER";
            frmPartySearch.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Width is stretched only when chkResizeGrid is checked, but heights are set on every
        /// resize; e.g. form height 700 and summary height 80 give summary top 580, and with
        /// pnlMasters bottom at 150 the grid height is 580 - 150 - 30 = 400.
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
        /// pnlvisiblecnt works as a 0/1 flag for whether pnlMore is open; lblpnlClose_Click and
        /// txtSalesmanInc_KeyDown also set it back to 0, so the next click here opens the panel
        /// again.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                // Selecting the despatch number box puts the cursor on the panel's first field as
                // soon as it opens.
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

        /// <summary>
        /// Pressing Enter in this field closes the extra-details panel and resets its flag.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Checking the box fills cash received with the whole grand total; unchecking sets it to
        /// 0, and both changes fire txtCashRcvd_TextChanged, which updates the balance label.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked) txtCashRcvd.Text = lblGrandTotal.Text;
            else txtCashRcvd.Text = "0";
        }

        /// <summary>
        /// WarehouseID stays -1 unless warehouses are maintained; any exception, such as no current
        /// grid row, ends the handler without a message.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 WarehouseID = -1;

                // Prefixing "0" lets an empty cell parse as 0, so an empty row opens no report;
                // "125" becomes "0125", which is still 125.
                Int64 ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ColInvMasterID"].Value.ToString());
                Int64 UnitID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ColUnitsID"].Value.ToString());

                if (SettingsClass.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductID > 0)
                {
                    frmProductSummaryRpt obj = new frmProductSummaryRpt(ProductID, WarehouseID, UnitID);
                    obj.ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the party summary only when a party with an ID above 0 is selected; the "0" prefix
        /// turns no selection into 0.
        /// </summary>
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());

                if (LedgerID > 0)
                {
                    frmPartySummaryReport obj = new frmPartySummaryReport(LedgerID);
                    obj.ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter the card is looked up by its number, and only the first matching row is used;
        /// when no row matches, every field keeps its old value.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds = new AccountsClass.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double SaldoTotal = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                        // The shown old balance is PreviousBalance plus Balance; e.g. 300 and 50
                        // show 350.
                        SaldoTotal = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PreviousBalance"].ToString());
                        SaldoTotal += ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Balance"].ToString());
                        txtPrevOldBalance.Text = SaldoTotal.ToString();
                        // The card holder's name, address and mobile number are also copied into
                        // the party fields, and PrivilageCardID keeps the card's ID in form state.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Toggles the privilege-card panel; closing it clears the card holder fields, and opening
        /// it works out the amount to add from the grand total.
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
                double Percentage = SettingsClass.MainSettings.PrivilegeCardPercentage;
                if (Percentage > 0)
                {
                    // The amount added to the card is a percentage of the grand total; e.g. a
                    // total of 2000 at 5 percent gives 100, and no amount is written when the
                    // percentage is 0 or less.
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (Percentage / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Only a positive redemption is applied.
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                // The redeemed amount becomes the bill discount, so redeeming lowers the bill by
                // that sum.
                txtBillDiscount.Text = txtRedeem.Text;
                txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (SettingsClass.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // New card balance is old balance plus the amount added minus the amount redeemed;
                // e.g. 350 + 100 - 50 = 400.
                txtPBalance.Text = (ZenbeVia.General.Val(txtPrevOldBalance.Text) + ZenbeVia.General.Val(txtAddPrvAmount.Text) - ZenbeVia.General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        /// <summary>
        /// Row amounts are recomputed on each cell change only while ShowAutoSummary is on.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The "0" prefix turns an empty card number into 0; non-numeric text loads nothing.
                int TransCardNo;
                if (int.TryParse("0" + txtOrderCardNo.Text, out TransCardNo))
                    LoadOrderCardNo(TransCardNo);
            }
        }

        /// <summary>
        /// Picks the first field for a new bill: the date box for a Service business type and the
        /// item grid for any other type; the party goes back to the cash ledger unless a
        /// transaction is being invoked.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans) SetNewCashAccount();
            if (SettingsClass.MainSettings.BusinessType == "Service")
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
            DataSet ds = new DataSet();

            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the tender dialog only when the setting allows it; the amount due passed in is net
        /// amount plus additional amount, and the discount, cash, card and party controls are
        /// passed by ref for the dialog to fill.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (SettingsClass.AccountsSettings.ShowTenderDialogInSales)
            {
                double Amount = 0;
                double Advance = 0;

                Advance = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                Amount = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTenderGlobal objfrmTenderGlobal = new frmTenderGlobal((Amount + Advance).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, false);
                objfrmTenderGlobal.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 when the setting turns the tender dialog off or when the dialog reports "OK",
        /// and 0 otherwise; unlike btnTender_Click, the amount due here also adds the round-off
        /// amount and the bank account combo is passed as well.
        /// </summary>
        private int Tender()
        {
            if (SettingsClass.AccountsSettings.ShowTenderDialogInSales)
            {
                double Amount = 0;
                double Advance = 0;
                double RoundAmount = 0;

                Advance = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                Amount = ZenbeVia.General.Val(txtNetAmount.Text);
                RoundAmount = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTenderGlobal objfrmTenderGlobal = new frmTenderGlobal((Amount + Advance + RoundAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult dr = objfrmTenderGlobal.ShowDialog();
                // The result is read from ReturnValue1, not from the DialogResult, so closing the
                // dialog any other way returns 0.
                string ReturnValue = objfrmTenderGlobal.ReturnValue1;
                if (ReturnValue == "OK")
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
        /// When IsSaveClicked is set, pressing Enter in the salesman box saves the voucher;
        /// otherwise Enter only moves focus to the next control.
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

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the party to the cash ledger linked to the selected warehouse.
        /// </summary>
        private void SetNewCashAccount()
        {
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        /// <summary>
        /// Changing the warehouse resets the party to that warehouse's cash ledger, except while a
        /// transaction is being invoked.
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount();
        }

        /// <summary>
        /// Shows what is still owed as grand total minus cash minus card, with two decimals; e.g.
        /// 1000 - 600 - 250 shows "Balance 150.00", and a negative result means change is due.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Balance " + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString("#0.00");
            }
            else
            {
                // When cash and card add up to 0 or less, only the label text is cleared; its
                // Visible state is left as it was.
                lblBillBalance.Text = "";
            }
        }

        /// <summary>
        /// Calls LoadInvTransMaster with its first argument true, unlike every other call here,
        /// which pass false.
        /// </summary>
        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "", "", "", "", false);
        }

        /// <summary>
        /// Closing asks for confirmation only when the grand total is above 0; answering No sets
        /// e.Cancel, so the form stays open.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Are you sure you want to close this window..? \n Any unsaved changes may be lost..?", "Comfirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scrolls the grid up one row, stopping at the first row.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls the grid down one row, but only while FirstFreeRow is below the first shown row.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }


        /// <summary>
        /// Loads and saves again each of the 50 voucher numbers before the one typed; e.g. 120
        /// handles 70 through 119 and leaves 119 in the box. The box must hold an integer.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            int endVrNumber = Convert.ToInt32(txtVrNumber.Text);
            for (int i = endVrNumber - 50; i < endVrNumber; i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, "", "", "", "", false);
                // Each voucher is put into edit mode before saving, so btnSave_Click saves it as
                // the existing voucher and not as a new one.
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// Runs the grid's auto summary once, then turns ShowAutoSummary back off, so later cell
        /// edits do not recompute row amounts until it is turned on again.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }



        /// <summary>
        /// IsLoading is true only while the saved temporary transaction is being copied into the
        /// grid; totals are worked out once the load is done.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// On Enter, loads the voucher named by the number as a template: the date typed before is
        /// kept, the buttons for an existing voucher are disabled, and a fresh number is fetched.
        /// </summary>
        private void txtGDNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.DateTime OldDate;
                OldDate = new System.DateTime();
                OldDate = dtpTransDate.Value;
                // originvtype may be null, and an empty string is passed in that case.
                LoadInvTransMaster(false, true, 0, originvtype ?? "", "", "", "", false);
                txtDeliveryNo.Text = txtGDNo.Text;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                GetNextVrNo();
                dtpTransDate.Value = OldDate;
                // InvTransMasterID is set to 0 and isEdit turned off only after the load, so
                // saving inserts a new voucher and leaves the loaded one as it was.
                InvTransMasterID = 0;
                isEdit = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closing the load-voucher panel also clears its prefix and number boxes, so they start
        /// empty next time.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clear();
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            clear();
        }
        /// <summary>
        /// Empties the prefix and voucher number boxes of both the order and the quotation sections
        /// of the load-voucher panel.
        /// </summary>
        private void clear()
        {
            txtQuotPrefix.Text = "";
            txtQuotVNO.Text = "";
            txtOrderPrefix.Text = "";
            txtOrderVNO.Text = "";
        }

        /// <summary>
        /// Which voucher type is loaded depends on VOUCHERTYPE: DELIVERY loads from DELIVERY
        /// RETURN, and any other type loads from SALES RETURN, found by prefix, number and the type
        /// picked in cborder.
        /// </summary>
        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            try
            {
                switch (VOUCHERTYPE)
                {
                    case "DELIVERY":
                        LoadInvTransMaster(false, true, 0, "DELIVERY RETURN", txtOrderPrefix.Text, txtOrderVNO.Text, cborder.Text, true);
                        break;
                    default:
                        LoadInvTransMaster(false, true, 0, "SALES RETURN", txtOrderPrefix.Text, txtOrderVNO.Text, cborder.Text, true);
                        break;
                }


                // An ID above 0 means a voucher was found; the ID is then set to 0 and a new
                // number fetched, so the copy saves as a new voucher, and Save is enabled only for
                // users with add rights.
                if (InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;

            }
            catch (Exception ed)
            {
                ZenbeVia.General.ShowMessageBox(ed.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// DELIVERY RETURN forms load from DELIVERY vouchers, and any other type loads from SALES,
        /// using the prefix, number and type in the quotation section.
        /// </summary>
        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            try
            {
                switch (VOUCHERTYPE)
                {
                    case "DELIVERY RETURN":
                        LoadInvTransMaster(false, true, 0, "DELIVERY", txtQuotPrefix.Text, txtQuotVNO.Text, cbqutaion.Text, true);
                        break;
                    default:
                        LoadInvTransMaster(false, true, 0, "SALES", txtQuotPrefix.Text, txtQuotVNO.Text, cbqutaion.Text, true);
                        break;
                }
                pnlLoadVoucher.Visible = false;

                if (InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;

            }
            catch (Exception ed)
            {
                ZenbeVia.General.ShowMessageBox(ed.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Fills both load combos with voucher types that suit the current VOUCHERTYPE, then opens
        /// or closes the load panel; the two box labels are renamed only for DELIVERY RETURN.
        /// </summary>
        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clear();
            if (VOUCHERTYPE == "DELIVERY RETURN")
            {
                label53.Text = "SALES ORDER";
                cborder.RefreshFormTypeAsVouchers("SALES ORDER");
                cbqutaion.RefreshFormTypeAsVouchers("SALES QUOTATION");
                label51.Text = "INVOICE";
            }
            else
            {
                cborder.RefreshFormTypeAsVouchers("DELIVERY");
                cbqutaion.RefreshFormTypeAsVouchers("DELIVERY QUOTATION");
            }
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
        }

        /// <summary>
        /// Does the same as txtGDNo_KeyUp: it reads the number from txtGDNo, not from this box, and
        /// copies that voucher into a new one.
        /// </summary>
        private void txtQuotationNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.DateTime OldDate;
                OldDate = new System.DateTime();
                OldDate = dtpTransDate.Value;
                LoadInvTransMaster(false, true, 0, originvtype ?? "", "", "", "", false);
                txtDeliveryNo.Text = txtGDNo.Text;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                GetNextVrNo();
                dtpTransDate.Value = OldDate;
                InvTransMasterID = 0;
                isEdit = false;
                e.Handled = true;
            }
        }

        private void cborder_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbqutaion_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container before the base form; an exception raised at
        /// any step is caught and dropped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
