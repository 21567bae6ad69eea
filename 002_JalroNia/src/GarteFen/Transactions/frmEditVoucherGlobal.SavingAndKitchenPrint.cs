/*
 * Recomputes an item line after a quantity or price change, switches the form into edit mode,
 * deletes or saves the loaded voucher inside a database transaction, and queues kitchen and
 * voucher prints. Saving runs btnSave_Click, then SaveBill, then Edit. Edit opens the transaction
 * and saves the master and then the details, and SaveBill must commit or roll it back. When any
 * line's Qty differs from its OldQty, SaveBill also saves a cancelled transaction inside the same
 * database transaction. Grid scans stop at the first row whose ItemName is empty, which marks the
 * end of the entered items.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;

namespace GarteFen.Transactions
{
	public partial class frmEditVoucherGlobal : ZenbeVia.Windows.Forms.Form
	{
		private void btnChangeQty_Click(object sender, EventArgs e)
		{
			// A bad entry is reported before any cell is written, and pnlQty stays open.
			try
			{
				// Prefixing "0" lets an empty box parse as 0 and turns "2.5" into "02.5", which is
				// still 2.5; a value such as "-2" becomes "0-2" and throws, so it ends up in the
				// catch.
				System.Convert.ToDouble("0" + txtQty.Text);
				// In global mode the price is parsed without the "0" prefix, so an empty price box
				// also throws here.
				if (General.IS_APP_GLOBAL) System.Convert.ToDouble(txtPrice.Text);
				int index = dgvItems.CurrentRow.Index;
				double num = 0.0;
				double num2 = 0.0;
				double num3 = 0.0;
				double num4 = 0.0;
				double num5 = 0.0;
				double num6 = 0.0;
				double num7 = 0.0;
				double num8 = 0.0;
				double num9 = 0.0;
				double num10 = 0.0;
				double num11 = 0.0;
				double num12 = 0.0;
				double num13 = 0.0;
				double num14 = 0.0;
				double num15 = 0.0;
				if (!General.IS_APP_GLOBAL)
				{
					dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;
					// Non-global lines carry a single TaxPer. For example, Price 100, Qty 2 and
					// TaxPer 5 give Amount 200, VatAmount 10 and TotalAmount "210.00".
					double num16 = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["TaxPer"].Value);
					double num17 = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["Price"].Value);
					double num18 = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["Qty"].Value);
					double num19 = 0.0;
					num = num17 * num18;
					// Tax is charged only when MaintainTaxes is on; otherwise VatAmount is 0 and
					// the total equals the amount.
					num19 = ((!Settings.MainSettings.MaintainTaxes) ? 0.0 : (num * num16 / 100.0));
					num2 = num + num19;
					dgvItems.Rows[index].Cells["Amount"].Value = num;
					dgvItems.Rows[index].Cells["VatAmount"].Value = num19;
					dgvItems.Rows[index].Cells["TotalAmount"].Value = num2.ToString("0.00");
					pnlQty.Visible = false;
					dgvItems.CalculateAutoSummary();
					return;
				}
				dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;
				dgvItems.CurrentRow.Cells["Price"].Value = txtPrice.Text;
				double num20 = Convert.ToDouble(dgvItems.CurrentRow.Cells["Price"].Value);
				double num21 = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["Qty"].Value);
				num3 = General.Val("0" + dgvItems.Rows[index].Cells["CGST_Per"].FormattedValue.ToString());
				num8 = General.Val("0" + dgvItems.Rows[index].Cells["SGST_Per"].FormattedValue.ToString());
				num14 = General.Val("0" + dgvItems.Rows[index].Cells["Cess_Per"].FormattedValue.ToString());
				num11 = General.Val("0" + dgvItems.Rows[index].Cells["AddCess_Per"].FormattedValue.ToString());
				if (Settings.InventorySettings.ShowRateBeforeTax)
				{
					// With ShowRateBeforeTax the entered price is taken to include all four
					// percentages, so tax is taken out first. For example, 118 with CGST 9 and
					// SGST 9 gives a rate of 100; Qty 2 then gives Amount 200, 18 for each tax and
					// a total of "236.00".
					num20 /= 1.0 + (num3 + num8 + num11 + num14) / 100.0;
					dgvItems.Rows[index].Cells["Rate"].Value = General.GetFormattedValue(Convert.ToDecimal(num20).ToString());
					num = num20 * num21;
					num4 = num * num3 / 100.0;
					num9 = num * num8 / 100.0;
					num12 = num * num11 / 100.0;
					num15 = num * num14 / 100.0;
					dgvItems.Rows[index].Cells["CGST_Amt"].Value = num4.ToString("0.00");
					dgvItems.Rows[index].Cells["SGST_Amt"].Value = num9.ToString("0.00");
					dgvItems.Rows[index].Cells["AddCess_Amt"].Value = num12.ToString("0.00");
					dgvItems.Rows[index].Cells["Cess_Amt"].Value = num15.ToString("0.00");
					num2 = num + num4 + num9 + num12 + num15;
					dgvItems.Rows[index].Cells["Amount"].Value = num;
					dgvItems.Rows[index].Cells["TotalAmount"].Value = num2.ToString("0.00");
					pnlQty.Visible = false;
					dgvItems.CalculateAutoSummary();
					// Both global paths clear the supervisor password box after a successful
					// change; the non-global path leaves it as it is.
					txtSupervisorPassword.Text = "";
					return;
				}
				// The price is used as-is here as the pre-tax rate, and each tax amount is added
				// on top of it to give the total.
				num = num20 * num21;
				num4 = num * num3 / 100.0;
				num9 = num * num8 / 100.0;
				num12 = num * num11 / 100.0;
				num15 = num * num14 / 100.0;
				num2 = num + num4 + num9 + num12 + num15;
				dgvItems.Rows[index].Cells["Amount"].Value = num;
				dgvItems.Rows[index].Cells["CGST_Amt"].Value = num4.ToString("0.00");
				dgvItems.Rows[index].Cells["SGST_Amt"].Value = num9.ToString("0.00");
				dgvItems.Rows[index].Cells["AddCess_Amt"].Value = num12.ToString("0.00");
				dgvItems.Rows[index].Cells["Cess_Amt"].Value = num15.ToString("0.00");
				dgvItems.Rows[index].Cells["TotalAmount"].Value = num2.ToString("0.00");
				pnlQty.Visible = false;
				dgvItems.CalculateAutoSummary();
				txtSupervisorPassword.Text = "";
			}
			catch (Exception ex)
			{
				General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			ZenbeVia.Windows.Forms.Button obj = btnEdit;
			bool enabled;
			// The chained assignment disables Edit, Print KOT and Delete together while Save and
			// the grid are enabled, so the user can only save or close from here.
			btnPrintKot.Enabled = (enabled = (btnDelete.Enabled = false));
			obj.Enabled = enabled;
			btnSave.Enabled = true;
			dgvItems.Enabled = true;
			// Clearing ModifyRemarks keeps remarks from an earlier action from being saved with
			// this edit.
			ModifyRemarks = "";
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			txtSearch.Text = "";
			dgvItems.ClearGridView();
			// Resetting this ID to 0 along with the grid leaves no voucher selected for a later
			// change.
			InvTransMasterIDForTransChange = 0L;
		}

		/// <summary>
		/// Runs inside the transaction opened by btnDelete_Click; any exception is turned into
		/// false so that the caller rolls back.
		/// </summary>
		private bool DeleteInvTransaction()
		{
			try
			{
				InventoryTransactionMaster obj = new InventoryTransactionMaster
				{
					InvTransactionMasterID = InvTransMasterID,
					EditRemarks = ModifyRemarks
				};
				if (obj.Delete())
				{
					return true;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// An empty VType falls back to the form's VOUCHERTYPE. The stored procedure receives the
		/// branch, the transaction ID, the type and an empty OrderNo, and its result is returned as
		/// it is.
		/// </summary>
		public bool InsertKitchenPrint(long InvTransactionMasterID, string VType = "")
		{
			DataSet dataSet = new DataSet();
			if (VType == "")
			{
				VType = VOUCHERTYPE;
			}
			object[,] obj = new object[4, 2]
			{
				{
					"BRANCHID",
					General.BRANCHID
				},
				{
					"InvTransactionMasterID",
					InvTransactionMasterID
				},
				{
					"VoucherType",
					VType
				},
				{
					"OrderNo",
					""
				}
			};
			return DB.ExecuteNonQuery_SP("PROC_INVTRANSACTIONMASTER_KITCHEN_INSERT", obj);
		}

		private void PrintModifiedBillsInKitchen(long InvTransactionMasterID)
		{
			// The KP and SOKPW kitchen prints are queued only when print-after-save is checked,
			// but the KOT PrintTrans below is created every time.
			if (chkPrintAfterSave.Checked)
			{
				InsertKitchenPrint(InvTransMasterID, "KP");
			}
			if (chkPrintAfterSave.Checked && PrintKitchenWiseFromOrder)
			{
				PrintSOKitchenWise(InvTransMasterID, "SOKPW");
			}
			new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "KOT", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
		}

		private void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
		{
			object[,] obj = new object[2, 2]
			{
				{
					"BRANCHID",
					General.BRANCHID
				},
				{
					"InvTransactionMasterID",
					InvTransactionMasterID
				}
			};
			DataSet dataSet = DB.ExecuteQuery_SP("PROC_KOT_ORDER_DISTINCT_GET", obj);
			// One PrintTrans is created per row returned by the procedure, each passing that row's
			// first column as an int and its second column as a string.
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(dataSet.Tables[0].Rows[i][0].ToString()), dataSet.Tables[0].Rows[i][1].ToString(), 0);
			}
		}

		private void ShowDeliveryCharge()
		{
			try
			{
				string text = "";
				// Only the first line of the file, read from the current directory, is used. A
				// missing file or a non-numeric line is silently ignored and leaves
				// Delivery_Charge_Amt unchanged.
				StreamReader streamReader = new StreamReader("SettingExtraCharges.dat");
				text = streamReader.ReadLine();
				streamReader.Close();
				Delivery_Charge_Amt = Convert.ToDouble(text);
			}
			catch (Exception)
			{
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (InvTransMasterID <= 0)
			{
				return;
			}
			if (General.ShowDeleteMessage() != DialogResult.Yes)
			{
				return;
			}
			ModifyRemarks = "";
			if (Settings.AccountsSettings.SupervisorPassword != "")
			{
				// The dialog receives this form and is expected to set IsAuthorisedtoModify, which
				// is read once the dialog closes.
				new frmModificationDetails(this).ShowDialog();
				if (!IsAuthorisedtoModify)
				{
					return;
				}
			}
			// The transaction starts only after confirmation and authorisation, so cancelling
			// either of them leaves no transaction open.
			DB.BeginTrans();
			if (DeleteInvTransaction())
			{
				General.SaveUserActions("KOT Bill Deleted of Table no " + txtTableNoTbBill.Text + txtSeatNo.Text + " of Voucher Type " + VOUCHERTYPE + " and Voucher No. " + _VoucherNumber + " and In which In/Out Type is " + SELECTEDINOUT, "KOT", "EDIT");
				DB.CommitTrans();
				// Kitchen prints are queued only after the commit, so a rolled-back delete never
				// reaches the kitchen.
				PrintModifiedBillsInKitchen(InvTransMasterID);
				LoadMasters();
			}
			else
			{
				DB.RollbackTrans();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!Validate())
			{
				return;
			}
			// Row 0 without an item means the grid is empty, so nothing is saved.
			if (dgvItems.Rows[0].Cells["ItemName"].FormattedValue.ToString() == "")
			{
				General.ShowMessageBox("Sorry! There is no item selected to do COMPLETE ORDER CANCELLATION.");
				return;
			}
			if (Settings.AccountsSettings.SupervisorPassword != "")
			{
				new frmModificationDetails(this).ShowDialog();
				if (!IsAuthorisedtoModify)
				{
					return;
				}
			}
			// LoadMasters runs whether or not the save succeeded.
			SaveBill();
			LoadMasters();
		}

		private long SaveCancelledTransacation()
		{
			long num = SaveCancelled();
			if (num > 0)
			{
				General.SaveUserActions("Saved Cancelled Transaction with InvTransMasterID " + num.ToString(), "KOT", "EDIT");
			}
			return num;
		}

		/// <summary>
		/// Uses the transaction already opened by Edit. It returns the new master ID only when both
		/// the master and its details were saved; otherwise it returns -1.
		/// </summary>
		private long SaveCancelled()
		{
			long num = -1L;
			long num2 = SaveInvTranMaster(IsCancelledTrans: true);
			if (num2 > 0)
			{
				if (SaveCancelledInvTransDetails(num2) > 0)
				{
					num = num2;
				}
			}
			return num;
		}

		private long SaveBill()
		{
			// Edit leaves its transaction open. Every branch below ends it with exactly one commit
			// or rollback, and the TSI print is requested before that happens.
			long num = Edit();
			if (num > 0)
			{
				PrintTSIAllVoucher(num);
				if (IsQtyModified())
				{
					long num2 = SaveCancelledTransacation();
					if (num2 > 0)
					{
						DB.CommitTrans();
						// The CHANGEQTY kitchen print is queued for the cancelled transaction's
						// ID, and only once both saves are committed.
						InsertKitchenPrint(num2, "CHANGEQTY");
					}
					else
					{
						DB.RollbackTrans();
					}
				}
				else
				{
					DB.CommitTrans();
				}
				General.SaveUserActions("KOT Bill Edited with InvTransMasterID " + num.ToString(), "KOT", "EDIT");
			}
			else
			{
				DB.RollbackTrans();
			}
			return num;
		}

		private bool Validate()
		{
			bool result = true;
			double num = 0.0;
			for (int i = 0; i < dgvItems.Rows.Count; i++)
			{
				// The quantity is added before the empty-name check, so the terminating row counts
				// too; with "0" + "" it adds 0.
				num += Convert.ToDouble("0" + dgvItems.Rows[i].Cells["Qty"].FormattedValue);
				if (dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
				{
					break;
				}
			}
			// The save is rejected when all entered quantities add up to zero, for example two
			// lines of 0.
			if (num == 0.0)
			{
				General.ShowMessageBox("No Item is Ordered.");
				return false;
			}
			return result;
		}

		private void PrintTSIAllVoucher(long TSIInvTransMasterID)
		{
			try
			{
				// The TSI print happens only when an executable with this name sits in the current
				// directory; any error is ignored.
				FileInfo fileInfo = new FileInfo(Environment.CurrentDirectory.ToString() + "\\ERP9.exe");
				if (fileInfo.Exists)
				{
					new JalroNia.Accounts.Transactions.PrintTrans(TSIInvTransMasterID, "TSI", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The transaction started here stays open after the method returns, and the caller must
		/// end it. A positive result requires both the master and its details to have been saved.
		/// </summary>
		private long Edit()
		{
			long num = -1L;
			DB.BeginTrans();
			long num2 = SaveInvTranMaster();
			if (num2 > 0)
			{
				if (SaveInvTransDetails(num2) > 0)
				{
					num = num2;
				}
			}
			return num;
		}

		private bool IsQtyModified()
		{
			try
			{
				for (int i = 0; i < dgvItems.Rows.Count; i++)
				{
					if (dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
					{
						break;
					}
					// Lines are compared by their parsed values; the method returns true at the
					// first line that differs, and false if an exception occurs.
					double numbered = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
					double numbered2 = General.Val(dgvItems.Rows[i].Cells["OldQty"].FormattedValue.ToString());
					if (numbered != numbered2)
					{
						return true;
					}
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		private double GetCancelledTotal()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			try
			{
				for (int i = 0; i < dgvItems.Rows.Count; i++)
				{
					if (dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
					{
						break;
					}
					num2 = General.Val(dgvItems.Rows[i].Cells["Price"].FormattedValue.ToString());
					num3 = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
					num4 = General.Val(dgvItems.Rows[i].Cells["OldQty"].FormattedValue.ToString());
					num5 = num3 - num4;
					// Only reductions count, and increases are skipped. For example, price 50 with
					// OldQty 3 and Qty 1 gives -2, which adds 100.
					if (num5 < 0.0)
					{
						num += num5 * num2 * -1.0;
					}
				}
			}
			catch (Exception)
			{
			}
			return num;
		}

		private double GetCancelledVatAmount()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			double num6 = 0.0;
			try
			{
				for (int i = 0; i < dgvItems.Rows.Count; i++)
				{
					if (dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
					{
						break;
					}
					num2 = General.Val(dgvItems.Rows[i].Cells["Price"].FormattedValue.ToString());
					num3 = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
					num4 = General.Val(dgvItems.Rows[i].Cells["OldQty"].FormattedValue.ToString());
					num5 = num3 - num4;
					// In global mode the four percentages are added together; otherwise TaxPer
					// alone is used.
					num6 = (General.IS_APP_GLOBAL ? (General.Val("0" + dgvItems.Rows[i].Cells["CGST_Per"].FormattedValue.ToString()) + General.Val("0" + dgvItems.Rows[i].Cells["SGST_Per"].FormattedValue.ToString()) + General.Val("0" + dgvItems.Rows[i].Cells["Cess_Per"].FormattedValue.ToString()) + General.Val("0" + dgvItems.Rows[i].Cells["AddCess_Per"].FormattedValue.ToString())) : General.Val("0" + dgvItems.Rows[i].Cells["TaxPer"].FormattedValue.ToString()));
					if (num5 < 0.0)
					{
						// For example, a reduction of 2 at price 50 with 18 percent tax adds 2 ×
						// 50 × 18 / 100 = 18.
						num += num5 * num2 * -1.0 * num6 / 100.0;
					}
				}
			}
			catch (Exception)
			{
			}
			return num;
		}
	}
}
