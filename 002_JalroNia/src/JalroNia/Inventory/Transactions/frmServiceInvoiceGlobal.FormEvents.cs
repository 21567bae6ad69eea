/*
 * Event handlers for the service invoice form. They remove grid rows, show and hide panels, and
 * recompute totals when amount fields change. They also chain keyboard focus on Return, lay out
 * the grid and summary panel on resize, open lookup and summary dialogs for the current product or
 * party, turn the current entry into an unsaved copy, and keep two checkbox options in small text
 * files. Many handlers swallow every exception in an empty catch, so a failure leaves the form
 * unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ClosedXML.Excel;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region ControlEvents

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // If the grid has no current row, CurrentRow is null and the exception is
                // swallowed, so the click does nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            // Hiding the panel and sending it to the back both undo what btnSettings_Click does.
            pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();


        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in the additional amount box recomputes the total.
            CalculateTotal();
        }



        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked == true)
            {
                // Giving Barcode the Product column's display slot makes the DataGridView shift
                // the other columns. For example, Product at 2 and Barcode at 5 becomes Barcode 2,
                // Product 3. The else branch reverses this.
                dgvInventory.Columns[CommonFields.Barcode].DisplayIndex = dgvInventory.Columns[CommonFields.Product].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[CommonFields.Product].DisplayIndex = dgvInventory.Columns[CommonFields.Barcode].DisplayIndex;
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
            // Like the additional amount, the SR amount is fed straight into CalculateTotal on
            // every change.
            CalculateTotal();
        }



        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by reference. It is filtered to the debtors category
            // with account type "LIA", and ShowDialog blocks until it closes.
            frmLedgerList frm = new frmLedgerList(ref cbParty);
            frm.PartyCategory = ZenleTo.AccLedgerCombo.PartyCategories.Debtors.ToString();
            frm.AccType = "LIA";
            frm.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                // The chained assignment gives the masters panel, summary panel and grid one
                // width, 20 pixels less than the form.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 ProductRateId = -1;
                // Ids are built by joining a unique-code prefix to the cell text and parsing the
                // result. For example, a prefix of 9 and a cell value of 25 give 925. A null cell
                // or non-numeric text throws, and the empty catch ignores it.
                Int64 ProductID = Convert.ToInt64(UniqueCodes.PRODUCTUNIQUECODE + dgvInventory.CurrentRow.Cells[CommonFields.ProductID].Value.ToString());
                Int64 Warehouse = Convert.ToInt64(UniqueCodes.WAREHOUSEUNIQUECODE + dgvInventory.CurrentRow.Cells[CommonFields.Warehouse].Value.ToString());
                // ProductRateId stays -1 unless warehouses are maintained, in which case it is
                // built from the selected warehouse. With no selection, only the prefix is parsed.
                if (InventorySettings.MaintainWarehouse)
                {
                    ProductRateId = Convert.ToInt64(UniqueCodes.WAREHOUSEUNIQUECODE + cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt fProductSummaryRpt = new Reports.GridviewReports.frmProductSummaryRpt(ProductID, ProductRateId, Warehouse);
                    fProductSummaryRpt.ShowDialog();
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
                // With no party selected, ?. yields null and only the prefix is parsed. The report
                // opens only when the result is positive.
                Int64 PartyId = Convert.ToInt64(UniqueCodes.LEDGERUNIQUECODE + cbParty.SelectedValue?.ToString());
                if (PartyId > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport fPartySummaryReport = new Accounts.GridviewReports.frmPartySummaryReport(PartyId);
                    fPartySummaryReport.ShowDialog();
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
            // Scrolling up stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down advances only while the top visible row is below FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
 
 

 

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is filled in place from the saved temporary transaction for this voucher
            // and form type. Totals are then recomputed from the loaded rows.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;

        }

        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing isEdit and InvTransMasterID keeps the entered header and lines but
                // treats them as a new voucher with a fresh number. Delete, edit and print are
                // disabled, and save is enabled only for users with the add right.
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;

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
            // The grid takes back 100 pixels when the product info panel closes.
            dgvInventory.Height = dgvInventory.Height + 100;        
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // With IsSaveClicked set, Return on the employee box runs the save handler with
                // null arguments instead of moving to the party box.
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
            if (e.KeyCode == Keys.Return)
                txtAddress.Focus();
        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel is pinned 40 pixels above the form's bottom, and the grid fills
            // the gap above it. For example, form height 700 and summary height 100 give Top 560.
            // With masters bottom 150, the grid height is 560 - 150 - 30 = 380.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string strLine = "";
                // The relative path resolves against the process working directory.
                var f1 = new StreamReader("InventoryTransactionSettings.txt");
                strLine = f1.ReadLine();
                f1.Close();
                // An empty file makes ReadLine return null, which converts to false. Text other
                // than True/False throws and leaves the checkbox as it was. Setting Checked raises
                // chkClearDetailsAfterSave_CheckedChanged, which rewrites the file.
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception)
            {
            }
        }

        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // StreamWriter replaces the file's contents, so it holds only the latest
                // True/False value.
                var f1 = new StreamWriter("InventoryTransactionSettings.txt");
                f1.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                f1.Close();
            }
            catch (Exception)
            {
            }
        }


        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same one-line persistence as the clear-details option, read back by
                // SetInsearchOption.
                var f1 = new StreamWriter("ProductInSearch.txt");
                f1.WriteLine(chkInSearch.Checked.ToString());
                f1.Close();
            }
            catch (Exception)
            {
            }
        }


        private void SetInsearchOption()
        {
            try
            {
                string strLine = "";
                var f1 = new StreamReader("ProductInSearch.txt");
                strLine = f1.ReadLine();
                f1.Close();
                // Same parsing rules as ShowClearDetailsAfterSave. Setting Checked here also
                // raises chkInSearch_CheckedChanged.
                chkInSearch.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception)
            {
            }
        }

        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkSelectCreditAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The credit account combo is usable only while its checkbox is ticked.
            cbCreditAccount.Enabled = chkSelectCreditAccount.Checked;
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer components are released only on an explicit dispose, and base cleanup
                // follows. Any exception is swallowed.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
