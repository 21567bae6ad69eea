/*
 * Handles the keyboard, grid, panel and settings events of the purchase-order transit form, a
 * partial class whose handlers share fields such as dgvInventory, isEdit, pnlvisiblecnt,
 * isInvokingTrans, PrivilageCardID and InvTransMasterID. Most handlers move focus, show or hide
 * floating panels, or recompute amounts through CalculateTotal and CalculateRowAmount. Grid cells
 * and data columns are addressed by names returned from EncodedStrings.Get, so the same lookup
 * pattern recurs throughout. Several handlers call btnSave_Click or LoadInvTransMaster directly,
 * so whatever those do on a normal save or load also happens here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxdeNex;
using JalroNia.Inventory.Masters;
using ZenbeVia;
using JalroNia.General;
using Microsoft.VisualBasic.PowerPacks;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraBars;
using System.Windows.Controls;
using System.Diagnostics.Eventing.Reader;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using frm = ZenbeVia.Windows.Forms.Form;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Filters typing in the grid's editing text box: only when the current column's name
        /// equals one of the listed names does ZenbeVia.General.IsNumeric get the keypress, and
        /// other columns accept any key. If anything throws, for example when there is no current
        /// cell, the exception is swallowed and the key passes through unfiltered.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (EncodedStrings.Get(-335091477 >> 5 ^ -10457165) ==
                    dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name || EncodedStrings.Get((1993958352 - 1906237759) ^ 87743093) ==
                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(-191598498 ^ -191601924) ||
                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(-8560699 ^ -8564941) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(1048395396 ^ 1048390600) ||
                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(-1102995385 ^ -1102991213) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(unchecked(-1614127855 + -1122577005) ^ 1558252626) ||
                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(-1450003793 << 5 ^ 844500414) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(~1833125638 ^ -1833171947) ||
                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(unchecked(-455190427 - 377902438) ^ -833089001) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(1366586573 ^ 1366568071) ||
                    dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(-192522735 ^ -192517989) || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == EncodedStrings.Get(-8560699 ^ -8583175))
                {
                    ZenbeVia.General.IsNumeric(sender, e);
                }
            }
            catch (Exception ex)
            { }
        }


        /// <summary>
        /// Form-level shortcuts, handled on key release. Ctrl and Alt chords move focus to fixed
        /// controls or open dialogs, F5 saves, and Escape closes the floating panels. Any exception
        /// raised inside a shortcut is swallowed, so a failed shortcut leaves the form as it was.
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
                        // F5 calls btnSave_Click only while btnSave is enabled, so the shortcut
                        // follows the same rights and state rules that enable the button.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(EncodedStrings.Get(1048395396 ^ 1048173680)))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[EncodedStrings.Get(1096465002 ^ -278913827 ^ -1371884491)].Value) > 0)
                                {
                                    long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[EncodedStrings.Get(2118416147 ^ 2118411665)].Value);
                                    frmProductInfo objProductInfo = new frmProductInfo(ProductID);
                                    objProductInfo.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties only for a non-empty voucher
                                // number. If the number is not a valid Int64, Convert.ToInt64
                                // throws and the inner catch ends the shortcut.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties objfrmDocumentProperties = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), this.VOUCHERPREFIX, FORMTYPE);
                                    objfrmDocumentProperties.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            { }
                        }
                        break;
                    case Keys.Escape:
                        // Escape closes both panels. Resetting pnlvisiblecnt to 0 keeps
                        // btnMore_Click's toggle in step; without it, the next More click would
                        // try to hide a panel that is already hidden.
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                    // These letter cases, C through L, do nothing and only end the switch.
                    case Keys.C:

                        break;
                    case Keys.E:

                        break;
                    case Keys.H:

                        break;
                    case Keys.J:

                        break;
                    case Keys.K:

                        break;
                    case Keys.L:

                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// When leaving a grid row on a new voucher (isEdit false) whose grand total is above zero,
        /// the grid is passed by ref to SaveTransactionTemporary under the current VOUCHERTYPE and
        /// FORMTYPE. Rows being edited on a saved voucher are never stored this way.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current row through DeleteRow. With no current row, CurrentRow is
                // null, the access throws and the catch leaves the grid unchanged.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            { }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top, on every
        /// click.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height=150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Every text change, including each keystroke, reruns CalculateTotal so the totals
            // follow the additional amount.
            CalculateTotal();
        }

        /// <summary>
        /// Reorders grid columns when barcode use is toggled. Assigning a DataGridView column's
        /// DisplayIndex shifts the other columns, so the first-named column takes the on-screen
        /// slot of the second; each branch uses its own pair of names.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[EncodedStrings.Get(-1672068166 ^ -1672078466)].DisplayIndex = dgvInventory.Columns[EncodedStrings.Get(513238856 + -1274386562 ^ -761162220)].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[EncodedStrings.Get(~910394460 ^ -910417049)].DisplayIndex = dgvInventory.Columns[EncodedStrings.Get(79750235 ^ 79740041)].DisplayIndex;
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

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Both named discount columns follow the checkbox together: checked makes them
            // read-only, unchecked makes them editable.
            dgvInventory.Columns[EncodedStrings.Get(-987591182 ^ -987588418)].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[EncodedStrings.Get(-1609997132 ^ -1609993120)].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header flips that column's ReadOnly, so two double clicks
            // restore the original state.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // For two named columns, a cell whose formatted value Val reads as 0 sets the grid's
            // CustomeErrorText to a fixed message. Other columns and nonzero values leave the
            // error text untouched.
            if (EncodedStrings.Get(-199366083 ^ -199371593) == dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name || EncodedStrings.Get(1906668682 + -561083772 ^ 1345580460) == dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    dgvInventory.CustomeErrorText = EncodedStrings.Get(-466986250 >> 3 ^ -58562358);
                }
            }
        }

        /// <summary>
        /// Turns off print-after-save, then calls btnSave_Click 1000 times in a row and writes the
        /// pass count, 1 to 1000, into the form title. It ends by calling ClearControls(true,
        /// true).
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
        /// Opens the ledger list with cbParty passed by ref, filtered by a party category and
        /// account type. Focus moves to txtPartyName only after the modal list closes.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList objfrmLedgerList = new frmLedgerList(ref cbParty);
            objfrmLedgerList.PartyCategory = EncodedStrings.Get(1815530799 ^ -723279904 ^ -1193947703);
            objfrmLedgerList.AccType = EncodedStrings.Get(59820040 ^ 59791128);
            objfrmLedgerList.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Lays out the form on resize. Widths follow the form only while chkResizeGrid is checked:
        /// a 1200-pixel form sets three controls to 1190. Heights always follow: an 800-high form
        /// with a 100-high summary panel puts it at top 660, and with pnlMasters.Bottom at 150 the
        /// grid gets 660 − 150 − 30 = 480.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = (this.Width - 10);
            }
            pnlAmountSummary.Top = (this.Height - pnlAmountSummary.Height) - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt acts as a 0/1 flag for pnlMore. Showing the panel also brings it in front
        /// of the grid and selects txtDespatchNo; any other value hides it.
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

        /// <summary>
        /// Pressing Enter in the salesman incentive box closes the More panel and resets its flag,
        /// which ends that panel's data entry.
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
        /// Checking the box copies the grand total text into cash received. Unchecking puts back a
        /// fixed string instead of clearing the field.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = EncodedStrings.Get(~783117117 ^ -783121934);
        }

        /// <summary>
        /// Opens the product summary for the current row. Each ID is parsed from a fixed string
        /// followed by the cell or combo text. WarehouseID stays −1 unless warehouses are
        /// maintained, and nothing opens unless ProductID is above zero. A null cell value throws
        /// on ToString and the catch ends the handler quietly.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                long ProductID = Convert.ToInt64(EncodedStrings.Get(1885528846 ^ -859391450 ^ -1130083272) + dgvInventory.CurrentRow.Cells[EncodedStrings.Get((-232493870 - 168314871) ^ -400804233)].Value.ToString());
                long LedgerID = Convert.ToInt64(EncodedStrings.Get(576487734 ^ 576492582) + dgvInventory.CurrentRow.Cells[EncodedStrings.Get(2039350254 >> 5 ^ 63726237)].Value.ToString());

                if (InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64(EncodedStrings.Get((350793345 - -527576921) ^ 878364874) + cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, LedgerID).ShowDialog();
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
                // cbParty.SelectedValue is null-conditional, so with nothing selected only the
                // fixed string is parsed. The report opens only for a PartyID above zero.
                long PartyID = Convert.ToInt64(EncodedStrings.Get(418748919 ^ 418745575) + cbParty.SelectedValue?.ToString());

                if (PartyID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyID).ShowDialog();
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
        /// Enter looks up the privilege card by its number and uses only the first row returned.
        /// Name, address and mobile fill the card fields and are copied into the party fields. The
        /// opening credit adds two columns, for example 150 + 50 = 200, and the result goes into
        /// txtPrevOldBalance. PrivilageCardID is kept for later use. A failed lookup or conversion
        /// is swallowed and leaves the fields as they were.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet ds = new DataSet();
                    ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        double OpeningCredit = 0;
                        txtPCardCustomer.Text = ds.Tables[0].Rows[0][EncodedStrings.Get(-1609426823 ^ -1609428995)].ToString();
                        txtPCardAddress.Text = ds.Tables[0].Rows[0][EncodedStrings.Get(-1756183266 ^ -1756179790)].ToString();
                        txtPCardMobileNo.Text = ds.Tables[0].Rows[0][EncodedStrings.Get(1433399309 ^ -1008411330 ^ -1769260473)].ToString();
                        OpeningCredit = ZenbeVia.General.Val(ds.Tables[0].Rows[0][EncodedStrings.Get(unchecked(733999192 + 1746245247) ^ -1814752923)].ToString());
                        OpeningCredit += ZenbeVia.General.Val(ds.Tables[0].Rows[0][EncodedStrings.Get(-1807952099 >> 6 ^ -28285798)].ToString());
                        txtPrevOldBalance.Text = OpeningCredit.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0][EncodedStrings.Get(202634353 ^ 202597265)].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Toggles the privilege card panel. Hiding it clears the card customer fields and selects
        /// txtCardNo. Showing it prefills the added amount only when the configured percentage is
        /// above zero: a 1500 grand total at 4 % gives 60.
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
                double discPercentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (discPercentage > 0)
                {
                    txtAddPrvAmount.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) * (discPercentage / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                // A positive redeem amount is also used as the bill discount. A zero or
                // non-numeric entry leaves discount, added amount and balance as they were.
                txtBillDiscount.Text = txtRedeem.Text;
                // Here the added amount is the privilege card percentage of the grand total. For
                // example, 2000 at 2 % gives 40. The balance is then old + added − redeemed, so
                // 200 + 40 − 50 = 190.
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
            // Row amounts are recalculated on a cell change only while the grid's ShowAutoSummary
            // is on.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens a second instance of this form when getChildOf returns a form. The two are linked
        /// through obParent and obChild, and the new one is created with the same voucher type,
        /// prefix, form type and code plus a fixed mode string. CloseAfterSave makes it close
        /// itself after saving. It is shown modeless, so both stay usable.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmPurchaseOrderTransit pendingChild = null;

                pendingChild = getChildOf(this);

                if (pendingChild != null)
                {

                    frmPurchaseOrderTransit f = new frmPurchaseOrderTransit(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, FormCode, EncodedStrings.Get(383550158 ^ 383284054));
                    f.obParent = pendingChild;
                    pendingChild.obChild = f;
                    f.CloseAfterSave = true;
                    f.Show();
                }
            }
            catch (Exception ex)
            { }
        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The card number is the fixed string followed by the text box text, converted to
                // Int32 before it is handed to LoadOrderCardNo.
                int OrderCardNo = Convert.ToInt32(EncodedStrings.Get(1433399309 ^ -1008411330 ^ -1769261021) + txtOrderCardNo.Text);
                LoadOrderCardNo(OrderCardNo);
            }
        }

        /// <summary>
        /// Prepares focus for a new bill. Unless a transaction is being invoked, the party first
        /// resets to the warehouse's cash ledger. Focus then goes to the date picker for one
        /// business type and to the grid for all others.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans)
                SetNewCashAccount();

            if (ZenbeVia.Settings.MainSettings.BusinessType == EncodedStrings.Get(-417510666 ^ -417523766))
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
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the tender dialog for net plus additional amount. Discount, cash, card and party
        /// controls are passed by ref so the dialog can fill them in directly.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double grandAmount = 0;
                double addtionalAmount = 0;
                addtionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                grandAmount = ZenbeVia.General.Val(txtNetAmount.Text);
                frmTender frmtender = new frmTender((grandAmount + addtionalAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frmtender.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 when the tender dialog is turned off, or when the dialog's ReturnValue1 equals
        /// a fixed string; any other return value gives 0. Unlike btnTender_Click, the amount
        /// includes round-off: net 998.50 plus additional 0 plus round-off 1.50 gives 1000.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double grandAmount = 0;
                double addtionalAmount = 0;
                double RoundOff = 0;
                addtionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                grandAmount = ZenbeVia.General.Val(txtNetAmount.Text);
                RoundOff = ZenbeVia.General.Val(txtRoundAmt.Text);
                frmTender frmtender = new frmTender((grandAmount + addtionalAmount + RoundOff).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult result = frmtender.ShowDialog();
                string retVal = frmtender.ReturnValue1;
                if (retVal == EncodedStrings.Get(1433399309 ^ -1008411330 ^ -1769272861))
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
        /// Enter on the salesman box saves straight away once IsSaveClicked is set; otherwise it
        /// moves focus to the next control.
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
        /// Selects the party whose value equals the warehouse combo's CashLedgerID, so a new bill
        /// starts on that warehouse's cash account.
        /// </summary>
        private void SetNewCashAccount()
        {
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }


        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // While isInvokingTrans is set, changing the warehouse leaves the party as it is.
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        /// <summary>
        /// Shows the amount still due once any cash or card amount is entered: grand total 1000
        /// minus cash 600 minus card 300 shows 100, formatted with a fixed format string after a
        /// fixed prefix. When both amounts are zero, only the label text is cleared.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = EncodedStrings.Get(1484560439 ^ 856860539 ^ 1802069456) + (ZenbeVia.General.Val(lblGrandTotal.Text) - ZenbeVia.General.Val(txtCashRcvd.Text) - ZenbeVia.General.Val(txtCardAmt.Text)).ToString(EncodedStrings.Get(1347619565 ^ 1347624193));
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }


        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            // Loads a voucher with the first two flags set and the last one cleared, the
            // combination used for a manually entered invoice number.
            LoadInvTransMaster(true, true, 0, false);
        }

        /// <summary>
        /// UndoEditMode runs before anything else, even if closing is then cancelled. With a grand
        /// total above zero the user must confirm: Yes disposes the form, No sets e.Cancel and
        /// keeps it open. A zero total closes without asking.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show(EncodedStrings.Get(~1949540789 ^ -1949560064), EncodedStrings.Get(308414799 ^ 308424577), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex -= 1;
        }

        /// <summary>
        /// Scrolls down one row only while the first displayed row is above FirstFreeRow, so
        /// scrolling stops at the first free row rather than the last grid row.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex += 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        /// <summary>
        /// Starting 50 numbers below the current voucher number, each pass loads that voucher,
        /// marks it as being edited, enables the controls and calls btnSave_Click. Save is enabled
        /// only with the add right. The loop's upper bound is read again from txtVrNumber on every
        /// pass, and each pass writes the loop value into that same box.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false);
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }


        /// <summary>
        /// Forces one summary pass: ShowAutoSummary is turned on only long enough for
        /// CalculateAutoSummary, then turned off, which also stops dgvInventory_CellValueChanged
        /// from recalculating row amounts. CalculateTotal then updates the totals. This happens
        /// whether the box is being checked or unchecked.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        /// <summary>
        /// Loads a voucher with the last flag set, then treats it as a new voucher.
        /// InvTransMasterID 0 and isEdit false mean the next save creates a record; Edit, Print and
        /// Delete are disabled, and Save is enabled only with the add right.
        /// </summary>
        private void btnQuoteNo_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, true);
            EnableControls();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }

        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends seven name/value pairs to a stored procedure through ExecuteScalar_SP: voucher
        /// number, form type, a fixed string, prefix, financial year, branch and the chosen status
        /// text. The scalar result is converted to int. A non-numeric voucher number makes
        /// Convert.ToInt64 throw, and the catch ends the handler without contacting the database.
        /// </summary>
        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                object[,] staticparms ={
                                   { EncodedStrings.Get(unchecked(1951249684 - -1740156704) ^ -603878316), Convert.ToInt64(txtVrNumber.Text)},
                                    {EncodedStrings.Get((350793345 - -527576921) ^ 878523812), FORMTYPE},
                                    {EncodedStrings.Get(789150892 << 5 ^ -517040434), EncodedStrings.Get(2034860183 ^ -766179166 ^ -1424391701)},
                                    {EncodedStrings.Get(1800436463 ^ 1800901239), this.txtVrPrefix.Text},
                                    {EncodedStrings.Get(-1000773528 ^ -1000748746), ZenbeVia.General.FINANCIALYEARID},
                                    {EncodedStrings.Get(190872784 - 234649681 ^ -43775331), ZenbeVia.General.BRANCHID},
                                    {EncodedStrings.Get(-271879303 ^ -271877089), cbStatus.Text}};
                i = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(EncodedStrings.Get(-271879303 ^ -271802373), staticparms));
            }
            catch (Exception ex)
            {
            }
        }
    }
}
