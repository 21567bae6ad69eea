/*
 * Resets a delivery-return entry form to a blank bill and computes the item grid's row and bill
 * totals. ClearControls clears fields, IDs and buttons, picks a warehouse through setwarehouse and
 * can fetch the next voucher number. CalculateRowAmount reads quantity, packing, discount and tax
 * percentages from one grid row, writes back the line total, tax, net amount and rate, then can
 * refresh the grid summaries and call CalculateTotal. CalculateTotal reads those summaries,
 * adjusts the tax, applies the bill-level amounts and rounds the grand total. CaluclationThread
 * runs the same summary-then-total sequence while the CalculateThreadIsWorking flag is raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmDeliveryReturnGlobal:ZenbeVia.Windows.Forms.Form
	{

		/// <summary>
		/// LoadNextVrNo decides whether GetNextVrNo runs. When ClearMannualInviceNumber is false,
		/// the GD number, its prefix and the manual invoice number keep their values, so a caller
		/// can reset the bill without losing them.
		/// </summary>
		private void ClearControls( bool LoadNextVrNo=true,bool ClearMannualInviceNumber=true)
		{
			
			UndoEditMode();
			
			// Zeroing both master IDs and the save flag marks the form as holding a new, unsaved
			// transaction.
			InvTransMasterID=0;
			PDTInvTransMasterID=0;
			IsSaveClicked=false;
			
			btnSave.Enabled=false;
			
			dgvInventory.ClearGridView();
			dgvInventory.FirstDisplayedScrollingRowIndex=0;
			cbPriceCategory.SelectedIndex=0;
			if (ClearMannualInviceNumber)
				txtGDNo.Text=txtGDPrefix.Text="";
			Msg="";
			if (ClearMannualInviceNumber)
				txtMannualInvoiceNumber.Text="";
			chkCashRcvd.Checked=false;
			txtPartyName.Text="";
			txtAddress.Text="";
			txtSRAmount.Text="0.00";
			PartyAccTransDetailID=0;
			PrivilageCardID=0;
			txtPCardCustomer.Text="";
			txtCardNo.Text="";
			txtPCardAddress.Text="";
			txtPCardMobileNo.Text="";
			txtPrevOldBalance.Text="0";
			txtAddPrvAmount.Text="0";
			txtRedeem.Text="0";
			pnlPrivilage.Visible=false;
			
			PartyCashRcvdTransDetailID=0;
			OldLedgerID=0;
			DsBillWiseTrans=null;
			// The party falls back to the default cash ledger from the accounts settings.
			cbParty.SelectedValue=ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
			
			// While hold salesman is checked, the chosen salesman survives the reset.
			if (! chkHoldSalesman.Checked)
				cbSalesMan.SelectedIndex=-1;
			dtpTransDate.Value=General.SoftwareDate;
			
			
			txtRemarks.Text="";
			chkIsLocked.Checked=false;
			txtBillDiscount.Text=txtNetAmount.Text=lblTotTax.Text=txtAdditionalAmount.Text=txtRoundAmt.Text=lblGrandTotal.Text="0.00";
			txtCashRcvd.Text=txtCardAmt.Text="0.00";
			lblGrandTotal.Text="0.00";
			
			
			if (LoadNextVrNo)
				GetNextVrNo();
			
			// This needs row 0 to exist after ClearGridView. Focus goes to that row's first
			// writable column.
			dgvInventory.CurrentCell=dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
			
			GuId_Transaction="";
			//For POS
			txtDespatchNo.Text="";
			dtpDespatch.Value=ZenbeVia.General.SoftwareDate;
			cbDriver.SelectedIndex=-1;
			txtOrderNo.Text="";
			dtpOrder.Value=ZenbeVia.General.SoftwareDate;
			txtQuotationNo.Text="";
			dtpQuotation.Value=ZenbeVia.General.SoftwareDate;
			txtPINo.Text="0";
			dtpPurchase.Value=ZenbeVia.General.SoftwareDate;
			txtDeliveryNo.Text="0";
			dtpDelivery.Value=ZenbeVia.General.SoftwareDate;
			cbDeliveryman.SelectedIndex=-1;
			txtGatePassNo.Text="";
			txtDueDays.Text="";
			dtpDueDate.Value=ZenbeVia.General.SoftwareDate;
			cbVehicle.SelectedIndex=-1;
			txtSalesmanInc.Text="0";
			
			btnSave.Enabled=false;
			btnEdit.Enabled=false;
			btnDelete.Enabled=false;
			btnPrint.Enabled=false;
			// EnableControls runs only after all four buttons are disabled, and SetUserRights runs
			// after that.
			EnableControls();
			
			
			dgvInventory.CurrentCell=dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,0];
			isEdit=false;IsRowEdit=false;
			SetUserRights();
			
			// These POS fields are set a second time here, and these later values remain. PI
			// number, delivery number and salesman incentive end as empty strings, not "0".
			dtpDespatch.Value=ZenbeVia.General.SoftwareDate;
			txtDespatchNo.Text="";
			cbDriver.SelectedIndex=-1;
			txtOrderNo.Text="";
			dtpOrder.Value=ZenbeVia.General.SoftwareDate;
			txtQuotationNo.Text="";
			dtpQuotation.Value=ZenbeVia.General.SoftwareDate;
			txtPINo.Text="";
			dtpPurchase.Value=ZenbeVia.General.SoftwareDate;
			txtDeliveryNo.Text="";
			dtpDelivery.Value=ZenbeVia.General.SoftwareDate;
			cbDeliveryman.SelectedIndex=-1;
			txtGatePassNo.Text="";
			txtDueDays.Text="";
			dtpDueDate.Value=ZenbeVia.General.SoftwareDate;
			cbVehicle.SelectedIndex=-1;
			txtSalesmanInc.Text="";
			
			// The warehouse is chosen after the other fields are reset.
			setwarehouse();

			lblPosted.Visible=false;
			SetNewBillStartingFocus();
			
			dgvInventory.ShowAutoSummary=false;
			// For one exact database identifier with a logged-in employee, that employee becomes
			// the salesman and the combo is locked, whatever hold salesman says.
			if (General.DBID_VALUE.Trim()=="G-D-LASER-0002")
			{
				if (General.EMPLOYEEID>0)
				{
					cbSalesMan.SelectedValue=General.EMPLOYEEID.ToString();
					cbSalesMan.Enabled=false;
				}
			}

		}

		/// <summary>
		/// Priority: a preset warehouse, locked. Otherwise, when the business type isn't "WMS", the
		/// counter-wise warehouse if sales counters are allowed and its ID is above zero (locked
		/// only for one database identifier), else the default warehouse. Under "WMS" with no
		/// preset, the selection is left untouched.
		/// </summary>
		private void setwarehouse()
		{
			if (General.PRESETWAREHOUSEID>0)
			{
				cbWarehouse.SelectedValue=General.PRESETWAREHOUSEID;
				cbWarehouse.Enabled=false;
			}
			else
			{
				if (ZenbeVia.Settings.MainSettings.BusinessType!="WMS")
				{
					if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.COUNTERWISEWAREHOUSEID>0)
					{
						cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
						if (General.DBID_VALUE.Trim() == "RAINBOW")
						{
							cbWarehouse.Enabled = false;
						}
					}
					else
					{
						cbWarehouse.SelectedValue=ZenbeVia.Settings.InventorySettings.defaultWareHouse;
					}
				}
			}
		}

		/// <summary>
		/// A Current_Row of -1 means the grid's current row. Any exception is caught and ignored,
		/// so cells written before the failure keep their new values.
		/// </summary>
		public void CalculateRowAmount(int Current_Row = -1)
		{
			try
			{
				if (Current_Row == -1)
					Current_Row = dgvInventory.CurrentRow.Index;

				if (dgvInventory.Rows[Current_Row].Cells["ITEMID"].Value == null || dgvInventory.Rows[Current_Row].Cells["ITEMID"].Value == "")
				{
					return;
				}
				double dQty = 0;
				double dPacking = 0;
				double LineTotal = 0;

				double dVatPer = 0;
				double dDiscountPer = 0;
				double dDiscountAmount = 0;
				double dTotalAmount = 0;

				double dCessPer = 0;
				double dIgstPer = 0;
				double dSgstPer = 0;
				double dCgstPer = 0;
				double dStateCessPer = 0;
				double dthinnerqnty = 0;


				// Discount, packing and tax fields are read from Current_Row, the same row as
				// item and quantity.
				dDiscountAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].FormattedValue.ToString());
				dDiscountPer = General.Val(dgvInventory.Rows[Current_Row].Cells["Percentage"].FormattedValue.ToString());
				dPacking = General.Val(dgvInventory.Rows[Current_Row].Cells["PACKINGID"].FormattedValue.ToString());
				dVatPer = General.Val(dgvInventory.Rows[Current_Row].Cells["VATPercent"].FormattedValue.ToString());

				dCessPer = General.Val(dgvInventory.Rows[Current_Row].Cells["CESSPERCENT"].FormattedValue.ToString());
				dIgstPer = General.Val(dgvInventory.Rows[Current_Row].Cells["IGSTPERCENT"].FormattedValue.ToString());
				dSgstPer = General.Val(dgvInventory.Rows[Current_Row].Cells["SGSTPERCENT"].FormattedValue.ToString());
				dCgstPer = General.Val(dgvInventory.Rows[Current_Row].Cells["CGSTPERCENT"].FormattedValue.ToString());
				dStateCessPer = General.Val(dgvInventory.Rows[Current_Row].Cells["STATECESSPERCENT"].FormattedValue.ToString());
				// Thinner quantity counts only while its column is visible.
				if (dgvInventory.Rows[Current_Row].Cells["THINNERQNTY"].Visible)
				{
					dthinnerqnty = General.Val(dgvInventory.Rows[Current_Row].Cells["THINNERQNTY"].FormattedValue.ToString());
				}
				else
				{
					dthinnerqnty = 0;
				}
				// Only while the user edits THINNERQNTY, quantity is worked backward from thinner
				// quantity. Packing is read from the raw cell value, and zero counts as 1.
				// Example: thinner 118, VAT 18%, packing 1 gives 118 × 1 / 1.18 = 100 (rounded to
				// 3 places), then 100 / 1 = 100, written to Quantity.
				if (dthinnerqnty > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "THINNERQNTY")
				{
					double ds = dVatPer / 100 + 1;
					double dp = 1;
					dp = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["PACKINGID"].Value);
					if (dp == 0) dp = 1;
					dQty = (float)Math.Round(dthinnerqnty * dp / ds, 3);
					dQty /= dp;
					dgvInventory.Rows[Current_Row].Cells["Quantity"].Value = dQty.ToString();
				}

				// If no quantity was derived, or it came out as zero, the Quantity cell is read.
				if (dQty == 0)
				{
					dQty = ZenbeVia.General.ValFloat(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());
				}

				double valu;
				// Gross value is packing times quantity, rounded to 5 places.
				valu = ZenbeVia.General.Round(dPacking * dQty, 5);

				// With a percentage set and DiscountAmount not being edited, the amount follows
				// the percentage: 10% of 200 gives 20. While DiscountAmount is edited and quantity
				// is positive, the percentage follows the amount: 15 on 200 gives 7.5. In every
				// other case, including a zero percentage, the discount amount becomes 0.
				if (dDiscountPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmount")
				{
					if ((dDiscountPer * valu / 100) != dDiscountAmount)
					{
						dDiscountAmount = ZenbeVia.General.Round(dDiscountPer * valu / 100, 5);
					}
				}
				else if (dQty > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmount")
				{

					dDiscountPer = ZenbeVia.General.Round(100 * dDiscountAmount / valu, 5);

				}
				else
				{
					dDiscountAmount = 0;
				}

				// The line total and the adjusted percentage and amount are written back
				// formatted, so the row always shows a consistent pair.
				LineTotal = valu - dDiscountAmount;
				dgvInventory.Rows[Current_Row].Cells["LineTotal"].Value = ZenbeVia.General.GetFormattedValue(LineTotal);
				dgvInventory.Rows[Current_Row].Cells["Percentage"].Value = ZenbeVia.General.GetFormattedValue(dDiscountPer);
				dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].Value = ZenbeVia.General.GetFormattedValue(dDiscountAmount);

				// In the global branch each of the five tax amounts is LineTotal × percent / 100,
				// and the net total is LineTotal plus all five. Example: LineTotal 100 with CGST 9
				// and SGST 9 gives 9 + 9 and a net of 118. The Rate written here is replaced
				// further down.
				if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
				{
					//For GLOBAL CHANGES ARE MADE HERE
					double dCessAmount = LineTotal * dCessPer / 100;
					double dIgstAmount = LineTotal * dIgstPer / 100;
					double dSgstAmount = LineTotal * dSgstPer / 100;
					double dStateCessAmount = LineTotal * dStateCessPer / 100;
					double dCgstAmount = LineTotal * dCgstPer / 100;
					double dRateWithTax = dQty - dQty * dDiscountPer / 100 + dQty * (dCessPer + dIgstPer + dSgstPer + dStateCessPer + dCgstPer) / 100;

					dgvInventory.Rows[Current_Row].Cells["Rate"].Value = dRateWithTax.ToString(DecimalPoints);
					dgvInventory.Rows[Current_Row].Cells["CESSAMOUNT"].Value = dCessAmount.ToString(DecimalPoints);
					dgvInventory.Rows[Current_Row].Cells["IGSTAMOUNT"].Value = dIgstAmount.ToString(DecimalPoints);
					dgvInventory.Rows[Current_Row].Cells["SGSTAMOUNT"].Value = dSgstAmount.ToString(DecimalPoints);
					dgvInventory.Rows[Current_Row].Cells["STATECESSAMOUNT"].Value = dStateCessAmount.ToString(DecimalPoints);
					dgvInventory.Rows[Current_Row].Cells["CGSTAMOUNT"].Value = dCgstAmount.ToString(DecimalPoints);

					dTotalAmount = LineTotal + dCessAmount + dIgstAmount + dSgstAmount + dStateCessAmount + dCgstAmount;
				}
				else
				{
					// dVatPer is reused to hold the VAT amount, rounded to 4 places and shown with
					// two decimals. Example: 180 at 5% gives 9.00 and a net of 189.
					dVatPer = General.Round(LineTotal * dVatPer / 100, 4);

					dgvInventory.Rows[Current_Row].Cells["VATAmount"].Value = dVatPer.ToString("0.00");

					dTotalAmount = ZenbeVia.General.Round(LineTotal + dVatPer);
				}

				dgvInventory.Rows[Current_Row].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(valu);
				dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = dTotalAmount.ToString(ZenbeVia.General.GetNumericFormat());

				// Rate is the net total divided by the packing value, so 189 over packing 2 gives
				// 94.5. A packing of zero shows "0.00".
				if (dPacking != 0)
				{
					dgvInventory.Rows[Current_Row].Cells["Rate"].Value = (dTotalAmount / dPacking).ToString(ZenbeVia.General.GetNumericFormat());
				}
				else
				{
					dgvInventory.Rows[Current_Row].Cells["Rate"].Value = "0.00";
				}

				// Summaries and bill totals are recomputed only when auto calculation is checked
				// or the current cell is in the first 15 rows. ShowAutoSummary is switched on just
				// for the calculation and turned off again.
				if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
				{
					dgvInventory.ShowAutoSummary = true;
					dgvInventory.CalculateAutoSummary();
					dgvInventory.ShowAutoSummary = false;
					CalculateTotal();
				}
					
			}
			catch(Exception ex)
			{
			}
		}


		private void CaluclationThread()
		{
			// The flag stays raised from the summary through CalculateTotal, with a 100 ms pause
			// in between.
			CalculateThreadIsWorking=true;
			dgvInventory.ShowAutoSummary = true;
			dgvInventory.CalculateAutoSummary();
			dgvInventory.ShowAutoSummary = false;
			System.Threading.Thread.Sleep(100);
			CalculateTotal();
			CalculateThreadIsWorking=false;
		}

		/// <summary>
		/// Returns the VAT contained in the bill discount, taking the highest VAT percent on any
		/// filled row as its rate. Example: a discount of 115 at a maximum of 15% gives 115 − 115 /
		/// 1.15 = 15. The result is capped at the grid's VAT total, and a discount of zero or less
		/// returns 0.
		/// </summary>
		private decimal GetDiscountVatAmount()
		{
			decimal DiscountVat=0;
			decimal TotalAmount=0;
			decimal MaxVatPercentage = default(decimal);
			decimal tempDisAmt = 0;

			TotalAmount = General.ValDecimal(dgvInventory.GetSummaryValue("VATAmount"));

			/*Mannual*/
			tempDisAmt = Convert.ToDecimal("0" + txtBillDiscount.Text);
			
			if(tempDisAmt <= 0) return 0;
			
			try
			{
				// If a VATPercent cell fails to convert, the scan stops and the highest percent
				// found so far is used.
				for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
				{
					if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["VATPercent"].Value) > MaxVatPercentage)
					{
						MaxVatPercentage = Convert.ToDecimal(dgvInventory.Rows[i].Cells["VATPercent"].Value);
					}                 
				}
			}
			catch (Exception ex)
			{}

			DiscountVat = tempDisAmt - (tempDisAmt / (1 + MaxVatPercentage / 100));

			if (DiscountVat > TotalAmount)
			{
				DiscountVat = TotalAmount;
			}

			return DiscountVat;
		}


		private void CalculateTotal()
		{
			try
			{
				double dNetAmount=General.Val(dgvInventory.GetSummaryValue("NetAmount"));
				double dBillDiscount = 0;
				double dTotTax= General.Val(dgvInventory.GetSummaryValue("VATAmount"));
				double dTotalAmount=General.Val(dgvInventory.GetSummaryValue("LineTotal"));
				double dAdditionalAmount=0;
				double dGrandTotal=0;
				double dSRAmount=0;

				// When line total plus tax differs from the net summary and both KSA e-invoice
				// settings are on, net is rebuilt as their sum rounded to the configured decimals.
				// This removes the difference left by rounding each row.
				if(dTotalAmount + dTotTax != dNetAmount)
				{
					//Tax Calculation Excess Penny issue - KSA - 2013-11-30 - 12:57:40 PM
					if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
					{
						dNetAmount = Math.Round(dTotalAmount + dTotTax,ZenbeVia.Settings.MainSettings.decimalPoints);         
					}
				}
				//Taxinfo changes start for global
				if (General.IS_APP_GLOBAL && FORMTYPE != "")
				{
					List<Tuple<string, double>> EditTaxinfoInfo = new List<Tuple<string, double>>
					{
						new Tuple<string, double>("IGSTAMOUNT",    General.Val(dgvInventory.GetSummaryValue("IGSTAMOUNT"))),			
						new Tuple<string, double>("CESSAMOUNT",    General.Val(dgvInventory.GetSummaryValue("CESSAMOUNT"))),
						new Tuple<string, double>("SGSTAMOUNT",    General.Val(dgvInventory.GetSummaryValue("SGSTAMOUNT"))),
						new Tuple<string, double>("STATECESS AMOUNT",    General.Val(dgvInventory.GetSummaryValue("STATECESSAMOUNT"))),
						new Tuple<string, double>("CGST AMOUNT",    General.Val(dgvInventory.GetSummaryValue("CGSTAMOUNT")))
					};

					lblTotTax.Properties.DataSource = EditTaxinfoInfo;
					lblTotTax.EditValue = EditTaxinfoInfo.Sum(x => x.Item2).ToString(General.GetNumericFormat());

					dTotTax = General.Val(lblTotTax.EditValue);

				}
				else if (FORMTYPE != "")
				{
					List<Tuple<string, double>> TaxinfoInfo = new List<Tuple<string, double>>
					{
						new Tuple<string, double>("IGST AMOUNT",    General.Val(dgvInventory.GetSummaryValue("VATAmount"))),			
						new Tuple<string, double>("CESS AMOUNT",    General.Val(dgvInventory.GetSummaryValue("CESS AMOUNT"))),
					};

					lblTotTax.Properties.DataSource = TaxinfoInfo;
					lblTotTax.EditValue = TaxinfoInfo.Sum(x => x.Item2).ToString(General.GetNumericFormat());
				}
				dSRAmount = General.Val(txtSRAmount.Text);
				//Discount Amount
						
				if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
				{
					decimal VatDiscount=GetDiscountVatAmount(); 
					dTotTax -= Convert.ToDouble(VatDiscount);
					dTotTax = Math.Round(dTotTax,2);
				}

				dBillDiscount= General.Val(txtBillDiscount.Text);
				dAdditionalAmount=General.Val(txtAdditionalAmount.Text);

				lblTotTax.Text=dTotTax.ToString(ZenbeVia.General.GetNumericFormat());
				txtNetAmount.Text=dNetAmount.ToString(ZenbeVia.General.GetNumericFormat());

				// Example: net 1000 + additional 20 − bill discount 50 − sales return 100 gives
				// 870.
				dGrandTotal=dNetAmount+dAdditionalAmount-dBillDiscount-dSRAmount;
				string strType = VOUCHERTYPE;
				double dRval = 0;

				// Point of Sales        
				if (strType == "SR")
					dRval = ZenbeVia.General.POSRoundAmount(dGrandTotal);
				else
					dRval = ZenbeVia.General.RoundAmountGlobal(dGrandTotal);

				lblGrandTotal.Text=dRval.ToString(ZenbeVia.General.GetNumericFormat());
				txtRoundAmt.Text= (dRval-dGrandTotal).ToString(ZenbeVia.General.GetNumericFormat());
				// Called with nulls so the cash-received figures recompute against the new grand
				// total.
				txtCashRcvd_TextChanged(null,null);
				//Show in customer display(2nd display+bix screen display)
				if (!IsLoading)
					General.ShowPoleDisplay("   Total " + lblGrandTotal.Text, "");
			}
			catch(Exception ex)
			{}
		}

		private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void ShowBalance()
		{
		}

		private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void txtAmount_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void ShowProductSerialForm()
		{
			// Convert.ToInt32 on the parsed packing rounds to the nearest integer, with halves
			// going to the even one, so 2.5 becomes 2.
			int factor=System.Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PackingId"].FormattedValue.ToString()));

			// The serial form receives the grid by reference plus the current row's item ID and
			// barcode, the factor, the voucher type and the master ID.
			new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ITEMID"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), factor, VOUCHERTYPE, InvTransMasterID);
		}
	}
}
