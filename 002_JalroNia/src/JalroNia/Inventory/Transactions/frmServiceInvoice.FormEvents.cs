/*
 * Event handlers for the service invoice form, all working on shared form state: the inventory
 * grid, the party and employee combos, the edit flag and the voucher type and form type keys.
 * Keyboard handlers move focus through the header fields, filter what can be typed into grid
 * cells, and open lookups or reports for the current row or party. While a new invoice is being
 * entered, leaving a grid row stores it temporarily, and a menu item reloads it. Two checkbox
 * preferences are written to and read back from one-line text files under the Settings folder. The
 * product info panel and the grid share vertical space in steps of 100 pixels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;
using Dapper;
using System.IO;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Security.Cryptography;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management;

using System.Web.Script.Serialization;

using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using JalroNia.Production;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Accounts;
using JalroNia.Accounts.GridviewReports;
using Label = ZenbeVia.Windows.Forms.Label;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using JalroNia.General;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Keystrokes in the grid's editing box are passed to ZenbeVia.General.IsNumeric only for
        /// the columns listed; other columns accept any key. If there is no current cell, the
        /// column lookup throws and the catch lets the key through unfiltered.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "Freequantity":
                    case "Rate":
                    case "Discount":
                    case "ForeignRate":
                    case "SlNo":
                    // The ID columns are listed alongside the amounts, so IDs typed into the grid
                    // are filtered the same way as quantities and rates.
                    case "ProductID":
                    case "AdditionalSpecificationID":
                    case "WarehouseID":
                    case "ColorID":
                    case "SizeID":
                    case "TaxID":
                    case "FreeTaxID":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Form-wide shortcuts run on key release. Most letter keys need Alt to move focus, while
        /// Ctrl combinations open dialogs or trigger buttons.
        /// </summary>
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
                        // F5 checks btnSave.Enabled first, so the shortcut cannot save while the
                        // button is disabled, for example when there is no add right.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;

                    case Keys.F1:
                        // Shift+F1 toggles the product info panel only when the popup option is
                        // checked. The grid loses 100 pixels when the panel appears and regains
                        // them when it hides, matching btnCLosePnlProductInfo_Click.
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                                if (pnlProductInfo.Visible == true)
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
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight("MATERIALINWARD"))
                            {
                                // Convert.ToInt64 turns a null cell into 0, so an empty row opens
                                // nothing. The MATERIALINWARD show right is checked before the
                                // cell is even read.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                {
                                    Int64 PRID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                    frmProductInfo frm = new frmProductInfo(PRID);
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
                               // Non-numeric voucher text makes Convert.ToInt64 throw, and the
                               // inner catch then quietly skips the dialog.
                               if(txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties Doc = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    Doc.ShowDialog();
                                }

                            }
                            catch (Exception)
                            { }
                           
                        }
                        break;

                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        break;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only while entering a new invoice (not editing) with a positive grand total is the grid
        /// saved temporarily, keyed by VOUCHERTYPE and FORMTYPE. loadToolStripMenuItem_Click reads
        /// back with the same keys.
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
                // With no current row, CurrentRow is null and the exception is swallowed, so
                // nothing is removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            // The panel is moved to Top 50 on every click, whether it is being shown or hidden.
            pnlSettings.Top = 50;

        }



        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;

        }

        /// <summary>
        /// Totals are recomputed on every keystroke in the additional amount box.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["BarcodeCol"].DisplayIndex = dgvInventory.Columns["Code"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["BarcodeCol"].DisplayIndex = dgvInventory.Columns["Code"].DisplayIndex;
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



        /// <summary>
        /// Same per-keystroke recalculation as the additional amount box.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // cbParty is passed by reference. The category and ledger type are set after
            // construction but before ShowDialog, so any use of them in the constructor would not
            // see them.
            frmLedgerList frmled = new frmLedgerList(ref cbParty);
            frmled.PartyCategory = PartyCategory.SUNDRYDEBTORS;
            frmled.AccType = AccLedgerType.PARTY;
            frmled.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // A 20-pixel margin is used here, while frmSalesOrder_Resize uses 10.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {

                // -1 is passed unchanged when warehouses are not maintained.
                long WarehouseID = -1;
                // Prefixing "0" makes an empty cell convert to 0 instead of throwing: "" becomes
                // "0" and 0, and "15" becomes "015" and 15. A null cell value throws at ToString
                // and is caught, and so does a code that is not numeric.
                Int64 ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                Int64 ProductCode = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["Code"].Value.ToString());

                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                if (ProductID > 0)
                {
                    new frmProductSummaryRpt(ProductID, WarehouseID, ProductCode).ShowDialog();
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
                // If nothing is selected, ?. yields null and "0" + null is "0", so PartyID is 0
                // and no report opens.
                Int64 PartyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (PartyID > 0)
                {
                    new frmPartySummaryReport(PartyID).ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // All rows are recalculated (-1 rather than e.RowIndex) on any cell change, but only
            // while the grid's auto summary is on.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Stops at index 0 so the grid never scrolls above the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex -= 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down continues only while the first displayed row is before FirstFreeRow,
            // so the view stops at the first free row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex += 1;
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Totals are recomputed from the restored rows, and txtData is hidden as on scroll.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void duplicateOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the edit flag and setting the master ID to 0 keeps the loaded lines and
                // header but detaches them from the saved invoice. GetNextVrNo then assigns a
                // fresh voucher number.
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                // Edit, print and delete stay disabled because the duplicate has no saved record
                // yet. Save comes back only with the add right.
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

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
            // Gives back the 100 pixels taken when the panel was opened with Shift+F1.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves party name to address, address to mobile number, and mobile number to
            // the grid.
            if (e.KeyCode == Keys.Return) txtMobileNo.Focus();
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When IsSaveClicked is set, Enter on the employee combo saves directly; otherwise
                // focus goes back to the party combo.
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
            if (e.KeyCode == Keys.Return) txtAddress.Focus();
        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel sits 40 pixels above the form bottom, and the grid fills the gap
            // below the masters panel. Example: form height 700 and summary height 120 give Top
            // 540; with masters bottom 150, the grid height is 540 - 150 - 30 = 360.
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
                string text = "";
                // The path is built from the startup folder, and only the first line of the file
                // is read.
                StreamReader sr = new StreamReader(Application.StartupPath + @"\Settings\ClearDetailsAfterSave.txt");
                text = sr.ReadLine();
                sr.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case, and an empty file gives
                // null, which converts to false. A missing file or other text throws, and the
                // checkbox keeps its current state.
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(text);
            }
            catch (Exception)
            {



            }
        }

        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw;
                // The file is overwritten with "True" or "False", the same format
                // ShowClearDetailsAfterSave reads. A missing Settings folder throws, and the write
                // is skipped.
                sw = new StreamWriter(Application.StartupPath + @"\Settings\ClearDetailsAfterSave.txt");
                sw.WriteLine(Convert.ToBoolean(chkClearDetailsAfterSave.Checked).ToString());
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
                StreamWriter sw;
                // Stores the flag in the same one-line format that SetInsearchOption reads.
                sw = new StreamWriter(System.Windows.Forms.Application.StartupPath + @"\Settings\InSearchHeader.txt");
                sw.WriteLine(Convert.ToBoolean(chkInSearch.Checked).ToString());
                sw.Close();
            }
            catch (Exception)
            {

            }

        }


        private void SetInsearchOption()
        {
            try
            {
                string text = "";
                // Read and error handling follow ShowClearDetailsAfterSave: a missing or invalid
                // file leaves chkInSearch unchanged.
                StreamReader sr = new StreamReader(System.Windows.Forms.Application.StartupPath + @"\Settings\InSearchHeader.txt");
                text = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(text);
            }
            catch (Exception)
            {

            }
        }

        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }


        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then the base
        /// form. Any exception during disposal is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            { }
        }

    }
}
