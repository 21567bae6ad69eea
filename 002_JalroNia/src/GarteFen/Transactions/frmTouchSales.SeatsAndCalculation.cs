/*
 * Runs the table, seat, keypad and bill-total side of a touch sales form. Table buttons record the
 * chosen table, reset every seat button to its default colours and then repaint the occupied ones.
 * Merge and split buttons fill seat combo boxes from the same seat query. Keypad buttons edit
 * whatever text box is held in ZenbeVia.General.ActiveTouchTextBox. The totals methods read sums
 * and per-row tax data from dgvItems, write the grand total, tax and balance text boxes, and read
 * those boxes back for later steps, so a field must be written before the step that reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Linq;
using IxdeNex.Transaction;
using System.Timers;
using System.Resources;
using JalroNia.EInvoice.KSA;
using System.IO.Ports;
using WpfSecondDisplay;
using System.Security.Cryptography;
using JalroNia;


namespace GarteFen.Transactions
{
    using DevExpress.XtraEditors.Controls;
    using System.Management;
    using System.Security.Cryptography.X509Certificates;

    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Merge Table Code
        private void MergeTables_Click(object sender, EventArgs e)
        {
            TouchTablesToMerge touBtn = (TouchTablesToMerge)sender;
            cbMSeatsFrom1.Items.Clear();
            cbMSeatsFrom2.Items.Clear();
            try
            {
                // MergeTableID is stored before the seat query runs, so it keeps the new table
                // even if the query or the combo fill fails.
                MergeTableID = Convert.ToInt32(touBtn.Value);
                IxdeNex.Transaction.InventoryTransactionMaster inventoryMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsprTransactions = new DataSet();
                // Both "from" boxes get the same seat list for this table, and each starts at its
                // first seat. If the table has no seat rows, setting SelectedIndex to 0 throws and
                // the catch leaves both boxes empty.
                dsprTransactions = inventoryMaster.SelectSeatsForSplitMerge(Convert.ToInt32(touBtn.Value));
                for (int i = 0; i < dsprTransactions.Tables[0].Rows.Count; i++)
                {
                    cbMSeatsFrom1.Items.Add(dsprTransactions.Tables[0].Rows[i]["SeatNo"].ToString());
                    cbMSeatsFrom2.Items.Add(dsprTransactions.Tables[0].Rows[i]["SeatNo"].ToString());
                }
                cbMSeatsFrom1.SelectedIndex = 0;
                cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Split Table Code
        private void SplitingTables_Click(object sender, EventArgs e)
        {
            TouchTablesToSplit touBtn = (TouchTablesToSplit)sender;
            cbSplitingSeatFrom.Items.Clear();
            try
            {
                // SplitingTableID is stored first, so it is set even when the seat list cannot be
                // loaded; with no seat rows, SelectedIndex = 0 throws and the box stays empty.
                SplitingTableID = Convert.ToInt32(touBtn.Value);
                IxdeNex.Transaction.InventoryTransactionMaster inventoryMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DataSet dsprTransactions = new DataSet();
                dsprTransactions = inventoryMaster.SelectSeatsForSplitMerge(Convert.ToInt32(touBtn.Value));
                for (int i = 0; i < dsprTransactions.Tables[0].Rows.Count; i++)
                {
                    cbSplitingSeatFrom.Items.Add(dsprTransactions.Tables[0].Rows[i]["SeatNo"].ToString());
                }
                cbSplitingSeatFrom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Table Code

        private void SittingTable_Click(object sender, EventArgs e)
        {
            try
            {
                btnSittingTable.ForeColor = Color.FromArgb(255, 255, 255);
                // Every seat button is reset to the default colours before FillOccupiedSeats
                // paints this table's occupied seats, so colours from the last table do not carry
                // over.
                RefreshTable();
                RefreshSeats();


                TouchSittingTables toBtn = (TouchSittingTables)sender;
                // Text and ControlValue are cleared before the new table's caption and id are set,
                // so no stale id stays behind. The id is stored as a string in ControlValue.
                txtTableNoTbBill.Text = "";
                txtTableNoTbBill.ControlValue = "";
                txtTableNoTbBill.Text = toBtn.Text;
                txtTokenNo.Text = txtTokenNostoSet.Text;
                txtTableNoTbBill.ControlValue = toBtn.Value.ToString();


                FillOccupiedSeats(Convert.ToInt32(toBtn.Value.ToString()));


                IsTableSelected = true;

                // The table form closes once both a table and a seat are chosen, or at once when
                // auto seat select is on. All three flags are reset so the next pick starts fresh.
                // An empty seat box gets the seat splitter text.
                if ((IsTableSelected && IsSeatSelected) || chkAutoSeatSelect.Checked)
                {
                    frmTable.Close();

                    IsTableSelected = false;
                    IsSeatSelected = false;
                    isTableLoaded = false;

                    lblSelectedSeat.Text = "";
                    if (txtSeatNo.Text == "") txtSeatNo.Text = GeneralPath.TableSeatNoSplitter;
                }
                
            }
            catch (Exception es)
            {

            }

        }

        /// <summary>
        /// Marks this table's occupied seats by comparing each SeatNo row with the first eight
        /// SEATS entries and painting the matching button white on red. Seats not returned keep the
        /// colours they already have, which is why callers reset them first with RefreshSeats.
        /// </summary>
        private void FillOccupiedSeats(int TableID)
        {
            DataSet dsprOccupiedSeats = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster inventoryMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            dsprOccupiedSeats = inventoryMaster.SelectOccupiedSeats(TableID);
            if (dsprOccupiedSeats.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsprOccupiedSeats.Tables[0].Rows.Count; i++)
                {
                    // The bound of 8 matches the eight seat buttons A to H handled by the switch;
                    // a SeatNo that matches none of them changes nothing.
                    for (int j = 0; j < 8; j++)
                    {
                        if (dsprOccupiedSeats.Tables[0].Rows[i]["SeatNo"].ToString() == SEATS[j].ToString())
                        {
                            switch (SEATS[j].ToString())
                            {
                                case "A":
                                    btnSeatA.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatA.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "B":
                                    btnSeatB.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatB.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "C":
                                    btnSeatC.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatC.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "D":
                                    btnSeatD.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatD.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "E":
                                    btnSeatE.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatE.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "F":
                                    btnSeatF.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatF.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "G":
                                    btnSeatG.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatG.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                                case "H":
                                    btnSeatH.ForeColor = Color.FromArgb(255, 255, 255);
                                    btnSeatH.BackColor = Color.FromArgb(190, 30, 33);
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Puts all eight seat buttons back to white text on the default background in one chained
        /// assignment.
        /// </summary>
        private void RefreshSeats()
        {
            btnSeatA.ForeColor = btnSeatB.ForeColor = btnSeatC.ForeColor = btnSeatD.ForeColor = btnSeatE.ForeColor = btnSeatF.ForeColor = btnSeatG.ForeColor = btnSeatH.ForeColor = Color.FromArgb(255, 255, 255);

            btnSeatA.BackColor = btnSeatB.BackColor = btnSeatC.BackColor = btnSeatD.BackColor = btnSeatE.BackColor = btnSeatF.BackColor = btnSeatG.BackColor = btnSeatH.BackColor = Color.FromArgb(255, 68, 1);
        }
        private void RefreshTable()
        {
        }

        private void ButtonItems_Click(object sender, EventArgs e)
        {
            try
            {
                TouchButton toBtn = (TouchButton)sender;
                // The form caption shows the clicked item button's value.
                this.Text = toBtn.Value.ToString(); 
            }
            catch (Exception ex)
            {

            }
        }


        #endregion

        #region Tench Bill User Events
        /// <summary>
        /// Appends the pressed key's caption to the active touch text box. The decimal splitter is
        /// added only if the box does not contain one yet. For example, "12" plus "." gives "12."
        /// and a second "." is ignored.
        /// </summary>
        private void btnNum1TbBill_Click(object sender, EventArgs e)
        {
            string strNum = "";
            strNum = ((ZenbeVia.Windows.Forms.Button)sender).Text;
            if (strNum == GeneralPath.NumericSplitter)
            {
                if (ZenbeVia.General.ActiveTouchTextBox.Text.IndexOf(GeneralPath.NumericSplitter) < 0)
                {
                    ZenbeVia.General.ActiveTouchTextBox.Text += strNum;
                }
            }
            else
            {
                ZenbeVia.General.ActiveTouchTextBox.Text += strNum;
            }
        }

        private void btnNumDeleteTbBill_Click(object sender, EventArgs e)
        {

        }

        private void btnBackSpaceTbBill_Click(object sender, EventArgs e)
        {
            // The length check keeps Substring from getting a negative length on an empty box.
            // "125" becomes "12".
            if (ZenbeVia.General.ActiveTouchTextBox.Text.Length > 0)
                ZenbeVia.General.ActiveTouchTextBox.Text = ZenbeVia.General.ActiveTouchTextBox.Text.Substring(0, ZenbeVia.General.ActiveTouchTextBox.Text.Length - 1);

        }

        private void btnEnterTbBill_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtbl = GetProductDetails(txtCodeTbBill.Text);
                // Adding 0 to the text makes string concatenation, so an empty quantity becomes
                // "0" and converts to 0, and "3" becomes "03", which is 3. The code and quantity
                // boxes are then cleared and focus returns to the code box for the next entry.
                AddUpdateGrid(dtbl, Convert.ToInt32(0 + txtQtyTbBill.Text), false,0,0);
                txtCodeTbBill.Text = "";
                txtQtyTbBill.Text = "";
                txtCodeTbBill.Focus();
            }
            catch (Exception ex)
            {

            }
        }


        private void tctQtyTbBill_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btnAllGroupsTbBill_Click(object sender, EventArgs e)
        {
            LoadProductGroups();
        }

        private void chkManualTbBill_CheckedChanged(object sender, EventArgs e)
        {
            // The handler does not read the check state. It flips txtBillNum between read-only and
            // editable on every change and selects the box when it becomes editable.
            if (txtBillNum.ReadOnly == true)
            {
                txtBillNum.ReadOnly = false;
                txtBillNum.Select();
            }
            else txtBillNum.ReadOnly = true;
        }

        /// <summary>
        /// Grand total is the grid's Amount summary, and balance is grand total minus cash minus
        /// card. For example, 100 − 60 cash − 30 card leaves a balance of 10. The "0 +" prefix
        /// makes an empty box count as zero.
        /// </summary>
        private void calculate()
        {
            try
            {
                txtGrandtotal.Text = (Convert.ToDouble(0 + dgvItems.GetSummaryValue("Amount"))).ToString(ZenbeVia.General.GetNumericFormat());
                txtAmtBalanceTbBill.Text = ((Convert.ToDouble(0 + txtGrandtotal.Text) - Convert.ToDouble(0 + txtCashRcvd.Text))- Convert.ToDouble(0 + txtCardAmt.Text))  .ToString(ZenbeVia.General.GetNumericFormat()); 

            }
            catch (Exception ex)
            {

            }
        }

        private void calculateBalanceAmt()
        {
            try
            {
                // The grand total has no "0 +" prefix here, so an empty grand total makes Convert
                // throw and the catch leaves the balance unchanged.
                txtAmtBalanceTbBill.Text = ((Convert.ToDouble(txtGrandtotal.Text) - Convert.ToDouble(0 + txtCashRcvd.Text)) - Convert.ToDouble(0 + txtCardAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat()); 

            }
            catch (Exception ex)
            {

            }
        }

        private void calculateBillDisc()
        {
            // Grand total is the item sum less the bill discount. The balance on the next line
            // subtracts only cash, not card. For example, 200 − 20 discount gives 180, and 180 −
            // 100 cash gives 80.
            txtGrandtotal.Text = ((Convert.ToDouble(0 + dgvItems.GetSummaryValue("Amount")) - Convert.ToDouble(0 + txtBillDisc.Text)).ToString(ZenbeVia.General.GetNumericFormat())); 
            txtAmtBalanceTbBill.Text = (Convert.ToDouble(txtGrandtotal.Text) - Convert.ToDouble(0 + txtCashRcvd.Text)).ToString(ZenbeVia.General.GetNumericFormat()); 

        }
        private void calculateAdditionalAmt()
        {
            // Grand total is the item sum plus additional amount 1, and the balance is that total
            // less cash only.
            txtGrandtotal.Text = ((Convert.ToDouble(0 + dgvItems.GetSummaryValue("Amount")) + Convert.ToDouble(0 + txtAdAmt1TbBill.Text)).ToString(ZenbeVia.General.GetNumericFormat()));
            txtAmtBalanceTbBill.Text = (Convert.ToDouble(txtGrandtotal.Text) - Convert.ToDouble(0 + txtCashRcvd.Text)).ToString(ZenbeVia.General.GetNumericFormat()); 

        }
        /// <summary>
        /// Adds up the taxable amount of the used grid rows, those below FirstFreeRow, whose tax
        /// percent equals taxPercentage. "0" is put in front of each cell text, so an empty or null
        /// cell counts as 0. For rows of 100 at 15%, 50 at 5% and 40 at 15%, asking for 15 returns
        /// 140.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal returnValue = 0m;
            try
            {
                for (int row = 0; row < dgvItems.FirstFreeRow; row++)
                {
                    if (Convert.ToDecimal("0" + dgvItems.Rows[row].Cells["taxpercent"].Value?.ToString()) == taxPercentage)
                    {
                        returnValue += Convert.ToDecimal("0" + dgvItems.Rows[row].Cells["taxableamount"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return returnValue;
        }

        /// <summary>
        /// Returns the highest tax percent among the used grid rows, starting from 0, so an empty
        /// grid or one with no tax gives 0. Rows at 5 and 15 give 15.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal returnValue = 0m;
            try
            {
                for (int row = 0; row < dgvItems.FirstFreeRow; row++)
                {
                    if (Convert.ToDecimal("0" + dgvItems.Rows[row].Cells["taxpercent"].Value?.ToString()) > returnValue)
                    {
                        returnValue = Convert.ToDecimal("0" + dgvItems.Rows[row].Cells["taxpercent"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return returnValue;
        }

        /// <summary>
        /// Does nothing unless tax on bill discount is enabled. Otherwise it works out the discount
        /// times the highest item tax percent, rounded to 3 places with midpoint away from zero.
        /// </summary>
        private void CalculateTaxOnDiscount()
        {
            try
            {
                if (!Settings.MainSettings.EnableTaxOnBillDiscount)
                    return;

                decimal taxValue = 0m;
                decimal taxOnDisc = 0m;
                decimal taxOnDiscPerc = 0m;
                decimal billDisc = 0m;

                taxValue = General.ValDecimal(txtTaxOnDisc.Text);
                taxOnDiscPerc = GetMaxTaxPercInItemList();
                billDisc = General.ValDecimal(txtBillDisc.Text);
                taxOnDisc = Math.Round((billDisc * taxOnDiscPerc) / 100, 3, MidpointRounding.AwayFromZero);

                // The value already in txtTaxOnDisc is replaced only when it differs from the new
                // figure by at least 0.75 after both are multiplied by 100. For example, an
                // existing 1.50 against a computed 1.503 differs by 0.3 and is kept. An existing
                // 1.20 against a computed 1.5 differs by 30, so 1.5 is rounded to decimalPoints
                // and written.
                if (Math.Abs(taxValue * 100 - taxOnDisc * 100) >= 0.75m) // Checking and change only if Rounding is changed
                {
                    taxOnDisc = Math.Round(taxOnDisc, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }
                else
                {
                    taxOnDisc = taxValue;
                }
                txtTaxOnDisc.Text = taxOnDisc.ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Recomputes gross, tax, grand total and balance from the grid column sums and the
        /// discount, coupon and charge boxes. Any failure is caught and the fields keep whatever
        /// they held.
        /// </summary>
        private void CalculateTotal()
        {
            double itemAmtSum;
            double tAmount;
            double taxValue = 0.0;
            double billDiscValue;
            double itemAmtForTaxTotal;
            double additionalCharge;
            double couponAmt = 0.0, redeemAmt = 0.0;
            try
            {
                // Item Total from Grid's Amount Column
                itemAmtSum = (double)General.Val(dgvItems.CalculateColumnSum("Amount", 4));
                tAmount = (double)General.Val(dgvItems.CalculateColumnSum("taxableamount", 4));
                taxValue = (double)General.Val(dgvItems.CalculateColumnSum("taxtotal", 4));
                // When the taxable and tax column sums do not add up to the Amount sum and KSA
                // e-invoice validation is on, the item total becomes their rounded sum instead.
                // For example, 100.004 + 15.001 against an Amount sum of 115.01 gives 115.01 at 2
                // decimals.
                if ((tAmount + taxValue) != itemAmtSum)
                {
                    if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        itemAmtSum = Math.Round(tAmount + taxValue, Settings.MainSettings.decimalPoints);
                    }
                }
                itemAmtForTaxTotal = (double)General.Val(dgvItems.CalculateColumnSum("itemamttaxinclusive", 4));
                couponAmt = General.Val(txtCouponAmount.Text);
                redeemAmt = General.Val(txtRedeeemAmt.Text);
                decimal taxOnDisc = 0;
                taxOnDisc = General.ValDecimal(txtTaxOnDisc.Text);
                // Bill Discount Amount
                billDiscValue = General.Val(txtBillDisc.Text);
                bool taxablecondition = true;
                // A saved transaction (InvTransMasterID > 0) that is not in edit mode and has a
                // zero tax-on-discount skips the recalculation below, so the stored tax figures
                // stay as they are.
                if (InvTransMasterID > 0 && (!isEdit) && General.ValDecimal(txtTaxOnDisc.Text) == 0 )
                {
                    taxablecondition = false;
                }
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.EnableTaxOnBillDiscount && taxablecondition)
                {
                    decimal taxPercent = 0;
                    decimal totalTaxable = 0;
                    decimal taxOnBillDisc = 0;
                    decimal billDiscBase = 0;
                    decimal allTaxableGrossValue = 0;
                    billDiscBase = General.ValDecimal(dgvItems.GetSummaryValue("taxableamount"));
                    taxOnBillDisc = General.ValDecimal(txtBillDisc.Text);
                    taxPercent = GetMaxTaxPercInItemList();
                    // The discount is taken only from rows at the highest tax percent. With 100
                    // taxable at 15% and a 10 discount, the gross becomes 90 and the tax 13.5.
                    // Rows at other percentages are left out of taxValue in this branch.
                    totalTaxable = GetTotalTaxable(taxPercent);

                    if (totalTaxable >= taxOnBillDisc)
                    {
                        allTaxableGrossValue = totalTaxable - taxOnBillDisc;
                    }
                    else if (taxOnBillDisc > billDiscBase && taxOnBillDisc > 0 && billDiscBase > 0)
                    {
                        General.ShowMessageBox("Bill Discount Cannot be greater than " + billDiscBase.ToString());
                        taxOnBillDisc = 0;
                        txtBillDisc.Text = "0.00";
                        billDiscValue = 0;
                        taxOnDisc = 0;
                        allTaxableGrossValue = 0;
                    }
                    else
                    {
                        allTaxableGrossValue = 0;
                        taxOnDisc = 0;
                    }
                    // The tax is rounded to decimalPoints with midpoint away from zero, then
                    // rounded again with default banker's rounding. The second pass leaves a value
                    // that already has decimalPoints places unchanged.
                    taxValue = (double)Math.Round(allTaxableGrossValue * taxPercent / 100, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    taxValue = Math.Round(taxValue, Settings.MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = General.GetFormattedValue((double)taxOnDisc);
                }
                
                // Additional Amount 1
                additionalCharge = General.Val(txtAdAmt1TbBill.Text);
                // Set Gross total field with tax inclusive Item Total
                txtGrossTotal.Text = General.GetFormattedValue(itemAmtForTaxTotal);
                // The tax shown is either the grid's taxtotal sum or, in the KSA discount branch,
                // the tax on the reduced top-rate base.
                txtTaxValue.Text = taxValue.ToString(General.GetNumericFormat());
                // Grand total
                tAmount = itemAmtSum + additionalCharge - billDiscValue - (double)taxOnDisc;

                // With an item total of 115, a charge of 5, a discount of 10 and a tax-on-discount
                // of 1.5, the grand total is 108.5. Coupon and redeem amounts are read above but
                // are not part of this sum.
                txtGrandtotal.Text = General.GetFormattedValue(tAmount);

                // Set Amount Balance Field - AmtBalance = Grandtotal - CashRecieved - CreditCard Payment
                txtAmtBalanceTbBill.Text = General.GetFormattedValue(Convert.ToDouble(0 + txtGrandtotal.Text) - Convert.ToDouble(0 + txtCashRcvd.Text) - Convert.ToDouble(0 + txtCardAmt.Text)).ToString(); 
            }
            catch (Exception ex)
            {

            }
        }
        private void txtCashRcvdTbBill_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtBillDiscTbBill_KeyUp(object sender, KeyEventArgs e)
        {
            CalculateTotal();
        }
        #endregion

        private void frmTransaction_Load(object sender, EventArgs e)
        {
            // Rights must be loaded by user type before HasAddRight is checked, or the party
            // search button would be set from rights that were not loaded.
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            btnPartySearch.Visible = ZenbeVia.UserRights.HasAddRight((int)Forms.Transaction_KitchenOrderToken_POS);
            InitialSetUp();

            if (Settings.AccountsSettings.ShowEmployeesInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }

            Refresh();
            ShowGroups();
            // The bank ledgers are reloaded before the default cash ledger is picked in cbParty.
            cbBankAccount.refreshAccountLedgers();
            cbParty.SelectedValue = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);
            // Direct-billing mode, or a database id matching the POS project, opens billing at
            // once. PageLoaded is set only on this path.
            if (OnlyDirectBilling || General.DBID_VALUE ==InfoConnect.POSPROJECT)
            {
                btnBilling_Click(null, null);
                PageLoaded = true;
            }
            if (Settings.MainSettings.MaintainKSAEInvoice) EGSCertifiacate.GetConfigData(General.SYSTEMCODE, true);
            // With multi-payments on, the card button is narrowed to share its row with the now
            // enabled UPI button. Otherwise it takes the full width, is brought to the front, and
            // UPI is disabled.
            if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
            {
                btnbankCard.Width = 68;
                btnUPI.Enabled = true;
            }
            else
            {
                btnbankCard.Width = 143;
                btnbankCard.BringToFront();
                btnUPI.Enabled = false;
            }
        }

        private void frmTransaction_Resize_1(object sender, EventArgs e)
        {
            // Layout depends on the form width: the button panel is pinned to the right edge, and
            // the item panel takes what is left after the grid, buttons and scroll panel.
            pnlMain.Width = this.Width - 5;
            pnlButtons.Left = this.Width - pnlButtons.Width - 10;
            pnlItem.Width = (this.Width - pnlGrid.Width - pnlButtons.Width - pnlItemScroll.Width) - 30;
            pnlGroupCategory.Width = pnlItem.Width;
            picLogo.Height = pnlNumbers.Height;

            // The tables group box is placed from the form's own Top and Left, not its client
            // area, and has a fixed height. The table panel and every control below it are stacked
            // from pnlTables.Bottom, so they move with it.
            gpbTables.Top = this.Top + 150;
            gpbTables.Left = this.Left + 20;
            gpbTables.Height = 650;
            gpbTables.Width = this.Width - 313;
            gpbTables.BringToFront();
            pnlTables.Height = gpbTables.Height - 100;
            pnlTables.Width = gpbTables.Width - 10;
            chkAutoSeatSelect.Top = txtTokenNostoSet.Top = lblTokenToset.Top = pnlTables.Bottom + 3;
            lblSelectedSeat.Top = pnlTables.Bottom + 3;
            grpBxSeats.Top = pnlTables.Bottom +25;
            btnSetTableAndSeat.Top = pnlTables.Bottom + 32;
            btnfrmTableClose.Top = pnlTables.Bottom + 10;
            btnfrmTableClose.Left = grpBxSeats.Right +90;

            picLogo.Left = pnlNumbers.Right + 5;
        }

        /// <summary>
        /// Every cell in every row is set to an empty string. Rows are kept, not removed.
        /// </summary>
        private void GridContentClear(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            for (int row = 0; row < dgv.Rows.Count; row++)
            {
                for (int cell = 0; cell < dgv.Columns.Count; cell++)
                {
                    dgv.Rows[row].Cells[cell].Value = "";
                }
            }
        }

        private void btnNumCancelTbBill_Click(object sender, EventArgs e)
        {
            // Only the active touch text box is cleared, whichever box that currently is.
            ZenbeVia.General.ActiveTouchTextBox.Text = "";
        }

        private void btnNumDeleteTbBill_Click_1(object sender, EventArgs e)
        {
            // Same as backspace: the last character is removed when the box is not empty.
            if (ZenbeVia.General.ActiveTouchTextBox.Text.Length > 0)
                ZenbeVia.General.ActiveTouchTextBox.Text = ZenbeVia.General.ActiveTouchTextBox.Text.Substring(0, ZenbeVia.General.ActiveTouchTextBox.Text.Length - 1);
        }



        private void btnSetTableAndSeat_Click(object sender, EventArgs e)
        {
            // The seat box takes the SeatNo field as it stands, and the tables panel is hidden.
            txtSeatNo.Text = SeatNo;
            gpbTables.Visible = false;
        }

    }
}
