/*
 * Event handlers for the purchase invoice form's menus, option checkboxes, grid tools and footer
 * buttons. Several checkbox options are saved as one True/False line in a file whose path comes
 * from Configuration: the file is written on each change and read back by a Show or Enable method
 * that sets the checkbox, and any I/O or parse failure is ignored. The grid tools work on
 * dgvInventory rows before FirstFreeRow: they spread a bill discount, remove trailing rows and
 * reorder rows by RwNo. Other handlers open modal dialogs, print, flip the sign of the additional
 * amount, and export the grid to Excel on a background worker.
 */
#region

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using JalroNia.Inventory.Reports;
using System.IO;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using Dapper;

#endregion



namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Purchase Invoice
    /// </summary>
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region MASTER
        #region MENUSTRIP
        private void pendingGoodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pending ID list is cleared before the modal dialog opens; LoadMultiPendingList
            // runs only after ShowDialog returns, when the dialog has closed.
            StrPendingOrdListMasterIDs = "";
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), Configuration.PvtWbsGoodsReceipt).ShowDialog();
            txtData.Visible = false;
            LoadMultiPendingList(Configuration.ManagedPvtWbsGoodsReceipt);

        }
        #endregion
        #region CONTROLS

        private void txtGRNo_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the GR number into the delivery number on every keystroke, so any earlier
            // delivery number text is overwritten.
            txtDeliveryNo.Text = txtGRNo.Text;
        }

        private void chkUpdateSalesPrice_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ShowUpdateSalesPrice()
        {
        }
        private void chkShowPurchaserOnlyInPurchaser_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change overwrites the file with a single line such as "True".
                StreamWriter sw = new StreamWriter(Configuration.PvtWbsShowPurchaserOnlyInPurchaser);
                sw.WriteLine(chkShowPurchaserOnlyInPurchaser.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowPurchaserOnly()
        {
            try
            {
                string s = "";
                // Takes only the first line; text that Convert.ToBoolean cannot parse, or a
                // missing file, throws into the empty catch and leaves the checkbox unchanged.
                StreamReader sr = new StreamReader(Configuration.ManagedPvtWbsShowPurchaserOnlyInPurchaser);
                s = sr.ReadLine();
                sr.Close();
                chkShowPurchaserOnlyInPurchaser.Checked = Convert.ToBoolean(s);

            }
            catch (Exception ex)
            {

            }
        }
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            try
            {

                int rowCount = 0;
                // Only rows before FirstFreeRow are treated as filled invoice lines.
                rowCount = dgvInventory.FirstFreeRow;
                double BillDiscount = 0;
                double BillAmount = 0;
                double ProductAmount = 0;
                double ProductPercentage = 0;
                double ProductDiscount = 0;
                double DiscountProductRatio = 0;
                BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                // The textbox is cleared at once so the same bill discount is not spread again on
                // a second click.
                txtBillDiscount.Text = "";
                // The bill total is read once, before the loop, so row amounts changed by
                // CalculateRowAmount do not alter the shares of later rows.
                BillAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Amount"));
                for (int x = 0; x < rowCount; x++)
                {
                    ProductAmount = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["Amount"].FormattedValue);
                    ProductPercentage = ((ProductAmount / BillAmount) * 100);

                    ProductDiscount = (BillDiscount * ProductPercentage) / 100;
                    // The result is a percentage of the row's own amount, and it works out to the
                    // same value for every row. Example: discount 30 on a bill of 300; a row of
                    // 100 has a 33.333% share, gets 10, and 10/100*100 = 10, so it is set to 10.
                    DiscountProductRatio = Math.Round((ProductDiscount / ProductAmount) * 100, 5);

                    dgvInventory.Rows[x].Cells["Dis."].Value = DiscountProductRatio;
                    // Recomputes the row's amount from the new "Dis." value.
                    CalculateRowAmount(x);
                }


            }
            catch (Exception ex)
            {
            }
        }

        private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }
        #endregion
        #region SHORTCUTS
        private void pendingPurchaseOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";

            // This path passes the same configuration value to the dialog and to
            // LoadMultiPendingList, and it also sets AllowStockUpdate to true.
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), Configuration.ManagedPvtWbsPurchaseOrder).ShowDialog();
            txtData.Visible = false;
            LoadMultiPendingList(Configuration.ManagedPvtWbsPurchaseOrder);
            AllowStockUpdate = true;

        }
        private void ChkUseSupplierProductCode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Configuration.PvtWbsPurchaseInvoiceUseSupplierProductCode);
                sw.WriteLine(chkUseSupplierProductCode.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowUseSupplierProductCode()
        {
            try
            {
                string s = "";
                StreamReader sr = new StreamReader(Configuration.ManagedPvtWbsPurchaseInvoiceUseSupplierProductCode);
                s = sr.ReadLine();
                sr.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(s);

            }
            catch (Exception ex)
            {

            }
        }

        private void frmPurchaseInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                try
                {
                    // Acts only while Ctrl is held, the current row has a positive IMID and the
                    // grid is enabled; a null CurrentRow or a non-numeric IMID throws into the
                    // empty catch.
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["IMID"].Value) > 0 && dgvInventory.Enabled)
                    {
                        // The visibility check keeps a second Ctrl press from reopening a panel
                        // that is already shown.
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch(Exception ex)
                {

                }
            }
        }

        #endregion

        #region GRID
        private void removeBlankRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowCountMainGrid = dgvInventory.FirstFreeRow;
            // Always removes at the same index, so the rows after it shift up. Example: 10 rows
            // with FirstFreeRow 4 runs six times and leaves 4 rows.
            for (int i = dgvInventory.Rows.Count; i > rowCountMainGrid; i--)
            {
                dgvInventory.Rows.RemoveAt(rowCountMainGrid);
            }
        }

        #endregion
        #endregion

        #region FOOTER
        private void chkSelectDebitAccount_CheckedChanged(object sender, EventArgs e)
        {
            cbDebitLedger.Enabled = chkSelectDebitAccount.Checked;
        }

        private void btnSortByRowNumber_Click(object sender, EventArgs e)
        {
            // A row counts as filled when its formatted Amount is not blank.
            List<DataGridViewRow> Zrows = new List<DataGridViewRow>(from DataGridViewRow item in dgvInventory.Rows
                                                                    where item.Cells["Amount"].FormattedValue.ToString() != ""
                                                                    select item);
            foreach (var x in Zrows)
            {
                // Prefixing "0" turns a blank RwNo into 0 and leaves "5" as 5; one filled row with
                // no usable row number cancels the whole sort.
                if (x.Cells["RwNo"].Value == null || Convert.ToInt32("0" + x.Cells["RwNo"].Value.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please set the Row Number proper", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (Zrows.Count > 0)
            {
                // Sorting is by RwNo as a 16-bit integer.
                List<DataGridViewRow> SortedRows = new List<DataGridViewRow>(from row in Zrows orderby Convert.ToInt16(row.Cells["RwNo"].Value) select row).ToList();
                int Rows = dgvInventory.Rows.Count;
                // After Clear, rows with a blank Amount are not re-added; new empty rows take
                // their place.
                dgvInventory.Rows.Clear();
                int rowCount = Rows - Zrows.Count;

                dgvInventory.Rows.AddRange(SortedRows.ToArray());
                // Adds back as many empty rows as there were unfilled rows, so the row count stays
                // the same. Example: 8 rows with 3 filled (RwNo 3, 1, 2) become rows 1, 2, 3
                // followed by 5 new blank rows.
                dgvInventory.Rows.Add(rowCount);
                for (int x = 0; x < dgvInventory.Rows.Count; x++)
                {
                    // Header numbers 1, 2, 3 and so on are written only up to the first row with a
                    // blank Amount.
                    if (dgvInventory.Rows[x].Cells["Amount"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[x].HeaderCell.Value = ((x + 1).ToString());
                }
            }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Configuration.ManagedPvtWbsPurchaseInvoiceChkCodeSearch);
                sw.WriteLine(chkCodeSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string s = "";
                StreamReader sr = new StreamReader(Configuration.ManagedPvtWbsPurchaseInvoiceChkCodeSearch);
                s = sr.ReadLine();
                sr.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(s);

            }
            catch (Exception ex)
            {

            }

        }

        private void prinInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the saved voucher identified by InvTransMasterID, passing "2" as the last
                // argument; the invoice 3 item differs only in passing "3".
                PrintVoucher(InvTransMasterID, true, "2");

            }
            catch
            {
            }
        }

        private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "3");

            }
            catch
            {
            }
        }

        private void btnAdditionalAmtPlusMinus_Click(object sender, EventArgs e)
        {
            // Only non-zero values are negated, rounded to the configured decimal places. Example:
            // 12.5 becomes -12.5.
            if (Convert.ToDouble(txtAdditionalAmount.Text) != 0)
            {
                txtAdditionalAmount.Text = (Math.Round(Convert.ToDouble(txtAdditionalAmount.Text) * -1, ZenbeVia.Settings.MainSettings.decimalPoints)).ToString();
            }

            // The button shows "+" for zero or positive amounts and "-" for negative ones, so it
            // always reflects the current sign.
            if (Convert.ToDouble(txtAdditionalAmount.Text) >= 0)
            {
                btnAdditionalAmtPlusMinus.Text = "+";
            }
            else
            {
                btnAdditionalAmtPlusMinus.Text = "-";
            }
        }
        private void btnToExcel_Click(object sender, EventArgs e)
        {
        }
        private void BtnToExcel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Exports only when the net amount is positive. If the worker is still running,
                // RunWorkerAsync throws and the catch ignores it.
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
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
            // The file name is the form title followed by the voucher prefix and number; the
            // worker is passed by reference to the export routine.
            dgvInventory.ToExcelFast(this.Text + txtVrPrefix.Text + txtVrNumber.Text, ref backgroundWorker1);
        }
        private void lnkAttachments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The last argument is true when the master panel is disabled.
            new JalroNia.General.frmAttachments(Attchmentlist, ReceiptVoucherNo, InvTransMasterID, !pnlMasters.Enabled).ShowDialog();
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection gives "0" and so 0, and no report opens; a selection of 42
                // gives "042", which parses to 42.
                Int64 ledgerMasterId = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (ledgerMasterId > 0)
                    new Accounts.GridviewReports.frmPartySummaryReport(ledgerMasterId).ShowDialog();
            }
            catch (Exception ex)
            {
            }

        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The form's components are released only on an explicit dispose, and the base
                // class is then called; any exception from either step is ignored.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }
    }
    #endregion
}
