/*
 * Saves a sales return from this form's controls, in two parts: the inventory record, then the
 * accounting voucher. SaveInvTranMaster writes the inventory header and returns its ID.
 * SaveInvTransDetails then writes one detail record for each grid row under that ID. SaveAccounts
 * posts the voucher, using SaveAccMaster for the header and SaveAccDetails for the party and
 * cash-paid lines. Each step returns the saved ID, or 0 on failure, so every later step depends on
 * the one before it. The steps share form state such as RandomKey, FORMTYPE, VOUCHERTYPE,
 * AllowStockUpdate, isEdit and Msg.
 */
using Microsoft.Reporting.WinForms;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Management;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
     public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
	{
		#region Public Functions
		#region Save Inventory Transactions Details.

		/// <summary>
		/// Builds the inventory header from the form's controls and saves it. Returns the new or
		/// existing master ID, or 0 if any conversion or the save throws.
		/// </summary>
		private long SaveInvTranMaster()
		{
			long IsSave = 0;
			InventoryTransactionMaster IM = new InventoryTransactionMaster();
			IM._GUID = GuId_Transaction;
			try
			{
				if (Settings.MainSettings.MaintainKSAEInvoice)
				{
					// When KSA e-invoicing is on, line tax details are loaded from the grid before
					// any header field is set. The bill discount uses a "0" prefix so that an
					// empty box reads as zero.
					IM.LoadItemTaxDetails(ref IM, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
				}
				//-----Master
				if (isEdit == false) IM.InvTransactionMasterID = 0; else IM.InvTransactionMasterID = InvTransMasterID;
				IM.TransactionDate = dtpTransDate.Value;
				IM.ActiveStatus = true;
				IM.Address1 = txtAddress.Text;
				IM.Address2 = Address2;
				IM.Address3 = Address3;
				IM.Address4 = Address4;
				IM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
				IM.AdjustMentType = "Add";
				IM.Amount = 0;
				IM.BillDiscount = General.Val(txtBillDiscount.Text);
				IM.CashReceived = IM.CashReturned = 0;
				IM.PartyName = txtPartyName.Text;
				IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
				IM.DeliveryNoteNumber = txtRefNo.Text;
				IM.DeliveryDate = dtpRefDate.Value.Date;
				IM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
				IM.EmployeeIncentive = 0;
				IM.FromWarehouseID = 0;
				IM.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
				IM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
				// This replaces the default sales-return account set two lines above, so the debit
				// ledger combo decides the inventory ledger.
				IM.InventoryLedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue.ToString());

				IM.ReferalAgentID = 0;
				IM.Remarks = txtRemarks.Text;
				IM.RoundAmount = 0;
				IM.SalesManID = IM.EmployeeID;
				IM.EmployeeIncentive = 0;
				// An empty warehouse combo gives warehouse 0. Otherwise the selected value is
				// used, with a "0" prefix so a blank value still converts.
				if (cbWarehouse.Text != "") IM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
				else IM.FromWarehouseID = 0;
				IM.VoucherNumber = txtVrNumber.Text;
				IM.VoucherPrefix = txtVrPrefix.Text;
				IM.VoucherForm = FORMTYPE;
				IM.VoucherType = VOUCHERTYPE;
				IM.SRAmount = 0;
				IM.DespatchDate = dtpDespatch.Value;
				IM.DespatchDocumentNumber = txtDespatchNo.Text;
				IM.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
				IM.OrderDate = dtpOrder.Value.Date;
				IM.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
				IM.QuotationDate = dtpQuotation.Value.Date;
				IM.PurchaseInvoiceNumber = txtPINo.Text;
				IM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
				IM.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
				IM.GatePassNo = txtGatePassNo.Text;
				IM.DueDays = General.Val(txtDueDays.Text);
				IM.DueDate = dtpDueDate.Value.Date;
				IM.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
				IM.SalesManIncentive = General.Val(txtSalesmanInc.Text);
				IM.TotalGross = dgvInventory.CalculateColumnSum("NetValue");
				IM.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
				IM.VatAmount = General.Val(lblTotTax.Text);
				IM.GrandTotal = General.Val(lblGrandTotal.Text);
				IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
				IM.CashReturned = General.Val(txtCashPaid.Text);
				IM.StockUpdate = AllowStockUpdate;
				IM.IsInvoiced = false;
				IM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
				// As with the other numeric fields, a "0" prefix lets an empty cash box read as
				// zero; a non-numeric value still throws here and the whole save returns 0.
				IM.CashAmt = Convert.ToDouble("0" + txtCashPaid.Text);
				// Cash cannot exceed the grand total. For example, 150 typed against a total of
				// 120 is stored as 120.
				if (IM.CashAmt > Convert.ToDouble(lblGrandTotal.Text)) IM.CashAmt = Convert.ToDouble(lblGrandTotal.Text);
				// For a party ledger under a bank group, the rest of the total after cash goes to
				// bank. For example, a total of 120 with 20 cash gives BankAmt 100.
				if (new AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)))
				{
					IM.BankAmt = Convert.ToDouble(lblGrandTotal.Text) - IM.CashAmt;
				}
				// For a party that is neither cash nor bank, the remainder becomes credit, clamped
				// at zero. For example, 120 minus 20 cash minus 0 bank gives 100.
				if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
				{
					IM.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - IM.CashAmt - IM.BankAmt;
					if (IM.CreditAmt < 0) IM.CreditAmt = 0;
				}

				IM.TotalProfit = dgvInventory.CalculateColumnSum("TotalProfit");
				if (Convert.ToInt32("0" + cbProject.SelectedValue?.ToString()) > 0)
				{
					IM.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue?.ToString());
				}
				else
				{
					IM.ProjectID = 0;
				}
				IM.CUSTOMER_TYPE = CUSTOMER_TYPE;
				if (Settings.MainSettings.MaintainKSAEInvoice)
				{
					// Under e-invoicing, an unset customer type defaults to B2C. The default is
					// written back to the field and the label, so later saves see it too.
					if (CUSTOMER_TYPE == "")
					{
						lblCustomerType.Text = CUSTOMER_TYPE = IM.CUSTOMER_TYPE = "B2C";
					}
				}
				IM.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);
				#region Save Transaction Master
				IM.RandomKey = RandomKey;
				IsSave = IM.SaveMaster();
				#endregion

			}
			catch (Exception)
			{
				// Any exception is turned into the 0 failure value instead of reaching the caller.
				IsSave = 0;
			}
			return IsSave;
		}

        /// <summary>
        /// Saves each filled grid row as a detail under MasterID. A single details object is
        /// reused, and every field is reassigned for each row.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
		{
			long IsSave = 0;
			InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
			ID.InvTransactionMasterID = MasterID;
			ID.VoucherType = VOUCHERTYPE;

			int TotalRows = dgvInventory.FirstFreeRow;
			for (int i = 0; i < TotalRows; i++)
			{
				// Processing stops at the first row with an empty ProductID, even if FirstFreeRow
				// counts more rows.
				if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == String.Empty) break;
				ID.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
				ID.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
				ID.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
				ID.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
				ID.QtyInNumbers = Convert.ToInt64("0"+dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
				ID.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
				ID.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
				// A zero tax-inclusive rate falls back to the unit price.
				if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;
				ID.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
				ID.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());
				ID.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
				ID.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
				ID.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["TotalVAT"].FormattedValue.ToString());
				ID.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
				ID.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
				ID.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
				ID.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
				ID.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
				ID.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
				ID.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
				// Profit is net value minus cost times quantity, with the sign flipped because
				// goods come back. For example, net 100, cost 30 and quantity 3 give 10, stored as
				// -10.
				ID.TotalProfit = ID.NetValue - (ID.CostPerItem * ID.Quantity);
				ID.TotalProfit = ID.TotalProfit * -1;
				// Without warehouse tracking, every row goes to warehouse 1; with it, the form's
				// selected warehouse is used.
				if (Settings.InventorySettings.MaintainWarehouse) { ID.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); } else ID.WareHouseID = 1;
				if (Settings.InventorySettings.EnableMultiWarehouseBilling && Settings.InventorySettings.UsePopupWindowForItemSearch)
				{
					try
					{
						// With multi-warehouse billing through the popup search, a positive
						// warehouse ID in the description cell's Tag overrides the form's
						// warehouse. A missing Tag throws, which is caught here and leaves the
						// earlier value.
						if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductDescription"].Tag.ToString()) > 0)
						{ ID.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductDescription"].Tag.ToString()); }
					}
					catch (Exception) { }
				}
				ID.InvStatus = "";
				ID.StockUpdate = AllowStockUpdate;
				ID.SITransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SITransDetailID"].FormattedValue.ToString());
				#region Save Transaction Details
				ID.RandomKey = RandomKey;
				IsSave = ID.SaveDetails();
				// The first failed row, or any closed DB connection, ends the loop. A 1-based row
				// number is added to Msg and 0 is returned. Rows saved before the failure are not
				// undone here.
				if (IsSave == 0 || DB.DBConnectionCloseCount > 0)
				{
					Msg += "There Was A Problem In Details Row No : " + (i + 1).ToString();
					return 0;
				}
				#endregion
			}
			// Returns the result of the last row saved. An empty grid returns 0.
			return IsSave;
		}


		private long SaveAccounts(long InvTransMasterID)
		{
			// When per-sale posting is switched off, or this is a sale in a service business, a
			// cash or bank party skips posting and returns 1 as success.
			if (Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || (FORMTYPE == Forms.Sales && Settings.MainSettings.BusinessType == "Service"))
			{
				if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
				{
					return 1;
				}
			}
			try
			{
				long isSaveMaster = 0;
				isSaveMaster = SaveAccMaster(InvTransMasterID);
				if (isSaveMaster > 0)
				{
					
					// The voucher header ID is returned only when its detail lines also save;
					// otherwise the result is 0.
					if (SaveAccDetails(isSaveMaster) > 0)
					{
						
						return isSaveMaster;
					}
					else return 0;
					
				}
				else return 0;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Builds and saves the accounting voucher header linked to the inventory master. Returns
		/// its ID, or 0 if it throws.
		/// </summary>
		private long SaveAccMaster(long InvTransMasterID)
		{
			long isSave = 0;

			AccTransactionMaster AM = new AccTransactionMaster();
			try
			{

				AM.AccTransactionMasterID = 0;
				AM.InvTransactionID = InvTransMasterID;
				AM.BankDate = System.DateTime.Today;
				AM.CheckBouncedDate = System.DateTime.Today;
				AM.CommonNarration = "";
				AM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
				AM.CreditNoteTransID = 0;
				AM.CurrencyID = 1;
				AM.CurrencyRate = 1;
				AM.DebitNoteTransID = 0;
				AM.DepartmentID = 1;
				AM.DueDate = dtpTransDate.Value;
				AM.EmpIncentive = 0;
				AM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
				AM.FormType = FORMTYPE;
				AM.isEdit = isEdit;
				AM.IsPosted = true;
				AM.OnlineTrans = "";
				AM.Particulars = cbParty.Text;
				AM.ReferenceDate = dtpRefDate.Value;
				AM.ReferenceNumber = txtRefNo.Text.Trim();
				AM.Remarks = "";
				// Sales-type vouchers debit the grand total and return or purchase types credit
				// it. Any other voucher type leaves DrCr and both totals unset.
				switch (VOUCHERTYPE)
				{
					case Vouchers.Sales:
					case Vouchers.PL:
					case Vouchers.Services:
						AM.DrCr = "Dr";
						AM.TotalDebit = General.Val(lblGrandTotal.Text);
						AM.TotalCredit = 0;
						break;

					case Vouchers.Purchase:
					case Vouchers.PurchaseReturn:
					case Vouchers.SalesReturn:
						AM.DrCr = "Cr";
						AM.TotalCredit = General.Val(lblGrandTotal.Text);
						AM.TotalDebit = 0;
						break;
				}

				AM.TotDiscount = 0;
				AM.TransactionDate = dtpTransDate.Value;
				// The voucher number is parsed with Val and then truncated to an integer.
				AM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
				AM.VoucherPrefix = txtVrPrefix.Text;
				AM.VoucherType = VOUCHERTYPE;
				// A new UUID is made on every save, edits included.
				AM.UUID = Guid.NewGuid().ToString();
				isSave = AM.Save();
			}
			catch (Exception)
			{
				isSave = 0;
			}
			return isSave;
		}

		/// <summary>
		/// Writes the party line first, then a cash-paid line when cash was entered. Returns 0 as
		/// soon as either save fails.
		/// </summary>
		private long SaveAccDetails(long MasterID)
		{
			long isSave2 = 0;
			AccTransactionDetails AD = new AccTransactionDetails();
			AD.AccTransactionMasterID = MasterID;
			AD.AdjAmount = 0;
			AD.BankDate = Convert.ToDateTime("01-01-2000");
			AD.CheckStatus = "";
			AD.ChequeNumber = "";
			AD.CurrencyID = 1;
			AD.Discount = 0;
			AD.ExchangeRate = 1;
			AD.Incentives = 0;
			AD.isDisplay = true;
			// The fields set here are shared by both lines, because the same object is passed by
			// ref to both saves.
			AD.isDr = true;
			AD.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
			AD.Narration = txtRemarks.Text;
			if (Convert.ToInt32("0" + cbProject.SelectedValue?.ToString()) > 0)
			{
				AD.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue?.ToString());
			}
			else
			{
				AD.ProjectID = 0;
			}
			isSave2 = SavePartyAccountDetails_Single_Entry(ref AD);
			if (isSave2 == 0) return 0;
			// A cash-paid line is only considered when cash is positive and the party is not the
			// default cash ledger.
			if (General.Val(txtCashPaid.Text) > 0 && !(Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
			{
                    Boolean IsCashInHand = new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue));
                    // The if covers only the next statement. For a cash-in-hand party, no cash
                    // line is saved, and isSave2 keeps the party line's result.
                    if (!IsCashInHand)                    
				isSave2 = SaveCashPaidDetails(ref AD);
				if (isSave2 == 0) return 0;
			}

			return isSave2;
		}

		/// <summary>
		/// Posts the cash-paid amount from the party to a cash ledger and records the saved detail
		/// ID.
		/// </summary>
		private long SaveCashPaidDetails(ref AccTransactionDetails TD)
		{
			long isSave = 0;
			int LDGRID = 0;
			UserLedgers UL = new UserLedgers();
			// A cash ledger linked to the current user comes first. Otherwise the warehouse
			// combo's cash ledger is used, replaced by the counter's cash ledger when sales
			// counters are allowed and one is set.
			LDGRID = UL.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));
			if (LDGRID > 0) { TD.RelatedLedgerID = Convert.ToInt64(LDGRID); }
			else
			{
				TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
				if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
				{
					TD.RelatedLedgerID = General.COUNTERWISECASHLEDGERID;
				}
			}
			TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
			TD.Amount = General.Val(txtCashPaid.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			// The narration uses the Sales voucher name, whatever the form type.
			TD.Narration = "Cash Paid(" + Vouchers.Sales + ")";
			isSave = TD.Save();
			PartyCashPaidTransDetailID = isSave - 1;
			return isSave;
		}

		/// <summary>
		/// Posts the grand total from the default sales-return account against the party and keeps
		/// the saved detail ID in PartyAccTransDetailID.
		/// </summary>
		private long SavePartyAccountDetails(ref AccTransactionDetails TD)
		{
			long isSave = 0;
			TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
			TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
			// For one specific database identifier value, the return-payable combo's ledger
			// replaces the party as the related ledger.
			if (General.DBID_VALUE == "Jalmetor Hardware")
			{
				TD.RelatedLedgerID = Convert.ToInt64(cbReturnPayable.SelectedValue);
			}
			TD.Amount = General.Val(lblGrandTotal.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			isSave = TD.Save();
			PartyAccTransDetailID = isSave;
			return isSave;
		}
#endregion

		#endregion
	}
}
