/*
 * Resets the sales invoice form to a blank new bill and works out the money columns of its item
 * grid. ClearControls zeroes the per-invoice fields and controls, then applies defaults from
 * settings for cost centre, warehouse (through setwarehouse), party, salesman and price category.
 * The order matters, because each later default overwrites an earlier one. CalculateRowAmount
 * reads one grid row's quantity, rate, MRP, discount, pack and tax cells, derives the taxable, VAT
 * and total values, writes them back, and then may refresh the grid summary and CalculateTotal.
 * GetDiscountVatAmount and GetTotalTaxable scan the rows above dgvInventory.FirstFreeRow to get
 * bill-level tax figures.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Masters;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices
    {
        /// <summary>
        /// Puts the form into new-bill state. LoadNextVrNo decides whether GetNextVrNo and
        /// EnableControls run. ClearMannualInviceNumber decides whether the manual invoice number
        /// text is kept, for example when the form is re-cleared while that number must stay.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            UndoEditMode();
            blnCreateCreditNoteAutomatically = false;
            SelectedPartiesDefaultPriceCategoryID = 0;
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = true;
            pendingOrderListToolStripMenuItem.Enabled = true;

            InvTransMasterID = 0;
            btnConvertToInvoice.Visible = false;
            SalesDraftTransactionMasterID = 0;
            chkDraftMode.Enabled = true;
            Current_Loaded_Prefix = "";
            Current_Loaded_Vno = "";
            OldQuoteVatPercentage = 0.0;
            ADVANCE_AMT_FROM_SO = 0;
            RandomKey = 0;
            GiftProductPrice = 0;
            GiftClaimed = false;
            GiftBatchID = 0;
            GiftProductBatchID = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            CreditStopped = false;
            GiftProductQty = GiftProductPrice = 0;
            lblSoTotalAdvance.Visible = false;
            dtpDueDate.Value = General.SoftwareDate;
            dtCouponDetails.Rows.Clear();
            pnlWarehouseStock.Visible = false;
            // The default cost centre is set first, so a positive preset cost centre below
            // replaces it and locks the combo against user changes.
            cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            // The default sales account is selected as the credit account.
            cbCreditAccount.SelectedValue = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount.ToString());
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            Address3 = Address2 = "";
            StrPendingOrdListMasterIDs = "";
            lblCouponAmt.Text = ("0.00");
            // The chained assignment keeps CUSTOMER_TYPE and the label text equal. With KSA
            // e-invoicing on, both start as "B2C" rather than empty.
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            if (Settings.MainSettings.MaintainKSAEInvoice)
            {
                CUSTOMER_TYPE = lblCustomerType.Text = "B2C";
            }

            blnDetailsNotCleared = false;
            dgvInventory.ClearGridView();
            dgvUPI.Rows.Clear();
            dgvBankcard.Rows.Clear();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;
            PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;
            txtVatNumber.Text = "";
            chkTemporaryVATNumber.Checked = false;
            // Sizes the grid to fill the gap between the bottom of the masters panel and the top
            // of the amount summary panel, less a 30-pixel margin.
            dgvInventory.Height = (pnlAmountSummary.Top) - pnlMasters.Bottom - 30;
            Msg = "";
            lblChecking.Text = "";
            txtTaxOnDisc.Text = "0.00";
            if (ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";
            // The cash-received default is applied in steps, and the last one wins. It starts from
            // the saved default checkbox, is forced on for sales and credit-note returns, and is
            // forced off for the ADIRAJA database whatever the form type.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            if (FormCode == DefinedForms.CreditNoteReturn || FormCode == DefinedForms.SalesReturn)
                chkCashRcvd.Checked = true;

            if (General.DBID_VALUE.Trim() == DBIDValue.ADIRAJA)
            {
                chkCashRcvd.Checked = false;
            }
            txtPartyName.Text = "";
            txtRefNumber.Text = "";
            txtBillDiscPerc.Text = "0.00";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRedeem.Text = "0";
            txtMobileNo.Text = "";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            PartyBankRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            dtpTransDate.Value = General.SoftwareDate;
            
            
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            chkIsLocked.Enabled = true;
            // The chained assignment sets every listed total and amount box to "0.00" in one
            // statement.
            lblTotTax.Text = txtNetAmount.Text = lblGrandTotal.Text = txtCashRcvd.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = txtBillDiscount.Text = txtCardAmt.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo) GetNextVrNo();
            // ClearGridView is expected to leave row 0 in place. The cursor goes to the first
            // writable column of that row so entry starts there.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            //Additional Fields
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            // These fields are reset again in the region below. The region's values (empty text
            // for PI number, delivery number and salesman incentive, not "0") are the ones that
            // remain.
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
            // Controls are re-enabled only when a new voucher number was loaded, in step with
            // GetNextVrNo above.
            if (LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            // SetUserRights runs after the Save, Edit, Delete and Print buttons are disabled, so
            // whatever it sets on them takes precedence.
            SetUserRights();
            #region Clear Additional Fields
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
            #endregion Clear Additional Fields
            setwarehouse();
            GuId_Transaction = "";
            // With a counter cash ledger and sales counters allowed, the party defaults to that
            // ledger. It is locked unless the form is in SendToBilling mode. It is unlocked again
            // when shifts are not maintained and the database is not GELTEX. Otherwise the general
            // default cash ledger is used.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                if (FORMTYPE != SalesFormType.SendToBilling) cbParty.Enabled = false;
                if (!General.IsMaintainshift && General.DBID_VALUE != DBIDValue.GELTEX) {
                    cbParty.Enabled = true;
                }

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

            // For these databases the logged-in employee becomes the salesman and the default
            // customer ledger replaces the cash party chosen above.
            if (General.DBID_VALUE.Trim() == DBIDValue.Anbu || General.DBID_VALUE.Trim() == DBIDValue.PONNI || General.DBID_VALUE.Trim() == DBIDValue.Wis)
            {
                if (General.EMPLOYEEID > 0) cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                if (General.DBID_VALUE.Trim() == DBIDValue.VASANTH_VENGADAM)
                {
                    cbSalesMan.Enabled = false;
                }
            }
            // When the setting is on, the default customer overrides any party chosen earlier,
            // unless the user ticked the option that skips it.
            if (Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!chkNotSetDefaultCustomer.Checked)
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }

            // Opens the party search straight away, passing null sender and event arguments, so
            // the next bill can start from a customer choice.
            if (chkShowCustomerSelectionAfterSales.Checked) {
                    btnPartySearch_Click(null, null); }

            SetRoutewiseSalesmanIDWarehouseID();
            // Unless the salesman is held, the salesman is cleared and focused. This also discards
            // any salesman set by the route-wise call just before it.
            if (!chkHoldSalesman.Checked)
            {
                cbSalesMan.SelectedIndex = -1;
                cbSalesMan.Focus();
            }

            // A positive form-level default price category is applied first.
            // SetPresetPriceCategory runs last, so any preset it applies wins.
            if (DefaultPriceCategoryId > 0) cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
            SetPresetPriceCategory();
        }

        /// <summary>
        /// Chooses the warehouse. A positive preset warehouse is selected and locked. Otherwise the
        /// route-wise choice is applied, and non-hardware businesses then override it with the
        /// counter warehouse (locked for IdealProducts) or the default warehouse. For hardware
        /// businesses the route-wise result stays.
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
                SetRoutewiseSalesmanIDWarehouseID();
                if (Settings.MainSettings.BusinessType != BusinessType.Hardware)
                {
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if (General.DBID_VALUE.Trim() == DBIDValue.IdealProducts) {
                            cbWarehouse.Enabled = false; }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                    }
                }               
            }                   
        }

        /// <summary>
        /// Recomputes one grid row. Current_Row -1 means the current row. Which discount figure
        /// drives the others depends on the column the current cell is in, so the method must be
        /// called after an edit while the cursor is still on the edited column.
        /// </summary>
        public void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // A row with no quantity is left untouched, and no summary or total refresh
                // happens.
                if (dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnQty].Value == null || dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnQty].Value == "")
                {
                    return;
                }

                double qty;
                double amount = 0;
                double discount = 0, discPercent = 0, value = 0, netamount = 0, vatAmount = 0, taxPerc = 0, grandTotal = 0, bonusQty = 0, PackQty = 0;
                double packPercentage = 0, packAmount = 0;
                // Cells are read from their formatted text through General.Val, so they are parsed
                // as displayed rather than from the raw cell values.
                discount = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnDiscount].FormattedValue.ToString());
                bonusQty = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnBonus].FormattedValue.ToString());
                discPercent = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnDiscPercentage].FormattedValue.ToString());
                qty = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnQty].FormattedValue.ToString());
                PackQty = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnPackCalc].FormattedValue.ToString());

                taxPerc = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnTaxPercent].FormattedValue.ToString());
                amount = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnRate].FormattedValue.ToString());
                packPercentage = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnPackPercentage].FormattedValue.ToString());
                packAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnPackAmount].FormattedValue.ToString());
                double totalVATAmount = 0, packSize = 0;
                double mrpAmt = 0, taxableAmt = 0;
                // MRP counts only when its cell is visible or the user is editing the
                // tax-inclusive rate. Otherwise it is 0, which turns off both the rate
                // back-calculation and the MRP-based net adjustment further down.
                if ((dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnMRP].Visible || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == dgvInventory.ColumnRateWithTax))
                {
                    mrpAmt = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnMRP].FormattedValue.ToString());
                }
                else
                {
                    mrpAmt = 0;
                }
                // When editing MRP or rate-with-tax, the rate excluding tax is derived. Example:
                // MRP 118, tax 18%, pack size 12 gives divisor 1.18, 118*12/1.18 = 1200 (rounded
                // to 4 places), 1200/12 = 100, so the Rate cell becomes 100. Rounding happens at
                // pack level, before the division.
                if (mrpAmt > 0 && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == dgvInventory.ColumnMRP || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == dgvInventory.ColumnRateWithTax))
                {
                    totalVATAmount = (taxPerc) / 100 + 1;
                    packSize = 1;
                    packSize = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnPackSize].Value);
                    // A zero or blank pack size is treated as 1 so the division above stays
                    // defined.
                    if (packSize == 0)
                        packSize = 1;
                    value = General.Round(mrpAmt * packSize / totalVATAmount, 4);
                    value = (value / packSize);

                    dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnRate].Value = value.ToString();
                }

                // If no rate was back-calculated, the Rate cell is used as entered.
                if (value == 0)
                {
                    value = General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnRate].FormattedValue.ToString());
                }
                // Net before discount, for example qty 3 at 100 gives 300.
                netamount = General.Round(qty * value, 4);
                // When the discount amount is being edited, the percentage follows it: 30 on 300
                // gives 10%. The Bonus column receives the discount per unit, 30/3 = 10.
                if (discount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == dgvInventory.ColumnDiscount)
                {
                    discPercent = General.Round(100 * discount / netamount, 5);
                    bonusQty = General.Round(discount / qty, 5);
                }
                else if (discPercent > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == dgvInventory.ColumnDiscPercentage)
                {
                    if (discPercent * netamount / 100 != discount)
                    {
                        discount = General.Round(discPercent * netamount / 100, 5);
                        bonusQty = discount / qty;
                    }
                }
                else if (discPercent > 0 && (ReverseDiscountClicked || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != dgvInventory.ColumnDiscount))
                {
                    if (discPercent * netamount / 100 != discount)
                    {
                        discount = General.Round(discPercent * netamount / 100);
                        bonusQty = discount / qty;
                    }

                }

                // This repeats the percentage derivation for the discount column even when the
                // discount is 0, so clearing the amount to 0 resets the percentage to 0, which the
                // first branch above skips.
                if (value > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == dgvInventory.ColumnDiscount)
                {
                    discPercent = General.Round(100 * discount / netamount, 5);
                }

                double surplusVatForDiscount = 0;
                // The gap between the net from the rounded rate and the net taken straight from
                // MRP excluding tax. When there is no discount, rate-before-tax display is on and
                // the gap is under 0.5, net is taken from MRP. Example: MRP 100, tax 18%, qty 3
                // gives rate 84.7458 and net 254.2374, against 254.23729 from MRP, so net becomes
                // 254.23729.
                surplusVatForDiscount = netamount - qty * (mrpAmt / (1 + (taxPerc / 100)));
                if (mrpAmt > 0 && taxPerc > 0 && discount == 0 && chkShowRateBeforeTax.Checked
                    && Math.Abs(surplusVatForDiscount) < 0.5)
                {
                    netamount = General.Round(qty * (mrpAmt / (1 + (taxPerc / 100))), 5);
                }
                // Taxable is net less discount, plus the pack charge as a percentage of that.
                // Example: 300 - 30 = 270, a 2% pack charge gives 5.4, so taxable is 275.4 and VAT
                // at 18% is 49.572.
                taxableAmt = General.Round((netamount - discount), 4);
                packAmount = taxableAmt * packPercentage / 100;
                taxableAmt += packAmount;

                General.GetFormattedValue(taxableAmt);
                vatAmount = General.Round(taxableAmt * taxPerc / 100, 4);

                //Tax System KSA Specific code rounding 2 digit
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    taxableAmt = General.Round(taxableAmt, 2);
                }
                
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnPackAmount].Value = General.GetFormattedValue(packAmount);
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnTaxableAmount].Value = General.GetFormattedValue(taxableAmt);
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnDiscPercentage].Value = General.GetFormattedValue(discPercent);
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnDiscount].Value = General.GetFormattedValue(discount);
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnBonus].Value = General.GetFormattedValue(General.Round(bonusQty, 5));
                // The reverse-discount flag is cleared here, so it affects only a single
                // recalculation.
                ReverseDiscountClicked = false;
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnVATAmount].Value = General.GetFormattedValue(vatAmount);

                // Row total is taxable plus VAT, for example 275.4 + 49.572 = 324.972.
                grandTotal = taxableAmt + vatAmount;
                grandTotal = General.Round(grandTotal, 4);

                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnNetAmount].Value = General.GetFormattedValue(netamount);
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnTotal].Value = grandTotal.ToString(ZenbeVia.General.GetNumericFormat());
                // Amount holds the taxable value per unit (275.4/3 = 91.8). A zero quantity writes
                // "0" instead of dividing.
                if (qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnAmount].Value = (taxableAmt / qty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnAmount].Value = "0";
                }

                double surplus = 0;
                // Surplus is the taxable value less qty times the number in the BalanceQty column.
                surplus = taxableAmt - (qty * General.Val(dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnBalanceQty].FormattedValue.ToString()));
                dgvInventory.Rows[Current_Row].Cells[dgvInventory.ColumnSurplusAmount].Value = surplus.ToString(ZenbeVia.General.GetNumericFormat());
                // The summary and bill totals are refreshed only when auto calculation is ticked
                // or the cursor is in one of the first 15 rows. On longer bills with auto
                // calculation off, totals wait for another trigger. ShowAutoSummary is switched on
                // only for the summary calculation and then off again.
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
        /// Refreshes the grid summary and the bill totals after a 100 ms pause.
        /// CalculateThreadIsWorking stays true for that whole span, so other code can tell a
        /// calculation is running.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            System.Threading.Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        /// <summary>
        /// Returns the tax part contained in the bill discount, which is read from txtBillDiscount
        /// as a tax-inclusive amount, at the highest tax rate in the grid, capped at the grid's VAT
        /// summary. Example: a discount of 118 with a top rate of 18% gives 118 - 118/1.18 = 18. If
        /// the VAT summary is 10, the result is 10.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal DiscountVatAmount;
            DiscountVatAmount = default;
            double netamout = 0;
            decimal TotalTaxValue;
            TotalTaxValue = default;
            decimal discAmt;
            discAmt = default;
            decimal vatAmount;
            vatAmount = default;
            decimal discPercent;
            discPercent = default;

            vatAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(dgvInventory.ColumnVATAmount));
            // The "0" prefix makes empty text parse as 0, which then returns 0 through the check
            // below.
            discPercent = Convert.ToDecimal("0" + txtBillDiscount.Text);

            if (discPercent <= 0)
            {
                return 0m;
            }

            try
            {
                // Finds the highest tax percent among the filled rows. A cell that cannot be
                // converted ends the scan, keeping the highest value found up to that row.
                for (int i = 0, loopTo = dgvInventory.FirstFreeRow - 1; i <= loopTo; i++)
                {
                    if(Convert.ToDecimal(dgvInventory.Rows[i].Cells[dgvInventory.ColumnTaxPercent].Value) > TotalTaxValue)
                    {
                        TotalTaxValue = Convert.ToDecimal(dgvInventory.Rows[i].Cells[dgvInventory.ColumnTaxPercent].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                
            }

            DiscountVatAmount = discPercent - (discPercent / (1 + TotalTaxValue / 100));
            if (DiscountVatAmount > vatAmount) DiscountVatAmount = vatAmount;
            return DiscountVatAmount;
        }

        /// <summary>
        /// Sums the taxable amounts of filled rows whose tax percent equals taxPercentage. Example:
        /// rows at 5% with 100 and 200 and a row at 12% with 50 give GetTotalTaxable(5) = 300. A
        /// conversion failure ends the loop and returns the partial sum.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal Total;
            Total = default;
            try
            {
                for (int i = 0, loopTo =
                        dgvInventory.FirstFreeRow - 1; i <= loopTo; i++)
                {
                    // Prefixing "0" turns "5.00" into "05.00", which still parses as 5, and turns
                    // a null or empty cell into 0. So a call with 0 also counts rows whose tax
                    // cell is blank.
                    if (Convert.ToDecimal("0"
                        + dgvInventory.Rows[i].Cells[dgvInventory.ColumnTaxPercent].Value?.ToString()) == taxPercentage)
                    {
                        Total += Convert.ToDecimal("0"
                            + dgvInventory.Rows[i].Cells[dgvInventory.ColumnTaxableAmount].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return Total;
        }
    }
}
