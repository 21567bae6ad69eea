/*
 * Copies a saved quotation (estimate) into the delivery challan form as a new, unsaved entry,
 * finding it by the prefix and number typed in the estimate boxes. The button handler drives the
 * whole load. LoadQuotationTransMaster fills the header fields from the first master row, then
 * calls loadQuotationDetails to fill the grid with one row per detail row and recompute totals.
 * The handler then fetches the next voucher number and sets the form up for a new save.
 * InvTransMasterID, isEdit, AllowStockUpdate and the button states are shared form state that
 * these steps set in turn, and two checkbox states are kept between runs in small text files.
 */
using System;
using System.Data;
using System.IO;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when the first table has at least one row and every field loads
		/// without an exception. Any exception after the fetch returns false and keeps whatever
		/// fields were already set. The fetch itself sits outside the try, so an exception there
		/// reaches the caller.
		/// </summary>
		private bool LoadQuotationTransMaster()
		{
			// The form and grid are cleared before the lookup, so they end up cleared even when no
			// quotation is found.
			this.ClearControls(false, false);
			this.dgvInventory.ClearGridView();
			this.InvTransMasterID = 0L;
			DataSet dataSet = new DataSet();
			IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
			inventoryTransactionMaster.VoucherNumber = this.txtestimateVno.Text;
			inventoryTransactionMaster.VoucherPrefix = this.txtEstimatePref.Text;
			inventoryTransactionMaster.VoucherType = "";
			inventoryTransactionMaster.VoucherForm = "";
			// The action is recorded before the lookup, so it is logged even when nothing is
			// found.
			ZenbeVia.General.SaveUserActions("Estimate Voucher no #" + this.txtestimateVno.Text, "Select", "Estimate to DC", this.txtVrPrefix.Text + this.txtVrNumber.Text);
			// The prefix passed here was just copied from txtEstimatePref, so both keys come from
			// the estimate boxes.
			dataSet = inventoryTransactionMaster.LoadQuatationMasterByQuoteNumber(inventoryTransactionMaster.VoucherPrefix, this.txtestimateVno.Text);
			bool result;
			try
			{
				if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
				{
					// The id stays at zero, so the loaded data is treated as a new entry and not
					// as an edit of the quotation.
					this.InvTransMasterID = 0L;
					this.cbSalesMan.SelectedValue = dataSet.Tables[0].Rows[0]["SalesManAccountID"].ToString();
					this.cbPriceCategory.SelectedValue = dataSet.Tables[0].Rows[0]["PriceCategoryID"].ToString();
					this.txtVrNumber.Text = dataSet.Tables[0].Rows[0]["VoucherNumber"].ToString();
					this.txtVrPrefix.Text = dataSet.Tables[0].Rows[0]["VoucherPrefix"].ToString();
					// Values are read as text, and a null column gives an empty string.
					// Convert.ToDateTime throws on that, which stops loading at this field and
					// returns false.
					this.dtpTransDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["VoucherDate"].ToString());
					this.PrevTransDate = this.dtpTransDate.Value.Date;
					this.txtPartyName.Text = dataSet.Tables[0].Rows[0]["PartyName"].ToString();
					this.txtAddress.Text = dataSet.Tables[0].Rows[0]["Address"].ToString();
					this.txtMobileNo.Text = dataSet.Tables[0].Rows[0]["Mobile"].ToString();
					this.dtpRefDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["RefDate"].ToString());
					this.txtRemarks.Text = dataSet.Tables[0].Rows[0]["Remarks"].ToString();
					this.txtCashRcvd.Text = ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
					this.txtBillDiscount.Text = ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["Discount"]).ToString(ZenbeVia.General.GetNumericFormat());
					this.txtAdditionalAmount.Text = ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
					this.txtSRAmount.Text = ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
					// ILock, like IPosted below, must read as "True" or "False"; any other text
					// throws and ends the load the same way.
					this.chkIsLocked.Checked = Convert.ToBoolean(dataSet.Tables[0].Rows[0]["ILock"].ToString());
					this.dtpDespatch.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["DespatchDateTime"].ToString());
					this.txtDespatchNo.Text = dataSet.Tables[0].Rows[0]["DespatchNumber"].ToString();
					// The stored id is selected as it is, so an id of 12 selects 12. An empty
					// value reads as zero, and the fields after this line still load.
					this.cbDriver.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["DriverEmployeeID"].ToString()));
					this.txtMannualInvoiceNumber.Text = dataSet.Tables[0].Rows[0]["ExternalVoucherNumber"].ToString();
					this.dtpOrder.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["QuotationDate"].ToString());
					this.txtQuotationNo.Text = dataSet.Tables[0].Rows[0]["QuotationNumber"].ToString();
					this.dtpQuotation.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["SalesInvoiceDate"].ToString());
					this.txtPINo.Text = dataSet.Tables[0].Rows[0]["PINo"].ToString();
					this.dtpPurchase.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["PIDate"].ToString());
					this.txtDeliveryNo.Text = dataSet.Tables[0].Rows[0]["DeliveryNumber"].ToString();
					this.dtpDelivery.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["DeliveryDate"].ToString());
					this.cbDeliveryman.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["DeliveryEmployeeID"].ToString()));
					this.txtGatePassNo.Text = dataSet.Tables[0].Rows[0]["GatePassNo"].ToString();
					this.dtpDueDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["DueDate"].ToString());
					this.cbVehicle.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["VehicleID"].ToString()));
					this.txtSalesmanInc.Text = dataSet.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
					this.cbWarehouse.SelectedValue = dataSet.Tables[0].Rows[0]["WarehouseID"].ToString();
					this.cbParty.SelectedValue = dataSet.Tables[0].Rows[0]["PartyAccountID"].ToString();
					// OldLedgerID keeps the party account as loaded. Text that is not a whole
					// number throws here.
					this.OldLedgerID = Convert.ToInt64(dataSet.Tables[0].Rows[0]["PartyAccountID"].ToString());
					this.txtCardAmt.Text = dataSet.Tables[0].Rows[0]["CardAmount"].ToString();
					this.isPostedTransaction = Convert.ToBoolean(dataSet.Tables[0].Rows[0]["IPosted"].ToString());
					this.PrivilageCardID = Convert.ToInt32(ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["PrivilageCardID"].ToString()));
					this.txtAddPrvAmount.Text = ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["PrivilageCardRedeemAmount"].ToString()).ToString();
					this.txtRedeem.Text = ZenbeVia.General.Val(dataSet.Tables[0].Rows[0]["PrivilageCardRedeemValue"].ToString()).ToString();
					// Only a positive card id loads a card holder. An empty id reads as zero and
					// loads none, and the redeem amounts are still shown.
					if (this.PrivilageCardID > 0)
					{
						this.LoadPrivilageCardHolder();
					}
					// All four buttons start off. Save is turned on only with add rights, and the
					// setting check after it turns Save, Edit and Delete off again, so the setting
					// wins over the right.
					this.btnSave.Enabled = false;
					this.btnEdit.Enabled = false;
					this.btnDelete.Enabled = false;
					this.btnPrint.Enabled = false;
					if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
					{
						this.btnSave.Enabled = true;
					}
					if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
					{
						this.btnSave.Enabled = false;
						this.btnEdit.Enabled = false;
						this.btnDelete.Enabled = false;
					}
					// Details load after the header, so the grid is filled while the header fields
					// already hold the quotation's values.
					this.loadQuotationDetails();
					this.txtData.Visible = false;
					// A discount above zero replays the discount key-up handler with null
					// arguments after the grid is filled, so it works on the loaded rows. A
					// discount of 0 skips the replay.
					if (ZenbeVia.General.Val(this.txtBillDiscount.Text) > 0.0)
					{
						this.txtBillDiscount_KeyUp(null, null);
					}
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Fills the grid from the quotation's detail rows, matched by the same prefix and number
		/// as the master. Any exception in the outer body is swallowed, so the caller is never
		/// told. If that happens before the loop ends, ShowAutoSummary stays off and totals are not
		/// recomputed.
		/// </summary>
		private void loadQuotationDetails()
		{
			string numericFormat = ZenbeVia.General.GetNumericFormat();
			try
			{
				DataSet dataSet = new DataSet();
				ValraTo.Masters.Employees employees = new ValraTo.Masters.Employees();
				IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
				dataSet = inventoryTransactionMaster.LoadQuatationDetailsByQuoteNumber(this.txtEstimatePref.Text, this.txtestimateVno.Text);
				// The summary is switched off while rows are filled and turned back on at the end,
				// where it is computed once.
				this.dgvInventory.ShowAutoSummary = false;
				// All rows are added in one call, so row i of the table maps to row i of the grid.
				this.dgvInventory.Rows.Add(dataSet.Tables[0].Rows.Count);
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtProductID"].Value = dataSet.Tables[0].Rows[i]["ProductID"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtProductName"].Value = dataSet.Tables[0].Rows[i]["ProductName"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtFreeOf"].Value = dataSet.Tables[0].Rows[i]["FreeOf"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvcmbBatch"].Value = dataSet.Tables[0].Rows[i]["BatchCode"].ToString();
					// Quantities are rounded to four places, so 2.12344 shows as 2.1234. A
					// non-numeric quantity throws and ends the fill at that row.
					this.dgvInventory.Rows[i].Cells["dgvtxtQty"].Value = ZenbeVia.General.Round(Convert.ToDouble(dataSet.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtFreeQty"].Value = ZenbeVia.General.Round(Convert.ToDouble(dataSet.Tables[0].Rows[i]["FreeQuantity"].ToString()), 4).ToString();
					// The unit id goes in the cell's Tag and the unit name in its Value, so the
					// row keeps both.
					this.dgvInventory.Rows[i].Cells["dgvcmbUnit"].Tag = dataSet.Tables[0].Rows[i]["UnitID"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvcmbUnit"].Value = dataSet.Tables[0].Rows[i]["UnitName"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtRate"].Value = dataSet.Tables[0].Rows[i]["Rate"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtValue"].Value = dataSet.Tables[0].Rows[i]["Value"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtAddlDisPer"].Value = dataSet.Tables[0].Rows[i]["AddlDisPer"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtAddlDisAmt"].Value = dataSet.Tables[0].Rows[i]["AddlDisAmt"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvSpecialDisPer"].Value = dataSet.Tables[0].Rows[i]["SpecialDisPer"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvSpecialDisAmt"].Value = dataSet.Tables[0].Rows[i]["SpecialDisAmt"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtPeriPer"].Value = dataSet.Tables[0].Rows[i]["PeriPer"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtPeriAmt"].Value = dataSet.Tables[0].Rows[i]["PeriAmt"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtPeriPK"].Value = dataSet.Tables[0].Rows[i]["PeriPK"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtPeriPKAmt"].Value = dataSet.Tables[0].Rows[i]["PeriPKAmt"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvcmbTaxTypes"].Value = dataSet.Tables[0].Rows[i]["TaxTypeID"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtSalesManID"].Value = dataSet.Tables[0].Rows[i]["SalesManAccountID"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvAddPrvAmt"].Value = dataSet.Tables[0].Rows[i]["AdditionalPrivilageCardAmount"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvRedeemPrvAmt"].Value = dataSet.Tables[0].Rows[i]["RedeemPrivilageCardAmount"].ToString();
					this.dgvInventory.Rows[i].Cells["TaxId"].Value = dataSet.Tables[0].Rows[i]["TaxId"].ToString();
					this.dgvInventory.Rows[i].Cells["dgvtxtTaxPer"].Value = dataSet.Tables[0].Rows[i]["TaxPercentage"].ToString();
					// Tax amount, employee id, job card and nature start at "0" instead of being
					// copied from the quotation.
					this.dgvInventory.Rows[i].Cells["dgvtxtTaxAmt"].Value = "0";
					this.dgvInventory.Rows[i].Cells["dgvtxtEmployeeID"].Value = "0";
					this.dgvInventory.Rows[i].Cells["dgvcmbJobCardNo"].Value = "0";
					this.dgvInventory.Rows[i].Cells["dgvcmbNature"].Value = "0";
					DataSet dataSet2 = new DataSet();
					// The employee id is used as stored, so 7 stays 7. An empty EmployeeId reads
					// as zero, and the lookup below finds no employee for it.
					employees.EmployeeID = Convert.ToInt64(ZenbeVia.General.Val(dataSet.Tables[0].Rows[i]["EmployeeId"].ToString()));
					// The inner catch keeps one failed employee lookup from stopping the loop.
					// That row's employee cells stay unset and the next row still loads.
					try
					{
						dataSet2 = employees.LoadEmployeeById();
						this.dgvInventory.Rows[i].Cells["dgvtxtEmployeeIDNo"].Value = dataSet2.Tables[0].Rows[0]["EmployeeIDNo"].ToString();
						this.dgvInventory.Rows[i].Cells["dgvtxtEmployeeName"].Value = dataSet2.Tables[0].Rows[0]["EmployeeName"].ToString();
						// The account id is stored in the cell's Tag, not its Value.
						this.dgvInventory.Rows[i].Cells["dgvEmployeeAccountID"].Tag = dataSet2.Tables[0].Rows[0]["AccountID"].ToString();
					}
					catch (Exception)
					{
					}
				}
				this.dgvInventory.ShowAutoSummary = true;
				this.dgvInventory.CalculateAutoSummary();
				// CalculateTotal runs after the auto summary, so it works on the completed grid.
				this.CalculateTotal();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Loads the quotation and prepares the form to save it as a new delivery challan. The true
		/// or false result of the load is not checked.
		/// </summary>
		private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
		{
			this.txtDeliveryVNO.Text = "";
			this.LoadQuotationTransMaster();
			// A FirstFreeRow above zero turns stock updating off; zero leaves AllowStockUpdate as
			// it was.
			if (this.dgvInventory.FirstFreeRow > 0 )
			{
				this.AllowStockUpdate = false;
			}
			// The panel is hidden and the next voucher number fetched whether or not the load
			// found a quotation.
			this.pnlLoadVoucher.Visible = false;
			this.GetNextVrNo();
			// Both branches reset the id to zero and isEdit to false. They differ only in whether
			// Save is enabled, which follows the add right.
			if (this.InvTransMasterID > 0L)
			{
				if (!ZenbeVia.UserRights.HasAddRight(this.FormCode))
				{
					this.btnSave.Enabled = false;
					this.InvTransMasterID = 0L;
					this.isEdit = false;
				}
				else
				{
					this.btnSave.Enabled = true;
					this.InvTransMasterID = 0L;
					this.isEdit = false;
				}
				this.btnEdit.Enabled = (this.btnDelete.Enabled = (this.btnPrint.Enabled = false));
				this.txtData.Visible = false;
			}
		}
		/// <summary>
		/// Saves the show-rate-before-tax check state, not the reference text, each time the
		/// reference number changes. The relative path resolves against the process's current
		/// directory, and the file is overwritten every time. Any I/O error is ignored.
		/// </summary>
		private void txtRefNumber_TextChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter("LoadQuotation.txt");
				streamWriter.WriteLine(this.chkShowRateBeforeTax.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}
		private void chkInSearch_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Overwrites the file with "True" or "False" each time the box changes; errors are
				// ignored.
				StreamWriter streamWriter = new StreamWriter("InStockSearch.txt");
				streamWriter.WriteLine(this.chkInSearch.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Restores the in-stock search box from the first line of the file that
		/// chkInSearch_CheckedChanged writes. A missing file, or text other than true or false,
		/// leaves the box as it was. An empty file gives a null line, which Convert.ToBoolean reads
		/// as false.
		/// </summary>
		private void SetInsearchOption()
		{
			try
			{
				string text = "";
				StreamReader streamReader = new StreamReader("InStockSearch.txt");
				text = streamReader.ReadLine();
				streamReader.Close();
				this.chkInSearch.Checked = Convert.ToBoolean(text);
			}
			catch (Exception)
			{
			}
		}
	}
}
