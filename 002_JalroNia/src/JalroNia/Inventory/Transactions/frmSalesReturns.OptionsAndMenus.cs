/*
 * Event handlers and small helpers for a sales-return form. They open product and party summary
 * reports, keep the panels and grid sized to the window, pick a default cash party, load a sales
 * invoice by number, and run the bill-wise dialog. They also store checkbox options as one-line
 * text files in the working directory, search the grid by item code, and print. State shared with
 * the rest of the class includes isInvokingTrans, ItemSearch, InvTransMasterID, DsBillWiseTrans
 * and AllowStockUpdate. Errors in most handlers are caught and not reported.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        #region PROPERTIES
        #endregion PROPERTIES

        #region METHODS
        #endregion METHODS

        #region FORM EVENTS
        #region CONTROL EVENTS
        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 is sent to the report when warehouses are not maintained, so no warehouse is
                // chosen.
                long WarehouseID = -1;
                // Putting "0" in front lets an empty cell parse as zero: "" gives "0" and 0, while
                // "15" gives "015" and 15.
                long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProdItemID"].Value.ToString());
                long UnitID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                // A product ID of 0 means the current row has no product, so no report opens.
                if (ProductID > 0)
                {
                    Inventory.Reports.GridviewReports.frmProductSummaryRpt FrmReport = new Inventory.Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, UnitID);
                    FrmReport.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Same "0"-prefix parse as above; with no party selected, LedID is 0 and nothing
                // opens.
                long LedID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (LedID > 0)
                {
                    Accounts.GridviewReports.frmPartySummaryReport FrmPartySummRpt = new Accounts.GridviewReports.frmPartySummaryReport(LedID);
                    FrmPartySummRpt.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on each cell edit only while the grid shows its auto
            // summary.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void frmSalesReturns_Resize(object sender, System.EventArgs e)
        {
            if (chkResizeGrid.Checked)
            { 
               // The chained assignment gives all three controls the same width, 10 pixels less
               // than the form; a 1000-pixel form gives 990.
               pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel sits 40 pixels above the bottom, and the grid fills the space
            // above it. For a form 700 high with a 120-high panel, Top is 540; if pnlMasters ends
            // at 100, the grid height is 540 - 100 - 30 = 410.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }
        /// <summary>
        /// Picks the default party: the counter cash ledger when one is set and sales counters are
        /// allowed, otherwise the cash ledger of the selected warehouse. It does nothing while
        /// isInvokingTrans is set, so loading a transaction keeps its stored party.
        /// </summary>
        void SetNewCashAccount()
        {
            if (!isInvokingTrans)
            {
                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    // The party box stays locked only when shifts are maintained; without shifts
                    // it is enabled again at once.
                    cbParty.Enabled = false;
                    if (!ZenbeVia.General.IsMaintainshift)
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
            if (!isInvokingTrans)
                SetNewCashAccount();
        }
        private void txtSalesInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter loads the sales transaction for the typed number, then copies that number
                // into the reference and delivery fields.
                LoadSalesTransMaster();
                txtRefNo.Text=txtDeliveryNo.Text= txtSalesInvoiceNumber.Text;
                // For this database ID the party, the grid and txtData are locked or hidden after
                // loading.
                if(ZenbeVia.General.DBID_VALUE.Trim()=="POLYPUMPNEW")
                {
                    cbParty.Enabled = false;
                    dgvInventory.Enabled = false;
                    txtData.Visible  = false;
                }
            }
        }
        private void txtSalesInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void frmSalesReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before the prompt, so it is undone even when the close is then
            // cancelled.
            UndoEditMode();
            // The prompt appears only when the grand total parses above zero; with a zero total
            // the form closes without asking.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Do you want to Close?", "Close Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else e.Cancel = true;
        }

        private void btnLoadDRn_Click(object sender, EventArgs e)
        {
            // After the load, if FirstFreeRow is above zero, AllowStockUpdate is turned off.
            LoadInvTransMaster(VOUCHERTYPE, true, 0);
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
        }
        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                string transrows = "";
                transrows = GetBillwiseString();

                // Bill-wise details are read for InvTransMasterID, and only rows with ACCTRANSTYPE
                // 'P' are kept.
                DataSet AccDs = new CydaVo.Transactions.AccTransactionMaster().SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                DataView AccTransRows = new DataView();
                AccTransRows = AccDs.Tables[0].DefaultView;
                AccTransRows.RowFilter = "ACCTRANSTYPE='P'";

                long BWAccRowID = 0;
                // The first 'P' row gives the account row ID; with no such row, Rows[0] throws and
                // the dialog is not shown.
                BWAccRowID = Convert.ToInt64(AccTransRows.ToTable().Rows[0]["ACCTRANSROWID"].ToString());

                Accounts.Transactions.frmBillwise frmBW = new Accounts.Transactions.frmBillwise(transrows, ZenbeVia.General.Val(lblGrandTotal.Text), cbParty.SelectedValue.ToString(), "", cbParty.Text, BWAccRowID);
                frmBW.ShowDialog();
            }

            catch (Exception ex)
            { }

            // This runs after the dialog closes or after any error, reloading DsBillWiseTrans for
            // the current transaction and OldLedgerID.
            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Hiding the product panel gives its 100 pixels back to the grid.
            dgvInventory.Height = dgvInventory.Height + 100;
        }
        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            // Checked copies the grand total text; unchecked writes "0.000".
            if (chkCashPaid.Checked)
                txtCashPaid.Text = lblGrandTotal.Text;
            else
                txtCashPaid.Text = "0.000";
        }
        /// <summary>
        /// Reads the first line of SetDefaultCashPaid.txt from the working directory.
        /// Convert.ToBoolean accepts "True" or "False" in any case, and a missing file or other
        /// text leaves the checkbox as it was.
        /// </summary>
        private void ShowSetDefaultCashPaid()
        {
            try
            {
                string espost = "";
                System.IO.StreamReader MyReader = new System.IO.StreamReader("SetDefaultCashPaid.txt");
                espost = MyReader.ReadLine();
                MyReader.Close();
                chkSetDefaultCashPaid.Checked = Convert.ToBoolean(espost);
            }
            catch (Exception ex)
            { }
            // This sits outside the try, so chkCashPaid follows the default even when the read
            // fails; setting it runs chkCashPaid_CheckedChanged, which fills txtCashPaid.
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
        }
        private void chkSetDefaultCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // StreamWriter overwrites the file with "True" or "False", the text that
                // ShowSetDefaultCashPaid parses back.
                System.IO.StreamWriter MyWriter = new System.IO.StreamWriter("SetDefaultCashPaid.txt");
                MyWriter.WriteLine(chkSetDefaultCashPaid.Checked.ToString());
                MyWriter.Close();
            }
            catch (Exception ex)
            { }
        }
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites MyShowProductInfoPopups.txt with the checkbox state, saved the same
                // way as the other options.
                System.IO.StreamWriter MyWriter = new System.IO.StreamWriter("MyShowProductInfoPopups.txt");
                MyWriter.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                MyWriter.Close();
            }
            catch (Exception ex)
            { }
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter MyWriter = new System.IO.StreamWriter("MyShowInSearch.txt");
                MyWriter.WriteLine(chkInSearch.Checked.ToString());
                MyWriter.Close();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Reads back the value chkInSearch_CheckedChanged wrote; on any failure chkInSearch keeps
        /// its current state.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string iSe = "";
                System.IO.StreamReader MyReader = new System.IO.StreamReader("MyShowInSearch.txt");
                iSe = MyReader.ReadLine();
                MyReader.Close();
                chkInSearch.Checked = Convert.ToBoolean(iSe);
            }
            catch (Exception ex)
            { }
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row, but only while the top visible row is before FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is passed by ref so the helper can fill it; totals are then recalculated
            // from the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void mnuPrintVoucher2_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu item's Tag holds a string that is passed to PrintVoucher; a null Tag
                // throws and is caught.
                PrintVoucher(InvTransMasterID, true, mnuPrintVoucher2.Tag.ToString());
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Treats the bill discount as tax-inclusive and splits out the tax, using the highest tax
        /// rate among the items. It runs only when both tax-on-discount and KSA e-invoice are
        /// enabled. A discount of 115 at 15% gives 115 / 1.15 = 100.00 net and 15.00 tax.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                return;
            try
            {
                decimal TaxRate = 0;
                TaxRate = GetMaxTaxPercInItemList();
                decimal PrevTaxable = 0, BillDisc = 0;
                BillDisc = PrevTaxable = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                if (TaxRate > 0)
                {
                    PrevTaxable = Math.Round(PrevTaxable / (1 + TaxRate / 100), 2, MidpointRounding.AwayFromZero);
                    txtTaxOnDisc.Text = (Math.Round(BillDisc - PrevTaxable, 2, MidpointRounding.AwayFromZero)).ToString();
                    txtBillDiscount.Text = PrevTaxable.ToString();

                    // Totals are computed from the unformatted net discount before the text is
                    // reformatted.
                    CalculateTotal();
                    // A second click starts from the reduced figure, so 100 would become 86.96.
                    txtBillDiscount.Text = ZenbeVia.General.GetFormattedValue(PrevTaxable.ToString());

                }
            }
            catch (Exception Ex) { }
        }

        private void chkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void eInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The e-invoice form opens non-modally; unlike the other handlers, any error is
                // shown in a message box.
                General.frmShowEInvoice f = new General.frmShowEInvoice(InvTransMasterID);
                f.Show();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Reads the code-search option from chkEnableCodeSearchInProdName.txt; a missing file
        /// leaves chkCodeSearch unchanged.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string iSe = "";
                System.IO.StreamReader MyReader = new System.IO.StreamReader("chkEnableCodeSearchInProdName.txt");
                iSe = MyReader.ReadLine();
                MyReader.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(iSe);
            }
            catch (Exception ex)
            { }
        }
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter MyWriter = new System.IO.StreamWriter("chkEnableCodeSearchInProdName.txt");
                MyWriter.WriteLine(chkCodeSearch.Checked.ToString());
                MyWriter.Close();
            }
            catch (Exception ex)
            { }
        }

        private void chkResizeGrid_CheckedChanged(object sender, System.EventArgs e)
        {
           
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch toggles the search panel: opening shows it and focuses the barcode
                // box, and closing hides it and clears the text.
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
            catch (Exception ex) { }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Scans rows up to FirstFreeRow and stops at the first row with an empty code.
                    // A row matches on an exact code, a case-insensitive code, or a formatted code
                    // containing the text. Each match asks the user: No moves on to the next
                    // match, and Yes puts the cursor on that row's Quantity cell. An empty search
                    // text matches the first coded row, because Contains("") is true.
                    long nTotRow = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < nTotRow; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["code"].FormattedValue.ToString() == "") break;
                        if (dgvInventory.Rows[i].Cells["code"].Value.ToString() == txtFindBarcode.Text
                            || dgvInventory.Rows[i].Cells["code"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()
                            || dgvInventory.Rows[i].Cells["code"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            if (ZenbeVia.General.ShowMessageBox("Is this item your searching for? at Row: " + (i + 1).ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                DataGridViewCell SelectedCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Quantity"].Index];
                                dgvInventory.CurrentCell = SelectedCell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex) { }
            }
        }

        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            // The voucher prefix and the transaction date are enabled or disabled together by one
            // checkbox.
            txtVrPrefix.Enabled = dtpTransDate.Enabled = chkEnableVrPrefix.Checked;
        }

        private void printStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }

        private void mnuPrintVoucher3_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, mnuPrintVoucher3.Tag.ToString());
            }
            catch (Exception Ex) { }
        }

        private void chkSelectDebitAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The debit ledger can be chosen only while its checkbox is ticked.
            cbDebitLedger.Enabled = chkSelectDebitAccount.Checked;
        }
        #endregion CONTROL EVENTS
        #endregion FORM EVENTS

        #region FORM METHODS
        /// <summary>
        /// Disposes the designer components, then the base form. FormClosing also calls this with
        /// true, and any exception here is caught.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception Ex)
            {
            }
        }
        #endregion FORM METHODS
     }
}
