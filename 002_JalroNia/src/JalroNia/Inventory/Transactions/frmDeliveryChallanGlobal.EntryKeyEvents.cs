/*
 * Drives an inventory delivery-challan form: it loads ship-to details, deletes a transaction,
 * handles keys in the item grid and the batch-picker grid, steps through voucher numbers, and
 * enables features at load time from settings, user type and installed add-ons. The handlers share
 * the item grid dgvInventory, the search box txtData and the batch panel pnlProductBatches. A
 * picked batch is written into the current item row, and that row then drives serial-count lookups
 * and the flavour dialogs. Many handlers catch exceptions and do nothing, so a failed load leaves
 * the screen as it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using TaxProEInvoice;

namespace JalroNia.Inventory.Transactions
{
	using General = ZenbeVia.General;

	public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the ship-to text boxes from the first row of the first table loaded for
		/// InvTransMasterID. If there are no rows, or the load throws, the boxes keep their current
		/// text.
		/// </summary>
		private void LoadInvTransactionMaster3()
		{
			try
			{
				DataSet ds = new DataSet();

				int i = 0;

				IxdeNex.Transaction.InventoryTransactionMaster ObjInvMaster =
					new IxdeNex.Transaction.InventoryTransactionMaster();

				ObjInvMaster.InvTransactionMasterID = InvTransMasterID;

				// Load Basic Details

				ds = ObjInvMaster.LoadInvTransactionMaster3();

				if (ds.Tables[0].Rows.Count > 0)
				{
					txtShipLegalName.Text = ds.Tables[0].Rows[0]["ShipToLegalName"].ToString();
					txtShipTradeName.Text = ds.Tables[0].Rows[0]["ShipToTradeName"].ToString();
					txtShipGSTIN.Text = ds.Tables[0].Rows[0]["ShipToGstin"].ToString();
					txtShipAddress1.Text = ds.Tables[0].Rows[0]["ShipToAddress1"].ToString();
					txtShipAddress2.Text = ds.Tables[0].Rows[0]["ShipToAddress2"].ToString();
					txtShipPincode.Text = ds.Tables[0].Rows[0]["ShipToPincode"].ToString();
					txtShipLocation.Text = ds.Tables[0].Rows[0]["ShipToLocation"].ToString();
					txtShipStateCode.Text = ds.Tables[0].Rows[0]["ShipToStateCode"].ToString();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the result of Delete() for the current InvTransMasterID, or false if the call
		/// throws, so callers see a failure and an exception the same way.
		/// </summary>
		private bool DeleteInvTransaction()
		{
			try
			{
				IxdeNex.Transaction.InventoryTransactionMaster ObjInventory =
					new IxdeNex.Transaction.InventoryTransactionMaster();

				ObjInventory.InvTransactionMasterID = InvTransMasterID;

				if (ObjInventory.Delete())
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception exp)
			{
				return false;
			}
		}

		/// <summary>
		/// Enter acts on the name of the current column. The serial-description column opens the
		/// serial form and stops there. The item column opens the flavour picker only when that
		/// picker has rows. The margin column converts gross to unit rate. The Perss column looks
		/// up a serial count. A inserts a blank row above the current one, and D deletes the
		/// current row after confirmation.
		/// </summary>
		private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dcscribePs")
				{
					ShowProductSerialForm();
					return;
				}

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "barcode")
				{
					// Only the barcode click handler runs here; no return is needed because the
					// later checks match other column names.
					btnBarcode_Click(null, null);
				}

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "item")
				{
					string str = dgvInventory.CurrentRow.Cells["item"].FormattedValue.ToString();
					// The Perss cell is converted to Int64, so a blank or non-numeric value throws
					// here and the key press is not handled further.
					frmSelectFlavor o = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["Perss"].FormattedValue), str, true);
					if (o.dgvPSFlavor.Rows.Count > 0)
					{
						o.frmObj = this;
						o.ShowDialog();
					}
				}

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "margin1")
				{
					this.ChangeGrossToUnitRate();
				}

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Perss")
				{
					// A blank Perss cell skips the lookup, which prevents Convert.ToInt64 from
					// throwing on empty text.
					if (dgvInventory.CurrentRow.Cells["Perss"].FormattedValue.ToString() != "")
					{
						Int64 perss2 = Convert.ToInt64(dgvInventory.CurrentRow.Cells["Perss"].FormattedValue);

						Object[,] parms = new Object[,]
						{
							{"@PerssalID",perss2 },
							{"@BRANCHID", General.BRANCHID }
						};

						// The stored procedure returns a count for this Perss value in the current
						// branch; only a positive count opens the flavour selection.
						int result = Convert.ToInt32(DB.ExecuteScalar_SP("[sp_LoadProductSerialToPurchase_Count]", parms));

						if (result > 0)
						{
							string product = dgvInventory.CurrentRow.Cells["dcscribePs"].FormattedValue.ToString();

							frmFlavourSelection CCI = new frmFlavourSelection(dgvInventory.CurrentRow.Cells["dcscribePs"].FormattedValue.ToString(),
							txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["Perss"].FormattedValue));

							CCI.ShowDialog();
							// Recalculates amounts after the dialog closes, because the dialog is
							// given the grid and txtData and may change the row.
							this.CalculateRowAmount(-1);
						}
					}
				}
			}

			if (e.KeyCode == Keys.A)
			{
				this.dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
			}

			if (e.KeyCode == Keys.D)
			{
				if (General.ShowDeleteMessage() == DialogResult.Yes)
				{
					DeleteRow(dgvInventory.CurrentCell.RowIndex);
				}
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
			this.RefreshCombo();

			// The default sales account setting is converted to an integer and selected as the
			// credit account.
			this.cbCreditAccount.SelectedValue = Convert.ToInt32(
				Settings.InventorySettings.defaultSalesAccount);
		}

		private void txtLedgerCode_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// Keeps entry rows contiguous. If FirstFreeRow is 3 and a cell in row 5 is validated,
			// the current cell moves to the same column in row 3.
			if (e.RowIndex > this.dgvInventory.FirstFreeRow)
			{
				this.dgvInventory.CurrentCell = this.dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
			}
		}

		private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
		{
		}

		private void txtAmount_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void txtAmount_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void txtAmount_Leave(object sender, EventArgs e)
		{
		}

		private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
		{
			// Arrow keys step the voucher number and reload that voucher. Down stops at 1: with
			// "5" it becomes "4", but with "1" nothing happens. Up always adds one. Return reloads
			// the current number and, unlike the arrows, lets a load exception propagate.
			switch (e.KeyCode)
			{
				case Keys.Down:
					if (General.Val(this.txtVrNumber.Text) > 1)
					{
						this.txtVrNumber.Text = (General.Val(this.txtVrNumber.Text) - 1.0).ToString();

						try
						{
							this.LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
						}
						catch (Exception)
						{
						}
					}
					break;

				case Keys.Up:
					this.txtVrNumber.Text = (General.Val(this.txtVrNumber.Text) + 1.0).ToString();

					try
					{
						this.LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
					}
					catch (Exception)
					{
					}

					break;

				case Keys.Return:
					this.LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
					break;
			}
		}

		private void upDownButton1_UpClick(object myObject, string ButtonName)
		{
			try
			{
				// The up and down buttons replay the arrow keys through the key handler, so both
				// paths keep the same lower bound and reload behaviour.
				this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
			}
			catch (Exception)
			{
			}
		}

		private void upDownButton1_DownClick(object myObject, string ButtonName)
		{
			try
			{
				this.txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Down));
			}
			catch (Exception)
			{
			}
		}

		private void txtQty_TextChanged(object sender, EventArgs e)
		{
			// Each of these text boxes recalculates with the same -1 argument that the grid paths
			// use after a change.
			this.CalculateRowAmount(-1);
		}

		private void txtUnitPrice_TextChanged(object sender, EventArgs e)
		{
			this.CalculateRowAmount(-1);
		}

		private void txtDisc_TextChanged(object sender, EventArgs e)
		{
			this.CalculateRowAmount(-1);
		}

		private void txtVATPerc_TextChanged(object sender, EventArgs e)
		{
			this.CalculateRowAmount(-1);
		}

		private void frmInvTransaction_Load(object sender, EventArgs e)
		{
			// Initialize runs first so that the visibility, discount and default-party rules below
			// act on controls that are already set up.
			this.Initialize();

			if (General.DBID_VALUE.Trim() == "CLIENT-D")
			{
				this.rbCash.Visible =
				this.rbCredit.Visible =
				true;
			}

			if (General.DBID_VALUE == "Client Alpha")
			{
				// For this database identifier, only user types "001" and "005" see the settings
				// button; every other type has it hidden.
				if (General.USERTYPECODE == "001" || General.USERTYPECODE == "005")
				{
					this.btnSettings.Visible = true;
				}
				else
				{
					this.btnSettings.Visible = false;
				}
			}

			// Bill discount fields are disabled either by the inventory setting ("1" or "True") or
			// by the user's blocked-discount right; neither rule enables them again.
			if (Settings.InventorySettings.BlockBillDiscount == "1" || Settings.InventorySettings.BlockBillDiscount == "True")
			{
				this.txtBillDiscPerc.Enabled =
				this.txtBillDiscount.Enabled = false;
			}

			if (UserRights.HasBlockedDiscountRight(FormCode))
			{
				this.txtBillDiscPerc.Enabled =
				this.txtBillDiscount.Enabled = false;
			}

			// Both default-customer rules are skipped while another transaction invokes this form.
			// The second rule also honours chkNotSetDefaultCustomer, so for the listed database
			// identifiers either rule can set cbParty.
			if (!isInvokingTrans)
			{
				if ((General.DBID_VALUE.Trim() == "Client Beta") ||
					(General.DBID_VALUE.Trim() == "Client Beta 2") ||
					(General.DBID_VALUE.Trim() == "Client Gamma"))
				{
					this.cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
				}
			}

			if (Settings.AccountsSettings.SetDefaultCustomerInSales && !isInvokingTrans)
			{
				if (!chkNotSetDefaultCustomer.Checked)
				{
					this.cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
				}
			}

			// Records the load as a user action, tagged with the voucher prefix and number shown
			// at this point.
			General.SaveUserActions(FormCode, FormName, $"(Panel)pnlTermsConditions", $"{txtVrPrefix.Text}{txtVrNumber.Text}");

			SetInsearchOption();

			CbSupplyType.SelectedIndex = 0;

			// For this product version, most tool buttons and menu items follow the "EWB" add-on,
			// while chkEwayBill and btnShowEInvoice follow "EINV". Party and product summaries
			// also follow "EWB", and btnPending is both enabled and shown only when that add-on is
			// installed.
			if (General.PRODUCTVERSION == "Golden Super+")
			{
				var isEWaybill = new JalroNia.General.Addons().IsAddonInstalled("EWB");
				var isEInvoice = new JalroNia.General.Addons().IsAddonInstalled("EINV");

				(Control Control, bool EnabledByAddon)[] enableToolStaps = {

				(btnPending, isEWaybill),
				(btnPrivilageCard, isEWaybill),
				(btnTender, isEWaybill),
				(txtMannualInvoiceNumber, isEWaybill),
				(btnMannaulInvNumber, isEWaybill),

				(btnStockList, isEWaybill),
				(btnBranchStock, isEWaybill),
				(chkEwayBill, isEInvoice),
				(cbPriceCategory, isEWaybill)
				};

				(ToolStripMenuItem Control, bool EnabledByAddon)[] enableToolMenues = {

				(pendingGoodsDeliveryListToolStripMenuItem, isEWaybill),
				(mnuPrintInvoice2, isEWaybill),
				(mnuPrintInvoice3, isEWaybill),
				(printAddressLabelToolStripMenuItem, isEWaybill),
				(mnuGiftCoupons, isEWaybill),


				(printStdToolStripMenuItem, isEWaybill),
				(mnuLoadCustomerDetails, isEWaybill),
				(mnuPrintPackingSlips, isEWaybill),
				(mnuCloneVoucher, isEWaybill),
				(btnShowEInvoice, isEInvoice),
				(mnuSaveTemporary,isEWaybill),
				(loadToolStripMenuItem, isEWaybill),
				(createInvoiceFromOtherVoucherToolStripMenuItem, isEWaybill),
				(pendingOrderListToolStripMenuItem, isEWaybill)
				};

				EnableDisableControls(enableToolStaps, enableToolStaps.Select(enabled => enabled.EnabledByAddon));
				EnableDisableControls(enableToolMenues, enableToolMenues.Select(enabled => enabled.EnabledByAddon));

				tsbPartySummary.Enabled = tsbProductSummary.Enabled = isEWaybill;
				btnPending.Visible = isEWaybill;
			}
		}

		/// <summary>
		/// Takes pairs of item and flag so one helper serves both WinForms controls and menu items.
		/// Items that are neither type are skipped.
		/// </summary>
		private void EnableDisableControls<T>(IEnumerable<ValueTuple<T, bool>> controlPairs, IEnumerable<bool> enabledStates)
		{
			foreach (var controlPair in controlPairs)
			{
				if (controlPair.Item1 is System.Windows.Forms.Control control)
				{
					// Each control is enabled according to its own pair's flag.
					control.Enabled = controlPair.Item2;
				}
				else if (controlPair.Item1 is System.Windows.Forms.ToolStripMenuItem menuItem)
				{
					menuItem.Enabled = controlPair.Item2;
				}
			}
		}

		private void txtBillDiscount_TextChanged(object sender, EventArgs e)
		{
		}

		private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			ProductBatchDetailsToGrid();
		}

		/// <summary>
		/// Shows the batches of a product for the selected warehouse and returns true only when at
		/// least one row is displayed. An empty result or an exception clears nothing further and
		/// returns false.
		/// </summary>
		private bool LoadProductBatchGrid(long ProductID)
		{
			try
			{
				dgvProductBatches.DataSource = null;
				DataSet ds = new DataSet();

				// The selected warehouse value is converted to an ID before the batches are
				// loaded.
				ds = new Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue?.ToString()));

				string filter = "";

				DataTable ProductBatches = new DataTable();
				ProductBatches = ds.Tables[0];

				// Unless non-stock items are allowed, batches are filtered to "Qty > 0" through a
				// DataView copy. A product whose batches all have Qty 0 then returns false.
				if (!Settings.InventorySettings.ShowNonStockItemsinSales)
				{
					filter = "Qty > 0";

					DataView dv = new DataView();
					dv = ds.Tables[0].DefaultView;
					dv.RowFilter = filter;
					ProductBatches = dv.ToTable();
				}

				if (ProductBatches.Rows.Count > 0)
				{
					dgvProductBatches.DataSource = ProductBatches;
					dgvProductBatches.Width = pnlProductBatches.Width;
					dgvProductBatches.Left = 0;

					// The ID and stock columns stay bound for later reads, such as ProductBatchID
					// in ProductBatchDetailsToGrid, but are hidden from the user.
					dgvProductBatches.Columns["ProductBatchID"].Visible =
					dgvProductBatches.Columns["QtyInStock"].Visible = false;

					return true;
				}
				else
				{
					// No Records

					dgvProductBatches.DataSource = null;
				}
			}
			catch (Exception)
			{
			}

			return false;
		}

		/// <summary>
		/// Copies the chosen batch's number and ID into the current item row and loads product
		/// details from them. It then returns focus to the item grid and hides the batch panel.
		/// With no current batch row, the exception is swallowed and the item row is left partly
		/// filled.
		/// </summary>
		private void ProductBatchDetailsToGrid()
		{
			Int64 prodbatchid = 0;

			try
			{
				if (Settings.InventorySettings.SetDefaultQty)
				{
					this.dgvInventory.CurrentRow.Cells["unit1"].Value = "1";
				}

				this.dgvInventory.CurrentRow.Cells["dcscribe1"].Value = this.dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
				this.dgvInventory.CurrentRow.Cells["Unitss"].Value = this.dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
				this.LoadProductDetailsByAutoBarcode(false);
				this.dgvInventory.Focus();
				this.pnlProductBatches.Visible = false;
				lblproductName.Visible = false;
			}
			catch (Exception)
			{
			}
		}

		private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter first writes the batch into the item row. It then reads back the Unitss cell,
			// which now holds the ProductBatchID, and passes it as @PerssalID to the serial-count
			// procedure.
			if (e.KeyCode == Keys.Return)
			{
				ProductBatchDetailsToGrid();

				Int64 perss1 = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["Unitss"].FormattedValue?.ToString());

				Object[,] parms = new Object[,]
				{
							{"@PerssalID",perss1 },
							{"@BRANCHID", General.BRANCHID }
				};

				int result = Convert.ToInt32(DB.ExecuteScalar_SP("[sp_LoadProductSerialToPurchase_Count]", parms));

				if (result > 0)
				{
					// On a positive count, the flavour picker opens for every database identifier
					// except this one, and only if the picker has rows.
					if (General.DBID_VALUE != "CLIENT-D")
					{
						string product = dgvInventory.CurrentRow.Cells["dcscribePs"].FormattedValue.ToString();

						frmSelectFlavor o = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["Perss"].FormattedValue), product, true);

						if (o.dgvPSFlavor.Rows.Count > 0)
						{
							o.frmObj = this;
							o.ShowDialog();
						}
					}
				}
			}

			// Escape closes the batch panel and returns to the search box. Backspace trims the
			// search text by one character and puts the caret at its end, so "abc" becomes "ab". A
			// single character is left unchanged.
			if (e.KeyCode == Keys.Escape)
			{
				this.pnlProductBatches.Visible = false;
				this.txtData.Focus();
			}


			else if (e.KeyCode == Keys.Back)
			{
				if (this.txtData.Text.Length > 1)
				{
					this.txtData.Text = this.txtData.Text.Substring(0, this.txtData.Text.Length - 1);
					this.txtData.Focus();
					this.txtData.SelectionStart = txtData.Text.Length;
				}
			}
		}

		private void txtVrNumber_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtBarcode_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Scans item rows for a Perss1aa value equal to AutoBarcode. The loop ends at whichever
		/// comes first, the first free row or the current row; if the current row is 0, nothing is
		/// scanned. Only the first match is acted on, whatever the user answers.
		/// </summary>
		private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
		{
			bool result = false;

			Int64 itemscount = 0;

			itemscount = this.dgvInventory.FirstFreeRow;

			try
			{
				for (int i = 0; i < itemscount && i != this.dgvInventory.CurrentRow.Index; i++)
				{
					// A null Perss1aa value throws here. The catch below then returns the result
					// so far, which is false.
					if (this.dgvInventory.Rows[i].Cells["Perss1aa"].Value.ToString() == AutoBarcode)
					{
						if (General.ShowMessageBox("Same Product already exist in Row #" + (i + 1).ToString() + "." + "\n" +
							"Do you want add new one?",
								"Inpty",
								MessageBoxButtons.YesNo,
								MessageBoxIcon.Asterisk,
								MessageBoxDefaultButton.Button1,
								MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
						{
							// Answering Yes blanks txtData and every cell of the current row,
							// hides txtData, and moves the cursor to the matching row's
							// serial-description cell. Only this answer makes the method return
							// true.
							result = true;
							this.txtData.Text = "";
							this.dgvInventory.CurrentCell.Value = "";

							try
							{
								for (int x = 0; x < this.dgvInventory.ColumnCount; x++)
								{
									this.dgvInventory.CurrentRow.Cells[x].Value = "";
								}
							}
							catch (Exception)
							{
							}

							this.txtData.Visible = false;
							DataGridViewCell cell = dgvInventory.Rows[i].Cells[this.dgvInventory.Columns["dcscribePs"].Index];
							dgvInventory.CurrentCell = cell;

							// Calls the cell-enter handler directly, because setting CurrentCell
							// in code is not relied on to run that handler's logic for the matched
							// row.
							dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["dcscribePs"].Index, i));
						}
						break;
					}
				}
			}
			catch (Exception)
			{
			}

			return result;
		}
	}
}
