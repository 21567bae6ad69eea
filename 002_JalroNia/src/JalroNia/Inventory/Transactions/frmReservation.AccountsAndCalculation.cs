/*
 * Posts the reservation's accounting entries and keeps the on-screen totals current for the
 * partial form frmReservation. Each Save* method fills a shared AccTransactionDetails passed by
 * reference, overwriting its ledger, related ledger, particulars ledger and amount (and, in most
 * of them, narration) before calling Save, so any other values the caller set on it carry across
 * postings. The IDs from the party and cash-received postings are kept in form fields that
 * SaveBillwiseDetails later reads to settle bills, so those postings must be saved first.
 * CalculateRowAmount recomputes one grid row and, when allowed, calls CalculateTotal, which
 * derives tax, net amount, round-off and grand total from the grid summaries and then re-runs the
 * cash-received handler. ClearControls resets the whole form to a fresh voucher.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;
using CydaVo.Masters;
using JalroNia.Accounts.Masters;
using IxdeNex.Transaction;
using IxdeNex.Masters;

using WpfSecondDisplay;
using ValraTo.Masters;
using DevExpress.XtraGrid.Columns;
using System.Threading;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using TaxProEWB.API;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.InteropServices.ComTypes;
using IxdeNex.Masters;
using CydaVo.Masters;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Posts the cash received, either against the selected party or, when the party ledger is
        /// itself a cash-in-hand ledger, against the default sales account. It then posts any card
        /// amount against the party. Returns the ID of the last Save, and PartyAccTransDetailID
        /// ends up holding that same ID.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            if (!(new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))))
            {
                TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
                // The counter-wise cash ledger replaces the default cash ledger only when sales
                // counters are allowed and a positive counter ledger ID is set. Otherwise the
                // default cash ledger stays as the debit side.
                if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                {
                    TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
                }

                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                TD.Amount = General.Val(txtCashRcvd.Text);
                TD.Narration = "Cash Sales";
                TD.ParticularsLedgerID = TD.RelatedLedgerID;

                //Save cash reciept account transactions
                ID = TD.Save();
                PartyAccTransDetailID = ID;
            }
            else
            {
                //If customer account is same as cash account

                //Debit entry
                TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
                if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                {
                    TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
                }
                // The party is already a cash-in-hand ledger, so the default sales account is used
                // as the other side of the cash posting instead of the party.
                TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                TD.Amount = General.Val(txtCashRcvd.Text);
                TD.Narration = "Cash Sales";
                TD.ParticularsLedgerID = TD.RelatedLedgerID;

                //Save cash reciept account transactions
                ID = TD.Save();
                PartyAccTransDetailID = ID;
            }

            // A card posting is made only for a positive card amount. Its debit side is the
            // default bank account, unless a positive credit card account ID is configured, in
            // which case that account is used.
            if (General.Val(txtCardAmt.Text) > 0)
            {
                TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultBankAccID);
                if (Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                {
                    TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultCreditCardAccID);
                }

                //if seperate credit ledger for credit card details
                TD.RelatedLedgerID = Convert.ToInt64(Convert.ToInt64(cbParty.SelectedValue));
                TD.Amount = General.Val(txtCardAmt.Text);
                TD.Narration = "Cash Sales";
                TD.ParticularsLedgerID = TD.RelatedLedgerID;

                // This overwrites the PartyAccTransDetailID set by the cash posting, so a later
                // bill-wise settlement links to the card posting whenever a card amount exists.
                ID = TD.Save();
                PartyAccTransDetailID = ID;
            }
            return ID;
        }

        /// <summary>
        /// Posts the total tax from the default sales account to the sales tax account. The amount
        /// is parsed back from the lblTotTax text that CalculateTotal formats, so CalculateTotal
        /// must have run first.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);

            TD.Narration = "Tax";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();
            return ID;
        }

        /// <summary>
        /// Posts the salesman incentive from the configured incentive ledger to the selected
        /// salesman's ledger. When the employee has no ledger (ID 0 or less), nothing is saved and
        /// 0 is returned.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees EMP = new Employees();
            long ID = 0;
            long EmpLedgerID = 0;


            // Prefixing "0" lets an empty or null selection parse instead of failing. A null value
            // gives "0", which becomes 0, and "12" gives "012", which becomes 12.
            EMP.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
            EmpLedgerID = EMP.getEmployLedgerIDByID();
            if (EmpLedgerID > 0)
            {
                TD.LedgerID = Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = EmpLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentive";

                // The incentive is a percentage of the grand total label. Example: grand total
                // 2000 and an incentive setting of 2.5 give 2000 × (2.5 / 100) = 50.
                TD.Amount =  General.Val(lblGrandTotal.Text) * ( General.Val( Settings.AccountsSettings.SalesmanIncentive) / 100);
                ID = TD.Save();
            }
            return ID;
        }



        /// <summary>
        /// Posts the cash received from the party into the cash ledger taken from the warehouse
        /// combo. Unlike the other postings, it leaves TD.Narration as the caller last set it.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            //Save the account details of cash reciept
            long ID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            ID = TD.Save();
            // Example: a saved posting with ID 40 is stored here as 41, and SaveBillwiseDetails
            // later uses 40.
            PartyCashRcvdTransDetailID = ID + 1;
            return ID;
        }

        /// <summary>
        /// Runs only when the party ledger is bill-wise applicable. It links the party posting to
        /// the cash receipt and to each bill reference picked into DsBillWiseTrans. It returns 0 in
        /// every case, and must run after the party and cash postings have set their IDs.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster TM = new AccTransactionMaster();

                // The cash received is settled against the party posting only when it is positive.
                // The cash-received ID is reduced by one, which matches the offset added in
                // SaveCashRcvdDetails.
                if (General.Val(txtCashRcvd.Text) > 0)
                    TM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(txtCashRcvd.Text));

                // A null dataset or an empty first table means no bill references were picked, so
                // only the cash settlement above is made. Each row supplies the referenced detail
                // ID and the amount to settle against the party posting.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            TM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i][DBFeildNames.AccTransactionDetails.BalanceReferenceDetailID].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i][DBFeildNames.AccTransactionDetails.Amount].ToString()));
                        }
                    }
                }
            }
            return 0;

        }

        private bool Delete()
        {
            // Returns true without touching any data.
            return true;
        }

        private void GetNextVoucherNumber()
        {
        }

        //Print
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // The print is driven entirely by the PrintTrans constructor, with the saved
                // master ID, today's date and the preview checkbox. No other member of PV is used.
                JalroNia.Accounts.Transactions.PrintTrans PV = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false,
                    "", false, false, false, 0, false, false, "");

                // The user action is logged only when constructing PrintTrans did not throw. Any
                // exception skips the log entry and is discarded without a message.
                General.SaveUserActions("Printed " + VOUCHERTYPE + " of " + FORMTYPE + " No : " + txtVrPrefix.Text + txtVrNumber.Text, "Print", FormCode, "");
            }
            catch (Exception) { }
        }

        //Initialize Form Values
        private void Initialize() //Initialize Form Values
        {
            // When a transaction is being invoked, the whole reset is skipped. Otherwise dates,
            // price category and grid focus are reset. Party, salesman and voucher number are
            // loaded only when the Constructor flag is false.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                cbPriceCategory.RefreshPriceCategories();
                // SelectedIndex 0 assumes at least one price category was loaded by the refresh.
                cbPriceCategory.SelectedIndex = 0;


                // This needs at least one grid row to exist, since it places the cursor in row 0.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];



                InitializeFormControls();
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    cbSalesMan.SelectedIndex = -1;
                    if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    {
                        // A configured sales counter forces its cash ledger as the party and locks
                        // the combo. Otherwise the default cash ledger is preselected and stays
                        // editable.
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    if (General.EMPLOYEEID > 0)
                    {

                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                        // Any logged-in employee becomes the salesman. The combo is locked for
                        // every user type except the two administrator codes.
                        if (General.USERTYPECODE != "ADMIN" && General.USERTYPECODE != "ADMINISTRATOR")
                        {
                            cbSalesMan.Enabled = false;
                        }
                    }
                }
                // These options are reloaded from the settings on every non-invoking Initialize,
                // replacing any change the user made earlier.
                chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }

        private void GetNextVrNo() //Get Voucher Number
        {
            try
            {
                string vrPrefix = "";
                long vrNumber = 1;
                // The current prefix text is passed in, and the prefix and number come back
                // through the ref arguments. The starting values "" and 1 stay in place if the
                // call leaves them unchanged.
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref vrPrefix, ref vrNumber);

                txtVrPrefix.Text = vrPrefix;
                txtVrNumber.Text = vrNumber.ToString();
            }
            catch (Exception)
            {
            }
        }



        //Initialize Screen Controls

        private void InitializeFormControls()
        {

        }

        //Clear Text controls
        private void UndoEditMode()       //Unlock InvTransMasterID if table is locked in Eedit Mode
        {
            // Only in edit mode, this clears the edit remarks and calls UpdateTransactionEditMode
            // for the current master ID and voucher type. It must run while InvTransMasterID still
            // holds the edited transaction.
            if (isEdit)
            {
                InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                ITM.TType = VOUCHERTYPE;
                ITM.InvTransactionMasterID = InvTransMasterID;
                ITM.EditRemarks = "";
                ITM.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// LoadNextVrNo set to false keeps the current voucher number and skips EnableControls.
        /// ClearMannualInviceNumber set to false keeps the manual invoice number. Fields cleared
        /// twice end with their later values, so txtPINo, txtDeliveryNo and txtSalesmanInc end as
        /// empty text rather than "0".
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)//(Clear all Controls)
        {

            // This is called before the next line zeroes InvTransMasterID, which UndoEditMode
            // reads.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            dgvInventory.ClearGridView();
            // Scrolls the cleared grid back to its first row.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            TableID = "0";   //if order is locked to perticular table then that table id
            SeatNumber = "0"; //if order is locked to perticular table then that table seat number
            EatType = "";
            txtTable.Text = Address2 = Address3 = "";
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtBillDiscPerc.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            // Zeroing the posting IDs here, together with PartyCashRcvdTransDetailID and
            // DsBillWiseTrans below, stops the next save from settling bills against the previous
            // voucher's postings.
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRedeem.Text = "0";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // With hold salesman checked, the salesman stays selected from one voucher to the
            // next.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            // Money fields are set to "0" rather than emptied, so later General.Val reads start
            // from zero.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            lblGrandTotal.Text = "0";
            if (LoadNextVrNo) GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Controls are re-enabled only when a fresh voucher number is loaded.
            if (LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            // User rights are applied after the buttons are disabled, so the rights settings have
            // the last word on them.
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

            // A preset warehouse is forced and locked. Otherwise the default warehouse from the
            // settings is selected.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }

            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }

            lblPosted.Visible = false;
            // Focus is set last, after every control has been reset.
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
        }

        //Calculation Row Amount
        private void CalculateRowAmount()
        {
            // Recomputes the current grid row. It derives the rate, reconciles discount and
            // discount percent according to the column being edited, and then writes amount, tax,
            // net amount and per-unit cost back to the row. Rows without a product name are left
            // alone. Any exception is discarded, which can leave some cells already updated.
            try

            {
                if (dgvInventory.CurrentRow.Cells[DBFeildNames.Products.ProductName].Value == null || dgvInventory.CurrentRow.Cells[DBFeildNames.Products.ProductName].Value == "")
                {
                    return;
                }

                double Rate = 0;
                double Amount, discount, discountPerc, Qty, taxPerc, etotal, AfterExpenseAmt, finalTotal;
                double CostPriceWithoutTax = 0;
                double purchaseCost = 0;


                discount = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Discount].FormattedValue.ToString());
                discountPerc = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.DiscountPerc].FormattedValue.ToString());
                Qty = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Qty].FormattedValue.ToString());
                taxPerc = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.taxPerc].FormattedValue.ToString());
                purchaseCost = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Rate].FormattedValue.ToString());

                CostPriceWithoutTax = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.CostPriceWithoutTax].FormattedValue.ToString());

                // When the tax-inclusive price column is the one being edited, the rate is backed
                // out of tax on the row total, with a quantity of 0 treated as 1. Example: price
                // 118, tax 18% and quantity 2 give 118 × 2 / 1.18 = 200, rounded to 3 places, then
                // divided by 2 for a rate of 100.
                if (CostPriceWithoutTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == DBFeildNames.InventoryTransactionDetails.CostPriceWithoutTax)
                {
                    double TaxMultiplier = (taxPerc / 100) + 1;
                    double RateMultiplier = 1;
                    RateMultiplier = Convert.ToDouble(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Qty].Value);
                    if (RateMultiplier == 0) RateMultiplier = 1;
                    Rate = Math.Round(CostPriceWithoutTax * RateMultiplier / TaxMultiplier, 3);
                    Rate = Rate / RateMultiplier;
                    dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Rate].Value = Rate.ToString();
                }
                else
                {
                }

                // Whatever column is edited, a positive tax-inclusive price recomputes the rate
                // again. With a discount, the per-unit discount is kept outside the tax division.
                // Example: price 118, discount 20, quantity 2 and tax 18% give a per-unit discount
                // of 10, then (118 − 10) / 1.18 = 91.525, for a rate of 101.525.
                if (CostPriceWithoutTax > 0)
                {
                    if (discount > 0)
                    {
                        double TaxMultiplier = (taxPerc / 100) + 1;
                        double minusDiscountAmt = 0;
                        minusDiscountAmt = discount / Qty;
                        Rate = minusDiscountAmt + Math.Round((CostPriceWithoutTax - minusDiscountAmt) / TaxMultiplier, 3);
                        dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Rate].Value = Rate.ToString();
                    }
                    else if (taxPerc > 0)
                    {
                        double RateMultiplier = 1;
                        double TaxMultiplier = (taxPerc / 100) + 1;
                        RateMultiplier = Convert.ToDouble(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Qty].Value);
                        if (RateMultiplier == 0) RateMultiplier = 1;
                        Rate = Math.Round(CostPriceWithoutTax * RateMultiplier / TaxMultiplier, 3);
                        Rate = Rate / RateMultiplier;
                        dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Rate].Value = Rate.ToString();
                    }
                }

                // A rate of 0 means neither tax-inclusive path set one, so the rate is read from
                // the Rate cell instead.
                if (Rate == 0)
                {
                    Rate = General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Rate].FormattedValue.ToString());
                }

                Amount = Qty * Rate;

                ///////////start
                if (discountPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != DBFeildNames.InventoryTransactionDetails.Discount)
                {
                    // When a percentage is set and the discount cell is not the one being edited,
                    // the percentage decides the discount. Example: 10% of an amount of 200
                    // replaces any stale discount with 20.
                    if ((discountPerc * (Amount) / 100) != discount)
                    {
                        discount = ((discountPerc * (Amount) / 100));
                    }
                }

                // Editing the discount cell with a positive rate recomputes the percentage
                // instead. Example: a discount of 30 on an amount of 200 gives 15%.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == DBFeildNames.InventoryTransactionDetails.Discount)
                {
                    discountPerc = 100 * discount / Amount;
                }
                else
                {
                }
                ///////////end
                finalTotal = Amount - discount;

                dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Amount].Value = finalTotal.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.DiscountPerc].Value = discountPerc.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Discount].Value = discount.ToString(General.GetNumericFormat());

                // Tax applies to the amount after discount. Example: (200 − 20) × 18 / 100 = 32.4,
                // giving a net of 212.4. TotalTaxableAmount still receives the pre-discount amount
                // of 200.
                etotal = finalTotal * taxPerc / 100;

                dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.TaxAmt].Value = etotal.ToString("N" + ZenbeVia.Settings.MainSettings.decimalPoints);

                AfterExpenseAmt = finalTotal + etotal;

                //Amount
                dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.TotalTaxableAmount].Value = Amount.ToString(General.GetNumericFormat());


                dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.NetAmt].Value = AfterExpenseAmt.ToString(General.GetNumericFormat());

                // Per-unit cost is the net amount divided by quantity. A quantity of 0 writes "0"
                // instead of dividing.
                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Cost].Value = (AfterExpenseAmt / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Cost].Value = "0";
                }
                // Totals refresh from a row edit only when auto calculation is checked or the row
                // index is below 15. The summary is switched on just long enough to be computed
                // and then hidden, and CalculateTotal reads the computed values.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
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
        /// Runs the same summary and total refresh as CalculateRowAmount. CalculateThreadIsWorking
        /// is set while it runs, and there is a 100 ms pause before CalculateTotal.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;

            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        //Calculation Total
        private void CalculateTotal()
        {
            // Net amount and tax come from the grid summaries. The grand total adds the additional
            // amount and subtracts the bill discount and the returned-sales amount, then rounds.
            // Example: net 1000.40, additional 50, discount 20 and returned 30 give 1000.40. If
            // RoundAmount returns 1000, the round-off box shows −0.40. Errors are discarded, which
            // can leave the labels partly updated.
            double TotalAmt, oAmount, grandTotal, otherChargeTotal, tax, roundedValue;

            try
            {
                TotalAmt = General.Val(dgvInventory.GetSummaryValue(DBFeildNames.InventoryTransactionDetails.NetAmt));
                oAmount = General.Val(txtAdditionalAmount.Text);
                tax = General.Val(dgvInventory.GetSummaryValue(DBFeildNames.InventoryTransactionDetails.TaxAmt));
                double totalRowDiscount = General.Val(txtBillDiscount.Text);
                double srAmt = General.Val(txtSRAmount.Text);



                lblTotTax.Text = tax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = TotalAmt.ToString(General.GetNumericFormat());



                otherChargeTotal = TotalAmt + oAmount - totalRowDiscount - srAmt;

                roundedValue = General.RoundAmount(otherChargeTotal);
                lblGrandTotal.Text = roundedValue.ToString(General.GetNumericFormat());
                txtRoundAmt.Text = (roundedValue - otherChargeTotal).ToString(General.GetNumericFormat());
                // The cash-received handler is called directly with null sender and args so that
                // its logic re-runs against the new grand total. That handler therefore has to
                // cope with null arguments.
                txtCashRcvd_TextChanged(null, null);



            }
            catch (Exception)
            {
            }
        }



        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        //Show Balance
        private void ShowBalance() //Get Balance
        {
        }



        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }



        private void ShowProductSerialForm()
        {
            // The quantity decides how many serials to capture. Convert.ToInt32 rounds a
            // fractional quantity to the nearest whole number, with halves going to the even one,
            // so 2.5 gives 2 and 3.5 gives 4.
            int NoOfSerials = System.Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[DBFeildNames.InventoryTransactionDetails.Qty].FormattedValue.ToString()));

            // The grid is passed by reference together with the product name, the ExpiryDate cell
            // text, the voucher type and the master ID. This requires the grid to have a column
            // named "ExpiryDate".
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[DBFeildNames.Products.ProductName].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString(), NoOfSerials, VOUCHERTYPE, InvTransMasterID);

        }


    }
}
