/*
 * Handles setup, reset and row arithmetic for a discount voucher form whose lines are entered in
 * the dgvInventory grid. Initialize and ClearControls put the controls into their default state
 * from Settings and General values, and both can end in GetNextVrNo, which fills the prefix and
 * number boxes. CalculateRowAmount rebuilds the derived cells of the current row, refreshes the
 * grid summary and then calls CalculateTotal, which writes the net amount, the rounded grand total
 * and the round-off into text boxes. SavePartyAccountDetails and SaveTaxAccountDetails read
 * lblGrandTotal and lblTotTax, so they post whatever CalculateTotal and the tax label last showed.
 * Fields such as InvTransMasterID, isEdit and PartyAccTransDetailID are shared state that
 * ClearControls resets.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Microsoft.CSharp.RuntimeBinder;
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Posts the party line: the ledger comes from cbDiscountGiven, the related and particulars
        /// ledger from cbDiscountPayable, and the amount is parsed from lblGrandTotal. The returned
        /// ID is also kept in PartyAccTransDetailID, which ClearControls sets back to zero. Fields
        /// on TD that are not assigned here keep the values the caller gave them.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long detailID = default(long);
            TD.LedgerID = Convert.ToInt64(this.cbDiscountGiven.SelectedValue);
            TD.RelatedLedgerID = Convert.ToInt64(this.cbDiscountPayable.SelectedValue);
			TD.Amount = General.Val(this.lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
			detailID = TD.Save();
			this.PartyAccTransDetailID = detailID;
			return detailID;
		}

        /// <summary>
        /// Posts the tax line using ledgers from InventorySettings instead of the form's combos.
        /// The amount is parsed from lblTotTax. Unlike the party line, the returned ID is only
        /// returned and is not stored on the form.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
		{
            long detailID = 0;
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
            // Narration is blanked so no narration already present on TD is saved with the tax
            // line.
            TD.Narration = "";
            TD.Amount = General.Val(this.lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            detailID = TD.Save();
            return detailID;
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

		/// <summary>
		/// Passes the master ID, this form's voucher type, today's short date and the preview
		/// checkbox to PrintTrans. It then records a user action built from the voucher type and
		/// the prefix plus number from the form.
		/// </summary>
		private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
		{
			try
			{
                // The created object is not kept; only its construction is used.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, this.VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked, 1, isReprint, "", false, false, false, 0, false, false, "");
                General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869279918) + this.VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261165466) + this.txtVrPrefix.Text + this.txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 + -619857602 ^ 706373247), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1347619565) ^ 1347635119), this.txtVrPrefix.Text + this.txtVrNumber.Text);
            }
            catch (Exception ex)
			{
			}
		}

		private void saveButton1_Click(object sender, EventArgs e)
		{
		}

		private void editButton1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When isInvokingTrans is true, all of the setup below is skipped and only the two
		/// settings-driven controls at the end are updated.
		/// </summary>
		private void Initialize()
		{
			if (!this.isInvokingTrans)
			{
				this.GetNextSIVrNo();
				this.dtpTransDate.Value = General.SoftwareDate;
				this.dtpRefDate.Value = General.SoftwareDate;
				// Pre-allocates 500 blank rows for entry. DeleteRow adds one blank row back for
				// each row it removes, so this count holds.
				this.dgvInventory.Rows.Add(500);
				this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
				this.InitializeFormControls();
				// The employee selection is captured before RefreshEmployees reloads the combo and
				// is restored right after, so the reload does not lose it.
				int val = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926228848) + this.cbEmployee.SelectedValue?.ToString());
				this.cbEmployee.RefreshEmployees();
				this.cbEmployee.SelectedValue = val;
				// The voucher number, price category, party and employee defaults are applied only
				// when the Constructor flag is false.
				if (!this.Constructor)
				{
					this.GetNextVrNo();
					this.cbPriceCategory.RefreshPriceCategories();
					this.cbPriceCategory.SelectedIndex = 0;
					// A counter cash ledger takes effect only when it is positive and sales
					// counters are allowed, and then the party is locked to it. Otherwise the
					// party starts at the default cash ledger and stays editable.
					if ((General.COUNTERWISECASHLEDGERID > 0L && Settings.AccountsSettings.AllowSalesCounter))
					{
						this.cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
						this.cbParty.Enabled = false;
					}
					else
					{
						this.cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
					}
					// This clears the employee restored above. It is then set from
					// General.EMPLOYEEID only when that value is positive.
					this.cbEmployee.SelectedIndex = -1;
					if ((General.EMPLOYEEID > 0))
					{
						this.cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
					}
				}
			}
			// These two run in both branches, including when a transaction is being invoked.
			this.chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
			this.btnBillwise.Visible = Settings.AccountsSettings.MaintainBillwiseAccount;
		}

		/// <summary>
		/// Sends the current prefix to getLastVoucherNumber, which returns a prefix and number by
		/// ref. The initial "" and 1 are what the boxes show if the call leaves them unchanged.
		/// </summary>
		private void GetNextVrNo()
		{
			string prefix = "";
			long number = 1;
			General.getLastVoucherNumber("", this.VOUCHERTYPE, this.txtVrPrefix.Text, false, ref prefix, ref number);
			this.txtVrPrefix.Text = prefix;
			this.txtVrNumber.Text = number.ToString();
		}

		private void InitializeFormControls()
		{
		}

		/// <summary>
		/// Only in edit mode, clears the edit mark on the stored transaction by calling
		/// UpdateTransactionEditMode with this form's InvTransMasterID and empty remarks.
		/// ClearControls calls this before it zeroes InvTransMasterID, so the ID still names the
		/// edited record at this point.
		/// </summary>
		private void UndoEditMode()
		{
			if (this.isEdit)
			{
				InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                inventoryTransactionMaster.TType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87730397);
                inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
				inventoryTransactionMaster.EditRemarks = "";
				inventoryTransactionMaster.UpdateTransactionEditMode();
			}
		}

        /// <summary>
        /// Calls a stored procedure with four name/value pairs: branch, product, party and a fixed
        /// 0. The first result table goes to dgvPurchaseDetails and the second to dgvSalesDetails,
        /// and both grids then reload their design settings. The product panel is then sized and
        /// docked under a shortened inventory grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet dataSet = new DataSet();
                int DefaultPartyID = 0;
                // The party filter is sent only when the checkbox is ticked; otherwise
                // DefaultPartyID stays 0.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    DefaultPartyID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768136) + cbParty.SelectedValue?.ToString());
                }
                object[,] ParamArray = new object[4, 2]
                {
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561475223),
                General.BRANCHID
            },
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558623714),
                ProductID
            },
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855107191),
                DefaultPartyID
            },
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833179915),
                0
            }
                };
                dataSet = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111314002), ParamArray);
                dgvPurchaseDetails.DataSource = dataSet.Tables[0];
                dgvSalesDetails.DataSource = dataSet.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid height must be set first, because the panel's Top is taken from
                // dgvInventory.Bottom two lines later.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With LoadNextVrNo false, the form is reset but EnableControls and GetNextVrNo are
        /// skipped, so the voucher prefix and number are left as they are.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Must run while isEdit and InvTransMasterID still describe the record being left.
            this.UndoEditMode();
            this.AllowStockUpdate = true;
            this.InvTransMasterID = 0;
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.IsSaveClicked = false;
            this.dgvInventory.ClearGridView();
            this.cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            this.btnSave.Enabled = false;
            this.cbPriceCategory.SelectedIndex = 0;
            this.txtSalesInvoiceNumber.Text = "";
            this.pnlProductInfo.Visible = false;
            this.txtRefNo.Text = "";
            this.chkCashPaid.Checked = this.chkSetDefaultCashPaid.Checked;
            this.chkCashPaid.Checked = false;
            this.isInvokingTrans = false;
            this.txtPartyName.Text = "";
            this.txtAddress.Text = "";
            this.txtCashPaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000768168);
            this.cbEmployee.SelectedIndex = -1;
            this.txtSalesInvoiceNumber.Enabled = true;
            // Same party rule as Initialize: a positive counter cash ledger with sales counters
            // allowed locks the combo, otherwise the default cash ledger is selected.
            if ((ZenbeVia.General.COUNTERWISECASHLEDGERID > 0L && Settings.AccountsSettings.AllowSalesCounter))
            {
                this.cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                this.cbParty.Enabled = false;
            }
            else
            {
                this.cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }
            this.dtpTransDate.Value = General.SoftwareDate;
            this.txtRemarks.Text = "";
            NumericTextBox billDiscountBox = txtBillDiscount;
            ZenbeVia.Windows.Forms.TextBox netAmountBox = txtNetAmount;
            ZenleTo.TaxInfoLookupEdit totalTaxLabel = lblTotTax;
            NumericTextBox additionalAmountBox = txtAdditionalAmount;
            // The chained assignment gives the round-off, grand total, additional amount, tax, net
            // amount and bill discount boxes the same reset text. The next lines only fan that
            // value out to each box.
            string resetText = txtRoundAmt.Text = lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769261053);
            string additionalText = (additionalAmountBox.Text = resetText);
            string taxText = (totalTaxLabel.Text = additionalText);
            string netText = (netAmountBox.Text = taxText);
            billDiscountBox.Text = netText;
            this.lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814719513);
            this.PartyAccTransDetailID = 0;
            this.PartyCashPaidTransDetailID = 0;
            this.OldLedgerID = 0;
            this.DsBillWiseTrans = null;
            this.txtDespatchNo.Text = "";
            this.dtpDespatch.Value = General.SoftwareDate;
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = General.SoftwareDate;
            this.txtPINo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366581725);
            this.dtpPurchase.Value = General.SoftwareDate;
            this.txtDeliveryNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400805429);
            this.dtpDelivery.Value = General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918553782);
            // A positive preset warehouse is selected and locked; otherwise the settings default
            // is selected and the combo stays enabled.
            if (General.PRESETWAREHOUSEID > 0L)
            {
                this.cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else
            {
                this.cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            if (LoadNextVrNo)
            {
                this.EnableControls();
            }
            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
            this.isEdit = false;
            this.IsRowEdit = false;
            if (LoadNextVrNo)
            {
                this.GetNextVrNo();
            }
        }

        /// <summary>
        /// When the setting is off, the party list offers cash, bank and customer ledgers. When it
        /// is on, supplier ledgers are added.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

		/// <summary>
		/// Recomputes the current row only when its key cell has a value. Results are written back
		/// as formatted text, and totals are refreshed afterwards.
		/// </summary>
		private void CalculateRowAmount()
		{
			try
			{
				bool isEmptyRow = this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118411729)].Value == null || this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508957669)].Value == "";
				if (!isEmptyRow)
				{
					double taxPercent = 0;
					taxPercent = General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005066345)].FormattedValue.ToString());
					double inclusiveRate = General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016589311)].FormattedValue.ToString());

					// The edited column decides the direction. Editing the tax-inclusive rate
					// derives the base rate as inclusive/(1+tax/100), so 105 at 5% gives 100.00.
					// Any other edit derives the inclusive rate as base*(1+tax/100), so 100 at 5%
					// gives 105.00. Both are rounded to 2 places.
					if ((inclusiveRate > 0) && (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840746142)))
					{
						double divideBy = (taxPercent / 100) + 1;
						this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058074039)].Value = Math.Round(inclusiveRate / divideBy, 2).ToString();
					}
					else
					{
						double divideBy = (taxPercent / 100) + 1;
						this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366575687)].Value = Math.Round(General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10475599)].FormattedValue.ToString()) * divideBy, 2).ToString();
					}
					double stockAmount = General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111528644)].FormattedValue.ToString());
					double quantity = General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054309067)].FormattedValue.ToString());
					// Line amount is the cell read into stockAmount times quantity; for example
					// 100 × 2 = 200.
					double amount = stockAmount * quantity;
					double discount = General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118410847)].FormattedValue.ToString());
					double discPercent = General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130083844)].FormattedValue.ToString());
					// Unless the edited column is one particular column, a positive percentage
					// overrides the stored discount. For example, 10% of 200 gives 20.
					if (discPercent > 0.0 && this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814719589))
					{
						bool discountChanged = discPercent * amount / 100.0 != discount;
						if (discountChanged)
						{
							discount = discPercent * amount / 100.0;
						}
					}
					// When that particular column is the one edited and quantity is positive, the
					// percentage is instead derived from the discount. For example, 30 on 200
					// gives 15.
					if (quantity > 0.0 && this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516980532))
					{
						discPercent = 100.0 * discount / amount;
					}
					// Continuing the example: net is 200 − 20 = 180, tax at 5% is 9, and the row
					// total is 189.
					double netAmount = amount - discount;
					double taxAmount = 0;
					double total = 0;
					taxAmount = netAmount * taxPercent / 100.0;
					total = netAmount + taxAmount;
					this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79739921)].Value = netAmount.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563145837));
					this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192526651)].Value = discPercent.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706915910));
					this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007456019)].Value = discount.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22229573));
					this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191617024)].Value = taxAmount.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600293220));
					this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102972805)].Value = amount.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424187431));
					this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193185437)].Value = total.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421782024));
					// The per-unit value is total / stockAmount, so 189 / 100 = 1.89. When
					// stockAmount is zero, a fixed text is written instead of dividing.
					bool hasStockAmount = stockAmount != 0.0;
					if (hasStockAmount)
					{
						this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878360526)].Value = (total / stockAmount).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708487876));
					}
					else
					{
						this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -761158446)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603557628);
					}
					// The summary must be recalculated first, because CalculateTotal reads the
					// grid's summary value.
					this.dgvInventory.ShowAutoSummary = true;
					this.dgvInventory.CalculateAutoSummary();
					this.CalculateTotal();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Takes the grid summary of one column as the net amount and writes General.RoundAmount of
		/// it as the grand total. The difference between the two becomes the round-off. For
		/// example, if 189.40 rounds to 189, the round-off is −0.40.
		/// </summary>
		private void CalculateTotal()
		{
			double amount = General.Val(this.dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348616710)));
			this.txtNetAmount.Text = amount.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424187431));
			double val = General.RoundAmount(amount);
			this.lblGrandTotal.Text = val.ToString(ZenbeVia.General.GetNumericFormat());
			this.txtRoundAmt.Text = (val - amount).ToString(General.GetNumericFormat());
			// Cash paid follows the grand total only when both the default-cash-paid and cash-paid
			// boxes are ticked.
			bool setCashPaid = this.chkSetDefaultCashPaid.Checked && this.chkCashPaid.Checked;
			if (setCashPaid)
			{
				this.txtCashPaid.Text = this.lblGrandTotal.Text;
			}
		}

		private void clearButton1_Click(object sender, EventArgs e)
		{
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
			// A column index of -1 is the row header, so header clicks are ignored. Only a click
			// in one named column deletes the row.
			bool isColumnCell = e.ColumnIndex > -1;
			if (isColumnCell)
			{
				bool isDeleteColumn = this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659038595);
				if (isDeleteColumn)
				{
					this.DeleteRow(e.RowIndex);
				}
			}
		}

		/// <summary>
		/// Removes the row and appends one blank row, so the grid keeps its fixed size. It then
		/// renumbers the row headers, puts the cursor at the same row index and recalculates the
		/// summary and totals before hiding the summary again.
		/// </summary>
		private void DeleteRow(int Row)
		{
			try
			{
				this.dgvInventory.Rows.RemoveAt(Row);
				this.dgvInventory.Rows.Add(1);
				// Renumbering starts at the deleted index and stops at the first row whose key
				// cell is blank. For example, after deleting index 2 of five filled rows, the
				// former rows 3 and 4 get headers "3" and "4", and the blank index 4 ends the
				// loop.
				for (int i = Row; i < this.dgvInventory.Rows.Count; i++)
				{
					bool isEmptyRow = this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600536824)].FormattedValue.ToString() == "";
					if (isEmptyRow)
					{
						break;
					}
					this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
				}
				this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, Row];
				this.dgvInventory.ShowAutoSummary = true;
				this.dgvInventory.CalculateAutoSummary();
				this.CalculateTotal();
				this.dgvInventory.ShowAutoSummary = false;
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
		/// Leaving the prefix box fetches the next number for whatever prefix is now typed.
		/// </summary>
		private void txtVrPrefix_Leave(object sender, EventArgs e)
		{
			this.GetNextVrNo();
		}

		private void updVrNo_ValueChanged(object sender, EventArgs e)
		{
		}
	}
}
