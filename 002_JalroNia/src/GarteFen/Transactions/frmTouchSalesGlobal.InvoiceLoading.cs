/*
 * Loads a saved sales bill back into the touch sales form, either by master id, by voucher number
 * or by token number. Each loader clears the form and grid, asks InventoryTransactionMaster for a
 * DataSet, and copies columns from the first row of its first table into controls and form fields.
 * It then loads the bill's item lines. InvTransMasterID and dtMasterIDsToInactive are set here and
 * shared with the rest of the form. SetUserRights runs after the buttons are enabled, so it can
 * only narrow what the loader allowed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Transaction;

namespace GarteFen.Transactions
{
	public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when a row is found, its InvTransMasterID is positive and the item
		/// lines have been loaded. An empty result, a zero id or any exception thrown inside the
		/// try block returns false.
		/// </summary>
		public bool LoadInvTransMaster(string VType, string voucherNumber, long InvTransMasterId = 0)
		{
			ClearAmountSummaryValues();
			ClearControls(false, true);
			btnOrder.Enabled = btnBilling.Enabled = false;
			GridContentClear(ref dgvItems);
			// Reset before the lookup so that a failed load leaves no earlier bill id behind for
			// later save, edit or delete calls.
			InvTransMasterID = 0;
			DataSet dsTrans = new DataSet();
			InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
			invTransMaster.VoucherNumber = voucherNumber;
			invTransMaster.VoucherPrefix = VOUCHERPREFIX;
			invTransMaster.VoucherType = VType;
			// An InvVoucher request is looked up as a KOT, and only KOT lookups carry FORMTYPE as
			// the form. The VType argument itself is unchanged, so at the detail step an
			// InvVoucher still takes the non-KOT path.
			if (VType == BriterelERPServerClasses.Types.VoucherType.InvVoucher)
				invTransMaster.VoucherType = BriterelERPServerClasses.Types.VoucherType.KOT;
			if (invTransMaster.VoucherType != BriterelERPServerClasses.Types.VoucherType.KOT) { invTransMaster.VoucherForm = ""; }
			else { invTransMaster.VoucherForm = FORMTYPE; }
			ZenbeVia.General.SaveUserActions("Form: " + VOUCHERTYPE + " Voucher: " + FORMTYPE + " Load BILL :: " + txtBillNum.Text, ZenbeVia.TransCommand.Select, FORMTYPE);
			// A positive master id takes precedence, and voucherNumber is then ignored for the
			// lookup.
			if (InvTransMasterId > 0)
			{
				dsTrans = invTransMaster.LoadInvTransactionMasterByMasterID(InvTransMasterId);
			}
			else
			{
				dsTrans = invTransMaster.LoadInvTransactionMasterByVouchNoForKOT();
			}
			dtMasterIDsToInactive = dsTrans.Tables[0];
			try
			{
				if (dsTrans.Tables.Count > 0 && dsTrans.Tables[0].Rows.Count > 0)
				{
					// A null or non-numeric value throws here, and the outer catch turns that into
					// a false result.
					InvTransMasterID = long.Parse(dsTrans.Tables[0].Rows[0]["InvTransMasterID"].ToString());
					PrevDeliveryManID = int.Parse(dsTrans.Tables[0].Rows[0]["DeliveryManID"].ToString());
					PrevSalesManID = int.Parse(dsTrans.Tables[0].Rows[0]["SalesManID"].ToString());
					cbwaiter.SelectedValue = dsTrans.Tables[0].Rows[0]["SalesManID"].ToString();
					cbPriceCategory.SelectedValue = dsTrans.Tables[0].Rows[0]["PriceCategoryID"].ToString();
					txtCouponBalance.Text = txtPaymentCouponAmount.Text= txtCouponAmount.Text = dsTrans.Tables[0].Rows[0]["CouponAmount"].ToString();
					// The "0" prefix lets an empty value parse as zero: "" becomes "0" and "12"
					// becomes "012", which is 12. A non-numeric value is swallowed and leaves
					// CouponID as it was.
					try { CouponID = int.Parse("0" + dsTrans.Tables[0].Rows[0]["FLTCouponsID"].ToString()); }
					catch (Exception) { }
					PrivlageCardID = int.Parse(dsTrans.Tables[0].Rows[0]["FLTPrivilegeCardID"].ToString());
					txtAddPrevPoints.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTAvailablePrevPoints"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					txtRedeemPoints.Text = txtRedeeemAmt.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTRedeemPoints"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					card_tip = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTCardTipAmount"].ToString());
					cash_tip = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTCashTipAmount"].ToString());
					txtAdAmt1TbBill.Text = dsTrans.Tables[0].Rows[0]["AdCharges"].ToString();
					// The redeem label is updated only for a positive amount. Otherwise it keeps
					// whatever text it already had.
					if (ZenbeVia.General.Val(txtRedeeemAmt.Text) > 0)
					{
						lblRedeemAmt.Text = "Redeem Points Amt: " + txtRedeeemAmt.Text;
					}
					txtCreditCardNumber.Text = dsTrans.Tables[0].Rows[0]["CreditCardNumber"].ToString();
					if (dsTrans.Tables[0].Rows.Count > 0 && dsTrans.Tables[0].Rows[0]["AccLedger"] != DBNull.Value)
					{
						cbParty.SelectedValue = System.Convert.ToInt64(dsTrans.Tables[0].Rows[0]["AccLedger"]);

					}
					// If the ledger was null or did not match any combo item, the counter-wise
					// cash ledger is used instead.
					if (cbParty.SelectedValue == null) { cbParty.SelectedValue = System.Convert.ToInt64((ZenbeVia.General.COUNTERWISECASHLEDGERID)); }
					// A cash-in-hand party is replaced by the counter cash ledger, but only when a
					// counter ledger is configured and sales counters are allowed.
					if (new AccountLedgers().IsCashInHandLedger(System.Convert.ToInt64(cbParty.SelectedValue)))
					{
						if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
						{
							cbParty.SelectedValue = System.Convert.ToInt64(ZenbeVia.General.COUNTERWISECASHLEDGERID);
						}
					}
					dtpDate.Value = System.Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["Date"].ToString());
					txtNameTbBill.Text = dsTrans.Tables[0].Rows[0]["BuyersName"].ToString();
					txtMobileNo.Text = dsTrans.Tables[0].Rows[0]["BuyersMobileNo"].ToString();
					Address1 = txtAddress.Text = dsTrans.Tables[0].Rows[0]["Address"].ToString();
					Address2 = dsTrans.Tables[0].Rows[0]["Address2"].ToString();
					Address3 = dsTrans.Tables[0].Rows[0]["Address3"].ToString();
					txtMobileNo.Text = dsTrans.Tables[0].Rows[0]["BuyersMobileNo"].ToString();
					txtRemarks.Text = dsTrans.Tables[0].Rows[0]["Remarks"].ToString();
					txtOrderNo.Text = dsTrans.Tables[0].Rows[0]["OrderNumber"].ToString();
					try
					{
						txtTableNoTbBill.ControlValue = dsTrans.Tables[0].Rows[0]["FLTTableNameID"].ToString();
						txtTableNoTbBill.Text = dsTrans.Tables[0].Rows[0]["TebleNameText"].ToString();
					}
					catch (Exception) { }
					txtTokenNo.Text = dsTrans.Tables[0].Rows[0]["POSVoucherNumber"].ToString();
					txtDailyVNo.Text = dsTrans.Tables[0].Rows[0]["FLTInvoiceNumber"].ToString();
					// IsInvoiceVoucher is read from the row only for DAY BILL. For other types it
					// keeps its previous value.
					if (dsTrans.Tables[0].Rows[0]["FLTEatType"].ToString() == "DAY BILL")
					{
						IsInvoiceVoucher = System.Convert.ToBoolean(dsTrans.Tables[0].Rows[0]["IsInvoiceVoucher"].ToString());
					}
					cbPayType.Text = dsTrans.Tables[0].Rows[0]["FLTPaymentMode"].ToString();
					cbEatType.Text = dsTrans.Tables[0].Rows[0]["EatType"].ToString();
					cbEatType.Tag = dsTrans.Tables[0].Rows[0]["InOut"].ToString();
					// DAY BILL and HOME BILL entries dated before the software date that have an
					// order number get an "X" before the token. For example, token 15 with order 3
					// shows as X15.
					if ((dsTrans.Tables[0].Rows[0]["EatType"].ToString() == "DAY BILL" || dsTrans.Tables[0].Rows[0]["EatType"].ToString() == "HOME BILL")
						&& Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["Date"].ToString()) < ZenbeVia.General.SoftwareDate)
					{
						if (Convert.ToInt32(dsTrans.Tables[0].Rows[0]["OrderNumber"]) > 0)
						{
							txtTokenNo.Text = "X" + txtTokenNo.Text;
						}
					}
					txtNoOfGuests.Text = dsTrans.Tables[0].Rows[0]["FLTNoofGusts"].ToString();
					txtSeatNo.Text = dsTrans.Tables[0].Rows[0]["ReferenceNumber"].ToString();
					txtCashRcvd.Text = txtPaymentCashRcvd.Text= ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTCashPaid"]).ToString(ZenbeVia.General.GetNumericFormat());
					txtCardAmt.Text = txtPaymentCardAmt.Text= ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTCardAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
					txtCouponAmount.Text = "";
					txtBillDisc.Text= txtPaymentDisc.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["Disc"]).ToString(ZenbeVia.General.GetNumericFormat());
					// This replaces the raw AdCharges text set earlier with the numeric-formatted
					// value.
					txtAdAmt1TbBill.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["AdCharges"]).ToString(ZenbeVia.General.GetNumericFormat());
					txtTaxValue.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["TaxValue"]).ToString(ZenbeVia.General.GetTaxFormat());
					txtGrossTotal.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["GrossTotal"]).ToString(ZenbeVia.General.GetNumericFormat());
					try
					{
						Notes1 = dsTrans.Tables[0].Rows[0]["Notes"].ToString();
						txtNotes1.Text = Notes1;
					}
					catch (Exception) { }
					LoadPrevilageCardDetails();
					LoadCouponDetails();
					// The buttons are switched on first, and then SetUserRights and the
					// KOT-printing check switch some of them back off. That order matters because
					// neither of those steps re-enables anything.
					if (InvTransMasterID > 0)
					{
						btnSave.Enabled = false;
						btnEdit.Enabled = true;
						btnDelete.Enabled = true;
						btnPrint.Enabled = true;
						SetUserRights();
						if (IsKOTPrintingPC)
						{
							btnEdit.Enabled = btnDelete.Enabled = btnEatTypeDelivery.Enabled = btnEatTypeOUT.Enabled = false;
						}
						DisableControls();
						if (VType != BriterelERPServerClasses.Types.VoucherType.KOT)
						{
							loadInvTransactionDetails("");
						}
						else
						{
							// For a KOT with a positive TSI_TokenNumber, lines load by token and
							// in/out. Otherwise they load through loadInvTransactionDetails.
							if (ZenbeVia.General.Val(TSI_TokenNumber) > 0)
							{
								loadInvTransactionDetailsByTOkenAndInout(TSI_TokenNumber, TSI_Inout);
							}
							else { loadInvTransactionDetails(""); }
						}
						return true;
					}
				}
				// Reached when no row was found or the id was zero. The item panels are re-enabled
				// so a new bill can be entered.
				pnlGroup.Enabled = true;
				pnlItem.Enabled = true;
				return false;
			}
			catch (Exception) { return false; }
		}
		/// <summary>
		/// Only disables buttons and never enables them. In a closed financial year, save, edit and
		/// delete are off but print is left as it was. In an open year, each of the four buttons is
		/// turned off when the user lacks the matching right for VOUCHERTYPE.
		/// </summary>
		private void SetUserRights()
		{
			if (ZenbeVia.General.FINACIALYEARSTATUS == ZenbeVia.General.FinancialYearStatus.Closed)
			{
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
				btnSave.Enabled = false;
			}
			else
			{
				if (!ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = false;
				if (!ZenbeVia.UserRights.HasEditRight(VOUCHERTYPE)) btnEdit.Enabled = false;
				if (!ZenbeVia.UserRights.HasDeleteRight(VOUCHERTYPE)) btnDelete.Enabled = false;
				if (!ZenbeVia.UserRights.HasPrintRight(VOUCHERTYPE)) btnPrint.Enabled = false;
			}
		}
		/// <summary>
		/// Fills the bill header from the first row of a token-number lookup. Unlike
		/// LoadInvTransMaster, it does not set InvTransMasterID from the row, so that field stays
		/// at zero.
		/// </summary>
		private bool LoadInvTransMasterByTokenNumber(string VType, string TokenNumber)
		{
			ClearControls(false, true);
			GridContentClear(ref dgvItems);
			InvTransMasterID = 0;
			DataSet dsTrans = new DataSet();
			InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
			invTransMaster.TokenNumber = TokenNumber;
			invTransMaster.VoucherPrefix = VOUCHERPREFIX;
			invTransMaster.VoucherType = VType;
			invTransMaster.VoucherForm = FORMTYPE;
			// The action log records VType here as the form label, where LoadInvTransMaster uses
			// VOUCHERTYPE.
			ZenbeVia.General.SaveUserActions("Form: " + VType + " Voucher: " + FORMTYPE + " Load InvTransMaster :: " + TokenNumber, ZenbeVia.TransCommand.Select, FORMTYPE);
			dsTrans = invTransMaster.LoadInvTransactionMasterByTokenNumber();
			dtMasterIDsToInactive = dsTrans.Tables[0];
			try
			{
				if (dsTrans.Tables.Count > 0 && dsTrans.Tables[0].Rows.Count > 0)
				{
					cbwaiter.SelectedValue = dsTrans.Tables[0].Rows[0]["SalesManID"].ToString();
					cbPriceCategory.SelectedValue = dsTrans.Tables[0].Rows[0]["PriceCategoryID"].ToString();
					cbParty.SelectedValue = dsTrans.Tables[0].Rows[0]["AccLedger"].ToString();
					dtpDate.Value = System.Convert.ToDateTime(dsTrans.Tables[0].Rows[0]["Date"].ToString());
					txtNameTbBill.Text = dsTrans.Tables[0].Rows[0]["BuyersName"].ToString();
					txtMobileNo.Text = dsTrans.Tables[0].Rows[0]["BuyersMobileNo"].ToString();
					txtTableNoTbBill.ControlValue = dsTrans.Tables[0].Rows[0]["FLTTableNameID"].ToString();
					txtTableNoTbBill.Text = dsTrans.Tables[0].Rows[0]["TebleNameText"].ToString();
					txtTokenNo.Text = dsTrans.Tables[0].Rows[0]["POSVoucherNumber"].ToString();
					txtSeatNo.Text = dsTrans.Tables[0].Rows[0]["ReferenceNumber"].ToString();
					txtCashRcvd.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["FLTCashPaid"]).ToString(ZenbeVia.General.GetNumericFormat());
					txtBillDisc.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["Disc"]).ToString(ZenbeVia.General.GetNumericFormat());
					txtAdAmt1TbBill.Text = ZenbeVia.General.Val(dsTrans.Tables[0].Rows[0]["AdCharges"]).ToString(ZenbeVia.General.GetNumericFormat());
					// Item lines load, and true is returned, only when the row's POSVoucherNumber
					// is non-empty. A blank token returns false even though the header fields were
					// already filled.
					if (txtTokenNo.Text != "")
					{
						loadInvTransactionDetailsByTokenNumber(TokenNumber);
						return true;
					}
				}
				return false;
			}
			catch (Exception) { return false; }
		}
	}
}
