/*
 * Loads one stored inventory voucher into the form and switches it to view mode. The lookup key
 * comes either from the explicit arguments, when istrue is set, or from the prefix and number text
 * boxes together with the form's own VOUCHERTYPE and FORMTYPE. The first row of the returned
 * master table fills the header controls. When that row has a positive ID, the method also sets
 * the button rights, the counter lock, settlement rows, detail rows and bill-wise data. It returns
 * true only in that case.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using ZenleTo;
using static IxdeNex.Transaction.InventoryTransactionMaster;
using System.Data.SqlClient;
using CydaVo.Transactions;
using System.Net.Http;
using IxdeNex.Reports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal
    {


        /// <summary>
        /// Loads the transaction master of the given voucher (or of the voucher on the form) and fills the form controls.
        /// </summary>
        private bool LoadInvTransMaster(string Vtype = "", string Vprefix = "", string Vnumber = "", string Formtype = "", bool istrue = false)
        {
			// The form and grid are emptied first, so a lookup that finds nothing or fails never
			// leaves the previous voucher's values on screen.
			ClearControls(false);
			dgvInventory.ClearGridView();
			DataSet Ds=new DataSet();
			InventoryTransactionMaster InvMaster=new InventoryTransactionMaster();

			// IsLoadFromOtherInvoies records which source supplied the key. Only this branch sets
			// Vtype, which the checks further down compare against.
			if (istrue)
			{

				IsLoadFromOtherInvoies = true;
				InvMaster.VoucherNumber = Vnumber;
				InvMaster.VoucherPrefix = Vprefix;
				InvMaster.VoucherType = Vtype;
				InvMaster.VoucherForm = Formtype;
				// The logged text is joined without separators, so prefix "A" and number "12"
				// appear as "ID :A12".
				General.SaveUserActions("Invoice Type :" + Vtype + "Form Type :" + Formtype + "ID :" + Vprefix + Vnumber, "Loading Invoice", FORMTYPE);
				Ds = InvMaster.LoadInvTransactionMasterByVouchNo();

			}
			else
			{
				IsLoadFromOtherInvoies = false;
				// In this branch the Vtype parameter stays at its default, so the later Vtype
				// checks see that default value rather than VOUCHERTYPE.
				InvMaster.VoucherNumber = txtVrNumber.Text;
				InvMaster.VoucherPrefix = txtVrPrefix.Text;
				InvMaster.VoucherType = VOUCHERTYPE;
				InvMaster.VoucherForm = FORMTYPE;
				General.SaveUserActions("Invoice Type :"+VOUCHERTYPE+ "Form Type :" +FORMTYPE + "ID :" + txtVrPrefix.Text + txtVrNumber.Text, "Loading Invoice", FORMTYPE);
				Ds = InvMaster.LoadInvTransactionMasterByVouchNo();
			}
			try
			{
				// Only the first row of the first table is read; any extra rows are ignored.
				if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
				{

					// long.Parse throws on an empty or non-numeric ID. The catch below turns that
					// into a false return, with the controls partly filled.
					InvTransMasterID = long.Parse(Ds.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
					cbPriceCategory.SelectedValue = Ds.Tables[0].Rows[0]["PRICECATEGORY"].ToString();
					cbEmployee.SelectedValue = Ds.Tables[0].Rows[0]["SALESMAN"].ToString();
					cbParty.SelectedValue = Ds.Tables[0].Rows[0]["PARTYLEDGERID"].ToString();
					dtpTransDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["VOUCHERDATE"].ToString());
					txtPartyName.Text = Ds.Tables[0].Rows[0]["PARTYNAME"].ToString();
					txtAddress.Text = Ds.Tables[0].Rows[0]["PARTYADDRESS"].ToString();

					// txtRefNo is written again further down from REFNO, so that later value is
					// the one that stays.
					txtRefNo.Text = Ds.Tables[0].Rows[0]["REFVCHNO"].ToString();
					dtpRefDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["REFVCHDATE"].ToString());
					// OldLedgerID keeps the loaded party ledger, and the bill-wise lookup at the
					// end of the method uses it.
					OldLedgerID = Convert.ToInt64(Ds.Tables[0].Rows[0]["PARTYLEDGERID"].ToString());
					txtRemarks.Text = Ds.Tables[0].Rows[0]["REMARKS"].ToString();
					txtBillDiscount.Text = Ds.Tables[0].Rows[0]["DISCOUNT"].ToString();
					txtAdditionalAmount.Text = Ds.Tables[0].Rows[0]["ADDITIONALAMOUNT"].ToString();
					txtSRAmount.Text = Ds.Tables[0].Rows[0]["SRAMOUNT"].ToString();
					dtpDespatch.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DESPATCHDATE"].ToString());
					if (InventorySettings.EnableDummyTransation)
					{
						// The value is checked only when dummy transactions are enabled. Only the
						// text "1" gives true; anything else gives false.
						chkDummyBill.Checked = Ds.Tables[0].Rows.Count > 0 && Ds.Tables[0].Rows[0]["ISDUMMY"].ToString() == "1";
					}
					else
					{
						// DESPATCHNO is shown only when dummy transactions are disabled; otherwise
						// the field keeps its cleared value.
						txtDespatchNo.Text = Ds.Tables[0].Rows[0]["DESPATCHNO"].ToString();
					}
					// The stored driver value is read through General.Val before Int32 conversion,
					// so an empty column does not give a format error.
					cbDriver.SelectedValue = Convert.ToInt32(General.Val(Ds.Tables[0].Rows[0]["DRIVER"]));
					txtOrderNo.Text = Ds.Tables[0].Rows[0]["ORDERNO"].ToString();
					dtpOrder.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["ORDERDATE"].ToString());
					txtQuotationNo.Text = Ds.Tables[0].Rows[0]["QUOTATIONNO"].ToString();
					dtpQuotation.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["QUOTATIONDATE"].ToString());
					txtRefNo.Text = Ds.Tables[0].Rows[0]["REFNO"].ToString();
					dtpPurchase.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["PURCHASEORDERDATE"].ToString());
					txtDeliveryNo.Text = Ds.Tables[0].Rows[0]["DELIVERYNOTENUMBER"].ToString();
					dtpDelivery.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DELIVERYNOTEDATE"].ToString());
					cbDeliveryman.SelectedValue = Convert.ToInt32(General.Val(Ds.Tables[0].Rows[0]["DELIVERYMAN"]));
					txtGatePassNo.Text = Ds.Tables[0].Rows[0]["GATEPASSNUMBER"].ToString();
					dtpDueDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["GATEPASSDATE"].ToString());
					// Reads the stored vehicle from the loaded row through General.Val before
					// converting, so an empty column does not give a format error.
					cbVehicle.SelectedValue = Convert.ToInt32(General.Val(Ds.Tables[0].Rows[0]["VehicleCode"]));
					txtSalesmanInc.Text = Ds.Tables[0].Rows[0]["SALESINCENTIVEPERCENT"].ToString();
					txtCardAmt.Text = Ds.Tables[0].Rows[0]["CARDAMOUNT"].ToString();
					// CASHPAID is passed through General.Val and shown in the application's
					// numeric format instead of as raw text.
					txtCashRcvd.Text = General.Val(Ds.Tables[0].Rows[0]["CASHPAID"]).ToString(General.GetNumericFormat());
					if (InvTransMasterID > 0)
					{
						// Because Vtype is a parameter, this block runs only for loads that passed
						// one of these voucher types explicitly.
						if (Vtype == AppTags.TAG_INVOICE || Vtype == AppTags.TAG_PURCHASEORDER 
							|| Vtype == AppTags.TAG_PURCHASEQUOTATION || Vtype == AppTags.TAG_DELIVERYNOTE)
						{
							try
							{
								// The column value must be whole-number text. For example, "2.5"
								// throws, and the catch sets LastfreerowVchNo to 0.
								LastfreerowVchNo = Convert.ToInt64(Ds.Tables[0].Rows[0]["BILLDISCOUNTPERCENT"].ToString());
							}
							catch (Exception)
							{
								LastfreerowVchNo = 0;
							}
						}

						// Save stays off for a loaded voucher. Edit, delete and print are enabled
						// only where the user has the matching right.
						btnSave.Enabled = false;
						if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
						if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
						if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
						// When this setting is off, save, edit and delete are disabled regardless
						// of rights; print is unaffected.
						if (!MainSettings.MaintainInventoryTransactionsEntry)
						{
							btnSave.Enabled = false;
							btnEdit.Enabled = false;
							btnDelete.Enabled = false;
						}
						// Controls are locked before the settlement and detail rows are loaded,
						// both with an empty argument.
						DisableControls();
						LoadSettlementDetails("");

						loadInvTransactionDetails("");

						COUNTERID = int.Parse(Ds.Tables[0].Rows[0]["COUNTERID"].ToString());
						if (Vtype != AppTags.VOUCHERTYPE_PURCHASE_ORDER)
						{
							// With sales counters enabled, a voucher saved at another counter
							// cannot be edited or deleted from this one. The label names that
							// counter.
							if (AccountsSettings.AllowSalesCounter && COUNTERID != General.COUNTERID)
							{
								btnEdit.Enabled = false;
								btnDelete.Enabled = false;
								lblCounterName.Text = "User login in Terminal " + Ds.Tables[0].Rows[0]["COUNTERNAME"].ToString() + " is locked for Editing/Deleting";
								COUNTERNAME = Ds.Tables[0].Rows[0]["COUNTERNAME"].ToString();
								lblCounterName.Visible = true;
								lblCounterName.BringToFront();
							}
						}


						if (AccountsSettings.MaintainBillwiseAccount )
						{
							// Bill-wise entries are fetched for the loaded ID and its original
							// party ledger.
							DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
						}
						return true;
					}
				}
				else
				{
					// When no row is found, the form is cleared again with the default argument.
					// Execution then falls through to the false return.
					ClearControls();
				}



				// This is also reached when a row exists but its ID is zero or negative.
				return false;
			}
			catch (Exception)
			{
				// Any conversion or load error inside the try ends here. Controls already set
				// before the error keep their values.
				return false;
			}
		}

	}
}
