/*
 * Turns the estimate form's grid and header fields into saved inventory and accounting records,
 * and keeps row and bill totals in step while the user edits. Saving goes through
 * SaveInvTransDetails for the grid rows and SaveAccounts for the ledger entries. SaveAccounts
 * writes one accounting master and then its party and tax detail lines. CalculateRowAmount
 * rebuilds one row from whichever cell was edited and then calls CalculateTotal, which reads the
 * grid's column summaries into the bill totals. Initialize and ClearControls reset shared form
 * state such as isEdit, the voucher number and the party account detail id used by the save path.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves every filled grid row against the given inventory master, reusing one details
        /// object. It returns the last row's save result, or 0 when there are no rows, when any
        /// row's save returns 0, or when the database close count is above zero.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {       
            long functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails tDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            tDetails.InvTransactionMasterID = MasterID;
            tDetails.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The grid holds many blank rows, so the first row with an empty product cell
                // marks the end of the entered lines.
                if (dgvInventory.Rows[i].Cells["dgvProduct"].FormattedValue.ToString() == "")
                    break;
                tDetails.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["Barcode"].Value.ToString());
                tDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                tDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                tDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                tDetails.UnitID = 1;
                tDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                tDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());
                tDetails.UnitID = System.Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value.ToString());
                tDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPer"].FormattedValue.ToString());
                tDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmt"].FormattedValue.ToString());
                tDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                tDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                tDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                tDetails.ProductDescription = "";
                tDetails.InvStatus = "";
                // With warehouses switched off, every row is booked to warehouse 1. Otherwise
                // every row takes the one warehouse chosen in the combo box.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                {
                    tDetails.WareHouseID = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                else
                    tDetails.WareHouseID = 1;
                functionReturnValue = tDetails.SaveDetails();
                // Stops at the first failed row and returns 0. Rows saved before it stay as they
                // are.
                if (functionReturnValue == 0 | ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return functionReturnValue;
        }


        /// <summary>
        /// Succeeds only when the accounting master gets a positive id and its detail lines then
        /// return a positive id. Any exception is turned into false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long iAccMasterID = SaveAccMaster(InvTransMasterID);
                if (iAccMasterID > 0)
                {
                    if (SaveAccDetails(iAccMasterID) > 0)
                    {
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

        /// <summary>
        /// Builds one accounting master linked to the inventory master. It returns the id from
        /// Save, or 0 if any step throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long functionReturnValue = 0;
            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = DateTime.Today;
                TM.CheckBouncedDate = DateTime.Today;
                TM.CommonNarration = "";
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = dtpTransDate.Value;
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                TM.ReferenceNumber = txtRefNo.Text.Trim();
                TM.Remarks = "";
                // The voucher type decides the side and which total gets the grand total. For
                // example, "SE" posts the grand total as a debit, and "Sales Return" posts it as a
                // credit. A type not listed leaves DrCr and both totals at the object's own
                // values.
                switch (VOUCHERTYPE)
                {
                    case "Sales Estimates":
                    case "SE":
                    case "Sales":
                    case "Quotation":
                        TM.DrCr = "Dr";
                        TM.TotalDebit = General.Val(lblGrandTotal.Text);
                        TM.TotalCredit = 0;
                        break;
                    case "Sales Return":
                    case "Purchase":
                    case "Purchase Return":
                        TM.DrCr = "Cr";
                        TM.TotalCredit = General.Val(lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                // The voucher number goes through Val before the long conversion, so the text
                // box's contents are turned into a number first.
                TM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = VOUCHERTYPE;
                // Each call creates a new GUID, so saving twice gives two different UUIDs.
                TM.UUID = Guid.NewGuid().ToString();

                functionReturnValue = TM.Save();
            }
            catch (Exception ex)
            {
                return 0;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Fills the fields shared by both detail lines on one object, then passes that object by
        /// reference to the party save and, if there is tax, to the tax save. The tax line
        /// therefore inherits isDr, the dates and the currency settings from the party line. The
        /// result is the id of the last line saved: the tax line when there is tax, otherwise the
        /// party line.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long functionReturnValue = 0;
            long ChildID = 0;
            long LChildID = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(Settings.AccountsSettings.NullDate);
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
            LChildID = SavePartyAccountDetails(ref TD);
            // The tax line is written only when the displayed total tax is positive, for example
            // 4.50. A zero tax total writes the party line alone.
            if (General.Val(lblTotTax.Text) > 0)
            {
                LChildID = SaveTaxAccountDetails(ref TD);
            }

            return LChildID;
        }

        /// <summary>
        /// Posts the grand total to the selected party ledger, with the default sales account as
        /// the related ledger. The saved id is kept in PartyAccTransDetailID for later use by the
        /// form.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();
            PartyAccTransDetailID = functionReturnValue;
            return functionReturnValue;
        }

        /// <summary>
        /// Posts the total tax from the default sales account ledger against the sales tax account.
        /// The narration is cleared, so only the party line carries the remarks text.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = System.Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save();
            return functionReturnValue;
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

        private void PrintVoucher(long InvTransMasterID)
        {
            // The preview flag comes from the checkbox, so the same call can preview or print
            // directly.
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            // Logs the print with the voucher prefix and number joined as typed.
            General.SaveUserActions("Printed " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Printed Voucher", FormCode);
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prepares a new entry form. The order matters because GetNextVrNo reads the current
        /// prefix, and the party combo is set last to the default cash ledger.
        /// </summary>
        private void Initialize()
        {
            dtpTransDate.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            // Pre-creates 500 empty rows. The save and renumber loops rely on this, since they
            // stop at the first row with no product.
            dgvInventory.Rows.Add(500);
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            
            InitializeFormControls();
            cbEmployee.RefreshEmployees();
            GetNextVrNo();

            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
        }

        /// <summary>
        /// Looks up the next voucher for the current form type, voucher type and typed prefix. It
        /// then replaces both the prefix and the number with the suggestion. The starting values ""
        /// and 1 remain in place if the lookup leaves the refs unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string SuggestedPrefix = "";
            long SuggestedNext = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref SuggestedPrefix, ref SuggestedNext);
            txtVrPrefix.Text = SuggestedPrefix;
            txtVrNumber.Text = SuggestedNext.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Returns the form to a fresh, non-editing state and disables save, edit, delete and
        /// print. Passing false keeps the current voucher number instead of asking for the next
        /// one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;

            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();

            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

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
        /// Recalculates the current row from the cell being edited and then refreshes the bill
        /// totals. Any exception is swallowed, so a failed calculation leaves the row as it was.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["Qty"].Value == null || dgvInventory.CurrentRow.Cells["Qty"].Value == "")
                    return;
                double Qty;
                double UnitPrice, DiscPer, DiscAmt, TaxPer, TaxAmt, GrossAmt, NetAmt, NetValue;
                double NetAmount = 0;
                TaxPer = General.Val(dgvInventory.CurrentRow.Cells["VatPer"].FormattedValue.ToString());
                NetAmount = General.Val(dgvInventory.CurrentRow.Cells["NetAmount"].FormattedValue.ToString());
                // Editing the net amount works the unit price back out of tax, rounded to 3
                // places. For example, 118 at 18% gives a unit price of 100.000.
                if (NetAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "NetAmount")
                {
                    double div = (TaxPer / 100) + 1;
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (Math.Round(NetAmount / div, 3)).ToString();
                }
                else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "NetValue")
                {
                    // When NetValue itself is edited, the unit price is rebuilt from it with tax added. For
                    // example, 100 at 18% gives 118.00.
                    double div = (TaxPer / 100) + 1;
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = Math.Round(General.Val(dgvInventory.CurrentRow.Cells["NetValue"].FormattedValue.ToString()) * div, 2).ToString();
                }
                

                UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                // Worked case: Qty 2 at 50 gives GrossAmt 100. A 10% discount makes DiscAmt 10 and
                // NetAmt 90. At 5% tax, TaxAmt is 4.50, NetAmount is 94.50 and ActualRate is
                // 47.25.
                GrossAmt = UnitPrice * Qty;
                DiscAmt = General.Val(dgvInventory.CurrentRow.Cells["DiscountAmt"].FormattedValue.ToString());
                DiscPer = General.Val(dgvInventory.CurrentRow.Cells["DiscountPer"].FormattedValue.ToString());
                // The percentage wins unless the discount amount itself is being edited, in which
                // case the typed amount is kept.
                if (DiscPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmt")
                {
                    if (!((DiscPer * GrossAmt / 100) == DiscAmt))
                    {
                        DiscAmt = DiscPer * GrossAmt / 100;
                    }
                }

                if (UnitPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmt")
                {
                    // When the discount amount is edited, the percentage is derived from it. For
                    // example, 15 off a gross of 150 gives 10%. A zero gross makes this a double
                    // division by zero, which gives infinity or NaN rather than throwing.
                    DiscPer = (100 * DiscAmt) / GrossAmt;
                }

                NetAmt = GrossAmt - DiscAmt;
                // The NetValue cell gets the pre-tax amount, while the NetAmount cell gets the
                // amount after tax.
                dgvInventory.CurrentRow.Cells["NetValue"].Value = NetAmt.ToString("#0.00");
                dgvInventory.CurrentRow.Cells["DiscountAmt"].Value = DiscAmt.ToString("#0.00");
                dgvInventory.CurrentRow.Cells["DiscountPer"].Value = DiscPer.ToString("#0.00");
                TaxAmt = NetAmt * TaxPer / 100;
                dgvInventory.CurrentRow.Cells["VatAmt"].Value = TaxAmt.ToString("#0.00");
                NetValue = NetAmt + TaxAmt;
                dgvInventory.CurrentRow.Cells["GrossValue"].Value = GrossAmt.ToString("#0.00");
                dgvInventory.CurrentRow.Cells["NetAmount"].Value = NetValue.ToString("#0.00");
                if (Qty != 0)
                    dgvInventory.CurrentRow.Cells["ActualRate"].Value = (NetValue / Qty).ToString("#0.00");
                else
                    dgvInventory.CurrentRow.Cells["ActualRate"].Value = "0.00";
                // The summary row must be on and calculated before CalculateTotal reads column
                // totals through GetSummaryValue.
                if (dgvInventory.ShowAutoSummary == false)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                }

                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the bill total from the grid's NetAmount and VatAmt summaries. It adds the
        /// additional amount and subtracts the bill discount and sales return amount. The grand
        /// total is that figure rounded to a whole number.
        /// </summary>
        private void CalculateTotal()
        {
            double Amt = General.Val(dgvInventory.GetSummaryValue("NetAmount"));
            double OtherAmt, TotTax;

            TotTax = General.Val(dgvInventory.GetSummaryValue("VatAmt"));
            double srAmount = General.Val(txtSRAmount.Text);
            double billDisc = General.Val(txtBillDiscount.Text);
            OtherAmt = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotTax.ToString("#0.00");
            txtNetAmount.Text = Amt.ToString("#0.00");
            double RefAmt = Amt + OtherAmt - billDisc - srAmount;
            // The round-off is the rounded total minus the raw total. For example, 1234.56 gives
            // 0.44 and a grand total of 1235.00. Math.Round uses banker's rounding, so 1234.5
            // rounds down to 1234.
            txtRoundAmt.Text = "" + Math.Round(Math.Round(RefAmt, 0) - RefAmt, 2) ;
            try
            {
                lblGrandTotal.Text = Math.Round(RefAmt,0).ToString("#0.00");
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

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                // Only clicks on the dgvBtnBarcode column delete a row. The column index check
                // skips clicks on the row header.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvBtnBarcode")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the row and appends a blank one, so the grid keeps the same row count. It then
        /// renumbers the row headers and refreshes the totals. Exceptions, such as an index that is
        /// out of range, are swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers from the deleted position to the first empty product row. For example,
                // after deleting index 2, the rows that move up show headers 3, 4 and so on.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dgvProduct"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary row is turned on only long enough for CalculateTotal to read it,
                // then turned off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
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
        /// Leaving the prefix box fetches the next number for the new prefix. The suggested prefix
        /// returned with it can overwrite what was typed.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
