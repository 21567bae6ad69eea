/*
 * Sets up the inventory grid, shows, hides or locks form controls from settings and user rights,
 * checks a purchase order before it is stored, and writes it. InitializeSummaryColumns picks which
 * grid columns are totalled and which the user fills in, while InitializeFormSettings and
 * SetUserRights adjust controls. Validate walks the rows above dgvInventory.FirstFreeRow and
 * returns false at the first failed check, usually after a message; on success it recalculates the
 * grid summary and totals. Save writes the master record first, then the detail rows under the
 * returned id, and returns that id, or 0 or -1 when a step fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Reports;
using TaxProEInvoice.API;
using TaxProEInvoice;
using System.Linq;
using CsvHelper;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System.Net.Http;
using Dapper;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Registers the totalled columns and the user-entry columns on the grid. It then locks
        /// sorting on every column.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[dgvcUnit.Name].Index;
            dgvInventory.ShowAutoSummary = true;
            #region dgvInventory Summary Columns
            dgvInventory.AddSummaryColumns(dgvcQty.Name);
            dgvInventory.AddSummaryColumns(dgvcScheme.Name);
            dgvInventory.AddSummaryColumns(dgvcGrossAmount.Name);
            dgvInventory.AddSummaryColumns(dgvcNetAmount.Name);
            dgvInventory.AddSummaryColumns(dgvcNet.Name);         
            dgvInventory.AddSummaryColumns(dgvcVatAmount.Name);
            dgvInventory.AddSummaryColumns(dgvcInclusiveAmount.Name);
            dgvInventory.AddSummaryColumns(dgvcFCNetAmount.Name);
            dgvInventory.AddSummaryColumns(dgvcDiscount.Name);
            dgvInventory.AddSummaryColumns(dgvcCessAmount.Name);
            dgvInventory.AddSummaryColumns(dgvcFCGrossAmount.Name);
            #endregion

            #region dgvInventory UserEntry Columns
            dgvInventory.AddUserEntryColumns(dgvcQty.Name);
            dgvInventory.AddUserEntryColumns(dgvcUnit.Name);
            dgvInventory.AddUserEntryColumns(dgvcCostRate.Name);
            dgvInventory.AddUserEntryColumns(dgvcGrossAmount.Name);
            dgvInventory.AddUserEntryColumns(dgvcNetAmount.Name);
            dgvInventory.AddUserEntryColumns(dgvcNet.Name);
            #endregion

            // With sorting off, clicking a header never reorders rows. Rows therefore stay in the
            // order they were entered, which the index-based loops in Validate walk.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The warehouse picker and its label appear only when warehouses are maintained. Otherwise
        /// they keep their designer state and no warehouse is preselected here.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (Settings.InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A preset warehouse id above zero is selected and the picker is locked to it.
                // With no preset, the default warehouse is selected and the user may still change
                // it.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                }
            }
            // The privilege card button is only ever made visible here, never hidden, so its
            // designer state holds when the setting is off.
            if (Settings.MainSettings.AllowPrivilegeCard == true)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// Set the rights for the user in User rights Master
        /// </summary>
        private void SetUserRights()
        {
            // A closed financial year disables edit, delete and save whatever the user's rights
            // are. The rights checks in the else branch are then skipped, so the print and summary
            // buttons keep their current state.
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The two summary buttons are checked against their own right codes rather than
                // FormCode. Each button is hidden, not disabled, when the right is missing.
                if (UserRights.HasShowRight("marsh") == false)
                    tsbProductSummary.Visible = false;
                if (UserRights.HasShowRight("palue") == false)
                    tsbPartySummary.Visible = false;
                if (UserRights.HasAddRight(FormCode) == false)
                    btnSave.Enabled = false;
                if (UserRights.HasEditRight(FormCode) == false)
                    btnEdit.Enabled = false;
                if (UserRights.HasDeleteRight(FormCode) == false)
                    btnDelete.Enabled = false;
                if (UserRights.HasPrintRight(FormCode) == false)
                    btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Validate data before saving
        /// </summary>
        private bool Validate()
        {
            // ri marks the end of the entered rows, so every loop below covers rows 0 to ri - 1.
            // For example, ri = 3 checks rows 0, 1 and 2.
            int ri = dgvInventory.FirstFreeRow;

            #region General Validations

            // Checks run in order and the first failure returns false, so later checks are not
            // reached and later messages are not shown.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date is not in the current financial year.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The closing date and the transaction date are compared by date only. A transaction
            // dated on the closing date itself is rejected; for example, closing 31 Mar with a
            // trans date of 31 Mar fails.
            DateTime closedDate = new InvAccTransactions().GetClosedDate("Inventory");
            if (closedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction date is before the InventoryClosingDate.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // When editing, the date the record had before the edit is checked as well. A record
            // that already lies inside the closed period is refused even if its new date is later.
            if (isEdit)
            {
                if (closedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Trans date is before the InventoryClosingDate.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Setting "1" blocks the save whenever the party's credit check returns true.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "1")
                if (checkthePartyCreditLimit((Convert.ToInt64(cbParty.SelectedValue))) == true)
                {
                    General.ShowMessageBox("Party is in Under Credit Cut off Position.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            // Setting "2" only shows a notice when the check returns true. Validation then
            // continues as if it had passed.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "2")
                if (checkthePartyCreditLimit((Convert.ToInt64(cbParty.SelectedValue))) == true)
                {
                    General.ShowMessageBox("Party will be In Under Credit Cut off Position.Are you sure Wish to save",
                   "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
            // The party's ledger id is set on the transaction object before
            // LoadSalesRouteCreditLimit is called, so the figures are loaded for that party.
            if (Settings.MainSettings.MaintainSalesRouteCreditLimit == true)
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster its = new InventoryTransactionMaster();
                double balancelimit = 0;
                double paymentpending = 0;
                // The party id is converted directly, so a party value of 25 gives LedgerID 25.
                its.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                ds = its.LoadSalesRouteCreditLimit();

                // Only the first row of the first table is read. When no table comes back, both
                // values stay 0 and the limit check is skipped.
                if (ds.Tables.Count > 0)
                {
                    paymentpending = General.Val(ds.Tables[0].Rows[0]["pendingbill"].ToString());
                    // The stored limit is read as is, so an empty limit gives 0 and skips the
                    // check below.
                    balancelimit = General.Val(ds.Tables[0].Rows[0]["salesroutecreditlimit"].ToString());
                }

                if (balancelimit > 0)
                {
                    // The bill total is added to the amount already pending. For example, 8000
                    // pending plus a 3000 total against a 10000 limit gives 11000 > 10000, so the
                    // user is asked; No stops the save and Yes lets it go on.
                    if ((paymentpending + General.Val(lblGrandTotal.Text)) > balancelimit)
                    {
                        if (General.ShowMessageBox("Payment pending from this sales route is : " + paymentpending +
                            ".\nDo you want to save", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false)
                            == DialogResult.No)
                            return false;
                    }
                }
            }
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Select party name", "Validate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            // Each entered row needs a non-zero unit and a non-blank, non-zero quantity. The
            // message numbers rows from 1, so index 0 is reported as Row : 1.
            for (int i = 0; i < ri; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells[dgvcUnit.Name].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("There is no Unit at Row : " + (i + 1).ToString() + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                if (dgvInventory.Rows[i].Cells[dgvcQty.Name].FormattedValue.ToString() != "" && General.Val(dgvInventory.Rows[i].Cells[dgvcQty.Name].FormattedValue.ToString()) != 0)
                {
                    General.Val(dgvInventory.Rows[i].Cells[dgvcQty.Name].FormattedValue.ToString());
                }
                else
                {
                    General.ShowMessageBox("Enter Qty at Row : " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Only the change in quantity is checked against stock. The cell's Tag holds the old
            // quantity, and the difference is scaled to base units by the unit factor; for
            // example, old 5, new 8 and factor 12 give 36, which fails if current stock is 30.
            if (Settings.InventorySettings.ShowNegativeStockWarning == "1")
            {
                for (int i = 0; i < ri; i++)
                {
                    double qty = General.Val(dgvInventory.Rows[i].Cells[dgvcQty.Name].FormattedValue);
                    double oldqty = General.Val(dgvInventory.Rows[i].Cells[dgvcQty.Name].Tag);
                    qty -= oldqty;
                    double factor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvcProductID.Name].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvcUnit.Name].Value.ToString()));
                    qty = qty * factor;
                    double currentqty = General.Val(dgvInventory.Rows[i].Cells[dgvcCurrentStock.Name].FormattedValue);
                    if (qty > currentqty)
                    {
                        General.ShowMessageBox("Stock is not available on Row : " + (i + 1).ToString() + ". Do you want to save", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                }


            }

            if (Settings.MainSettings.ShowRateWarnings == "1")
            {
                for (int i = 0; i < ri; i++)
                {
                    double factor = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvcProductID.Name].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvcUnit.Name].Value.ToString()));
                    double qty = General.Val(dgvInventory.Rows[i].Cells[dgvcQty.Name].FormattedValue);
                    qty = qty * factor;
                    double marketrate = General.Val(dgvInventory.Rows[i].Cells[dgvcSalesRate.Name].FormattedValue);
                    if (qty > marketrate)
                    {
                        General.ShowMessageBox("Sales Rate is less than Market rate at Row : " + (i + 1).ToString() + ".\n Do you want to continue", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            for (int i = 0; i < ri; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells[dgvcQty.Name].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells[dgvcScheme.Name].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("There is no Quantity at Row : " + (i + 1).ToString() + ". Do you want to save", "Validate",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false)
                        == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["dgvcDiscount", i];
                            return false;
                        }
                    }

                }
            }
            #endregion
            // The automatic summary is switched on only long enough to recalculate it, then
            // switched off again. CalculateTotal runs after that recalculation.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Reloads the party, bank, warehouse, driver, delivery man and vehicle lists, so entries
        /// added elsewhere show up in the pickers.
        /// </summary>
        private void RefreshCombo()
        {

            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        /// <summary>
        /// Unlocks the header panel, the grid and the amount panel for entry. It is the counterpart
        /// of DisableControls.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Besides locking the panels and the grid, this hides the in-grid text box, the batch
        /// panel and the product name label, so none of them stays open over a locked form.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;
        }

        private long Save()
        {
            // transID starts at -1 and is replaced by the master id only when the detail rows
            // report a positive result.
            long transID = -1;
            long masterID = 0;
            long combinedResult = 0;
            masterID = SaveInvTranMaster();
            // An edit whose master id comes back as 0 shows a message but does not return here.
            // Since no details are written, combinedResult stays 0 and the method still returns 0.
            if (isEdit && masterID == 0)
            {
                General.ShowMessageBox("Trans ID Not Found", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            if (masterID > 1)
            {
                combinedResult = SaveInvTransDetails(masterID);
                if (combinedResult > 0)
                {
                    transID = masterID;
                }
            }



            // A detail result of 0, or any DB.DBConnectionCloseCount above zero, forces a return
            // of 0 even after both writes ran. For example, master id 42 with a detail result of 5
            // and a close count of 1 returns 0.
            if (combinedResult == 0 || DB.DBConnectionCloseCount > 0)
                transID = 0;

            return transID;
        }




    }
}
