/*
 * Saves a sales invoice from the form's controls: an inventory master, one detail record per
 * filled grid row, and an accounting voucher with its ledger lines. The detail and accounts
 * methods take the master ID as a parameter, and SaveAccDetails calls its helpers in a fixed
 * order. All the ledger-line helpers share one AccTransactionDetails object. Each method returns
 * the saved record ID, or 0 for failure. The form-level fields IsBoth, PartyAccTransDetailID and
 * PartyCashRcvdTransDetailID carry state between the ledger-line helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using CydaVo.Masters;
using CydaVo.Transactions;
using ValraTo.Masters;
using ValraTo.Transactions;

using System.Net.Mail;
using System.Reflection;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Security.Cryptography;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using CSharpArgumentInfo = Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo;
using CSharpArgumentInfoFlags = Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesTaxInvoice: ZenbeVia.Windows.Forms.Form
		{
		private Int64 SaveInvTranMaster()
			{
			Int64 R = 0L;
			var M = new InventoryTransactionMaster();

			try
				{
				// A zero ID marks a new master; in edit mode the loaded master ID is reused.
				if (!isEdit)
					{
					M.InvTransactionMasterID = 0L;
					}
				else
					{
					M.InvTransactionMasterID = InvTransMasterID;
					}

				// When no party name is typed, the party combo text is copied back into the text
				// box and then saved.
				if (txtPartyName.Text == "")
					txtPartyName.Text = cbParty.Text;
				M.TransactionDate = dtpTransDate.Value;				
				M.ActiveStatus = true;
				M.Address1 = txtAddress.Text;
				M.Address2 = Address2;
				M.Address3 = Address3;
				M.Address4 = txtMobileNo.Text;
				M.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
				M.AdjustMentType = "+";
				M.StockUpdate = AllowStockUpdate;
				M.Amount = 0d;
				M.BillDiscount = General.Val(txtBillDiscount.Text);
				M.CashReceived = General.Val(txtCashRcvd.Text);
				M.CashReturned = 0;
				M.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
				M.PartyName = txtPartyName.Text;
				M.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
				M.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
				M.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
				M.ReferalAgentID = 0L;
				M.Remarks = txtRemarks.Text;
				M.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
				M.SalesManID = M.EmployeeID;
				M.EmployeeIncentive = 0d;
				// Prefixing "0" lets a null SelectedValue convert to 0 instead of throwing; an
				// empty warehouse combo falls back to warehouse 1.
				if (cbWarehouse.Text != "")
					M.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
				else
					M.FromWarehouseID = 1L;

				M.DespatchDate = dtpDespatch.Value;
				M.DespatchDocumentNumber = txtDespatchNo.Text;
				M.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
				M.OrderNumber = Convert.ToInt64(General.Val(txtOrderNo.Text));
				M.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
				M.OrderDate = dtpOrder.Value.Date;
				M.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
				M.QuotationDate = dtpQuotation.Value.Date;
				M.PurchaseInvoiceNumber = txtPINo.Text;
				M.PurchaseInvoiceDate = dtpPurchase.Value.Date;
				M.DeliveryNoteNumber = txtRefNumber.Text;
				M.DeliveryDate = dtpRefDate.Value.Date;
				M.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
				M.GatePassNo = txtGatePassNo.Text;
				M.DueDays = General.Val(txtDueDays.Text);
				M.DueDate = dtpDueDate.Value.Date;
				M.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
				M.SalesManIncentive = General.Val(txtSalesmanInc.Text);
				M.VoucherNumber = txtVrNumber.Text;
				M.VoucherPrefix = txtVrPrefix.Text;
				M.VoucherForm = FORMTYPE;
				M.VoucherType = VOUCHERTYPE;

				M.SRAmount = General.Val(txtSRAmount.Text);
				M.TotalGross = dgvInventory.CalculateColumnSum("Amount");
				M.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
				M.VatAmount = General.Val(lblTotTax.Text);
				M.GrandTotal = General.Val(lblGrandTotal.Text);
				// This change value is replaced further down, once the card amount is included.
				M.CashReturned = M.CashReceived - M.GrandTotal;
				M.IsLocked = chkIsLocked.Checked;
				M.PrivilageCardId = PrivilageCardID;
				M.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
				M.PrivilageRedeem = General.Val(txtRedeem.Text);

				M.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
				// A positive incentive setting replaces the typed incentive with a percentage of
				// the grand total, e.g. 2000 at 2 gives 40.
				if (Settings.AccountsSettings.SalesmanIncentive > 0)
					M.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100d);

				M.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
				M.BankAmt = Convert.ToDouble(txtCardAmt.Text);
				// Credit is recorded only for parties that are not cash or bank ledgers. For
				// example, a total of 1000 with 300 cash and 200 card gives a credit of 500. A
				// negative result, when the customer overpays, is clamped to 0.
				if (!(new AccountLedgers()).CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
				{
					M.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - M.CashAmt - M.BankAmt;
					if (M.CreditAmt < 0)
						M.CreditAmt = 0;
				}
				// Change is what cash plus card exceeds the total by. For example, 1000 cash, 0
				// card and 850 total gives 150 returned. CashAmt then drops to 850, so it holds
				// only the cash actually kept.
				M.CashReturned = M.CashAmt + M.BankAmt - M.GrandTotal;
				if (M.CashReturned > 0)
				{
					M.CashAmt = M.CashAmt - M.CashReturned;
				}

				M.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
				R = M.SaveMaster();
				}
			catch (Exception)
				{
				R = 0L;
				}

			return R;
			}


		/// <summary>
		/// Writes one detail record per grid row, reusing a single details object whose fields are
		/// overwritten for each row. It returns the last saved detail ID. It returns 0 when no row
		/// is filled, when a save returns 0, or when DB.DBConnectionCloseCount is positive. There
		/// is no try block, so conversion errors reach the caller.
		/// </summary>
		private Int64 SaveInvTransDetails(Int64 MasterID)
			{
			Int64 R = 0L;
			var D = new InventoryTransactionsDetails();

			D.InvTransactionMasterID = MasterID;
			D.VoucherType = VOUCHERTYPE;

			for (int i = 0, loopTo = dgvInventory.FirstFreeRow; i < loopTo; i++)
				{
				// The first row with a blank product name ends the loop, even if later rows before
				// FirstFreeRow hold data.
				if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
					{
					break;
					}

				D.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
				D.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
				D.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
				D.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["cQtyInNumbers"].FormattedValue.ToString());
				D.BarcodeQty = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["cbarcodeqty"].FormattedValue.ToString());
				D.Free = General.Val(dgvInventory.Rows[i].Cells["Bonus"].FormattedValue.ToString());
				D.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPerUnit"].FormattedValue.ToString());
				D.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
				D.StockUpdate = AllowStockUpdate;
				// This profit is replaced below whenever quantity plus free is positive.
				D.TotalProfit = (D.UnitPrice - D.CostPerItem) * D.Quantity;
				D.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
				// A zero tax-inclusive rate falls back to the unit price.
				if (D.RateWithTax == 0d)
					D.RateWithTax = D.UnitPrice;
				D.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscPer"].FormattedValue.ToString());
				D.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
				D.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
				D.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["Tax"].FormattedValue.ToString());
				D.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["CESSPer"].FormattedValue.ToString());
				D.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["CESSAmount"].FormattedValue.ToString());
				D.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VATAmount"].FormattedValue.ToString());
				D.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Amount"].FormattedValue.ToString());
				D.NetValue = General.Val(dgvInventory.Rows[i].Cells["AmountWithTax"].FormattedValue.ToString());
				D.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
				D.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                D.InvStatus = "";
				D.Color = (dgvInventory.Rows[i].Cells["Color"].FormattedValue.ToString());

                if (D.Quantity + D.Free > 0)
                    {
                    var loopTo1 = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()));

                    // Profit uses the net amount spread over paid and free units, multiplied by
                    // the paid units. For example, net 100, quantity 4, free 1 and cost 15 give
                    // (20 − 15) × 4 = 20. The zero-quantity branch avoids dividing by zero.
                    D.TotalProfit = (D.NetAmount / (D.Quantity + D.Free) - D.CostPerItem) * D.Quantity;
                    }
                else
                {
                    D.TotalProfit = 0;
                }
                // A positive salesman ID stored in the row cell's Tag overrides the form's
                // salesman for that line.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["cSalesManID"].Tag?.ToString()) > 0L)
					D.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["cSalesManID"].Tag?.ToString());
				else
					D.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
				// Without warehouse maintenance, every line goes to warehouse 1.
				if (Settings.InventorySettings.MaintainWarehouse)
					{
					D.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
					}
				else
					D.WareHouseID = 1L;
                    D.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["OrderTransDetailID"].FormattedValue.ToString());
                    D.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["GDTransDetailID"].FormattedValue.ToString());

                    D.StockUpdate = AllowStockUpdate;
				R = D.SaveDetails();
				// Rows saved before a failure stay saved; the method stops at the first failing
				// row.
				if (R == 0L || DB.DBConnectionCloseCount > 0)
					return 0L;
				}

			return R;
			}
		/// <summary>
		/// Posts the accounting voucher and returns its master ID, 1 when posting is skipped, or 0
		/// on failure. Because &amp;&amp; binds tighter than ||, the do-not-post setting alone is
		/// enough to reach the party check. Posting is then skipped only for cash or bank parties.
		/// </summary>
		private Int64 SaveAccounts(Int64 InvTransMasterID)
			{
			if (Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || FORMTYPE == "" && Settings.MainSettings.BusinessType == "")
				{
					if ((new AccountLedgers()).CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
					{
						return 1;
					}
				}
			Int64 R = 0L;
			try
				{
				R = SaveAccMaster(InvTransMasterID);
				// If the master saves but the ledger lines fail, 0 is returned; the saved account
				// master is not removed here.
				if (R > 0)
					if (SaveAccDetails(R) > 0L)
						{
							return R;
						}

					return 0L;
				}
			catch (Exception)
				{
				return 0L;
				}
			}


		/// <summary>
		/// Creates the account voucher header with ID 0 even when editing; the edit flag is passed
		/// through for Save to use. Every call gets a new UUID.
		/// </summary>
		private Int64 SaveAccMaster(Int64 InvTransMasterID)
			{
			Int64 R = 0L;
			var M = new CydaVo.Transactions.AccTransactionMaster();

			try
				{
				M.AccTransactionMasterID = 0L;
				M.InvTransactionID = InvTransMasterID;
				
				M.BankDate = DateTime.Today;
				M.CheckBouncedDate = DateTime.Today;
				M.CommonNarration = "";
				M.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
				M.CreditNoteTransID = 0L;
				M.CurrencyID = 1L;
				M.CurrencyRate = 1d;
				M.DebitNoteTransID = 0L;
				M.DepartmentID = 1L;
				M.DueDate = dtpTransDate.Value;
				M.EmpIncentive = 0d;
				M.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
				M.FormType = FORMTYPE;
				M.isEdit = isEdit;
				M.IsPosted = true;
				M.OnlineTrans = "";
				M.Particulars = cbParty.Text;
				M.ReferenceDate = dtpRefDate.Value;
				M.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
				M.Remarks = "";

				// Return-type vouchers debit the grand total and sale-type vouchers credit it. Any
				// other voucher type leaves DrCr and both totals at their defaults.
				switch (VOUCHERTYPE)
					{
					case "SRT":
					case "SR":
					case "POS":
						M.DrCr = "Dr";
						M.TotalDebit = General.Val(lblGrandTotal.Text);
						M.TotalCredit = 0;
						break;

					case "SI":
					case "POSFAST":
					case "POSR":
						M.DrCr = "Cr";
						M.TotalCredit = General.Val(lblGrandTotal.Text);
						M.TotalDebit = 0;
						break;

					default:
						break;
					}

				M.TotDiscount = 0;
				M.TransactionDate = dtpTransDate.Value;
				M.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
				M.VoucherPrefix = txtVrPrefix.Text;
				M.VoucherType = VOUCHERTYPE;
				M.UUID = Guid.NewGuid().ToString();
				R = M.Save();
				}
			catch (Exception)
				{
				R = 0L;
				}

			return R;
			}


		/// <summary>
		/// Saves the ledger lines through helpers in a fixed order: card, party, tax, incentive,
		/// cash. They all share D, so any field a helper does not set keeps the previous helper's
		/// value. For example, the cash line keeps the narration set by the tax or incentive line.
		/// Every line is saved with isDr true. The method returns the last line's ID, or 0 as soon
		/// as a line fails.
		/// </summary>
		private Int64 SaveAccDetails(Int64 MasterID)
			{
			Int64 R = 0L;
			Int64 ParticularTransDetID = 0L;
			var D = new AccTransactionDetails();

			D.AccTransactionMasterID = MasterID;
			D.AdjAmount = 0d;
			D.BankDate = Convert.ToDateTime("1-jan-1980");
			D.CheckStatus = "";
			D.ChequeNumber = "";
			D.CurrencyID = 1L;
			D.Discount = 0d;
			D.ExchangeRate = 1d;
			D.Incentives = 0d;
			D.isDisplay = true;
			D.isDr = true;
			D.Narration = txtRemarks.Text;
			D.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
			D.ProjectSiteID = 0L;
			Boolean IsCardDone = false;
			// A card line is written only when a bank account is selected and a card amount is
			// entered. The default credit-card account, if configured, replaces the selected bank
			// account.
			if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
			{
				if (General.Val(txtCardAmt.Text) > 0d)
				{
					if (Convert.ToInt64(Settings.AccountsSettings.DefaultCreditCardAccID) > 0L)
						cbBankAccount.SelectedValue = Convert.ToInt64(Settings.AccountsSettings.DefaultCreditCardAccID);
					ParticularTransDetID = SavePartyBankAccountDetails(ref D);
					// When the card alone covers the total (e.g. card 500 on a 500 bill), the
					// party line is skipped. IsBoth tells SavePartyAccountDetails to count only
					// the cash part.
					if(ParticularTransDetID >0 && General.Val(txtCardAmt.Text) >= General.Val(lblGrandTotal.Text))
						IsCardDone = true;
					IsBoth = true;
					if (ParticularTransDetID == 0)
						return 0L;
				}
			}
			if(IsCardDone == false)
				{
				ParticularTransDetID = SavePartyAccountDetails(ref D);
				if (ParticularTransDetID == 0)
					return 0L;
				}


			if (General.Val(lblTotTax.Text) > 0d)
				{
				ParticularTransDetID = SaveTaxAccountDetails(ref D);
				if (ParticularTransDetID == 0L)
					return 0L;
				}


			if (Settings.AccountsSettings.SalesmanIncentive > 0d && Settings.AccountsSettings.DefaultIncentiveLedgerID > 0L)
				{
				ParticularTransDetID = SaveSalesmanIncentive_AccDetails(ref D);
				if (ParticularTransDetID == 0L)
					return 0L;
				}

			// A cash line is added only when cash is entered and the party is neither the default
			// cash ledger nor a cash-in-hand ledger. In the cash-in-hand case the previous line's
			// ID is kept, so the zero check passes.
			if (General.Val(txtCashRcvd.Text) > 0d)
				{
					if(!(Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
					{
						if (!(new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))))
							ParticularTransDetID = SaveCashRcvdDetails(ref D);
						if (ParticularTransDetID == 0L)
							return 0L;
					}
				}

			return ParticularTransDetID;
			}


		/// <summary>
		/// Puts the card amount on the selected bank ledger. The related ledger is the party, or
		/// the sales account when the party is itself a cash or bank ledger.
		/// </summary>
		private Int64 SavePartyBankAccountDetails(ref AccTransactionDetails TD)
			{
			Int64 R;

			TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
			if (!(new AccountLedgers()).CheckIsLedgerUnderCashOrBank((Convert.ToInt64(cbParty.SelectedValue))))
			{
				TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
			}

			TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
			TD.Amount = General.Val(txtCardAmt.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			R = TD.Save();

			PartyAccTransDetailID = R;
			return R;
			}
		/// <summary>
		/// Puts the party amount on the party ledger, with the sales account as the related ledger.
		/// With a split payment the amount is the cash kept: for example, cash 400, card 300 and
		/// total 600 give an excess of 100, so the amount is 300. A bank party paying no card is
		/// charged the total minus the cash. The field receives one less than the saved ID.
		/// </summary>
		private Int64 SavePartyAccountDetails(ref AccTransactionDetails TD)
		{
			Int64 R;

			TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
			if (!IsBoth)
			{
				TD.Amount = General.Val(lblGrandTotal.Text);
			}
			else
			{
				double AmtTemp = 0;
				AmtTemp = Convert.ToDouble(txtCashRcvd.Text) + Convert.ToDouble(txtCardAmt.Text) - General.Val(lblGrandTotal.Text) ;
				TD.Amount = General.Val(txtCashRcvd.Text) - AmtTemp;

			}
			if (!(Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
			{
				if ((new AccountLedgers()).CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && General.Val(txtCardAmt.Text) == 0)
				{
					TD.Amount = General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text);
				}
			}

			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			R = TD.Save();
			PartyAccTransDetailID = R-1;

			return R;
			}


		/// <summary>
		/// Moves the invoice's total tax into the tax ledger from the default sales account, with a
		/// fixed narration.
		/// </summary>
		private Int64 SaveTaxAccountDetails(ref AccTransactionDetails TD)
			{
			Int64 R;

			TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
			TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
			TD.Narration = "POS Tax A/c";
			TD.Amount = General.Val(lblTotTax.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			R = TD.Save();
			return R;
			}


		/// <summary>
		/// Posts the salesman's incentive percentage of the grand total against the employee's
		/// ledger. When the salesman has no linked ledger, nothing is saved and 0 is returned,
		/// which makes SaveAccDetails abort.
		/// </summary>
		private Int64 SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
			{
			var EMP = new Employees();
			Int64 R = 0L;
			Int64 EmployeeLedgerID = 0L;

			EMP.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
			EmployeeLedgerID = EMP.getEmployLedgerIDByID();
			if (EmployeeLedgerID > 0L)
				{
				TD.LedgerID = Settings.AccountsSettings.DefaultIncentiveLedgerID;
				TD.RelatedLedgerID = EmployeeLedgerID;
				TD.ParticularsLedgerID = TD.RelatedLedgerID;
				TD.Narration = "POS Incentive";
				TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100d);
				R = TD.Save();
				}
			return R;
			}


		/// <summary>
		/// Puts the cash received on the cash ledger of the warehouse combo. The related ledger is
		/// the sales account for a bank party paying no card, and the party otherwise. The saved ID
		/// is kept in PartyCashRcvdTransDetailID.
		/// </summary>
		private Int64 SaveCashRcvdDetails(ref AccTransactionDetails TD)
			{
			Int64 R;

			TD.LedgerID = cbWarehouse.CashLedgerID;
			if ((new AccountLedgers()).CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)) && General.Val(txtCardAmt.Text) == 0)
			{
				TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
			}
			else
			{
				TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
			}
			TD.Amount = General.Val(txtCashRcvd.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			R = TD.Save();
			PartyCashRcvdTransDetailID = R;
			return R;
			}
		}
	}
