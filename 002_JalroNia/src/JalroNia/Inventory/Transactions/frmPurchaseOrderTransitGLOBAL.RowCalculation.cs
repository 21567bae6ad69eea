/*
 * Computes line and bill totals for the inventory grid of a purchase order entry form, and resets,
 * numbers, prints and links bills for its vouchers. Editing a cell leads to CalculateRowAmount,
 * which rewrites the current row's discount, tax, total and per-unit cells. It then refreshes the
 * grid summaries and calls CalculateTotal, which reads those summaries into the tax, net, grand
 * total and round-off boxes. ClearControls returns the form to a blank voucher: it releases any
 * edit lock first, then resets fields and fetches the next voucher number. The methods share form
 * state such as InvTransMasterID, isEdit, FORMTYPE and VOUCHERTYPE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.Accounts;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Transactions;

using ZenleTo;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Transactions;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Links the party's accounting entry to earlier bill entries, but only when the selected
        /// party ledger is bill-wise. It saves one link for any cash received, then one link per
        /// row of the first table in DsBillWiseTrans, using each row's AccTransactionDetailID and
        /// Amount. The return value is always 0.
        /// </summary>
        private Int64 SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster objAccTransaction;

                objAccTransaction = new CydaVo.Transactions.AccTransactionMaster();
                
                // The cash link uses the detail ID just below PartyCashRcvdTransDetailID, and is
                // skipped when the cash received box parses to zero or less.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    objAccTransaction.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashRcvd.Text));

                // DsBillWiseTrans is set to null by ClearControls, so on a fresh voucher only the
                // cash link, if any, is written.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int Counter = 0; Counter < DsBillWiseTrans.Tables[0].Rows.Count; Counter++)
                        {
                            objAccTransaction.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[Counter]["AccTransactionDetailID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[Counter]["Amount"].ToString()));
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
        /// Prints the saved voucher through PrintTrans, using today's date and the print-preview
        /// checkbox, and then records a Print user action tagged with the voucher prefix and
        /// number. Any exception from printing or logging is caught and discarded, so the caller is
        /// never told of a failure.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID)
        {
            try
            {
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                ZenbeVia.General.SaveUserActions("Inventory Vr Printed : " + VOUCHERTYPE + " FormType: " + FORMTYPE + " VrNo: " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets up a new voucher unless the form was opened to show an existing transaction
        /// (isInvokingTrans). It sets dates to the software date, reloads price categories, and
        /// puts the cursor on row 0's first writable column. The voucher number, salesman list,
        /// default cash party and current employee are loaded only when Constructor is false.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;

                cbPriceCategory.RefreshPriceCategories();
                // Assumes RefreshPriceCategories leaves at least one item; on an empty list, index
                // 0 would be out of range.
                cbPriceCategory.SelectedIndex = 0;

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();

                if (!Constructor)
                {
                    GetNextVrNo();

                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }

                // These three checkboxes and the tender button's visibility are taken from
                // settings every time this runs, so user changes to them last only until the next
                // Initialize.
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;

                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }

        /// <summary>
        /// Asks getLastVoucherNumber for the next number for this FORMTYPE, VOUCHERTYPE and typed
        /// prefix. The empty suffix and number 1 are the values the ref parameters start with. The
        /// returned suffix goes into the prefix box and the number into the number box. On an
        /// exception, the boxes keep whatever was assigned before it was thrown.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string VrSuffix; Int64 VrNumber;
                VrSuffix = "";
                VrNumber = 1;
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VrSuffix, ref VrNumber);
                txtVrPrefix.Text = VrSuffix;
                txtVrNumber.Text = VrNumber.ToString();
            }
            catch (Exception ex)
            {

            }

        }

        private void InitializeFormControls()
        {

        }

        /// <summary>
        /// Only while editing an existing voucher, this sends UpdateTransactionEditMode for the
        /// current InvTransMasterID with TType "o" and empty remarks. It depends on isEdit and
        /// InvTransMasterID still holding the edited voucher's values.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransMaster;
                objInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransMaster.TType = "o";
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                objInvTransMaster.EditRemarks = "";
                objInvTransMaster.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Resets the form to a blank voucher. LoadNextVrNo controls both the new voucher number
        /// and EnableControls. ClearMannualInviceNumber controls whether the manual invoice box is
        /// kept.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // Must run before InvTransMasterID and isEdit are reset below. Called later, it would
            // see ID 0 and isEdit false and send nothing.
            UndoEditMode();

            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;

            cbPriceCategory.SelectedIndex = 0;
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";

            chkCashRcvd.Checked = false;


            //Clear Customer Details
            txtPartyName.Text = "";
            txtAddress.Text = "";

            //Service
            txtSRAmount.Text = "0.00";

            //Privilage Card
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRefNumber.Text = "";
            txtRedeem.Text = "0";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            // The party falls back to the default cash ledger. The salesman is kept only while
            // chkHoldSalesman is checked.
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

            if (chkHoldSalesman.Checked == false)
                cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";

            chkIsLocked.Checked = false;

            // The chained assignment sets all eight amount boxes to "0.00" in one statement.
            txtRoundAmt.Text = lblGrandTotal.Text = txtAdditionalAmount.Text = lblTotTax.Text = txtNetAmount.Text = txtBillDiscount.Text = txtCardAmt.Text = txtCashRcvd.Text = "0.00";

            lblGrandTotal.Text = "0.00";

            if (LoadNextVrNo)
                GetNextVrNo();

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            //Set to Default Value
            txtDespatchNo.Text = "";
            // These despatch, order, delivery and due fields are assigned again further down. The
            // later values are the ones that remain: txtPINo, txtDeliveryNo and txtSalesmanInc end
            // as empty strings, not "0".
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtPoNumber.Text = "";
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

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            if (LoadNextVrNo)
                EnableControls();

            // isEdit and IsRowEdit are cleared before SetUserRights, so the button rights are
            // worked out for a new voucher.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();

            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtPoNumber.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";

            // A preset warehouse greater than zero is forced and its combo is locked. Otherwise
            // the settings default is selected and the combo's Enabled state is left as it was.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }

            lblPosted.Visible = false;

            SetNewBillStartingFocus();

            dgvInventory.ShowAutoSummary = false;

        }

        /// <summary>
        /// Recalculates the current grid row from its cells. It works out rate, gross amount,
        /// discount, net amount, tax, total and per-unit MRP, writes them back as formatted text,
        /// and may then refresh the bill totals. The name of the column being edited decides which
        /// value is treated as input. The row is left alone when pRate is null or empty, and any
        /// exception is swallowed, so a failure leaves the row partly updated.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["pRate"].Value == null || dgvInventory.CurrentRow.Cells["pRate"].Value == "")
                {
                    return;
                }

                double Qty;

                double Rate = 0;
                double DiscPercent, DiscAmount;

                double Amount, NetAmount = 0, MRP;
                double MRPEdit = 0;
                double CurrentRate = 0;
                double PurchaseTaxPercentage, SaleTaxAmount;
                double SGSTPercentage, CGSTPercentage, IGSTPercentage, TaxPercent, CessPercentage;
                double SGSTAmount, CGSTAmount, IGSTAmount, CessAmount, TaxAmount;
                double TotalTaxAmount;

                DiscAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DiscountAmount"].FormattedValue.ToString());
                DiscPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DiscountPercent"].FormattedValue.ToString());

                Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());

                PurchaseTaxPercentage = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchaseTaxPercentage"].FormattedValue.ToString());
                CurrentRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                MRPEdit = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRPEdit"].FormattedValue.ToString());

                SGSTPercentage = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SGSTPercentage"].FormattedValue.ToString());
                CGSTPercentage = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CGSTPercentage"].FormattedValue.ToString());
                IGSTPercentage = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IGSTPercentage"].FormattedValue.ToString());
                TaxPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TaxPercentage"].FormattedValue.ToString());
                CessPercentage = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CessPercentage"].FormattedValue.ToString());
                CessAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CessAmount"].FormattedValue.ToString());

                // Editing MRPEdit works the rate backward from a tax-inclusive price. The rate is
                // MRPEdit × Qty ÷ (1 + tax%/100), rounded to 3 places, then divided by Qty; a zero
                // Qty is treated as 1. Example: MRPEdit 118, 18% tax, Qty 2 gives 118 × 2 / 1.18 =
                // 200, so the rate is 100.
                if (MRPEdit > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "MRPEdit")
                {
                    double TaxPercentage = (PurchaseTaxPercentage / 100) + 1;
                    double ConvUnit = 1;
                    ConvUnit = Convert.ToDouble(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    if (ConvUnit == 0)
                        ConvUnit = 1;
                    Rate = Math.Round(MRPEdit * ConvUnit / TaxPercentage,3);
                    Rate /= ConvUnit;


                    dgvInventory.CurrentRow.Cells["Rate"].Value=Rate.ToString();
                }



                // When the MRPEdit path did not produce a rate, the rate comes from the Rate cell
                // as already shown.
                if (Rate == 0)
                {
                    Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                }

                Amount = Qty * Rate;

                // While any column other than DiscountAmount is edited, a positive percent drives
                // the amount, rounded to 5 places. Example: Qty 2, Rate 100, 10% gives Amount 200
                // and discount 20. Editing DiscountAmount instead derives the percent: 30 on 200
                // gives 15%. In every other case the discount amount becomes 0.
                if (DiscPercent > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmount")
                {
                    if (!(DiscPercent * Amount / 100 == DiscAmount))
                    {
                        DiscAmount = ZenbeVia.General.Round(((DiscPercent * Amount) / 100), 5);
                    }
                }
                else if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmount")
                {
                    DiscPercent = ZenbeVia.General.Round((100 * DiscAmount / Amount), 5);
                }
                else
                    DiscAmount = 0;

                NetAmount = Amount - DiscAmount;

                dgvInventory.CurrentRow.Cells["NetAmount"].Value = NetAmount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["DiscountPercent"].Value = DiscPercent.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["DiscountAmount"].Value = DiscAmount.ToString(ZenbeVia.General.GetNumericFormat());

                // Global mode with a FORMTYPE splits tax into SGST, CGST, IGST, cess and generic
                // tax, each taken as a percentage of the net amount. The line total is the net
                // amount plus all five. Example: net 180 with SGST 9% and CGST 9% gives 16.2 each
                // and a total of 212.4.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    double TaxPercentage = SGSTPercentage + CGSTPercentage + IGSTPercentage + TaxPercent / 100 + 1;
                    double ConvUnit = 1;
                    ConvUnit = (float)Convert.ToDouble(dgvInventory.CurrentRow.Cells["Qty"].Value);

                    SGSTAmount = (NetAmount * SGSTPercentage) / 100;
                    CGSTAmount = (NetAmount * CGSTPercentage) / 100;
                    IGSTAmount = (NetAmount * IGSTPercentage) / 100;
                    CessAmount = (NetAmount * CessPercentage) / 100;
                    TaxAmount = (NetAmount * TaxPercent) / 100;

                    MRP = Rate - (Rate * DiscPercent) / 100 + Rate * (SGSTPercentage + CGSTPercentage + IGSTPercentage + CessPercentage + TaxPercent) / 100;

                    dgvInventory.CurrentRow.Cells["MRP"].Value = MRP.ToString(DecimalPoints);
                    dgvInventory.CurrentRow.Cells["SGST"].Value = SGSTAmount.ToString(DecimalPoints);
                    dgvInventory.CurrentRow.Cells["CGST"].Value = CGSTAmount.ToString(DecimalPoints);
                    dgvInventory.CurrentRow.Cells["IGST"].Value = IGSTAmount.ToString(DecimalPoints);
                    dgvInventory.CurrentRow.Cells["CessAmount"].Value = CessAmount.ToString(DecimalPoints);
                    dgvInventory.CurrentRow.Cells["TaxAmount"].Value = TaxAmount.ToString(DecimalPoints);

                    TotalTaxAmount = NetAmount + SGSTAmount + CGSTAmount + IGSTAmount + CessAmount + TaxAmount;
                }
                else
                {
                    SaleTaxAmount = ZenbeVia.General.Round((NetAmount * PurchaseTaxPercentage / 100), 4);
                    MRP = ZenbeVia.General.Round(Rate - (Rate * DiscPercent) / 100 + (Rate * PurchaseTaxPercentage / 100));
                    dgvInventory.CurrentRow.Cells["SaleTaxAmount"].Value = ZenbeVia.General.GetFormattedValue(SaleTaxAmount);
                    TotalTaxAmount = ZenbeVia.General.Round(NetAmount + SaleTaxAmount);
                }

                dgvInventory.CurrentRow.Cells["Amount"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["TotalAmount"].Value = TotalTaxAmount.ToString(ZenbeVia.General.GetNumericFormat());

                // This overwrites any MRP written above, so the cell ends as the line total per
                // unit. For example, 212.4 / 2 gives 106.2. Zero quantity shows "0.00" instead of
                // dividing.
                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["MRP"].Value = (TotalTaxAmount / Qty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["MRP"].Value = "0.00";
                }


                // Bill totals are refreshed on every edit only for the first 15 rows, or when auto
                // calculation is checked. Edits on later rows leave the summaries and totals as
                // they were until something else recalculates them.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();


                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Refreshes the grid summaries, waits 100 ms, then runs CalculateTotal.
        /// CalculateThreadIsWorking is true for the whole run. ShowAutoSummary is switched on just
        /// for CalculateAutoSummary and off again, the same way CalculateRowAmount does it.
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




        /// <summary>
        /// Turns the grid's column summaries into bill-level figures. It depends on
        /// CalculateAutoSummary having refreshed those summaries first. Any exception is swallowed,
        /// leaving the boxes as they were at the point of failure.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double Amount = 0, BillDiscount, AdditionalAmount, SRAmount;
                double NetAmountAfterTaxAndCharges = 0;
                double GrandTotalAmount;

                // In global mode the tax label's list shows the CGST, SGST, IGST, cess and tax
                // summaries. Their sum becomes both the label's edit value and the tax figure
                // shown below.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    List<Tuple<string, double>> list = new List<Tuple<string, double>>
                    {
                        new Tuple<string, double>("CGST" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("CGST"))),
                        new Tuple<string, double>("SGST" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SGST"))),
                        new Tuple<string, double>("IGST" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("IGST"))),
                        new Tuple<string, double>("Cess" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("CessAmount"))),
                        new Tuple<string, double>("Tax" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxAmount"))),
                    };

                    lblTotTax.Properties.DataSource = list;
                    lblTotTax.EditValue = list.Sum(item => item.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                    NetAmountAfterTaxAndCharges = ZenbeVia.General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // Outside global mode, a non-empty FORMTYPE fills the list with the
                    // SaleTaxAmount and SaleTax summaries and shows their sum.
                    if (FORMTYPE != "")
                    {
                        List<Tuple<string, double>> list = new List<Tuple<string, double>>
                        {
                            new Tuple<string, double>("PurchaseTax" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SaleTaxAmount"))),
                            new Tuple<string, double>("SaleTax" , ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SaleTax")))
                        };

                        lblTotTax.Properties.DataSource = list;
                        lblTotTax.EditValue = list.Sum(item => item.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                
                Amount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TotalAmount"));
                // Outside global mode the tax label finally shows the SaleTaxAmount summary.
                if (!(ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != ""))
                    NetAmountAfterTaxAndCharges = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SaleTaxAmount"));
                SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                AdditionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = NetAmountAfterTaxAndCharges.ToString(ZenbeVia.General.GetNumericFormat());
                txtNetAmount.Text = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                // The grand total is TotalAmount plus additional charges, minus bill discount and
                // sales return, passed through RoundAmountGlobal. The round-off box shows rounded
                // minus unrounded. Example: an unrounded 209.6 that RoundAmountGlobal turns into
                // 210 shows a round-off of 0.40.
                GrandTotalAmount = (Amount + AdditionalAmount) - BillDiscount - SRAmount;
                GrandTotalAmount = ZenbeVia.General.RoundAmountGlobal(GrandTotalAmount);
                lblGrandTotal.Text = GrandTotalAmount.ToString(ZenbeVia.General.GetNumericFormat());
                txtRoundAmt.Text = (GrandTotalAmount - ((Amount + AdditionalAmount) - BillDiscount - SRAmount)).ToString(ZenbeVia.General.GetNumericFormat());

                // Runs the cash-received handler directly so that whatever it computes from the
                // cash box is redone against the new grand total.
                txtCashRcvd_TextChanged(null, null);
                // The customer pole display gets "CR", a tab and the grand total, but not while
                // IsLoading is set.
                if (!IsLoading)
                    ZenbeVia.General.ShowPoleDisplay("CR\t" + lblGrandTotal.Text, "");
            }
            catch (Exception Ex)
            {

            }
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the serial entry form for the current row, passing the grid by reference with the
        /// row's barcode, product ID, quantity, voucher type and transaction ID. Convert.ToInt32
        /// rounds the quantity to the nearest integer, with halves going to the even number, so 2.5
        /// becomes 2.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductBarcode"].FormattedValue.ToString(),
                        dgvInventory.CurrentRow.Cells["PRODUCTID"].FormattedValue.ToString(), Qty, VOUCHERTYPE, InvTransMasterID);
        }


    }

}
