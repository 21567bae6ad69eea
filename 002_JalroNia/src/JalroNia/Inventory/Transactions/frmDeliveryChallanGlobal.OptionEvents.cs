/*
 * Handles the options, menus and buttons of a delivery challan form. Many checkbox handlers save
 * their state as one line of text in a file whose path comes from VSb8aYHvXo. ShowRateBeforeTax
 * and ShowCustomersAfterSales read one line back into a checkbox. Other handlers toggle panels,
 * spread a bill discount across grid rows, load stock lookups, call btnSave_Click, print vouchers
 * and turn a loaded voucher into a new entry. They share form state such as ItemSearch, isEdit,
 * InvTransMasterID and the dgvInventory grid, and most swallow exceptions in empty catch blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.SqlServer.Management.Smo;
using ZenleTo;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Reports;
using JalroNia.General;
using JalroNia.Inventory.Reports;
using SevenZip;
using Compression = System.IO.Compression;
using Label = ZenbeVia.Windows.Forms.Label;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
	{
        private void tsbSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// ItemSearch records whether the search panel is open, so each click flips between
				// showing it with focus on the barcode box and hiding it.
				if (!ItemSearch)
				{
					ItemSearch = true;
					pnlSearch.Visible = true;
					pnlSearch.BringToFront();
					txtFindBarcode.Visible = true;
					txtFindBarcode.Focus();
				}
				else
				{
					pnlSearch.Visible = false;
					ItemSearch = false;
					// Closing the panel clears the barcode text, so the next time it opens the box
					// starts empty.
					txtFindBarcode.Text = "";
				}
			}
			catch (Exception)
			{
			}
		}

		private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
		{
			txtVrPrefix.Enabled = chkEnableVrPrefix.Checked;
		}

		private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				dgvInventory.Focus();
			}
		}

		private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The StreamWriter(path) constructor replaces the file, which then holds only
				// "True" or "False". A missing folder or a locked file throws, and the empty catch
				// skips the save without telling the user.
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126760100));
				streamWriter.WriteLine(chkIntialFocusToCustomer.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// When nothing is selected, SelectedItem is null and ToString throws. The catch
				// then skips the write, so the file keeps its last value.
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516445788));
				streamWriter.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949614502));
				streamWriter.WriteLine(chkExcessCashRcpt.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048207470));
				streamWriter.WriteLine(chkEnableSalesMan.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350508198));
				streamWriter.WriteLine(chkBlockZeroEntry.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650951879));
				streamWriter.WriteLine(chkCodeSearch.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
		{
			// The checkbox first sets both voucher fields. The rules below can only disable them
			// again, so the later checks take priority.
			txtVrNumber.Enabled = (txtVrPrefix.Enabled = chkVouhcerPrefixNo.Checked);
			// For one DBID_VALUE the prefix stays locked even when the checkbox is ticked.
			if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833071781))
			{
				txtVrPrefix.Enabled = false;
			}
            if (isEdit)
            {
                // When editing, only the two listed USERTYPECODE values may change the prefix and
                // number. Every other user type has both fields disabled.
                if (ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844528996) && ZenbeVia.General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418754939))
                {
                    txtVrPrefix.Enabled = false;
                    txtVrNumber.Enabled = false;
                }
            }
        }

		private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418711485));
				streamWriter.WriteLine(chkShowRateBeforeTax.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void ShowRateBeforeTax()
		{
			try
			{
				string text = "";
				// Reads only the first line of the file. Convert.ToBoolean accepts "True" or
				// "False" in any case and returns false for null, which is what ReadLine gives on
				// an empty file. Any other text, or a missing file, throws and leaves the checkbox
				// as it was.
				StreamReader streamReader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954610725));
				text = streamReader.ReadLine();
				streamReader.Close();
				chkShowRateBeforeTax.Checked = Convert.ToBoolean(text);
			}
			catch (Exception)
			{
			}
		}

		private void mnuPrintInvoice2_Click(object sender, EventArgs e)
		{
			try
			{
				// Prints the current voucher through PrintVoucher, passing true and a layout
				// string that selects this variant. mnuPrintInvoice3 differs only in that string.
				PrintVoucher(InvTransMasterID, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508957417));
			}
			catch (Exception)
			{
			}
		}

		private void mnuPrintInvoice3_Click(object sender, EventArgs e)
		{
			try
			{
				PrintVoucher(InvTransMasterID, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111528916));
			}
			catch (Exception)
			{
			}
		}

		private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
		{
			try
			{
				int firstFreeRow = dgvInventory.FirstFreeRow;
				double num = 0.0;
				double num2 = 0.0;
				double num3 = 0.0;
				double num4 = 0.0;
				double num5 = 0.0;
				double num6 = 0.0;
				// Val turns the bill discount text into a number. When it is zero, the user must
				// confirm before every row discount is recalculated from it, and answering No
				// leaves the grid untouched.
				num = ZenbeVia.General.Val(txtBillDiscount.Text);
				if (num == 0.0 && ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516445802), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616192324), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
				{
					return;
				}
                // This flag is true only while the rows below are rewritten and is cleared after
                // the loop.
                ReverseDiscountClicked = true;
                // The bill discount box is overwritten here, but its value is already held in num,
                // so the split below still uses the entered amount.
                txtBillDiscount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005060015);
				// The grid summary column used as the base total depends on DBID_VALUE.
				if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586031739))
				{
					num2 = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213138664)));
				}
				else
				{
					num2 = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43772777)));
				}
				// Splits the bill discount across rows in proportion to each row's value. For
				// example, with a 50 discount, a 1000 total and a 200 row: the share is 20%, the
				// row discount is 10 and the row percent is 5%.
				for (int i = 0; i < firstFreeRow; i++)
				{
					num3 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278892256)].FormattedValue);
					num4 = num3 / num2 * 100.0;
					num5 = num * num4 / 100.0;
					num6 = num5 / num3 * 100.0;
					dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193185441)].Value = num6.ToString(DecimalPoints);
					dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279629193)].Value = num5.ToString(DecimalPoints);
					// When the computed row percent is exactly zero, a third cell is also set to a
					// fixed text.
					if (num6 == 0.0)
					{
						dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87726045)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706979402);
					}
					// Recalculates the row's amount after its discount cells change.
					CalculateRowAmount(i);
				}
                ReverseDiscountClicked = false;
                // The bill discount percent is reset to a fixed text once the amount has been
                // spread over the rows.
                txtBillDiscPerc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625173518);
			}
			catch (Exception)
			{
			}
		}

		private void btnStockList_Click(object sender, EventArgs e)
		{
			try
			{
				// The button's Tag chooses between warehouse-wise stock and branch stock for the
				// current row's product.
				string text = ((global::ZenbeVia.Windows.Forms.Button)sender).Tag.ToString();
				// Each click toggles the panel. Data is loaded only when the panel becomes
				// visible, so closing it makes no query.
				pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
				if (pnlWarehouseStock.Visible)
				{
					pnlWarehouseStock.BringToFront();
					DataSet dataSet = new DataSet();
					long num = 0L;
					num = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120832)].Value.ToString());
					string text2 = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58369636)].Value.ToString();
					string text3 = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987572938)].Value.ToString();
					string text4 = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350142446)].Value.ToString();
					if (text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769273433))
					{
						dataSet = new Products().GetAllProductStockWarehouseWise(num);
						// If the query returns no rows, the grid keeps its previous data source
						// while the label is left unchanged.
						if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
						{
							lblWarehouseStockProductName.Text = text2;
							dgvWarehouseStock.DataSource = dataSet.Tables[0];
							dgvWarehouseStock.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894268470)].Visible = false;
						}
					}
					else
					{
						// The branch ID is built by joining a fixed string prefix to the text of a
						// row cell and then parsing the result as Int64. Non-numeric text throws
						// and hides the panel.
						dataSet = new Products().GetAllBranchProductStock(Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262677993) + text4), text3);
						if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
						{
							lblWarehouseStockProductName.Text = text2;
							dgvWarehouseStock.DataSource = dataSet.Tables[0];
						}
					}
				}
			}
			catch (Exception)
			{
				// Any failure, such as no current row, a null cell or a bad number, closes the
				// panel instead of leaving it half filled.
				pnlWarehouseStock.Visible = false;
			}
		}

		private void btnCash_Click(object sender, EventArgs e)
		{
			// Treats the full grand total as paid in cash and sets cashcredit before calling the
			// same save path as the Save button, with null arguments.
			chkCashRcvd.Checked = true;
			txtCashRcvd.Text = lblGrandTotal.Text;
			cashcredit = true;
			btnSave_Click(null, null);
		}

		private void btnCredit_Click(object sender, EventArgs e)
		{
			chkCashRcvd.Checked = false;
			// The credit path unticks cash received and puts a fixed text in the amount box before
			// saving.
			txtCashRcvd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308419711);
			cashcredit = true;
			btnSave_Click(null, null);
		}

		private void printAddressLabelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new frmPrintAddressLabel().ShowDialog();
		}

		private void mnuGiftCoupons_Click(object sender, EventArgs e)
		{
            // Convert.ToInt64 turns a null SelectedValue into 0. Coupons are refused, with a
            // message, unless the party is a cash or bank ledger or IsCSI is set.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
			{
				if (!IsCSI)
				{
					ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111327368), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					return;
				}
			}
            
            string text = lblCouponAmt.Text;
			// The selector dialog fills dtCouponDetails through its ref argument. After it closes,
			// the first row supplies the coupon amount and the party name.
			new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails).ShowDialog();
			if (dtCouponDetails.Rows.Count > 0)
			{
				text = dtCouponDetails.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710734349)].ToString();
				txtPartyName.Text = dtCouponDetails.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58387624)].ToString();
			}
			else
			{
				// With no coupon rows the amount becomes a fixed text, and CalculateTotal then
				// runs with that value.
				text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873524545);
			}
			lblCouponAmt.Text = text;
			CalculateTotal();
		}

		private void lblCouponAmt_Click(object sender, EventArgs e)
		{
		}

		private void txtCardAmt_TextChanged(object sender, EventArgs e)
		{
		}

		private void ChkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
		{
			txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
		}

		private void ChkRoundOff_CheckedChanged(object sender, EventArgs e)
		{
			// Totals are recalculated on round-off changes for one DBID_VALUE only.
			if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308436715))
			{
				CalculateTotal();
			}
		}

		private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintVoucher_Std(InvTransMasterID);
		}

		private void PrintVoucher_Std(long _InvTransMasterID)
		{
			// Prints through the DevExpress invoice form and then records a user action. The
			// message is built from the voucher type, form type, prefix and number, and prefix
			// plus number is also passed as the reference.
			new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
			ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286772324) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387315816) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118403223) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510460254), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
		}

		private void pdfPrintVoucher_Std(long _InvTransMasterID)
        {
            // Both globals are set before the PDF is built: the flag marks this run as PDF
            // creation for SMS, and the old content is cleared so it cannot be taken for this
            // voucher's output.
            ZenbeVia.General.PDF_CREATING_FOR_SMS = true;
            ZenbeVia.General.INV_TO_SMS_PDF_FILE_CONTENT = null;

            // Preview is passed as false here, unlike PrintVoucher_Std, which follows
            // chkPrintPreview.
            new frmInvoicePrintDevExpress().PdfPrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, false);
        }

		private void chkShowCustomerSelectionAfterSales_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670427922));
				streamWriter.WriteLine(chkShowCustomerSelectionAfterSales.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void ShowCustomersAfterSales()
		{
			try
			{
				string text = "";
				// Reads the saved option in the same way as ShowRateBeforeTax. Unreadable or
				// missing data leaves the checkbox unchanged.
				StreamReader streamReader = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616192222));
				text = streamReader.ReadLine();
				streamReader.Close();
				chkShowCustomerSelectionAfterSales.Checked = Convert.ToBoolean(text);
			}
			catch (Exception)
			{
			}
		}

		private void label5_Click(object sender, EventArgs e)
		{
		}

		private void mnuLoadCustomerDetails_Click(object sender, EventArgs e)
		{
			// Customer details can be loaded only while the default customer ledger is selected.
			// Any other party returns at once.
			if (cbParty.SelectedValue.ToString() != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID.ToString())
			{
				return;
			}
			// Passes this form to the ledger list, which is shown as a modal dialog with a fixed
			// party category and account type.
			frmLedgerList frmLedgerList = new frmLedgerList(this);
			frmLedgerList.PartyCategory = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371915855);
			frmLedgerList.AccType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8535851);
			frmLedgerList.ShowDialog();
			txtPartyName.Focus();
		}

		private void mnuPrintPackingSlips_Click(object sender, EventArgs e)
		{
			// Packing slips are printed only when multi-warehouse billing is on. The work runs on
			// a new thread that receives the current InvTransMasterID as its start argument.
			if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
			{
				Thread thread = new Thread(PrintPackSlipThread);
				thread.Start(InvTransMasterID);
			}
		}

		private void frmGlobalSalesinvoices_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control)
			{
				try
				{
					// Ctrl opens the batch/unit panel only when the current row's cell holds a
					// value above zero, the grid is enabled and the panel is not already shown. A
					// missing row or a bad value throws and is ignored.
					if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421783398)].Value) > 0L && dgvInventory.Enabled && !pnlBatchUnitDetails.Visible)
					{
						ShowProductBatchUnitDetails();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760835696));
				streamWriter.WriteLine(chkShowSearchPopupWindowAutomatically.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void mnuCloneVoucher_Click(object sender, EventArgs e)
		{
			try
			{
				ToolStripButton toolStripButton = btnPrint;
				bool flag;
				// Edit, delete and print are turned off first, so they stay off even when the
				// add-right check below stops the clone.
				btnEdit.Enabled = (flag = (btnDelete.Enabled = false));
				toolStripButton.Enabled = flag;
				if (!ZenbeVia.UserRights.HasAddRight(FormCode))
				{
					btnSave.Enabled = false;
					return;
				}
				// Keeps the loaded rows but clears InvTransMasterID and isEdit, so the voucher is
				// treated as new. The dates move to SoftwareDate, and the stock update and
				// unlocked state are restored.
				EnableControls();
				isEdit = false;
				InvTransMasterID = 0L;
				btnSave.Enabled = true;
				dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
				AllowStockUpdate = true;
				chkIsLocked.Checked = false;
			}
			catch (Exception)
			{
			}
		}

		private void btnBarcode_Click(object sender, EventArgs e)
		{
			try
			{
				// PrintWinBarcode is used when the file at this path exists, and PrintBarcode
				// otherwise.
				if (new FileInfo(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116114578)).Exists)
				{
					PrintWinBarcode();
				}
				else
				{
					PrintBarcode();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
