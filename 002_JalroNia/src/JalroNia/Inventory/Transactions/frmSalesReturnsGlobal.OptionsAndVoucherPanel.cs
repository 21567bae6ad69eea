/*
 * Runs the secondary panels, toggles and exports of the sales-return form: the options panel, item
 * search, the product and party summary popups, billwise settlement saving, copying another
 * voucher into a new one, voucher prefix and number selection, and Excel or PDF export on a
 * background worker. Several checkboxes keep their state in one-line text files in the working
 * directory, written on change and read back by matching loader methods. Shared form fields carry
 * state between handlers: pnlvisiblecnt and ItemSearch track open panels, isExel picks the export
 * kind before the worker starts, and DsBillWiseTrans holds billwise rows loaded by
 * btnBillwise_Click for SaveBillwiseDetails to write. Many handlers swallow exceptions, so a
 * failed step leaves the form unchanged.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Reports.GridviewReports;
using IxdeNex.Transaction;
using JalroNia.General;
using System.IO;
using DevExpress.XtraBars;
using CydaVo.Masters;
using JalroNia.Accounts.GridviewReports;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region User Defined Functions

        /// <summary>
        /// Opens or closes the options panel. pnlvisiblecnt is the open flag (1 open, 0 closed),
        /// not pnlMore.Visible, so every other path that hides the panel must also reset it to 0,
        /// or the next click would only hide it again.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                // txtData is hidden so it is not left showing over the options panel.
                txtData.Visible = false;
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                // Focus moves to txtDespatchNo so typing can start in the panel at once.
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Closes the panel and resets the flag, so the next More click opens it again.
        /// </summary>
        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this box closes the options panel and resets the flag, the same way the
            // close label does.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Writes billwise settlement rows for the party ledger. Returns 1 when there is nothing to
        /// do or all rows were written. Returns 0 when the rows' Received total is more than the
        /// grand total, adding a line to Msg. Ledgers that AccountLedgers reports as not billwise
        /// return 1 before anything is written.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            AccountLedgers L = new AccountLedgers();
            // The empty branch lets billwise ledgers fall through to the saving steps below.
            if (L.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {

            }
            else
            {
                return 1;
            }
            AccTransactionMaster A = new AccTransactionMaster();
            {
                // Only a positive cash-paid amount is recorded, against
                // PartyCashPaidTransDetailID. This happens before the grand-total check below, so
                // it is written even when the method later returns 0.
                if (General.Val(txtCashPaid.Text) > 0)
                    A.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashPaidTransDetailID, General.Val(txtCashPaid.Text));
            }
            // DsBillWiseTrans is assigned after the billwise dialog in btnBillwise_Click. While it
            // is null there are no bill rows to save.
            if (DsBillWiseTrans == null) return 1;

            if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
            {
                // Sums Received over all rows. For example, rows of 300 and 250 give 550. Against
                // a grand total of 500 the method returns 0 and no row is saved; against 600 both
                // rows are saved.
                double SecTotal = 0;
                for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                {
                    SecTotal += General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Received"].ToString());
                }
                if (General.Val(lblGrandTotal.Text) < SecTotal)
                {
                    Msg += "Billwise Amount Exceed grand total!\n";
                    return 0;
                }

                for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                {
                    // Each row links the party's transaction detail to the bill's
                    // AccTransBillwiseID with its Received amount. PartyAccTransDetailID here is
                    // the form member, not the local of the same name in btnBillwise_Click.
                    A.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AccTransBillwiseID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Received"].ToString()));
                }
            }
            return 1;
        }

        /// <summary>
        /// Turns a cell or combo value into an id. Null or empty text gives -2, for example ""
        /// gives -2 and "15" gives 15. Other text goes through Convert.ToInt64, which throws on
        /// non-numeric text, and the callers' catch blocks absorb that.
        /// </summary>
        private static long ToIdOrMinusTwo(string Value)
        {
            return string.IsNullOrEmpty(Value) ? -2 : Convert.ToInt64(Value);
        }

        private void btnProdSummary_Click(object sender, EventArgs e)
        {

            try
            {
                // Stays -1 when warehouses are not maintained. When they are maintained but
                // nothing is selected, it becomes -2. The report receives the value as it is.
                long WarehouseId = -1;
                // An empty cell value gives -2, which the
                // check below treats as no product.
                long ProductID = ToIdOrMinusTwo(dgvInventory.CurrentRow.Cells["ProdProductId"].Value.ToString());
                // An empty UOM cell gives -2 and is passed to the report unchanged; only the
                // product id gates the report.
                long UOMID = ToIdOrMinusTwo(dgvInventory.CurrentRow.Cells["UOM"].Value.ToString());
                if (InventorySettings.MaintainWarehouse)
                {
                    WarehouseId = ToIdOrMinusTwo(cbWarehouse.SelectedValue?.ToString());
                }
                // Zero and negative ids open nothing. A missing current row or a non-numeric cell
                // throws and is caught below, so no report opens then either.
                if (ProductID > 0)
                {
                    frmProductSummaryRpt Frm = new frmProductSummaryRpt(ProductID, WarehouseId, UOMID);
                    Frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {

            try
            {
                // A null selection reaches the helper as null through ?. and becomes -2, so no
                // report opens.
                long PartyLedgerID = ToIdOrMinusTwo(cbParty.SelectedValue?.ToString());
                if (PartyLedgerID > 0)
                {
                    frmPartySummaryReport Frm = new frmPartySummaryReport(PartyLedgerID);
                    Frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void frmSalesReturnsGlobal_Resize(object sender, EventArgs e)
        {

            // When checked, the summary panel, grid and masters panel all take the form width
            // minus 10 in one chained assignment.
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }

            // The summary panel always sits 40 pixels above the form's bottom edge. The grid fills
            // the space down to it from the masters panel, leaving a 30 pixel gap. For example,
            // Height 700 and a 120-high summary give Top 540; with masters Bottom at 150 the grid
            // becomes 540 - 150 - 30 = 360 high.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

        }

        /// <summary>
        /// Picks the default party ledger for a new bill. The counter cash ledger is used when one
        /// is set and sales counters are allowed; otherwise the warehouse combo's cash ledger is
        /// used. Nothing changes while isInvokingTrans is set.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (!isInvokingTrans)
            {
                if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
                {
                    cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                    // The combo is locked and then unlocked again when shifts are not maintained,
                    // so it ends up disabled only under shift mode.
                    cbParty.Enabled = false;
                    if (!General.IsMaintainshift)
                    {
                        cbParty.Enabled = true;
                    }
                }
                else
                {
                    cbParty.SelectedValue = cbWarehouse.CashLedgerID;
                }
            }
        }
        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount();
        }

        private void txtSalesInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the typed sales invoice first. After that the same number is copied into
            // the reference and delivery boxes, overwriting whatever the load left in them.
            if (e.KeyCode == Keys.Return)
            {
                LoadSalesTransMaster();
                txtRefNo.Text = txtDeliveryNo.Text = txtSalesInvoiceNumber.Text;
            }
        }

        private void txtSalesInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesReturnsGlobal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs on every close attempt, including one the user then cancels. A
            // positive grand total counts as an unsaved bill and asks first. Yes disposes the
            // form; No sets e.Cancel and keeps it open. A zero total closes without asking.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Bill not saved. Would you like to leave ?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }

        }

        private void btnLoadDRn_Click(object sender, EventArgs e)
        {
            // Loads an "SD" inventory voucher into the grid. AllowStockUpdate is cleared only when
            // the load filled at least one row.
            LoadInvTransMaster("SD", true);
            if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
        }
        /// <summary>
        /// Finds the party's transaction detail in the saved voucher and opens the billwise dialog
        /// for it. Any failure skips the dialog, for example when no detail row matches OldLedgerID
        /// and Rows[0] throws. DsBillWiseTrans is still reloaded after the try, and
        /// SaveBillwiseDetails reads it later.
        /// </summary>
        private void btnBillwise_Click(object sender, EventArgs e)
        {


            try
            {
                string BillWiseString = "";
                BillWiseString = GetBillwiseString();
                DataSet Ds = new AccTransactionMaster().SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                DataView dv = new DataView();
                dv = Ds.Tables[0].DefaultView;
                // LedgerID is compared with OldLedgerID as a quoted string in the DataView filter.
                dv.RowFilter = "LedgerID='" + OldLedgerID + "'";
                // This local hides the form member of the same name, so SaveBillwiseDetails does
                // not see the value found here.
                long PartyAccTransDetailID = 0;
                PartyAccTransDetailID = Convert.ToInt64(dv.ToTable().Rows[0]["AccTransDetailID"].ToString());

                frmBillwise Frm = new frmBillwise(BillWiseString, General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), VOUCHERTYPE, cbParty.Text, PartyAccTransDetailID);
                Frm.ShowDialog();
            }
            catch (Exception) { }

            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
        }
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid grows by a fixed 100 pixels when the product info panel is closed.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the grand total text into cash paid; unchecking sets it to "0".
            if (chkCashPaid.Checked) txtCashPaid.Text = lblGrandTotal.Text;
            else txtCashPaid.Text = "0";
        }

        /// <summary>
        /// Reads the first line of SetDefaultCashPaid.txt as a boolean. A missing file or
        /// unparsable text leaves the checkbox as it was. Setting the checkbox fires its
        /// CheckedChanged handler, which writes the same value back to the file. chkCashPaid then
        /// follows it, and when its state changes, its handler fills in cash paid.
        /// </summary>
        private void ShowSetDefaultCashPaid()
        {
            try
            {
                string FNameAndPath = "";
                FNameAndPath = "SetDefaultCashPaid.txt";
                System.IO.StreamReader MyStream = new System.IO.StreamReader(FNameAndPath);
                FNameAndPath = MyStream.ReadLine();
                MyStream.Close();
                chkSetDefaultCashPaid.Checked = Convert.ToBoolean(FNameAndPath);
            }
            catch (Exception) { }
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
        }

        private void chkSetDefaultCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the checkbox state as "True" or "False". A failed write is ignored, so the
                // setting is then not kept for next time.
                System.IO.StreamWriter MyStream = new System.IO.StreamWriter("SetDefaultCashPaid.txt");
                MyStream.WriteLine(chkSetDefaultCashPaid.Checked.ToString());
                MyStream.Close();
            }
            catch (Exception) { }

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same one-line file pattern as the default cash-paid setting, read back by
                // SetInsearchOption.
                System.IO.StreamWriter MyStream = new System.IO.StreamWriter("InSearch.txt");
                MyStream.WriteLine(chkInSearch.Checked.ToString());
                MyStream.Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// A missing or unreadable InSearch.txt leaves chkInSearch unchanged.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string FNameAndPath = "";
                FNameAndPath = "InSearch.txt";
                System.IO.StreamReader MyStream = new System.IO.StreamReader(FNameAndPath);
                FNameAndPath = MyStream.ReadLine();
                MyStream.Close();
                chkInSearch.Checked = Convert.ToBoolean(FNameAndPath);
            }
            catch (Exception) { }
        }
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row, but only while the first shown row is above FirstFreeRow, so
            // the view cannot move past the first empty row. With FirstFreeRow 5, a first shown
            // row of 4 moves to 5 and then stops.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;

        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The saved temporary transaction is written into the grid through the ref argument.
            // Totals are then recalculated because the grid contents have changed.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }
        private void mnuPrintVoucher2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "SD");
            }
            catch (Exception)
            {
            }
        }
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Turns a tax-inclusive bill discount into its pre-tax amount, using the highest tax
            // rate among the items. It only acts when both tax-on-bill-discount and KSA e-invoice
            // are enabled.
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice) return;
            try
            {
                decimal MaxTaxRateInTollItems;
                MaxTaxRateInTollItems = 0;
                MaxTaxRateInTollItems = GetMaxTaxPercInItemList();
                decimal BillDiscountWithotTax;
                BillDiscountWithotTax = 0;
                BillDiscountWithotTax = General.ValDecimal(txtBillDiscount.Text);
                if (MaxTaxRateInTollItems > 0)
                {
                    // For example, a discount of 115 with a top rate of 15 gives 115 / 1.15 =
                    // 100.000, rounded to 3 places with ties to even. A top rate of 0 leaves the
                    // discount as it is.
                    BillDiscountWithotTax =
                         Math.Round(BillDiscountWithotTax / (1 + (MaxTaxRateInTollItems / 100)), 3, MidpointRounding.ToEven);
                    // The plain value is written first so CalculateTotal reads it. It is then
                    // rewritten in the app's numeric format for display.
                    txtBillDiscount.Text = BillDiscountWithotTax.ToString();
                    CalculateTotal();
                    txtBillDiscount.Text = BillDiscountWithotTax.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception)
            {
            }
        }
        private void eInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the e-invoice view without blocking, for the voucher now loaded. Errors
                // are shown in full.
                frmShowEInvoice newfrmShowEInvoice = new frmShowEInvoice(InvTransMasterID);
                newfrmShowEInvoice.Show();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.ToString());
            }
        }
        /// <summary>
        /// Reads EnableCodeSearch.txt, which chkCodeSearch_CheckedChanged writes. A missing file
        /// leaves the checkbox unchanged.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string FNameAndPath = "";
                FNameAndPath = "EnableCodeSearch.txt";
                System.IO.StreamReader MyStream = new System.IO.StreamReader(FNameAndPath);
                FNameAndPath = MyStream.ReadLine();
                MyStream.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(FNameAndPath);
            }
            catch (Exception) { }
        }
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter MyStream = new System.IO.StreamWriter("EnableCodeSearch.txt");
                MyStream.WriteLine(chkCodeSearch.Checked.ToString());
                MyStream.Close();
            }
            catch (Exception) { }
        }

        private void chkResizeGrid_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch records whether the search panel is open. Closing the panel also
                // clears the search text.
                if (!ItemSearch)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Scans rows up to FirstFreeRow and stops early at the first row whose product
                    // name is blank.
                    long X = dgvInventory.FirstFreeRow;
                    for (int j = 0; j < X; j++)
                    {
                        if (dgvInventory.Rows[j].Cells["ProdProduct"].FormattedValue.ToString() == "")
                        {
                            break;
                        }

                        // A row matches when its barcode equals the text ignoring case, or its
                        // product name contains the text ignoring case. For example, "ab" matches
                        // barcode "AB" and product "Tabs".
                        if ((dgvInventory.Rows[j].Cells["Barcode"].Value.ToString() == txtFindBarcode.Text) ||
                         (dgvInventory.Rows[j].Cells["Barcode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()) ||
                        ((dgvInventory.Rows[j].Cells["ProdProduct"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))))
                        {
                            // The number shown is the 1-based row position. Answering No goes on
                            // to the next match. Yes puts the cursor on that row's product cell,
                            // closes the panel and ends the scan.
                            if (General.ShowMessageBox("Yeah! found " + (j+1).ToString() +". Shall we set Cursor to this Location?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell c = dgvInventory.Rows[j].Cells[dgvInventory.Columns["ProdProduct"].Index];
                                dgvInventory.CurrentCell = c;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                // The "L" direction gives the previous visible column. The view moves only when it
                // is not already at column 0.
                int prevColPos = dgvInventory.GetNextVisibleColumn("L", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0) dgvInventory.FirstDisplayedScrollingColumnIndex = prevColPos;
            }
            catch (Exception)
            {

            }
        }

        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                // -1 means there is no visible column to the right, so the view stays put.
                int nextColPos = dgvInventory.GetNextVisibleColumn("R", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && nextColPos != -1) dgvInventory.FirstDisplayedScrollingColumnIndex = nextColPos;
            }
            catch (Exception)
            {

            }
        }

        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The selector opens with the current prefix filled in. On OK the chosen prefix goes
            // into both VOUCHERPREFIX and the prefix box, and the next number for that prefix is
            // fetched. The using block disposes the dialog.
            using (frmVoucherPrefixSelector Frm = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {
                Frm.cmbPrefix.Text = txtVrPrefix.Text;
                DialogResult R = Frm.ShowDialog();
                if (R == DialogResult.OK)
                {
                    try
                    {
                        VOUCHERPREFIX = txtVrPrefix.Text = Frm.cmbPrefix.SelectedValue.ToString();
                        GetNextVrNo(true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #region Get next voucher Number
        /// <summary>
        /// Prifix and VrNo are filled through ref by getLastVoucherNumber; VrNo goes in as 1. The
        /// text boxes then show whatever comes back. isPrifix is passed straight through.
        /// </summary>
        private void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string Prifix = "";
                long VrNo = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref Prifix, ref VrNo);
                txtVrPrefix.Text = Prifix;
                txtVrNumber.Text = VrNo.ToString();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }
        #endregion

        private void pnlSettings_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The VAT number box can be edited only while a temporary VAT number is chosen.
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }
        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the load panel. Its fields are cleared whether it opens or closes.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();

            clearpnlvoucher();
        }
        /// <summary>
        /// Copies another voucher into the form as a new, unsaved voucher. The voucher is found by
        /// type, form type, prefix and number from the load panel. The panel is hidden whether or
        /// not anything loaded.
        /// </summary>
        private void GetVouchersFromOther(string VcherNumber)
        {
            try
            {
                LoadInvTransMasterByanotherVoucher(VcherNumber, true, 0, cbprefix.Text, txtPIVno.Text, cbFormType.Text);
                if (InvTransMasterID > 0)
                {
                    // Save follows the user's add right for this form, because the result is a new
                    // voucher.
                    if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    // The loaded id is reset to 0 and edit mode is cleared, so saving creates a
                    // new record. Edit, delete and print stay off until it is saved. The remarks
                    // record where the data came from, and a fresh number is fetched.
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    txtRemarks.Text = "Load From: " + VcherNumber + " / " + cbFormType.Text + " / " + cbprefix.Text + " / " + txtPIVno.Text;
                    GetNextVrNo();
                    EnableControls();
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message);
            }
        }
        private void clearpnlvoucher()
        {
            try
            {
                cbprefix.Text = cbFormType.Text = txtPIVno.Text = "";
            }
            catch (Exception)
            {
                throw;
            }

        }
        private void mnuPrintVoucher3_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "SD");
            }
            catch (Exception)
            {
            }

        }

        private void chkSelectDebitAccount_CheckedChanged(object sender, EventArgs e)
        {
            cbDebitLedger.Enabled = chkSelectDebitAccount.Checked;
        }

        #region Print/Excel/Pdf

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread. isExel, set by the button before starting, chooses
                // the export. The Excel path passes the worker by ref for progress reports. The
                // PDF path writes a file named after the form title into the Desktop folder under
                // the user profile. Errors are swallowed, so the completed handler still hides the
                // progress bar.
                if (isExel)
                {
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    string myDocuments = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
                    string PdfPath = System.IO.Path.Combine(myDocuments, this.Text + ".pdf");
                    new PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, PdfPath);
                }
            }
            catch (Exception)
            {

            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // BackgroundWorker raises this on the thread that started it. A value the progress
                // bar rejects is ignored.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception)
            {

            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // isExel must be set before RunWorkerAsync, because DoWork reads it. Export starts
                // only for a positive net amount. Starting while the worker is still busy throws,
                // and the catch absorbs that.
                isExel = true;
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("\u0628\u0631\u062c\u0627\u0621 \u0627\u062f\u062e\u0627\u0644 \u0627\u0644\u0645\u0628\u0644\u063a");
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                GetVouchersFromOther(Vchrtype);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Vchrtype is the combo text before the first colon, for example "X:Y" gives "X";
                // text without a colon is used whole. The form-type list is then refreshed for
                // that type, and changing it refills the prefix list.
                Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
                cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
            }
            catch (Exception)
            {

            }
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The prefix combo is filled through ref for the chosen voucher type and form
                // type.
                InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
            }
            catch (Exception)
            {

            }
        }

        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {

            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }

        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the voucher number box runs the same load as the load button.
                    btnloadAllVchr_Click(null, null);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                isExel = false;
                // Same flow as the Excel button, with isExel cleared so DoWork writes a PDF.
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("Please enter Amount");
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion
    }
}
