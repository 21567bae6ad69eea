/*
 * Fills the form's inventory grid from stored transaction detail rows and wires keys, buttons and
 * text changes to row editing, voucher stepping and total recalculation. A job-card lookup clears
 * the form, fetches the service transaction by job number and fills the party fields. When that
 * record links to a sales master, it loads detail rows for the record's additional-inventory
 * master through the same InventoryTransactionMaster call used for the form's own
 * InvTransMasterID. Both grid loaders switch the grid's auto summary off while filling and back on
 * afterwards, then run CalculateAutoSummary and CalculateTotal. Voucher navigation changes
 * txtVrNumber and reloads through LoadInvTransMaster.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IxdeNex;
using IxdeNex.Transaction;
using System.Media;
using System.IO.Ports;
using CydaVo;
using CydaVo.Masters;
using ZenleTo;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Web.Services.Protocols;
using System.Drawing.Drawing2D;
using System.Linq;
using CsvHelper;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows;
using System.Drawing.Imaging;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions.Class;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        #region User Defined Functions

        #region Loaders
        /// <summary>
        /// Loads the detail rows of the transaction whose master ID is held in InvTransMasterID and
        /// copies them cell by cell into dgvInventory. Afterwards it recomputes the grid summary
        /// and the form totals.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransaction = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                // The form-level InvTransMasterID decides which detail rows come back, so it must
                // be set before this method is called.
                obj.InvTransactionMasterID = InvTransMasterID;
                dsInvTransaction = obj.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary is turned back on both after the loop and in the catch block, so a
                // failure partway through does not leave it switched off.
                dgvInventory.ShowAutoSummary = false;
                // The guard skips Rows.Add when nothing came back. The loop then writes to rows 0
                // to count-1, so the new rows line up with the data only when the grid was empty
                // before the call.
                if (dsInvTransaction.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(dsInvTransaction.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvTransaction.Tables[0].Rows.Count; i++)
                {
                    // Row headers show a 1-based position, so data row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                    // Each grid cell is looked up by the same name constant as its data column, so
                    // grid column names must match the column names in the returned table.
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.InvNameID].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.InvNameID].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.InvName].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.InvName].ToString();
                    // These columns are read with literal names rather than the table constants,
                    // so a rename in the constants will not reach them.
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.InvRemark].Value = dsInvTransaction.Tables[0].Rows[i]["InvRemark"].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.Qty].Value = dsInvTransaction.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.HSNCode].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.HSNCode].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.UnitID].Value = dsInvTransaction.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.UnitPrice].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.UnitPrice].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.TaxableAmt].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.TaxableAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.DiscPerc].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.DiscPerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.DiscAmt].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.DiscAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.TotalAmt].Value = Math.Round(Convert.ToDouble(dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.TaxableAmt].ToString()) *
                                    (1 + Convert.ToDouble(dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.VATPerc].ToString()) / 100), 2);
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.SurchargePerc].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.SurchargePerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.SurchargeAmt].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.SurchargeAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.ExtraDiscPerc].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.ExtraDiscPerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.ExtraDiscAmt].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.ExtraDiscAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.VATPerc].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.VATPerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.VatAmt].Value = dsInvTransaction.Tables[0].Rows[i][Table.InventoryTransactionDetails.VatAmt].ToString();
                    // Every loaded row gets these three flags reset to false, whatever the stored
                    // record held.
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.ByLot].Value = false;
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.IsBonus].Value = false;
                    dgvInventory.Rows[i].Cells[Table.InventoryTransactionDetails.IsSchemeItem].Value = false;
                }
                dgvInventory.ShowAutoSummary = true;
                // The summary is computed once, after all rows are in. CalculateTotal then derives
                // the form-level totals from the filled grid.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // Rows filled before the failure stay in the grid, and the user sees only the
                // exception message.
                dgvInventory.ShowAutoSummary = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Passes the current prefix text to General.getLastVoucherNumber and writes only the
        /// prefix that comes back by ref into txtSIPrefix. Any exception leaves the prefix text as
        /// it was.
        /// </summary>
        private void GetNextSIVrNo()
        {
            try
            {
                string strVrPrefix = "";
                long numVrNumber = 1;
                General.getLastVoucherNumber("", "SalesTransaction", txtSIPrefix.Text, false, ref strVrPrefix, ref numVrNumber);
                txtSIPrefix.Text = strVrPrefix;
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Looks up a service record by the number in txtJobCardNumber. It returns true only when a
        /// row is found and that row's SalesTransMasterID is greater than zero; in that case the
        /// buttons are set and the grid is filled.
        /// </summary>
        private bool LoadJobCardDetails()
        {
            // The typed job number is kept and restored around ClearControls, so the value the
            // user entered is the one used for the lookup below.
            string strJobCardNumber = txtJobCardNumber.Text;
            ClearControls(false);
            txtJobCardNumber.Text = strJobCardNumber;
            dgvInventory.ClearGridView();
            DataSet dsInvTransaction = new DataSet();
            // The action is logged before the lookup, so the attempt is recorded even if nothing
            // is found.
            General.SaveUserActions("Load Service Challan Details for  : " + txtJobCardNumber.Text, General.CurrDateTime.Date.ToString(), FORMTYPE, "");
            ServiceTransaction objST = new ServiceTransaction();
            // Convert.ToInt64 runs outside the try block, so non-numeric job-card text throws to
            // the caller instead of returning false.
            dsInvTransaction = objST.SelectServiceTransByJobNo(Convert.ToInt64(txtJobCardNumber.Text));
            try
            {
                if (dsInvTransaction.Tables.Count > 0 && dsInvTransaction.Tables[0].Rows.Count > 0)
                {
                    // Both IDs are parsed from the first returned row. An empty value makes
                    // long.Parse throw, which the catch block turns into a false result.
                    long SalesTransMasterID = long.Parse(dsInvTransaction.Tables[0].Rows[0][Table.Sales_Transaction.SalesTransMasterID].ToString());
                    long AdditionalInvMasterID = long.Parse(dsInvTransaction.Tables[0].Rows[0][Table.Sales_Transaction.AdditionalInvMasterID].ToString());

                    cbEmployee.SelectedValue = dsInvTransaction.Tables[0].Rows[0]["EmpID"].ToString();
                    cbParty.SelectedValue = dsInvTransaction.Tables[0].Rows[0]["LedgerID"].ToString();
                    txtPartyName.Text = dsInvTransaction.Tables[0].Rows[0][Table.Sales_Master.CustomerName].ToString();
                    txtAddress.Text = dsInvTransaction.Tables[0].Rows[0][Table.Sales_Master.CustomerAddress].ToString();
                    // The additional amount is GrandTotal minus SubTotal; for example, 1180 minus
                    // 1000 puts "180" in the text box.
                    txtAdditionalAmount.Text = (Convert.ToDouble(dsInvTransaction.Tables[0].Rows[0]["GrandTotal"].ToString()) - Convert.ToDouble(dsInvTransaction.Tables[0].Rows[0]["SubTotal"].ToString())).ToString();
                    // Party fields above are filled even when this test fails, so a false result
                    // can still leave them changed.
                    if (SalesTransMasterID > 0)
                    {
                        // All three buttons are disabled first, and Save is re-enabled only with
                        // the add right. The setting check comes after this, so it can still
                        // switch Save off regardless of rights.
                        btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                        if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                        // The loaded record is treated as a new entry rather than an edit, which
                        // is why only Save can be enabled.
                        isEdit = false;
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                        }
                        // The rows shown come from the additional-inventory master ID, not from
                        // SalesTransMasterID.
                        loadSalesTransactionDetails(AdditionalInvMasterID);
                        txtData.Visible = false;

                        return true;
                    }
                }
                // Reached when there is no table, no row, or a sales master ID of zero or less.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Fills dgvInventory from the detail rows of the given inventory master ID, using the
        /// Sales_Transaction name constants for both grid cells and data columns. Otherwise it
        /// follows the same fill, summary and total steps as loadInvTransactionDetails.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsSales = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                obj.InvTransactionMasterID = SalesTransMasterID;
                dsSales = obj.LoadInvTransactionDetailsInvTransactionMasterID();

                dgvInventory.ShowAutoSummary = false;
                // As in the other loader, rows are indexed from 0, so the grid is expected to be
                // empty here; LoadJobCardDetails clears it before calling.
                if (dsSales.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(dsSales.Tables[0].Rows.Count);

                for (int i = 0; i < dsSales.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.InvNameID].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.InvNameID].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.InvName].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.InvName].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.InvRemark].Value = dsSales.Tables[0].Rows[i]["InvRemark"].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.Qty].Value = dsSales.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.HSNCode].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.HSNCode].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.UnitID].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.UnitID].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.UnitPrice].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.UnitPrice].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.TaxableAmt].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.TaxableAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.DiscPerc].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.DiscPerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.DiscAmt].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.DiscAmt].ToString();
                    // This row total scales the stored TaxableAmt by the VAT percent and rounds to
                    // two places. For example, a taxable amount of 250 at 12 percent VAT gives 280.00.
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.TotalAmt].Value = Math.Round(Convert.ToDouble(dsSales.Tables[0].Rows[i][Table.Sales_Transaction.TaxableAmt].ToString()) *
                                    (1 + Convert.ToDouble(dsSales.Tables[0].Rows[i][Table.Sales_Transaction.VATPerc].ToString()) / 100), 2);
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.SurchargePerc].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.SurchargePerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.SurchargeAmt].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.SurchargeAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.ExtraDiscPerc].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.ExtraDiscPerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.ExtraDiscAmt].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.ExtraDiscAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.VATPerc].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.VATPerc].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.VatAmt].Value = dsSales.Tables[0].Rows[i][Table.Sales_Transaction.VatAmt].ToString();
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.ByLot].Value = false;
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.IsBonus].Value = false;
                    dgvInventory.Rows[i].Cells[Table.Sales_Transaction.IsSchemeItem].Value = false;
                }
                // Runs only when every row converted; otherwise the catch block restores the
                // summary without recomputing totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID. It returns true only when Delete
        /// reports success, and any exception becomes false with no message shown.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransaction = new InventoryTransactionMaster();
                objInvTransaction.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransaction.Delete()) return true;
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region Keyboard Events

        /// <summary>
        /// A inserts one empty row at the current row's index, pushing the current row down. D
        /// deletes the current row only after the user confirms. Modifier keys are not checked, so
        /// the same keys act with Ctrl or Shift held.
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
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party data set is reloaded before RefreshCombo, so the combo is rebuilt from
            // current active parties.
            dsPartyMaster = new Parties().LoadActiveParties();
            RefreshCombo();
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
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Move Focus to the first empty cell, if the current cell is greater than the first free cell
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                // The column is kept and only the row changes. For example, validating a cell in
                // row 5 while FirstFreeRow is 3 moves the current cell to the same column in row
                // 3.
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
        /// Down steps the voucher number back only while it is above 1, so it stops at 1; Up has no
        /// upper limit. Return reloads the current number. Load failures are ignored for the arrow
        /// keys but reach the caller for Return.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        // For example, 5 becomes 4, and the record for voucher 4 is then loaded.
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster("UNREADABLE", true, 0);
                        }
                        catch (Exception ex) { }
                    }
                    break;
                case Keys.Up:
                    // The number is raised before loading, so a failed load still leaves the
                    // higher number in the box.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster("UNREADABLE", true, 0);
                    }
                    catch (Exception ex) { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster("UNREADABLE", true, 0);
                    break;
            }
        }
        /// <summary>
        /// The up button reuses the key handler by passing a synthetic Up key, so both paths share
        /// the same stepping and loading rules.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// The down button passes a synthetic Down key, so it also stops at voucher 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }
        #endregion

        #region Transaction Events

        /// <summary>
        /// Each edit to quantity, unit price, discount or VAT percent recalculates the row amount
        /// at once, on every keystroke.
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

        #endregion Transaction Events


        #endregion

        #region Event Procedures


        #region Form Load Events

        /// <summary>
        /// Initialize runs before the load is logged. The log here uses FormCode, whereas the
        /// job-card log uses FORMTYPE.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Sales Transaction Form Loaded", General.CurrDateTime.Date.ToString(), FormCode, "");
        }

        #endregion




        #endregion

        /// <summary>
        /// Changing the bill discount recomputes the form totals without touching individual row
        /// amounts.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
    }
}
