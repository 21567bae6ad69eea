/*
 * Handles keyboard shortcuts, panel toggling, grid input filtering and layout for a sales discount
 * entry form, saves bill-wise allocations for the chosen party, and keeps two checkbox preferences
 * in small local files. Grid cell edits feed CalculateRowAmount and the amount text boxes feed
 * CalculateTotal, while leaving a grid row stores the grid as a temporary transaction.
 * pnlvisiblecnt records whether pnlMore is open and is reset wherever that panel is hidden, which
 * lets btnMore_Click act as a toggle. The product info panel and the grid height change together
 * by 100 pixels, so every show must be matched by a hide. Many handlers catch and discard
 * exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using Microsoft.Reporting.WinForms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using System.Linq;
using ZenbeVia.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using ZenbeVia;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Newtonsoft.Json.Converters;
using System.Management;
using System.Security.Cryptography.Xml;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Applies the numeric key filter only when the current cell's column name is one of the
        /// listed cases. Every other column accepts any key.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    // The cases fall through, so each listed column shares the single IsNumeric
                    // call below.
                    case "ledgerid":
                    case "inwaredate":
                    case "Rate":
                    case "GrossAmount":
                    
                    case "Qty":
                    case "BilledQty":
                    case "AltQty":
                    case "Value":
                    case "Discount":
                    case "Tax":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex) { }
        }
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt)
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
                            cbEmployee.Focus();
                        }
                        break;
                    case Keys.F5:
                        // Save runs only while the button is enabled, and btnSave_Click is called
                        // with null sender and arguments.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // Shift+F1 does nothing unless the popup option is checked. Showing
                            // the panel shrinks the grid by 100 and hiding it grows the grid back,
                            // so the two together keep the same total height.
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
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
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight("ProductInfo"))
                            {
                                // A ledger id of 0 or less means the row has no product, and no
                                // dialog opens.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ledgerID"].Value) > 0)
                                {
                                    long ledgerid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ledgerID"].Value);
                                    frmProductInfo fPI = new frmProductInfo(ledgerid);
                                    fPI.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // A blank voucher number skips the dialog. Text that won't convert
                                // to a long throws, and the inner catch discards it.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties fD =
                                        new JalroNia.General.frmDocumentProperties(VOUCHERTYPE,
                                        Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    fD.ShowDialog();
                                }
                            }
                            catch (Exception) { }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // Resetting the counter makes the next More click open the panel again
                            // instead of closing it.
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// When isEdit is false and the grand total is positive, each row leave saves the whole
        /// grid as a temporary transaction under VOUCHERTYPE and FORMTYPE. A zero total saves
        /// nothing.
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
                // With no current row the index access throws and the catch discards it, so
                // nothing is deleted.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex) { }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Each toggle also pins the panel 50 pixels from the top of the form.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden whenever the grid scrolls.
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        /// <summary>
        /// Checking moves the barcode column into productname's display slot, and unchecking moves
        /// productname into barcode's slot. DataGridView shifts the other columns to make room.
        /// Example: productname at 2 and barcode at 5; checking puts barcode at 2 and pushes
        /// productname to 3.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["barcode"].DisplayIndex =
                    dgvInventory.Columns["productname"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["productname"].DisplayIndex =
                    dgvInventory.Columns["barcode"].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }
        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the salesman box finishes a pending save when IsSaveClicked is set;
                // otherwise it moves focus to the next control.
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
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "BilledQty":
                    // Sets an error text when the Qty or BilledQty value evaluates to zero. Other
                    // columns are not checked.
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "You Must Enter Quantity";
                    }
                    break;
            }
        }
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference. It is filtered to the DEBITOR
            // category and an account type string made of the asset and liability constants joined
            // by a hyphen.
            frmLedgerList f = new frmLedgerList(ref cbParty);
            f.PartyCategory = "DEBITOR";
            f.AccType = ZenbeVia.General.LEDGERASSETS + "-" + ZenbeVia.General.LEDGERLIABILITY;
            f.ShowDialog();
        }
        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            // The masters panel, summary panel and grid get the form width minus 20, but only
            // while resizing is checked.
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width =
                    pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // A counter of 0 means pnlMore is closed. Opening it hides txtData, brings the panel
            // to the front and puts focus on the despatch number.
            if (pnlvisiblecnt == 0)
            {
                txtData.Visible = false;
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
            // Enter in this box closes the More panel and resets the counter, just as the close
            // label does.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        /// <summary>
        /// Runs only when the party ledger is bill-wise. It first records any cash paid against
        /// PartyCashPaidTransDetailID, then pairs each DsBillWiseTrans row's AccTDID and Amount
        /// with PartyAccTransDetailID. It returns 0 on every path.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {

                CydaVo.Transactions.AccTransactionMaster accTransObj = new CydaVo.Transactions.AccTransactionMaster();


                // A cash paid amount of zero or less writes no cash allocation.
                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    accTransObj.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashPaidTransDetailID,
                    ZenbeVia.General.Val(txtCashPaid.Text));

                // A null dataset or an empty first table adds no allocations beyond the cash
                // entry.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int r = 0; r < DsBillWiseTrans.Tables[0].Rows.Count; r++)
                        {
                            accTransObj.SaveBillwiseDetails(PartyAccTransDetailID,
                            Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[r]["AccTDID"].ToString()),
                            ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[r]["Amount"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }

        private void btnProdSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // warehouseid stays -1 unless warehouses are maintained, in which case it comes
                // from the selected warehouse.
                long warehouseid = -1;
                // A null cell Value makes ToString throw, and the outer catch ends the handler
                // without opening a report.
                long ledgerid = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ledgerid"].Value.ToString());
                long styleid = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["sizecolorid"].Value.ToString());

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    warehouseid = Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString());
                }

                // The product summary opens only for a positive product ledger id.
                if (ledgerid > 0)
                {
                    new Reports.GridviewReports.frmProductSummaryRpt(ledgerid, warehouseid, styleid).ShowDialog();
                }
            }
            catch (Exception) { }
        }
        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // With no party selected the string is empty, Convert.ToInt64 throws, and the
                // catch skips the report.
                long partyid = Convert.ToInt64("" + cbParty.SelectedValue?.ToString());
                if (partyid > 0)
                {
                    new Accounts.GridviewReports.frmPartySummaryReport(partyid).ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated only while the grid's ShowAutoSummary is on.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }
        private void frmSalesReturns_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width =
                    pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel sits 40 pixels above the form's bottom, and the grid fills the gap
            // between the masters panel and the summary, less 30. Example: form height 700 with
            // summary height 120 gives top 540; with masters bottom 150 the grid height is 360.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }
        /// <summary>
        /// Unless a transaction is being loaded, picks the default party. It uses the counter cash
        /// ledger and locks the combo when that ledger id is positive and sales counters are
        /// allowed; otherwise it uses the warehouse's cash ledger.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (!isInvokingTrans)
            {
                if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 &&
                    ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                {
                    cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    cbParty.Enabled = false;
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
            // Enter loads the sales transaction and copies the invoice number into both the
            // reference and delivery number fields.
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
        private void frmSalesReturns_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before any prompt. A zero grand total closes without asking.
            // With a positive total, Yes disposes the form and No cancels the close.
            UndoEditMode();
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("This Action will Cancel the Current transcation.\nDo you wish to Exit", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
            // After a delivery note load, lines in the grid (FirstFreeRow above 0) turn off
            // AllowStockUpdate for this voucher.
            LoadInvTransMaster("DELIVERYNOTE", true, 0);
            if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
        }
        /// <summary>
        /// Finds the AccTMID of the first transaction detail whose TransStatus is 'Asset And
        /// Credit'. It then opens the bill-wise dialog with the grand total and party, and
        /// afterwards reloads DsBillWiseTrans, which SaveBillwiseDetails reads.
        /// </summary>
        private void btnBillwise_Click(object sender, EventArgs e)
        {
            try
            {
                string billwisestr = "";
                billwisestr = GetBillwiseString();

                DataSet dsTransdetails = new CydaVo.Transactions.AccTransactionMaster().SelectAccTransactionDetailsForBillwise(InvTransMasterID);
                DataView dv = new DataView();
                dv = dsTransdetails.Tables[0].DefaultView;
                dv.RowFilter = "TransStatus='Asset And Credit'";
                long AccTMID = 0;
                // If the filter matches no rows, Rows[0] throws and the catch skips the dialog.
                AccTMID = Convert.ToInt64(dv.ToTable().Rows[0]["AccTMID"].ToString());

                Accounts.Transactions.frmBillwise fBillwise = new
                Accounts.Transactions.frmBillwise(billwisestr, ZenbeVia.General.Val(lblGrandTotal.Text),
                 cbParty.SelectedValue.ToString(), "PURCHASE INVOICE", cbParty.Text, AccTMID);
                fBillwise.ShowDialog();
            }
            catch (Exception ex) { }
            // This reload sits outside the try, so it runs even when the dialog never opened.
            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);

        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Grows the grid by the same 100 pixels that Shift+F1 took away when it showed the
            // panel.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the grand total text as it stands now. Unchecking sets "0.00".
            if (chkCashPaid.Checked) txtCashPaid.Text = lblGrandTotal.Text;
            else txtCashPaid.Text = "0.00";
        }
        /// <summary>
        /// Reads the first line of COMMON_0002.DAT from the current working directory as a boolean.
        /// A missing file or unparsable text is caught, and the checkbox keeps its state. Cash paid
        /// then mirrors the default either way.
        /// </summary>
        private void ShowSetDefaultCashPaid()
        {
            try
            {
                String line = "";
                StreamReader sr = new StreamReader("COMMON_0002.DAT");
                line = sr.ReadLine();
                sr.Close();
                chkSetDefaultCashPaid.Checked = Convert.ToBoolean(line);
            }
            catch (Exception ex) { }
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
        }
        private void chkSetDefaultCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file with "True" or "False". Windows file names ignore case, so
                // this is the same file the reader opens as COMMON_0002.DAT.
                StreamWriter sw = new StreamWriter("COMMON_0002.dat");
                sw.WriteLine(chkSetDefaultCashPaid.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex) { }
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the in-search option as "True" or "False", replacing the file's previous
                // content.
                StreamWriter sw = new StreamWriter("INVENTORY_0016.dat");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Restores chkInSearch from INVENTORY_0016.dat. A missing file or bad content leaves the
        /// checkbox unchanged.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                String line = "";
                StreamReader sr = new StreamReader("INVENTORY_0016.dat");
                line = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(line);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {

                // The closing handler also calls Dispose(true) directly. Any exception here,
                // including from the base form, is caught and discarded.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex) { }
        }
    }
}
