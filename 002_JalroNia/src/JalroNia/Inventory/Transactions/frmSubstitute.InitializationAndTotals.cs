/*
 * Resets and initialises a voucher entry form, recomputes line and bill totals from the inventory
 * grid, and writes the related accounting detail lines, bill-wise allocations, print jobs and
 * privilege-card details. A cell edit runs CalculateRowAmount, which rewrites the row's derived
 * cells, refreshes the grid summary and then calls CalculateTotal to set the grand total and
 * round-off. SaveSalesmanIncentive_AccDetails reads that grand total, so totals must be current
 * before saving. SaveCashRcvdDetails sets PartyCashRcvdTransDetailID, which SaveBillwiseDetails
 * later pairs with PartyAccTransDetailID, so cash must be saved first. ClearControls zeroes these
 * shared IDs and DsBillWiseTrans so nothing carries over into the next voucher.
 */
#region "Imports"
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using ZenleTo;
using CydaVo.Transactions;
using JalroNia.HR.Transactions;
using static ZenbeVia.Settings;
#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        #region "Private Functions"
        /// <summary>
        /// Posts the salesman incentive as a percentage of the displayed grand total against the
        /// incentive ledger, with the selected salesman's employee ledger as the related ledger. It
        /// returns 0 and saves nothing when the employee has no ledger. Example: a grand total of
        /// 1000 with a SalesmanIncentive setting of 2 gives 1000 * (2 / 100) = 20.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees EO = new ValraTo.Masters.Employees();
            long Tid = 0, ledgerid = 0;

            // Prefixing an empty string turns a null SelectedValue into "", which Convert.ToInt64
            // then has to parse.
            EO.EmployeeID = Convert.ToInt64("" + cbSalesMan.SelectedValue);
            ledgerid = EO.getEmployLedgerIDByID();
            if (ledgerid > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = ledgerid;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "";
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                Tid = TD.Save();
            }

            return Tid;
        }

        /// <summary>
        /// Saves the cash-received line with the default cash ledger as the ledger and the selected
        /// party as the related ledger, using the caller's TD object. It returns the saved detail
        /// ID.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long Tid = 0;
            TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Tid = TD.Save();

            // SaveBillwiseDetails reads this value when it settles the party line against the cash
            // receipt, so this method must run first.
            PartyCashRcvdTransDetailID = Tid + 1;
            return Tid;
        }

        /// <summary>
        /// Runs only for parties whose ledger uses bill-wise tracking. It first allocates any cash
        /// received against the party line. It then allocates each row of DsBillWiseTrans, matching
        /// InvTransMasterID to CreditAmount. The return value is 0 whatever happens.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster TM = new AccTransactionMaster();
                if (General.Val(txtCashRcvd.Text) > 0)
                    TM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, General.Val(txtCashRcvd.Text));

                // DsBillWiseTrans is null after ClearControls and stays null until bill-wise rows
                // are loaded, so the loop is skipped in that case.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            TM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["InvTransMasterID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["CreditAmount"].ToString()));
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
        /// Opens the print or preview for the saved transaction and then records a "Print" user
        /// action keyed by prefix plus voucher number. The print date passed is today's date, not
        /// the transaction date.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            General.SaveUserActions("Print " + VOUCHERTYPE + "/" + FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text,"Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Runs the defaults only when the form is not being opened to invoke an existing
        /// transaction, so loaded values are not overwritten.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                GetNextVrNo();
                // Puts the caret in the first editable column of the first row, so row 0 must
                // already exist.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();

                cbSalesMan.RefreshEmployees();
                cbSalesMan.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                
                cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                chkPrintAfterSave.Checked = InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
                // Users without the "Purchase Stock Register" show right lose the product summary
                // button.
                if (!UserRights.HasShowRight("Purchase Stock Register"))
                    tsbProductSummary.Visible = false;
            }
        }

        /// <summary>
        /// Asks for the last voucher number for this form and voucher type, passing the current
        /// prefix. The prefix and counter that come back replace the text boxes. CounterValue
        /// starts at 1 in case the call leaves it unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string Prefix = "";
            long CounterValue = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref CounterValue);
            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = CounterValue.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Returns the form to a blank new-voucher state. It zeroes the transaction, party-detail,
        /// cash-detail and card IDs, drops the bill-wise data, and resets the party to the default
        /// cash ledger. The salesman becomes the logged-in employee when one is set. The action
        /// buttons are disabled and the user rights are reapplied. Pass false to keep the voucher
        /// number currently shown instead of fetching the next one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            // Scrolls the grid back to the top before clearing it, so the first row is on screen
            // when the caret is placed on it below.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            txtRefNo.Text = "";
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;

            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;

            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            if (General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();

            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            txtDespatchNo.Text = ""; dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = ""; dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = ""; dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0.00";
            dtpPurchase.Value = General.SoftwareDate;

            txtDeliveryNo.Text = "0.00";

            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = ""; dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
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

            // The warehouse combo is only reset when warehouses are maintained, and it falls back
            // to its first entry.
            if (InventorySettings.MaintainWarehouse)
                cbWarehouse.SelectedIndex = 0;

            lblPosted.Visible = false;
        }

        /// <summary>
        /// Recomputes the current grid row from quantity, rate, discount and tax. Any exception is
        /// swallowed, so a bad cell leaves the row and totals as they were. The routine does
        /// nothing until a quantity is entered.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["txtQuantity"].Value == null || dgvInventory.CurrentRow.Cells["txtQuantity"].Value == (object)"")
                {
                    return;
                }

                double QTY, Rate, DiscountPer, TaxPer, DiscountAmount, FinalRate, NetAmount;
                double TaxAmount = 0;
                double GrossAmount = 0;
                QTY = General.Val(dgvInventory.CurrentRow.Cells["txtQuantity"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.CurrentRow.Cells["txtRate"].FormattedValue.ToString());
                DiscountPer = General.Val(dgvInventory.CurrentRow.Cells["colDiscPercentage"].FormattedValue.ToString());
                TaxPer = General.Val(dgvInventory.CurrentRow.Cells["colTaxPercentage"].FormattedValue.ToString());
                DiscountAmount = General.Val(dgvInventory.CurrentRow.Cells["colDiscAmount"].FormattedValue.ToString());

                NetAmount = General.Val(dgvInventory.CurrentRow.Cells["colNetAmount"].FormattedValue.ToString());
                // When the user typed the tax-inclusive net amount, the rate is backed out of it.
                // Example: a net of 105 at 5% tax gives 105 / 1.05 = 100.
                if (NetAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colNetAmount")
                {
                    double TaxVal = 0;
                    TaxVal = 1 + (TaxPer / 100);
                    Rate = Math.Round(NetAmount / TaxVal, 3);
                    dgvInventory.CurrentRow.Cells["txtRate"].Value = Rate.ToString();
                }

                // With a discount amount present, the rate is rebuilt from the net amount per
                // unit. Example: net 105, discount 10 and quantity 2 give a unit discount of 5, so
                // the rate is 5 + round(100 / 1.05, 3) = 100.238. A quantity of 0 here divides by
                // zero.
                if (NetAmount > 0)
                {
                    if (DiscountAmount > 0)
                    {
                        double TaxVal = 0;
                        TaxVal = 1 + (TaxPer / 100);
                        double UnitDisc = 0;
                        UnitDisc = DiscountAmount / QTY;

                        Rate = UnitDisc + Math.Round( (NetAmount - UnitDisc) / TaxVal, 3);
                        dgvInventory.CurrentRow.Cells["txtRate"].Value = Rate.ToString();
                    }
                }

                if (Rate == 0)
                {
                    Rate = General.Val(dgvInventory.CurrentRow.Cells["txtRate"].FormattedValue.ToString());
                }

                GrossAmount = QTY * Rate;

                // The discount percentage drives the amount unless the user is editing the amount
                // itself.
                if (DiscountPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "colDiscAmount")
                {
                    if ((((DiscountPer * GrossAmount) / 100)) != DiscountAmount)
                    {
                        DiscountAmount = (DiscountPer * GrossAmount) / 100;
                    }
                }

                // When the discount amount was edited, the percentage is derived from it instead.
                // Example: 10 off a gross of 100 gives 10%.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colDiscAmount")
                {
                    DiscountPer = (100 * DiscountAmount) / GrossAmount;
                }

                // Worked example: quantity 2, rate 50, 10% discount and 5% tax. Gross is 100,
                // discount is 10 and the amount is 90. Tax is 4.5, the taxable amount is 94.5 and
                // the cost per unit is 47.25.
                FinalRate = GrossAmount - DiscountAmount;

                dgvInventory.CurrentRow.Cells["colDiscAmount"].Value = DiscountAmount.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["colDiscPercentage"].Value = DiscountPer.ToString(General.GetNumericFormat());

                TaxAmount = FinalRate * TaxPer / 100;

                dgvInventory.CurrentRow.Cells["txtAmount"].Value = FinalRate.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["colTaxAmount"].Value = TaxAmount.ToString("N2");
                dgvInventory.CurrentRow.Cells["colGrossAmount"].Value = GrossAmount.ToString(General.GetNumericFormat());
                NetAmount = FinalRate + TaxAmount;
                dgvInventory.CurrentRow.Cells["colTaxableAmount"].Value = NetAmount.ToString(General.GetNumericFormat());

                // The zero check keeps cost from dividing by zero on rows without a quantity.
                if (QTY != 0)
                {
                    dgvInventory.CurrentRow.Cells["colCost"].Value = (NetAmount / QTY).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["colCost"].Value = "0.00";
                }             
               
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                // The grid summary must be recalculated first, because CalculateTotal reads its
                // column totals.
                CalculateTotal();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds the bill total from the grid summary of taxable amounts and tax. It adds the
        /// additional amount and subtracts the bill discount and the value in txtSRAmount. The
        /// grand total is the rounded figure, and the round-off box shows the rounded total minus
        /// the unrounded one. Parse or summary errors are swallowed and leave the fields unchanged.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double NetAmount = General.Val(dgvInventory.GetSummaryValue("colTaxableAmount"));
                double NetTot;
                double Tax = General.Val(dgvInventory.GetSummaryValue("colTaxAmount"));
                double Discount;
                double AdditionalAmount;
                double FreightCost = General.Val(txtSRAmount.Text);

                Discount = General.Val(txtBillDiscount.Text);
                AdditionalAmount = General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = Tax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = NetAmount.ToString(General.GetNumericFormat());

                // Example: net 1000, additional 10, discount 5 and an SR amount of 0 give 1005
                // before rounding.
                NetTot = NetAmount + AdditionalAmount - Discount  - FreightCost;
                double RoundAmt = General.RoundAmount(NetTot);

                lblGrandTotal.Text = RoundAmt.ToString(General.GetNumericFormat());
                txtRoundAmt.Text = (RoundAmt - NetTot).ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {

            }
        }

       
        #endregion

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
        /// Only the colDelete column deletes. The header row reports column index -1 and is
        /// ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
             if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "colDelete")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }
        }

        /// <summary>
        /// Removes the row and appends a blank one so the grid keeps the same row count. Rows from
        /// the deleted position onward are renumbered until the first row with an empty colSlNo.
        /// The totals are then recomputed and the summary is hidden again. Example: deleting index
        /// 1 relabels the next row's header as "2".
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["colSlNo"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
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
        /// Leaving the prefix box refetches the next number for the new prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the card holder for PrivilageCardID and copies the name, address and mobile number
        /// into both the card panel and the party fields. The previous balance is AccumulateAmt
        /// plus RedeemedAmt, so 300 and 50 show as 350. When no row is found, nothing changes.
        /// Errors are swallowed.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double TotalAmount = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    TotalAmount = General.Val(ds.Tables[0].Rows[0]["AccumulateAmt"].ToString());
                    TotalAmount += General.Val(ds.Tables[0].Rows[0]["RedeemedAmt"].ToString());
                    txtPrevOldBalance.Text = TotalAmount.ToString();

                    txtPartyName.Text = txtPCardCustomer.Text;                 
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // The ID is written back from the loaded row, so it matches the record
                    // actually shown.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
