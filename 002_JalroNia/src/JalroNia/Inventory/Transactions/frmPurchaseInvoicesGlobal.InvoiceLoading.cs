/*
 * Loads a saved voucher into the purchase invoice form. LoadInvTransMaster first chooses the
 * voucher key, taken either from the caller's arguments or from the form's own prefix, number and
 * type. It then reads the master row from a DataSet the caller supplies or from
 * InventoryTransactionMaster, and copies its columns into the controls. Along the way it sets
 * shared form state such as InvTransMasterID, OldLedgerID, PrevTransDate, AllowStockUpdate and
 * isPostedTransaction, which the later detail, accounting and billwise loads rely on.
 * LoadSupplyType fills the supply type for the same master id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using ZenleTo;
using Form = ZenbeVia.Windows.Forms.Form;
using static ZenbeVia.Settings;


namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
	public partial class frmPurchaseInvoicesGlobal : Form
	{
		#region Page Events

		/// <summary>
		/// Returns true only when the first master row yields a positive id and every field loads.
		/// It returns false when no row is found, or when an exception is thrown inside the try
		/// block. The fetch before the try block is not covered, so its exceptions reach the
		/// caller.
		/// </summary>
		private bool LoadInvTransMaster(string LoadVType = "", DataSet dsPIChangeToMain = null, int FromBranchID = 0, string Vprefix = "", string Vnumber = "", string Formtype = "", bool istrue = false)
		
		{
			// The order number is captured before ClearControls runs so that the istrue branch can
			// put it back.
			string OrderNo = txtOrderNo.Text;
            ClearControls(false);
			dgvInventory.ClearGridView();

			// Reset to 0 so that an empty or failed load does not keep the id of a previously
			// shown voucher.
			InvTransMasterID = 0;
			DataSet dsInvMaster = new DataSet();
			InventoryTransactionMaster objInvMaster = new InventoryTransactionMaster();

			// With istrue set, the caller's voucher key replaces the form's text boxes.
			// IntransitPurchase and MainPurchase also set PIFromINT, which later sends the
			// customer type to customerType instead of the label.
			if (istrue)
			{
				objInvMaster.VoucherNumber = Vnumber;
				txtOrderNo.Text = OrderNo;
				objInvMaster.VoucherPrefix = Vprefix;
				objInvMaster.VoucherType = LoadVType;
				objInvMaster.VoucherForm = Formtype;
				if (LoadVType == VoucherTypeCode.IntransitPurchase
				    || LoadVType == VoucherTypeCode.MainPurchase)
				{
		
					PIFromINT = true;
				}

			}
			else if ((LoadVType == VoucherTypeCode.PIChangeToMainPicode) & istrue)
			{

				objInvMaster.VoucherNumber = Vnumber;
				objInvMaster.VoucherPrefix = Vprefix;
				objInvMaster.VoucherType = LoadVType;
				objInvMaster.VoucherForm = Formtype;

			}
			else
			{
				// This is the default key, taken from the prefix and number boxes plus this form's
				// VOUCHERTYPE and FORMTYPE.
				objInvMaster.VoucherNumber = txtVrNumber.Text;
				objInvMaster.VoucherPrefix = txtVrPrefix.Text;
				objInvMaster.VoucherType = VOUCHERTYPE;
				objInvMaster.VoucherForm = FORMTYPE;
			}

			// The action is logged with the form's own prefix and number, even when the caller
			// supplied a different key.
			General.SaveUserActions("Load-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text+ txtVrNumber.Text, VOUCHERTYPE, VoucherTypeCode.MainPurchase, txtVrPrefix.Text+ txtVrNumber.Text);

			// A DataSet passed in by the caller replaces the database lookup, and a second action
			// is logged with FORMTYPE.
			if (dsPIChangeToMain == null)
			{
				dsInvMaster = objInvMaster.LoadInvTransactionMasterByVouchNo(false, 0);
			}
			else
			{
				General.SaveUserActions("Load-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text+ txtVrNumber.Text, VOUCHERTYPE, FORMTYPE, "");
				dsInvMaster = dsPIChangeToMain;
			}
           
			try
			{
				// Only the first row of the first table is read. An empty result skips straight to
				// return false.
				if (dsInvMaster.Tables.Count > 0 && dsInvMaster.Tables[0].Rows.Count > 0)
				{
					InvTransMasterID = Int64.Parse(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ID"].ToString());
					cbEmployee.SelectedValue = dsInvMaster.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString();
					cbPriceCategory.SelectedValue = dsInvMaster.Tables[0].Rows[0]["PRICECATEGORY_ID"].ToString();
					cbParty.SelectedValue = dsInvMaster.Tables[0].Rows[0]["LEDGER_ID"].ToString();
					cbDebitLedger.SelectedValue = dsInvMaster.Tables[0].Rows[0]["CASH_LEDGER_ID"].ToString();
					dtpTransDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_DATE"].ToString());
					PrevTransDate = dtpTransDate.Value.Date;
					txtPartyName.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_PARTY"].ToString();
					txtAddress.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ADDRESS"].ToString();
					txtInvValue.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_INVOICEVALUE"].ToString();
					dtpRefDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_REFDATE"].ToString());
					OldLedgerID = Convert.ToInt64(dsInvMaster.Tables[0].Rows[0]["LEDGER_ID"].ToString());
					txtRemarks.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_REMARKS"].ToString();
					// Prefixing "0" lets an empty column parse. For example, "" becomes "0", which
					// gives 0, and "12" becomes "012", which gives 12.
					cbCostCentre.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["COSTCENTRE_ID"].ToString());
				    if (PIFromINT)
				    {
				        customerType = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_CUSTOMERTYPE"].ToString();
					}
				    else
				    {
				        // The customer type reaches CUSTOMER_TYPE and the label only when
				        // IntransIDs is not negative.
				        if (IntransIDs >= 0)
				        {
						    CUSTOMER_TYPE = lblCustomerType.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_CUSTOMERTYPE"].ToString();					      
				        }
				    }
				    // When IntransIDs is positive, the reference comes from the Refernece field
				    // instead of the stored row.
				    txtRefNo.Text = IntransIDs > 0 ? Refernece : dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_REFERENCE"].ToString();

                    LoadSupplyType(InvTransMasterID);

					// A zero cost centre falls back to the accounts default. A positive preset
					// cost centre overrides that default and locks the combo.
					if (Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["COSTCENTRE_ID"].ToString()) == 0)
					{
						cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
						if (General.PRESET_COSTCENTER_ID > 0)
						{
							cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
							cbCostCentre.Enabled = false;
						}
					}
					// The rounding box shows whether the stored rounding is non-zero, and it is
					// disabled in both cases.
					if (General.Val(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ROUNDING"]) == 0)
					{
						chkRound.Checked = false;
						chkRound.Enabled = false; ;
					}
					else
					{
						chkRound.Checked = true;
						chkRound.Enabled = false;
					}
					txtBillDiscount.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_BILLDISCOUNT"].ToString();
					txtCashPaid.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_CASH_PAID"].ToString();
					txtAdditionalAmount.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ADDITIONALAMOUNT"]).ToString(General.GetNumericFormat());
					chkIsLocked.Checked = Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ISLOCKED"].ToString());
					// A failure while selecting the project is swallowed so that the rest of the
					// load still runs.
					try
					{
						cbProject.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["PROJECT_ID"].ToString());
					}
					catch (Exception ex)
					{

					}
					// A locked voucher can be unlocked only by an admin user, and never under the
					// GARVOTOR_GLOBAL database.
					if (chkIsLocked.Checked)
					{
						if (General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN)
						{
							chkIsLocked.Enabled = true;
							if (General.DBID_VALUE == DatabaseIDSettings.GARVOTOR_GLOBAL)
							{
								chkIsLocked.Enabled = false;
							}
						}
						else
						{
							chkIsLocked.Enabled = false;
						}
					}
					// For these load types, NO_OF_ROW is read into LastfreerowVchNo. A missing or
					// unparsable value gives 0.
					if (((LoadVType == VoucherTypeCode.IntransitPurchaseEditPicode)
					 || (LoadVType == VoucherTypeCode.PIChangeToMainPicode))| ((LoadVType == VoucherTypeCode.TransferOrder)
					 || (LoadVType == VoucherTypeCode.RequestNote)
					 || (LoadVType == VoucherTypeCode.DespatchNote)
                     || (LoadVType == VoucherTypeCode.Quotation)
                     || (LoadVType == VoucherTypeCode.SalesOrder)
					 || (LoadVType == VoucherTypeCode.MainPurchase)))
					{
						try
                    	{
						LastfreerowVchNo = Convert.ToInt64(dsInvMaster.Tables[0].Rows[0]["NO_OF_ROW"].ToString());
                        }
                        catch(Exception ed)
                    	{
						LastfreerowVchNo = 0;
                        }
					}
				


					dtpDespatch.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_BATCHDATE"].ToString());
					if (InventorySettings.EnableDummyTransation)
					{
                        // When dummy transactions are enabled, the checkbox follows ISCNACTIVE
                        // only for stored type "02". In that mode the despatch number is not
                        // filled.
                        chkDummyBillWithInventory.Checked = (dsInvMaster.Tables[0].Rows.Count > 0 && dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_TYPE"].ToString() == "02" ? Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ISCNACTIVE"].ToString()) : false);
					}
					else
					{
						txtDespatchNo.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_BATCHNO"].ToString();
					}
					cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["DRIVER_ID"].ToString());
					// For the edit and change-to-main types, the stored order number is not
					// applied, so the value kept from the caller stays in place.
					if (!((LoadVType == VoucherTypeCode.IntransitPurchaseEditPicode) | (LoadVType == VoucherTypeCode.PIChangeToMainPicode)))
					{
						txtOrderNo.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ORDERNO"].ToString();
					}
					// For MainPurchase, GRNMasterID takes the same master id that was loaded
					// above.
					if (LoadVType == VoucherTypeCode.MainPurchase)
					{
						GRNMasterID = long.Parse(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ID"].ToString());
					}
					dtpOrder.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_ORDERDATE"].ToString());
					txtQuotationNo.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_QUOTATIONNO"].ToString();
					dtpQuotation.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_QUOTATIONDATE"].ToString());
					//whether to update stock or cancel
					AllowStockUpdate = Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_EXECUTED"].ToString());
					// A positive currency id is selected. Zero or empty clears the selection with
					// index -1.
					if (Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["CURRENCY_ID"].ToString()) > 0)
					{
						cbCurrency.SelectedValue = Convert.ToInt32(dsInvMaster.Tables[0].Rows[0]["CURRENCY_ID"].ToString());
					}
					else
					{
						cbCurrency.SelectedIndex = -1;
					}
					// The exchange rate uses the same "0" prefix, so "3.75" becomes "03.75", which
					// gives 3.75, and an empty value gives 0.
					txtExchangeRate.Text = Convert.ToDouble("0" + dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_EXCHANGERATE"].ToString()).ToString();

					txtPINo.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_PINO"].ToString();
					dtpPurchase.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_PIDATE"].ToString());
					txtDeliveryNo.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_DELIVERYNO"].ToString();
					dtpDelivery.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_DELIVERYDATE"].ToString());
					cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["DELIVERYMAN_ID"].ToString());
					txtGatePassNo.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_GATEPASSNO"].ToString();
					dtpDueDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_DUEDATE"].ToString());
					cbVehicle.SelectedValue = Convert.ToInt32("0" + cbVehicle.SelectedValue?.ToString());
					txtSalesmanInc.Text = dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_SALESMANINC"].ToString();
					cbWarehouse.SelectedValue = dsInvMaster.Tables[0].Rows[0]["WAREHOUSE_ID"].ToString();
					isPostedTransaction = Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_POSTED"].ToString());
                    string tct=dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_CATEGORY_CODE"].ToString();
                    // The VAT number is shown only when the category code has at least 15
                    // characters. Shorter codes leave the box blank.
                    txtVatNumber.Text = tct.Length < 15 ? "" : tct.ToString();

					LoadInvTransactionMaster3();
					




					//loads transaction details
					if (InvTransMasterID > 0)
					{

						//balancing transaction details

						if (General.Val(txtAdditionalAmount.Text) != 0)
						{
							// Accounting lines are loaded only when the additional amount is
							// non-zero.
							LoadInvAccTrans(InvTransMasterID);
						}


						// A stored type equal to this form's VOUCHERTYPE opens the voucher in view
						// mode, with save off and edit, delete and print on, and then applies the
						// user's rights. A different stored type leaves save enabled only when the
						// user has the add right.
						if (dsInvMaster.Tables[0].Rows[0]["INVTRANSMASTER_TYPE"].ToString() == VOUCHERTYPE)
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
								lblPosted.Text = "POSTED";
							}
						}
						else
						{
							btnSave.Enabled = UserRights.HasAddRight(FormCode);
						}
						// When this setting is off, save, edit and delete are disabled whatever
						// was decided above.
						if (!MainSettings.MaintainInventoryTransactionsEntry)
						{
							btnSave.Enabled = false;
							btnEdit.Enabled = false;
							btnDelete.Enabled = false;
						}
						// For a posted voucher, the label ends as "EXECUTED", replacing the
						// "POSTED" text set just above.
						if (isPostedTransaction)
						{
							lblPosted.Visible = true;
							lblPosted.Text = "EXECUTED";
						}

						// Details are read with branch 0 after a database fetch, and with the
						// caller's FromBranchID when the master came from the supplied DataSet.
						if (dsPIChangeToMain == null)
						{
							loadInvTransactionDetails(0, LoadVType);
						}
						else
						{
							loadInvTransactionDetails(FromBranchID, LoadVType);
						}

						//load billwise transaction

						if (AccountsSettings.MaintainBillwiseAccount)
						{
							AccTransactionMaster objAccMaster = new AccTransactionMaster();
							// This uses the InvTransMasterID and OldLedgerID set earlier in this
							// method, so it must run after the master row is read.
							DsBillWiseTrans = objAccMaster.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
						}
						return true;
					}
				}
				return false;
			} catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Sets the supply type combo from the stored value, or to "B2B" when no row comes back.
		/// Errors are shown in a message box instead of being thrown, so LoadInvTransMaster carries
		/// on.
		/// </summary>
		private void LoadSupplyType (long MasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                ds = obj.GetSupplyType(MasterID);
                // Reading Tables[0] throws if no table is returned, and the catch below reports
                // that error.
                if(ds.Tables[0].Rows.Count >0)
                {
                CbSupplyType.Text = ds.Tables[0].Rows[0]["INVTRANSMASTER_SUPPLYTYPE"].ToString();

                }
                else
                {
                  CbSupplyType.Text = "B2B";
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
		#endregion
	}
}
