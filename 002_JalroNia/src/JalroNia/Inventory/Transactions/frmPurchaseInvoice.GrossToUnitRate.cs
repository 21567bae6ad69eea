/*
 * Validates, recalculates and saves a purchase invoice built from a header and an item grid.
 * Validate runs its checks in a fixed order and stops at the first failure, after showing a
 * message. The checks cover stock setting, cost centre, total, dates against closed periods,
 * party, reference number, discount account and grid rows. On success it refreshes the grid
 * summary and totals. ChangeGrossToUnitRate back-calculates a row rate from a line value divided
 * by AMOUNT. Save writes the master, details, accounts, bill-wise details and attachments in
 * sequence, each gated on the previous result, and returns the master id or 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

using Settings = ZenbeVia.Settings;

using ZenleTo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Returns false at the first failed check. The Yes/No prompts let the user choose whether
		/// to continue.
		/// </summary>
		bool Validate()
		{
			#region " Stock Check "

			// Answering Yes continues without stock updates; No aborts validation.
			if (!AllowStockUpdate)
			{
				if (General.ShowMessageBox("Item/Service Master Setting doesnot allow Stock Updation for this form.\r\n You cannot create Stock Entry, Still wanna go ahead?",
				                           "Click YES To continue Without changing Stock Updation setting", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
				{
					return false;
				}
			}

			#endregion " Stock Check "

            #region " Allocation Check"

            // A cost centre is required only when the accounts setting asks for one.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Pl. select the Location/Cost Centre");
                    return false;
                }
            }


            #endregion

            #region " Grand Total Zero Check "

            // The total is parsed from the label text. Zero passes; only a negative total is
            // rejected.
            if (General.Val(lblGrandTotal.Text) < 0)
			{
				General.ShowMessageBox("Grand Total cannot be -ve anyhow", "");
				return false;
			}

			#endregion " Grand Total Zero Check "

			#region " Transaction Date Restriction "

			//'This step will validate the Transaction date with closing date and opening date as well
			if(General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
			{
				// A date-check result of 0 is reported as a future date. A result of 2 means the
				// check already showed its own message. Other results continue.
				General.ShowMessageBox("Sorry, future dated transactions not allowed","Back Date Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				return false;
			}
			else if(General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
			{
				//'This message has already been displayed just exit from this
				return false;
			}
			//'This step will validate the Transaction date with GST closing date

			var d = new InvAccTransactions();
			DateTime dtClosedDate;

			// A transaction dated on or before the GST closed date is rejected. For example, with
			// a closed date of 31/03 an invoice dated 31/03 fails and one dated 01/04 passes.
			dtClosedDate = d.GetClosedDate("S");
			if (dtClosedDate.Date >= dtpTransDate.Value.Date)
			{
				General.ShowMessageBox("Transaction for GST period until the date " + dtClosedDate.ToString("dd/MM/yyyy") + " is already accounted and closed.\n Back dated transactions are not accepted.", "Back Date Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				return false;
			}

			//'When an existing transaction is altered, its previous date is checked against the GST closed date as well
			if (isEdit)
			{
				// When editing, an invoice whose previous date lies in the closed period is
				// rejected even if its new date is open.
				if (dtClosedDate.Date >= PrevTransDate )
				{
					General.ShowMessageBox("Transaction for GST period until the date " + dtClosedDate.ToString("dd/MM/yyyy") + " is already accounted and closed.\n Back dated transactions are not accepted.", "Back Date Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					return false;
				}
			}

			//'This step will check the party is selected or not
			if(cbParty.SelectedIndex == -1)
			{
				General.ShowMessageBox("Pl, select the Party","", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				return false;
			}

			if (Settings.InventorySettings.IsReferenceNumberMandatoryInPurchase)
			{
				if (txtRefNo.Text == "")
				{
					General.ShowMessageBox("Pl, enter the Ref. Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					return false;
				}
			}

			//'This step will check the reference number exist or not
			if (txtRefNo.Text != "")
			{
				// The party's SelectedValue is converted here. This relies on the party check
				// above having already ensured a selection.
				object[,] param = {{"@BRANCHID", General.BRANCHID},
				{"@ACCLEDGERID", Convert.ToInt64(cbParty.SelectedValue.ToString())},
				{"@REFNO", txtRefNo.Text},
                                {"@FYID", General.FINANCIALYEARID}	};

				Int64 Retvalue;

				// A positive result is shown as the voucher number that already uses this
				// reference. When editing, a match equal to the current voucher number is the
				// record itself and passes.
				Retvalue = Convert.ToInt32(DB.ExecuteScalar_SP("InvTransMaster_Check_RefNo", param));
				if (Retvalue > 0)
				{
					if (isEdit)
					{
						if (!Retvalue.ToString().Equals(txtVrNumber.Text))
						{
							General.ShowMessageBox("Ref. Number already Exist in our record.\n Voucher No " + Retvalue, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
							return false;
						}
					}
					else
					{
						General.ShowMessageBox("Ref. Number already Exist in our record.\n Voucher No " + Retvalue, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
						return false;
					}
				}
			}

			if (General.DBID_VALUE == DBIDSpecificValue.Prompt)
			{
				double dSchemeAmount;
				dSchemeAmount = dgvInventory.CalculateColumnSum("SCHEMEAMOUNT");
				// When any scheme amount is present, a posting account with a positive id must be
				// selected.
				if (dSchemeAmount > 0 && !(Convert.ToInt32(cbSchemeDiscPostingAc.SelectedValue) > 0))
				{
					General.ShowMessageBox("Pl, select the Settlement Discount Posting A/c.", "");
					return false;
				}
			}

			//'This step will validate the Item Name Selection, whether its blank or not
			int FirstFreeRow;
			// Rows before FirstFreeRow are treated as entered lines. The loops below cover indexes
			// 0 to FirstFreeRow-1 and report them 1-based.
			FirstFreeRow = dgvInventory.FirstFreeRow;

			for (int loopCount = 0; loopCount < FirstFreeRow; loopCount++)
			{
				// A PRODUCTID that parses to 0 means the item was not resolved.
				if (General.Val(dgvInventory.Rows[loopCount].Cells["PRODUCTID"].FormattedValue.ToString()) == 0)
				{
					General.ShowMessageBox("Pl. check the Item Name in Row : " + (loopCount + 1) + " is Incorrcet.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					return false;
				}
			}


			// Applies to new invoices only. Each row's GROSSRATE is compared with the value held
			// in the ITEMNAME cell's Tag. Differing rows are listed by item and batch. The warning
			// is informational and never blocks saving.
			if (Settings.InventorySettings.ShowPurchaseCostChangeWarning && !isEdit)
			{
				string s1 = "";
				try
				{
					// Any exception, such as a null Tag, ends the warning silently.
					for (int loopCount = 0; loopCount < FirstFreeRow; loopCount++)
					{
						if (General.Val(dgvInventory.Rows[loopCount].Cells["GROSSRATE"].FormattedValue.ToString()) != General.Val(dgvInventory.Rows[loopCount].Cells["ITEMNAME"].Tag.ToString()))
						{
							s1 = s1 + System.Environment.NewLine + dgvInventory.Rows[loopCount].Cells["ITEMNAME"].FormattedValue?.ToString() + " - " + dgvInventory.Rows[loopCount].Cells["BATCHNO"].FormattedValue?.ToString() + " - ";
						}
					}
					if(s1 != "")
					General.ShowMessageBox("Cost has been changed in the following items. Pl. verify the correctness of it.\n" + s1, "Bill for - " +  cbParty.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				}
				catch (Exception ex)
				{
				}
			}

			for (int loopCount = 0; loopCount < FirstFreeRow; loopCount++)
			{
				if (General.Val(dgvInventory.Rows[loopCount].Cells["QUANTITY"].FormattedValue.ToString()) == 0)
				{
					// The default button is No. Answering No focuses the row's item cell and
					// aborts.
					if (General.ShowMessageBox("Quantity in Row " + (loopCount + 1) + " is Blank.\nWanna Retain the Row?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
					{
						dgvInventory.CurrentCell = dgvInventory["ITEMNAME", loopCount];
						return false;
					}
				}
			}

			for (int loopCount = FirstFreeRow; loopCount < dgvInventory.Rows.Count; loopCount++)
			{
				// Rows after the entered block must have empty item names. The message reports the
				// first free row's number.
				if (dgvInventory.Rows[loopCount].Cells["ITEMNAME"].FormattedValue.ToString() != "")
				{
					General.ShowMessageBox("Item Name Mismatched in Row: " + (FirstFreeRow + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					return false;
				}
			}

			// The auto summary is switched on only long enough to compute it.
			dgvInventory.ShowAutoSummary = true;
			dgvInventory.CalculateAutoSummary();
			dgvInventory.ShowAutoSummary = false;

			// Totals are recalculated after validation so the save uses current figures.
			CalculateTotal();

			return true;
            #endregion
        }


		/// <summary>
		/// Foreign example: DISCRATE 500 and AMOUNT 10 give UNITRATE 50; with exchange rate 3.5,
		/// GROSSRATE becomes 175. Local example: LINEPRICEWITHOUTTAX 1200 and AMOUNT 8 give
		/// GROSSRATE 150. If AMOUNT is 0, the double division yields infinity rather than throwing.
		/// </summary>
		private void ChangeGrossToUnitRate()
		{
			double UNITRATE = 0;
			double GROSSRATE = 0;
			double AMOUNT = 0;
			double DISCRATE = 0;
			double LinePriceWithoutTax = 0;

			AMOUNT = General.Val(dgvInventory.CurrentRow.Cells["AMOUNT"].FormattedValue.ToString());
			LinePriceWithoutTax = General.Val(dgvInventory.CurrentRow.Cells["LINEPRICEWITHOUTTAX"].FormattedValue.ToString() );
			GROSSRATE = General.Val(dgvInventory.CurrentRow.Cells["GROSSRATE"].FormattedValue.ToString() );
			DISCRATE = General.Val(dgvInventory.CurrentRow.Cells["DISCRATE"].FormattedValue.ToString());
			UNITRATE = General.Val(dgvInventory.CurrentRow.Cells["UNITRATE"].FormattedValue.ToString() );

			if (FORMTYPE == "FOREIGN")
			{
				if (DISCRATE > 0)
				{
					// Rates are rewritten only when the derived value differs, which avoids a
					// needless row recalculation.
					if (!((DISCRATE / AMOUNT) == UNITRATE))
					{
						UNITRATE = (DISCRATE / AMOUNT);
						GROSSRATE = UNITRATE * General.Val(txtExchangeRate.Text);

						dgvInventory.CurrentRow.Cells["UNITRATE"].Value = UNITRATE.ToString(ZenbeVia.General.GetUnitPriceFormat());
						dgvInventory.CurrentRow.Cells["GROSSRATE"].Value = GROSSRATE.ToString(ZenbeVia.General.GetUnitPriceFormat());

						// Row amounts are recomputed from the rates just written.
						CalculateRowAmount(-1);
						}
				}
			}
			else
			{
				if (LinePriceWithoutTax > 0)
				{
					if (!((LinePriceWithoutTax / AMOUNT) == GROSSRATE))
					{
						GROSSRATE = (LinePriceWithoutTax / AMOUNT);
						dgvInventory.CurrentRow.Cells["GROSSRATE"].Value = GROSSRATE.ToString(ZenbeVia.General.GetUnitPriceFormat());

						CalculateRowAmount(-1);
					}
				}
			}
		}

		void EnableControls()
		{
			// Unlike DisableControls, this does not re-show txtData or pnlProductBatches.
			pnlMasters.Enabled = true;
			dgvInventory.Enabled = true;
			pnlAmountSummary.Enabled = true;
		}
		void DisableControls()
		{
			pnlMasters.Enabled = false;
			dgvInventory.Enabled = false;
			txtData.Visible = false;
			pnlProductBatches.Visible = false;
			pnlAmountSummary.Enabled = false;
		}

		long Save()
		{
			// This starts at -1 but is always reset below: to the master id when details, accounts
			// and bill-wise all succeed, otherwise to 0.
			long FUNCRETURN = -1;
			long InvTranMasterID = 0;
			long SaveInvTransDetailsBool = 0;
			long SaveAccountsBool = 0;

			// Expense costs and batches are prepared before anything is written.
			SetCommonExpenseCost();

			CreateBatch();

            //'This will update it in the database 
            if (Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase == true && dgvInventory.Columns["CustomPrice"].Visible == true )
            {
                // Sale prices are updated from purchase only when the setting is on, the
                // CustomPrice column is visible and the business type is not FURNITURE.
                if (Settings.MainSettings.BusinessType != "FURNITURE")
                {
                    UpdateBatch();
                }
            }

			InvTranMasterID = SaveInvTranMaster();
			// A zero master id counts as failure when the connection-close counter is set, or when
			// editing. The step name is appended to Msg.
			if (InvTranMasterID == 0 & DB.DBConnectionCloseCount > 0)
			{
				Msg = Msg + "SaveInvTranMaster" + System.Environment.NewLine;
				return 0;
			}
			if (isEdit & InvTranMasterID == 0)
			{
				Msg = Msg + "SaveInvTranMaster" + System.Environment.NewLine;
				return 0;
			}


			if (InvTranMasterID > 0)
			{
				Debug.Print("frmPurchase4: Started " + DateTime.Now);
				// Details are saved only for a positive master id, and accounts only after details
				// succeed.
				SaveInvTransDetailsBool = SaveInvTransDetails(InvTranMasterID);
				Debug.Print("frmPurchase4: Completed " + DateTime.Now);
                if (SaveInvTransDetailsBool > 0)
				{
					SaveAccountsBool = SaveAccounts(InvTranMasterID);

					if (SaveAccountsBool > 0)
					{
						// Bill-wise details are written only for ledgers that need them. A result
						// of 0 returns 0 at once and skips attachments.
						if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
						{
							long SaveBillwiseBool = SaveBillwiseDetails();
							if (SaveBillwiseBool == 0)
								return 0;
						}
						FUNCRETURN = InvTranMasterID;
					}

					// Attachments are saved once details succeed, even if the accounts step
					// returned 0.
					if (Attchmentlist.Count > 0)
					{
						var objAt = new Attachments("FAC_PURCHASE", InvTranMasterID);
						objAt.Save(Attchmentlist);
					}
				}
			}



			// Any failed step or closed connection forces the result to 0.
			if (SaveInvTransDetailsBool == 0 || SaveAccountsBool == 0 || DB.DBConnectionCloseCount > 0)
				FUNCRETURN = 0;

			if (FUNCRETURN > 0)
			{
				// The average-cost update runs only after a fully successful save. Its errors are
				// ignored, so the master id is still returned.
				if (Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate == true)
				{
					try
					{
						object[,] InvProcArg = {{"@BRANCHID", General.BRANCHID},
                    {"@INVTRANMASTERID", InvTranMasterID},
                    {"@INVTRANMASTERID_BARCODE", 0}};
						DB.ExecuteScalar_SP("InvTransMaster_UPDATE_AVGPURCHASECOST", InvProcArg);
					}
					catch (Exception ex)
					{
					}


				}
            }

            return FUNCRETURN;
		}
	}
}
