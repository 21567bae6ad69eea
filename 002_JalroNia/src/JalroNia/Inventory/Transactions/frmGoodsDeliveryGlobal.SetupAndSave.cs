/*
 * Partial form code for a goods delivery transaction that configures the item grid, warehouse
 * defaults and button states, checks the entry before saving, and writes it. Validate reads the
 * grid rows up to dgvInventory.FirstFreeRow along with form state such as isEdit, PrevTransDate,
 * CreditStopped and the party and salesman combos. It stops at the first failing rule, and some
 * rules let the user decide with a Yes/No prompt. Save writes the master record first and passes
 * the value it returns to the detail save, adding failure notes to the shared Msg text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using IxdeNex;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using Button = ZenbeVia.Windows.Forms.Button;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using Label = ZenbeVia.Windows.Forms.Label;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : Form
    {
        /// <summary>
        /// Marks the numeric columns that the grid totals automatically and the columns the user
        /// types into, with ProductCode as the grid's required column.
        /// </summary>
        void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("ActualQuantity");
            dgvInventory.AddSummaryColumns("PlainQuantity");
            dgvInventory.AddSummaryColumns("NettCost");
            dgvInventory.AddSummaryColumns("GrossAmt");
            dgvInventory.AddSummaryColumns("DiscountInPercentage");
            dgvInventory.AddSummaryColumns("DiscountInAmount");
            dgvInventory.AddSummaryColumns("NetAmount");
            dgvInventory.AddSummaryColumns("VATAmount");
            dgvInventory.AddSummaryColumns("CessAmount");
            dgvInventory.AddSummaryColumns("NETDISCOUNT");
            dgvInventory.AddSummaryColumns("FinalAmount");
            dgvInventory.AddUserEntryColumns("ProductCode");
            dgvInventory.AddUserEntryColumns("RATE");
            dgvInventory.AddUserEntryColumns("DiscountInPercentage");
            dgvInventory.AddUserEntryColumns("DiscountInAmount");
            dgvInventory.AddUserEntryColumns("Amount");
            dgvInventory.AddUserEntryColumns("UnitID");

            // Sorting is turned off for every column, so clicking a header never reorders the
            // entered rows.
            foreach (DataGridViewColumn dgvColumn in dgvInventory.Columns)
            {
                dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void InitializeFormSettings()
        {
            // The warehouse combo is shown only when warehouses are maintained, and its starting
            // value is chosen in this order: preset warehouse, then counter warehouse, then the
            // inventory default.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A preset warehouse ID above zero is selected and locked, so the user cannot
                // change it.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    // The counter warehouse is used only when sales counters are allowed and a
                    // counter warehouse ID is set; otherwise the default warehouse is selected and
                    // the combo stays editable.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // For the "MTAL" database ID the counter warehouse is also locked.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "MTAL")
                        {
                            cbWarehouse.Enabled = false;
                        }
                        
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        private void SetUserRights()
        {
            // A financial year status of "6" disables Save, Edit and Delete no matter what rights
            // the user has, and the per-right checks below are skipped entirely in that case.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "6")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Each missing right only hides or disables its control and never re-enables one,
                // so any state set elsewhere in the form is kept.
                if (!ZenbeVia.UserRights.HasShowRight("DispatchSummary")) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("DispatchDashboard")) tsbPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        private bool Validate()
        {
            // Rows with an index below FirstFreeRow count as entered lines, and every row loop
            // below runs over exactly that range.
            int LastRow = dgvInventory.FirstFreeRow;
            // A result of 0 from the date check means the transaction date is rejected.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Date", "InValid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (CreditStopped)
            {
                General.ShowMessageBox("CreditLimitNotExceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // A negative grand total blocks the save, while a total of exactly zero passes this
            // check.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("InvalidTransaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            var DateClosed = new InvAccTransactions().GetClosedDate("AccTransactionMaster");
            // The save is rejected when the closed-through date is on or after the transaction
            // date, so a transaction dated on the closing day itself also fails.
            if (DateClosed.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("DateClosed", "Transactionsalreadyclosed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (isEdit)
            {
                // When editing, the original date must also fall after the closed date, so a
                // transaction already inside the closed period cannot be saved again even with a
                // new date.
                if (DateClosed.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Transaction", "alreadyclosed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Setting "1" blocks the save when the credit limit check returns true, while setting
            // "2" below only shows a message and lets validation continue.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "1")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                    
            if (Settings.AccountsSettings.BlockOnCreditLimit == "2")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "")) General.ShowMessageBox("Exceeded", "Notsaving", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            if (Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {
                var ds = new DataSet();
                var InvTran = new InventoryTransactionMaster();
                double SalesRouteCreditLimit = 0;
                double PrevPendingAmount = 0;
                // Putting "0" in front of the selected value turns a missing party into 0, while a
                // party ID of 15 becomes "015" and then 15.
                InvTran.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                ds = InvTran.LoadSalesRouteCreditLimit();
                // The pending amount and the limit are read from the first row of the first table
                // and stay 0 when no table comes back.
                if (ds.Tables.Count > 0)
                {
                    PrevPendingAmount = General.Val(ds.Tables[0].Rows[0]["PrevPendingAmount"].ToString());
                    SalesRouteCreditLimit = General.Val("0" + ds.Tables[0].Rows[0]["SalesRouteCreditLimit"].ToString());
                }

                // A route limit of 0 turns this check off. For example, with a pending amount of
                // 800, a grand total of 300 and a limit of 1000, the sum of 1100 is over the limit
                // and the user is asked whether to go on, with No as the default answer.
                if (SalesRouteCreditLimit > 0)
                    if (PrevPendingAmount + General.Val(lblGrandTotal.Text) > SalesRouteCreditLimit)
                    {
                        if(General.ShowMessageBox("Thecurrentpendingamountis" + PrevPendingAmount+ "Wanttocontinueisthisbill", "CreditLimitExceeded", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return false;
                    }
            }

            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Party", "InValid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }

            // A missing salesman fails validation without any message and only moves the focus to
            // the combo.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            for (int i = 0; i < LastRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Invalid" + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // A batch that is blank or has a numeric value of zero both count as missing.
                if (dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString() == "" || General.Val(dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Enterthebatch" + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

            }
            string ShowWarning = "";

            ShowWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
            // For the "OLEAN" database ID, the negative stock warning setting comes from the
            // selected warehouse instead of the global inventory setting.
            if (General.DBID_VALUE == "OLEAN")
            {
                ShowWarning = cbWarehouse.NegativeStock;
            }
            
            if (ShowWarning == "Yes")
            {
                for (int i = 0; i < LastRow; i++)
                {
                    double StockQty = 0;
                    // Only rows whose IStatus is "Product" are checked for stock.
                    if (dgvInventory.Rows[i].Cells["IStatus"].FormattedValue.ToString() == "Product")
                    {
                        // GetTotQtyofParticularItem receives the product, the batch, the current
                        // row index and the row count, and the row is rejected when the value it
                        // returns is greater than the row's ActualQty.
                        StockQty = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["BatchNo"].Value.ToString()), i, LastRow);

                        var CurrentQtyEntered =
                            General.Val(dgvInventory.Rows[i].Cells["ActualQty"].FormattedValue);

                        if (StockQty > CurrentQtyEntered)
                        {
                            General.ShowMessageBox("Thestockisnotavailablefor" + (i + 1) + "Unabletosave.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "Yes")
            {
                for (int i = 0; i < LastRow; i++)
                {
                    double RATE = General.Val(dgvInventory.Rows[i].Cells["RATE"].FormattedValue);
                    double AcQty = General.Val(dgvInventory.Rows[i].Cells["ActualQty"].FormattedValue);
                    double UnitConversion = General.Val(dgvInventory.Rows[i].Cells["UnitConversionRate"].FormattedValue);
                    double CostPrice = General.Val(dgvInventory.Rows[i].Cells["CostPrice"].FormattedValue);
                    // The rate is scaled by the unit conversion before it is compared with cost.
                    // For example, a rate of 10 with a conversion of 12 gives 120, which fails
                    // against a cost of 100.
                    if (RATE * UnitConversion > CostPrice && AcQty > 0)
                    {
                        General.ShowMessageBox("Rategreaterthancostsellingpricefor" + (i + 1) + "Au", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // This branch covers rows with a zero quantity and uses a different message,
                    // but it blocks the save in the same way as the branch above.
                    if (RATE * UnitConversion > CostPrice && AcQty == 0)
                    {
                        General.ShowMessageBox("Ratewasgreaterthancost" + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            for (int i = 0; i < LastRow; i++)
            {
                // The prompt appears only when both the rate and ActualQuantity are zero, and
                // answering No puts the cursor on that row's RATE cell.
                if (General.Val(dgvInventory.Rows[i].Cells["RATE"].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["ActualQuantity"].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("Nettotalitemof" + (i + 1) + "WasZero.Proceedwithoutsaving?", "ItemTotalisZero", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["RATE"].Index, i];
                            return false;
                        }
                    }
                }
            }

            // Any row at or after the first free row that still has a product code means the grid
            // has a gap in its rows, so the save is refused.
            for (int i = LastRow; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("DuringEmptyRowDeletion" + (LastRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Auto summary is switched on just long enough to recalculate the column totals, then
            // switched off again before CalculateTotal updates the form totals.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();

            return true;
        }

        /// <summary>
        /// Reloads the party, bank, warehouse, employee and vehicle lists so that the combos show
        /// the current master data.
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

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Besides locking the entry areas, this hides the data text box, the batch panel and the
        /// product name label, which EnableControls does not show again, while the grand total
        /// label stays enabled in both states.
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

        /// <summary>
        /// Returns the master address on success and 0 on any failure. It returns -1 only if the
        /// detail save gives back a negative value.
        /// </summary>
        private long Save()
        {
            long Address;
            long Result = -1L;
            long Details = 0L;

            // A zero address together with a nonzero connection close count is treated as a failed
            // master save, and a note is added to Msg.
            Address = SaveInvTranMaster();
            if (Address == 0L && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "TransactionMaster" + Environment.NewLine;
                return 0L;
            }

            // When editing, a zero address is a failure even if no connection was closed.
            if (isEdit && Address == 0L)
            {
                Msg = Msg + "Invalid" + Environment.NewLine;
                return 0L;
            }

            // Details are saved only when the address is greater than 1, so an address of 1 leaves
            // Details at 0 and the method returns 0.
            if (Address > 1L)
            {
                Details = SaveInvTransDetails(Address);
                if (Details > 0L)
                {
                    Result = Address;
                }
            }

            // A nonzero connection close count at this point turns even a successful detail save
            // into a 0 result. For example, an address of 57 with 3 details saved returns 57 only
            // when the close count is 0.
            if (Details == 0L || ZenbeVia.DB.DBConnectionCloseCount > 0) Result = 0L;
            return Result;
        }
    }
}
