/*
 * Handles keyboard shortcuts, grid editing, panel toggles and saved checkbox preferences for a
 * sales order form, as one part of a partial form class. Key and click handlers move focus between
 * the header controls and the item grid dgvInventory, open product, party, document and summary
 * dialogs, and call shared routines such as CalculateTotal, EnableControls, GetNextVrNo and
 * PrintVoucher. Several checkboxes save their state as True/False text in small files under the
 * working directory, and matching reader methods load those files back into the checkboxes, so
 * each writer and reader pair must use the same file name. The fields isEdit, InvTransMasterID and
 * ItemSearch are shared with other handlers and decide whether the form is adding a new order,
 * editing a saved one, or searching the grid. Many handlers swallow exceptions, so a failure
 * leaves the form as it was and shows no message.
 */
using System;
using JalroNia.Accounts.GridviewReports;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalroNia.General;
using DevExpress.XtraEditors;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo.Masters;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Accounts.Masters;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
       
        }

        /// <summary>
        /// Attaches txtGridview_KeyPress to the text box the grid uses for cell editing. Combo box
        /// or other non-text editors give null from the cast and are skipped. The editing control
        /// can serve any text column, so the filtering decision is made per key press from the
        /// current column rather than here.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //referencing the textbox control
                System.Windows.Forms.TextBox txtCellText = e.Control as System.Windows.Forms.TextBox;
                if (txtCellText != null)
                {
                    //adding the event KeyPress() to
                    //the event handeler
                    txtCellText.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
                }

            }
            catch (Exception)
            {

            }
        }

      

        /// <summary>
        /// Finds the current cell's column by name, and for the listed quantity, rate, amount and
        /// tax columns passes the key event to ZenbeVia.General.IsNumeric. Other columns, such as
        /// the product name, accept any key. A new numeric column only gets the filter if its name
        /// is added to these cases.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
             

                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "ColRate":
                    case "ColDiscountPercentage":
                    case "ColDiscount":
                    case "ColQty":
                    case "ColFOC":
                    case "ColGrossValue":
                    case "ColSGSTAmount":
                    case "ColCGSTAmount":
                    case "ColIGSTAmount":
                    case "ColCessAmount":
                    case "ColPriceLevelDiscountAmount":
                    case "ColSchemeDiscountAmount":
                    case "ColCashDiscountAmount":
                    case "ColSGSTRate":
                    case "ColCESSRate":
                    case "ColCGSTRate":
                    case "ColIGSTRate":
                    case "ColNetAmount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
               
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
           
            
            try
            {
                // Releasing Ctrl hides the batch and unit panel. This pairs with
                // frmSalesOrder_KeyDown, which shows the panel while Ctrl is held on a row that
                // has a product.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible = false;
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
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }

                        break;

                    case Keys.F5:
                        // btnSave_Click is called with null sender and args, so it must not rely
                        // on them. The Enabled check stops F5 from saving when the save button is
                        // turned off.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;

                    case Keys.F1:
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                // Showing the product info panel takes 100 pixels from the grid,
                                // and hiding it gives them back. btnCLosePnlProductInfo_Click also
                                // adds 100, so each show must be matched by exactly one hide, or
                                // the grid height drifts.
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
                            // Needs the show right on the product form and a product ID above zero
                            // in the current row. A null cell value converts to 0, so an empty row
                            // opens nothing.
                            if (UserRights.HasShowRight(ProjectStringLibrary.PRODUCT_FORM_CODE))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductID"].Value) > 0)
                                {
                                    long productmasterid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductID"].Value);
                                    frmProductInfo frm = new frmProductInfo(productmasterid);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // The voucher number must parse as Int64. Non-numeric text throws
                                // inside the inner try and is ignored, so no dialog opens.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties frm = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {


                            }
                        }
                        break;



                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        break;
                }
                

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Only for a new order (isEdit false) with a grand total above zero: each time the user
        /// leaves a row, the grid is saved to temporary storage keyed by voucher and form type.
        /// loadToolStripMenuItem_Click restores from the same key.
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

                // A grid with no current row makes CurrentRow null. The index access then throws,
                // and the catch leaves the grid untouched.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {


            }
        }



        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // BringToFront puts the settings panel over the grid and other controls.
            // btnClosePnlSettings_Click reverses this by hiding the panel and sending it back.
            pnlSettings.BringToFront();
        }



        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides txtData whenever the grid scrolls, so it is not left showing while the rows
            // move under it.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every text change, so each keystroke in the additional
            // amount updates them.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[Columns.BarcodeText.ToString()].DisplayIndex = dgvInventory.Columns[Columns.ProductName.ToString()].DisplayIndex;
            }
            else
            {

                dgvInventory.Columns[Columns.BarcodeText.ToString()].DisplayIndex = dgvInventory.Columns[Columns.ProductName.ToString()].DisplayIndex;
            }

        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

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

        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // Passes cbParty by reference and limits the list to customers with account type "D".
            // If txtPartyName is still empty after the dialog closes, the active parties are
            // reloaded into dsPartyMaster and cbParty_SelectedIndexChanged runs again to refill
            // the party fields.
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.PartyCategory = "Customers";
            frm.AccType = "D";
            frm.ShowDialog();

            if (txtPartyName.Text == "")
            {
                dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }


        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {

            if (chkResizeGrid.Checked)
            {
                // Keeps the summary panel, grid and master panel at the same width. For example, a
                // form 1200 pixels wide gives each of them 1180.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {

            try
            {
                // Stays -1 when warehouses are not maintained, so the report receives -1 rather
                // than a warehouse ID.
                long warehouseid = -1;
                // The "0" prefix lets Convert.ToInt64 parse an empty cell value. An empty
                // barcode gives 0, and "12" gives 12. A non-numeric value throws, and
                // the catch below swallows it, so no window opens.
                long rowindex = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[Columns.BarcodeText.ToString()].Value.ToString());
                long productid = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ColProductID"].Value.ToString());
                // A null SelectedValue becomes "0" after the prefix and parses as warehouse 0.
                if (InventorySettings.MaintainWarehouse)
                    warehouseid = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                // An empty barcode parses as 0, so no window opens for it.
                if (rowindex > 0)
                {
                    /// New Window Product Summary
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frmProSummary = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(rowindex, warehouseid, productid);
                    frmProSummary.ShowDialog();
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

                // The same "0" prefix as the product summary, so a null SelectedValue parses
                // to 0 instead of throwing.
                long partyid = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());

                if (partyid > 0)
                {
                    frmPartySummaryReport partysummary = new frmPartySummaryReport(partyid);
                    partysummary.ShowDialog();
                }

            }
            catch (Exception)
            {


            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row unless the top row is already index 0, which would make the index
            // negative.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex -= 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while FirstFreeRow is greater than the first displayed row
            // index. For example, FirstFreeRow 5 with row 5 at the top stops further scrolling.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex += 1;
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the rows saved by dgvInventory_RowLeave for this voucher and form type.
            // CalculateTotal then brings the totals in line with the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;



        }

        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is cleared, so the current header and rows carry over. Resetting isEdit
                // and InvTransMasterID to 0 makes the form treat them as a new order under the
                // number from GetNextVrNo. Edit, delete and print are disabled because there is no
                // saved record yet, and save is enabled only with the add right.
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(FormCode) == true)
                    btnSave.Enabled = true;
            }
            catch (Exception)
            {


            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Adds back the 100 pixels that Shift+F1 took from the grid when it showed this panel.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

     

    

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the mobile number, continuing the chain that starts at
            // txtPartyName_KeyDown.
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }




        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // After a save has been started (IsSaveClicked), Enter on the employee box saves
                // directly. Otherwise focus returns to the party box.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    cbParty.Focus();
                }
            }
        }

        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter moves focus from the party name to the address, the first step of the chain
            // that continues in txtAddress_KeyDown.
            if (e.KeyCode == Keys.Return)
                txtAddress.Focus();
        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {

            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }
            // Puts the summary panel 40 pixels above the form bottom and lets the grid fill the
            // space between the master panel and the summary, less 30. For example, form height
            // 800 and summary height 120 give a top of 640; with the master panel ending at 150,
            // the grid height is 460.
            pnlAmountSummary.Top = (this.Height - pnlAmountSummary.Height) - 40;
            dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom) - 30;
        }

    

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {


        }


        private void chkBlockNonStockItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the current working directory, and this
                // constructor overwrites the file. ShowBlockNonStockItemsinSO reads the single
                // True or False line back.
                StreamWriter sw = new StreamWriter("SO_BlockNonStockItems.txt");
                sw.WriteLine(chkBlockNonStockItems.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Reads the first line of the file written by chkBlockNonStockItems_CheckedChanged. A
        /// missing file or text that is not True/False throws, and the checkbox keeps its current
        /// value.
        /// </summary>
        private void ShowBlockNonStockItemsinSO()
        {
            try
            {
                string strline = "";
                StreamReader sr = new StreamReader("SO_BlockNonStockItems.txt");

                strline = sr.ReadLine();
                sr.Close();
                chkBlockNonStockItems.Checked = Convert.ToBoolean(strline);
            }
            catch (Exception)
            {


            }
        }


        /// <summary>
        /// Loads the clear-after-save preference written by
        /// chkClearDetailsAfterSave_CheckedChanged. A missing or unreadable file leaves the
        /// checkbox as designed.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string strline = "";
                StreamReader sr = new StreamReader("SO_ClearFieldsAfterSave.txt");

                strline = sr.ReadLine();
                sr.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(strline);
            }
            catch (Exception)
            {


            }
        }

        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The file holds one line, "True" or "False", which ShowClearDetailsAfterSave
                // parses with Convert.ToBoolean.
                StreamWriter sw = new StreamWriter("SO_ClearFieldsAfterSave.txt");
                sw.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {


            }
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the checkbox state under its own file name, and SetInsearchOption reads it
                // back. Renaming the file here needs the same change there.
                StreamWriter sw = new StreamWriter("chkInSearchInSO.txt");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Restores chkInSearch from the file written by chkInSearch_CheckedChanged. A missing file
        /// leaves the checkbox unchanged.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string strline = "";
                StreamReader sr = new StreamReader("chkInSearchInSO.txt");

                strline = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(strline);
            }
            catch (Exception)
            {


            }
        }


        private void btnSetApproved_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to convert this Order to Estimate?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                // Sends the branch and the current master ID to the stored procedure. A scalar
                // above zero counts as success, and a null result converts to 0.
                object[,] nvp ={
                                    {"BranchID",ZenbeVia.General.BRANCHID},
                                    {"InvtransMasterID", InvTransMasterID }
                              };
                int result = Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_SalesOrder_Approved", nvp));
                // On zero or less the form stays open and shows no message. On success the action
                // is logged under prefix plus number, the approve button is hidden and the form
                // closes.
                if (result > 0)
                {
                    ZenbeVia.General.SaveUserActions("User Activity :" + "Converted [" + VOUCHERTYPE + " , " + FORMTYPE + " , " + "Voucher Prefix :" + txtVrPrefix.Text + txtVrNumber.Text, "Quotation Approved", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    ZenbeVia.General.ShowMessageBox("Selected Order Converted to Estimate Successfully","", MessageBoxButtons.OK,  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnSetApproved.Visible = false;
                    this.Close();
                }

            }
        }


        /// <summary>
        /// While Ctrl is held on a grid row with a product ID above zero and the grid is enabled,
        /// shows the batch and unit details. The Visible check stops key auto-repeat from reopening
        /// the panel, and frmPurchaseInvoice_KeyUp hides it when Ctrl is released.
        /// </summary>
        private void frmSalesOrder_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                try
                {
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductID"].Value) > 0 && dgvInventory.Enabled == true)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception)
                {


                }
            }
        }

        /// <summary>
        /// Reads a shared file name with no order-specific prefix. Only a True or False first line
        /// changes the checkbox; any failure leaves it as it was.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string strline = "";
                StreamReader sr = new StreamReader("ShowSearchPopupWindowAutomatically.txt");

                strline = sr.ReadLine();
                sr.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(strline);
            }
            catch (Exception)
            {


            }
        }

      


        private void btnVisionDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the optics details for the party held in SELECTED_PARTY_ID, together with
                // the name shown in txtPartyName.
                frmOptics_details frm = new frmOptics_details(SELECTED_PARTY_ID, txtPartyName.Text);
                frm.ShowDialog();
            }
            catch (Exception)
            {


            }
        }

        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Runs only when both tax on bill discount and KSA e-invoicing are enabled. With
            // either one off, the discount text is left alone.
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice)
                return;
            try
            {
                decimal billaditionaltaxrate = 0;
                billaditionaltaxrate = GetMaxTaxPercInItemList();
                decimal billdisc = 0;
                billdisc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                if (billaditionaltaxrate > 0)
                {
                    // Turns a tax-inclusive discount into a tax-exclusive one using the highest
                    // tax rate among the items. For example, 115 at 15% gives 115 / 1.15 =
                    // 100.0000, rounded to 4 places with ties to even. A rate of 0 skips this and
                    // keeps the text as typed.
                    billdisc = Math.Round(billdisc / (1 + (billaditionaltaxrate / 100)), 4, MidpointRounding.ToEven);
                    // The unformatted value is written before CalculateTotal runs and the
                    // formatted value after it. Anything CalculateTotal reads from the box
                    // therefore has four decimals, while the box ends up in display format.
                    txtBillDiscount.Text = billdisc.ToString();
                    CalculateTotal();
                    txtBillDiscount.Text = billdisc.ToString(ZenbeVia.General.GetNumericFormat());

                }
                }
            catch (Exception)
            {

            }
        }

        private void btnLoadSQ_Click(object sender, EventArgs e)
        {
            // The prefix makes an empty order number parse as 0. Non-numeric text throws
            // here, and there is no catch in this handler.
            if (Convert.ToInt64("0" + txtSQNo.Text) > 0)
            {
                // Loads the record numbered in txtSQNo. The code below then always puts the form
                // into new-entry mode, with isEdit false, InvTransMasterID 0 and edit, print and
                // delete disabled, even when no number was entered.
                LoadInvTransMaster(true,true);
            }
            EnableControls();
            if (UserRights.HasAddRight(FormCode) == true)
                btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }

        private void printInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the current master ID with the "P2" layout code.
                // printInvoice3ToolStripMenuItem_Click differs only in passing "P3".
                PrintVoucher(InvTransMasterID, true, "P2");
            }
            catch (Exception)
            {


            }
        }

        private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "P3");
            }
            catch (Exception ex)
            {
                
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch tracks whether the search panel is open. Opening it focuses the
                // barcode box, and closing it clears the search text.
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
                    // Scans rows 0 up to FirstFreeRow and stops at the first row whose barcode
                    // shows as empty. A row matches on an exact barcode, a case-insensitive exact
                    // name, or a name that contains the text. For example, "oil" matches
                    // "Sunflower Oil". An empty search text matches by the Contains test.
                    long countrowsUI = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < countrowsUI; i++)
                    {

                        if (dgvInventory.Rows[i].Cells["ColBarcodeText"].FormattedValue.ToString() == "")
                            break;
                        if (dgvInventory.Rows[i].Cells["ColBarcodeText"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells["ColProductName"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[i].Cells["ColProductName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Each match asks for confirmation. Yes moves to the row and ends the
                            // scan, while No goes on to the next matching row.
                            if (ZenbeVia.General.ShowMessageBox("Product is found in this row : " + (i + 1).ToString() + " Enable the value..?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                var grid = dgvInventory;
                                // Puts the cursor on the matched row's rate column, closes the
                                // search panel and clears the search text.
                                DataGridViewCell _cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["ColRate"].Index];
                                grid.CurrentCell = _cell;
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

        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strline = "";
                StreamReader sr = new StreamReader("SO_CodeSearchInNameColumn.txt");

                strline = sr.ReadLine();
                sr.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(strline);
            }
            catch (Exception)
            {


            }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SO_CodeSearchInNameColumn.txt");
                sw.WriteLine(chkCodeSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {


            }
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkRound_CheckedChanged_1(object sender, EventArgs e)
        {
            // Switching rounding on or off recomputes the totals straight away.
            CalculateTotal();
        }
    }
}
