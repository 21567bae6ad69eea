/*
 * Saves touch-screen sales bills and moves table orders between seats by splitting or merging
 * them, and can post a saved bill to the KSA e-invoice service. Every save runs inside a DB
 * transaction and commits only when the save returns a positive master ID. The new-bill path can
 * then open a second transaction that writes a TSI copy of takeaway or delivery orders and marks
 * the original KOT invoiced. The split and merge handlers read dtMargeTableMasterIDs, which
 * btnShowItemToMerge_Click fills from a stored procedure, so that lookup has to run before a merge
 * is saved. VOUCHERTYPE, isEdit and Msg are form fields that these methods read and change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Data.SqlClient;
using ZenleTo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using JalroNia.EInvoice;
using Newtonsoft.Json;

namespace GarteFen.Transactions
{
	public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Returns without posting when the system code stays unregistered, either because the user
		/// declines registration or because it is still missing after the registration dialog
		/// closes. Certificate config is loaded only when PrivateKey is null, and the invoice is
		/// built only if a key exists after that. Result messages appear only for B2C customers.
		/// </summary>
		private void SendToZatcaEinvoice(long InvMasterID)
		{
			if (!new EinvSysCodes().IsSystemCodeRegistered(General.SYSTEMCODE))
			{
				if (General.ShowMessageBox("System code not registered, Do you want to register?", "EInvoice", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
				{
					new frmEinvoiceSysCodes(true).ShowDialog();
					if (!new EinvSysCodes().IsSystemCodeRegistered(General.SYSTEMCODE))
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			JalroNia.EInvoice.KSA.EInvoiceResponseModel result = new JalroNia.EInvoice.KSA.EInvoiceResponseModel();
			
			// PrivateKey is read through the type, so once GetConfigData has set it, later calls
			// skip the reload.
			if (JalroNia.EInvoice.KSA.EGSCertifiacate.PrivateKey == null)
			{
				JalroNia.EInvoice.KSA.EGSCertifiacate.GetConfigData(General.SYSTEMCODE, true);
			}
			if (JalroNia.EInvoice.KSA.EGSCertifiacate.PrivateKey != null)
			{
				JalroNia.EInvoice.KSA.EInvoice einvoice = new JalroNia.EInvoice.KSA.EInvoice();
				einvoice.InvTransactionMasterID = InvMasterID;
				einvoice.BranchID = General.BRANCHID;
				// A new upper-case GUID is made on each call, so every posting attempt carries its
				// own UUID.
				einvoice.UUID = System.Guid.NewGuid().ToString().ToUpper();
				DataSet einvoiceDetails = einvoice.SelectEInvoiceDetails();
				string AlternativeURI = "";
				if (AlternativeURI == "")
				{
					// GetAwaiter().GetResult() blocks the UI thread until the async generation
					// finishes. Any exception goes up to the caller. In LoadbtnSave this call
					// comes after the commit, so that catch shows the error without rolling back.
					result = einvoice.GenerateEInvoice(InvMasterID, "", "", false).GetAwaiter().GetResult();
					if (result.IsSuccess)
					{
						if (CUSTOMER_TYPE == "B2C")
							General.ShowMessageBox("B2C EInvoice posted to zatca.", "EInvoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					}
					else
					{
						if (CUSTOMER_TYPE == "B2C")
							General.ShowMessageBox("Error found in EInvoice creation, fix the error and initialise EInvoice.", "EInvoice", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
					}
				}
			}
		}



		private void LoadbtnSave()
		{
            // Set right after CommitTrans, so the outer catch never tries to roll back a
            // transaction that is already committed.
            bool blnCommitted = false;
            try
            {
                if (DB.BeginTrans("") == false)
                {
                    General.ShowMessageBox("Error found in begin trans", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }

                // New bills take this branch. Bills opened for edit take the else branch, which
                // saves and prints but skips e-invoicing, SMS and the TSI copy.
                if (!isEdit)
                {
                    long lngMasterID = Save();
                    bool Valuecheck = false;
                    Valuecheck = General.CheckTransactionValuesCorrect(General.BRANCHID, lngMasterID);
                    // Msg is overwritten only when Save produced an ID but the value check failed.
                    // When Save returns 0 or less, Msg keeps whatever value it already had, and
                    // the rollback branch shows it only if it is non-empty.
                    if (!Valuecheck && lngMasterID > 0)
                        Msg = "Transaction failed...";

                    // Both conditions must hold. A saved ID with wrong totals is rolled back just
                    // like a failed save.
                    if (lngMasterID > 0 & Valuecheck)
                    {
                        DB.CommitTrans();
                        blnCommitted = true;
                        long lngLatestMasterID = 0;
                        // The voucher type is kept here because the takeaway/delivery block below
                        // changes VOUCHERTYPE for a while.
                        string _VOUCHERTYPE = VOUCHERTYPE;
                        string _BillNum = txtBillNum.Text;
                        string _Msg = "";
                        // E-invoicing runs only for FORMTYPE "TREST" with the setting on, and only
                        // after the commit, so a posting failure cannot undo the saved bill.
                        if (Settings.MainSettings.MaintainKSAEInvoice)
                            if (FORMTYPE=="TREST")
                            SendToZatcaEinvoice(lngMasterID);
                        // Re-reads the stored voucher to get the final bill number. _BillNum is
                        // passed by ref and then shown in txtBillNum.
                        string ret1 = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(lngMasterID, ref _BillNum, ref _Msg);
                        General.SaveUserActions("Transaction number changed from " + ret1, "Transaction value changed", FormCode, "");
                        txtBillNum.Text = _BillNum;
                        // For DBID_VALUE "ST", printing follows chkPrintSettlement. For every
                        // other value it follows chkPrintAfterSave.
                        if (General.DBID_VALUE == "ST")
                        {
                            if (chkPrintSettlement.Checked == true)
                            {
                                PrintVoucher(lngMasterID, IsSettlementTransaction);
                            }
                        }
                        else
                        {
                            if (chkPrintAfterSave.Checked) PrintVoucher(lngMasterID, IsSettlementTransaction);
                        }
                        // An SMS is sent only for POS vouchers under DBID_VALUE "EY", and only
                        // when SMS is enabled and the URL is non-empty.
                        if (VOUCHERTYPE == "POS" && General.DBID_VALUE == "EY")
                        {
                            if (Settings.MainSettings.SendSMS == true && Settings.MainSettings.SMSURL != "")
                            {
                                SendSMS(_BillNum);
                            }
                        }

                        // Takeaway and delivery POS orders outside "EY" get a second voucher of
                        // type TSI, saved in its own transaction.
                        if ((VOUCHERTYPE == "POS" && (cbEatType.Text == "Take Away" || cbEatType.Text == "Delivery")) && General.DBID_VALUE != "EY")
                        {
                            DataSet dsInvMaster = new DataSet();
                            dsInvMaster = new InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(lngMasterID);
                            // Reads row 0 without a count check. An empty result throws to the
                            // outer catch, which shows the message and, since the bill is already
                            // committed, does not roll back.
                            txtOrderNo.Text = dsInvMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                            txtTokenNo.Text = dsInvMaster.Tables[0].Rows[0]["TokenNo"].ToString();
                            try
                            {
                                _VOUCHERTYPE = VOUCHERTYPE;
                                if (DB.BeginTrans(""))
                                {
                                    // Save reads VOUCHERTYPE, so switching it to "TSI" makes the
                                    // same Save routine write the TSI voucher.
                                    VOUCHERTYPE = "TSI";
                                    try
                                    {
                                        // Exceptions here are swallowed and lngLatestMasterID
                                        // stays 0, which sends control to the rollback below.
                                        lngLatestMasterID = Save();
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                                // Restores the original voucher type even after a failed TSI save,
                                // because the inner catch has already absorbed the exception.
                                VOUCHERTYPE = _VOUCHERTYPE;
                            }
                            catch (Exception ex)
                            {
                            }
                            bool blnKOTCommitted = false;
                            if (lngLatestMasterID > 0)
                            {
                                try
                                {

                                    // The TSI voucher is committed only if the original master is
                                    // also marked KOT-invoiced, so both changes land together or
                                    // the transaction is rolled back.
                                    if (new InventoryTransactionMaster().UpdateKOTInvoiced(lngMasterID, 1))
                                    {
                                        DB.CommitTrans();
                                        blnKOTCommitted = true;
                                        long lngLatestMergeMasterID = 0;
                                        // When _AddItems_TakeAway_Delivery is non-empty, the new
                                        // TSI is merged by eat type and token number.
                                        // ShowGroupCategory chooses which order lookup form does
                                        // the merge.
                                        if (_AddItems_TakeAway_Delivery != "")
                                        {
                                            lngLatestMergeMasterID = lngLatestMasterID;
                                            if (ShowGroupCategory) {
                                                var ofrmOrderLookup2 = new frmOrderLookup2();
                                                lngLatestMergeMasterID = ofrmOrderLookup2.SaveMergeTakeawayDelivery(cbEatType.Text, txtTokenNo.Text, false);
                                            }
                                            else
                                            {
                                                var ofrmOrderLookup = new frmOrderLookup();
                                                lngLatestMergeMasterID = ofrmOrderLookup.SaveMergeTakeawayDelivery(cbEatType.Text, txtTokenNo.Text, false);
                                            }
                                        }
                                        if (chkPrintAfterSave.Checked)
                                        {
                                            // Falls back to the TSI ID when no merge ran or the
                                            // merge returned 0, so the printed voucher is always
                                            // the merged one or the new one.
                                            if (lngLatestMergeMasterID == 0)
                                                lngLatestMergeMasterID = lngLatestMasterID;
                                            PrintTSIAllVoucher(lngLatestMergeMasterID);

                                            if (General.ShowMessageBox("Do you want to print KOT (If KOT Printing is not done already)", "Kitchen", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                                            {
                                                // With no merge, the KOT is printed straight from
                                                // the new TSI. Otherwise the lookup dialog for this
                                                // eat type and token is opened instead.
                                                if (_AddItems_TakeAway_Delivery == "")
                                                {
                                                    PrintTSIVoucher(lngLatestMasterID);
                                                }
                                                else
                                                {
                                                    if (ShowGroupCategory)
                                                    {
                                                        var ofrmOrderLookup2 = new frmOrderLookup2(cbEatType.Text, txtTokenNo.Text);
                                                        ofrmOrderLookup2.ShowDialog();
                                                    }
                                                    else
                                                    {
                                                        var ofrmOrderLookup = new frmOrderLookup(cbEatType.Text, txtTokenNo.Text);
                                                        ofrmOrderLookup.ShowDialog();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        DB.RollbackTrans();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Rolls back only when the KOT commit has not happened yet,
                                    // because an exception after CommitTrans must not touch a
                                    // closed transaction.
                                    if (!blnKOTCommitted) DB.RollbackTrans();
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        // Resets the form for the next bill. The summary is kept on screen until
                        // then.
                        HoldSummaryUntilNextBill = true;
                        ClearControls();
                        ClearUPI_Cards();
                        GridContentClear(ref dgvItems);
                        this.isEdit = false;
                        // A form created for a pending order closes and disposes itself here. The
                        // return skips the table and waiter dialogs that follow.
                        if (CreatedForPending)
                        {
                            timer1.Enabled = false;
                            this.Close();
                            this.Dispose();
                            return;
                        }
                        if (chkShowTables.Checked)
                        {
                            btnTable_Click(null, null);
                        }
                        if (blnShowWaiterAfterSave)
                        {
                            new frmWaiterList(this).ShowDialog();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "")
                        {
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                }
                else
                {
                    long num2 = Save();
                    bool Valuecheck = false;
                    Valuecheck = General.CheckTransactionValuesCorrect(General.BRANCHID, num2);
                    if (!Valuecheck && num2 > 0)
                        Msg = "Transaction failed...";

                    if (num2 > 0 & Valuecheck)
                    {
                        DB.CommitTrans();
                        blnCommitted = true;
                        if (General.DBID_VALUE == "ST")
                        {
                            if (chkPrintSettlement.Checked == true)
                            {
                                // Edited bills always print with the settlement flag set to true,
                                // unlike new bills, which pass IsSettlementTransaction.
                                PrintVoucher(num2, true);
                            }
                        }
                        else
                        {
                            if (chkPrintAfterSave.Checked) PrintVoucher(num2, true);
                        }
                        HoldSummaryUntilNextBill = true;
                        ClearControls();
                        this.isEdit = false;
                        if (chkShowTables.Checked)
                        {
                            btnTable_Click(null, null);
                        }
                        if (blnShowWaiterAfterSave)
                        {
                            new frmWaiterList(this).ShowDialog();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers exceptions from Save, the value check or anything after it. The rollback
                // runs only if the commit has not happened, and the message is always shown.
                if (!blnCommitted) DB.RollbackTrans();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// After the create-customer dialog closes, selects General.LastCreatedPartyLedgerID in the
        /// party combo whenever that ID is positive.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
		{
			var frm = new frmCreateCustomer();
			frm.ShowDialog();
			if (General.LastCreatedPartyLedgerID > 0)
			{
				Refresh();
				cbParty.SelectedValue = General.LastCreatedPartyLedgerID;
			}

		}
		/// <summary>
		/// Returns the constant 1 whatever the form state.
		/// </summary>
		private int Tender()
		{
			return 1;
		}

		/// <summary>
		/// Runs only when ValidateSplit passes. The BeginTrans result is not checked, and commit
		/// happens only on a positive Split result. After a commit, the action is logged, the form
		/// goes back to billing, the split items are reloaded and frmSplit is hidden. Exceptions
		/// are swallowed, so no message is shown.
		/// </summary>
		private void btnSaveSplitTables_Click(object sender, EventArgs e)
		{

			try
			{

				if (ValidateSplit())
				{
					DB.BeginTrans("");

					long num1 = Split();
					if (num1 > 0)
					{
						DB.CommitTrans();

						General.SaveUserActions("Split Table From=" + VOUCHERTYPE + "FOR=" + FORMTYPE + "-No=" + txtBillNum.Text, "Transaction value changed", FormCode, "");
						ClearControls();
						isEdit = false;
						btnBilling_Click(null, null);
						LoadSplitingItemAndMasterDetailsForBilling();
						if (frmSplit.Visible == true)
						{
							frmSplit.Hide();
						}
					}
					else
					{
						DB.RollbackTrans();
					}
				}
			}
			catch (Exception ex)
			{
			}

		}

		/// <summary>
		/// Inactivates every master listed in dtMargeTableMasterIDs. Only the last call's result is
		/// kept in ret, so the last row decides whether saving goes on. With an empty table, ret
		/// stays false and the method returns -1. Otherwise the From seat is saved first and then
		/// the To seat, and the To master ID is returned.
		/// </summary>
		private long Split()
		{
			long returnValue = -1;
			bool ret = false;
			InventoryTransactionMaster oInventoryTransactionMaster = new InventoryTransactionMaster();

			for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
			{
				ret = oInventoryTransactionMaster.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["InvTransactionMasterID"]), 1);
			}

			if (ret)
			{
				long num1 = SaveSeatFrom();
				if (num1 > 0)
				{
					long num2 = SaveSeatTo();
					if (num2 > 0)
						returnValue = num2;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Builds the From-seat master from its computed grand total and then writes its detail
		/// rows. Returns the master ID, or -1 if either step fails.
		/// </summary>
		private long SaveSeatFrom()
		{
			long returnValue = -1;
			double num1 = CalulateSplitTableGrantTotal("From");
			long num2 = SaveSplitInvTranMaster(ref cbSplitingSeatFrom,  num1);
			if (num2 > 0)
			{
				if (SaveSplitTableFromSeatTransDetails(num2) > 0)
				{
					returnValue = num2;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Same sequence as SaveSeatFrom, but for the To seat, using cbSplitingSeatTo and the "To"
		/// total.
		/// </summary>
		private long SaveSeatTo()
		{
			long returnValue = -1;
			double grantTotal = CalulateSplitTableGrantTotal("To");
			long num2 = SaveSplitInvTranMaster(ref cbSplitingSeatTo, grantTotal);
			if (num2 > 0)
			{
				if (SaveSplitTableToSeatTransDetails(num2) > 0)
				{
					returnValue = num2;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Saves a single master for the merged table from the grid total and then its details.
		/// Returns the master ID, or -1.
		/// </summary>
		private long SaveMergeSeatTo()
		{
			long returnValue = -1;
			double grantTotal = CalulateMergeTableGrantTotal();
			long num2 = SaveMergeInvTranMaster( grantTotal);
			if (num2 > 0)
			{
				if (SaveMergeInvTransDetails(num2) > 0)
				{
					returnValue = num2;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Adds up Qty × TotalAmt for each grid row and stops at the first row with an empty
		/// Stockcode, since the grid is padded with blank rows. For example, rows (Qty 2, TotalAmt
		/// 50) and (Qty 1, TotalAmt 30) followed by a blank row give 100 + 30 = 130. Any rows after
		/// the first blank are ignored.
		/// </summary>
		private double CalulateMergeTableGrantTotal()
		{
			double num3 = 0;
			double itemgrantTotal = 0;
			for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
			{
				if (dgvItemToMerge.Rows[i].Cells["Stockcode"].FormattedValue.ToString() == "")
				{
					break;
				}
				itemgrantTotal = General.Val(dgvItemToMerge.Rows[i].Cells["TotalAmt"].FormattedValue.ToString());
				num3 += General.Val(dgvItemToMerge.Rows[i].Cells["Qty"].FormattedValue.ToString()) * itemgrantTotal;
			}
			return num3;
		}

		/// <summary>
		/// Uses the same inactivation loop as Split, where only the last row's result counts. It
		/// then writes one merged master and returns its ID, or -1.
		/// </summary>
		private long Merge()
		{
			long returnValue = -1;
			bool ret = false;
			InventoryTransactionMaster oInventoryTransactionMaster = new InventoryTransactionMaster();

			for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
			{
				ret = oInventoryTransactionMaster.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["InvTransactionMasterID"]), 1);
			}

			if (ret)
			{
				long num1 = SaveMergeSeatTo();
				if (num1 > 0)
					returnValue = num1;
			}
			return returnValue;
		}
		/// <summary>
		/// When ValidateMerge fails, the message assumes the cause is identical From and To seats.
		/// On success, the merge is logged, the form cleared and the merge view reopened through
		/// btnMerge_Click. Exceptions are swallowed.
		/// </summary>
		private void btnSaveMerge_Click(object sender, EventArgs e)
		{
			try
			{

				if (ValidateMerge())
				{
					DB.BeginTrans("");

					long num1 = Merge();
					if (num1 > 0)
					{
						DB.CommitTrans();
						General.SaveUserActions("Merge Table From=" + VOUCHERTYPE + "FOR=" + FORMTYPE + "-No=" + txtBillNum.Text, "Transaction value changed", FormCode, "");
						ClearControls();
						btnMerge_Click(null, null);

						isEdit = false;
					}
					else
					{
						DB.RollbackTrans();
					}
				}
				else
				{
					General.ShowMessageBox("Sorry, From seat and To seat should be different...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				}
			}
			catch (Exception ex)
			{
			}

		}



		/// <summary>
		/// Both stored procedures are called with the same parameters. The "From" result becomes
		/// dtMargeTableMasterIDs, which Merge and Split inactivate later, and the "To" result fills
		/// dgvItemToMerge.
		/// </summary>
		private void btnShowItemToMerge_Click(object sender, EventArgs e)
		{
			DataSet onerow = new DataSet();
			DataSet ds1 = new DataSet();
			object[,] eParam = new object[,]
			{
				{"_BranchID", General.BRANCHID},
				{"_InvTransactionMasterID", MergeTableID},
				{"_TableFrom", cbMSeatsFrom1.Text},
				{"_TableTo", cbMSeatsFrom2.Text},
				{"_empty", ""}
			};
			ds1 = DB.ExecuteQuery_SP("SelectTableFromSeatTransDetailsForMergeTableFrom", eParam);
			onerow = DB.ExecuteQuery_SP("SelectTableFromSeatTransDetailsForMergeTableTo", eParam);
			dtMargeTableMasterIDs = ds1.Tables[0];
			if (onerow.Tables[0].Rows.Count > 0)
			{
				for (int intcount1 = 0; intcount1 < dgvItemToMerge.Rows.Count; intcount1++)
				{
					// Convert.ToInt64 on a null cell gives 0, so blank padding rows match only
					// when MergeTableID is 0. A match clears the grid, resets it to 15 empty rows
					// and returns without adding any items.
					if (MergeTableID == Convert.ToInt64(dgvItemToMerge.Rows[intcount1].Cells["InvTransactionMasterID"].Value))
					{
						dgvItemToMerge.Rows.Clear();
						dgvItemToMerge.Refresh();
						dgvItemToMerge.Rows.Add(15);
						return;
					}
				}
				for (int intcount1 = 0; intcount1 < onerow.Tables[0].Rows.Count; intcount1++)
				{
					// Each result row is written at the index given by FirstFreeRow. Sno is that
					// index plus one, so the first filled row shows "1".
					int intNextRow1 = dgvItemToMerge.FirstFreeRow;
					dgvItemToMerge.Rows[intNextRow1].Cells["Sno"].Value = (intNextRow1 + 1).ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["ItemName"].Value = onerow.Tables[0].Rows[intcount1]["StockName"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["Dept"].Value = onerow.Tables[0].Rows[intcount1]["StockGroupName"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["UnitDescription"].Value = onerow.Tables[0].Rows[intcount1]["UnitDescription"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["Qty"].Value = onerow.Tables[0].Rows[intcount1]["Quantity"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["TotalAmt"].Value = onerow.Tables[0].Rows[intcount1]["Amount"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["Stockcode"].Value = onerow.Tables[0].Rows[intcount1]["Stockcode"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["InvTransactionMasterID"].Value = onerow.Tables[0].Rows[intcount1]["InvTransactionMasterID"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["InvTransactiondetailID"].Value = onerow.Tables[0].Rows[intcount1]["InvTransactiondetailID"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["AlternateUnitDescription"].Value = onerow.Tables[0].Rows[intcount1]["ItemUnitDescription"].ToString();
					dgvItemToMerge.Rows[intNextRow1].Cells["AlternateQty"].Value = onerow.Tables[0].Rows[intcount1]["ItemQuantity"].ToString();
				}
			}
		}
	}
}
