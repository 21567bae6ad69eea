/*
 * Supports a delivery challan form with scheme and party lookups. Five query helpers call stored
 * procedures keyed by branch ID, product or batch, unit and software date; each swallows failures
 * and falls back to 0 or an empty table. Three grid helpers total the quantity on dgvInventory
 * rows that share the given row's batch and unit. Depending on the helper, that total is compared
 * with a limit, used to reprice those rows at a special price, or used to grant free quantity. The
 * party selection handler sets CUSTOMER_TYPE, fills the party fields from dsPartyMaster, checks
 * the VAT number and sets CreditStopped.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the scheme discount for the product on the current software date. SchemeDiscount
		/// takes the row's value, or 0 when no row comes back or the query fails.
		/// </summary>
		private void LoadSchemeDiscount(Int64 PID)
		{
			try
			{
				// Each row of the array pairs a parameter name in column 0 with its value in
				// column 1; the other helpers build their parameters the same way.
				object[,] array = new object[3, 2];
				array[0, 0] = "POBranchID";
				array[0, 1] = General.BRANCHID;
				array[1, 0] = "PProductID";
				array[1, 1] = PID;
				array[2, 0] = "PDate";
				array[2, 1] = General.SoftwareDate;
				DataSet dataSet = new DataSet();
				dataSet = DB.ExecuteQuery_SP("usp_R_SchemeDiscount", array);
				// Resetting before the row check stops an earlier product's discount from carrying
				// over to a product with no scheme row.
				SchemeDiscount = 0.0;
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					SchemeDiscount = Convert.ToDouble(dataSet.Tables[0].Rows[0]["SchemeDiscount"].ToString());
				}
			}
			catch (Exception)
			{
				SchemeDiscount = 0.0;
			}
		}

		/// <summary>
		/// Returns the IsOnHold value of the first row as an int, or 0 when the batch has no row or
		/// the query or conversion fails.
		/// </summary>
		private int CheckHoldItems(Int64 PBatchID)
		{
			int result = 0;
			try
			{
				object[,] array = new object[2, 2];
				array[0, 0] = "POBranchID";
				array[0, 1] = General.BRANCHID;
				array[1, 0] = "PBatchID";
				array[1, 1] = PBatchID;
				DataSet dataSet = new DataSet();
				dataSet = DB.ExecuteQuery_SP("usp_R_CheckProductOnHold", array);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					// An empty or non-numeric IsOnHold throws here, and the catch turns it into 0.
					result = Convert.ToInt32(dataSet.Tables[0].Rows[0]["IsOnHold"].ToString());
				}
			}
			catch (Exception)
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Returns the special price for the batch and unit on the software date; 0 means no price,
		/// and ApplySpecialSpriceExactQtyLimitReached treats any value of 0 or less as no special
		/// price.
		/// </summary>
		private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
		{
			double result = 0.0;
			try
			{
				object[,] array = new object[4, 2];
				array[0, 0] = "BranchID";
				array[0, 1] = General.BRANCHID;
				array[1, 0] = "ProductBatchID";
				array[1, 1] = ProductBatchID;
				array[2, 0] = "UnitID";
				array[2, 1] = UnitID;
				array[3, 0] = "PDate";
				array[3, 1] = General.SoftwareDate;
				DataSet dataSet = new DataSet();
				dataSet = DB.ExecuteQuery_SP("usp_R_SpecialSchemePrice", array);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					result = Convert.ToDouble(dataSet.Tables[0].Rows[0]["SpecialSchemePrice"].ToString());
				}
			}
			catch (Exception)
			{
				result = 0.0;
			}
			return result;
		}

		/// <summary>
		/// Returns the first result table only when it has rows; otherwise it returns a new empty
		/// DataTable, so callers can test Rows.Count without a null check.
		/// </summary>
		private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
		{
			DataTable result = new DataTable();
			try
			{
				object[,] array = new object[4, 2];
				array[0, 0] = "POBranchID";
				array[0, 1] = General.BRANCHID;
				array[1, 0] = "PProductBatchID";
				array[1, 1] = ProductBatchID;
				array[2, 0] = "PUnitID";
				array[2, 1] = UnitID;
				array[3, 0] = "PDate";
				array[3, 1] = General.SoftwareDate;
				DataSet dataSet = new DataSet();
				dataSet = DB.ExecuteQuery_SP("[usp_R_QuantityDiscountScheme]", array);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					result = dataSet.Tables[0];
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern as LoadQtyDiscountScheme: an empty DataTable on no rows or
		/// failure, never null.
		/// </summary>
		private DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
		{
			DataTable result = new DataTable();
			try
			{
				object[,] array = new object[4, 2];
				array[0, 0] = "BranchID";
				array[0, 1] = General.BRANCHID;
				array[1, 0] = "ProductBatchID";
				array[1, 1] = ProductBatchID;
				array[2, 0] = "UnitID";
				array[2, 1] = UnitID;
				array[3, 0] = "PDate";
				array[3, 1] = General.SoftwareDate;
				DataSet dataSet = new DataSet();
				dataSet = DB.ExecuteQuery_SP("usp_R_QtySpecialDiscountSchemePrice", array);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					result = dataSet.Tables[0];
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// Returns true only when the quantity on rows 0 through RowNumber, for the same batch and
		/// unit as that row, is strictly above QtyLimit. Rows below RowNumber are ignored, and so
		/// is clmIsQtyDiscount. Example: with a limit of 10, quantities 4 and 7 give 11 and return
		/// true, while 4 and 6 give 10 and return false.
		/// </summary>
		private bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
		{
			bool result = false;
			try
			{
				double num = 0.0;
				long num2 = 0L;
				int num3 = 0;
				num2 = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["clmProductBatchHiddenID"].Value);
				num3 = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["clmHiddenUnitID"].Value);
				for (int i = 0; i <= RowNumber; i++)
				{
					if (Convert.ToInt64(dgvInventory.Rows[i].Cells["clmProductBatchHiddenID"].Value) == num2 && Convert.ToInt32(dgvInventory.Rows[i].Cells["clmHiddenUnitID"].Value) == num3)
					{
						num += General.Val(dgvInventory.Rows[i].Cells["clmQty"].Value);
					}
				}
				if (num > (double)QtyLimit)
				{
					result = true;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// Rows already flagged with clmIsQtyDiscount "1" are left out of the total here. The
		/// special price is applied only when the total equals QtyLimit exactly. Example: with a
		/// limit of 6, rows of 2 and 4 reprice both rows, but 2 and 5 change nothing.
		/// </summary>
		private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
		{
			bool result = false;
			try
			{
				double num = 0.0;
				long num2 = 0L;
				int num3 = 0;
				num2 = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["clmProductBatchHiddenID"].Value);
				num3 = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["clmHiddenUnitID"].Value);
				for (int i = 0; i <= RowNumber; i++)
				{
					// If a row's clmIsQtyDiscount value is null, ToString throws, and the catch
					// returns false without changing the grid.
					if (Convert.ToInt64(dgvInventory.Rows[i].Cells["clmProductBatchHiddenID"].Value) == num2 && Convert.ToInt32(dgvInventory.Rows[i].Cells["clmHiddenUnitID"].Value) == num3 && dgvInventory.Rows[i].Cells["clmIsQtyDiscount"].Value.ToString() == "0")
					{
						num += General.Val(dgvInventory.Rows[i].Cells["clmQty"].Value);
					}
				}
				if (num == (double)QtyLimit)
				{
					double num4 = LoadSpecialSchemePrice(num2, num3);
					// With no positive special price the method returns false and leaves every row
					// as it was.
					if (num4 <= 0.0)
						return result;
					result = true;
					// Prefixing "0" lets an empty VAT cell parse as 0, while "15" becomes "015",
					// which is 15.
					double num5 = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["clmVATPercentage"].Value.ToString());
					for (int j = 0; j <= RowNumber; j++)
					{
						if (Convert.ToInt64(dgvInventory.Rows[j].Cells["clmProductBatchHiddenID"].Value) == num2 && Convert.ToInt32(dgvInventory.Rows[j].Cells["clmHiddenUnitID"].Value) == num3 && Convert.ToString(dgvInventory.Rows[j].Cells["clmIsQtyDiscount"].FormattedValue) == "0")
						{
							dgvInventory.Rows[j].Cells["clmRate"].Value = General.GetFormattedValue(num4);
							dgvInventory.Rows[j].Cells["clmNetRate"].Value = General.GetFormattedValue(num4);
							// The pre-tax offer rate is set only on earlier matching rows, never
							// on RowNumber itself, and it uses RowNumber's VAT for all of them.
							// Example: a rate of 115 at 15% VAT gives 115 / 1.15 = 100.
							if ((num5 > 0.0) & chkShowRateBeforeTax.Checked && j != RowNumber)
							{
								double num6 = Convert.ToDouble("0" + dgvInventory.Rows[j].Cells["clmRate"].Value.ToString()) / (1.0 + num5 / 100.0);
								dgvInventory.Rows[j].Cells["clmOfferRate"].Value = General.GetFormattedValue(num6);
							}
							dgvInventory.Rows[j].Cells["clmIsSchemeApplied"].Value = "1";
							// Each repriced row has its amount recalculated straight away, so its
							// totals follow the new rate.
							CalculateRowAmount(j);
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
		{
			try
			{
				double num = 0.0;
				long num2 = 0L;
				int num3 = 0;
				// The batch and unit come from CurrentRow, not from Rows[RowNumber], so the caller
				// must make RowNumber the current row's index for the total to match.
				num2 = Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmProductBatchHiddenID"].Value);
				num3 = Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmHiddenUnitID"].Value);
				for (int i = 0; i <= RowNumber; i++)
				{
					if (Convert.ToInt64(dgvInventory.Rows[i].Cells["clmProductBatchHiddenID"].Value) == num2 && Convert.ToInt32(dgvInventory.Rows[i].Cells["clmHiddenUnitID"].Value) == num3 && Convert.ToString(dgvInventory.Rows[i].Cells["clmIsQtyDiscount"].FormattedValue) == "0")
					{
						num += General.Val(dgvInventory.Rows[i].Cells["clmQty"].Value);
					}
				}
				// Free quantity is granted only when the unflagged total is strictly above
				// QtyLimit. Example: with a limit of 10 and free quantity 2, rows of 6 and 5 total
				// 11, so the current row gets 2 free.
				if (num > (double)QtyLimit)
				{
					dgvInventory.CurrentRow.Cells["clmFreeQty"].Value = Freeqty.ToString();
					dgvInventory.CurrentRow.Cells["clmIsQtyDiscount"].Value = "1";
					CalculateRowAmount(dgvInventory.CurrentRow.Index);
					// The current row is now flagged "1" and no longer matches. Only the remaining
					// unflagged earlier rows have their clmIsSchemeApplied reset to "0".
					for (int j = 0; j <= RowNumber; j++)
					{
						if (Convert.ToInt64(dgvInventory.Rows[j].Cells["clmProductBatchHiddenID"].Value) == num2 && Convert.ToInt32(dgvInventory.Rows[j].Cells["clmHiddenUnitID"].Value) == num3 && Convert.ToString(dgvInventory.Rows[j].Cells["clmIsQtyDiscount"].FormattedValue) == "0")
						{
							dgvInventory.Rows[j].Cells["clmIsSchemeApplied"].Value = "0";
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes raised while the form is still loading or while the party
            // list is being refilled.
            if (!IsWindowLoaded) return;
            if (this.cbParty.RefreshingList)
               return;

			// Sets a default customer type from the app mode and FORMTYPE before the party is
			// known; the KSA e-invoice check below may replace it once a VAT number is read.
			string text;
			if (!General.IS_APP_GLOBAL)
			{
				if (MainSettings.MaintainKSAEInvoice)
				{
					lblCustomerType.Text = (text = "B2C");
					CUSTOMER_TYPE = text;
				}
				else
				{
					lblCustomerType.Text = (text = "");
					CUSTOMER_TYPE = text;
				}
			}
			else if (FORMTYPE == "Sales" || FORMTYPE == "PreSales" || FORMTYPE == "Delivery Challan" || FORMTYPE == "QuoteIn")
			{
				lblCustomerType.Text = (text = "B2C");
				CUSTOMER_TYPE = text;
			}
			else if (FORMTYPE == "SalesReturn" || FORMTYPE == "PreCancelOrder")
			{
				lblCustomerType.Text = (text = "B2B");
				CUSTOMER_TYPE = text;
			}
			else if (FORMTYPE == "Purchase" || FORMTYPE == "PrePurchase")
			{
				lblCustomerType.Text = (text = "B2B");
				CUSTOMER_TYPE = text;
			}
			else
			{
				lblCustomerType.Text = (text = "B2C");
				CUSTOMER_TYPE = text;
			}
			try
			{
				DataView dataView = new DataView();
				DataTable dataTable = new DataTable();
				dataView = dsPartyMaster.Tables[0].DefaultView;
				// If no party is selected, SelectedValue is null, this line throws, and the catch
				// ends the handler with the fields unchanged.
				dataView.RowFilter = "PLedgerID=" + cbParty.SelectedValue.ToString();
				dataTable = dataView.ToTable();
				if (cbProject.Visible)
				{
					cbProject.Text = "";
					int num = 0;
					num = Convert.ToInt32(cbParty.SelectedValue.ToString());
					// Projects are reloaded only for a positive ledger ID; the project text is
					// cleared either way.
					if (num > 0)
						cbProject.LoadProjectsByLedgerID(num);
				}
				if (dataTable.Rows.Count > 0)
				{
					txtPartyName.Text = dataTable.Rows[0]["PPartyName"].ToString();
					txtAddress.Text = dataTable.Rows[0]["PAddress1"].ToString();
					Address2 = dataTable.Rows[0]["PAddress2"].ToString();
					Address3 = dataTable.Rows[0]["PAddress3"].ToString();
					txtMobileNo.Text = dataTable.Rows[0]["PMobileNo"].ToString();
					txtVatNumber.Text = dataTable.Rows[0]["PVatTin"].ToString();
					CbSupplyType.Text = dataTable.Rows[0]["SupplyType"].ToString();
					// The due date is the software date plus the party's due days. Example: 30 due
					// days moves it 30 days past the software date.
					dtpDueDate.Value = General.SoftwareDate.AddDays(Convert.ToInt32(dataTable.Rows[0]["PDueDays"].ToString()));
					txtDueDays.Text = dataTable.Rows[0]["PDueDays"].ToString();
					if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
					{
						// Under KSA e-invoicing, having any VAT number makes the party B2B;
						// otherwise it is B2C.
						if (txtVatNumber.Text.Length > 0)
						{
							lblCustomerType.Text = (text = "B2B");
							CUSTOMER_TYPE = text;
						}
						else
						{
							lblCustomerType.Text = (text = "B2C");
							CUSTOMER_TYPE = text;
						}
					}
					// For CountryID 1, a VAT number is accepted only if it has 15 characters and
					// starts and ends with "3". On failure the credit-stop flag is still set for this
					// party, then the handler returns, so the price category, ledger balance and
					// credit limit checks are skipped.
					if (ZenbeVia.Settings.MainSettings.MaintainTaxes && txtVatNumber.Text.Length > 0 && ZenbeVia.Settings.MainSettings.CountryID == 1 && (txtVatNumber.Text.Length != 15 || !txtVatNumber.Text.StartsWith("3") || !txtVatNumber.Text.EndsWith("3")))
					{
						General.ShowMessageBox("Invalid VAT No!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						CreditStopped = Convert.ToBoolean(dataTable.Rows[0]["PStopCredits"]) && !IsCSI;
						return;
					}
					if (cbPriceCategory.Visible)
					{
						// Prefixing "0" makes an empty category ID parse as 0, so an unset
						// category leaves the current selection in place.
						if (Convert.ToInt32("0" + dataTable.Rows[0]["PriceCategoryLedgerID"].ToString()) > 0)
							cbPriceCategory.SelectedValue = dataTable.Rows[0]["PriceCategoryLedgerID"].ToString();
						if (General.DBID_VALUE == "19" && cbPriceCategory.Text == "WHOLESALE")
						{
							General.ShowMessageBox("This Customer is classified as Wholesale", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						}
					}
				}
				else
				{
					// When no party row matches, the party fields are cleared and the price
					// category returns to its first entry.
					txtPartyName.Text = "";
					txtAddress.Text = "";
					txtMobileNo.Text = "";
					Address3 = (text = "");
					Address2 = text;
					cbPriceCategory.SelectedIndex = 0;
					txtVatNumber.Text = "";
					OldQuoteVatPercentage = 0.0;
				}
				if (ZenbeVia.Settings.MainSettings.BusinessType != "Trading")
				{
					// The ledger balance label is refreshed only when the business type is not
					// "Trading".
					lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
				}
				string creditMessage = string.Empty;
				// When no party row matched, Rows[0] throws here, and the catch skips both the
				// credit-stop and credit-limit checks, leaving CreditStopped unchanged.
				if (Convert.ToBoolean(dataTable.Rows[0]["PStopCredits"]) && !IsCSI)
				{
					General.ShowMessageBox("Credit Is Stopped For This Customer!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					CreditStopped = true;
				}
				else
				{
					CreditStopped = false;
				}
				// The limit check runs only when BlockOnCreditLimit is not "No". When it returns
				// true, the message it writes into creditMessage is shown, or a generic one if it
				// left the string empty.
				if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "No" && checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref creditMessage))
				{
					if (creditMessage != "")
					{
						General.ShowMessageBox(creditMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					}
					else
					{
						General.ShowMessageBox("Credit Limit Is Reached for this party!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
