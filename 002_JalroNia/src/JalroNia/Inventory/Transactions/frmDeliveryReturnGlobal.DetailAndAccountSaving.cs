/*
 * Saves a delivery-return voucher in steps: one inventory detail row per filled grid line, then an
 * account master with its ledger lines, then bill-wise adjustments against the party line.
 * SaveAccounts runs SaveAccMaster before SaveAccDetails, and each line helper fills the one shared
 * AccTransactionDetails object before saving it. The form fields IsBoth, PartyAccTransDetailID and
 * PartyCashRcvdTransDetailID are written by the line helpers. SaveBillwiseDetails reads the two ID
 * fields, so it must run after the account lines are saved. The file also covers printing, form
 * start-up, the next voucher number and leaving edit mode.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using ValraTo.Masters;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using ZenbeVia.Windows.Forms;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Saves the grid rows one by one under MasterID and returns the ID from the last
		/// successful SaveDetails call, or 0 as soon as one row fails. Rows saved before a failure
		/// are not undone here.
		/// </summary>
		private long SaveInvTransDetails(long MasterID)
		{
			long result = 0L;
			// A single details object is reused for every row, so each row overwrites the fields
			// set for the row before it.
			InventoryTransactionsDetails inventoryTransactionsDetails = new InventoryTransactionsDetails();
			inventoryTransactionsDetails.InvTransactionMasterID = MasterID;
			inventoryTransactionsDetails.VoucherType = VOUCHERTYPE;
			int firstFreeRow = dgvInventory.FirstFreeRow;
			// Rows from FirstFreeRow onward are treated as unused and never read.
			for (int i = 0; i < firstFreeRow; i++)
			{
				// A row with an empty ProductBatchID ends the loop, so no rows after it are saved
				// even if they hold data.
				if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
				{
					break;
				}
				inventoryTransactionsDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
				inventoryTransactionsDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
				inventoryTransactionsDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
				inventoryTransactionsDetails.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
				inventoryTransactionsDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
				inventoryTransactionsDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
				// This profit is provisional; the Quantity + Free check below always replaces it.
				inventoryTransactionsDetails.TotalProfit = (inventoryTransactionsDetails.UnitPrice - inventoryTransactionsDetails.CostPerItem) * inventoryTransactionsDetails.Quantity;
				inventoryTransactionsDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
				// A zero rate-with-tax falls back to UnitPrice, so the saved rate is never left at
				// 0 unless the unit price is also 0.
				if (inventoryTransactionsDetails.RateWithTax == 0.0)
				{
					inventoryTransactionsDetails.RateWithTax = inventoryTransactionsDetails.UnitPrice;
				}
				inventoryTransactionsDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
				inventoryTransactionsDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmt1"].FormattedValue.ToString());
				inventoryTransactionsDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
				inventoryTransactionsDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatPercentage"].FormattedValue.ToString());
				inventoryTransactionsDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
				inventoryTransactionsDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
				inventoryTransactionsDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalVatAmount"].FormattedValue.ToString());
				inventoryTransactionsDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
				inventoryTransactionsDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
				inventoryTransactionsDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
				inventoryTransactionsDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
				inventoryTransactionsDetails.InvStatus = "";
				// Profit is the net amount per piece, counting free items, minus the cost scaled
				// by the unit's quantity, times the charged quantity. Example: NetAmount 110,
				// Quantity 10, Free 1, CostPerItem 8, unit quantity 1 gives (110/11 − 8) × 10 =
				// 20. This branch also stops a division by zero when nothing is issued.
				if (inventoryTransactionsDetails.Quantity + inventoryTransactionsDetails.Free > 0.0)
				{
					double productUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()));
					inventoryTransactionsDetails.TotalProfit = (inventoryTransactionsDetails.NetAmount / (inventoryTransactionsDetails.Quantity + inventoryTransactionsDetails.Free) - inventoryTransactionsDetails.CostPerItem * productUnitQty) * inventoryTransactionsDetails.Quantity;
				}
				else
				{
					inventoryTransactionsDetails.TotalProfit = 0.0;
				}
				// Prefixing "0" makes a null Tag convert to 0 rather than fail: a null Tag gives
				// "0" → 0, and a Tag of 5 gives "05" → 5. A row-level salesman wins; otherwise the
				// header salesman is used.
				if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag) > 0)
				{
					inventoryTransactionsDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag);
				}
				else
				{
					inventoryTransactionsDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
				}
				// When warehouses are not maintained, every line goes to warehouse ID 1.
				if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
				{
					inventoryTransactionsDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
				}
				else
				{
					inventoryTransactionsDetails.WareHouseID = 1L;
				}
				// With multi-warehouse billing through the popup search, a positive Warehouse tag
				// on the row replaces the header warehouse. A null Tag throws on ToString, and the
				// empty catch then keeps the header choice.
				if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
				{
					try
					{
						if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Warehouse"].Tag.ToString()) > 0)
						{
							inventoryTransactionsDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Warehouse"].Tag.ToString());
						}
					}
					catch (Exception)
					{
					}
				}
				inventoryTransactionsDetails.RandomKey = RandomKey;
				inventoryTransactionsDetails.GRTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["GRTransDetailID"].FormattedValue.ToString());
				// In the global mode with a form type set, VAT is zeroed and the CGST/SGST/IGST,
				// cess and MRP columns are stored instead. Outside this branch those fields are
				// not assigned here.
				if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
				{
					inventoryTransactionsDetails.VatPercentage = 0.0;
					inventoryTransactionsDetails.TotalVatAmount = 0.0;
					inventoryTransactionsDetails.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGSTPerc"].FormattedValue.ToString());
					inventoryTransactionsDetails.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGST"].FormattedValue.ToString());
					inventoryTransactionsDetails.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGSTPerc"].FormattedValue.ToString());
					inventoryTransactionsDetails.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGST"].FormattedValue.ToString());
					inventoryTransactionsDetails.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGSTPerc"].FormattedValue.ToString());
					inventoryTransactionsDetails.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGST"].FormattedValue.ToString());
					inventoryTransactionsDetails.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCessPerc"].FormattedValue.ToString());
					inventoryTransactionsDetails.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCess"].FormattedValue.ToString());
					inventoryTransactionsDetails.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CessPerc"].FormattedValue.ToString());
					inventoryTransactionsDetails.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cess"].FormattedValue.ToString());
					inventoryTransactionsDetails.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
				}
				result = inventoryTransactionsDetails.SaveDetails();
				// A nonzero DBConnectionCloseCount also counts as failure. The 1-based row number
				// is appended to Msg so the caller can report which line failed.
				if (result == 0L || ZenbeVia.DB.DBConnectionCloseCount > 0)
				{
					Msg = Msg + "\n" + (i + 1);
					return 0L;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the account master ID only when both the master and its detail lines save. It
		/// returns 0 on any failure or exception, and a master saved before a failed detail is not
		/// removed here.
		/// </summary>
		private long SaveAccounts(long InvTransMasterID)
		{
			long result = 0L;
			try
			{
				result = SaveAccMaster(InvTransMasterID);
				if (result > 0)
				{
					if (SaveAccDetails(result) > 0)
					{
						return result;
					}
					return 0L;
				}
				return 0L;
			}
			catch (Exception)
			{
				return 0L;
			}
		}

		/// <summary>
		/// Builds the account master linked to the inventory master by InvTransMasterID. It returns
		/// the saved ID, or 0 if anything throws.
		/// </summary>
		private long SaveAccMaster(long InvTransMasterID)
		{
			long result = 0L;
			AccTransactionMaster accTransactionMaster = new AccTransactionMaster();
			try
			{
				accTransactionMaster.AccTransactionMasterID = 0L;
				accTransactionMaster.InvTransactionID = InvTransMasterID;
				accTransactionMaster.BankDate = DateTime.Today;
				accTransactionMaster.CheckBouncedDate = DateTime.Today;
				accTransactionMaster.CommonNarration = "";
				accTransactionMaster.CostCentreID = 0L;
				accTransactionMaster.CreditNoteTransID = 0L;
				accTransactionMaster.CurrencyID = 1L;
				accTransactionMaster.CurrencyRate = 1.0;
				accTransactionMaster.DebitNoteTransID = 0L;
				accTransactionMaster.DepartmentID = 1L;
				accTransactionMaster.DueDate = dtpTransDate.Value;
				accTransactionMaster.EmpIncentive = 0.0;
				accTransactionMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
				accTransactionMaster.FormType = FORMTYPE;
				accTransactionMaster.isEdit = isEdit;
				accTransactionMaster.IsPosted = true;
				accTransactionMaster.OnlineTrans = "";
				accTransactionMaster.Particulars = cbParty.Text;
				accTransactionMaster.ReferenceDate = dtpRefDate.Value;
				accTransactionMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
				accTransactionMaster.Remarks = "";
				// Sales-type vouchers debit the grand total and purchase or return types credit
				// it. For any other VOUCHERTYPE, DrCr and the totals are not assigned here.
				switch (VOUCHERTYPE)
				{
				case "Sales":
				case "Cash-Sales":
				case "SalesLocal":
					accTransactionMaster.DrCr = "Dr";
					accTransactionMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
					accTransactionMaster.TotalCredit = 0.0;
					break;
				case "Purchase":
				case "SalesReturn":
				case "PurchaseReturn":
					accTransactionMaster.DrCr = "Cr";
					accTransactionMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
					accTransactionMaster.TotalDebit = 0.0;
					break;
				}
				accTransactionMaster.TotDiscount = 0.0;
				accTransactionMaster.TransactionDate = dtpTransDate.Value;
				// Val parses the voucher-number text to a double, which is then converted to a
				// long.
				accTransactionMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
				accTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
				accTransactionMaster.VoucherType = VOUCHERTYPE;
				// A new GUID is generated on every call, including saves in edit mode.
				accTransactionMaster.UUID = Guid.NewGuid().ToString();
				result = accTransactionMaster.Save();
			}
			catch (Exception)
			{
				result = 0L;
			}
			return result;
		}

		/// <summary>
		/// Writes the ledger lines in a fixed order: optional bank card line, party line, optional
		/// tax line, optional incentive line, then an optional cash-received line. It stops with 0
		/// at the first failed save. Any field a helper does not set keeps the value left by the
		/// previous line.
		/// </summary>
		private long SaveAccDetails(long MasterID)
		{
			long result = 0L;
			long num = 0L;
			long num2 = 0L;
			AccTransactionDetails accTransactionDetails = new AccTransactionDetails();
			accTransactionDetails.AccTransactionMasterID = MasterID;
			accTransactionDetails.AdjAmount = 0.0;
			accTransactionDetails.BankDate = Convert.ToDateTime("1900-01-01");
			accTransactionDetails.CheckStatus = "Pending";
			accTransactionDetails.ChequeNumber = "";
			accTransactionDetails.CurrencyID = 1L;
			accTransactionDetails.Discount = 0.0;
			accTransactionDetails.ExchangeRate = 1.0;
			accTransactionDetails.Incentives = 0.0;
			accTransactionDetails.isDisplay = true;
			accTransactionDetails.isDr = true;
			accTransactionDetails.Narration = txtRemarks.Text;
			accTransactionDetails.ProjectSiteID = 0L;
			// A SelectedIndex above −1 means a bank account is chosen. A card amount then adds a
			// bank line and sets IsBoth, which changes how SavePartyAccountDetails works out its
			// amount.
			if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1.0 && ZenbeVia.General.Val(txtCardAmt.Text) > 0.0)
			{
				num2 = SavePartyBankAccountDetails(ref accTransactionDetails);
				IsBoth = true;
				if (num2 == 0L)
				{
					return 0L;
				}
			}
			num2 = SavePartyAccountDetails(ref accTransactionDetails);
			if (num2 == 0L)
			{
				return 0L;
			}
			// The tax line is written only when the displayed total tax is positive.
			if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0)
			{
				num2 = SaveTaxAccountDetails(ref accTransactionDetails);
				if (num2 == 0L)
				{
					return 0L;
				}
			}
			// The incentive line needs both a positive percentage and a configured incentive
			// ledger.
			if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0.0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
			{
				num2 = SaveSalesmanIncentive_AccDetails(ref accTransactionDetails);
				if (num2 == 0L)
				{
					return 0L;
				}
			}
			if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0.0)
			{
				// No cash line is written when the party is the default cash ledger or a
				// cash-in-hand ledger. In the cash-in-hand case, num2 still holds the previous
				// line's ID, so the method still succeeds.
				if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
				{
					if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
					{
						num2 = SaveCashRcvdDetails(ref accTransactionDetails);
					}
					if (num2 == 0L)
					{
						return 0L;
					}
				}
			}
			// Returns the ID of the last line saved.
			return num2;
		}

		/// <summary>
		/// Posts the card amount to the selected bank ledger against the default sales account. It
		/// records the saved ID as the party detail ID, and the party line then overwrites that
		/// value.
		/// </summary>
		private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
			TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			result = TD.Save();
			PartyAccTransDetailID = result;
			return result;
		}

		/// <summary>
		/// Without a bank line, the party is charged the grand total. With one, the amount is cash
		/// minus the overpayment. Example: cash 500, card 300, grand total 700 gives excess 100 and
		/// a party amount of 500 − 100 = 400.
		/// </summary>
		private long SavePartyAccountDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
			if (!IsBoth)
			{
				TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
			}
			else
			{
				double num = 0.0;
				num = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
				TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - num;
			}
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			result = TD.Save();
			// The stored ID is later used by SaveBillwiseDetails as the party side of each
			// adjustment.
			PartyAccTransDetailID = result;
			return result;
		}

		/// <summary>
		/// Moves the total tax between the default sales account and the sales tax account. The
		/// narration set here stays on the shared object for later lines unless they replace it.
		/// </summary>
		private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
			TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.Narration = "Being tax charged on sales bill no  ";
			TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			result = TD.Save();
			return result;
		}

		/// <summary>
		/// Returns 0 when the salesman has no linked ledger, which makes SaveAccDetails fail.
		/// Example amount: grand total 1000 with a 2% incentive gives 1000 × 0.02 = 20.
		/// </summary>
		private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
		{
			Employees employees = new Employees();
			long num = 0L;
			long num2 = 0L;
			employees.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
			num2 = employees.getEmployLedgerIDByID();
			if (num2 > 0)
			{
				TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
				TD.RelatedLedgerID = num2;
				TD.ParticularsLedgerID = TD.RelatedLedgerID;
				TD.Narration = "Incentive to Salesman on sales bill no  ";
				TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100.0);
				return TD.Save();
			}
			return num;
		}

		/// <summary>
		/// The cash side uses the CashLedgerID exposed by the warehouse combo, against the party
		/// ledger.
		/// </summary>
		private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
		{
			long result = 0L;
			TD.LedgerID = cbWarehouse.CashLedgerID;
			TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
			TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			result = TD.Save();
			PartyCashRcvdTransDetailID = result + 1;
			return result;
		}

		/// <summary>
		/// Runs only for parties whose ledger applies bill-wise tracking. It links the cash line,
		/// then each row of DsBillWiseTrans, to the party detail line with the given adjusted
		/// amounts.
		/// </summary>
		private long SaveBillwiseDetails()
		{
			if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
			{
				AccTransactionMaster accTransactionMaster = new AccTransactionMaster();
				if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0.0)
				{
					// Uses the party detail ID as stored and the cash detail ID minus one;
					// SaveCashRcvdDetails stored its ID plus one, so the second argument is the
					// cash line's own saved ID.
					accTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashRcvd.Text));
				}
				// Each row supplies a TransDetailID and AdjAmount, which are adjusted against the
				// party detail line saved earlier.
				if (DsBillWiseTrans != null && DsBillWiseTrans.Tables[0].Rows.Count > 0)
				{
					for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
					{
						accTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["TransDetailID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["AdjAmount"].ToString()));
					}
				}
			}
			return 0L;
		}

		private bool Delete()
		{
			return true;
		}

		private void GetNextVoucherNumber()
		{
		}

		/// <summary>
		/// Prints the voucher through PrintTrans with the preview option from the checkbox, then
		/// logs a print user action. Any exception is swallowed, so a failed print never stops the
		/// caller.
		/// </summary>
		private void PrintVoucher(long InvTransMasterID)
		{
			try
			{
				new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
				ZenbeVia.General.SaveUserActions("Print " + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "INVENTORY", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Does nothing while another transaction is being invoked. Otherwise it resets dates to
		/// the software date and loads the price categories and grid layout. When the form is not
		/// in its constructor phase, it also fetches the next voucher number and defaults the party
		/// to the cash ledger and the salesman to the current employee.
		/// </summary>
		private void Initialize()
		{
			if (!isInvokingTrans)
			{
				dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
				cbPriceCategory.RefreshPriceCategories();
				cbPriceCategory.SelectedIndex = 0;
				dgvInventory.LoadGridViewDesignSettings();
				// Places the cursor in the first writable column of the first row.
				dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
				InitializeFormControls();
				if (!Constructor)
				{
					GetNextVrNo();
					// Employees are reloaded before SelectedValue is set so that the current
					// employee is in the list.
					cbSalesMan.RefreshEmployees();
					cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
					cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
				}
				chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
				chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
				chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
				btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
			}
		}

		/// <summary>
		/// Asks for the last voucher number for this form and voucher type, starting from the
		/// current prefix. It writes the returned prefix and number back to the text boxes. If the
		/// call throws, the boxes keep their old values.
		/// </summary>
		private void GetNextVrNo()
		{
			try
			{
				string VoucherPrefix = "";
				long VoucherNumber = 1L;
				ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, isVoucherPrefix: false, ref VoucherPrefix, ref VoucherNumber);
				txtVrPrefix.Text = VoucherPrefix;
				txtVrNumber.Text = VoucherNumber.ToString();
			}
			catch (Exception)
			{
			}
		}

		private void InitializeFormControls()
		{
		}

		/// <summary>
		/// Only in edit mode: sends an "Update" call with empty edit remarks for the current
		/// master, which clears its edit-mode state through UpdateTransactionEditMode.
		/// </summary>
		private void UndoEditMode()
		{
			if (!isEdit)
			{
				return;
			}
			new InventoryTransactionMaster
			{
				TType = "Update",
				InvTransactionMasterID = InvTransMasterID,
				EditRemarks = ""
			}.UpdateTransactionEditMode();
		}
	}
}
