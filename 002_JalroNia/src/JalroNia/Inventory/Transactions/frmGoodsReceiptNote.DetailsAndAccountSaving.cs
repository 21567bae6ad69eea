/*
 * Saves the rows and the accounting entries of a goods receipt form, and also prints the voucher,
 * applies user rights and prepares the form for a new entry. SaveInvTransDetails turns each filled
 * grid row into an inventory detail record. SaveAccounts writes one account master and then its
 * detail postings: party, tax, cash paid and additional charges, in that order. Every save step
 * returns 0 for failure and otherwise a saved id, and callers stop at the first 0. The detail
 * savers share one AccTransactionDetails object, so any field a step does not set keeps the value
 * an earlier step gave it.
 */
using static ZenbeVia.Settings;
#pragma warning disable 612, 618
#pragma warning disable 168

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
	using System;
	using System.Data;
	using System.Windows.Forms;

	using ZenbeVia;
	using ZenbeVia.Windows.Forms;

	using ZenleTo;

	using IxdeNex;
	using IxdeNex.Transaction;
	using CydaVo.Masters;
	using CydaVo.Transactions;

	public partial class frmGoodsReceiptNote:ZenbeVia.Windows.Forms.Form {
		/// <summary>
		/// One InventoryTransactionsDetails object is reused for every row, so a field set only
		/// under a condition keeps the previous row's value when the condition fails. Returns the
		/// id of the last saved row, or 0 if no row was saved or one failed.
		/// </summary>
		private long SaveInvTransDetails(long MasterID) {
			long detailId = 0;
			InventoryTransactionsDetails InvTransDetails = new InventoryTransactionsDetails();
			InvTransDetails.InvTransactionMasterID = MasterID;
			InvTransDetails.VoucherType = VOUCHERTYPE;
			for(int i = 0, rowCount = dgvInventory.FirstFreeRow; i<rowCount; i++)
			{
				// Filled rows below a blank Product row are never saved.
				if(dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString()=="")break;
				InvTransDetails.ProductBatchID=Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
				InvTransDetails.ProductID		= Convert.ToInt64					(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
				InvTransDetails.Quantity		= General.Val						(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
				InvTransDetails.Free			= General.Val						(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
				InvTransDetails.UnitPrice		= General.Val						(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
				InvTransDetails.TransDate		= dtpTransDate.Value.Date;
				InvTransDetails.UnitID=1;
				InvTransDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
				InvTransDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
				InvTransDetails.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
				InvTransDetails.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["CST"].FormattedValue.ToString());
				InvTransDetails.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
				InvTransDetails.UnitID=Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
				InvTransDetails.AdditionalExpense = General.Val(dgvInventory.Rows[i].Cells["AdditionalExpense"].FormattedValue.ToString());
				InvTransDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
				InvTransDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
				InvTransDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
				InvTransDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
				InvTransDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
				InvTransDetails.ProductDescription="";
				InvTransDetails.InvStatus="";
				InvTransDetails.MarginPer=General.Val(dgvInventory.Rows[i].Cells["Margin"].FormattedValue.ToString());
				InvTransDetails.StdSalesPrice=General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
				InvTransDetails.Specification=dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
				InvTransDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
				InvTransDetails.TotalProfit = General.Val(dgvInventory.Rows[i].Cells["Profit"].FormattedValue.ToString());
				InvTransDetails.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells["StickerQty"].FormattedValue.ToString());
				InvTransDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
				InvTransDetails.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
				// Stored cost includes the row's additional expense, e.g. Cost 100 plus
				// AdditionalExpense 5 gives 105.
				InvTransDetails.CostPerItem += InvTransDetails.AdditionalExpense;
				// The location update runs before the row is saved, and its errors are ignored, so
				// it cannot stop the save.
				UpdateProductLocation(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()), dgvInventory.Rows[i].Cells["Location"].FormattedValue.ToString()??"");
				if(InventorySettings.MaintainWarehouse) {
					// Prefixing "0" turns a null SelectedValue into "0" and so warehouse 0, while
					// "7" becomes "07" and parses to 7.
					InvTransDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
				} else {
					InvTransDetails.WareHouseID=1;
				}
				//
				// For multi warehouse billing
				//
				try {
					// A positive warehouse id in the row's warehouseid cell Tag overrides the
					// header warehouse. A null Tag throws inside the try, so the header value
					// stays.
					if(InventorySettings.EnableMultiWarehouseBilling) {
						if(Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["warehouseid"].Tag.ToString())>0) {
							InvTransDetails.WareHouseID=Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["warehouseid"].Tag.ToString());
						}
					}
				} catch(Exception) { }

				if(FORMTYPE=="POS") InvTransDetails.XRate=General.Val("0"+dgvInventory.Rows[i].Cells["XRate"].FormattedValue.ToString());
				// The "0" prefix makes an empty cell parse as 0.
				InvTransDetails.RefBranchID=Convert.ToInt32("0"+dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());
				// Only one purchase-order link is stored: either a single detail id, or the id and
				// quantity strings.
				if(InventorySettings.CarryForwardPurchaseOrderQtyToPurchase) {
					InvTransDetails.POTransDetailID=Convert.ToInt64("0"+dgvInventory.Rows[i].Cells["POTransDetailsID"].FormattedValue.ToString());
				} else {
					InvTransDetails.PO_PITransDetailIDs=dgvInventory.Rows[i].Cells["POPITransDetailIDs"].FormattedValue.ToString();
					try {
						InvTransDetails.PO_PITransDetailQtys=dgvInventory.Rows[i].Cells["POPITransDetailQty"].Tag.ToString();
					} catch(Exception) { }
				}
				InvTransDetails.RandomKey=RandomKey;
				detailId=InvTransDetails.SaveDetails();
				// A closed-connection count above zero also counts as failure, even when an id
				// came back. The 1-based row number goes into Msg.
				if(detailId==0 || DB.DBConnectionCloseCount>0) {
					Msg+="\rError saving details in line number " + (i+1).ToString();
					return 0;
				}
			}
			return detailId;
		}
		/// <summary>
		/// Sends the batch, location and current branch to a stored procedure. Any exception is
		/// dropped.
		/// </summary>
		private void UpdateProductLocation(long ProductBatchid, string location = "") {
			try {
				object[,] args={ { "@ProductBatchId", ProductBatchid },
				{ "@Location", location },
				{ "@BranchID", General.BRANCHID }
				};
				DB.ExecuteNonQuery_SP("spUpdateProductLocation", args);
			} catch(Exception) { }
		}
		/// <summary>
		/// Returns the master id only when both the master and all detail postings succeed. If the
		/// details fail it returns 0, and the master already saved is not removed here.
		/// </summary>
		private long SaveAccounts(long InvTransMasterID) {
			long ret_val=0;
			try {
				ret_val=SaveAccMaster(InvTransMasterID);
				if(ret_val>0) {
					if(SaveAccDetails(ret_val, InvTransMasterID)>0) {
						return ret_val;
					} else {
						return 0;
					}
				} else {
					return 0;
				}
			} catch(Exception) { return 0; }
		}
		/// <summary>
		/// Builds a new account master, id 0, from the form header. Any exception makes it return
		/// 0.
		/// </summary>
		private long SaveAccMaster(long InvTransMasterID) {
			long ret_val=0;
			AccTransactionMaster AM=new AccTransactionMaster();
			try {
				AM.AccTransactionMasterID=0;
				AM.InvTransactionID=InvTransMasterID;
				AM.BankDate=System.DateTime.Today;
				AM.CheckBouncedDate=System.DateTime.Today;
				AM.CommonNarration="";
				AM.CostCentreID=0;
				AM.CreditNoteTransID=0;
				AM.CurrencyID=1;
				AM.CurrencyRate=1;
				AM.DebitNoteTransID=0;
				AM.DepartmentID=1;
				AM.DueDate=dtpTransDate.Value;
				AM.EmpIncentive=0;
				AM.EmployeeID=Convert.ToInt32(cbEmployee.SelectedValue);
				AM.FormType=FORMTYPE;
				AM.isEdit=isEdit; 
				AM.IsPosted = true;
				AM.OnlineTrans = "";
				AM.Particulars=cbParty.Text; 
				AM.ReferenceDate=dtpRefDate.Value;
				AM.ReferenceNumber=txtRefNo.Text.Trim();
				AM.Remarks="";

				// Only the six listed voucher types set DrCr and the totals. The expense types and
				// SALES debit the grand total, and POS and the income types credit it.
				switch(VOUCHERTYPE) {
					case ("CASHEXPENSE"):
					case ("BANKEXPENSE"):
					case ("SALES"):
						AM.DrCr="DR";
						AM.TotalDebit=General.Val(lblGrandTotal.Text);
						AM.TotalCredit=0;
						break;
					case ("POS"):
					case ("CASHINCOME"): 
					case ("BANKINCOME"):
						AM.DrCr="CR";
						AM.TotalCredit=General.Val(lblGrandTotal.Text);
						AM.TotalDebit=0;
						break;
				}
				AM.TotDiscount = 0;
				AM.TransactionDate=dtpTransDate.Value;
				// The voucher number text goes through General.Val before conversion to Int64.
				AM.VoucherNumber=Convert.ToInt64(General.Val(txtVrNumber.Text));
				AM.VoucherPrefix=txtVrPrefix.Text;
				AM.VoucherType=VOUCHERTYPE;
				// A fresh GUID is made on every save, including edits.
				AM.UUID = Guid.NewGuid().ToString();
				ret_val=AM.Save();
			} catch(Exception) { ret_val=0; }
			return ret_val;
		}
		/// <summary>
		/// Posts in a fixed order on a single CD object, and returns the last posting id or 0 at
		/// the first failure. isDr stays true and Narration carries over until the charge loop sets
		/// them.
		/// </summary>
		private long SaveAccDetails(long MasterID,long InvTransID=0	) {
			long ret_val=0;
			AccTransactionDetails CD=new AccTransactionDetails();
			CD.AccTransactionMasterID=MasterID;
			CD.AdjAmount=0;
			CD.BankDate=Convert.ToDateTime("01/01/2002");
			CD.CheckStatus="";
			CD.ChequeNumber="";
			CD.CurrencyID=1;
			CD.Discount=0;
			CD.ExchangeRate=1;
			CD.Incentives=0;
			CD.isDisplay=true;
			CD.isDr=true;
			CD.Narration=txtRemarks.Text;
			CD.ProjectSiteID=0;
			// The party posting comes first, and a 0 here aborts all later postings.
			ret_val=SavePartyAccountDetails(ref CD);
			if(ret_val==0) return 0;
			// The tax posting is skipped when the total tax is 0 or less.
			if(General.Val(lblTotTax.Text)>0) {
				ret_val=SaveTaxAccountDetails(ref CD);
				if(ret_val==0) return 0;
			}
			if(General.Val(txtCashPaid.Text)>0 && cbWarehouse.CashLedgerID!=Convert.ToInt64(cbParty.SelectedValue)) {
				if(new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))==false) ret_val=SaveCashPaidDetails(ref CD);
				if(ret_val==0) return 0;
			}
			// Each charge row in dtTemp is saved as an InvAccTransactions record, and the id it
			// gets back is written into dtTemp before the ledger posting.
			if(General.Val(txtAdditionalAmount.Text) != 0) {
				double AddiTransAmount = 0;
				InvAccTransactions InvAccTrans = new InvAccTransactions();
				for(int i = 0; i<dtTemp.Rows.Count; i++) {
					InvAccTrans.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["InvTransAccountsID"].ToString());
					InvAccTrans.InvTransactionMasterID = InvTransID;
					InvAccTrans.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["LedgerID"].ToString());
					InvAccTrans.Debit = General.Val(dtTemp.Rows[i]["Debit"].ToString());
					InvAccTrans.Credit=General.Val(dtTemp.Rows[i]["Credit"].ToString());
					InvAccTrans.Remarks = dtTemp.Rows[i]["Remarks"].ToString();
					dtTemp.Rows[i]["InvTransAccountsID"] = InvAccTrans.Save();
					// The sign of Debit minus Credit chooses the direction. Credit 50 gives -50,
					// so the purchase account is debited 50 against the row's ledger. Debit 30
					// gives 30, so the row's ledger is posted with isDr false against the purchase
					// account. A net of 0 still posts amount 0.
					AddiTransAmount = InvAccTrans.Debit - InvAccTrans.Credit;
					if(AddiTransAmount<0) {
						CD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
						CD.RelatedLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
						CD.Amount = Math.Abs(AddiTransAmount);
						CD.isDr = true;
					} else {
						CD.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
						CD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
						CD.Amount = Math.Abs(AddiTransAmount);
						CD.isDr = false;
					}
					// Clears the narration so charge rows do not carry the remarks or "Tax Amount"
					// from earlier postings.
					CD.Narration = "";
					CD.ParticularsLedgerID = CD.RelatedLedgerID;
					// A failure on any charge row stops the loop and is reported as 0.
					ret_val = CD.Save();
					if(ret_val==0) return 0;
				}
			}
			return ret_val;
		}
		/// <summary>
		/// Posts cash paid between the party and the warehouse cash ledger. isDr and Narration come
		/// from earlier steps on the same object. The returned id is kept in
		/// PartyCashRcvdTransDetailID.
		/// </summary>
		private long SaveCashPaidDetails(ref AccTransactionDetails TD) {
			long ReturnVal=0;
			TD.LedgerID=Convert.ToInt64(cbParty.SelectedValue);
			TD.RelatedLedgerID=cbWarehouse.CashLedgerID;
			TD.Amount=General.Val(txtCashPaid.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			ReturnVal=TD.Save();
			PartyCashRcvdTransDetailID=ReturnVal;
			return ReturnVal;
		}
		private long SavePartyAccountDetails(ref AccTransactionDetails TD) {
			long ReturnVal=0;
			TD.LedgerID=Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
			TD.RelatedLedgerID=Convert.ToInt64(cbParty.SelectedValue);
			// Additional charges are posted on their own, so they come off the party amount, e.g.
			// grand total 1180 minus additional 80 gives 1100.
			TD.Amount=General.Val(lblGrandTotal.Text)-General.Val(txtAdditionalAmount.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			ReturnVal=TD.Save();
			PartyAccTransDetailID=ReturnVal+1;
			return ReturnVal;
		}
		/// <summary>
		/// Posts total tax to the purchase tax account against the purchase account. Its "Tax
		/// Amount" narration stays on TD for the cash-paid posting.
		/// </summary>
		private long SaveTaxAccountDetails(ref AccTransactionDetails TD) {
			long ReturnVal=0;
			TD.LedgerID=Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
			TD.RelatedLedgerID=Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
			TD.Narration="Tax Amount";
			TD.Amount=General.Val(lblTotTax.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;
			ReturnVal=TD.Save();
			return ReturnVal;
		}
		private int SaveInvAccTransToAccout(ref AccTransactionDetails TD,DataSet dsInv) {
			try {
				for(int i=0;i<dsInv.Tables[0].Rows.Count;i++) {
				}
				return 1;
			} catch(Exception) { return 0; }
		}
		private bool Delete() {
			return true;
		}
		private void LoadDetails() {

		}
		private void GetNextVoucherNumber() {
		}
		/// <summary>
		/// The STANDARD style goes to PrintVoucher_Std, which logs the action itself. Otherwise
		/// PrintTrans prints and this method logs. Exceptions on this path are dropped.
		/// </summary>
		private void PrintVoucher(long InvTransMasterID) {
			try {
				if(MainSettings.InvoicePrintingStyle=="STANDARD") {
					PrintVoucher_Std(InvTransMasterID);
					return;
				}
				new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1);
				General.SaveUserActions("PrintVoucher: " + VOUCHERTYPE + ", FormType: " + FORMTYPE + ", VrNo: " + txtVrPrefix.Text + txtVrNumber.Text, "Print Voucher", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
			} catch(Exception) { }
		}
		private void PrintVoucher_Std(long _InvTransMasterID) {
			new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
			General.SaveUserActions("PrintVoucher: " + VOUCHERTYPE + ", FormType: " + FORMTYPE + ", VrNo: " + txtVrPrefix.Text + txtVrNumber.Text, "Print Voucher", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
		}
		/// <summary>
		/// In a closed financial year, edit, delete and save are disabled whatever rights the user
		/// holds, while print is left as it is. Otherwise each button is checked against FormCode
		/// rights, and product summary against POSUMMARY.
		/// </summary>
		private void SetUserRights() {
			if(General.FINACIALYEARSTATUS=="CLOSED") {
				btnEdit.Enabled=false;
				btnDelete.Enabled=false;
				btnSave.Enabled=false;
			} else {
				if(!UserRights.HasShowRight("POSUMMARY")) btnProductSumary.Visible=false;
				if(!UserRights.HasAddRight(FormCode)) btnSave.Enabled=false;

				if(!UserRights.HasEditRight(FormCode)) btnEdit.Enabled=false;
				if(!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled=false;
				if(!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled=false;
			}
		}
		/// <summary>
		/// Does nothing when isInvokingTrans is set.
		/// </summary>
		private void Initialize() {
			if(!isInvokingTrans) {
				dtpTransDate.Value=General.SoftwareDate;
				dtpRefDate.Value=General.SoftwareDate;
				// Adds 500 rows whenever fewer than 500 exist, so a grid of 1 row becomes 501.
				if(dgvInventory.Rows.Count<500) dgvInventory.Rows.Add(500);
				dgvInventory.LoadGridViewDesignSettings();
				dgvInventory.CurrentCell=dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
				// Populate the employee combo box
				cbEmployee.RefreshEmployees();
				// The voucher number is read before the party defaults to the cash ledger for a
				// cash purchase.
				GetNextVrNo();
				cbParty.SelectedValue=ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;  //default cash ledger for cash purchase
				cbEmployee.SelectedValue=ZenbeVia.General.EMPLOYEEID.ToString();
				cbPartyCode.AccLedgerType = LedgerCodeCombo.LedgerType.Supplier;
			}
		}

		/// <summary>
		/// Gets the next voucher number and updates the GUI.
		/// </summary>
		private void GetNextVrNo() {
			string Prefix="";
			long num=1;
			// The current prefix text is passed in, and the prefix and number come back by ref.
			// num starts at 1, so the field shows 1 if the call leaves it unchanged.
			General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref num);
			txtVrPrefix.Text=Prefix;
			txtVrNumber.Text=num.ToString();
		}
	}
}
