/*
 * Event handlers for the sales quotation form's printing, in-grid item search, voucher numbering,
 * copying lines from another voucher, and spreadsheet or PDF export. Several handlers share form
 * state: InvTransMasterID and isEdit decide whether the form points at a saved record, ItemSearch
 * tracks the search panel, and isExel tells the background worker which export to run. The
 * load-from-voucher panel must be filled in order: choosing a voucher type sets Vchrtype, which
 * drives the form-type list, which in turn fills the prefix list used by the load. Two checkbox
 * settings are kept as "True"/"False" text in preset files under FormPresetPath.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using ZenbeVia;
using System.Data.SqlClient;
using System.IO;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void printStdToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            // Prints the record the form currently points at, identified by InvTransMasterID.
            PrintVoucher_Std(InvTransMasterID);
        }

        private void PrintVoucher_Std_Old(long _InvTransMasterID)
        {
            try
            {

                JalroNia.General.frmInvoicePrintDevExpress display = new JalroNia.General.frmInvoicePrintDevExpress("0", VOUCHERTYPE+FORMTYPE);

                display.ShowPreview = chkPrintPreview.Checked;
                display.ShowPreview = true;
                display.PrinterName = "";
                // The document name joins the prefix and number with a space, e.g. prefix "SQ" and
                // number 15 give "InvoiceNo:SQ 15".
                display.DocumentName = "InvoiceNo:" + txtVrPrefix.Text + " " + txtVrNumber.Text;
                display.InvTransactionMasterID = _InvTransMasterID;
                ZenbeVia.General.SaveUserActions("Voucher Printed"+VOUCHERTYPE+FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, "","0", txtVrPrefix.Text + txtVrNumber.Text);
                display.ShowReport("");
               
            }
            catch (Exception ex)
            {
            }

        }
        private void chkShowRateBeforeTax_CheckedChanged(object sender, System.EventArgs e)
        {
          
            
        }
     

        private void tsButtons_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
          
        }
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {

                string Status = "";
                // Reads only the first line of the preset file; an empty file makes ReadLine
                // return null, which Convert.ToBoolean turns into false, while text other than
                // true/false (any case) or a missing file throws and leaves the checkbox as it
                // was.
                StreamReader reader = new StreamReader(@ZenbeVia.Paths.FormPresetPath + "\\SearchProductPopUpOnCode.qry");
                Status = reader.ReadLine();
                reader.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(Status);
            }
            catch (Exception ex)
            {
            }
        }
       

        private void frmSalesQuotationGlobal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                // Any key pressed with Ctrl held opens the batch/unit panel for the current row,
                // but only if that row holds a product ID above zero, the grid is enabled, and the
                // panel is not already showing.
                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value) > 0 && dgvInventory.Enabled == true)
                {
                    if (pnlBatchUnitDetails.Visible == false)
                    {
                        ShowProductBatchUnitDetails();
                    }
                }
            }
        }
        
        
       
        
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Both settings must be on; otherwise the bill discount is left as entered.
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount)
            {
                return;
            }
            if (!ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                return;
            }
            try
            {
                decimal MaxTax=0;
                MaxTax = GetMaxTaxPercInItemList();
                decimal TaxableValueofBillDiscount = 0;
                TaxableValueofBillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                if (MaxTax > 0)
                {
                    // Treats the entered discount as tax-inclusive at the highest tax rate among
                    // the items and removes that tax, rounding to four places with banker's
                    // rounding; e.g. 115 at 15% gives 115 / 1.15 = 100.0000.
                    TaxableValueofBillDiscount = Math.Round((TaxableValueofBillDiscount / (1 + (MaxTax / 100))), 4, MidpointRounding.ToEven);
                    txtBillDiscount.Text = TaxableValueofBillDiscount.ToString();
                    // Totals are recalculated while the box still holds the plain four-place
                    // value; the box is reformatted with the application's numeric format only
                    // afterwards.
                    CalculateTotal();
                    txtBillDiscount.Text = TaxableValueofBillDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnLoadRFQ_Click(object sender, EventArgs e)
        {
            // The "0" prefix makes an empty box parse as zero rather than throw. A non-numeric
            // entry does not parse and is treated as zero.
            long rfqNo;
            if (long.TryParse("0"+txtRFQNo.Text, out rfqNo) && rfqNo > 0)
            {
                LoadInvTransMaster(false, true, 0, true, "", "","", false);
            }
            
            // These steps run whether or not an RFQ was loaded; they leave the form in new-entry
            // state with no record ID, so edit, print and delete are off and save depends on the
            // user's add right.
            EnableControls();
            if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
            
        }
       
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Overwrites the preset file with a single "True" or "False" line each time the
                // box is toggled.
                StreamWriter writer = new StreamWriter(@ZenbeVia.Paths.FormPresetPath + "\\SearchProductCode.qry");
                writer.WriteLine(chkCodeSearch.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the search panel; closing it also clears the search text so the next
                // opening starts empty.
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
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    
                    // Scans rows up to FirstFreeRow and stops early at the first row with an empty
                    // product name, so rows after a blank one are never searched.
                    long RowCount = dgvInventory.FirstFreeRow;
                    for (int i=0;i<RowCount;i++)
                    {
                        if (dgvInventory.Rows[i].Cells["colProductName"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // A row matches on its product code exactly or ignoring case, or when its
                        // product name contains the search text ignoring case; e.g. "ab" matches
                        // the name "Table".
                        if (dgvInventory.Rows[i].Cells["colProductCode"].Value.ToString() == txtFindBarcode.Text
                            || dgvInventory.Rows[i].Cells["colProductCode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()
                            || dgvInventory.Rows[i].Cells["colProductName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Each match asks separately, showing the row number counted from 1;
                            // answering No carries on to the next match, while Yes ends the scan.
                            if(ZenbeVia.General.ShowMessageBox("ITEM IS ON ROW NO :" + (i + 1).ToString() + " , GOTO THAT?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                // Selects the product code cell of the matched row; txtData is
                                // hidden first, before the current cell moves.
                                DataGridViewCell oCell = (DataGridViewCell)dgvInventory.Rows[i].Cells[dgvInventory.Columns["colProductCode"].Index];
                                dgvInventory.CurrentCell = oCell;
                                
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                   
                }
            }

        }

      
        
      
        private void chkRound_CheckedChanged(object sender, System.EventArgs e)
        {
			CalculateTotal();
        }


        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                // Moves the grid's horizontal scroll to the column GetNextVisibleColumn returns
                // for colProductCode, but only when the grid is already scrolled right of its
                // first column.
                int Colindex = dgvInventory.GetNextVisibleColumn("colProductCode", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0) dgvInventory.FirstDisplayedScrollingColumnIndex = Colindex;
            }
            catch (Exception ex)
            {
            }
        }

        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                int Colindex = dgvInventory.GetNextVisibleColumn("colBarcode", dgvInventory.FirstDisplayedScrollingColumnIndex);
                // Scrolls to the column found for colBarcode only when the lookup returns a real
                // index rather than -1.
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && Colindex != -1) dgvInventory.FirstDisplayedScrollingColumnIndex = Colindex;
            }
            catch (Exception ex)
            {
            }
        }

        private void voucherPrefixToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            using (frmVoucherPrefixSelector frmVPS = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {
                // The selector opens showing the current prefix; on OK the chosen prefix is stored
                // both in the text box and in VOUCHERPREFIX, then the number is fetched for that
                // prefix.
                frmVPS.cmbPrefix.Text = txtVrPrefix.Text;
                DialogResult d = frmVPS.ShowDialog();
                if (d == DialogResult.OK)
                {
                    try
                    {
                        VOUCHERPREFIX = txtVrPrefix.Text = frmVPS.cmbPrefix.SelectedValue.ToString();
                        GetNextVrNo(true);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// getLastVoucherNumber fills the prefix and number through its ref arguments, starting
        /// from "" and 1, and both boxes are overwritten with the results; on an error the message
        /// is shown and the boxes keep their old values.
        /// </summary>
        private void GetNextVrNo(bool isPrifix =false)
        {
            try
            {
                string cVrPrefix = "";
                long nvrNumber = 1;
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text,isPrifix,ref cVrPrefix,ref nvrNumber);
                txtVrPrefix.Text = cVrPrefix;
                txtVrNumber.Text = nvrNumber.ToString();
            }
            catch(Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        
        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
           
            try
            {
                // Loads the voucher chosen in the panel by form type, prefix and number; a nonzero
                // InvTransMasterID afterwards shows a record was found.
                LoadInvTransMaster(false, true, 0, false, txtPIVno.Text, cbFormType.Text, cbprefix.Text,true);
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    
                    // The loaded lines become a new, unsaved quotation: the source record's ID is
                    // cleared, edit, delete and print are disabled, a fresh voucher number is
                    // fetched, and the remarks note which voucher the lines came from.
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                    txtRemarks.Text = "INV REF BY "+ cbFormType.Text +" - "+ cbprefix.Text +" - " + txtPIVno.Text ;
                }
                // The panel closes whether or not a voucher was found.
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
            // The panel fields are cleared both when it opens and when it closes.
            clearpnlvoucher();
        }

        /// <summary>
        /// Runs on the worker thread; isExel, set by whichever export button started it, picks
        /// between the spreadsheet export and the PDF.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (isExel)
                {
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    // The PDF is written to OneDrive\Desktop under the user profile and is named
                    // after the form's title text.
                    string home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), @"OneDrive\Desktop");
                    string docPath = Path.Combine(home, this.Text + ".pdf");
                    JalroNia.Accounts.Transactions.PrintTrans PrintDoc = new JalroNia.Accounts.Transactions.PrintTrans(this.InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, docPath);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // A value outside the progress bar's range throws and is ignored here, leaving the
                // bar as it was.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch(Exception ex)
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The bar shown when the export started is hidden once the worker finishes,
                // whether the work succeeded or failed.
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                
                isExel = true;
                // Exports only when the net amount is above zero; clicking again while the worker
                // is still busy makes RunWorkerAsync throw, which the catch absorbs.
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("No Record Fetched", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch(Exception ex)
            {

            }
        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the text before the first colon as the voucher type code, e.g. "12:Sales"
            // gives "12"; text without a colon is used whole.
            Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
            this.cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the prefix list for the stored voucher type and the chosen form type, so a
            // voucher type must be picked before a form type.
            IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();

        }

        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }
        private void clearpnlvoucher()
        {
            try
            {
                // Clears the form type, prefix and voucher number together, so a half-filled
                // lookup is never left behind.
                cbFormType.Text = cbprefix.Text = txtPIVno.Text = "";
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the number box runs the same load as the button, passing null
                    // sender and arguments.
                    btnLoadOrder_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                isExel = false;
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("No Record Fetched", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer components are released only on an explicit dispose, and the base form
                // is disposed after them.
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
}
