/*
 * Handles the events of a delivery return form: it keeps the product grid's column order and
 * read-only state in step with check boxes, and it shows or hides the extra-details and privilege
 * card panels. It also looks up privilege cards, runs the tender dialog, shows the cash balance,
 * opens party and product summary reports and exports the grid to Excel on a background worker.
 * Several handlers share form state. pnlvisiblecnt mirrors whether pnlMore is shown,
 * PrivilageCardID is set by the card lookup, and isInvokingTrans stops the party from being reset
 * to the warehouse cash ledger. Tender returns 1 or 0 to tell a save whether to go on.
 */
using System;                                                                                               
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using ZenleTo;
using System.ComponentModel;
using System.Data.SqlTypes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static ZenbeVia.Settings;
using ClosedXML.Excel;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        #region "ComboBox Items"

        #endregion

        #region "Report Acting/Schema Classes"

        #endregion

        #region Form Default Events

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting a column's DisplayIndex makes the grid shift the other columns. The
                // category column takes the code column's slot, and the code column and those
                // after it move one place right. For example, with code at 2, category becomes 2
                // and code becomes 3.
                dgvInventory.Columns["dgvcmbProductCategoryID"].DisplayIndex = dgvInventory.Columns["dgvcmbProductCode"].DisplayIndex;
            }
            else
            {
                // With barcode off, the code column moves into the name column's slot, pushing the
                // name column one place right.
                dgvInventory.Columns["dgvcmbProductCode"].DisplayIndex = dgvInventory.Columns["dgvcmbProductName"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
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
        #endregion

        #region "Function and set controls"

        #endregion

        #region "Party event"

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every keystroke in the SR amount, so a partly typed value
            // is briefly counted as well.
            CalculateTotal();
        }

        #endregion

        #region "Product Input Grid"

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Rate and amount are locked or unlocked together, so neither can be edited while the
            // other stays fixed.
            this.dgvInventory.Columns["dgvtxtPRate"].ReadOnly = chkDiscAmtReadOnly.Checked;
            this.dgvInventory.Columns["dgvtxtRAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Each header double-click flips that column's read-only flag: one double-click
            // unlocks a locked column and the next locks it again.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        #endregion

        #region User Controls Events

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // The check runs on key release, against whichever column holds the current cell.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dgvtxtDoubleQty":
                case "dgvtxtQty":
                    // The formatted text is parsed, so a displayed value that Val reads as zero
                    // sets the grid's error text. The value is not changed and the key is not
                    // blocked.
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Zero Qty cannot be billed";
                    }
                    break;
            }
        }

        #endregion

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Printing is switched off first so the 1000 saves open no print output. The window
            // title shows how many saves have run, and the form is cleared at the end.
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                this.btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }

            ClearControls(true, true);

        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by ref and is filtered to category "CM" and account
            // type "C". It is modal, so focus moves to the party name only after it closes.
            frmLedgerList frmPartyList = new frmLedgerList(ref cbParty);
            frmPartyList.PartyCategory = "CM";
            frmPartyList.AccType = "C";
            frmPartyList.ShowDialog();
            txtPartyName.Focus();
        }


        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            // When grid resizing is on, the summary panel, the masters panel and the grid all take
            // the form width less 10.
            if (chkResizeGrid.Checked)
                pnlAmountSummary.Width = pnlMasters.Width = dgvInventory.Width = this.Width - 10;

            // The summary panel sits 40 pixels above the form's bottom edge, and the grid fills
            // the space between the masters panel and the summary, less 30. For example, a height
            // of 700 with a summary height of 120 puts Top at 540; a masters bottom of 150 then
            // gives the grid a height of 360.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        #region "Pending Orders"


        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 while pnlMore is hidden and 1 while it is shown. Each path that
            // hides the panel also resets the counter, so the next click shows it again.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                // The panel is brought to the front before focus moves to the despatch number, so
                // that field is on top when it is selected.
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
            // Closing by the label resets the counter as well, so the next More click reopens the
            // panel instead of needing two clicks.
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the salesman incentive field ends entry in the panel and hides it.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        #endregion


        private void txtData_Leave(object sender, EventArgs e)
        {

        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the grand total's text as the cash received. Unchecking writes "0",
            // which through txtCashRcvd_TextChanged clears the balance text unless a card amount
            // is present.
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long warehouseId = -1;
                // The "0" prefix lets an empty cell parse as 0 rather than fail: "" becomes "0",
                // and "25" becomes "025", which is 25. A failing read is caught and dropped, so no
                // report opens.
                long productId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["dgvlblProductID"].Value.ToString());
                long productcodeId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["dgvcmbProductCode"].Value.ToString());
                // Without warehouse tracking the warehouse id stays at -1. The report opens only
                // for a product id above 0.
                if (InventorySettings.MaintainWarehouse)
                {
                    warehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                if (productId > 0)
                {
                    new Reports.GridviewReports.frmProductSummaryRpt(productId, warehouseId, productcodeId).ShowDialog();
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
                // The same "0" prefix turns an unselected party into 0, so no report opens.
                long partyId = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (partyId > 0)
                {
                    new Accounts.GridviewReports.frmPartySummaryReport(partyId).ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
            

        }

        #region Privilege Card Entry


        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the lookup. If no card matches, or the lookup throws, every field
            // keeps its previous value.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double prevbal = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0]["Customer"].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();

                        // The previous balance is the opening balance plus the old balance, so 100
                        // and 30 give 130. It seeds the card balance worked out in
                        // txtRedeem_TextChanged.
                        prevbal = General.Val(ds.Tables[0].Rows[0]["OpeningBalance"].ToString());
                        prevbal += General.Val(ds.Tables[0].Rows[0]["OldBalance"].ToString());

                        txtPrevOldBalance.Text = prevbal.ToString();
                        // The card holder's name, address and mobile number are copied into the
                        // bill's own fields.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;

                        // The card's id is kept in the form state for later use by other members.
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Hiding clears the card holder's details shown in the panel but keeps the card
            // number, the balances and PrivilageCardID.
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
                // Showing fills the added amount as the grand total times the percentage divided
                // by 100. For example, 2000 at 2 gives 40. A percentage of 0 or less leaves the
                // field as it was.
                double privilageperc = MainSettings.PrivilegeCardPercentage;
                if (privilageperc > 0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (privilageperc / 100)).ToString();
                }
            }
        }

        /// <summary>
        /// The redeemed amount is copied into the bill discount. The card balance is recomputed as
        /// previous balance plus added points minus redemption. For example, with a previous
        /// balance of 50, 10 added and 20 redeemed, the card balance is 40. The added amount here
        /// is the privilege card percentage of the grand total, e.g. 1000 at 5% = 50. Zero or
        /// empty input leaves every field unchanged.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (General.Val(txtRedeem.Text) > 0)
            {
                txtBillDiscount.Text = txtRedeem.Text;
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (MainSettings.PrivilegeCardPercentage / 100)).ToString();
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            // Unlike the button, this close clears no fields.
            pnlPrivilage.Visible = false;
        }
        #endregion

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recomputed only while the grid's automatic summary is on; otherwise
            // edits change no totals here.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        #region "Order Management"
        private void btnPending_Click(object sender, EventArgs e)
        {
        }


        #endregion

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers the lookup. The "0" prefix turns empty text into 0, and text that is
            // not a number fails TryParse, so nothing is loaded.
            if (e.KeyCode == Keys.Return)
            {
                int opCardNo;
                if (int.TryParse("0" + txtOrderCardNo.Text, out opCardNo))
                    LoadOrderCardNo(opCardNo);
            }
        }

        private void SetNewBillStartingFocus()
        {
            // While a transaction is being invoked, the party already loaded is kept; otherwise it
            // resets to the warehouse's cash ledger.
            if (!isInvokingTrans)
                SetNewCashAccount();

           

            // Retail business types start a new bill at the date and all others at the product
            // grid.
            if (MainSettings.BusinessType == "Retail")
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

        private void btnTender_Click(object sender, EventArgs e)
        {
            // When the tender dialog is disabled the button does nothing. The amount offered is
            // the net plus the additional amount, without the round-off that Tender adds.
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                double billAmt = 0;
                double addAmt = 0;
                addAmt = General.Val(txtAdditionalAmount.Text);
                billAmt = General.Val(txtNetAmount.Text);
                // Discount, cash, card and party are passed by ref so the dialog can write the
                // tendered values back to the form.
                frmTender frm = new frmTender((billAmt + addAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 to continue saving and 0 to stop. When the tender dialog is disabled it always
        /// returns 1. Otherwise it returns 1 only when the dialog reports "SUCCESS". The amount offered
        /// includes the round-off, unlike btnTender_Click.
        /// </summary>
        private int Tender()
        {
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                double billAmt = 0;
                double addAmt = 0;
                double roundAmt = 0;
                addAmt = General.Val(txtAdditionalAmount.Text);
                billAmt = General.Val(txtNetAmount.Text);
                roundAmt = General.Val(txtRoundAmt.Text);
                frmTender frm = new frmTender((billAmt + addAmt + roundAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult ddd = frm.ShowDialog();
                // ReturnValue1 is read after the dialog closes. The dialog's own result is not
                // used in the decision.
                string retVal = frm.ReturnValue1;
                if (retVal == "SUCCESS")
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

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the salesman box saves at once when a save was already requested;
                // otherwise focus moves on to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }


        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the address to the mobile number, and from there to the grid.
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

        private void SetNewCashAccount()
        {
            // The party becomes the cash ledger of the selected warehouse, so each warehouse
            // change or new bill starts as a cash sale.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The same isInvokingTrans guard as in SetNewBillStartingFocus keeps a loaded party
            // from being overwritten.
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The balance is shown only once cash plus card is above 0. It is the grand total
            // minus both, so 1000 − 600 − 300 shows "Balance: 100.00". A negative result means
            // more was tendered than the total.
            if ((General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Balance: " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString("0.00");
            }
            else
            {
                // The label keeps its visibility here; only its text is cleared.
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "");
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before the check. The prompt appears only when the grand total
            // is above 0, so an empty bill closes without asking.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Sure want to exit without saving", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    Dispose(true);
                else
                    e.Cancel = true;
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // The grid scrolls up by one row and stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // The grid scrolls down by one row, but only while the top visible row is before
            // FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        #region "Product Grid Actions"


        #endregion

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Each of the 50 voucher numbers before the one entered is loaded and saved again in
            // edit mode. For example, 120 covers 70 to 119. Text that is not a number makes
            // Convert.ToInt32 throw before any load.
            int endVrNumber = Convert.ToInt32(txtVrNumber.Text);
            for (int i = endVrNumber - 50; i < endVrNumber; i++)
            {
                txtVrNumber.Text = (i).ToString();
                this.LoadInvTransMaster(false, true, 0, "");
                isEdit = true;
                this.EnableControls();
                // Save is enabled only for users with add rights, but btnSave_Click is called
                // either way.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                this.btnSave_Click(null, null);
            }
           
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // The automatic summary is turned on just long enough to compute once and then turned
            // off, whatever the check box's state. Totals are then recomputed.
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            this.CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is set only while the saved rows are loaded into the grid, and reset
            // before totals are recomputed.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref dgvInventory);
            IsLoading = false;
            this.CalculateTotal();
            txtData.Visible = false;
        }

        private void txtGDNo_KeyDown(object sender, KeyEventArgs e)
        {
         
        }

        private void txtGDNo_TextChanged(object sender, EventArgs e)
        {


        }

        private void txtGDNo_KeyUp(object sender, KeyEventArgs e)
        {
            // The date chosen before loading is kept and put back after GetNextVrNo.
            if (e.KeyCode == Keys.Return)
            {
                DateTime transdate; transdate = new DateTime();
                transdate = dtpTransDate.Value;

                // The delivery is loaded by the number typed, using originvtype. Its number goes
                // into the delivery number and the pending order voucher numbers go into the
                // remarks.
                this.LoadInvTransMaster(false, true, 0,originvtype);
                txtDeliveryNo.Text = txtGDNo.Text;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                EnableControls();

                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                // Only save stays available: edit, print and delete are turned off for this new
                // entry.
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;

                GetNextVrNo();
                dtpTransDate.Value = transdate;

                // Clearing the loaded master id and the edit flag makes the loaded lines count as
                // a new return with the next voucher number. Marking the key handled stops further
                // handling of this Enter.
                this.InvTransMasterID = 0;
                this.isEdit = false;

                e.Handled = true;
            }
        }

        private void BtnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Export starts only when the net amount is above 0. Starting the worker while it
                // is still busy throws, and that error is caught and dropped.
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The file name joins the window title, the voucher prefix and the voucher number. The
            // worker is passed by ref to the export.
            dgvInventory.ToExcelFast(this.Text + txtVrPrefix.Text + txtVrNumber.Text,ref backgroundWorker1);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed before the base form. Any exception raised
            // while disposing is caught and dropped.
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
