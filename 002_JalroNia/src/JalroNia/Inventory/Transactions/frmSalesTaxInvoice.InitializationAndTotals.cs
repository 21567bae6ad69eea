/*
 * Resets and prepares the sales invoice form, works out line and bill totals from the inventory
 * grid, prints a saved voucher and stores bill-wise settlement links for the party. Totals flow
 * one way: CalculateRowAmount fills one row's computed cells, the grid's auto summary adds up the
 * columns, and CalculateTotal turns those sums into net, grand and rounding amounts before it runs
 * the cash received handler. ClearControls returns the form to a new-bill state. It first releases
 * the edit mark on the record, then zeroes the shared ids, and then fetches the next voucher
 * number. SaveBillwiseDetails and PrintVoucher rely on ids such as PartyAccTransDetailID and
 * AccTransMasterID being set by the save step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using JalroNia;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.IO.Compression;
using TaxProEInvoice.API;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using Microsoft.AspNetCore.StaticFiles;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
using JalroNia.Inventory.Masters;
using System.Xml.XPath;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods
        /// <summary>
        /// Runs only when the selected party ledger is bill-wise. It links the party's accounting
        /// detail row first to the cash received detail row, and then to each bill row in
        /// DsBillWiseTrans with that row's pay amount. It returns 0 on every path.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers oLedgers = new CydaVo.Masters.AccountLedgers();
            if (oLedgers.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {

                CydaVo.Transactions.AccTransactionMaster oBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster();
                // A cash amount of zero or less stores no cash link, so PartyCashRcvdTransDetailID
                // is used only when cash was actually received.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                {
                    oBillWiseTrans.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashRcvd.Text));
                }
                // A null DsBillWiseTrans means no bills were picked; ClearControls sets it back to
                // null for each new bill.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // If the bill table holds two rows paying 500 and 250, two links are
                            // saved, each from PartyAccTransDetailID to that row's
                            // ACCTransDetailID.
                            oBillWiseTrans.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["ACCTransDetailID"].ToString()), (ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BillWisePayAmount"].ToString())));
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
        /// When reprint authorisation is switched on, this checks how often the voucher has already
        /// been printed and may ask for authorisation before printing. Either way it prints or
        /// previews through PrintTrans, logs the action for the user and records the print details.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation == true)
                {
                    DataSet cDS = new DataSet();
                    // The voucher number is read back from the text box with Convert.ToInt64, so
                    // the box must hold digits at this point.
                    object[,] Parameters = { { "@Prefix", VOUCHERTYPE }, { "@VoucherNumber", Convert.ToInt64(txtVrNumber.Text) }, { "@nBranchID", ZenbeVia.General.BRANCHID } };
                    cDS = ZenbeVia.DB.ExecuteQuery_SP("sp_SELECT_TransPrintCount", Parameters);
                    // A stored count of 1 prints straight away, while a count of 2 or more opens
                    // the authorisation dialog first.
                    if (Convert.ToInt32(cDS.Tables[0].Rows[0]["PrintedCount"]) > 1)
                    {
                        // IsAuthorised is cleared before the modal dialog, which receives this
                        // form. Printing continues only if it is true again once the dialog
                        // closes.
                        IsAuthorised = false;
                        string Parameter = "Sales " + "-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text;
                        JalroNia.General.frmPrintAuthorisation printAuth = new JalroNia.General.frmPrintAuthorisation(this, Parameter, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        printAuth.ShowDialog();
                        if (IsAuthorised == false)
                        {
                            return;
                        }
                    }
                    // Constructing PrintTrans does the printing, with today's date and with
                    // preview chosen by chkPrintPreview.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType, false);
                    General.SaveUserActions("Sales" + "-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Printed", "", txtVrPrefix.Text + txtVrNumber.Text);
                    JalroNia.Accounts.Transactions.PrintTrans print = new Accounts.Transactions.PrintTrans();
                    // Stores the print against both the inventory and the accounts master ids with
                    // today's date.
                    print.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType, false);
                    General.SaveUserActions("Sales" + "-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Printed", "", txtVrPrefix.Text + txtVrNumber.Text);
                    JalroNia.Accounts.Transactions.PrintTrans print = new Accounts.Transactions.PrintTrans();
                    print.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE, "" );
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Nothing but SetupRedeemPoints runs while isInvokingTrans is true. Otherwise dates take
        /// the software date, the first price category is chosen and focus moves to the first
        /// writable cell. The voucher number, salesman and default party are set only when
        /// Constructor is false.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                // Rows[0] is used, so the grid must already have at least one row.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                if (Constructor == false)
                {
                    GetNextVrNo();
                    //Set cash Ledger default
                    cbSalesMan.RefreshEmployees();
                    // A counter-wise cash ledger is used only when sales counters are allowed, and
                    // it locks the party combo; otherwise the default cash ledger is chosen and
                    // the combo's enabled state is left alone.
                    if(General.COUNTERWISECASHLEDGERID >0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    // Clearing first means no salesman stays selected when no employee is logged
                    // in; the employee id is matched as a string value.
                    cbSalesMan.SelectedIndex = -1;
                    if (General.EMPLOYEEID > 0) cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                // The tender button is shown only when the accounts setting asks for the tender
                // dialog in sales.
                if (Settings.AccountsSettings.ShowTenderDialogInSales)
                    btnTender.Visible = true;
                else btnTender.Visible = false;
            }
            SetupRedeemPoints();
        }

        /// <summary>
        /// getLastVoucherNumber fills the prefix and number through ref, starting from "" and 1. If
        /// the call throws, the two text boxes keep their previous values.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string cPrefix = "";
                long nVoucherNo = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref cPrefix, ref nVoucherNo);
                txtVrPrefix.Text = cPrefix;
                txtVrNumber.Text = nVoucherNo.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// For an invoice opened for editing, this clears the edit mark on the stored INVSALES
        /// record, with empty remarks. It reads InvTransMasterID, so it must run before that id is
        /// reset.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster oTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                oTrans.TType = "INVSALES";
                oTrans.InvTransactionMasterID = InvTransMasterID;
                oTrans.EditRemarks = "";
                oTrans.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// Puts the form back into a new-bill state. LoadNextVrNo false keeps the current voucher
        /// number and skips EnableControls, and ClearMannualInviceNumber false keeps the manual
        /// invoice number.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // Called before InvTransMasterID is set to 0, so the edit mark is released on the
            // record that was being edited.
            UndoEditMode();
            InvTransMasterID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            Address3 = Address2 = "";
            blnDetailsNotCleared = false;
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;
            PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;
            // Sizes the grid to fill the gap between the masters panel and the amount summary
            // panel, less 30 pixels.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
            Msg = "";
            if (ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";
            // The cash received tick follows the default cash tick, so CalculateTotal can copy the
            // grand total into cash received.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;

            txtPartyName.Text = "";
            txtRefNumber.Text = "";
            txtBillDiscPerc.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = ""; txtPCardAddress.Text = ""; txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;

            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // A held salesman survives the reset when chkHoldSalesman is ticked.
            if (chkHoldSalesman.Checked == false) cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = General.SoftwareDate;   
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            // This overrides the "0.00" set two lines above, so the grand total label starts as
            // "0".
            lblGrandTotal.Text = "0";
            if (LoadNextVrNo) GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            //TAB2
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "0.00";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Controls are re-enabled only when a new voucher number is loaded.
            if (LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();
            // The tab fields are set again here, and these later values are the ones kept:
            // txtDeliveryNo and txtSalesmanInc end as empty text instead of "0.00".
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
            // A preset warehouse is chosen and locked. Otherwise the default warehouse is chosen,
            // except for the PHARMACY business type, where the current selection stays.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "PHARMACY")
                {

                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
            // This repeats Initialize's party rule, so each cleared bill starts on the counter or
            // default cash ledger.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }
            lblPosted.Visible = false;

            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
            setIntialFocusToCustomer();
            QtyDecimalPoint();
        }

        /// <summary>
        /// Computes one row, which is the current row when Current_Row is -1, and skips rows with
        /// no product name. Cells are read as formatted text through Val. Editing the Discount
        /// column makes the percent follow the amount; any other column makes the amount follow a
        /// positive percent.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;
                if (dgvInventory.Rows[Current_Row].Cells["ProductName"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProductName"].Value == "")
                {
                    return;
                }

                double Qty, Rate = 0, DiscPerc, Discount, TotalValue, TaxPerc, TaxValue;
                double dPTR = 0, dFreeQty = 0;
                double NetAmount, AmountWithTax;

                Discount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount"].FormattedValue.ToString());
                DiscPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscPerc"].FormattedValue.ToString());
                Qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());
                TaxPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxPerc"].FormattedValue.ToString());
                dFreeQty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["FreeQty"].FormattedValue.ToString());
                dPTR = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["PTR"].FormattedValue.ToString());
                if (Rate == 0)
                {
                    Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                }

                // Example: Qty 4 at Rate 25 gives TotalValue 100. A DiscPerc of 10 then gives
                // Discount 10 and NetValue 90. TaxPerc 5 gives TaxValue 4.50, the TotalValue cell
                // gets 94.50 and CostPerPrice gets 23.625 before formatting.
                TotalValue = Qty * Rate;
                // check for values already entered
                if (DiscPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if ((DiscPerc * TotalValue / 100) != Discount)
                    {
                        Discount = (DiscPerc * TotalValue / 100);
                    }
                }

                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    // When the Discount column is being edited, the percent is derived back from
                    // the amount: Discount 10 on a TotalValue of 100 gives 10 percent.
                    DiscPerc = (100 * Discount / TotalValue);
                }

                NetAmount = TotalValue - Discount;
                dgvInventory.Rows[Current_Row].Cells["NetValue"].Value = (NetAmount).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DiscPerc"].Value = (DiscPerc).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["Discount"].Value = (Discount).ToString(ZenbeVia.General.GetNumericFormat());

                TaxValue = NetAmount * TaxPerc / 100;
                // TaxValue is always written with two decimals, while the other amount cells use
                // the program's numeric format.
                dgvInventory.Rows[Current_Row].Cells["TaxValue"].Value = TaxValue.ToString("0.00");
                AmountWithTax = NetAmount + TaxValue;
                dgvInventory.Rows[Current_Row].Cells["Value"].Value = (TotalValue).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["TotalValue"].Value = (AmountWithTax).ToString(ZenbeVia.General.GetNumericFormat());
                // A zero quantity writes "0.00" as cost per unit instead of dividing.
                if (Qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["CostPerPrice"].Value = ((AmountWithTax) / Qty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else { dgvInventory.Rows[Current_Row].Cells["CostPerPrice"].Value = "0.00"; }
                if (dgvInventory.Columns["TaxAmount"].Visible)
                {
                    double dTaxAmount = 0;
                    // The amount with tax is compared with quantity times RateWithTax. For the
                    // example above, a RateWithTax of 24 gives 94.50 - 96 = -1.50.
                    dTaxAmount = AmountWithTax - Qty * ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["RateWithTax"].FormattedValue.ToString());
                    dgvInventory.Rows[Current_Row].Cells["TaxAmount"].Value = dTaxAmount.ToString(ZenbeVia.General.GetNumericFormat());
                }


                // Grid sums and bill totals are refreshed only when auto calculation is ticked or
                // the current row index is below 15. ShowAutoSummary is switched on just long
                // enough to compute the sums.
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
        /// Does the same summary-then-total step as CalculateRowAmount. CalculateThreadIsWorking is
        /// true for the whole run, and there is a 100 ms pause between the summary and the totals.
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
        /// Builds the bill totals from the grid summaries of TotalValue and TaxValue. The grand
        /// total is the summed value plus the additional amount, less the bill discount and the
        /// sales return amount. It is then rounded, and the rounding difference is shown
        /// separately.
        /// </summary>
        private void CalculateTotal()
        {
            double Value, BillDiscPerc, BillDiscount, GrandTotal, TotalTax, SRAmount, AdditionalAmount, RoundAmt;
            try
            {
                Value = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TotalValue"));
                TotalTax = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxValue"));

                SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                AdditionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = TotalTax.ToString(ZenbeVia.General.GetNumericFormat());
                txtNetAmount.Text = (Value).ToString(ZenbeVia.General.GetNumericFormat());
                GrandTotal = Value + AdditionalAmount - BillDiscount - SRAmount;
                // Example: a summed value of 94.50 with no other amounts gives a GrandTotal of
                // 94.50. If RoundAmount returns 95, the label shows 95 and txtRoundAmt shows 0.50.
                RoundAmt = ZenbeVia.General.RoundAmount(GrandTotal);
                lblGrandTotal.Text = RoundAmt.ToString(ZenbeVia.General.GetNumericFormat());
                txtRoundAmt.Text = (RoundAmt - GrandTotal).ToString(ZenbeVia.General.GetNumericFormat());
                if (chkSetDefaultCashRcvd.Checked && chkCashRcvd.Checked)
                {
                    txtCashRcvd.Text = lblGrandTotal.Text;
                }
                // The cash received handler is called directly with null arguments, so its
                // dependent figures are refreshed even when the cash text did not change.
                txtCashRcvd_TextChanged(null, null);
            }
            catch (Exception ex)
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
        /// Passes the grid by reference along with the current row's barcode, description and
        /// quantity, the voucher type and the master id. Convert.ToInt32 rounds the quantity to the
        /// nearest whole number, with halves going to even, so 2.5 becomes 2.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int Qty = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["Description"].FormattedValue.ToString(), Qty, VOUCHERTYPE, InvTransMasterID);
        }
        #endregion
    }
}
