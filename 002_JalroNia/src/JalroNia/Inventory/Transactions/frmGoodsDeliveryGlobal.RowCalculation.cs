/*
 * Builds a sale's accounting rows and recalculates its item grid. The save helpers fill an
 * AccTransactionDetails passed by ref with ledgers and an amount, then save it; the returned ids
 * stay in form fields, and SaveBillwiseDetails later uses them to link the party's bill to the
 * cash receipt and to rows in DsBillWiseTrans. ClearControls resets the form for a new bill after
 * UndoEditMode releases any edited transaction, and setwarehouse picks the warehouse.
 * CalculateRowAmount turns a row's quantity, rate, discount, margin and tax cells into line
 * amounts, then refreshes the grid summary and CalculateTotal.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;
using System.Data.SqlClient;
using System.Media;
using DevExpress.XtraEditors;
using JalroNia.General;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo.Transactions;
using CydaVo.Masters;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Reports;
using ValraTo.Masters;
using ZenleTo;

namespace JalroNia.Inventory.Transactions

{
    using General = ZenbeVia.General;

    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
   
    {
        /// <summary>
        /// Saves the salesman-incentive row against the default incentive ledger, with the
        /// salesman's own ledger as the related ledger. Returns 0 and saves nothing when the
        /// salesman has no ledger.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)

        {
            Employees obj_Employees = new Employees();
            long vTransDetailID = 0;
            long LedgerID = 0;

            // With no salesman selected, the ?. yields null, which Convert.ToInt64 turns into 0.
            obj_Employees.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue?.ToString());
            LedgerID = obj_Employees.getEmployLedgerIDByID();

            if (LedgerID > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = LedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "";
                // The incentive is a percentage of the grand total: a total of 1000 with
                // SalesmanIncentive "2" gives 1000 * (2 / 100) = 20.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                // Fields not set here keep whatever the caller already put on TD.
                vTransDetailID = TD.Save();
            }

            return vTransDetailID;
        }

        /// <summary>
        /// Saves the cash-received row: the warehouse's cash ledger against the selected party, for
        /// the amount in the cash-received box.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)

        {
            long vTransDetailID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            vTransDetailID = TD.Save();
            // SaveBillwiseDetails uses this field for the cash-receipt link, so this call must set
            // it before that method runs.
            PartyCashRcvdTransDetailID = vTransDetailID + 1;

            return vTransDetailID;
        }


        /// <summary>
        /// Links the party's sales row, PartyAccTransDetailID, to other detail rows, but only when
        /// the party ledger is billwise. Always returns 0, whether or not any link was saved.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            AccountLedgers ac = new AccountLedgers();

            if (ac.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                // A cash link is saved only when the cash-received amount is above zero.
                AccTransactionMaster AM = new AccTransactionMaster();
                //save cash receipt and sales bill

                if (General.Val(txtCashRcvd.Text) > 0)
                {
                    // Links the cash receipt to the sales bill for the amount received. The cash
                    // receipt id is passed minus one, matching the one-higher value kept in its
                    // form field.
                    AM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(txtCashRcvd.Text));
                }

                // DsBillWiseTrans is null after ClearControls, so no bill links are saved until it
                // is filled again.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        // Each row's AccTransactionDetailID is linked to the sales row for that
                        // row's Balance amount.
                        for (int i = 0; i <= DsBillWiseTrans.Tables[0].Rows.Count - 1; i++)
                        {
                            //debit
                            AM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AccTransactionDetailID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Balance"].ToString()));
                        }
                    }
                }
            }

            return 0;
        }


        private bool Delete()
        {

            return true;
        }

        private void GetNextVoucherNumber()
        {

        }

        /// <summary>
        /// Prints the saved transaction. With the "Standard" printing style the DevExpress print
        /// form is used. Any other style goes through PrintTrans with today's date and the
        /// print-preview checkbox.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                if (MainSettings.InvoicePrintingStyle == "Standard")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    // The early return does not skip logging, because PrintVoucher_Std writes its
                    // own user-action record.
                    return;
                }

                JalroNia.Accounts.Transactions.PrintTrans PrntBill = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                // Records the print in the user-action log under the prefix and number joined,
                // such as "INV" and "12" giving "INV12".
                General.SaveUserActions("Print" + " " + VOUCHERTYPE + " " + FORMTYPE + " -" + txtVrPrefix.Text + txtVrNumber.Text, "Inventory", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text).ToString());
            }
            catch (Exception)
            {
                //Do nothing.
            }
        }
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            frmInvoicePrintDevExpress PrintBill = new frmInvoicePrintDevExpress();
            PrintBill.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("Print" + " " + VOUCHERTYPE + " " + FORMTYPE + " -" + txtVrPrefix.Text + txtVrNumber.Text, "Inventory", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text).ToString());
        }

        /// <summary>
        /// Sets the form up for a new entry. It does nothing when isInvokingTrans is set.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;

                // Grid design settings load before the current cell is set, so
                // FirstVisibleWritableColumnIndex reflects the loaded layout.
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                InitializeFormControls();

                if (Constructor == false)
                {
                    // The voucher number, salesman list and party default are set only when
                    // Constructor is false.
                    GetNextVrNo();

                    // The employee list is refreshed before the logged-in employee is selected, so
                    // the value can match an item.
                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString(); 
                }

                chkPrintAfterSave.Checked = InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = InventorySettings.FocusToQtyAfterBarcode;

                btnTender.Visible = AccountsSettings.ShowTenderDialogInSales;
            }
        }

        /// <summary>
        /// Gets the next voucher prefix and number for this form and voucher type, starting from
        /// the prefix already in the box. If the lookup throws, the two boxes keep their previous
        /// values, because they are assigned only after the call returns.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string vPrefix = "";
                long vVrNumber = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref vPrefix, ref vVrNumber);
                txtVrPrefix.Text = vPrefix;
                txtVrNumber.Text = vVrNumber.ToString();
            }
            catch (Exception)
            {
                //Do nothing.
            }
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// In edit mode, calls UpdateTransactionEditMode on the loaded sale's master id with empty
        /// edit remarks.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster TM = new IxdeNex.Transaction.InventoryTransactionMaster();
                TM.TType = "SALE";
                TM.InvTransactionMasterID = InvTransMasterID;
                TM.EditRemarks = "";
                TM.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Resets the form for a new bill. LoadNextVrNo controls both fetching the next voucher
        /// number and calling EnableControls. ClearMannualInviceNumber controls whether the manual
        /// invoice number is kept.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // Must run first, while isEdit and InvTransMasterID still describe the loaded bill;
            // both are reset later in this method.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            OldQuoteVatPercentage = 0;
            pendingOrdersToolStripMenuItem.Enabled = true;
            Msg = "";
            txtTaxOnDisc.Text = "100";
            pnlProductInfo.Visible = false;
            CreditStopped = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            IsInvoiced = false;
            PreviouseGrandTotal = 0;

            if (ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";

            chkCashRcvd.Checked = false;

            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtMobileNo.Text = "";

            txtSRAmount.Text = "0.00";

            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";

            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRefNumber.Text = "";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;

            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            // When the hold-salesman box is checked, the salesman stays selected for the next
            // bill.
            if (chkHoldSalesman.Checked == false) cbSalesMan.SelectedIndex = -1;

            dtpRefDate.Value = dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";

            chkIsLocked.Checked  = false;

            // The chained assignment gives every listed box "0.00" in one statement.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";

            lblGrandTotal.Text = "0.0";

            // The number is fetched only after the fields above are cleared, so the lookup starts
            // from the current prefix box.
            if (LoadNextVrNo) GetNextVrNo();

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            GuId_Transaction = "";

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";

            btnSave.Enabled = false;

            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            if (LoadNextVrNo) EnableControls();

            dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            isEdit = false;
            IsRowEdit = false;

            SetUserRights();

            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            // Runs after the other resets so the warehouse reflects the preset, counter or default
            // rule for the new bill.
            setwarehouse();
           
            // For the DBCLIENT1 database, the logged-in employee is forced as salesman and the box
            // is locked. This applies only when EMPLOYEEID is above zero.
            if (General.DBID_VALUE.Trim() == "DBCLIENT1")
            {
                if (General.EMPLOYEEID > 0)
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                    cbSalesMan.Enabled = false;
                }
            }

            lblPosted.Visible = false;

            SetNewBillStartingFocus();

            dgvInventory.ShowAutoSummary = false;
            
        }

        /// <summary>
        /// Chooses the warehouse in priority order: a preset warehouse, which is then locked. Next
        /// comes the counter's warehouse when sales counters are allowed, which is locked only for
        /// DBCLIENT2. Last is the inventory default. The two fallback branches do not change the
        /// combo's Enabled state.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue =  General.COUNTERWISEWAREHOUSEID;
                    if (General.DBID_VALUE.Trim() == "DBCLIENT2")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }
            }
        }

        /// <summary>
        /// Recalculates one grid row; the default of -1 means the current row. It writes the
        /// discount, net, tax and per-unit cells back into the row. When auto calculation is on or
        /// the current cell is in the first 15 rows, it also refreshes the summary and the bill
        /// total.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // A row with no quantity is left unchanged, and the totals are not refreshed.
                if (dgvInventory.Rows[Current_Row].Cells["Qty"].Value == null || dgvInventory.Rows[Current_Row].Cells["Qty"].Value == "") { return; }
                // This function calculates each row amount on change of relavent values..

                double vLocalAmount = 0;
                double vRate = 0;
                double vQty;
                double vDiscountPercent, vVatPer, vLineTotal, vUnitPrice, vMRP, vVatAmount, vDiscount;

                double vSpecialDiscountAmount = 0;
                double vExciseDutyAmount = 0;
                double vLocalTaxAmount = 0;
                double vCessAmount = 0;
                double vAddCessAmount = 0;
                double vSerTaxAmount = 0;
                double vMargin = 0;
              
             

                vDiscountPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscPer"].FormattedValue.ToString());
                // The "Amount" cell holds the discount amount, not the line amount.
                vDiscount = General.Val(dgvInventory.Rows[Current_Row].Cells["Amount"].FormattedValue.ToString());

                vVatPer = General.Val(dgvInventory.Rows[Current_Row].Cells["VatPer"].FormattedValue.ToString());
                vMRP = General.Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString());

                vQty = General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());

                vSpecialDiscountAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["SpecialDiscAmt"].FormattedValue.ToString());
                vExciseDutyAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["ExDutyAmt"].FormattedValue.ToString());
                vLocalTaxAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["LocalTaxAmt"].FormattedValue.ToString());
                vCessAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["CessAmt"].FormattedValue.ToString());
                vAddCessAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["AddCessAmt"].FormattedValue.ToString());
                vSerTaxAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["ServiceTaxAmount"].FormattedValue.ToString());

                // Margin is read only when the AutoPrice column is visible; otherwise it counts as
                // zero, which disables the margin-based steps below.
                if (dgvInventory.Rows[Current_Row].Cells["AutoPrice"].Visible)
                {
                    vMargin = General.Val(dgvInventory.Rows[Current_Row].Cells["Margin"].FormattedValue.ToString());
                }
                else
                {
                    vMargin = 0;
                }

                if (vMargin > 0
                    && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Margin")
                {
                    // Margin is a tax-inclusive price for one unit of Conversion. The rate is
                    // found by removing VAT. Margin 118, VAT 18 and conversion 12 give 118 * 12 /
                    // 1.18 = 1200, then 1200 / 12 = 100. This happens only while the user edits
                    // the Margin column.
                    double MarginFactor = (vVatPer / 100) + 1;
                    double vConversion = 1;
                    //Save conversion value
                    vConversion = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Conversion"].Value);
                    if (vConversion == 0) vConversion = 1;

                    vRate = General.Round((vMargin * vConversion) / MarginFactor, MainSettings.UnitPrice_decimalPoint);
                    vRate = vRate / vConversion;
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = vRate.ToString();
                }

                //added for point of sales 20 jul 2018
                if (vRate == 0)
                {
                    // Without a margin-derived rate, the rate comes from the Rate cell.
                    vRate = General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                }

                // Quantity 2 at rate 50 gives 100.
                vLocalAmount = General.Round(vQty * vRate, 5);

                // The edited column decides which discount value wins. Outside the Amount column,
                // a percentage recomputes the amount: 10% of 100 is 10. Editing Amount with a
                // positive rate recomputes the percentage: an amount of 15 on 100 is 15%. In every
                // other case the discount becomes zero.
                if (vDiscountPercent > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Amount")
                {
                    if ((vDiscountPercent * vLocalAmount / 100) != vDiscount)
                    {
                        vDiscount = General.Round((vDiscountPercent * vLocalAmount / 100), 5);
                    }
                }
                else if (vRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Amount")
                {
                    vDiscountPercent = General.Round((100 * vDiscount) / vLocalAmount, 5);
                }
                else
                {
                    vDiscount = 0;
                }

                double tt = 0;
                // tt is how far the rounded rate moves the amount from the exact margin-based
                // amount.
                tt = vLocalAmount - vQty * (vMargin / (1 + vVatPer / 100));

                // With rate-before-tax display, a margin, VAT and no discount, a gap under 0.5 is
                // closed by using the exact pre-tax amount. Margin 100 with VAT 18 gives 84.75
                // from a rounded rate, which is replaced by 84.74576.
                if (vMargin > 0 && vVatPer > 0 && vDiscount == 0 && chkShowRateBeforeTax.Checked && Math.Abs(tt) < 0.5)
                { 
                    vLocalAmount = General.Round(vQty * (vMargin / (1 + vVatPer / 100)), 5);
                }

                // Line total before tax: 100 - 10 = 90.
                vLineTotal = vLocalAmount - vDiscount;
                // The normalised discount percentage and amount are written back, so both cells
                // agree with each other.
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = General.GetFormattedValue(vLineTotal);
                dgvInventory.Rows[Current_Row].Cells["DiscPer"].Value = General.GetFormattedValue(vDiscountPercent);
                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = General.GetFormattedValue(vDiscount);

                /// below code is used for custom sales with various taxes and discounts

                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    // In the global app with a form type, the SpecialDiscAmt, ExDutyAmt,
                    // LocalTaxAmt, CessAmt and AddCessAmt cells are read as percentages of the
                    // line total. The computed amounts are written back into those same cells. A
                    // line total of 90 with 9 in SpecialDiscAmt gives 8.1.
                    double SGSTAmount, CGSTAmount, IGSTAmount, CessAmount, AddCessAmount;

                    double vLocalTotTax = vSpecialDiscountAmount + vExciseDutyAmount + vLocalTaxAmount + vCessAmount / 100 + 1;
                    double tax = 1;

                    tax = (float)Convert.ToDouble(dgvInventory.CurrentRow.Cells["Conversion"].Value);

                    SGSTAmount = vLineTotal * vSpecialDiscountAmount / 100;
                    CGSTAmount = vLineTotal * vExciseDutyAmount / 100;
                    IGSTAmount = vLineTotal * vLocalTaxAmount / 100;
                    CessAmount = vLineTotal * vCessAmount / 100;
                    AddCessAmount = vLineTotal * vAddCessAmount / 100;

                    // Rate 50, a 10% discount and tax percentages adding up to 18 give 50 - 5 + 9
                    // = 54. Tax here is taken on the undiscounted rate.
                    vUnitPrice = vRate - ((vRate * vDiscountPercent) / 100) + vRate * (vSpecialDiscountAmount + vExciseDutyAmount + vLocalTaxAmount + vCessAmount + vAddCessAmount) / 100;

                    dgvInventory.Rows[Current_Row].Cells["UnitPriceInvoice"].Value = vUnitPrice.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["SpecialDiscAmt"].Value = SGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["ExDutyAmt"].Value = CGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["LocalTaxAmt"].Value = IGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CessAmt"].Value = CessAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["AddCessAmt"].Value = AddCessAmount.ToString(DecimalPoints);

                    // The tax amounts are added to give the tax-inclusive line total.
                    vLineTotal = vLineTotal + SGSTAmount + CGSTAmount + IGSTAmount + CessAmount + AddCessAmount;
                }
                else
                {
                    // VAT on the discounted line, kept to 4 places: 5% of 90 is 4.5, giving a line
                    // total of 94.5.
                    vVatAmount = General.Round((vLineTotal * vVatPer) / 100, 4);

                    vUnitPrice = General.Round(vRate - ((vRate * vDiscountPercent) / 100) + ((vRate * vVatPer) / 100));

                    dgvInventory.Rows[Current_Row].Cells["VatAmount"].Value = General.GetFormattedValue(vVatAmount);
                    vLineTotal = General.Round(vLineTotal + vVatAmount);

                    // Under the same conditions as the tt check, a total within 0.5 of quantity
                    // times margin becomes exactly that product. Margin 100 thus shows 100.00
                    // instead of a rounding remainder.
                    if ( vMargin > 0 && vVatAmount > 0 && vDiscount == 0 && chkShowRateBeforeTax.Checked && Math.Abs((vQty * vMargin) - vLineTotal) < 0.5)
                    {
                        vLineTotal = General.Round(vQty * vMargin, MainSettings.decimalPoints);
                    } 

                }

                // "Net" receives the amount before discount and tax, while "UnitPrice" receives
                // the tax-inclusive line total.
                dgvInventory.Rows[Current_Row].Cells["Net"].Value = General.GetFormattedValue(vLocalAmount);
                dgvInventory.Rows[Current_Row].Cells["UnitPrice"].Value = vLineTotal.ToString(General.GetNumericFormat());

                if (vQty != 0)
                {
                    // Per-unit tax-inclusive price: 94.5 / 2 = 47.25. A zero quantity shows "0.00"
                    // instead of dividing by zero.
                    dgvInventory.Rows[Current_Row].Cells["AutoPriceRate"].Value = (vLineTotal / vQty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["AutoPriceRate"].Value = "0.00";
                }




                // The test uses the current cell's row, not Current_Row, so recalculating another
                // row still refreshes totals while the cursor is in the first 15 rows.
                if (chkAutoCalculation.Checked == true || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The summary is switched on only for the calculation and then hidden again.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;

                    CalculateTotal();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the grid summary and then the bill total. CalculateThreadIsWorking stays true
        /// until both steps finish.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            // Waits 100 ms between the summary and CalculateTotal.
            Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

    }
}
