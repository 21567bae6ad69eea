/*
 * Works out the money figures of each item row in the sales quotation grid, resets the form for a
 * new bill, fills defaults and the next voucher number, prints, and records bill-wise settlements
 * for the party ledger. CalculateRowAmount reads a row's cells, settles the discount pair and tax,
 * and writes the results back. When auto-calculation is on, or the current cell is in the first 15
 * rows, it also refreshes the grid summary and the bill total. ClearControls and Initialize share
 * form fields such as InvTransMasterID, isEdit, the party transaction detail IDs and
 * DsBillWiseTrans with the save and print code, and ClearControls resets them.
 */
using System;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using CydaVo;
using IxdeNex;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using IxdeNex.Masters;
using JalroNia.Accounts.Reports;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory;
using CydaVo.Transactions;
using JalroNia.Inventory.Masters;
using CsvHelper;
using System.Windows.Forms;
using JalroNia.Accounts;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only when the selected party's ledger is bill-wise. It links the party's
        /// transaction detail (PartyAccTransDetailID) to the cash-received entry and to each row of
        /// DsBillWiseTrans. The result is 0 on every path.
        /// </summary>
        private long SaveBillwiseDetails()
        {

            // cbParty.SelectedValue is turned into text, so a party must be selected before this
            // runs.
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster ACCTRANS = new AccTransactionMaster();

                // Cash received is settled only when it is positive. It uses the stored party ID
                // and the cash ID one below the stored one (stored one past the saved row).
                if (General.Val(txtCashRcvd.Text) > 0)
                    ACCTRANS.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(txtCashRcvd.Text));

                // DsBillWiseTrans is set to null by ClearControls, so a fresh bill with no
                // allocations skips this loop.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        // Each row of the first table gives the detail ID it is matched against
                        // (ACCTRANSDETAILID) and the amount allocated to it (AMOUNT).
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            ACCTRANS.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["ACCTRANSDETAILID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["AMOUNT"].ToString()));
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
        /// Prints the transaction with the given ID. The "Standard" invoice style goes to
        /// PrintVoucher_Std and returns at once, so only the other styles build a PrintTrans and
        /// write a user-action log entry.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            try
            {

                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "Standard")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }
                // The print date passed is today's date, not the transaction date. The preview
                // flag comes from chkPrintPreview.
                PrintTrans PTRANS = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                // The log text joins the voucher type, form type, prefix and number, so a reprint
                // logs the same text as a first print.
                General.SaveUserActions("Print - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", "UserAction", txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sets the form's first-time defaults. All of it is skipped while isInvokingTrans is set.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                // Resets the shared SoftwareDate to the current moment, and the transaction and
                // reference dates take that value.
                General.SoftwareDate = DateTime.Now;
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;

                dgvInventory.LoadGridViewDesignSettings();
                // Puts the cursor on the first editable column of row 0, so the grid needs at
                // least one row by now.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // Voucher number, salesman list and default cash party are loaded only when
                // Constructor is false.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedIndex = -1;
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
                // When a user is tied to an employee, that employee becomes the salesman. A value
                // missing from the list is caught and ignored, so the form still opens.
                if (General.EMPLOYEEID > 0)
                {
                    try
                    {
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception Ex)
                    {
                    }
                    // For one specific database ID the salesman box is locked, so the logged-in
                    // employee cannot be changed.
                    if (General.DBID_VALUE.Trim() == General.TESALADBID.ToString())
                    {
                        cbSalesMan.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the prefix and number boxes with the next voucher number. The function starts at
        /// "" and 1 and is passed by ref, so these starting values show only if the helper leaves
        /// them unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string function;
                Int64 last;
                function = "";
                last = 1;
                // The current prefix text and the prefix check box are passed in, so a prefix the
                // user typed can change the number that comes back.
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref function, ref last);
                txtVrPrefix.Text = function;
                txtVrNumber.Text = last.ToString();
            }
            catch (Exception Ex)
            {
            }
        }
        private void InitializeFormControls()
        {
        }
        /// <summary>
        /// Clears the edit-mode marker on the stored transaction, but only while the form is
        /// editing.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster MCLASS = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Identifies the record as a form transaction by InvTransMasterID, with empty edit
                // remarks.
                MCLASS.TType = "FORM";
                MCLASS.InvTransactionMasterID = InvTransMasterID;
                MCLASS.EditRemarks = "";
                MCLASS.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Returns the form to a blank new bill. LoadNextVrNo false keeps the current voucher
        /// number and skips EnableControls. ClearMannualInviceNumber false keeps the manual invoice
        /// number.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // Must come before InvTransMasterID is zeroed and isEdit cleared, because UndoEditMode
            // needs both to find the record it releases.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;

            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            txtTaxOnDisc.Text = "0";
            pnlProductInfo.Visible = false;

            txtRFQNo.Text = "";
            Msg = "";

            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";

            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtNotes1.Text = txtNotes2.Text = "";

            //Privilage Details
            txtSRAmount.Text = "0";
            // The party detail IDs and DsBillWiseTrans are used by SaveBillwiseDetails, so they
            // are reset here so that the next bill does not reuse them.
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

            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            // With chkHoldSalesman ticked, the salesman stays selected across bills.
            if (!chkHoldSalesman.Checked)
                cbSalesMan.SelectedIndex = -1;
            dtpRefDate.Value = dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;

            //Calculated Footer
            txtBillDiscount.Text = txtNetAmount.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            lblTotTax.Properties.DataSource = null;
            lblTotTax.EditValue = "0";
            txtCashRcvd.Text = "0";
            txtCardAmt.Text = "0";
            lblGrandTotal.Text = "0.00";
            // The voucher number is fetched after the prefix controls are reset, so it matches the
            // current prefix state.
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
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
            txtSalesmanInc.Text = "0.00";
            txtRefNumber.Text = "";

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            isEdit = false;
            IsRowEdit = false;

            // User rights are applied after the buttons are disabled, so the rights decide what
            // ends up enabled.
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
            // A preset warehouse is selected and locked. Otherwise the default warehouse from
            // settings is selected and the box keeps its enabled state.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            // For one specific database ID the logged-in employee is put back as salesman after
            // the reset.
            if (General.DBID_VALUE.Trim() == General.VALRAVEXDBID.ToString())
            {
                if(General.EMPLOYEEID>0)
                cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            }

            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            // Summary display stays off after a reset. CalculateRowAmount switches it on only for
            // its own refresh.
            dgvInventory.ShowAutoSummary = false;
        }
        /// <summary>
        /// Recalculates one grid row; the default of -1 means the current row. Product rows only,
        /// since rows with an empty PRODUCTID are skipped. Any exception is caught, which leaves
        /// the row partly updated.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // A row without a product is left as it is.
                if (dgvInventory.Rows[Current_Row].Cells["PRODUCTID"].Value == null || dgvInventory.Rows[Current_Row].Cells["PRODUCTID"].Value == "")
                {
                    return;
                }

                double quantity = 0, rate = 0, discpercent = 0, discamt = 0, taxpercent, amount = 0,
                           cgstper = 0, sgstper = 0, igstper = 0, utgstper = 0, compmarginper = 0, cgstamt = 0, sgstamt = 0,
                           utgstamt = 0, compmarginamt = 0, rateBeforeTax = 0, taxableAmt = 0,rndAmt=0;
                double marginper = 0;
                double DiscRate;

                discpercent = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscPercent"].FormattedValue.ToString());
                discamt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscAmt"].FormattedValue.ToString());

                taxpercent = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxPercent"].FormattedValue.ToString());
                rateBeforeTax = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());

                cgstper = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CgstPer"].FormattedValue.ToString());
                sgstper = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["SgstPer"].FormattedValue.ToString());
                igstper = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["IgstPer"].FormattedValue.ToString());
                utgstper = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["UtgstPer"].FormattedValue.ToString());
                compmarginper = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CompesationMarginPer"].FormattedValue.ToString());

                cgstamt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CgstAmt"].FormattedValue.ToString());
                sgstamt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["SgstAmt"].FormattedValue.ToString());
                rndAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["RndAmt"].FormattedValue.ToString());
                utgstamt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["UtgstAmt"].FormattedValue.ToString());
                compmarginamt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["CompMarginAmt"].FormattedValue.ToString());

                // The TaxableAmt cell counts only while its column is visible. Otherwise the
                // tax-inclusive adjustments below are all skipped.
                if (dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].Visible)
                {
                    taxableAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].FormattedValue.ToString());
                }
                else
                {
                    taxableAmt = 0;
                }

                // Editing TaxableAmt derives Rate by removing the summed component percentages.
                // For example, 118 with CGST 9 and SGST 9 gives a factor of 1.18 and a rate of
                // 100. This writes to the grid's current row.
                if (taxableAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TaxableAmt")
                {
                    double factor = (igstper + cgstper + sgstper + utgstper + compmarginper) / 100 + 1;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = (Math.Round((taxableAmt / factor), 4)).ToString();
                }

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Rate" && !chkShowRateBeforeTax.Checked)
                {
                     
                    // Editing Rate refreshes TaxableAmt as the rate plus its per-unit tax at the
                    // row's component percentages. For example, rate 100 with CGST 9 and SGST 9 gives 118.
                    double taxableRate = rateBeforeTax * (igstper + cgstper + sgstper + utgstper + compmarginper) / 100;
                    double rate2=Math.Round(taxableRate + rateBeforeTax,3);
                    dgvInventory.CurrentRow.Cells["TaxableAmt"].Value = rate2.ToString();
                }
                // With the rate-before-tax box ticked, the same tax-inclusive figure is written,
                // but to the row being calculated instead of the current row.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Rate" && chkShowRateBeforeTax.Checked)
                {
                    double taxableRate = rateBeforeTax * (igstper + cgstper + sgstper + utgstper + compmarginper) / 100;
                    double rate2 = Math.Round(taxableRate + rateBeforeTax,3);
                    dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].Value = rate2.ToString();
                }


                // rate starts at 0, so it is always read here, after the branches above. A rate
                // just derived from TaxableAmt on the current row is therefore the one that feeds
                // the amount.
                if (rate == 0)
                {
                    rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());

                }
               
                quantity = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());

                // The gross amount is quantity times rate, kept to 5 decimals. For example, 3 at
                // 84.75 gives 254.25.
                amount = ZenbeVia.General.Round(quantity * rate, 5);

                // A percentage wins unless the user is editing DiscAmt. For example, 10% of 200
                // gives a discount amount of 20.
                if (discpercent > 0 &&
                    dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscAmt")
                {
                    if (discpercent * amount / 100 != discamt)
                    {
                        discamt = ZenbeVia.General.Round(discpercent * amount / 100, 5);
                    }
                }
                else if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscAmt")
                {
                    // Editing DiscAmt works the percentage out from it. For example, 20 on 200
                    // gives 10. With a zero rate this branch is skipped.
                    discpercent = ZenbeVia.General.Round((100 * discamt / amount), 5);
                }
                else
                {
                    // With no percentage and no DiscAmt edit, any discount amount already in the
                    // row is cleared.
                    discamt = 0;
                }

                // tr measures how far the gross amount is from the tax-inclusive price with the
                // tax taken out. For example, TaxableAmt 100 at 18% and quantity 3 gives 254.23729
                // against 254.25, so tr is about 0.013.
                double tr= amount - (quantity * (taxableAmt / (1 + taxpercent / 100)));
                // When that gap is under 0.5 and there is no discount, the back-calculated amount
                // replaces quantity × rounded rate. The tax then adds back to the tax-inclusive
                // price.
                if (taxableAmt > 0 && taxpercent > 0 && discamt == 0 && chkShowRateBeforeTax.Checked)
                {
                    if (Math.Abs(tr) < 0.5)
                    {
                        amount = ZenbeVia.General.Round(quantity * (taxableAmt / (1 + taxpercent / 100)), 5);
                    }
                }
                double lineamt = amount - discamt;

                dgvInventory.Rows[Current_Row].Cells["DiscAmt"].Value = ZenbeVia.General.GetFormattedValue(lineamt);
                // DiscPercent and DiscAmt end up holding the settled discount pair. The line
                // amount is not kept in DiscAmt.
                dgvInventory.Rows[Current_Row].Cells["DiscPercent"].Value = ZenbeVia.General.GetFormattedValue(discpercent);
                dgvInventory.Rows[Current_Row].Cells["DiscAmt"].Value = ZenbeVia.General.GetFormattedValue(discamt);

                // Tax is charged on the amount after discount, kept to 4 decimals.
                double taxAmount = ZenbeVia.General.Round((lineamt * taxpercent / 100), 4);

                dgvInventory.Rows[Current_Row].Cells["TaxAmt"].Value = ZenbeVia.General.GetFormattedValue(taxAmount);

                double LineAmountWithTax = lineamt + taxAmount;
                LineAmountWithTax= ZenbeVia.General.Round(LineAmountWithTax, ZenbeVia.Settings.MainSettings.decimalPoints);

                // If the total is within 0.5 of quantity × TaxableAmt, it snaps to that figure,
                // rounded away from zero. For example, 3 × 100 gives 300 instead of 299.99.
                if (taxableAmt > 0 && taxAmount > 0 && discamt == 0 && chkShowRateBeforeTax.Checked && Math.Abs((quantity * taxableAmt) - LineAmountWithTax) < 0.5)
                {
                    LineAmountWithTax = ZenbeVia.General.Round(quantity * taxableAmt, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }


                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(amount);

                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = LineAmountWithTax.ToString(ZenbeVia.General.GetNumericFormat());


                // Rate2 is the per-unit price including tax. A zero quantity writes "0.00" so
                // there is no division by zero.
                if (quantity != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate2"].Value = (LineAmountWithTax / quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate2"].Value = "0.00";
                }


                // For global forms, each component amount is a percentage of the discounted line
                // amount. Proc stays 0 because marginper is never changed.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    double cgstAmt, sgstAmt, igstAmt, comAmt, compAmt, Proc;

                    cgstAmt = lineamt * cgstper / 100;
                    sgstAmt = lineamt * sgstper / 100;
                    igstAmt = lineamt * igstper / 100;
                    comAmt = lineamt * utgstper / 100;
                    compAmt = lineamt * compmarginper / 100;
                    Proc = lineamt * marginper / 100;


                    DiscRate = rate - (rate * discpercent / 100) + (rate * (sgstper + cgstper + igstper + utgstper) / 100);

                    dgvInventory.Rows[Current_Row].Cells["CgstAmt"].Value = cgstAmt.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["SgstAmt"].Value = sgstAmt.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["IgstAmt"].Value = igstAmt.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["UtgstAmt"].Value = comAmt.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["CompMarginAmt"].Value = compAmt.ToString(General.GetNumericFormat());
                    // The total is rebuilt from the components. This replaces the rounded or
                    // snapped figure above, so for example 100 with CGST 9 and SGST 9 gives 118.
                    LineAmountWithTax = lineamt + cgstAmt + sgstAmt + igstAmt + comAmt + compAmt + Proc;
                }
                else
                {

                    // For other forms the single TaxPercent is applied again. The total is
                    // General.Round of line plus tax, which also replaces the earlier figure, and
                    // TaxAmt is written to the grid's current row.
                    taxAmount = ZenbeVia.General.Round(lineamt * taxpercent / 100, 4);
                    DiscRate = ZenbeVia.General.Round(rate - (rate * discpercent / 100) + (rate * taxpercent / 100));
                    dgvInventory.CurrentRow.Cells["TaxAmt"].Value = ZenbeVia.General.GetFormattedValue(taxAmount);
                    LineAmountWithTax = ZenbeVia.General.Round(lineamt + taxAmount);

                }

                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(amount);

                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(LineAmountWithTax);

                // The summary and bill total refresh only when auto-calculation is ticked or the
                // current cell is in the first 15 rows. Later rows otherwise keep stale totals.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    // NetAmount is written again after the summary pass, so the row shows this
                    // method's figure before CalculateTotal runs.
                    dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(LineAmountWithTax);
                    CalculateTotal();
                }

            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Refreshes the grid summary and then the bill total. It raises CalculateThreadIsWorking
        /// for the duration so that other code can see a calculation in progress.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                // There is a 100 ms pause between the summary pass and CalculateTotal.
                Thread.Sleep(100);
                CalculateTotal();
            }
            CalculateThreadIsWorking = false;
        }
    }
}
