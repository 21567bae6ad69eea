/*
 * Posts a sales quotation's party and tax ledger lines and resets or fills the entry screen. It
 * also recomputes each grid row and the bill totals, and reloads a saved voucher by its prefix and
 * number. Amounts move from grid cells through CalculateRowAmount and the grid's auto summary into
 * CalculateTotal, which fills lblTotTax and lblGrandTotal. SaveAccDetails later reads those
 * labels, so totals must be recalculated before posting. InvTransMasterID, the edit flags and the
 * VOUCHERTYPE/FORMTYPE pair are shared form state used for numbering, loading, printing and
 * logging.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Data;


using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Data.SqlClient;
using System.Resources;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using JalroNia.Accounts.Transactions;
using IxdeNex.Masters;

#endregion
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one AccTransactionDetails with fixed defaults: a debit line, exchange rate 1,
        /// empty cheque data and remarks as narration. It passes that same object by ref to the
        /// party save and then, when tax is positive, to the tax save. The value returned comes
        /// from whichever save ran last; with lblTotTax at "0.00" only the party line is written
        /// and its result is returned.
        /// </summary>
        Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 iReturn = 0;
            Int64 iLedID = 0;
            Int64 AccTransMaster = 0;
            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            // Both day and month are 01, so this parses to the same date whether the current
            // culture reads dates as day-first or month-first.
            TD.BankDate = Convert.ToDateTime("01/01/1900");
            TD.CheckBouncedDate = Convert.ToDateTime("01/01/1900");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            // The tax save below reuses this object, so fields it does not overwrite stay the same
            // for the tax line: the master ID, the debit flag, currency and the placeholder dates.
            AccTransMaster = SavePartyAccountDetails(ref TD);
            // The label text is parsed with General.Val, so the tax line is posted only when the
            // summed tax shown on screen is above zero.
            if (General.Val(lblTotTax.Text) > 0)
            {
                AccTransMaster = SaveTaxAccountDetails(ref TD);

            }
            return AccTransMaster;
        }

        /// <summary>
        /// Posts the party line: the selected party is the ledger, the default sales account is the
        /// related and particulars ledger, and the amount is the rounded grand total shown in
        /// lblGrandTotal.
        /// </summary>
        Int64 SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            Int64 iReturn = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            iReturn = TD.Save();
            return iReturn;
        }

        /// <summary>
        /// Posts the tax line: the default sales account is the ledger, the sales tax account is
        /// the related and particulars ledger, and the amount is the total tax label. The narration
        /// is replaced with a fixed text.
        /// </summary>
        Int64 SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            Int64 iReturn = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "TAX AMOUNT";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            iReturn = TD.Save();
            return iReturn;
        }

        Int64 SaveBillwiseDetails()
        {
            return 0;
        }

        bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Prints the voucher for the given master ID with today's date, showing a preview only
        /// when chkPrintPreview is ticked. It then records a PRINT user action tagged with the
        /// voucher prefix and number.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID)
        {
            PrintTrans printTrans = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
            General.SaveUserActions("PRINT -- VOUCHERTYPE : " + VOUCHERTYPE + " FORMTYPE : " + FORMTYPE + "VOUCHER NO : " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", FormCode, "");

        }

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prepares a new entry: both dates take the software date, the grid gets blank rows,
        /// controls and employees are loaded, the next voucher number is fetched and the party
        /// defaults to the cash ledger.
        /// </summary>
        void Initialize()
        {
            // Set the Date values
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
            // Pre-adds 500 blank rows so entry can start at any row. DeleteRow depends on blank
            // rows at the end to find where numbering stops.
            dgvInventory.Rows.Add(500);


            // Rows must exist before this line, because selecting row 0 on an empty grid would
            // raise an index error.
            dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            // Initialise Form Controls
            InitializeFormControls();

            cbEmployee.RefreshEmployees();

            GetNextVrNo();
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
        }

        /// <summary>
        /// The current prefix is passed in, and the helper returns both the prefix and the number
        /// through ref. The starting values, an empty prefix and 1, are what appear if it leaves
        /// them unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string VrPrefix = "";
            Int64 VrNo = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false,ref VrPrefix, ref VrNo);
            txtVrPrefix.Text = VrPrefix;
            txtVrNumber.Text = VrNo.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Returns the form to new-entry state. InvTransMasterID 0 marks the voucher as unsaved,
        /// all action buttons are disabled, inputs are re-enabled and the edit flags are cleared.
        /// </summary>
        void ClearControls()
        {
            InvTransMasterID = 0;
            // Scrolls back to the top before the grid is cleared so the first row is visible.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            // The chained assignment sets all six amount boxes and labels to "0.00" in one
            // statement.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            GetNextVrNo();
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }

        /// <summary>
        /// Recomputes the current row. The percentage read from col_Tax links Net_Amt and
        /// Item_Rate: editing Net_Amt back-computes the rate, and any other edit forward-computes
        /// Net_Amt. Example: 5 percent and Net_Amt 105 give x = 1.05 and a rate of 100.00. Then qty
        /// times rate gives totAmount, the Discount cell amount is subtracted to give netAmount,
        /// and the percentage is added back as Adv_Discount.
        /// </summary>
        void CalculateRowAmount()
        {
            try
            {
                // Rows with no quantity entered are skipped, so blank rows never get computed
                // values.
                if (dgvInventory.CurrentRow.Cells["Item_Qty"].Value == null || dgvInventory.CurrentRow.Cells["Item_Qty"].Value == "") return;
                double rate;
                double adjSalePrice, TotalTax = 0;

                double qty, taxPer, taxAmount, Discount, advDisc, netAmount, totAmount;
                Discount = General.Val(dgvInventory.CurrentRow.Cells["col_Tax"].FormattedValue.ToString());
                TotalTax = General.Val(dgvInventory.CurrentRow.Cells["Net_Amt"].FormattedValue.ToString());
                if (TotalTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Net_Amt")
                {
                    double x = (Discount / 100) + 1;
                    dgvInventory.CurrentRow.Cells["Item_Rate"].Value = Math.Round((TotalTax / x), 2).ToString();
                }
                else
                {
                    double x = (Discount / 100) + 1;
                    dgvInventory.CurrentRow.Cells["Net_Amt"].Value = Math.Round(General.Val(dgvInventory.CurrentRow.Cells["Item_Rate"].FormattedValue.ToString() )* x,2).ToString();
                }

                qty = General.Val(dgvInventory.CurrentRow.Cells["col_qty"].FormattedValue.ToString());
                rate = General.Val(dgvInventory.CurrentRow.Cells["Item_Rate"].FormattedValue.ToString());
                totAmount = qty * rate;
                taxAmount = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                taxPer = General.Val(dgvInventory.CurrentRow.Cells["Tax_Per"].FormattedValue.ToString());

                // Unless the user is editing the amount column named in this check, the amount is
                // re-derived from the percent. Example: qty 2, rate 100 and Tax_Per 10 give
                // totAmount 200, taxAmount 20 and netAmount 180.
                if (taxPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Col_Tax_Amt")
                    if (((taxPer * totAmount) / 100) != taxAmount)
                        taxAmount = (taxPer * totAmount) / 100;

                // When the Discount cell itself is being edited, the percent is derived back from
                // the typed amount, so 30 typed on a 200 total gives 15.
                if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                    taxPer = (100 * taxAmount) / totAmount;

                netAmount = (totAmount) - taxAmount;

                dgvInventory.CurrentRow.Cells["Amount"].Value = netAmount.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString()); ;
                dgvInventory.CurrentRow.Cells["Tax_Per"].Value = taxPer.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());
                 dgvInventory.CurrentRow.Cells["Tax_Amt"].Value = taxAmount.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());

                // Continuing the example with 5 percent: advDisc 9, Total_Amount 189, and
                // Adj_Price 94.50 for qty 2.
                advDisc = netAmount * Discount / 100;
                dgvInventory.CurrentRow.Cells["Adv_Discount"].Value = advDisc.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());

                adjSalePrice = (netAmount) + advDisc;

                dgvInventory.CurrentRow.Cells["Unit_Rate"].Value = totAmount.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());
                dgvInventory.CurrentRow.Cells["Total_Amount"].Value = adjSalePrice.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());

                // Dividing by a zero quantity is avoided by writing "0.00" as the adjusted price.
                if (qty != 0)
                    dgvInventory.CurrentRow.Cells["Adj_Price"].Value = (adjSalePrice / qty).ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());
                else
                    dgvInventory.CurrentRow.Cells["Adj_Price"].Value = "0.00";

                // The summary is recalculated first so that GetSummaryValue in CalculateTotal
                // reads the updated column sums.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Bill total = sum of Net_Amt + additional amount − bill discount − sales return. The
        /// grand total is rounded to a whole number and the difference goes to txtRoundAmt.
        /// Example: 1234.56 − 10 = 1224.56, which rounds to 1225, so the round-off is 0.44 and the
        /// grand total is "1225.00".
        /// </summary>
        void CalculateTotal()
        {
            double TotalAmount = General.Val(dgvInventory.GetSummaryValue("Net_Amt"));
            double TotalTaxAmount = General.Val(dgvInventory.GetSummaryValue("col_Tax"));
            double advDiscount, saleReturn;
            double additionalAmt;
            double Amount;
            saleReturn = General.Val(txtSRAmount.Text);
            advDiscount = General.Val(txtBillDiscount.Text);
            additionalAmt = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotalTaxAmount.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());
            txtNetAmount.Text = TotalAmount.ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());
            Amount = TotalAmount + additionalAmt - advDiscount - saleReturn;
            // Math.Round without a mode uses round-half-to-even, so 1224.5 becomes 1224, not 1225.
            txtRoundAmt.Text = Math.Round(Math.Round(Amount, 0) - Amount,2).ToString();
            try
            {
                lblGrandTotal.Text = Math.Round(Amount, 0).ToString("f" + ZenbeVia.Settings.MainSettings.decimalPoints.ToString());
            }
            catch (Exception ex)
            {
            }
        }


        private void clearButton1_Click(object sender, EventArgs e)
        {
        }

        #region Field Events

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        void ShowBalance()
        {

        }


        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// A column index of −1 means the row header was clicked, and those clicks are ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "col_delete")
                    DeleteRow(e.RowIndex);

            }
        }

        /// <summary>
        /// Removes the row and appends one blank row so the row count stays the same. It then
        /// renumbers the header cells from the removed position down to the first row with an empty
        /// quantity. Example: with five filled rows, deleting index 2 relabels indices 2 and 3 as
        /// "3" and "4" and stops at index 4.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Item_Qty"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The same index now holds the row that followed the deleted one, so focus moves
                // to the next item.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // The summary is switched on only long enough to recalculate the totals.
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the next number for the prefix just entered, so each prefix keeps its own
        /// sequence.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
           
            
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
         
        }


        /// <summary>
        /// Looks up a master row by prefix, number, voucher type and form type, and logs a
        /// SHOW_DETAILS action. It fills the header controls from the first row returned. Returns
        /// true only when a positive master ID is found; the form is then locked for viewing, edit,
        /// delete and print buttons follow user rights, and the detail rows are loaded.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            DataSet dsMaster = new DataSet();
            InventoryTransactionMaster SPTM = new InventoryTransactionMaster();
            SPTM.VoucherNumber = txtVrNumber.Text;
            SPTM.VoucherPrefix = txtVrPrefix.Text;
            SPTM.VoucherType = VOUCHERTYPE;
            SPTM.VoucherForm = FORMTYPE;
            General.SaveUserActions("VOUCHERTYPE : " + VOUCHERTYPE + " FORMTYPE : " + FORMTYPE + "VOUCHER NO : " + txtVrPrefix.Text + txtVrNumber.Text, "SHOW_DETAILS", FORMTYPE, "");
            // This lookup runs before the try block, so errors raised by the call itself are not
            // turned into a false result.
            dsMaster = SPTM.LoadInvTransactionMasterByVouchNo(false,0);
            try
            {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    // A null ID converts to an empty string, which makes Parse throw, and the
                    // catch then returns false.
                    InvTransMasterID = Int64.Parse(dsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbEmployee.SelectedValue = dsMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtPartyName.Text = dsMaster.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dsMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = dsMaster.Tables[0].Rows[0]["RefNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["transDate"].ToString());
                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["Narration"].ToString();
                    txtBillDiscount.Text = dsMaster.Tables[0].Rows[0]["AdvDiscount"].ToString();
                    txtAdditionalAmount.Text = dsMaster.Tables[0].Rows[0]["SignCharges"].ToString();
                    txtSRAmount.Text = dsMaster.Tables[0].Rows[0]["SalesReturnAmount"].ToString();

                    // Buttons and locking change only when a saved voucher was found; otherwise
                    // the cleared grid and the filled header fields remain.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        DisableControls();
                        loadInvTransactionDetails("");

                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
