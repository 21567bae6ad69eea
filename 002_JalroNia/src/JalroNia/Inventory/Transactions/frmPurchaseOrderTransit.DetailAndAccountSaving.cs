

/*
 * Saves a purchase-order-style voucher's grid lines and its accounting entries, and resets or
 * initializes the form around that save. SaveInvTransDetails writes one inventory detail row per
 * filled grid line under an inventory master ID. SaveAccounts then writes an accounting master
 * linked to that inventory master, and SaveAccDetails posts the party, bank, tax, incentive and
 * cash-received lines through one shared detail object. The party and cash-received detail IDs
 * kept in form fields are read afterwards by SaveBillwiseDetails. ClearControls undoes edit mode
 * before zeroing the master ID, then resets the controls for the next voucher.
 */
namespace JalroNia.Inventory.Transactions
{
	using System;
	using DevExpress.XtraBars;
	using SpanapiWrapper;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using Newtonsoft.Json;
	using System.Web;


	public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the result of the last successful SaveDetails call, or 0 if there are no filled
		/// rows, any row's save returns 0, or a connection close has been counted.
		/// </summary>
		private long SaveInvTransDetails(long MasterID)
		{
			long functionReturnValue;

			functionReturnValue = 0;
			// One detail object is reused for every row, so each row overwrites the previous row's
			// field values before SaveDetails runs.
			IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
			TD.InvTransactionMasterID = MasterID;
			TD.VoucherType = VOUCHERTYPE;
			int LastRow = dgvInventory.FirstFreeRow;
			for (int I = 0; I <= LastRow - 1; I++)
			{
				// Rows are read in order, and the loop stops at the first row with an empty
				// ProductID, so rows below a gap are not saved.
				if (dgvInventory.Rows[I].Cells["ProductID"].FormattedValue.ToString() == "")
				{
					break;
				}
				TD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[I].Cells["ProductBatchID"].Value.ToString());
				TD.ProductID = Convert.ToInt64(dgvInventory.Rows[I].Cells["ProductID"].Value.ToString());
				TD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Quantity"].FormattedValue.ToString());
				TD.Free = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Free"].FormattedValue.ToString());
				TD.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["PurchaseRate"].FormattedValue.ToString());
				TD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Rate"].FormattedValue.ToString());
				TD.AdjQty = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["AdjQty"].FormattedValue.ToString());
				TD.TotalProfit = (TD.UnitPrice - TD.CostPerItem) * TD.Quantity;
				TD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["RateWithTax"].FormattedValue.ToString());
				// A zero tax-inclusive rate falls back to the plain unit price.
				if (TD.RateWithTax == 0) TD.RateWithTax = TD.UnitPrice;
				TD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["DiscountPer"].FormattedValue.ToString());
				TD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["DiscountAmt"].FormattedValue.ToString());
				TD.UnitID = Convert.ToInt32(dgvInventory.Rows[I].Cells["UnitID"].Value.ToString());
				TD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["VatPercentage"].FormattedValue.ToString());
				TD.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["CSTPerc"].FormattedValue.ToString());
				TD.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["CstAmt"].FormattedValue.ToString());
				TD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["VatAmount"].FormattedValue.ToString());
				TD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["GrossValue"].FormattedValue.ToString());
				TD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Total"].FormattedValue.ToString());
				TD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Total"].FormattedValue.ToString());
				TD.ProductDescription = dgvInventory.Rows[I].Cells["ProductDescription"].FormattedValue.ToString();
				TD.InvStatus = "";
				// The profit set above is replaced here using net amount per unit including free
				// items. Example: NetAmount 110, Quantity 10, Free 1, CostPerItem 8, unit quantity
				// 1 gives (110/11 - 8) * 10 = 20. The guard avoids dividing by zero when Quantity
				// + Free is 0.
				if (TD.Quantity + TD.Free > 0)
				{
					double UQ = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[I].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[I].Cells["UnitID"].Value.ToString()));

					TD.TotalProfit = (TD.NetAmount / (TD.Quantity + TD.Free) - TD.CostPerItem * UQ) * TD.Quantity;
				}
				else
				{
					TD.TotalProfit = 0;
				}
				// Prefixing "0" makes a missing tag or selection parse as 0. A per-row salesman in
				// the cell's Tag wins over the form-level salesman combo.
				if (Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["SalesmanID"].Tag?.ToString()) > 0) TD.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["SalesmanID"].Tag?.ToString());
				else
					TD.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
				// Without warehouse maintenance, every line is booked to warehouse 1.
				if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
				{
					TD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
				}
				else
					TD.WareHouseID = 1;
				functionReturnValue = TD.SaveDetails();
				// A single failed row aborts the loop with 0. Rows already saved before it are
				// left as they are.
				if (functionReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Saves the master first and passes its new ID to the detail lines. It returns that master
		/// ID only if the detail lines also report success, and returns 0 on any failure or
		/// exception.
		/// </summary>
		private long SaveAccounts(long InvTransMasterID)
		{
			long functionReturnValue = 0;
			try
			{
				functionReturnValue = SaveAccMaster(InvTransMasterID);
				if (functionReturnValue > 0)
				{
					if (SaveAccDetails(functionReturnValue) > 0)
					{
						return functionReturnValue;
					}
					else
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
			catch (Exception)
			{
				return 0;
			}
		}
		/// <summary>
		/// Returns the new accounting master ID from Save, or 0 if building or saving the record
		/// throws.
		/// </summary>
		private long SaveAccMaster(long InvTransMasterID)
		{
			long functionReturnValue = 0;
			CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
			try
			{
				TM.AccTransactionMasterID = 0;
				TM.InvTransactionID = InvTransMasterID;
				TM.BankDate = System.DateTime.Today;
				TM.CheckBouncedDate = System.DateTime.Today;
				TM.CommonNarration = "";
				TM.CostCentreID = 0;
				TM.CreditNoteTransID = 0;
				TM.CurrencyID = 1;
				TM.CurrencyRate = 1;
				TM.DebitNoteTransID = 0;
				TM.DepartmentID = 1;
				TM.DueDate = dtpTransDate.Value;
				TM.EmpIncentive = 0;
				TM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
				TM.FormType = FORMTYPE;
				TM.isEdit = isEdit;
				TM.IsPosted = true;
				TM.OnlineTrans = "";
				TM.Particulars = cbParty.Text;
				TM.ReferenceDate = dtpRefDate.Value;
				TM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
				TM.Remarks = "";

				// The voucher type decides the side: the three order and quotation types listed
				// first post the grand total as a debit, the next three as a credit. Any other
				// type leaves DrCr and the totals as the new object holds them.
				switch (VOUCHERTYPE)
				{
					case "PurchaseOrder":
					case "SalesOrder":
					case "SalesQuotation":
						TM.DrCr = "Dr";
						TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
						TM.TotalCredit = 0;
						break;
					case "SalesChallan":
					case "Quotation":
					case "PhysicalStock":
						TM.DrCr = "Cr";
						TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
						TM.TotalDebit = 0;
						break;
				}

				TM.TotDiscount = 0;
				TM.TransactionDate = dtpTransDate.Value;
				TM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
				TM.VoucherPrefix = txtVrPrefix.Text;
				TM.VoucherType = VOUCHERTYPE;
				// A fresh GUID is generated on every call, so each save gets a new UUID.
				TM.UUID = Guid.NewGuid().ToString();

				functionReturnValue = TM.Save();
			}
			catch (Exception)
			{
				functionReturnValue = 0;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Builds one detail object with shared defaults, then passes it by reference to each
		/// helper. Each helper overwrites only the fields it needs and saves a new line, so values
		/// it does not set (such as a Narration changed by the tax line) carry over to later lines.
		/// It returns the last line's result, or 0 as soon as any line's save returns 0.
		/// </summary>
		private long SaveAccDetails(long MasterID)
		{
			long functionReturnValue = 0;
			long SPrice = 0;
			long TaxID = 0;
			CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
			TD.AccTransactionMasterID = MasterID;
			TD.AdjAmount = 0;
			TD.BankDate = Convert.ToDateTime("1900-01-01");
			TD.CheckStatus = "None";
			TD.ChequeNumber = "";
			TD.CurrencyID = 1;
			TD.Discount = 0;
			TD.ExchangeRate = 1;
			TD.Incentives = 0;
			TD.isDisplay = true;
			TD.isDr = true;
			TD.Narration = txtRemarks.Text;
			TD.ProjectSiteID = 0;
			// Converting the index compares it with -1, so this branch runs whenever a bank
			// account is selected. The card line is only saved when the card amount is positive.
			// It sets IsBoth so that the party line then posts only the remainder.
			if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
			{
				if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
				{
					SPrice = SavePartyBankAccountDetails(ref TD);
					IsBoth = true;
					if (SPrice == 0) return 0;
				}
			}
			SPrice = SavePartyAccountDetails(ref TD);
			if (SPrice == 0) return 0;
			else
			{
				if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
				{
					SPrice = SaveTaxAccountDetails(ref TD);
					if (SPrice == 0) return 0;
				}


				if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
				{
					SPrice = SaveSalesmanIncentive_AccDetails(ref TD);
					if (SPrice == 0) return 0;
				}

				// The cash-received line is skipped when the party is the default cash ledger. It
				// is also skipped when the party is a cash-in-hand ledger; in that case SPrice
				// keeps the party, tax or incentive line's nonzero result and the check below
				// passes.
				if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
				{
					if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
					{
						//cash payment done
					}
					else
					{
						SPrice = SaveCashRcvdDetails(ref TD);
					}
					if (SPrice == 0) return 0;
				}

				return SPrice;
			}
		}

		/// <summary>
		/// Posts the card amount to the selected bank ledger against the default sales account. It
		/// records the new ID as the party detail ID, which the party line saved next replaces.
		/// </summary>
		private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
		{
			long functionReturnValue = 0;
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
			TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			functionReturnValue = TD.Save();
			PartyAccTransDetailID = functionReturnValue;
			return functionReturnValue;
		}
		private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
		{
			long functionReturnValue = 0;
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
			// Without a card split, the party is charged the whole grand total.
			if (IsBoth == false)
			{
				TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
			}
			else
			{
				double rest = 0;
				rest = System.Convert.ToDouble(txtCashRcvd.Text) + System.Convert.ToDouble(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
				TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - rest;
			}
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			functionReturnValue = TD.Save();
			// SaveBillwiseDetails reads this stored ID to link bill-wise allocations to the party
			// line.
			PartyAccTransDetailID = functionReturnValue;
			return functionReturnValue;
		}
		/// <summary>
		/// Posts the total tax, with the default sales account as the ledger and the sales tax
		/// account as the related ledger. The "For Sales" narration stays on the shared object for
		/// any later lines.
		/// </summary>
		private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
		{
			long functionReturnValue = 0;
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
			TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.Narration = "For Sales";
			TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			functionReturnValue = TD.Save();
			return functionReturnValue;
		}

		/// <summary>
		/// Returns 0 when the selected salesman has no linked ledger, which makes SaveAccDetails
		/// fail as a whole.
		/// </summary>
		private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
		{
			ValraTo.Masters.Employees Em = new ValraTo.Masters.Employees();
			long functionReturnValue = 0;
			long LedgerID = 0;

			Em.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
			LedgerID = Em.getEmployLedgerIDByID();
			if (LedgerID > 0)
			{
				TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
				TD.RelatedLedgerID = LedgerID;
				TD.ParticularsLedgerID = TD.RelatedLedgerID;
				TD.Narration = "SalesMan Incentive";
				// The setting is a percentage of the grand total. Example: grand total 2000 with
				// incentive 2 gives 2000 * 0.02 = 40.
				TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
				functionReturnValue = TD.Save();
			}

			return functionReturnValue;
		}

		private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
		{
			long functionReturnValue = 0;
			// The cash ledger comes from the warehouse combo, and the party is the related ledger.
			TD.LedgerID = cbWarehouse.CashLedgerID;
			TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
			TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			functionReturnValue = TD.Save();
			// The saved ID is stored plus one. SaveBillwiseDetails subtracts one again when it
			// links the cash received.
			PartyCashRcvdTransDetailID = functionReturnValue + 1;
			return functionReturnValue;
		}


		/// <summary>
		/// Only runs for parties whose ledger is bill-wise applicable. It links the cash received,
		/// then each row of the first table in DsBillWiseTrans, to the party detail line, using
		/// AgainstID and AmountRef. It always returns 0.
		/// </summary>
		private long SaveBillwiseDetails()
		{
			CydaVo.Masters.AccountLedgers LGR = new CydaVo.Masters.AccountLedgers();
			if (LGR.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
			{
				CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
				if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
					TM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashRcvd.Text));
				if (DsBillWiseTrans != null)
				{
					if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
					{
						for (int i = 0; i <= DsBillWiseTrans.Tables[0].Rows.Count - 1; i++)
						{
							TM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AgainstID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["AmountRef"].ToString()));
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
		/// Any exception from printing or logging is swallowed. The user action is logged only
		/// after the print call returns.
		/// </summary>
		private void PrintVoucher(long InvTransMasterID)
		{
			try
			{
				new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
				// Logs the print with the voucher type, form type and combined prefix-plus-number
				// as the voucher reference.
				ZenbeVia.General.SaveUserActions("Form Name: " + VOUCHERTYPE + Environment.NewLine + "FORM TYPE: " + FORMTYPE + Environment.NewLine + "VOUCHER NUMBER: " + txtVrPrefix.Text + txtVrNumber.Text, "PrintTrans", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Does nothing while the form is invoked for another transaction. The voucher number,
		/// salesman list and default party and salesman are only set when the Constructor flag is
		/// false.
		/// </summary>
		private void Initialize()
		{
			if (!isInvokingTrans)
			{
				dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
				cbPriceCategory.RefreshPriceCategories();
				cbPriceCategory.SelectedIndex = 0;
				// Places the cursor in the first writable column of the first grid row.
				dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
				InitializeFormControls();
				if (!Constructor)
				{
					GetNextVrNo();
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
		/// Passes the current prefix and receives the next prefix and number by reference. If the
		/// lookup throws, both text boxes keep their previous values.
		/// </summary>
		private void GetNextVrNo()
		{
			try
			{
				string VPfx = "";
				long VNo = 1;
				ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VPfx, ref VNo);
				txtVrPrefix.Text = VPfx;
				txtVrNumber.Text = VNo.ToString();
			}
			catch (Exception)
			{
			}
		}

		private void InitializeFormControls()
		{
		}

		/// <summary>
		/// Sends an UNDODRAFT edit-mode update for the current master ID. It relies on
		/// InvTransMasterID still holding the edited voucher's ID.
		/// </summary>
		private void UndoEditMode()
		{
			if (isEdit)
			{
				IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
				IM.TType = "UNDODRAFT";
				IM.InvTransactionMasterID = InvTransMasterID;
				IM.EditRemarks = "";
				IM.UpdateTransactionEditMode();
			}
		}

		private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
		{
			// Must run before InvTransMasterID is reset below, or the undo would target ID 0.
			UndoEditMode();
			InvTransMasterID = 0;
			IsSaveClicked = false;
			btnSave.Enabled = false;
			dgvInventory.ClearGridView();
			dgvInventory.FirstDisplayedScrollingRowIndex = 0;
			cbPriceCategory.SelectedIndex = 0;
			if (ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";
			chkCashRcvd.Checked = false;
			txtPartyName.Text = "";
			txtAddress.Text = "";
			txtSRAmount.Text = "0.00";
			PartyAccTransDetailID = 0;
			PrivilageCardID = 0;
			txtPCardCustomer.Text = "";
			txtCardNo.Text = "";
			txtPCardAddress.Text = "";
			txtPCardMobileNo.Text = "";
			txtPrevOldBalance.Text = "0";
			txtAddPrvAmount.Text = "0";
			txtRefNumber.Text = "";
			txtRedeem.Text = "0";
			pnlPrivilage.Visible = false;
			PartyCashRcvdTransDetailID = 0;
			OldLedgerID = 0;
			DsBillWiseTrans = null;
			cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
			// The salesman is kept for the next bill when the hold check box is ticked.
			if (!chkHoldSalesman.Checked) cbSalesMan.SelectedIndex = -1;
			dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
			txtRemarks.Text = "";
			chkIsLocked.Checked = false;
			txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
			txtCashRcvd.Text = txtCardAmt.Text = "0.00";
			lblGrandTotal.Text = "0.00";
			// With LoadNextVrNo false, neither the next voucher number nor EnableControls is
			// applied.
			if (LoadNextVrNo) GetNextVrNo();
			dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
			txtDespatchNo.Text = "";
			dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
			cbDriver.SelectedIndex = -1;
			txtOrderNo.Text = "";
			dtpOrder.Value = ZenbeVia.General.SoftwareDate;
			txtPoNumber.Text = "";
			dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
			txtPINo.Text = "0";
			dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
			txtDeliveryNo.Text = "0";
			dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
			cbDeliveryman.SelectedIndex = -1;
			txtGatePassNo.Text = "";
			txtDueDays.Text = "";
			dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
			cbVehicle.SelectedIndex = -1;
			txtSalesmanInc.Text = "0";
			btnSave.Enabled = false;
			btnEdit.Enabled = false;
			btnDelete.Enabled = false;
			btnPrint.Enabled = false;
			if (LoadNextVrNo) EnableControls();
			dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
			isEdit = false;
			IsRowEdit = false;
			SetUserRights();
			// These fields were already reset above, and these later assignments give their final
			// values. For example, txtPINo and txtSalesmanInc end empty rather than "0".
			dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
			txtDespatchNo.Text = "";
			cbDriver.SelectedIndex = -1;
			txtOrderNo.Text = "";
			dtpOrder.Value = ZenbeVia.General.SoftwareDate;
			txtPoNumber.Text = "";
			dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
			txtPINo.Text = "";
			dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
			txtDeliveryNo.Text = "";
			dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
			cbDeliveryman.SelectedIndex = -1;
			txtGatePassNo.Text = "";
			txtDueDays.Text = "";
			dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
			cbVehicle.SelectedIndex = -1;
			txtSalesmanInc.Text = "";
			// A preset warehouse is selected and its combo is locked. Otherwise the default
			// warehouse setting is selected, and the combo's enabled state is not changed here.
			if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
			{
				cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
				cbWarehouse.Enabled = false;
			}
			else
			{
				cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
			}
			lblPosted.Visible = false;

			SetNewBillStartingFocus();

			dgvInventory.ShowAutoSummary = false;
		}
	}
}
