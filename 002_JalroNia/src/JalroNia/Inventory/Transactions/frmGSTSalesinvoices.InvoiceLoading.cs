/*
 * Loads a saved GST sales invoice back into the form for viewing or editing. LoadInvTransMaster
 * picks a data source: a voucher-number lookup, a sales-booking DataSet supplied by the caller, or
 * a lookup by master ID. It fills the header controls from the first row, then sets which buttons
 * and controls are enabled. It then loads coupons, line details and, when enabled, bill-wise
 * entries for the same master ID. The privilege-card and coupon helpers write into form fields
 * that the invoice load then relies on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
	{
		#region << Save and Exit >>

		/// <summary>
		/// Looks up a loyalty card across all branches and copies the first matching row into the
		/// card fields and PrivilageCardID. If no row matches, nothing on the form changes.
		/// </summary>
		private void LoadPrivilageCardDetails(string CardNumber)
		{

			DataSet ds = new DataSet();
			try
			{
				PrivilageCard objPrivileageCardMaster = new PrivilageCard();
				ds = objPrivileageCardMaster.LoadLoyaltyCardByCardNoAllBranch(CardNumber);
				if (ds.Tables[0].Rows.Count > 0)
				{
					double prevBalance = 0.0;
					txtCardNo.Text = ds.Tables[0].Rows[0]["CardNo"].ToString();
					txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CardHolder"].ToString();
					txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
					txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
					// General.Val turns the stored balance text into a number before it is shown.
					prevBalance = General.Val(ds.Tables[0].Rows[0]["PrevBalance"].ToString());
					txtPrevOldBalance.Text = prevBalance.ToString();
					PrivilageCardID = System.Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString());
				}
			}
			catch (Exception ex)
			{

			}
			finally
			{
			}
		}

		/// <summary>
		/// Loading the Transaction Master into the Screen
		/// </summary>
		private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null, long sbLedgerID = 0)
		{
			// Controls, grid and InvTransMasterID are reset first, so a lookup that finds nothing
			// leaves an empty form with ID 0.
			ClearControls(false, false);
			dgvInventory.ClearGridView();
			this.InvTransMasterID = 0;
			DataSet ds = new DataSet();
			InventoryTransactionMaster objInventoryTransMaster = new InventoryTransactionMaster();
			//Selecting the Voucher type for which Form is designed
			if (VrType == "")
			{
				// With no VrType the key comes from the on-screen prefix and number and this
				// form's own voucher type and form. Otherwise the caller's values are used and
				// VoucherForm is left empty.
				objInventoryTransMaster.VoucherNumber = txtVrNumber.Text.ToString();
				objInventoryTransMaster.VoucherPrefix = txtVrPrefix.Text.ToString();
				objInventoryTransMaster.VoucherType = this.VOUCHERTYPE;
				objInventoryTransMaster.VoucherForm = this.FORMTYPE;
			}
			else
			{
				objInventoryTransMaster.VoucherNumber = VrVno.ToString();
				objInventoryTransMaster.VoucherPrefix = VrPrefix.ToString();
				objInventoryTransMaster.VoucherType = VrType;
				objInventoryTransMaster.VoucherForm = "";
			}

			// The manual invoice number is always taken from the text box and goes out with the
			// UsingMannualInvNumber flag in the lookup below.
			objInventoryTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text.ToString();

			General.SaveUserActions("Searched for " + VOUCHERTYPE + " " + FORMTYPE + " From " + txtVrPrefix.Text + txtVrNumber.Text, "Load", "GSTSalesinvoices", txtVrPrefix.Text + txtVrNumber.Text);
			// Three sources, checked in order: voucher-number lookup, a caller-supplied
			// sales-booking DataSet, or a lookup by InvTransactionMasterID.
			if (InvokeUsingVoucherNumber)
			{
				ds = objInventoryTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
			}
			else if (dsSalesBooking != null)
			{
				ds = dsSalesBooking;
			}
			else
			{
				ds = objInventoryTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
			}
			
			try
			{
				if (ds.Tables.Count > 0)
				{
					if (ds.Tables[0].Rows.Count > 0)
					{
						// The master ID comes from the OrderTransMasterID column. If it is 0, the
						// fields are still filled but the method returns false further down.
						InvTransMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["OrderTransMasterID"].ToString());
						
						cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["SalesManID"].ToString();
						cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
						
						txtVrNumber.Text = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
						txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
						// The transaction date is only read from the row when the form's own
						// voucher type is in use. PrevTransDate records whichever date ends up in
						// the picker.
						if(VrType=="")
							dtpTransDate.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
						PrevTransDate = dtpTransDate.Value.Date;
                        
                        // A non-zero sbLedgerID from a sales booking overrides the party stored on
                        // the invoice. OldLedgerID below still takes the row's LedgerID.
                        if (sbLedgerID !=0)
                        {
                            cbParty.SelectedValue = sbLedgerID;
                        }
                        else
                        {
                            cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                        }

						txtPartyName.Text = ds.Tables[0].Rows[0]["LedgerName"].ToString();
						txtAddress.Text = ds.Tables[0].Rows[0]["LedgerAddress"].ToString();
						txtMobileNo.Text = ds.Tables[0].Rows[0]["LedgerMobile"].ToString();
                        Address2 = ds.Tables[0].Rows[0]["LedgerAddressLine2"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["LedgerAddressLine3"].ToString();

                        dtpOrder.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
						dtpRefDate.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
						txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNumber"].ToString();
						txtRefNumber.Text = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();

						// A stored reference number of "0" is shown as blank.
						if (txtRefNumber.Text == "0") txtRefNumber.Text = "";

						txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

						// For a loaded sales booking, cash received and bill discount come from
						// the sbCashReceived and sbBillDiscount fields rather than the row.
						if (!this.isSalesBookingLoaded)
						{
							txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
							txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
						}
						else
						{
							txtCashRcvd.Text = this.sbCashReceived.ToString();
							txtBillDiscount.Text = this.sbBillDiscount.ToString();
						}

						txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
						txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["SRAmount"]).ToString(General.GetNumericFormat());
						lblCouponAmt.Text = General.Val(ds.Tables[0].Rows[0]["CouponAmount"]).ToString(General.GetNumericFormat());
						lblCouponAmt.Text = General.Val(ds.Tables[0].Rows[0]["CouponAmount"]).ToString(General.GetNumericFormat());

						// The cash-received box is unticked when cash is less than the net amount.
						// For example, CashReceived 500 against NetAmount 800 unticks it.
						if (chkCashRcvd.Checked && General.Val(ds.Tables[0].Rows[0]["CashReceived"].ToString()) < General.Val(ds.Tables[0].Rows[0]["NetAmount"].ToString()))
						{
							chkCashRcvd.Checked = false;
						}

						chkIsLocked.Checked = System.Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
						// A locked invoice can only have its lock changed by user type "004". When
						// the invoice is not locked, the checkbox's Enabled state is left as it
						// was.
						if (chkIsLocked.Checked)
						{
							if (General.USERTYPECODE == "004")
							{
								chkIsLocked.Enabled = true;
							}
							else
							{
								chkIsLocked.Enabled = false;
							}
						}
						AllowStockUpdate = System.Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
						dtpDespatch.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
						txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();
						// Prefixing "0" lets an empty ID convert to 0 instead of failing. "12"
						// becomes "012", which converts to 12.
						cbDriver.SelectedValue = System.Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());

						txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();

						txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNumber"].ToString();
						dtpQuotation.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
						txtPINo.Text = ds.Tables[0].Rows[0]["PINumber"].ToString();
						dtpPurchase.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"].ToString());
						txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNumber"].ToString();
						dtpDelivery.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
						cbDeliveryman.SelectedValue = System.Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
						txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNumber"].ToString();
						dtpDueDate.Value = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
						cbVehicle.SelectedValue = System.Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleID"].ToString());
						txtVatNumber.Text = ds.Tables[0].Rows[0]["VatNumber"].ToString();
						txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanParentPCT"].ToString();
						// isInvokingTrans is set before the warehouse and cost-centre selections
						// are assigned and is not reset in this method.
						isInvokingTrans = true;
						cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
						cbCostCentre.SelectedValue = System.Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentreID"].ToString());
						OldLedgerID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
						txtCardAmt.Text = ds.Tables[0].Rows[0]["AdvanceReceipt"].ToString();
						isPostedTransaction = System.Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
						PrivilageCardID = System.Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
						txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["AddPrvCardAmount"].ToString()).ToString();
						txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["Redeem"].ToString()).ToString();
						// A stored card ID greater than 0 triggers a card lookup, keyed by the
						// gate pass number loaded above.
						if (PrivilageCardID > 0)
						{
							//Populate privilage card
							LoadPrivilageCardDetails(txtGatePassNo.Text);
						}

						// Converting through Int64 drops leading zeros: "0045" becomes "00045",
						// then 45, shown as "45".
						txtVrNumber.Text = System.Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
						txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();

						try
						{
							// Any PaymentMode other than exactly "Cash" selects Credit.
							if ((ds.Tables[0].Rows[0]["PaymentMode"].ToString() == "Cash"))
							{
								this.rbCash.Checked = true;
							}
							else
							{
								this.rbCredit.Checked = true;
							}
						}
						catch (Exception ex)
						{
						}

						if (InvTransMasterID > 0)
						{
							//Checking whether the voucher loading is from that form
							bool isTrueVoucher = false;
							// The invoice counts as this form's own voucher only when the row's
							// OrderVoucherType equals VOUCHERTYPE. That match puts the form in
							// view mode: save off, edit, delete and print on, then user rights
							// applied and controls disabled.
							if ((ds.Tables[0].Rows[0]["OrderVoucherType"].ToString() == VOUCHERTYPE))
							{
								isTrueVoucher = true;
							}
							if (isTrueVoucher)
							{
								btnSave.Enabled = false;
								btnEdit.Enabled = true;
								btnDelete.Enabled = true;
								btnPrint.Enabled = true;
								SetUserRights();
								DisableControls();
								if (isPostedTransaction)
								{
									lblPosted.Visible = true;
									lblPosted.Text = "Posted";
								}
							}
							else
							{
								// A voucher of another type is opened editable, and saving depends
								// only on the add right for FormCode.
								EnableControls();
								btnSave.Enabled = UserRights.HasAddRight(FormCode);
							}

							// When inventory transaction entry is not maintained, save, edit and
							// delete are all disabled, whatever was set above.
							if (!MainSettings.MaintainInventoryTransactionsEntry)
							{
								btnSave.Enabled = false;
								btnEdit.Enabled = false;
								btnDelete.Enabled = false;
							}

							// Coupons and line details are loaded only after InvTransMasterID is
							// set, since both depend on this invoice. VrType is passed on to the
							// detail load.
							LoadCouponTransactionDetails(InvTransMasterID);
							loadInvTransactionDetails("", VrType);

							if (AccountsSettings.MaintainBillwiseAccount)
							{
								// Bill-wise entries are keyed by the master ID and the ledger
								// stored on the invoice (OldLedgerID).
								DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, this.OldLedgerID);
							}

							// A positive bill discount re-runs the discount key-up handler with
							// null arguments so the dependent amounts are worked out for the
							// loaded values.
							if (General.Val(txtBillDiscount.Text) > 0)
							{
								txtBillDiscount_KeyUp(null, null);
							}
							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				// Any exception while filling the header makes the method return false. Fields set
				// before the failure keep their values.
				return false;
			}


		}

		/// <summary>
		/// Replaces the form's coupon table with the coupons stored for the given master ID. Each
		/// value is copied as text.
		/// </summary>
		private void LoadCouponTransactionDetails(long MasterID)
		{
			DataSet ds = new DataSet();
			InventoryTransactionMaster objInventoryTransMaster = new InventoryTransactionMaster();

			//Loading Coupon
			ds = objInventoryTransMaster.LoadInvTransCouponTransaction(MasterID);
			// The table is cleared only when coupons are found. An empty result leaves
			// dtCouponDetails as it was.
			if (ds.Tables[0].Rows.Count > 0)
			{
				dtCouponDetails.Rows.Clear();
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					System.Data.DataRow drCoupon = dtCouponDetails.NewRow();
					drCoupon["CardTypeName"] = ds.Tables[0].Rows[i]["CardType"].ToString();
					drCoupon["CouponNo"] = ds.Tables[0].Rows[i]["CouponNo"].ToString();
					drCoupon["ExpiryDate"] = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
					drCoupon["CardTypeID"] = ds.Tables[0].Rows[i]["CardTypeID"].ToString();
					drCoupon["CouponID"] = ds.Tables[0].Rows[i]["CouponID"].ToString();
					dtCouponDetails.Rows.Add(drCoupon);
				}
			}
		}
        #endregion
    }
}
