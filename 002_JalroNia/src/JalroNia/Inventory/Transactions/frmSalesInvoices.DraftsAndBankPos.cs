/*
 * Holds sales invoice form handlers for barcode label printing, tax on bill discount, draft
 * invoices and converting them to real invoices, bank card terminal replies, sales return lookup
 * and two checkbox options kept in text files. Draft mode turns on the draft list; picking a draft
 * loads it and shows the convert button, and converting unchecks draft mode, which restores the
 * normal voucher type and prefix. A card terminal reply may come in on another thread: it is
 * marshalled to the UI thread and, on success, saves the invoice. Most handlers swallow
 * exceptions, so failures leave the form as it was with no message.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// One WinBarCode object is reused for every row: its properties are overwritten row by
		/// row, PrintLabel is called for each row that prints, and EndPrinting is called once at
		/// the end, only if at least one label was printed.
		/// </summary>
		private void PrintWinBarcode3()
		{
			bool printed = false;
			JalroNia.General.WinBarCode winBarCode = new JalroNia.General.WinBarCode(3);
			string partyCode = this.GetPartyCode();
			// Checks every row except the last; the first row with an empty ProductCode or Qty
			// marks the grid as not fully filled and stops the check.
			bool allRowsFilled = true;
			int rowIndex = 0;
			int endRow = this.dgvInventory.Rows.Count;
			for (int i = 0; i < this.dgvInventory.Rows.Count - 1; i++)
			{
				if (this.dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
				{
					allRowsFilled = false;
					break;
				}
				if (this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
				{
					allRowsFilled = false;
					break;
				}
			}
			if (allRowsFilled)
			{
				// When every row is filled, every row is visited once the user confirms.
				if (ZenbeVia.General.ShowMessageBox("Print barcode for all items?", "Print Barcode", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}

			// Stops at the first row whose ProductCode is empty, so rows after a blank row are
			// never printed.
			while (rowIndex < endRow)
			{
				if (this.dgvInventory.Rows[rowIndex].Cells["ProductCode"].FormattedValue.ToString() == "")
				{
					break;
				}
				// A row is considered if its PrintBarCodes cell has any text, or if every row was
				// filled and the user confirmed; the non-short-circuit operator evaluates both
				// sides, which has no side effect here.
				if (this.dgvInventory.Rows[rowIndex].Cells["PrintBarCodes"].FormattedValue.ToString() != "" | allRowsFilled)
				{
					int labelCount = 0;
					// Rows already printed hold "FALSE" in PrintBarCodes (set below), so running
					// the print again skips them.
					if (!(this.dgvInventory.Rows[rowIndex].Cells["PrintBarCodes"].FormattedValue.ToString() == "FALSE"))
					{
						// Val parses the cell text before conversion; text with no leading number
						// gives 0, and 0 or a negative count prints nothing for the row.
						labelCount = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[rowIndex].Cells["PrintBarCodes"].FormattedValue.ToString()));
						winBarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[rowIndex].Cells["InvQty"].FormattedValue.ToString()));
						if (labelCount > 0)
						{
							winBarCode.AutoBarCode = "BAR :" + this.dgvInventory.Rows[rowIndex].Cells["ProductCode"].FormattedValue.ToString();
							winBarCode.Unit2Barcode = this.dgvInventory.Rows[rowIndex].Cells["Unit2"].FormattedValue.ToString();
							winBarCode.PackingQty2 = this.dgvInventory.Rows[rowIndex].Cells["PackQty2"].FormattedValue.ToString();
							winBarCode.ProductCode = this.dgvInventory.Rows[rowIndex].Cells["ProductCode"].FormattedValue.ToString();
							winBarCode.ProductName = this.dgvInventory.Rows[rowIndex].Cells["ProductName"].FormattedValue.ToString();
							winBarCode.ProductID = Convert.ToInt64("SELECT ProductID FROM Catalogue.dbo.ProdHeader WHERE ProductCode =" + this.dgvInventory.Rows[rowIndex].Cells["ProductCode"].FormattedValue.ToString());
							winBarCode.ProductDescription = this.dgvInventory.Rows[rowIndex].Cells["PROD_DESCN"].FormattedValue.ToString();
							winBarCode.Size = this.dgvInventory.Rows[rowIndex].Cells["Size"].FormattedValue.ToString();
							winBarCode.PPrice = Convert.ToDouble("SELECT LC FROM Acc.dbo.StockValuation WHERE  ItemID =" + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
							winBarCode.Cost = Convert.ToDouble("SELECT LC FROM Acc.dbo.StockValuation WHERE ItemID= " + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString()) + Convert.ToDouble("SELECT SUM(ICHarges) FROM Catalogue.dbo.prodHeader WHERE ProductID = " + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
							winBarCode.SPrice = Convert.ToDouble("SELECT char2 FROM Catalogue.dbo.facilities WHERE mainid = 1 AND subid =  " + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
							winBarCode.MRP = Convert.ToDouble("SELECT ximfld5 FROM Catalogue.dbo.exmas WHERE xcode = 1 AND subid=" + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
							winBarCode.MSP = Convert.ToDouble("SELECT float1 FROM Catalogue.dbo.facilities WHERE mainid = 1 AND subid=" + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
							winBarCode.VatPerc = Convert.ToDouble("SELECT R from vw_LATEST_TAXCODE WHERE TABLE_NAME='ProdHeader' AND ITEMFIELD='ProductID' AND VALUEFIELD = 'OutPerc' AND ID=" + this.dgvInventory.Rows[rowIndex].Cells["ProductID"].FormattedValue.ToString());
							// Adds VAT to the selling price and rounds it through the unit price
							// format; e.g. SPrice 100 and VatPerc 15 give 115, then formatting and
							// parsing back keeps only the decimals that format shows.
							winBarCode.SPriceWithVAT = Convert.ToDouble((winBarCode.SPrice + winBarCode.SPrice * winBarCode.VatPerc / 100.0).ToString(ZenbeVia.General.GetUnitPriceFormat()));
							// Serial number is the 1-based grid position, so row index 0 prints as
							// "1".
							winBarCode.SINo = (rowIndex + 1).ToString();
							winBarCode.Qty = labelCount;
							winBarCode.PartyCode = partyCode;
							winBarCode.Unit = this.dgvInventory.Rows[rowIndex].Cells["Unit"].FormattedValue.ToString();
							winBarCode.Batch = this.dgvInventory.Rows[rowIndex].Cells["Batch"].FormattedValue.ToString();
							winBarCode.ExpDate = this.dgvInventory.Rows[rowIndex].Cells["ExpDate"].FormattedValue.ToString();
							winBarCode.ExpDays = this.dgvInventory.Rows[rowIndex].Cells["ExpDays"].FormattedValue.ToString();
							winBarCode.MfdDate = this.dgvInventory.Rows[rowIndex].Cells["MfdDate"].FormattedValue.ToString();
							winBarCode.VocuherNo = this.txtVrNumber.Text;
							winBarCode.TransDate = this.dtpTransDate.Value.ToShortDateString();
							winBarCode.PrintLabel(labelCount);
							this.dgvInventory.Rows[rowIndex].Cells["PrintBarCodes"].Value = "FALSE";
							printed = true;
						}
					}
				}
				rowIndex++;
			}
			if (printed)
			{
				winBarCode.EndPrinting();
			}
		}

		/// <summary>
		/// Only when the KSA e-invoice setting is on and CountryID is 1 does a VAT number longer
		/// than 10 characters switch the customer type to "Tax"; this handler never switches it
		/// back when the number is shortened.
		/// </summary>
		private void txtVatNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.CountryID == 1 && this.txtVatNumber.Text.Length > 10)
			{
				this.CUSTOMER_TYPE = this.lblCustomerType.Text = "Tax";
			}
		}

		/// <summary>
		/// Treats the entered bill discount as tax-inclusive and splits it by the highest tax rate
		/// in the item list; both settings must be on, otherwise nothing changes.
		/// </summary>
		private void btnBilldiscountDownTaxRate_Click(object sender, System.EventArgs e)
		{
			if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
			{
				return;
			}
			try
			{
				decimal maxTaxPerc = default(decimal);
				maxTaxPerc = this.GetMaxTaxPercInItemList();
				decimal netDiscount = default(decimal);
				decimal grossDiscount = default(decimal);
				grossDiscount = (netDiscount = ZenbeVia.General.ValDecimal(this.txtBillDiscount.Text));
				if (maxTaxPerc > 0m)
				{
					// Example: discount 115 with a highest rate of 15 gives 115 / 1.15 = 100.00 as
					// net discount and 15.00 as tax on discount, each rounded to 2 places with
					// midpoints away from zero.
					netDiscount = decimal.Round(netDiscount / (decimal.One + maxTaxPerc / new decimal(100)), 2, System.MidpointRounding.AwayFromZero);
					this.txtTaxOnDisc.Text = decimal.Round(grossDiscount - netDiscount, 2, System.MidpointRounding.AwayFromZero).ToString();
					// CalculateTotal runs while the box holds the plain net value; the formatted
					// text is put in only afterwards. If an exception is thrown, the boxes stay as
					// far as they got and no message is shown.
					this.txtBillDiscount.Text = netDiscount.ToString();
					this.CalculateTotal();
					this.txtBillDiscount.Text = ZenbeVia.General.GetFormattedValue(netDiscount.ToString());
				}
			}
			catch (System.Exception)
			{
			}
		}

		private void chkSelectCreditAccount_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbCreditAccount.Enabled = this.chkSelectCreditAccount.Checked;
		}

		private void btnShowEInvoice_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Only the "SI-KSA" form type opens the e-invoice view for the current
				// InvTransMasterID; other types just get a notice.
				if (this.FORMTYPE == "SI-KSA")
				{
					JalroNia.General.frmShowEInvoice frmShowEInvoice = new JalroNia.General.frmShowEInvoice(this.InvTransMasterID);
					frmShowEInvoice.Show();
				}
				else
				{
					ZenbeVia.General.ShowMessageBox("Applicable only for KSA!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
				}
			}
			catch (System.Exception ex)
			{
				ZenbeVia.General.ShowMessageBox(ex.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		/// <summary>
		/// Draft mode uses voucher type "DRT-S" with no form type or prefix, a tinted background,
		/// and edit and delete buttons limited by user rights; leaving it restores the initial
		/// type, prefix and title and resets the date to the software date.
		/// </summary>
		private void chkDraftMode_CheckedChanged(object sender, System.EventArgs e)
		{
			this.btnDraftList.Enabled = this.chkDraftMode.Checked;
			if (this.chkDraftMode.Checked)
			{
				this.VOUCHERTYPE = "DRT-S";
				this.FORMTYPE = "";
				this.txtVrPrefix.Text = (this.VOUCHERPREFIX = "");
				this.Text = this.InitialTitle + " - " + this.InitialFormType + " (DRAFT)";
				this.btnEdit.Visible = (this.btnDelete.Visible = true);
				if (!ZenbeVia.UserRights.HasEditRight(this.FormCode))
				{
					this.btnEdit.Enabled = false;
				}
				if (!ZenbeVia.UserRights.HasDeleteRight(this.FormCode))
				{
					this.btnDelete.Enabled = false;
				}
				this.pnlMasters.BackColor = (this.pnlAmountSummary.BackColor = System.Drawing.Color.LightSteelBlue);
				// The next draft number comes from the largest numeric VoucherNumber among valid
				// "DRT-S" vouchers.
				this.txtVrNumber.Text = ZenbeVia.General.GetNextActiveVoucherNumber("", "SELECT Max(convert(int,VoucherNumber)) FROM Acc.dbo.vw_TRN_InvoiceMasters WHERE VoucherType='DRT-S' AND VALID='T'", "").ToString();
			}
			else
			{
				this.VOUCHERTYPE = this.InitialVrType;
				this.FORMTYPE = this.InitialFormType;
				this.txtVrPrefix.Text = (this.VOUCHERPREFIX = this.InitialVrPrefix);
				this.Text = this.InitialTitle + " - " + this.InitialFormType + " (Convert to Sales Invoice)";
				this.btnEdit.Visible = (this.btnDelete.Visible = false);
				this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				this.pnlMasters.BackColor = (this.pnlAmountSummary.BackColor = System.Drawing.SystemColors.Control);
				// When a draft was loaded, unchecking locks draft mode and clears isEdit and
				// InvTransMasterID, so the form is no longer tied to the draft record before the
				// next invoice number is fetched.
				if (this.SalesDraftTransactionMasterID > 0)
				{
					this.chkDraftMode.Enabled = false;
					this.isEdit = false;
					this.InvTransMasterID = 0;
				}
				this.GetNextVrNo();
			}
		}

		private void btnDraftList_Click(object sender, System.EventArgs e)
		{
			if (!this.chkDraftMode.Checked)
			{
				return;
			}
			// The shared draft number is cleared before the list opens so a value left from an
			// earlier pick is not loaded again; the list dialog fills it when a draft is chosen.
			ZenbeVia.General._Draft_Bill_No = "";
			JalroNia.Inventory.Reports.DevExpressReports.frmDraftList frmDraftList = new JalroNia.Inventory.Reports.DevExpressReports.frmDraftList();
			frmDraftList.ShowDialog();
			if (ZenbeVia.General._Draft_Bill_No != "")
			{
				this.txtVrNumber.Text = ZenbeVia.General._Draft_Bill_No;
				// After the draft loads, the date is reset to the software date and the convert
				// button appears.
				this.LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
				this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				this.btnConvertToInvoice.Enabled = (this.btnConvertToInvoice.Visible = true);
			}
		}

		private void btnConvertToInvoice_Click(object sender, System.EventArgs e)
		{
			// Setting Checked to false raises chkDraftMode_CheckedChanged, which switches the form
			// back to the normal voucher type before the buttons below change.
			this.chkDraftMode.Checked = false;
			System.Windows.Forms.ToolStripButton btnConvertToInvoice = this.btnConvertToInvoice;
			bool state;
			// The chained assignment puts false into edit and delete Enabled and into the convert
			// button's Visible; save is enabled only with add rights.
			this.btnEdit.Enabled = (state = (this.btnDelete.Enabled = false));
			btnConvertToInvoice.Visible = state;
			if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
			{
				this.btnSave.Enabled = true;
			}
			this.EnableControls();
		}

		private void rbCash_CheckedChanged(object sender, System.EventArgs e)
		{
			// Applies only for this database id: cash sales force cash received on and lock both
			// cash controls, while other choices clear it and unlock them.
			if (ZenbeVia.General.DBID_VALUE.Trim() == "0023")
			{
				if (this.rbCash.Checked)
				{
					this.chkCashRcvd.Checked = true;
					this.chkCashRcvd.Enabled = (this.txtCashRcvd.Enabled = false);
					return;
				}
				this.chkCashRcvd.Checked = false;
				this.txtCashRcvd.Enabled = true;
				this.chkCashRcvd.Enabled = (this.txtCashRcvd.Enabled = true);
			}
		}

		private void rbCredit_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void btnPrivlegeApply_Click(object sender, System.EventArgs e)
		{
			this.pnlPrivilage.Visible = false;
		}

		private void mnuSaveTemporary_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Only a grand total above zero is saved temporarily; errors are ignored.
				if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0.0)
				{
					ZenbeVia.General.SaveTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvInventory);
				}
			}
			catch (System.Exception)
			{
			}
		}

		private void lblAddNewPrivCard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The shared card value is cleared first, so a card is loaded only if the loyalty card
			// dialog creates one this time.
			ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
			PelneTo.Masters.frmLoyaltyCard frmLoyaltyCard = new PelneTo.Masters.frmLoyaltyCard(this.txtCardNo.Text);
			frmLoyaltyCard.ShowDialog();
			if (ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD != "")
			{
				this.txtCardNo.Text = ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD;
				this.LoadPrevCardDetails();
			}
		}

		private void cbSalesMan_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void chkHoldSalesman_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The option is written as "True" or "False" to a file in the current working
				// directory, replacing its content; write errors are ignored.
				System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("HoldSalesManOption.txt");
				streamWriter.WriteLine(this.chkHoldSalesman.Checked.ToString());
				streamWriter.Close();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Reads the first line written by chkHoldSalesman_CheckedChanged; a missing file or
		/// unreadable text leaves the checkbox unchanged. Setting Checked here raises that handler
		/// when the value changes, which writes the file again.
		/// </summary>
		private void ShowHoldSalesMan()
		{
			try
			{
				string s = "";
				System.IO.StreamReader streamReader = new System.IO.StreamReader("HoldSalesManOption.txt");
				s = streamReader.ReadLine();
				streamReader.Close();
				this.chkHoldSalesman.Checked = Convert.ToBoolean(s);
			}
			catch (System.Exception)
			{
			}
		}

		private void chkNotSetDefaultCustomer_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				System.IO.StreamWriter streamWriter = new System.IO.StreamWriter("NotSetDefaultCustomerText.txt");
				streamWriter.WriteLine(this.chkNotSetDefaultCustomer.Checked.ToString());
				streamWriter.Close();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Invoke runs ProcessAfterResponse on the UI thread and waits for it, because the response
		/// may arrive on another thread and the handler touches controls.
		/// </summary>
		public void ProcessBankPOSResponse(string status)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new frmSalesInvoices.BankPOSStatusDelegate(this.ProcessAfterResponse), new object[]
				{
					status
				});
				return;
			}
			this.ProcessAfterResponse(status);
		}

		private void ProcessAfterResponse(string status)
		{
			// Only the exact text "SUCCESS" saves the invoice, and only when save is enabled; with
			// save disabled a success does nothing. Any other status clears the card amount to "0"
			// and shows a cancel notice.
			if (status == "SUCCESS")
			{
				if (this.btnSave.Enabled)
				{
					this.btnSave_Click(null, null);
					return;
				}
			}
			else
			{
				this.txtCardAmt.Text = "0";
				ZenbeVia.General.ShowMessageBox("Cancelled!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		/// <summary>
		/// Exceptions raised while handling the reply are swallowed, so they do not leave this
		/// call.
		/// </summary>
		public void BankPOSCallback(string status)
		{
			try
			{
				this.ProcessBankPOSResponse(status);
			}
			catch (System.Exception)
			{
			}
		}

		private void txtCardAmt_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter sends the card amount to the terminal only when the "BPOS2000" add-on is
			// installed; a new terminal wrapper is created for each send and given this form.
			if (e.KeyCode == System.Windows.Forms.Keys.Return && new JalroNia.General.Addons().IsAddonInstalled("BPOS2000"))
			{
				new JalroNia.General.BankPOS.BankPOS(this).SendCommandToDevice(ZenbeVia.General.Val(this.txtCardAmt.Text));
			}
		}

		private void chkResizeGrid_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void dgvInventory_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
		}

		private void btnSrAmtPnlsShow_Click(object sender, System.EventArgs e)
		{
			try
			{
				IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix("INV", "", ref this.cmbPrefix);
				this.pnlloadSalesRT.Visible = true;
				this.pnlloadSalesRT.BringToFront();
				// The return lookup panel gets its voucher prefixes for "INV" and is placed at a
				// fixed spot above the other controls.
				this.pnlloadSalesRT.Location = new System.Drawing.Point(378, 259);
			}
			catch (System.Exception ex)
			{
				ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		private void mnuCreateDebitNotes_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Hides the panel and clears form type, prefix and voucher number so the next lookup
		/// starts empty.
		/// </summary>
		private void btncloseSr_Click(object sender, System.EventArgs e)
		{
			this.pnlloadSalesRT.Visible = false;
			this.pnlloadSalesRT.SendToBack();
			this.cbSRformtype.SelectedIndex = -1;
			this.cmbPrefix.SelectedIndex = -1;
			this.txtVuchnum.Text = "0";
		}

		private void btnloadSr_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Non-numeric voucher text throws here and ends in the catch below with the
				// exception message; zero or negative numbers get the select prompt.
				if (Convert.ToInt64(this.txtVuchnum.Text) > 0L)
				{
					DataSet dataSet = new DataSet();
					IxdeNex.Transaction.InventoryTransactionMaster transactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
					// The voucher number, prefix and form type are also kept in form fields, which
					// happens before it is known whether the voucher exists.
					transactionMaster.VoucherNumber = (SRvouxhernumber = this.txtVuchnum.Text);
					transactionMaster.VoucherPrefix = (SRvouxherprifix = this.cmbPrefix.Text);
					transactionMaster.VoucherType = "SLR";
					transactionMaster.VoucherForm = (Srformtype = this.cbSRformtype.Text);
					dataSet = transactionMaster.LoadInvTransactionMasterByVouchNo(false, 0);
					// Only the first row of the first table is read; a cancelled return resets all
					// lookup fields to empty and the amount to "0", while an active one puts its
					// grand total into txtSRAmount.
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						if (!Convert.ToBoolean(dataSet.Tables[0].Rows[0]["Cancelled"].ToString()))
						{
							this.txtSRAmount.Text = dataSet.Tables[0].Rows[0]["GrandTotal"].ToString();
							return;
						}
						ZenbeVia.General.ShowMessageBox("Voucher already cancelled", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
						this.cbSRformtype.SelectedIndex = -1;
						this.cmbPrefix.SelectedIndex = -1;
						this.txtVuchnum.Text = "0";
						this.txtSRAmount.Text = "0";
						return;
					}
					this.txtSRAmount.Text = "0";
					ZenbeVia.General.ShowMessageBox("Does not exist", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
					return;
				}
				else
				{
					this.txtSRAmount.Text = "0";
					ZenbeVia.General.ShowMessageBox("Please Select VuchNumber", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
				}
			}
			catch (System.Exception ex)
			{
				ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
			}
		}

		/// <summary>
		/// Any change to the grand total marks the bill as edited, unless the form is editing an
		/// existing invoice.
		/// </summary>
		private void lblGrandTotal_TextChanged(object sender, System.EventArgs e)
		{
			if (this.isEdit)
			{
				this.isEditBill = false;
				return;
			}
			this.isEditBill = true;
		}

		private void txtOrderVNO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Enter loads the order only when the order number parses above zero.
				if (ZenbeVia.General.Val(this.txtOrderVNO.Text) > 0.0)
				{
					this.btnLoadOrder_Click(null, null);
				}
			}
		}
	}
}
