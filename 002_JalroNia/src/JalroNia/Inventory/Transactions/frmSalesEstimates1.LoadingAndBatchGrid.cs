/*
 * Loads a saved inventory transaction voucher into this form and its inventory grid, and handles
 * voucher navigation, grid shortcut keys and the product batch picker. LoadInvTransMaster finds
 * the voucher by prefix, number, type and form, fills the header controls and stores
 * InvTransMasterID. It then calls loadInvTransactionDetails to fill the grid, so that ID is shared
 * state read by detail loading and DeleteInvTransaction. The voucher number keys and the up/down
 * buttons change txtVrNumber and reload through the same method. The batch grid lists a product's
 * batches for the chosen warehouse, and picking one copies it into the current inventory row and
 * hides the panel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using System.Drawing.Drawing2D;


using ZenbeVia;
using ZenbeVia.Windows.Forms;


using IxdeNex.Masters;
using IxdeNex.Transaction;

using ZenleTo;
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1.Misc;
using TaxProEInvoice.API;
using CydaVo.Transactions;
using CydaVo.Masters;
using System.Net.Http.Headers;
using TaxProEWB.API;
using System.Security;
using Microsoft.CSharp.RuntimeBinder;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Returns true only when a master row is found and its InvTransactionMasterID is above
        /// zero. In that case the form is switched to view mode and the detail rows and, when
        /// enabled, the bill-wise data are loaded. A missing voucher, a zero ID or any exception
        /// inside the try block gives false.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            // The form and grid are emptied first so that loadInvTransactionDetails can fill rows
            // from index 0 without mixing in rows from the previous voucher.
            ClearControls(false);
            dgvInventory.ClearGridView();

            DataSet dsInv = new DataSet();

            InventoryTransactionMaster Transmaster = new InventoryTransactionMaster();
            Transmaster.VoucherNumber = txtVrNumber.Text;
            Transmaster.VoucherPrefix = txtVrPrefix.Text;
            Transmaster.VoucherType = VOUCHERTYPE;
            Transmaster.VoucherForm = FORMTYPE;

            // The action is logged before the lookup, so it is recorded even when no voucher
            // matches.
            General.SaveUserActions("Load Inventory Transactions " + VOUCHERTYPE + " Type " + FORMTYPE + " Form " + txtVrPrefix.Text + txtVrNumber.Text, "Load ", FORMTYPE, "");

            // This call sits outside the try block, so an exception from it reaches the caller.
            // The Up and Down cases of txtVrNumber_KeyUp wrap their calls for this reason.
            dsInv = Transmaster.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {
                if (dsInv.Tables.Count > 0 && dsInv.Tables[0].Rows.Count > 0)
                {
                    // InvTransMasterID is kept at form level because the detail load, the
                    // bill-wise load and DeleteInvTransaction all read it rather than taking a
                    // parameter.
                    InvTransMasterID = long.Parse(dsInv.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = dsInv.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbEmployee.SelectedValue = dsInv.Tables[0].Rows[0]["SalesmanID"].ToString();
                    cbParty.SelectedValue = dsInv.Tables[0].Rows[0]["PartyID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = dsInv.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsInv.Tables[0].Rows[0]["BillToAddress"].ToString();
                    txtRefNo.Text = dsInv.Tables[0].Rows[0]["OrderRefNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["OrderDate"].ToString());
                    // OldLedgerID holds the party as loaded, and is passed with the master ID when
                    // bill-wise transactions are fetched.
                    OldLedgerID = Convert.ToInt64(dsInv.Tables[0].Rows[0]["PartyID"].ToString());
                    txtRemarks.Text = dsInv.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = dsInv.Tables[0].Rows[0]["BillDiscountPerc"].ToString();
                    txtAdditionalAmount.Text = dsInv.Tables[0].Rows[0]["OtherExpense"].ToString();
                    txtSRAmount.Text = dsInv.Tables[0].Rows[0]["OtherIncome"].ToString();

                    dtpDespatch.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text= dsInv.Tables[0].Rows[0]["DespatchRefNo"].ToString();
                    // Prefixing "0" lets a database null, which ToString turns into an empty text,
                    // convert to 0 instead of throwing. A real value is unaffected: "7" becomes
                    // "07", which is 7.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsInv.Tables[0].Rows[0]["TransporterID"].ToString());
                    txtOrderNo.Text = dsInv.Tables[0].Rows[0]["OrderRefNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = dsInv.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = dsInv.Tables[0].Rows[0]["SalesPoNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["SalesPoDate"].ToString());
                    txtDeliveryNo.Text= dsInv.Tables[0].Rows[0]["DeliveryChallanNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsInv.Tables[0].Rows[0]["DeliveryChallanDate"].ToString());
                    // The delivery-man combo is filled from the same TransporterID column as
                    // cbDriver.
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInv.Tables[0].Rows[0]["TransporterID"].ToString());
                    txtGatePassNo.Text= dsInv.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value= Convert.ToDateTime(dsInv.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInv.Tables[0].Rows[0]["VehicleCode"].ToString());
                    txtSalesmanInc.Text = dsInv.Tables[0].Rows[0]["OrderRefNo"].ToString();

                    // Save stays disabled for a loaded voucher. Edit, delete and print are each
                    // turned on only when the user holds that right for FormCode.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;

                        // When the main setting turns off maintaining inventory entries, save,
                        // edit and delete are forced off again after the rights check, while print
                        // keeps whatever the rights gave it.
                        if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        // Controls are locked before the grid is filled, so the loaded voucher
                        // opens read-only.
                        DisableControls();
                        loadInvTransactionDetails();

                        // Bill-wise data is loaded only when the accounts setting is on; otherwise
                        // DsBillWiseTrans keeps whatever it held before.
                        if (Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Billwise Transactions
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        return true;
                    }
                }
                else
                {
                    // Nothing matched, so the form is cleared again, this time with the flag set
                    // to true.
                    ClearControls(true);
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Fills dgvInventory with the detail rows of the voucher in InvTransMasterID, then
        /// refreshes the grid summary and the bill total. It expects the grid to be empty, because
        /// rows are added in one block and written by index from 0. Any exception leaves the grid
        /// partly filled and returns silently.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            String decimalFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInv = new DataSet();

                InventoryTransactionMaster Transmaster = new InventoryTransactionMaster();
                Transmaster.InvTransactionMasterID = InvTransMasterID;
                dsInv = Transmaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto summary is switched off while rows are written and recalculated once at
                // the end, instead of after every cell.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsInv.Tables[0].Rows.Count);
                for (int i = 0; i < dsInv.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["colInvTransactionDetailsID"].Value = dsInv.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["colInvTransactionMasterID"].Value = dsInv.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvInventory.Rows[i].Cells["colProduct"].Value = dsInv.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["colBarcode"].Value = dsInv.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["colProductCode"].Value = dsInv.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["colProductName"].Value = dsInv.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["colBatchNumber"].Value = dsInv.Tables[0].Rows[i]["BatchNumber"].ToString();
                    dgvInventory.Rows[i].Cells["colMfgDate"].Value = dsInv.Tables[0].Rows[i]["MfgDate"].ToString();
                    dgvInventory.Rows[i].Cells["colExpiryDate"].Value = dsInv.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["colUnit"].Value = dsInv.Tables[0].Rows[i]["UnitsOfMeasurementID"].ToString();
                    dgvInventory.Rows[i].Cells["colMRP"].Value = dsInv.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["colWholesalePrice"].Value = dsInv.Tables[0].Rows[i]["WholesalePrice"].ToString();
                    dgvInventory.Rows[i].Cells["colMarkup"].Value = dsInv.Tables[0].Rows[i]["MarkupPerc"].ToString();
                    // The sales price is rebuilt from the stored unit price and markup and rounded
                    // to two decimals. For example, a unit price of 80 with a markup of 25 gives
                    // 80 × 1.25 = 100.00.
                    dgvInventory.Rows[i].Cells["colSalesPrice"].Value = Math.Round((Convert.ToDouble(dsInv.Tables[0].Rows[i]["UnitPrice"].ToString()) * (1 + (Convert.ToDouble(dsInv.Tables[0].Rows[i]["MarkupPerc"].ToString()) / 100))), 2);
                    dgvInventory.Rows[i].Cells["colQty"].Value = dsInv.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["colFreeQty"].Value = dsInv.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["colMasterProd"].Value = "0";
                    dgvInventory.Rows[i].Cells["colMasterProdDetails"].Value = "0";
                    dgvInventory.Rows[i].Cells["colCostPerWoTax"].Value = "0";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // The bill total is recomputed after the grid summary, so it reflects the rows
                // just loaded.
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the voucher whose ID was stored by the last successful LoadInvTransMaster. It
        /// returns the result of Delete, or false if that call throws.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster Transmaster = new InventoryTransactionMaster();
                Transmaster.InvTransactionMasterID = InvTransMasterID;
                if (Transmaster.Delete()) return true;
                else return false;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// On the grid, the A key inserts one empty row above the current row. The D key deletes
        /// the current row after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Reloads the active parties into dsPartyMaster, so parties added elsewhere become
        /// available.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Keeps entry from moving past the first empty row. If a cell in a later row is validated,
        /// focus goes back to the same column of FirstFreeRow; for example, leaving a cell in row 5
        /// when FirstFreeRow is 3 moves the current cell to row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }
        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Down steps back one voucher only while the number is above 1, so 5 becomes 4 but 1 stays
        /// 1. Up steps forward with no upper limit. Return reloads the number as typed, and its
        /// call is not wrapped in a try block.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception Ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception Ex)
                    {
                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// The up/down button reuses the key handler by sending it a synthetic Up key, so both
        /// paths load vouchers the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Same as the up click, but sends a Down key, so the lower limit of 1 applies here too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));

            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Each edit of quantity, unit price, discount or tax percent reruns the row amount
        /// calculation on every keystroke.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }


        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before the form-open action is logged.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Load Form", "Open", FormCode, "");
        }

        /// <summary>
        /// The bill discount affects only the total, so the row amounts are not recalculated.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Fills the batch grid with the product's batches for the selected warehouse. With no
        /// warehouse selected, the null-conditional ToString gives null, so "0" + null is "0" and
        /// the warehouse ID passed is 0.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // The old data source is cleared first, so a product with no batches does not
                // leave the previous product's batches on screen.
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                // The method returns true only when at least one batch row came back; otherwise
                // the grid stays empty.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The grid is stretched to the panel width and aligned to its left edge
                        // each time it is filled.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        // Both ID columns are looked up by name. If either is missing from the
                        // returned table, the lookup throws and the method returns false, even
                        // though the data source is already set.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["colProdID"].Visible = false;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }


        /// <summary>
        /// Copies the batch chosen in dgvProductBatches into the current inventory row. The barcode
        /// is set to "AUTO", the product name is copied, and the product ID is written to
        /// colAutoProduct. All of this is done before LoadProductDetailsByAutoBarcode runs; after
        /// that, focus returns to the inventory grid and the batch panel is hidden.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            Int64 ProductBatchID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["colBarcode"].Value = "AUTO";
                dgvInventory.CurrentRow.Cells["colProductName"].Value = dgvProductBatches.CurrentRow.Cells["colProductName"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["colAutoProduct"].Value = dgvProductBatches.CurrentRow.Cells["ProductID"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Return picks the highlighted batch. Escape closes the panel and returns focus to
        /// txtData.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                {
                    // Backspace removes the last character of txtData and puts the caret at its
                    // end, so typing can continue there; "abc" becomes "ab". A single remaining
                    // character is left in place.
                    if (txtData.Text.Length > 1)
                    {
                        txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                        txtData.Focus();
                        txtData.SelectionStart = txtData.Text.Length;
                    }
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }

    }
}
