/*
 * Sets up, validates and saves a delivery-return inventory transaction from a Windows Forms
 * screen. Setup methods configure the product grid's summary and entry columns, the warehouse and
 * privilege-card controls from settings, and button states from user rights and financial-year
 * status. Validate runs a fixed series of checks: dates, a linked PDT order, the total, party and
 * salesman, then grid rows. It ends by recalculating the grid summary and totals. Save calls
 * SaveInvTranMaster, which builds the header from the form controls, then SaveInvTransDetails with
 * the returned id. It returns that id on success and 0 on failure. Form fields such as isEdit,
 * InvTransMasterID, PDTInvTransMasterID, PrevTransDate, GuId_Transaction, RandomKey and Msg are
 * shared across these steps.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using SpanapiWrapper;
using TaxProEInvoice.API;
using System.Net.Http;
using WpfSecondDisplay;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenleTo;
using IxdeNex.Transaction;
using CsvHelper;
using System.Net.Http;
using WpfSecondDisplay;
using TaxProEInvoice.API;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Functions

        /// <summary>
        /// Marks the product column as the grid's required column, registers which columns are
        /// summed and which take user entry, and turns off sorting on every column so rows stay in
        /// the order they were entered.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            //summary columns
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[InventoryTransactionDetails.PRODUCTID.ToUpper()].Index;
            // Summary display starts switched on; Validate later switches it on just long enough
            // to recalculate and then off again.
            dgvInventory.ShowAutoSummary = true;

            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.GROSSAMOUNT.ToUpper()); // Gross
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.PRODUCTID.ToUpper()); // Item
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.ALTQTY.ToUpper()); // Quantity
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.FREEQTY.ToUpper()); // Free qty
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.FREEUNITID.ToUpper());  // Free unit
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.DISCOUNTPERCENT.ToUpper()); // Quantity discount %
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.DISCOUNTAMOUNT.ToUpper()); // Quantity Discount amount
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.SPLDISCOUNTPERCENT.ToUpper()); // Spl discount %
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.SPLDISCOUNTAMOUNT.ToUpper()); // Spl discount amount
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.VATAMOUNT.ToUpper()); // vat Amount
            dgvInventory.AddSummaryColumns(InventoryTransactionDetails.NETAMOUNT.ToUpper());     // Net amount

            // Only these six columns are registered as user-entry columns; the amount, tax and
            // free-quantity columns are registered for summaries only.
            dgvInventory.AddUserEntryColumns(InventoryTransactionDetails.PRODUCTID.ToUpper()); // Item
            dgvInventory.AddUserEntryColumns(InventoryTransactionDetails.ALTQTY.ToUpper());	// Quantity
            dgvInventory.AddUserEntryColumns(InventoryTransactionDetails.RATE.ToUpper());      // Rate
            dgvInventory.AddUserEntryColumns(InventoryTransactionDetails.BATCHNO.ToUpper()); // Batch No
            dgvInventory.AddUserEntryColumns(InventoryTransactionDetails.SPLDISCOUNTPERCENT.ToUpper()); // Spl discount %
            dgvInventory.AddUserEntryColumns(InventoryTransactionDetails.SPLDISCOUNTAMOUNT.ToUpper()); // spl discount amount

            //make all columns as not sortable
            foreach (DataGridViewColumn gdvc in dgvInventory.Columns)
            {
                gdvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Warehouse controls are only made visible when warehouses are maintained; when that
        /// setting is off, this method leaves their visibility as it was.
        /// </summary>
        private void InitializeFormSettings()
        {
            //if Maintain warehouse then show the warehosue controls and preselect the default wareahouse
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A preset warehouse wins over every other choice and is locked so it cannot be
                // changed on this form.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                    if (Settings.MainSettings.BusinessType != "Hospital")
                    {
                        // When sales counters are allowed and the counter has its own warehouse,
                        // that warehouse is chosen; it is locked only when DBID_VALUE is blank
                        // after trimming, otherwise the user may still change it.
                        if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                            if (General.DBID_VALUE.Trim() == "")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                        }
                    }

            }

            // The privilege-card button is only ever made visible here, never hidden.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// Applies a closed financial year ("C") or the user's rights to the toolbar; each check
        /// only disables or hides a control, never re-enables one.
        /// </summary>
        private void SetUserRights()
        {
            // In a closed year, edit, delete and save are disabled regardless of rights, and the
            // print and summary buttons are not touched.
            if (General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("PRODUCTSUMMARY")) tsbProductSummary.Visible = false;

                // The party summary button is governed by the "PRIVILEGECARD" show right.
                if (!UserRights.HasShowRight("PRIVILEGECARD")) tsbPartySummary.Visible = false;

                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;

                if (!UserRights.HasEditRight(this.FormCode))
                    btnEdit.Enabled = false;

                if (!UserRights.HasDeleteRight(this.FormCode))
                    btnDelete.Enabled = false;

                if (!UserRights.HasPrintRight(this.FormCode))
                    btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message and returns false.
        /// Grid rows before FirstFreeRow are treated as the filled lines; FirstFreeRow is read once
        /// at the start.
        /// </summary>
        private bool Validate()
        {
            int tempRows = dgvInventory.FirstFreeRow;

            //validate the transaction date against the financial year
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date does not fall between the Financial year", "Financial year",
                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                         false);
                return false;
            }
            // For a transaction built from a PDT order, a count of 0 means that order is no longer
            // active or has already been invoiced, so it cannot be used again.
            if (PDTInvTransMasterID > 0)// for PDT
            {
                int count = new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (count == 0)
                {
                    General.ShowMessageBox("Order Invoiced or Deleted", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                             false);
                    return false;
                }
            }
            //validate negative amount
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Grand Total contains negative value, hence can not be saved", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                         false);
                return false;
            }

            //validate transaction date against closed date
            IxdeNex.Transaction.InvAccTransactions objInvAcT = new IxdeNex.Transaction.InvAccTransactions();
            // The closed date is looked up under the key "VOUCHERWISEPURCHASERETURN". The
            // comparison uses >=, so a date equal to the closed date is also rejected. For
            // example, with a closed date of 31 Mar, an entry dated 31 Mar fails and one dated 1
            // Apr passes.
            DateTime closedDate = objInvAcT.GetClosedDate("VOUCHERWISEPURCHASERETURN");
            //validate back dated entries
            if (closedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Closed Date is on or greater than the entered date", "Closed Date", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                         false);
                return false;
            }

            //validate data in edit time
            if (isEdit)
            {
                if (closedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Can not edit transaction on or before the closed date", "Closed Date", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                         false);
                    return false;
                }
            }

            // A SelectedIndex of -1 means no ledger is chosen in the party combo.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select a valid Account ledger for supplier", "Account ledger", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }

            // A missing salesman only moves focus to the combo; no message is shown.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            //validate details
            //validate the table for product, qty
            for (int i = 0; i < tempRows; i++)
            {
                //check for zero products
                if ((ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.PRODUCTID.ToUpper()].FormattedValue.ToString()) == 0))
                {
                    if ((ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.ALTQTY.ToUpper()].FormattedValue.ToString()) == 0))
                    {
                        int num = i + 1;
                        if (General.ShowMessageBox("Row number " + num.ToString() + " will not be considered, do you want to continue", "Product Missing details", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                                System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory[InventoryTransactionDetails.PRODUCTID.ToUpper(), i];
                            return false;
                        }
                    }
                }
            }

            // Second pass: every row before FirstFreeRow must have a product and a non-empty
            // quantity that does not read as 0 through Val.
            for (int i = 0; i < tempRows; i++)
            {
                //check for zero products
                if ((ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.PRODUCTID.ToUpper()].FormattedValue.ToString()) == 0))
                {
                    ZenbeVia.General.ShowMessageBox("Product cannot be empty in row number " + (i + 1).ToString() + ".", "",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                    false);
                    return false;
                }
                //check for valid quantities
                if (!(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.ALTQTY.ToUpper()].FormattedValue.ToString() == "") &&
                   !(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.ALTQTY.ToUpper()].FormattedValue.ToString()) == 0))
                {
                    ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.ALTQTY.ToUpper()].FormattedValue.ToString());
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Quantity cannot be empty, zero or characters in row number " + (i + 1).ToString(), "",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                    false);
                    return false;
                }
            }

            //check the rows after the last filled row for data
            for (int i = tempRows; i < dgvInventory.Rows.Count; i++)
            {
                //check for zero products
                if ((!(dgvInventory.Rows[i].Cells[InventoryTransactionDetails.PRODUCTID.ToUpper()].FormattedValue.ToString() == "")))
                {
                    ZenbeVia.General.ShowMessageBox("Please delete the empty rows, as it contains data, row number " + (tempRows + 1).ToString(), "",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                    false);
                    return false;
                }
            }

            // Summary display is turned on only to force CalculateAutoSummary, then turned off
            // again.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            // Totals are recalculated last, so the total labels match the validated grid when the
            // method returns true.
            CalculateTotal();

            return true;
        }

        /// <summary>
        /// Reloads the ledger, warehouse, employee and vehicle lists. setwarehouse runs after
        /// RefreshWarehouse so any warehouse selection is applied to the freshly loaded list.
        /// </summary>
        private void RefreshCombo()
        {
            //refresh ledgers
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();

            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        /// <summary>
        /// Re-enables the entry areas; the panels and labels that DisableControls hides are not
        /// made visible again here.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and amount panels, and hides the inline entry box, the batch
        /// panel and the product name label.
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
        /// Saves the header first, then the detail lines under the new header id. It returns the
        /// header id only when both parts were written and no database connection close was
        /// counted; otherwise it returns 0. Failure text is appended to Msg.
        /// </summary>
        private long Save()
        {
            long returnVal = -1;
            long masterID = 0;
            long detailID = 0;
            long extraDetailId = 0;

            masterID = SaveInvTranMaster();
            //if save failed, then return false
            if (masterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Short problem in saving the sales, please try again!" + System.Environment.NewLine;
                return 0;
            }
            else
                if (isEdit && masterID == 0)
                {
                    Msg = Msg + ZenbeVia.General.ERROR_SAVING + System.Environment.NewLine;
                    return 0;
                }
            // Detail lines are saved only when the header id is greater than 1.
            if (masterID > 1)
            {
                detailID = SaveInvTransDetails(masterID);
                if (detailID > 0)
                {
                    returnVal = masterID;
                }
            }

            // This final check turns any detail failure or counted connection close into a 0
            // result, even if a header id was assigned above.
            if (detailID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                returnVal = 0;

            return returnVal;
        }


        /// <summary>
        /// Fills an InventoryTransactionMaster from the form controls and calls SaveMaster,
        /// returning the id it gives. Any exception inside the try block is swallowed and reported
        /// as 0, which Save treats as a failed save.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long returnVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInventoryTransactionMaster._GUID = GuId_Transaction;
            try
            {
                // An id of 0 marks a new record; in edit mode the existing header id is passed so
                // that header is updated.
                if (isEdit == false)
                {
                    objInventoryTransactionMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name falls back to the party combo's text, and that text is also
                // written back into the textbox.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                objInventoryTransactionMaster.TransactionDate = dtpTransDate.Value;
                objInventoryTransactionMaster.ActiveStatus = true;
                objInventoryTransactionMaster.Address1 = txtAddress.Text;
                // Address2–4 are cleared here; Address4 is overwritten later with the mobile
                // number.
                objInventoryTransactionMaster.Address4 = objInventoryTransactionMaster.Address3 = objInventoryTransactionMaster.Address2 = "";
                objInventoryTransactionMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                objInventoryTransactionMaster.AdjustMentType = "VATONLY";
                objInventoryTransactionMaster.Amount = 0;
                objInventoryTransactionMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                objInventoryTransactionMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                objInventoryTransactionMaster.CashReturned = 0;
                objInventoryTransactionMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInventoryTransactionMaster.PartyName = txtPartyName.Text;
                objInventoryTransactionMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                objInventoryTransactionMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                objInventoryTransactionMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                objInventoryTransactionMaster.ReferalAgentID = 0;
                objInventoryTransactionMaster.Remarks = txtRemarks.Text;
                objInventoryTransactionMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                objInventoryTransactionMaster.SalesManID = objInventoryTransactionMaster.EmployeeID;
                objInventoryTransactionMaster.EmployeeIncentive = 0;
                // Prefixing "0" makes a null SelectedValue convert to 0, and "5" becomes "05" = 5.
                // When the combo text is empty, warehouse 1 is used.
                if (cbWarehouse.Text != "") objInventoryTransactionMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); else objInventoryTransactionMaster.FromWarehouseID = 1;
                objInventoryTransactionMaster.DespatchDate = dtpDespatch.Value;
                objInventoryTransactionMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                // Same "0"-prefix conversion as the warehouse: no selected driver gives 0.
                objInventoryTransactionMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                objInventoryTransactionMaster.OrderNumber = 0;
                objInventoryTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                objInventoryTransactionMaster.OrderDate = dtpOrder.Value.Date;
                // The quotation number text is also "0"-prefixed, so an empty box gives 0, while
                // non-numeric text throws.
                objInventoryTransactionMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                objInventoryTransactionMaster.QuotationDate = dtpQuotation.Value.Date;
                objInventoryTransactionMaster.PurchaseInvoiceNumber = txtPINo.Text;
                objInventoryTransactionMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                objInventoryTransactionMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                objInventoryTransactionMaster.DeliveryDate = dtpDelivery.Value.Date;
                objInventoryTransactionMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                objInventoryTransactionMaster.GatePassNo = txtGatePassNo.Text;
                objInventoryTransactionMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                objInventoryTransactionMaster.DueDate = dtpDueDate.Value.Date;
                objInventoryTransactionMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                objInventoryTransactionMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                objInventoryTransactionMaster.VoucherNumber = txtVrNumber.Text;
                objInventoryTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objInventoryTransactionMaster.VoucherForm = FORMTYPE;
                objInventoryTransactionMaster.VoucherType = VOUCHERTYPE;
                objInventoryTransactionMaster.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                // The gross total is the sum of the AMOUNT column, and the discount total is the
                // sum of the special discount amount column only.
                objInventoryTransactionMaster.TotalGross = dgvInventory.CalculateColumnSum(InventoryTransactionDetails.AMOUNT.ToUpper());
                objInventoryTransactionMaster.TotalDiscount = dgvInventory.CalculateColumnSum(InventoryTransactionDetails.SPLDISCOUNTAMOUNT.ToUpper());
                objInventoryTransactionMaster.VatAmount = ZenbeVia.General.Val(((Control)lblTotTax).Text);
                objInventoryTransactionMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // This first change figure is overwritten below, once the card amount is known.
                objInventoryTransactionMaster.CashReturned = (objInventoryTransactionMaster.CashReceived - objInventoryTransactionMaster.GrandTotal); // cash returned or Change
                objInventoryTransactionMaster.IsLocked = chkIsLocked.Checked;
                objInventoryTransactionMaster.PrivilageCardId = PrivilageCardID;
                objInventoryTransactionMaster.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                objInventoryTransactionMaster.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                objInventoryTransactionMaster.Address4 = txtMobileNo.Text;
                objInventoryTransactionMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                //Calculate Incentive to store
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    objInventoryTransactionMaster.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);

                objInventoryTransactionMaster.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                objInventoryTransactionMaster.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                // Credit is recorded only when the party ledger is not under cash or bank. It is
                // the grand total minus cash and card, floored at 0. For example, a total of 1000
                // with cash 300 and card 200 gives 500; cash 1200 gives 0. For cash or bank
                // parties, CreditAmt is not set here.
                if (!(new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))))
                {
                    objInventoryTransactionMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - objInventoryTransactionMaster.CashAmt - objInventoryTransactionMaster.BankAmt;
                    if (objInventoryTransactionMaster.CreditAmt < 0) objInventoryTransactionMaster.CreditAmt = 0;
                }
                // Change is the cash plus card paid minus the grand total. When it is positive,
                // the cash amount is reduced by it so that only the cash kept is stored. For
                // example, cash 1200, card 0 and total 1000 gives change 200, and CashAmt becomes
                // 1000. When change is zero or negative, CashAmt keeps the amount entered.
                objInventoryTransactionMaster.CashReturned = (objInventoryTransactionMaster.CashAmt + objInventoryTransactionMaster.BankAmt) - objInventoryTransactionMaster.GrandTotal; // cash returned or Change
                if (objInventoryTransactionMaster.CashReturned > 0)
                {
                    objInventoryTransactionMaster.CashAmt = objInventoryTransactionMaster.CashAmt - objInventoryTransactionMaster.CashReturned;
                }
                objInventoryTransactionMaster.IsInvoiced = false;
                // The form's RandomKey goes with the header, alongside the transaction GUID set
                // before the try block.
                objInventoryTransactionMaster.RandomKey = this.RandomKey;

                returnVal = objInventoryTransactionMaster.SaveMaster();
                //update the is invoice table
                if (returnVal > 0 && PDTInvTransMasterID > 0)
                {
                    objInventoryTransactionMaster.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);
                }
            }
            catch (Exception)
            {
                returnVal = 0;
            }
            return returnVal;
        }
    }
    #endregion
}
