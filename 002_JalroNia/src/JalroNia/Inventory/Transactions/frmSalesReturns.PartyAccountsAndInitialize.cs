/*
 * Posts the accounting lines of a sales return, prints its voucher and sets up or resets the
 * return form. SavePartyAccountDetails_Single_Entry saves paired single-entry lines for the
 * return, party, tax, discount, additional amount and round off. It sums debit minus credit: a
 * leftover within half a unit goes to round off, and a larger one stops the save with a message in
 * Msg. Initialize and ClearControls apply shared party, warehouse, cost centre and employee
 * defaults from settings and session values. PrintVoucher picks a thermal or general layout and
 * logs the print.
 */
using System;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data;
using CydaVo.Transactions;
using ZenleTo;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// To be used for saving Sales Return Invoice in single entry account structure
        /// </summary>
        /// <param name="TD"></param>
        /// <returns></returns>
        private long SavePartyAccountDetails_Single_Entry(ref AccTransactionDetails TD)
        {
            // Holds the id returned by the most recent Save_SingleEntry call; that id, or 0 after
            // any failed save, is what the method returns.
            long TransDetID = 0;
            // The debit side defaults to the sales return account from settings; a positive
            // selection in the debit ledger box replaces it.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.LedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }
            // The credit side is the selected party, except for one database id, where the return
            // payable ledger is used instead.
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if (General.DBID_VALUE == "PPMERP")
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbReturnPayable.SelectedValue);
            }
            long DrLedgerID = 0;
            long CrLedgerID = 0;
            // Running total of debit minus credit over every line posted below, kept as decimal; a
            // balanced voucher ends at 0.
            decimal DifferenceAmount = 0;     
            
            //Save SalesReturn Account Debit Details
            double BillDiscount = 0;
            // Rounded to the configured number of decimal places before it is compared or posted.
            BillDiscount = Math.Round(ZenbeVia.General.Val(txtBillDiscount.Text), ZenbeVia.Settings.MainSettings.decimalPoints);
            // Captured once so each later line can pair its own ledger with the credit ledger, and
            // the party line can reverse the pair.
            CrLedgerID = TD.RelatedLedgerID;
            DrLedgerID = TD.LedgerID;
            TD.Credit = 0;
            // The gross return value is the column sum of whichever grid column is first visible,
            // so hiding or reordering columns changes this amount.
            TD.Debit = dgvInventory.CalculateColumnSum(dgvInventory.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Name);
            // With tax applied on the bill discount, the discount is netted into the gross debit
            // and cleared, so no separate discount line is posted later. Example: gross 1000 and
            // discount 20 give a debit of 980.
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount == true)
            {
                TD.Debit -= BillDiscount;
                BillDiscount = 0;
            }
                DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
            // Each line is saved as a ledger pair with its amounts; a returned id of 0 ends the
            // whole method with 0.
            TransDetID = TD.Save_SingleEntry(DrLedgerID, CrLedgerID, TD.Debit, TD.Credit);
            if (TransDetID == 0)
                return 0;
            //Balancing Credit Entry
            TD.Debit = 0;
            // The party is credited with the grand total, with the ledger pair swapped so the
            // party ledger comes first.
            TD.Credit = ZenbeVia.General.Val(lblGrandTotal.Text);
            DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
            TransDetID = TD.Save_SingleEntry(CrLedgerID, DrLedgerID, TD.Debit, TD.Credit);
            if (TransDetID == 0)
                return 0;

            // The party line's id is kept in PartyAccTransDetailID; ClearControls resets it to 0.
            PartyAccTransDetailID = TransDetID;
            //Save Tax Account Credit Entry
            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                // A positive tax total is debited to the sales tax ledger, paired with the credit
                // ledger. Example: gross 1000, tax 50 and grand total 1050 give 1000 − 1050 + 50 =
                // 0 so far.
                long TaxLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.Narration = "Output VAT";
                TD.Credit = 0;
                TD.Debit = ZenbeVia.General.Val(lblTotTax.Text);
                DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                TransDetID = TD.Save_SingleEntry(TaxLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                if (TransDetID == 0)
                    return 0;
            }

            //Save Bill Discount Debit Entry
            if (BillDiscount > 0)
            {
                // Reached only when the discount was not netted into the gross debit. A discount
                // ledger setting that converts to 0 stops the save with a message in Msg. Example:
                // gross 1000, tax 50, discount 20 and grand total 1030 give 1000 − 1030 + 50 − 20
                // = 0.
                long BillDiscLedgerID;
                //Special Code
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount) == 0)
                    {
                        Msg += "'Bill Discount Ledger' is not selected in the Settings";
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                }
                //Special Code
                BillDiscLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
                TD.Narration = "Bill Discount";
                TD.Credit = BillDiscount;
                TD.Debit = 0;
                DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                TransDetID = TD.Save_SingleEntry(BillDiscLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                if (TransDetID == 0)
                    return 0;
            }
            
            // A positive additional amount is debited to its own ledger against the credit ledger;
            // a setting of 0 for that ledger stops the save with a message.
            if (ZenbeVia.General.Val(txtAdditionalAmount.Text)>0)
            {
                long AdditionalAmountLedgerID;
                //Special Code
                try
                {
                    if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount) == 0)
                    {
                        Msg = Msg + "'Additional Amount Ledger' is not selected in the Settings" + System.Environment.NewLine;
                        return 0;
                    }
                }
                catch (Exception ex)
                {
                }
                //Special Code
                AdditionalAmountLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount);
                TD.Narration = "Additional Amount";
                TD.Debit = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                TD.Credit = 0;
                DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                TransDetID = TD.Save_SingleEntry(AdditionalAmountLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                if (TransDetID == 0)
                    return 0;
            }
                //Handle Round Off Amount
                decimal RoundValue= new decimal (0.0);
                // A typed round-off amount is posted by its sign against the round-off ledger from
                // settings: positive as a debit, negative as a credit. A setting of 0 for that
                // ledger stops the save.
                RoundValue = ZenbeVia.General.ValDecimal(txtRoundAmt.Text);
                if (RoundValue != 0)
                {
                    //Special Code
                    try
                    {
                        if (Convert.ToInt64("" + ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount) == 0)
                        {
                            Msg += "'Round off' is not selected in the Settings";
                            return 0;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    //Special Code
                    TD.Narration = "Round Off";
                    if (RoundValue > 0)
                    {
                        //Debit Round off
                        long RoundOffLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                        TD.Debit = Math.Abs((double)RoundValue);
                        TD.Credit = 0;
                        DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                        TransDetID = TD.Save_SingleEntry(RoundOffLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                        if (TransDetID == 0)
                            return 0;
                    }
                    else
                    {
                        //Credit Round off
                        long RoundOffLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                        TD.Debit = 0;
                        TD.Credit = Math.Abs((double)RoundValue);
                        DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                        TransDetID = TD.Save_SingleEntry(RoundOffLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                        if (TransDetID == 0)
                            return 0;
                    }
                }

                //check for difference in entry
                if (DifferenceAmount != 0)
                {
                    // A leftover between −0.5 and 0.5 inclusive is posted to the round-off ledger,
                    // as a debit when positive and a credit when negative. Example: a leftover of
                    // 0.3 becomes a 0.3 debit line. A leftover of 0.6 or −0.75 appends an
                    // unbalanced-entry message to Msg and returns 0.
                    if (DifferenceAmount >= (decimal) (-0.5) && DifferenceAmount <= (decimal)0.5)
                    {
                        //Handle Round Off Amount
                        RoundValue = DifferenceAmount;
                        if (RoundValue != 0)
                        {
                            TD.Narration = "Round Off";
                            if (RoundValue > 0)
                            {
                                //Debit Round off
                                long RoundOffLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                                TD.Credit = 0;
                                TD.Debit = Math.Abs((double)RoundValue);
                                DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                                TransDetID = TD.Save_SingleEntry(RoundOffLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                                if (TransDetID == 0)
                                    return 0;
                            }
                            else
                            {
                                //Credit Round off
                                long RoundOffLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount);
                                TD.Credit = Math.Abs((double)RoundValue);
                                TD.Debit = 0;
                                DifferenceAmount += (decimal)(TD.Debit - TD.Credit);
                                TransDetID = TD.Save_SingleEntry(RoundOffLedgerID, CrLedgerID, TD.Debit, TD.Credit);
                                if (TransDetID == 0)
                                    return 0;
                            }
                        }
                        else
                        {
                            Msg = Msg + "No Round off account specified on the settings. The difference amount is " + DifferenceAmount.ToString() + System.Environment.NewLine;
                            return 0;

                        }
                    }
                    else
                    {
                        Msg = Msg + "Entry not balanced. The Difference amount is " + DifferenceAmount.ToString() + System.Environment.NewLine;
                        return 0;
                    }
                }

            // On success this is the id of the last line posted, which may be the tax, discount,
            // additional, round-off or balancing line rather than the party line.
            return TransDetID;
        }

        /// <summary>
        /// Posts the tax total through the ordinary Save path, not the paired single-entry lines.
        /// The sales tax ledger is posted against the sales return ledger, or against the debit
        /// ledger box when it has a positive selection. That related ledger also becomes the
        /// particulars ledger, and the id Save gives is returned as it is.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long TransDetID = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount );
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount );
            if (Convert.ToInt64(cbDebitLedger.SelectedValue) > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue);
            }
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            TransDetID=TD.Save();
            return TransDetID;
        }

        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {

        }

        private void GetNextVoucherNumber()
        {
           
        }

        private void PrintVoucher(long InvTransMasterID, bool isReprint=false,string DesignType="")
        {
            // Any exception from either print path or the action log is caught here and does not
            // propagate to the caller.
            try
            {
            // The "Thermal 76" style goes to PrintVoucher_Std and returns before the general print
            // call and its log entry; PrintVoucher_Std writes its own log entry.
            if(ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "Thermal 76")
            {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
            }
                // The form type is passed with CUSTOMER_TYPE appended, such as "_B2C" when
                // ClearControls sets it under the e-invoice setting. Today's date goes as a short
                // date string, and the preview box decides whether to preview.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE+CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType,false,false,false,0, false, false,"");
                // Logged only after the print call returns without throwing.
                ZenbeVia.General.SaveUserActions ("Printed " + VOUCHERTYPE +  " Voucher ("  + FORMTYPE  +  ")"  +  '-'  +  txtVrPrefix.Text  +  txtVrNumber.Text,"Print",VOUCHERTYPE,txtVrPrefix.Text  +  txtVrNumber.Text);

            }
            catch (Exception ex)
            {
            }   
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            // Unlike the general path, the customer type goes as its own argument rather than
            // joined to the form type.
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Printed " + VOUCHERTYPE + " Voucher (" + FORMTYPE + ") - " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
            
        }

        private void Initialize()
        {
            // Project controls are shown only when project sites are maintained; this method never
            // hides them.
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }

            // Under the e-invoice setting, the edit and delete buttons are hidden.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                btnEdit.Visible = false;
                btnDelete.Visible = false;
            }


            // The setup below runs only when the form is not invoking an existing transaction; the
            // print-after-save and bill-wise settings at the end apply in both cases.
            if (isInvokingTrans == false)
            {
                SetPrefixForSales();
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;

                // Rows are added before the current cell is set, because that cell lies in row 0,
                // which must already exist.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings ();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();


                // The "0" prefix turns a null selection into "0"; a selected id of 12 becomes
                // "012", which converts to 12. That id is restored after the employee list
                // reloads.
                int SelecdEmpID = Convert.ToInt32("0" + cbEmployee.SelectedValue);
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = SelecdEmpID;

                // Voucher number, price category, party and employee defaults are applied only
                // when Constructor is false.
                if (Constructor == false)
                {
                    GetNextVrNo();
                    cbPriceCategory.RefreshPriceCategories();
                    cbPriceCategory.SelectedIndex = 0;
                    // The counter cash ledger takes priority when sales counters are allowed and
                    // one is set. The box is disabled, then re-enabled unless shifts are
                    // maintained, so it stays locked only under shift mode. Otherwise the default
                    // cash ledger is chosen.
                    if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;

                        if (!General.IsMaintainshift)
                        {
                            cbParty.Enabled = true;
                        }

                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    // The employee is cleared, then set to the logged-in employee when one exists,
                    // and locked for one database id.
                    cbEmployee.SelectedIndex = -1;
                    if (General.EMPLOYEEID  > 0)
                    {
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                        if (General.DBID_VALUE.Trim() == "SFRSH")
                        {
                            cbEmployee.Enabled = false;
                        }
                    }
                   
                }
            }
            chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
            // Bill-wise button visibility follows the bill-wise account setting on every call.
            btnBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount ;
        }


        /// <summary>
        /// Asks for the next voucher after the last one of this form and voucher type for the
        /// current prefix, then writes both prefix and number back. The starting values "" and 1
        /// remain if the call leaves its ref arguments unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string newPrefix = "";
            long newVrNumber = 1;

            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref newPrefix, ref newVrNumber);

            txtVrPrefix.Text = newPrefix;
            txtVrNumber.Text = newVrNumber.ToString();
        }

        private void InitializeFormControls()
        {

        }

        /// <summary>
        /// Runs only for a voucher loaded for editing. It sends the current InvTransMasterID with
        /// type "SUNTS" and an empty edit remark to UpdateTransactionEditMode. ClearControls calls
        /// it before zeroing that id and isEdit, and this order matters.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit == true)
            {
                IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();

                IM.TType = "SUNTS";
                IM.InvTransactionMasterID = InvTransMasterID;
                IM.EditRemarks = "";
                IM.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Shows purchase and sales history for a product in a panel placed under the grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int LedgerID = 0;
                // LedgerID stays 0 unless the selected-party box is checked, in which case the
                // selected party narrows the history.
                if (chkShowSelectedPartyDetailsOnly.Checked == true)
                    LedgerID = Convert.ToInt32("" + cbParty.SelectedValue);

                object[,] arrParam ={
                                    {"@BranchID",General.BRANCHID},
                                    {"@ProductID",ProductID},
                                    {"@LedgerID",LedgerID},
                                    {"@MaintainStockInAllBranch",0},
                                };

                // The stored procedure's first table fills the purchase grid and its second the
                // sales grid, so the order of its result sets matters.
                ds = DB.ExecuteQuery_SP("ProductSalesPurchaseInfo__LOAD", arrParam);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                // The grid height becomes the gap between the masters panel and the amount summary
                // less 130, and the panel is placed at the grid's new bottom. Any exception before
                // this leaves the panel as it was.
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the form for a new return. With LoadNextVrNo false, EnableControls and
        /// GetNextVrNo are skipped, so the current voucher number remains.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Must run first, while isEdit and InvTransMasterID still describe the voucher being
            // left.
            UndoEditMode();      
            chkSelectDebitAccount.Checked = false;
            AllowStockUpdate = true;
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            Address4 = Address2 = Address3 = "";
            DRInvTransMasterID = 0;
            // The grid is cleared before the current cell is set on row 0 further down.
            dgvInventory.ClearGridView(); 
          
            // The default cost centre is set first, then replaced and locked when a preset cost
            // centre exists.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

           
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            btnSave.Enabled = false;
            cbPriceCategory.SelectedIndex = 0;

            Msg = "";
            CUSTOMER_TYPE = "";
            lblCustomerType.Text = "";
            // CUSTOMER_TYPE starts empty; under the e-invoice setting it becomes "_B2C", which
            // PrintVoucher appends to the form type.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = "B2C";
                CUSTOMER_TYPE = "_B2C";
            }
            txtSalesInvoiceNumber.Text = "";
            pnlProductInfo.Visible = false;
            txtRefNo.Text = "";
            // The cash-paid box starts from whatever the default cash-paid box holds.
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtCashPaid.Text = "0.00";
            cbEmployee.SelectedIndex = -1;
            txtSalesInvoiceNumber.Enabled = true;
            GuId_Transaction = "";
            // Same party selection as Initialize: the counter cash ledger when counters are
            // allowed, otherwise the default cash ledger.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
                if (!General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }

            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            // The grand total label ends as "NET AMOUNT", because the next line overwrites the
            // "0.00" set here.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "NET AMOUNT";
            // Zeroes the detail ids kept from the last save and drops any bill-wise data.
            PartyAccTransDetailID = 0;
            PartyCashPaidTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            // Warehouse defaults are reapplied through setwarehouse.
            setwarehouse();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            lblcashpaid.Visible = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            if (LoadNextVrNo)
                GetNextVrNo();
            // For one database id, the logged-in employee is selected and the party is finally
            // switched to the default customer ledger, overriding the cash ledger chosen above.
            if (General.DBID_VALUE.Trim() == "SLCLG")
            {
                if (General.EMPLOYEEID > 0)
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    if (General.DBID_VALUE.Trim() == "PIL")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }

        }
        /// <summary>
        /// A preset warehouse is selected and locked first. Otherwise, unless the business type is
        /// "VehicleDistribution", the counter warehouse is used when counters are allowed, and it
        /// is locked for one database id. Failing that, the default warehouse is used. With that
        /// business type and no preset, the selection is left as it is.
        /// </summary>
        private void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "VehicleDistribution")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if (General.DBID_VALUE.Trim() == "PIL")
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
        }

        /// <summary>
        /// Picks the ledger list for the party box; suppliers are included only when the setting to
        /// show accounts payable in sales is on.
        /// </summary>
        void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }

        /// <summary>
        /// Takes the next sales invoice prefix into the invoice prefix box, as the Global form does.
        /// </summary>
        private void SetPrefixForSales()
        {
            string Prefix = "";
            long VoucherNo = 1;
            string taxPrefix = "";
            // The tax prefix stays empty unless taxes are maintained. It and the general prefix go
            // where GetNextVrNo passes form and voucher type, and only the returned prefix is
            // used, so VoucherNo is discarded.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                taxPrefix = ZenbeVia.XMLStoreStrings.TaxPreFix;
            }
            string table = ZenbeVia.XMLStoreStrings.GeneralPrefix;
            ZenbeVia.General.getLastVoucherNumber(taxPrefix, table, txtSIPrefix.Text, false, ref Prefix, ref VoucherNo);
            txtSIPrefix.Text = Prefix;
        }

        /// <summary>
        /// Reloads the ledger, warehouse, employee, vehicle and cost centre lists, as the Global
        /// form does. A preset cost centre locks the box.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            // Called after the warehouse list reloads, so the preset or default warehouse is
            // chosen from the new list.
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            // The cost centre box is only ever made visible here, never hidden.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                cbCostCentre.Visible = true;
            }
            cbReturnPayable.refreshAccountLedgers();
        }

        /// <summary>
        /// Reads the saved "show rate before tax" choice from the application file "ST"; a
        /// missing or unreadable file leaves the box as it is.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string retString = "";
                // Only the first line is read. Convert.ToBoolean accepts "True" or "False" in any
                // letter case, and an empty file gives a null line, which converts to false. Any
                // other text throws and is ignored.
                System.IO.StreamReader reader = new System.IO.StreamReader(ZenbeVia.General.GetApplicationFileString("ST"));
                retString = reader.ReadLine();
                reader.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(retString);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
