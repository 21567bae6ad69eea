/*
 * Computes the bill totals for the touch sales screen and switches the screen between order and
 * billing modes. CalculateTotal reads column sums from the item grid and the bill discount text.
 * When KSA e-invoice settings allow, it recomputes tax after a bill discount. It then fills the
 * tax dropdown with grid summaries and writes the gross, tax, grand total and balance text boxes.
 * btnOrder_Click and btnBilling_Click restyle the four top buttons and call LoadbtnOrder or
 * LoadbtnBilling only when VOUCHERTYPE changes; those set VOUCHERTYPE and FORMTYPE before
 * SetForNewTransaction resets the screen and calculate runs. The load handler sets up the form and
 * may open billing directly, and the resize handler lays out panels from the window width.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using ZenleTo;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Any exception inside the try block is caught and ignored, so text boxes written before
        /// the failing step keep their new values and the rest keep their old ones.
        /// </summary>
        private void CalculateTotal()
        {
            double QtyTotal;
            double RateTotal;
            double GrandTotal = 0;
            double TaxTotal;
            double TotalValue;
            double GrandAmt;
            double BillDisc = 0;
            double Coupon = 0;
            double redeemAmt = 0;
            try
            {
                QtyTotal = ZenbeVia.General.Val(dgvItems.CalculateColumnSum(Strings.TotalColName, 4));
                // RateTotal is the net rate column sum and TaxTotal the GST column sum; Val turns
                // each summary into a double for the arithmetic below.
                RateTotal = ZenbeVia.General.Val(dgvItems.CalculateColumnSum(Strings.RateColName, 4));
                TaxTotal = ZenbeVia.General.Val(dgvItems.CalculateColumnSum(Strings.GSTColName, 4));

                // In this total, QtyTotal holds the sum of the Amount column (the line totals), and
                // it becomes the base of the grand total below. When it does not equal net plus tax
                // and both KSA e-invoice settings are on, it is replaced by net plus tax rounded to
                // the configured decimals. This keeps the grand total consistent with the taxable
                // lines. Example: net 100.00 and tax 15.00 against a column sum of 115.004 gives
                // 115.00.
                if ((RateTotal + TaxTotal) != QtyTotal)
                {
                    if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                        QtyTotal = Math.Round(RateTotal + TaxTotal, Settings.MainSettings.decimalPoints);
                }

                // TotalValue, the value column sum, is only shown as the gross total and does not
                // enter the grand total.
                TotalValue = ZenbeVia.General.Val(dgvItems.CalculateColumnSum(Strings.ValColName, 4));

                Coupon = ZenbeVia.General.Val(txtCouponAmount.Text);
                redeemAmt = ZenbeVia.General.Val(txtRedeeemAmt.Text);

                decimal DisAmtOnTax = 0;

                BillDisc = ZenbeVia.General.Val(txtBillDisc.Text);

                bool isAllowTaxOnTransaction = true;
                // A saved transaction (InvTransMasterID above zero) that is not in edit mode and
                // has zero tax on discount keeps that zero, because the tax-on-discount block
                // below is skipped for it.
                if (InvTransMasterID > 0 && isEdit == false && General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    isAllowTaxOnTransaction = false;
                }

                // Inside this block DiscAmt holds the highest tax percentage among the items, not
                // an amount, and taxableAmt is the taxable total that GetTotalTaxable returns for
                // that rate.
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.EnableTaxOnBillDiscount && isAllowTaxOnTransaction)
                {
                    decimal DiscAmt = 0;
                    decimal taxableAmt = 0;
                    decimal DisAmt = 0;
                    decimal taxableTotalAmt = 0;
                    taxableTotalAmt = General.ValDecimal(dgvItems.GetSummaryValue(Strings.TotalColName));
                    DisAmt = General.ValDecimal(txtBillDisc.Text);
                    DiscAmt = Convert.ToDecimal(GetMaxTaxPercInItemList());
                    taxableAmt = Convert.ToDecimal(GetTotalTaxable(DiscAmt));

                    // Example: taxable 200.00, discount 20.00, highest rate 15 gives taxableAmt
                    // 180.00, DisAmtOnTax 20 × 15 / 100 = 3.00 and, below, TaxTotal 180 × 15 / 100
                    // = 27.00.
                    if (taxableAmt >= DisAmt)
                    {
                        taxableAmt = taxableAmt - DisAmt;
                        DisAmtOnTax = (DisAmt * DiscAmt) / 100;
                        DisAmtOnTax = Math.Round(DisAmtOnTax, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    }
                    else if (DisAmt > taxableTotalAmt && DisAmt > 0 && taxableTotalAmt > 0)
                    {
                        General.ShowMessageBox("Maximum bill discount possible " + taxableTotalAmt, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        DisAmt = 0;
                        txtBillDisc.Text = "0";
                        taxableAmt = 0;
                    }
                    else
                    {
                        taxableAmt = 0;
                        DisAmtOnTax = 0;
                    }
                    // Tax is recomputed on the reduced taxable base at the highest item rate,
                    // rounding halves away from zero to the configured decimals.
                    TaxTotal = (double)Math.Round((taxableAmt * DiscAmt) / 100, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    TaxTotal = Math.Round(TaxTotal, Settings.MainSettings.decimalPoints);
                    // Writing the tax on discount back here also sets the value that the
                    // isAllowTaxOnTransaction test reads on the next call.
                    txtTaxOnDisc.Text = ZenbeVia.General.GetFormattedValue((double)DisAmtOnTax);
                }

                // In the global app mode the dropdown lists four grid summaries, its edit value is
                // their sum, and TaxTotal is replaced by that sum, overriding any value from the
                // block above; otherwise only two summaries are listed and TaxTotal is kept.
                if (General.IS_APP_GLOBAL)
                {
                    var ls = new List<Tuple<string, double>> {
                        new Tuple<string, double>(Strings.ValColName, ZenbeVia.General.Val(dgvItems.GetSummaryValue(Strings.ValColName))),
                        new Tuple<string, double>(Strings.CessColName, ZenbeVia.General.Val(dgvItems.GetSummaryValue(Strings.CessColName))),
                        new Tuple<string, double>(Strings.GSTColName, ZenbeVia.General.Val(dgvItems.GetSummaryValue(Strings.GSTColName))),
                        new Tuple<string, double>(Strings.TotalColName, ZenbeVia.General.Val(dgvItems.GetSummaryValue(Strings.TotalColName)))
                    };
                    this.txtTaxValue.Properties.DataSource = ls;
                    this.txtTaxValue.EditValue = ls.Sum(i => i.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                    TaxTotal = ZenbeVia.General.Val(txtTaxValue.EditValue);
                }
                else
                {
                    var ls = new List<Tuple<string, double>> {
                        new Tuple<string, double>(Strings.GSTColName, ZenbeVia.General.Val(dgvItems.GetSummaryValue(Strings.GSTColName))),
                        new Tuple<string, double>(Strings.TotalColName, ZenbeVia.General.Val(dgvItems.GetSummaryValue(Strings.TotalColName)))
                    };
                    this.txtTaxValue.Properties.DataSource = ls;
                    this.txtTaxValue.EditValue = ls.Sum(i => i.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // GrandAmt is the additional amount typed on the bill, added to the line totals
                // below.
                GrandAmt = ZenbeVia.General.Val(this.txtAdAmt1TbBill.Text);
                this.txtGrossTotal.Text = General.GetFormattedValue(TotalValue);
                // The text is set after EditValue, so the box ends up showing TaxTotal formatted
                // with the shared numeric format.
                this.txtTaxValue.Text = TaxTotal.ToString(ZenbeVia.General.GetNumericFormat());
                // The grand total is the line total plus the additional amount, minus the bill
                // discount and the tax on discount. It is then rounded by the POS rounding
                // rule.
                GrandTotal = (QtyTotal + GrandAmt) - BillDisc - (double)DisAmtOnTax;

                GrandTotal = ZenbeVia.General.POSRoundAmount(GrandTotal);

                txtGrandtotal.Text = General.GetFormattedValue(GrandTotal);
                this.txtAmtBalanceTbBill.Text = General.GetFormattedValue(Convert.ToDouble(this.txtGrandtotal.Text) - Convert.ToDouble(this.txtCashRcvd.Text) - Convert.ToDouble(this.txtCardAmt.Text)).ToString();
            }
            catch (System.Exception) { }
        }

        private void txtCashRcvdTbBill_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtBillDiscTbBill_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs on every key release in the discount field, so the discount checks above run
            // once per keystroke; typing "25" recalculates with 2 and then with 25.
            CalculateTotal();
        }

        private void frmTransaction_Load(object sender, System.EventArgs e)
        {
            // User rights are loaded before InitialSetUp, and the party combo's ledger type is set
            // before the default cash ledger is selected in it.
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            InitialSetUp();
            this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.Refresh();
            ShowGroups();
            this.cbBankAccount.refreshAccountLedgers();
            this.cbParty.SelectedValue = Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID);

            // With OnlyDirectBilling or this database ID the form opens straight in billing mode;
            // PageLoaded is set only here and after that call, and btnOrder_Click then refuses
            // order mode.
            if (OnlyDirectBilling || General.DBID_VALUE == "00040101")
            {
                btnBilling_Click(null, null);
                PageLoaded = true;
            }
        }

        private void frmTransaction_Resize_1(object sender, System.EventArgs e)
        {
            this.pnlMain.Width = this.Width - 5;
            pnlButtons.Left = this.Width - pnlButtons.Width - 10;
            // The item panel takes the width left after the grid, button and scroll panels plus a
            // 30-pixel margin; e.g. width 1366 with 500, 120 and 40 gives 676.
            pnlItem.Width = this.Width - pnlGrid.Width - pnlButtons.Width - pnlItemScroll.Width - 30;
            pnlGroupCategory.Width = pnlItem.Width;

            picLogo.Height = pnlNumbers.Height;
            //Set Tables & Seats selection layout
            gpbTables.Top = this.Top + 150;
            // The tables and seats box sits at fixed offsets from the form's position with a fixed
            // height of 650, and the controls under pnlTables are placed at offsets from its
            // bottom edge.
            gpbTables.Left = this.Left + 20;
            gpbTables.Height = 650;
            gpbTables.Width = this.Width - 313;
            gpbTables.BringToFront();
            pnlTables.Height = gpbTables.Height - 100;
            pnlTables.Width = gpbTables.Width - 10;
            chkAutoSeatSelect.Top = txtTokenNostoSet.Top = lblTokenToset.Top = pnlTables.Bottom + 3;
            lblSelectedSeat.Top = pnlTables.Bottom + 3;
            grpBxSeats.Top = pnlTables.Bottom + 25;
            btnSetTableAndSeat.Top = pnlTables.Bottom + 32;
            btnfrmTableClose.Top = pnlTables.Bottom + 10;
            btnfrmTableClose.Left = grpBxSeats.Right + 90;

            picLogo.Left = pnlNumbers.Right + 5;
        }

        private void GridContentClear(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            // Cells are set to "" rather than rows removed, so the row count stays; a grid with no
            // rows is left as is.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                for (int d = 0; d < dgv.Columns.Count; d++)
                {
                    dgv.Rows[i].Cells[d].Value = "";
                }
            }
        }

        private void btnNumCancelTbBill_Click(object sender, System.EventArgs e)
        {
            // ActiveTouchTextBox is the field the on-screen keypad currently writes to; this
            // empties it.
            ZenbeVia.General.ActiveTouchTextBox.Text = "";
        }

        private void btnNumDeleteTbBill_Click_1(object sender, System.EventArgs e)
        {
            // This removes the last character of the active keypad field.
            if (ZenbeVia.General.ActiveTouchTextBox.Text.Length > 0)
                ZenbeVia.General.ActiveTouchTextBox.Text = ZenbeVia.General.ActiveTouchTextBox.Text.Substring(0, ZenbeVia.General.ActiveTouchTextBox.Text.Length - 1);
        }

        private void btnSetTableAndSeat_Click(object sender, System.EventArgs e)
        {
            // SeatNo, held on the form, is copied into the seat box before the table selection box
            // is hidden.
            txtSeatNo.Text = SeatNo;            
            this.gpbTables.Visible = false;
        }
        
        private void btnOrder_Click(object sender, System.EventArgs e)
        {
            // When the form only does direct billing and has finished loading, order mode is
            // refused with a message and nothing else changes.
            if (OnlyDirectBilling && PageLoaded)
            {
                ZenbeVia.General.ShowMessageBox(Strings.OnlyDBMsg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // All four top buttons are first set to the base colours and then the Order button is
            // highlighted; a theme, when present, replaces these, passing the current colour as
            // the second argument.
            this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = Color.FromArgb(97, 5, 54);
            this.btnBilling.ForeColor = this.btnOrder.ForeColor = this.btnOrderPending.ForeColor = this.btnSettlement.ForeColor = Color.White;
            btnOrder.BackColor = Color.FromArgb(161, 27, 60);

            if (RPOStheme != null)
            {
                this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, this.btnBilling.BackColor);
                this.btnBilling.ForeColor = this.btnOrder.ForeColor = this.btnOrderPending.ForeColor = this.btnSettlement.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, this.btnBilling.ForeColor);
                btnOrder.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, this.btnOrder.BackColor);
                btnOrder.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, this.btnOrder.ForeColor);
            }

            // Customer name, addresses, mobile and notes are captured before the mode switch and
            // written back after it only when ShowGroupCategory or this database ID applies.
            string Name1 = this.txtNameTbBill.Text;
            string Address1 = this.txtAddress.Text;
            string Address2 = this.Address2;
            string Address3 = this.Address3;
            string Address4 = this.Address4;
            string Mobile = this.txtMobileNo.Text;
            string text = this.txtNotes1.Text;

            IsbtnBillingActive = false;
            pnlPayment.Visible = false;

            // The mode is reloaded only when not already "SO", so pressing Order again keeps the
            // current grid; both branches on the amount call the same method.
            if (VOUCHERTYPE != "SO")
            {
                double amt = ZenbeVia.General.Val(txtGrandtotal.Text);
                if (amt > 0)
                {
                    LoadbtnOrder();
                }
                else
                {
                    LoadbtnOrder();
                }
            }

            if (this.ShowGroupCategory || General.DBID_VALUE == "00051201")
            {
                this.txtNameTbBill.Text = Name1;
                this.txtAddress.Text = Address1;
                this.Address2 = Address2;
                this.Address3 = Address3;
                this.Address4 = this.txtMobileNo.Text = Address4;
                this.txtMobileNo.Text = Mobile;
                this.txtNotes1.Text = text;
            }

            if (General.DBID_VALUE == "00020706")
            {
                // For this database ID, entering order mode also presses btnEatTypeOUT.
                btnEatTypeOUT.PerformClick();
            }
        }

        private void LoadbtnOrder()
        {
            // VOUCHERTYPE is set before SetForNewTransaction, which receives it, and calculate
            // runs after the reset; FORMTYPE is cleared in order mode.
            VOUCHERTYPE = "SO";
            FORMTYPE = "";
            this.Text = "Sales Orders";

            SetForNewTransaction(VOUCHERTYPE, false);
            calculate();

            //Set Colors for Selection
            SetButtonColorAsActive(ref btnOrder);
            SetButtonColorAsInActive(ref btnBilling);
            SetButtonColorAsInActive(ref btnSplit);
            SetButtonColorAsInActive(ref btnMerge);
        }

        private void btnBilling_Click(object sender, System.EventArgs e)
        {
            // Mirrors btnOrder_Click without the direct-billing guard, because the load handler
            // calls it with null arguments to open billing mode.
            this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = Color.FromArgb(97, 5, 54);
            this.btnBilling.ForeColor = this.btnOrder.ForeColor = this.btnOrderPending.ForeColor = this.btnSettlement.ForeColor = Color.White;

            if (RPOStheme != null)
            {
                this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, this.btnBilling.BackColor);
                this.btnBilling.ForeColor = this.btnOrder.ForeColor = this.btnOrderPending.ForeColor = this.btnSettlement.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, this.btnBilling.ForeColor);
            }

            btnBilling.BackColor = Color.FromArgb(161, 27, 60);

            if (RPOStheme != null)
            {
                btnBilling.BackColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, this.btnBilling.BackColor);
                btnBilling.ForeColor = General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, this.btnBilling.ForeColor);
            }

            string Name1 = this.txtNameTbBill.Text;
            string Address1 = this.txtAddress.Text;
            string Address2 = this.Address2;
            string Address3 = this.Address3;
            string Address4 = this.Address4;
            string Mobile = this.txtMobileNo.Text;
            string text = this.txtNotes1.Text;

            // IsbtnBillingActive records billing as the current mode; order mode sets it to false.
            IsbtnBillingActive = true;
            pnlPayment.Visible = false;

            if (VOUCHERTYPE != "SI")
            {
                double amt = ZenbeVia.General.Val(txtGrandtotal.Text);
                if (amt > 0)
                {
                    LoadbtnBilling();
                }
                else
                {
                    LoadbtnBilling();
                }
            }

            if (this.ShowGroupCategory || General.DBID_VALUE == "00051201")
            {
                this.txtNameTbBill.Text = Name1;
                this.txtAddress.Text = Address1;
                this.Address2 = Address2;
                this.Address3 = Address3;
                this.Address4 = this.txtMobileNo.Text = Address4;
                this.txtMobileNo.Text = Mobile;
                this.txtNotes1.Text = text;
            }
        }

        private void LoadbtnBilling()
        {
            VOUCHERTYPE = "SI";
            // Billing uses FORMTYPE "FT" when taxes are maintained and "NTT" otherwise; the Save
            // button is re-enabled in this mode.
            if (Settings.MainSettings.MaintainTaxes)
                FORMTYPE = "FT";
            else
            {
                FORMTYPE = "NTT";
            }
            this.Text = "Sales Invoices";
            
            SetForNewTransaction(VOUCHERTYPE, false);
            calculate();            

            //Set Colors for Selection
            btnSave.Enabled = true;
            SetButtonColorAsActive(ref btnBilling);
            SetButtonColorAsInActive(ref btnOrder);
            SetButtonColorAsInActive(ref btnSplit);
            SetButtonColorAsInActive(ref btnMerge);
        }

        private void LoadPrintedBills()
        {
            // Unlike order and billing, printed bills pass true to SetForNewTransaction, leave
            // FORMTYPE unchanged and do not call calculate.
            VOUCHERTYPE = "SP";
            this.Text = "Sales Orders - Printed";
           
            SetForNewTransaction(VOUCHERTYPE, true);
        }

        private bool CheckGridForEmpty()
        {
            // Returns true only when at least one cell exists and all cells are null, "" or
            // DBNull; a row of null, "" and DBNull gives true, while null followed by "A" gives
            // false.
            bool errMsg = false;

            foreach (System.Windows.Forms.DataGridViewRow row in dgvItems.Rows)
            {
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    // The first cell that holds a value ends the scan with false. An empty grid
                    // returns false. The "" comparison is a reference comparison with the
                    // interned literal.
                    if (row.Cells[i].Value == null || row.Cells[i].Value == (object)"" || row.Cells[i].Value == System.DBNull.Value)
                    {
                        errMsg = true;
                        continue;
                    }
                    else
                    {
                        errMsg = false;
                        return errMsg;
                    }
                }
            }

            return errMsg;
        }

        private bool ConfirmSwitchTransaction()
        {
            // Returns true only for Yes; the second button (No) is the default, so pressing Enter
            // declines the reset.
            if (General.ShowMessageBox(
                        "This action will reset bill grid content. Do you want to continue?",
                        "",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                        false
                        ) == System.Windows.Forms.DialogResult.Yes)
                return true;

            else
                return false;
        }

        #region Merge & Split

        private void btnSplit_Click(object sender, System.EventArgs e)
        {
            // The split dialog is modal, and focus goes back to the product code box once it
            // closes; Merge works the same way.
            new frmSplitMerge("Split").ShowDialog();
            this.txtPCode.Focus();
        }

        private void btnMerge_Click(object sender, System.EventArgs e)
        {
            new frmSplitMerge("Merge").ShowDialog();
            this.txtPCode.Focus();
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel resets the screen for a new transaction of the current voucher type with the
            // true flag, then shows the waiter list modally if that option is on.
            SetForNewTransaction(VOUCHERTYPE, true);
            if (blnShowWaiterAfterSave)
            {
                new frmWaiterList(this).ShowDialog();
            }
        }
    }
}
