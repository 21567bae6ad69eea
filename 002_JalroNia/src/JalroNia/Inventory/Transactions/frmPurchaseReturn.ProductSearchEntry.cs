/*
 * Drives item entry on the purchase return grid by laying the floating txtData box over the
 * current cell. Typing into that box either writes the value into the cell and recalculates the
 * row, or runs a product lookup whose results appear in a panel under the cell. When the popup
 * search setting is on, a selection dialog fills General.listItemSelected instead, and its items
 * are copied into consecutive grid rows by auto barcode. The cell-enter handler must run first,
 * because it positions txtData and loads the cell value that the text-changed and key-press
 * handlers then act on by column. Barcode labels for one row are written from a template file and
 * handed to an external program.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Fills every template line with the given row's cell values and the party code, writes
		/// the result to BARCODE.TXT in the working directory, then starts BARCODE.EXE from the
		/// startup folder with no window. ITEMCODE, ITEMNAME, BARCODE, MRP, PRICE, DISCOUNT, SPRICE
		/// and QTY must all be non-null in that row, since each one is read with ToString.
		/// </summary>
		private void PrintBarcode(int Row)
		{
			System.IO.StreamWriter tw = new System.IO.StreamWriter("BARCODE.TXT");
			System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "/BarcodeLabelTemplate.txt");
			string str;
			int PageSize;
			int PrintCount = 1;
			str = "";
			PageSize = 2;
			string Partycode;
			// Read once before the loop, so every template line uses the same party code.
			Partycode = this.GetPartyCode();

			while (!sr.EndOfStream)
			{
				str = sr.ReadLine();
				str = str.Replace("#ITEMCODE#", this.dgvInventory.Rows[Row].Cells["ITEMCODE"].Value.ToString());
				str = str.Replace("#ITEMNAME#", this.dgvInventory.Rows[Row].Cells["ITEMNAME"].Value.ToString());
				str = str.Replace("#BARCODE#", this.dgvInventory.Rows[Row].Cells["BARCODE"].Value.ToString());
				str = str.Replace("#MRP#", this.dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
				str = str.Replace("#PRICE#", this.dgvInventory.Rows[Row].Cells["PRICE"].Value.ToString());
				str = str.Replace("#DISCOUNT#", this.dgvInventory.Rows[Row].Cells["DISCOUNT"].Value.ToString());
				// #DISCOUNT1# and #SPRICE1# receive the same values as #DISCOUNT# and #SPRICE#.
				str = str.Replace("#DISCOUNT1#", this.dgvInventory.Rows[Row].Cells["DISCOUNT"].Value.ToString());
				// SPRICE is passed through General.GetPurchasePriceCode before printing rather
				// than written as it stands.
				str = str.Replace("#SPRICE#", ZenbeVia.General.GetPurchasePriceCode(this.dgvInventory.Rows[Row].Cells["SPRICE"].Value.ToString()));
				str = str.Replace("#SPRICE1#", ZenbeVia.General.GetPurchasePriceCode(this.dgvInventory.Rows[Row].Cells["SPRICE"].Value.ToString()));
				str = str.Replace("#PARTYCODE#", Partycode);
	
				// These placeholders are blanked so that they never appear literally on a label.
				str = str.Replace("#BATCHNUMBER#", "");
				str = str.Replace("#EXPIRYDATE#", "");
				str = str.Replace("#COLOR#", "");
				str = str.Replace("#STYLE#", "");
				str = str.Replace("#SIZE#", "");
				str = str.Replace("#SIZETHICKNESS#", "");
				str = str.Replace("#FITTING#", "");
				str = str.Replace("#QTY#", "");

				// Labels come PageSize to a sheet, so QTY is divided with rounding up: QTY 5 with
				// PageSize 2 gives 2 + 1 = 3, and QTY 0 or less prints one sheet. QTY must be
				// whole-number text, or Convert.ToInt32 throws.
				PrintCount = System.Convert.ToInt32(this.dgvInventory.Rows[Row].Cells["QTY"].FormattedValue.ToString());
				if (PrintCount > 0)
				{
					PrintCount =(PrintCount / PageSize) + ((PrintCount % PageSize) > 0 ? 1 : 0);
				}
				else
				{
					PrintCount = 1;
				}

            str = str.Replace("#PAGESIZE#", PrintCount.ToString());

            tw.WriteLine(str);
            str = "";
			}

			// The writer is closed before the process starts, so the label file is complete on
			// disk when it is read.
			tw.Close();
			sr.Close();

			System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "/BARCODE.EXE");
			startInfo.UseShellExecute = false;
			startInfo.CreateNoWindow = true;
			System.Diagnostics.Process.Start(startInfo);
		}

		#region Instance Methods

		#region Events

		#region Form Events

		/// <summary>
		/// Asks for confirmation before discarding only when the grand total is non-zero. The next
		/// voucher number is fetched in either case, even when the user answers No.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			if (General.Val(lblGrandTotal.Text) != 0.0)
			{
				if (General.ShowMessageBox("Do You want to Cancel Current Transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
				{
					ClearControls(true);
				}
			}
			else
			{
				ClearControls(true);
			}

			GetNextVrNo();
		}

		/// <summary>
		/// Turns on the summary row and sets up product info and name-column code search. The
		/// credit account box is enabled only for users with add rights, totals are recomputed when
		/// isInvokingTrans is set, and txtData and the lookup panel are hidden when
		/// PDTInvTransMasterID is positive.
		/// </summary>
		private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
		{
			dgvInventory.ShowSummaryRow = true;

			ShowProductInfoPopus();
            EnableCodeSearchInNameColumn();
            if (UserRights.HasAddRight(this.FormCode))
                chkSelectCreditAccount.Enabled = true;

			if (this.isInvokingTrans)
			{
				dgvInventory.CalculateAutoSummary();
				CalculateTotal();
			}

			if (this.PDTInvTransMasterID > 0)
			{
				txtData.Visible = false;
				pnlProductBatches.Visible = false;
			}
		}
		#endregion

		#region Other Events

		/// <summary>
		/// Used to Show Product Selection Window
		/// </summary>
		private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
		{
			// Does nothing unless the popup setting is on and the box holds non-blank text.
			if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
			{
				int WarehouseID = -1;
				WarehouseID = System.Convert.ToInt32(this.cbWarehouse.SelectedValue);
				// With multi-warehouse billing the dialog receives warehouse 0 rather than the
				// selected warehouse.
				if (Settings.InventorySettings.EnableMultiWarehouseBilling)
					WarehouseID = 0;

				// The criterion decides which of the first three dialog arguments carries the
				// typed text; Barcode and AutoBarcode both search by barcode. An unrecognised
				// criterion opens no dialog but still checks the list.
				if (SearchCriteria == "Barcode" || SearchCriteria == "AutoBarcode")
				{
					new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID,chkInSearch.Checked).ShowDialog();
				}
				else if (SearchCriteria == "Code")
				{
					new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID,chkInSearch.Checked).ShowDialog();
				}
				else if (SearchCriteria == "Name")
				{
					new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
				}

				// The dialog reports its choice through General.listItemSelected; an empty list
				// leaves the grid untouched.
				if (General.listItemSelected.Count > 0)
				{
					SelectedItemsTogrid();
				}
			}
		}
		/// <summary>
		/// Writes each selected item's auto barcode into successive rows, starting at the current
		/// row, and loads its details through LoadProductDetailsByAutoBarcode. The current cell is
		/// moved to each row before that call. Auto summary stays off during the loop so it is
		/// calculated only once at the end.
		/// </summary>
		private void SelectedItemsTogrid()
		{
			int RowIndex = 0;
			dgvInventory.ShowAutoSummary = false;
			try
			{
				RowIndex = dgvInventory.CurrentRow.Index;
				for (int i = 0; i < General.listItemSelected.Count; i++)
				{
					string AutoBarcode = General.listItemSelected[i].AutoBarcode;

					dgvInventory.Rows[RowIndex].Cells["BARCODE"].Value = AutoBarcode;
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowIndex];
					LoadProductDetailsByAutoBarcode(false);

					try
					{
						// The warehouse cell shows the name while its Tag keeps the ID as text. A
						// failure here skips only the warehouse, and the item stays in the row.
						dgvInventory.Rows[RowIndex].Cells["WAREHOUSEID"].Value = General.listItemSelected[i].WarehouseName;
						dgvInventory.Rows[RowIndex].Cells["WAREHOUSEID"].Tag = General.listItemSelected[i].WarehouseID.ToString();
					}
					catch (Exception)
					{ }

					// If RowIndex passes the last row, the resulting exception ends the loop and
					// the remaining items are not placed.
					RowIndex += 1;
				}
			}
			catch (Exception)
			{
			}

			dgvInventory.ShowAutoSummary = true;
			dgvInventory.CalculateAutoSummary();

			// The entry box is cleared unless the current cell is in QTY, so quantity text stays
			// in place.
			if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["QTY"].Index)
			{
				txtData.Text = "";
			}
		}

		/// <summary>
		/// Reacts to every change in the entry box according to the current cell's column; columns
		/// not listed here are ignored.
		/// </summary>
		private void txtData_TextChanged(object sender, EventArgs e)
		{
			string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
			switch (ColumnName)
			{
				case "QTY":
				case "RATE":
					// QTY and RATE are stored as raw text, and the row amount is recalculated at
					// once.
					dgvInventory.CurrentCell.Value = txtData.Text;
					CalculateRowAmount();
					break;
				case "MrpMargin":
					dgvInventory.CurrentRow.Cells["MrpMargin"].Value = txtData.Text;
					break;
				case "MRP":
					dgvInventory.CurrentCell.Value = txtData.Text;

					double QtyxRate;
					double Qty;
					double W;
					double Margin;
					double Mrp;

					// Computes MRP margin over unit cost, where unit cost is QtyxRate divided by
					// quantity and a zero quantity counts as 1. QtyxRate 200, quantity 2 and MRP
					// 120 give a unit cost of 100 and a margin of (120 / 100 − 1) × 100 = 20. A
					// zero unit cost gives a margin of 0.
					QtyxRate = General.Val(dgvInventory.CurrentRow.Cells["QtyxRate"].Value);
					Qty = General.Val(dgvInventory.CurrentRow.Cells["QTy"].Value);
					W = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);

					if (Qty == 0) Qty = 1;

					Mrp = QtyxRate / Qty;
					if (Mrp != 0.0)
					{
						Margin = (W / Mrp - 1) * 100;
					}
					else
					{
						Margin = 0.0;
					}

					// The number of decimals in the format is built from General.DecimalPlaces
					// through General.FILL.
					dgvInventory.CurrentRow.Cells["MrpMargin"].Value = Margin.ToString("N" + General.FILL("2", "D", General.DecimalPlaces));

					break;
				case "ItemNameWithSearchCode":
					// When the popup window is in use, the drop-down lookup is skipped entirely.
					if ((Settings.InventorySettings.UsePopupWindowForItemSearch))
						return;
					if (txtData.Text.Trim() != "")
					{
						dgvInventory.CurrentCell.Value = txtData.Text;
						// The literal text AutoBarcode is written to the cell but starts no
						// search.
						if (txtData.Text.Trim() == "AutoBarcode")
							return;

						string cmdText = "";

						// With chkInSearch checked and more than two characters typed, the text
						// becomes a where-clause fragment matching the short code, with single
						// quotes doubled. Otherwise the raw text is passed on.
						if (chkInSearch.Checked && txtData.Text.Length>2)
						{
							cmdText = " where productShortCode like '%" + EscapeSqlLiteral(txtData.Text);
						}
						else
						{
							cmdText = txtData.Text;
						}

						

                        // Advanced searching strips single quotes from a plain text search; the
                        // where fragment is excluded so that its escaping survives.
                        if (Settings.InventorySettings.AdvancedProductSearching && !(chkInSearch.Checked && txtData.Text.Length>2))
                        {
                            cmdText = cmdText.Replace("'", "");
                        }

						DataTable dtProductwithExactItemName = new System.Data.DataTable();
						if (chkCodeSearch.Checked)
						{
							dtProductwithExactItemName = new Products().GetProductsForPurchaseTransactionsView(cmdText, false,true);
						}
						else
							dtProductwithExactItemName = new Products().GetProductsForPurchaseTransactionsView(cmdText, false);

						// Only distinct combinations of these columns are shown, so duplicate
						// query rows collapse into one entry.
						dgvProduct.DataSource = dtProductwithExactItemName.DefaultView.ToTable(true, "ProductID", "ItemNameWithSearchCode", "QtyWithunitname","ProductCode","Barcode", "CTGY");

						// The panel is placed directly below the current cell, using that cell's
						// display rectangle.
						this.pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
						this.pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
						pnlProductBatches.Visible = dgvProduct.Visible = true;

						this.dgvProduct.Width = this.pnlProductBatches.Width;

						this.dgvProductBatches.Visible = false;
						this.lblproductName.Visible = false;

						// The name and quantity columns share 98 percent of the grid width.
						dgvProduct.Columns["ItemNameWithSearchCode"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.7);
						dgvProduct.Columns["QtyWithunitname"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.28);

						SetProductPanelSize();
						this.dgvProduct.Columns["ProductID"].Visible = false;
						this.dgvProduct.LoadGridViewDesignSettings();
					}
					else
					{
						this.pnlProductBatches.Visible = false;
					}
					break;

				case "ITEMCODE":
					if ((Settings.InventorySettings.UsePopupWindowForItemSearch))
						return;
					if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "AutoBarcode")
					{
						dgvInventory.CurrentCell.Value = txtData.Text;

						string cmdText = "";

						// Unlike the name column, the short-code fragment here is built whenever
						// chkInSearch is checked, regardless of text length.
						if (chkInSearch.Checked)
						{
							cmdText = " where productShortCode like '%" + EscapeSqlLiteral(txtData.Text);
						}
						else
						{
							cmdText = txtData.Text;
						}

						DataTable dtProductwithExactItemName = new System.Data.DataTable();
						dtProductwithExactItemName = new Products().GetProductsForPurchaseTransactions(cmdText, true);
						dgvProduct.DataSource = dtProductwithExactItemName.DefaultView.ToTable(true, new string[] { "ProductID", "ItemNameWithSearchCode", "QtyWithunitname" });

						this.pnlProductBatches.Top = this.dgvInventory.Top + this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
						this.pnlProductBatches.Left = this.dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
						pnlProductBatches.Visible = dgvProduct.Visible = true;

						this.dgvProduct.Width = this.pnlProductBatches.Width;
						this.dgvProductBatches.Visible = false;

						this.lblproductName.Visible = false;

						dgvProduct.Columns["ItemNameWithSearchCode"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.7);
						dgvProduct.Columns["QtyWithunitname"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.28);

						SetProductPanelSize();
						this.dgvProduct.Columns["ProductID"].Visible = false;
						this.dgvProduct.LoadGridViewDesignSettings();
					}
					else
					{
						this.pnlProductBatches.Visible = false;
					}
					break;
			}
		}

		/// <summary>
		/// Doubles each single quote so the text can sit inside a quoted SQL literal; null becomes
		/// an empty string.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Gives the panel 300 pixels, then shrinks it by however far it reaches past the form's
		/// Bottom. A panel Bottom of 800 against a form Bottom of 700 leaves a height of 200, grids
		/// of 180 and the label at 183.
		/// </summary>
		private void SetProductPanelSize()
		{
			this.pnlProductBatches.Height = 300;
			if (pnlProductBatches.Bottom > this.Bottom)
			{
				pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
			}
			this.dgvProduct.Height = this.dgvProductBatches.Height = pnlProductBatches.Height - 20;

			this.lblproductName.Top = this.dgvProduct.Height + 3;

		}
		/// <summary>
		/// Numeric columns accept input only through General.IsNumeric; all other columns accept
		/// any key.
		/// </summary>
		private void txtData_KeyPress(object sender, KeyPressEventArgs e)
		{
			string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
			switch (ColumnName)
			{
				case "QTY":
				case "RATE":
				case "MRP":
				case "MrpMargin":
				case "QtyxRate":
				case "DISCOUNT":
				case "VATRATE":
				case "INCENTIVE":
				case "W":
				case "FREEQTY":
				case "TAXRATE":
				case "SPRICE":
					General.IsNumeric(sender, e);
					break;
			}
		}
		#endregion

		#endregion
		#endregion

		private void dgvInventory_SelectionChanged(object sender, EventArgs e)
		{

		}

		private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
		{
			CalculateRowAmount();
		}

		/// <summary>
		/// For the listed columns, txtData is placed over the cell one pixel smaller than it,
		/// loaded with the cell value, selected and focused. Any other column hides the box and
		/// returns focus to the grid.
		/// </summary>
		private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
		{
			pnlProductBatches.Visible = false;

			string ColumnName = dgvInventory.Columns[e.ColumnIndex].Name;
			switch (ColumnName)
			{
				case "ITEMCODE":
				case "BARCODE":
				case "MrpMargin":
				case "MRP":
				case "ItemNameWithSearchCode":
				case "QTY":
					var cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
					txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
					txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
					txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
					txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
					txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
					txtData.Visible = true;
					if (cell.Value != null)
					{
						txtData.Text = cell.Value.ToString();
					}
					else
					{
						txtData.Text = "";
					}

					if (dgvInventory.Columns[e.ColumnIndex].Name == "ITEMCODE" || dgvInventory.Columns[e.ColumnIndex].Name == "MrpMargin")
					{
						// With chkHoldSameProductCode checked, an empty ITEMCODE or MrpMargin cell
						// takes the value from the row above. On the first row, or when that value
						// is null, nothing is copied.
						if (chkHoldSameProductCode.Checked)
						{
							try
							{
								if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
									txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
							}
							catch (Exception) { }
						}
					}

					if (dgvInventory.Columns[e.ColumnIndex].Name == "BARCODE" || dgvInventory.Columns[e.ColumnIndex].Name == "ItemNameWithSearchCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ITEMCODE")
					{
						// Entering a search column collapses the product info panel and gives its
						// 100 pixels back to the grid.
						if (pnlProductInfo.Visible)
						{
							pnlProductInfo.Visible = false;
							dgvInventory.Height = dgvInventory.Height + 100;
						}
					}

					txtData.BringToFront();
					txtData.SelectAll();
					txtData.Focus();

					break;
				default:
					txtData.Visible = false;
					dgvInventory.Focus();
					break;
			}
		}

		private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
		{

		}
	}
}
