/*
 * Saves the parts consumed by a service job as an inventory transaction and handles several of the
 * service form's buttons and grid events. SaveInventory runs the save in order: SaveInvTranMaster
 * writes a master record of voucher type SERVICE from the form fields. SaveInvTransDetails then
 * writes the grid rows against the new master ID. Depending on the warranty checkbox and inventory
 * settings, SaveServiceInventoryAccMaster and SaveServiceInventoryAccDetails then post an
 * accounting entry. The other handlers delete service orders or invoices through stored
 * procedures, print the order, toggle panels and dispose form components.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Reports;
using IxdeNex;
using System.Data.SqlClient;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Copies the selected batch's tax-inclusive price and average cost into the current
        /// inventory row, optionally sets quantity 1, then reloads product details and hides the
        /// batch panel; an exception at any step is caught and dropped, so later steps such as
        /// hiding the panel do not run.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = 1;
                }
                // FormattedValue strings are stored, so these cells receive the batch grid's
                // display text rather than its underlying numbers.
                dgvInventory.CurrentRow.Cells["UnitPrice"].Value = dgvProductBatches.CurrentRow.Cells["PriceIncTaxWS1"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["CostPerItem"].Value = dgvProductBatches.CurrentRow.Cells["AverageCost"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Returns -100 when the master save fails, 0 when the required service ledger is not
        /// configured, the master ID on full success, and -1 otherwise (detail save failed or the
        /// accounting entry failed).
        /// </summary>
        private long SaveInventory()
        {
            long result = -1;
            long result1 = 0;
            long result2 = SaveInvTranMaster();
            // SaveInvTranMaster turns any exception into 0, so this branch covers both a failed
            // save and a thrown error.
            if (result2 == 0)
            {
                General.ShowMessageBox(Messages.invTrans, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return -100;
            }
            if (result2 > 0)
            {
                // Set only when settings ask for inventory accounts on this kind of service;
                // otherwise the accounting master and details are skipped.
                bool createInvOrd = false;
                if (SaveInvTransDetails(result2) > 0)
                {
                    // The warranty tab checkbox decides which pair of settings applies, warranty
                    // or non-warranty.
                    if (chkIsWarrantyServicesTab.Checked)
                    {
                        if (ZenbeVia.Settings.InventorySettings.MaintainServiceWarrantyInvAccounts)
                            createInvOrd = true;
                        // This ledger check runs after the master and details are already written,
                        // and it applies whether or not accounts are maintained, so returning 0
                        // here leaves those records saved.
                        if (ZenbeVia.Settings.InventorySettings.ServiceWarrantyInvLedgerID == 0)
                        {
                            General.ShowMessageBox(Messages.serviceWarranty, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return 0;
                        }
                    }
                    else
                    {
                        if (ZenbeVia.Settings.InventorySettings.MaintainServiceNonWarrantyInvAccounts)
                            createInvOrd = true;
                        if (ZenbeVia.Settings.InventorySettings.ServiceNONWarrantyInvLedgerID == 0)
                        {
                            General.ShowMessageBox(Messages.serviceNonWarranty, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return 0;
                        }
                    }

                    if (createInvOrd)
                    {
                        // The accounting master is linked to the inventory master ID, and its own
                        // returned ID is what the accounting details are saved under.
                        result1 = SaveServiceInventoryAccMaster(result2);
                        if (result1 > 0)
                        {
                            if (SaveServiceInventoryAccDetails(result1) > 0)
                            {
                                result = result2;
                            }
                        }
                    }
                    else
                    {
                        result = result2;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the master record mostly from constants (zero amounts, empty strings, software
        /// date) plus party, employee, ledger, price category and warehouse from the form; ID 0
        /// creates a new record while InvTransMasterID targets the one being edited.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long result = 0;
            InventoryTransactionMaster objInventory = new InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                {
                    objInventory.InvTransactionMasterID = 0;
                }
                else
                {
                    objInventory.InvTransactionMasterID = InvTransMasterID;
                }

                objInventory.TransactionDate = dtpServiceDoneDate.Value.Date;
                objInventory.ActiveStatus = true;
                objInventory.Address1 = Address1;
                objInventory.Address2 = Address2;
                objInventory.Address3 = objInventory.Address4 = "";
                objInventory.AdjustmentAmount = 0;
                objInventory.AdjustMentType = "REFERENCE";
                objInventory.Amount = 0;
                objInventory.BillDiscount = 0;
                objInventory.CashReceived = 0;
                objInventory.CashReturned = 0;
                objInventory.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInventory.PartyName = PartyName;
                objInventory.EmployeeID = EmployeeID;
                objInventory.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                objInventory.LedgerID = LedgerID;
                objInventory.ReferalAgentID = 0;

                objInventory.Remarks = "";
                objInventory.RoundAmount = 0;
                objInventory.SalesManID = objInventory.EmployeeID;
                objInventory.EmployeeIncentive = 0;
                // Prefixing "0" lets a null SelectedValue convert to 0 instead of throwing; for
                // example a value of 5 becomes "05" and then 5. With no warehouse text the ID
                // falls back to 1.
                if (cbWarehouse.Text != "")
                    objInventory.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    objInventory.FromWarehouseID = 1;
                objInventory.DespatchDate = General.SoftwareDate;
                objInventory.DespatchDocumentNumber = "";
                objInventory.DriverID = 0;

                objInventory.OrderNumber = 0;
                objInventory.MannualInvoiceNumber = "";
                objInventory.OrderDate = ZenbeVia.General.SoftwareDate.Date;
                objInventory.QuotationNumber = 0;
                objInventory.QuotationDate = ZenbeVia.General.SoftwareDate.Date;
                objInventory.PurchaseInvoiceNumber = "";
                objInventory.PurchaseInvoiceDate = ZenbeVia.General.SoftwareDate.Date;
                objInventory.DeliveryNoteNumber = "";
                objInventory.DeliveryDate = ZenbeVia.General.SoftwareDate.Date;
                objInventory.DeliveryManID = 0;
                objInventory.GatePassNo = "";
                objInventory.DueDays = 0;
                objInventory.DueDate = ZenbeVia.General.SoftwareDate.Date;

                objInventory.VehicelID = 0;
                objInventory.SalesManIncentive = 0;
                // The job number typed on the service tab becomes the voucher number.
                objInventory.VoucherNumber = txtJobNoService.Text;
                objInventory.VoucherPrefix = "";
                objInventory.VoucherForm = "";
                objInventory.VoucherType = "SERVICE";
                objInventory.SRAmount = 0;
                objInventory.TotalGross = Convert.ToDouble(txtCosumedQtyAmt.Text);
                objInventory.TotalDiscount = 0;
                objInventory.VatAmount = 0;
                objInventory.GrandTotal = General.Val(txtCosumedQtyAmt.Text);

                objInventory.CashReturned = 0;
                objInventory.IsLocked = false;
                //  Update Loyalty properties
                objInventory.PrivilageCardId = 0;
                objInventory.PrivilageAddAMount = 0;
                objInventory.PrivilageRedeem = 0;

                objInventory.Address4 = "";

                objInventory.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objInventory.CashAmt = 0;
                objInventory.BankAmt = 0;

                objInventory.CashReturned = 0;

                result = objInventory.SaveMaster();
            }
            catch (Exception e)
            {
                result = 0;

            }
            return result;
        }

        /// <summary>
        /// One details object is reused for every row, with each field overwritten before its
        /// SaveDetails call. The return value is the last row's result, or 0 when the first row has
        /// no description.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long result = 0;
            InventoryTransactionsDetails objTransdetails = new InventoryTransactionsDetails();
            objTransdetails.InvTransactionMasterID = MasterID;
            objTransdetails.VoucherType = "SERVICE";
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The first row with an empty description ends the loop, so any filled rows below
                // a blank row are not saved.
                if (dgvInventory.Rows[i].Cells["productDescriptionSI"].FormattedValue.ToString() == "")
                {
                    break;
                }
                objTransdetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["productBatchID"].Value.ToString());
                objTransdetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["productID"].Value.ToString());

                objTransdetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                objTransdetails.Free = 0;

                objTransdetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["costPerItemSI"].FormattedValue.ToString());

                objTransdetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["rateSI"].FormattedValue.ToString());
                objTransdetails.TotalProfit = 0;
                objTransdetails.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["rateWithTaxSI"].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the unit price.
                if (objTransdetails.RateWithTax == 0)
                    objTransdetails.RateWithTax = objTransdetails.UnitPrice;

                objTransdetails.DiscountPer1 = 0;
                objTransdetails.DiscountAmt1 = 0;
                objTransdetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["unitID"].Value.ToString());
                objTransdetails.VatPercentage = 0;
                objTransdetails.CSTPerc = 0;
                objTransdetails.CSTAmt = 0;
                objTransdetails.TotalVatAmount = 0;
                objTransdetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["grossValueSI"].FormattedValue.ToString());
                // NetValue is read from the same tax-inclusive rate column as RateWithTax.
                objTransdetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["rateWithTaxSI"].FormattedValue.ToString());
                objTransdetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["netAmountSI"].FormattedValue.ToString());
                objTransdetails.ProductDescription = "";
                objTransdetails.InvStatus = "";

                // The guard avoids dividing by zero when quantity plus free is not positive.
                if (objTransdetails.Quantity + objTransdetails.Free > 0)
                {
                    double unitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["productID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["unitID"].Value.ToString()));
                    // Profit is per-unit net amount minus cost scaled by the unit's quantity,
                    // times quantity; for example NetAmount 300, Quantity 3, Free 0, CostPerItem
                    // 40 and unitQty 2 give (100 − 80) × 3 = 60.
                    objTransdetails.TotalProfit = (((objTransdetails.NetAmount / (objTransdetails.Quantity + objTransdetails.Free)) - (objTransdetails.CostPerItem * unitQty))) * objTransdetails.Quantity;
                }
                else
                {
                    objTransdetails.TotalProfit = 0;
                }

                objTransdetails.SalesManID = EmployeeID;

                // The warehouse combo is used only when warehouses are maintained; otherwise every
                // row goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    objTransdetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    objTransdetails.WareHouseID = 1;

                result = objTransdetails.SaveDetails();
                // Stops at the first failed row or when the connection-close counter is non-zero;
                // rows already saved in this loop stay written.
                if (result == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return result;
        }

        /// <summary>
        /// Row-header clicks have ColumnIndex -1 and are ignored here.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "removeButton")
                {
                    dgvInventory.Rows.RemoveAt(e.RowIndex);
                    // A blank row replaces the removed one so the grid keeps the same row count,
                    // then totals are recalculated.
                    dgvInventory.Rows.Add(1);
                    CalcTotal();
                }
            }
        }

        /// <summary>
        /// Opens the ledger form with group 25 preselected (a failure to preselect is ignored),
        /// then reloads the agents combo after the dialog closes so a newly added ledger can be
        /// picked.
        /// </summary>
        private void btnAddLedgers_Click(object sender, EventArgs e)
        {
            frmAccLedgers frmLedgers = new frmAccLedgers();
            try
            {
                frmLedgers.cbGroup.SelectedValue = 25;
            }
            catch (Exception exp)
            {
            }
            frmLedgers.ShowDialog();
            this.cbAgents.refreshAccountLedgers();
        }
        private void txtJobNoinvoice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the service order by branch and the ID shown in lblServiceTransID, logs the
        /// action and clears the form; Convert.ToInt64 throws if the label text is not numeric.
        /// </summary>
        private void btnOrderDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                object[,] paravalues = new object[2, 2] { { "@BranchID", General.BRANCHID }, { "@ServiceTransID", Convert.ToInt64(this.lblServiceTransID.Text) } };
                DB.ExecuteQuery_SP("spServiceTransactionDelete", paravalues);
                General.SaveUserActions("Delete " + VOUCHERTYPE + " Agent No:" + FORMTYPE + " - " + txtJobNo.Text, "Delete", FormCode, "");
                this.ClearControlls();
            }
        }
        private void btnHideHistory_Click(object sender, EventArgs e)
        {
            this.pnlHistory.Visible = false;
            this.btnHideHistory.Visible = false;
        }

        private void btnDeleteInvoice_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                object[,] paravalues = new object[2, 2] { { "@BranchID", General.BRANCHID }, { "@InvTransactionMasterID", this.ServiceTransID } };
                // The scalar result from spinInvoicesCount decides whether the deletion is logged,
                // the message is shown and the invoice controls are cleared; a count of 0 does
                // none of these.
                int recordCount = Convert.ToInt32(DB.ExecuteScalar_SP("spinInvoicesCount", paravalues));
                if (recordCount > 0)
                {
                    ZenbeVia.General.SaveUserActions("Delete " + VOUCHERTYPE + " Agent No:" + FORMTYPE + " - " + this.txtJobNoinvoice.Text, "Delete", FormCode, "");
                    General.ShowMessageBox(Messages.deleted, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.ClearInvoiceControlls();
                }
            }
        }

        private void txtJobNoService_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtJobNoAgent_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnPrintServiceOrder_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
            // Prints the service transaction whose ID is in lblServiceTransID, passing today's
            // date as a short date string.
            PT.PrintServiceTrans(Convert.ToInt64(lblServiceTransID.Text), "ServiceOrder", "", DateTime.Today.ToShortDateString(), true, true);
        }

        private void chkAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The customer combo is usable only while the account checkbox is ticked.
            this.cbCustomers.Enabled = this.chkAccount.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the form's component container only on an explicit dispose call, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
