/*
 * Loads a saved inventory transaction's detail rows into the dgvInventory grid, deletes that
 * transaction, moves between vouchers by number, and runs the product batch picker. Detail loading
 * and deletion both work on the form's InvTransMasterID, so it must be set first. Voucher
 * navigation changes txtVrNumber and then reloads through LoadInvTransMaster. The batch picker
 * works in steps: LoadProductBatchGrid fills dgvProductBatches, and ProductBatchDetailsToGrid
 * copies the chosen batch into the current inventory row, then calls
 * LoadProductDetailsByAutoBarcode to fill in the rest. Most handlers catch and discard exceptions,
 * so failures leave the form partly updated without any message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Data.SqlClient;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenleTo;
using CydaVo;

using System.IO;
using System.Management;

using DevExpress.XtraEditors;

using System.Net.NetworkInformation;
using System.Timers;
using TaxProEInvoice.API;
using TaxProEWB.API;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using System.Data.OleDb;
using System.IO.Compression;
using System.Security.Cryptography;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// A BranchID of 0 uses the loader overload without a branch, and any other value is passed
        /// to the branch overload. If a value fails to convert, the whole load stops at that row
        /// and the exception is swallowed. The rows already filled stay, and the summary and totals
        /// are not recalculated.
        /// </summary>
        private void loadInvTransactionDetails(int BranchID = 0)
        {
            string NUMBER_FORMAT = General.GetNumericFormat();

            try
            {
                DataSet dsInvTransDetails = new DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster invTransactionMaster = new InventoryTransactionMaster();

                invTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                if (BranchID == 0)
                {
                    dsInvTransDetails = invTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                }
                else
                {
                    dsInvTransDetails = invTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);
                }

                // Auto-summary is off while rows are filled and is turned back on and recalculated
                // once all rows are in.
                dgvInventory.ShowAutoSummary = false;
                // Adds ten blank rows after the loaded items for new entries, so three detail rows
                // give thirteen grid rows.
                dgvInventory.Rows.Add(dsInvTransDetails.Tables[0].Rows.Count + 10);
                for (int i = 0; i < dsInvTransDetails.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvTransDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = dsInvTransDetails.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsInvTransDetails.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductStyle"].Value = dsInvTransDetails.Tables[0].Rows[i]["ProductStyle"].ToString();
                    dgvInventory.Rows[i].Cells["PartCode"].Value = dsInvTransDetails.Tables[0].Rows[i]["PartCode"].ToString();

                    dgvInventory.Rows[i].Cells["Quantity"].Value = General.Round(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["Quantity"].Tag = General.Round(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();

                    dgvInventory.Rows[i].Cells["Unit"].Value = dsInvTransDetails.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = dsInvTransDetails.Tables[0].Rows[i]["MRP"].ToString();

                    // Multiplier is filled from the PriUnitConvRate column.
                    dgvInventory.Rows[i].Cells["Multiplier"].Value = dsInvTransDetails.Tables[0].Rows[i]["PriUnitConvRate"].ToString();

                    // Money columns go through General.GetFormattedValue, while percentages and
                    // the other columns are copied as raw strings.
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["UnitPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxPerc"].Value = dsInvTransDetails.Tables[0].Rows[i]["TaxPerc"].ToString();

                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = dsInvTransDetails.Tables[0].Rows[i]["DiscPerc"].ToString();
                    // Grid and data column names differ here: DiscAmount takes DiscountAmount,
                    // NetTaxableValue takes ValueAfterDiscount, and VATAmount takes TotalTax.
                    dgvInventory.Rows[i].Cells["DiscAmount"].Value = dsInvTransDetails.Tables[0].Rows[i]["DiscountAmount"].ToString();
                    dgvInventory.Rows[i].Cells["NetTaxableValue"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["ValueAfterDiscount"].ToString()));
                    dgvInventory.Rows[i].Cells["VATAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["TotalTax"].ToString()));
                    dgvInventory.Rows[i].Cells["TCSPerc"].Value = dsInvTransDetails.Tables[0].Rows[i]["TCSPerc"].ToString(); 
                    dgvInventory.Rows[i].Cells["TCSAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["TotalTCS"].ToString()));

                    dgvInventory.Rows[i].Cells["NetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["Amount"].ToString()));

                    dgvInventory.Rows[i].Cells["UnitSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["UnitSec"].ToString();
                    // The secondary ("Sec") values are copied unformatted, except NetAmountSec and
                    // QuantitySec.
                    dgvInventory.Rows[i].Cells["ValuePostDiscSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["ValueAfterDiscountSec"].ToString();
                    dgvInventory.Rows[i].Cells["VATPercSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["TaxPercSec"].ToString();
                    dgvInventory.Rows[i].Cells["VATAmountSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["TotalTaxSec"].ToString();

                    // DiscAmountSec is filled from DiscountPerquantitySec.
                    dgvInventory.Rows[i].Cells["DiscAmountSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["DiscountPerquantitySec"].ToString();
                    dgvInventory.Rows[i].Cells["TCSPercSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["TCSPercSec"].ToString();
                    dgvInventory.Rows[i].Cells["TCSAmountSec"].Value = dsInvTransDetails.Tables[0].Rows[i]["TotalTCSSec"].ToString();

                    dgvInventory.Rows[i].Cells["NetAmountSec"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["AmountSec"].ToString()));
                    dgvInventory.Rows[i].Cells["QuantitySec"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetails.Tables[0].Rows[i]["QuantitySec"].ToString()));
                    dgvInventory.Rows[i].Cells["VerifiedS"].Value = dsInvTransDetails.Tables[0].Rows[i]["VerifiedS"].ToString();
                    dgvInventory.Rows[i].Cells["IMEINumberS"].Value = dsInvTransDetails.Tables[0].Rows[i]["IMEINumberS"].ToString();

                    // Indexing a DataRow by a column it lacks throws, so each optional column has
                    // its own try and a missing column does not stop the row.
                    try
                    {
                        // Tag holds the BatchNumber, while the visible cell shows GoodsArrNumber.
                        dgvInventory.Rows[i].Cells["BatchNumber"].Tag = dsInvTransDetails.Tables[0].Rows[i]["BatchNumber"].ToString();
                        dgvInventory.Rows[i].Cells["BatchNumber"].Value = dsInvTransDetails.Tables[0].Rows[i]["GoodsArrNumber"].ToString();
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        dgvInventory.Rows[i].Cells["ProductID2"].Value = dsInvTransDetails.Tables[0].Rows[i]["ProductID2"].ToString();
                    }
                    catch (Exception)
                    {

                    }

                    dgvInventory.Rows[i].Cells["PopUp"].Value = "...";
                    dgvInventory.Rows[i].Cells["PopUpSec"].Value = "...";
                    // Verified is always reset to "0" on load, whatever VerifiedS holds.
                    dgvInventory.Rows[i].Cells["Verified"].Value = "0";

                    try
                    {
                        dgvInventory.Rows[i].Cells["AccountCode"].Value = dsInvTransDetails.Tables[0].Rows[i]["AccountCode"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                // CalculateTotal runs after the grid summary is refreshed.
                CalculateTotal();
            }
            catch (Exception) { }
        }
        #region DELETE TRANSACTION

        /// <summary>
        /// Returns the result of Delete and returns false on any exception, so callers cannot tell
        /// a refused delete from an error.
        /// </summary>
        bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTransactionMaster = new InventoryTransactionMaster();

                invTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                if (invTransactionMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }


        }

        #endregion

        #endregion

        #region Events

        #region dgvInventory Events

        /// <summary>
        /// KeyCode ignores modifiers, so A or D with or without Ctrl or Shift triggers these
        /// actions. A inserts a blank row above the current row. D removes the current row only
        /// after the user confirms. A null CurrentCell throws here, because there is no try.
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

        #region cbParty Events

        /// <summary>
        /// Reloads the active parties into dsPartyMaster. It sets the credit account to the default
        /// purchase-return account, then replaces it with the default sales account when
        /// VOUCHERTYPE is "Sales Return".
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();

            dgvInventory.ShowAutoSummary = true;

            cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
      
            if(VOUCHERTYPE=="Sales Return")
                cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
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

        #endregion

        #region dgvInventory Events

        /// <summary>
        /// Keeps entry from jumping past the first free row. For example, if FirstFreeRow is 4 and
        /// a cell in row 7 is validated, the current cell moves to the same column in row 4.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        #endregion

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
        /// Down decrements only while the value is above 1, so "5" becomes "4" but "1" stays put.
        /// Up has no upper limit. Every case then reloads the voucher through LoadInvTransMaster
        /// with "ShowFirstBillDateTime".
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                            try
                            {
                                LoadInvTransMaster("ShowFirstBillDateTime", null);

                            }
                            catch (Exception) { }
                        }

                        break;
                    }
                case Keys.Up:
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();

                        try
                        {
                            LoadInvTransMaster("ShowFirstBillDateTime", null);

                        }
                        catch (Exception) { }

                        break;
                    }
                case Keys.Return:
                    {
                        // Unlike Up and Down, this reload is not wrapped in a try, so its
                        // exceptions reach the caller.
                        LoadInvTransMaster("ShowFirstBillDateTime", null);
                        break;
                    }
            }
        }

        /// <summary>
        /// The spinner buttons reuse the arrow-key logic by passing in synthetic KeyEventArgs.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }
        #region Formulae Calculation


        /// <summary>
        /// Each of the quantity, unit price, discount and VAT boxes recalculates the row amount on
        /// every text change.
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
        #endregion
        #endregion

        /// <summary>
        /// The supplier-code setting is read before Initialize runs. The open is then logged with
        /// the voucher prefix and number as they stand after Initialize.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {

            ShowUseSupplierProductCode();

            Initialize();

            General.SaveUserActions("OPENED INVENTORY TABLE", "INVENTORY", "Opened Inventory Table", txtVrPrefix.Text + txtVrNumber.Text);

            // When General.DBID_VALUE is "14", the voucher prefix box is disabled.
            if (General.DBID_VALUE == "14")
            {
                txtVrPrefix.Enabled = false;
            }
        }

        /// <summary>
        /// Any change to the bill discount recalculates the voucher total.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a batch row picks it, the same as pressing Enter.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when the batch query gives at least one row, and then binds it and
        /// sizes the grid to the panel. An empty table hides the panel. A result with no tables, or
        /// an exception, returns false and leaves the panel as it was.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsProductBatches = new DataSet();

                // Adding "0" in front maps an empty or null warehouse selection to 0 and keeps
                // real IDs intact: null gives "0", then 0, and "12" gives "012", then 12.
                dsProductBatches = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));

                if (dsProductBatches.Tables.Count > 0)
                {
                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProductBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        dgvProductBatches.Columns["ProductCode"].Visible = false;
                        dgvProductBatches.Columns["BatchNoAlternate"].Visible = false;

                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }

            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Puts a quantity of 1 in the current inventory row, copies the batch's name and
        /// ProductID, then lets LoadProductDetailsByAutoBarcode(false) fill the remaining cells. If
        /// any step throws, the panel stays open and focus does not return.
        /// </summary>
        void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["Quantity"].Value = "1";

                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProductBatches.CurrentRow.Cells["ProductID"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception) { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter picks the batch and Escape closes the picker and returns focus to txtData.
        /// Backspace trims the last character of txtData and puts the caret at the end, but only
        /// when more than one character remains, so a one-character entry is kept.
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
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);

                    txtData.Focus();

                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the first line of the settings file. Convert.ToBoolean accepts "True" or "False"
        /// in any case. A missing file, an empty file or any other text leaves the checkbox
        /// unchanged.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string value = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(@"Settings/InventorySettings/UseSupplierProductCode.pps");
                value = sr.ReadLine();
                sr.Close();

                chkUseSupplierProductCode.Checked = Convert.ToBoolean(value);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the first column of the first row for the given supplier code and the selected
        /// party. It returns an empty string when nothing matches, when no party is selected or
        /// when the query fails.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet dsAutoBarcode = new DataSet();
            string AutoBarcode = "";

            try
            {
                dsAutoBarcode = new IxdeNex.Masters.Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                AutoBarcode = dsAutoBarcode.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception) { }

            return AutoBarcode;
        }

        /// <summary>
        /// Reverse of the lookup above: takes a product batch ID and the selected party and returns
        /// the supplier code, or an empty string on no match or on error.
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet dsAutoBarcode = new DataSet();
            string AutoBarcode = "";

            try
            {
                dsAutoBarcode = new IxdeNex.Masters.Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                AutoBarcode = dsAutoBarcode.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception) { }

            return AutoBarcode;
        }
    }
}
