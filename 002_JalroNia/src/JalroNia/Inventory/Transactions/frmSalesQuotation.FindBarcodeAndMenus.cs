/*
 * Handles the sales quotation form's voucher printing, item search and a few toolbar and keyboard
 * actions. Printing builds a frmInvoicePrintDevExpress, sets its preview flag, document name and
 * master ID, logs the action through SaveUserActions and then shows the report. tsbSearch_Click
 * opens and closes the search panel through the shared ItemSearch flag, and txtFindBarcode_KeyDown
 * scans the filled rows of dgvInventory to move the current cell to a matching line. One handler
 * writes a checkbox state as a single line to a file and another reads a line from a file back
 * into a checkbox.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Timers;
using System.Runtime.Remoting.Contexts;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO.Ports;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region Printing Of A Document
        private void printStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the form's current InvTransMasterID rather than an ID chosen by the caller.
            PrintVoucher_Std(InvTransMasterID);
        }

        /// <summary>
        /// Sets up and shows the print form for the given master ID. Any exception during setup,
        /// logging or display is caught and dropped, so the user gets no message.
        /// </summary>
        private void PrintVoucher_Std_Old(long _InvTransMasterID)
        {
            try
            {
                // The second argument joins VOUCHERTYPE and FORMTYPE with a string from
                // VSb8aYHvXo, so the report that is used depends on both of these form-level
                // values.
                JalroNia.General.frmInvoicePrintDevExpress pf = new JalroNia.General.frmInvoicePrintDevExpress(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576221986), VOUCHERTYPE + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263162633));

                pf.ShowPreview = chkPrintPreview.Checked;
                pf.ShowPreview = true;
                pf.PrinterName = "";
                // The document name is built from the prefix and number boxes, so it matches the
                // voucher on screen.
                pf.DocumentName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910926919) + txtVrPrefix.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616014534) + txtVrNumber.Text;
                pf.InvTransactionMasterID = _InvTransMasterID;

                // The action is logged before ShowReport runs, so it is recorded even if showing
                // the report then fails.
                ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670888390) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350071038) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 805837095) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279651261), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031725825), txtVrPrefix.Text + txtVrNumber.Text);
             
                pf.ShowReport("");
            }
            catch (Exception exp)
            {
            }
        }
        #endregion

        #region "Other Global Methods & Events"
            private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
            {
                
            }
            private void tsButtons_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

            /// <summary>
            /// Reads the first line of a file as a bool. An empty file gives a null line, which
            /// Convert.ToBoolean turns into false. Text other than "True" or "False" (in any case),
            /// or a missing file, throws an exception that is caught, and the checkbox keeps its
            /// state.
            /// </summary>
            private void ShowSearchPopupWindowAutomatically()
            {
                try
                {
                    string a = "";
                    System.IO.StreamReader stream = new System.IO.StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802067994));
                    a = stream.ReadLine();
                    stream.Close();

                    chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(a);
                }
                catch (Exception exp)
                {
                }
            }
            /// <summary>
            /// Control held with any key opens the batch and unit details. A null current row or a
            /// non-numeric cell throws an exception that is caught, so the key does nothing.
            /// </summary>
            private void frmSalesQuotation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                try
                {
                    // The check on pnlBatchUnitDetails.Visible stops the details from opening
                    // again while they are already shown.
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854634267)].Value) > 0 && dgvInventory.Enabled == true && pnlBatchUnitDetails.Visible == false)
                    {
                        ShowProductBatchUnitDetails();
                    }
                }
                catch (Exception exp)
                {
                }
            }
        }

            /// <summary>
            /// Turns a tax-inclusive bill discount into its pre-tax amount, using the highest tax
            /// percent among the items. This only runs when both settings are enabled.
            /// </summary>
            private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
            {
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == false || ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == false)
                {
                    return;
                }
                try
                {
                    decimal TaxPerc = 0, BillDiscount = 0;
                    TaxPerc = GetMaxTaxPercInItemList();
                    BillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    // At zero tax the discount is left unchanged. For example, with a discount of
                    // 115 and tax of 15, 115 / 1.15 gives 100.0000.
                    if (TaxPerc > 0)
                    {
                        BillDiscount = Math.Round(BillDiscount / (1 + (TaxPerc / 100)), 4, MidpointRounding.ToEven);
                           // CalculateTotal runs while the box holds the plain 4-decimal value.
                           // The numeric display format is applied only afterwards.
                           txtBillDiscount.Text = BillDiscount.ToString();
                           CalculateTotal();
                            txtBillDiscount.Text = BillDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                catch(Exception exp)
                {
                }
            
        }

            private void btnLoadRFQ_Click(object sender, EventArgs e)
            {
                // The RFQ is loaded only when the combined text converts to a positive number. The
                // form is reset below in either case.
                if (Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600356680) + txtRFQNo.Text) > 0)
                {
                    LoadInvTransMaster(false, true, 0L, true);
                }
                // After loading, the form is set up as a new unsaved entry. InvTransMasterID is 0
                // and isEdit is false, so edit, delete and print are off. Save is on only if the
                // user has the add right.
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                this.btnEdit.Enabled=this.btnDelete.Enabled = btnPrint.Enabled = false;
                InvTransMasterID = 0;
                isEdit = false;
            }

            private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
            {
                try
                {
                    // Overwrites the file with "True" or "False" on one line, matching what
                    // Convert.ToBoolean accepts when the value is read back.
                    System.IO.StreamWriter stream = new System.IO.StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254883554));
                    stream.WriteLine(chkCodeSearch.Checked.ToString());
                    stream.Close();
                }
                catch (Exception exp)
                {
                }
            }

            /// <summary>
            /// Each click flips ItemSearch and shows or hides the search panel.
            /// </summary>
            private void tsbSearch_Click(object sender, EventArgs e)
            {
                try
                {
                    if (ItemSearch == false)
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
                        // The search text is cleared so the next search starts empty.
                        txtFindBarcode.Text = "";
                    }
                }
                catch (Exception)
                { 
                }
            }
            private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
            {
                // Only Enter starts a search. Other keys just type into the box.
                if (e.KeyCode == Keys.Return)
                {

                    try
                    {
                        // The scan stops at FirstFreeRow, or sooner at the first row whose checked
                        // cell shows empty text.
                        long rows = dgvInventory.FirstFreeRow;
                        for (int i = 0; i < rows; i++)
                        {
                            if (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558276726)].FormattedValue.ToString() == "")
                            {
                                break;
                            }
                            // A row matches on exact equality with the first column, equality
                            // ignoring case with the second, or the search text appearing anywhere
                            // in the third column's formatted value, ignoring case. For example,
                            // "ab" matches "Cable".
                            if ((dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366567967)].Value.ToString() == txtFindBarcode.Text) || (dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869277680)].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()) || dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8565497)].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                            {
                                // The user is asked about each match, with the 1-based row number
                                // (i + 1). Answering No goes on to the next matching row.
                                if (ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563586677) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563122537), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760835878), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    txtData.Visible = false;
                                    // Focus moves to a fixed column of the matched row, found by
                                    // column name.
                                    System.Windows.Forms.DataGridViewCell activeCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22167003)].Index];
                                    dgvInventory.CurrentCell = activeCell;
                                    pnlSearch.Visible = false;
                                    txtFindBarcode.Text = "";
                                    // Stops after the first match the user accepts.
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                    }
                }
            }
            protected override void Dispose(bool disposing)
            {
                try
                {
                    // Designer components are disposed only on an explicit dispose, and
                    // base.Dispose runs after them.
                    if (disposing && (components != null))
                    {
                        components.Dispose();
                    }
                    base.Dispose(disposing);
                }
                catch (Exception exp)
                {
                }
            }


        #endregion

    }
}
