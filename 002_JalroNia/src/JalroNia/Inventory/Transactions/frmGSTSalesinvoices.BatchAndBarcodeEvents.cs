/*
 * Handles keyboard and click events for the sales invoice form's item grid, its voucher-number box
 * and its product batch picker. Enter in the item grid acts on the current column: it can open a
 * serial form, a flavor picker or a flavour selection dialog, or convert a gross rate to a unit
 * rate. A inserts a row and D deletes one. Up and Down step the voucher number and reload the
 * transaction through LoadInvTransMaster. LoadProductBatchGrid fills the batch grid for a product
 * and warehouse, and picking a batch copies its values into the current item row through
 * ProductBatchDetailsToGrid. CheckDuplicateItem looks for an earlier row with the same auto
 * barcode and can move the user to that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CydaVo;
using CydaVo.Masters;
using ZenleTo;
using ZenbeVia;
using System.Data.SqlClient;
using JalroNia.General;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Reports;
using System.Web.UI.WebControls;
using ZenbeVia.Windows.Forms;
using System.Linq.Expressions;
using Microsoft.VisualBasic.CompilerServices;
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
	{

		private void dgvInventory_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
            
			// Enter compares the current column's name with several strings in separate if checks.
			// Only the first branch returns early.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371923561))
				{
					ShowProductSerialForm();
					return;
				}

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == VSb8aYHvXo(-1756183266 ^ -1756002064))
				{

					string productName = dgvInventory.CurrentRow.Cells[VSb8aYHvXo(1800436463 ^ 1800431661)].FormattedValue.ToString();

					// The grid is passed by ref along with the product id and name. The picker is
					// shown only when its dgvPSFlavor grid has rows.
					JalroNia.Inventory.Masters.frmSelectFlavor f = new JalroNia.Inventory.Masters.frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116747431)].FormattedValue), productName, true);
					if (f.dgvPSFlavor.Rows.Count > 0)
					{
						f.frmObj = this;
						f.ShowDialog();
					}
				}

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == VSb8aYHvXo(-514144322 ^ -513963412))
                {

					ChangeGrossToUnitRate();


				}

				if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == VSb8aYHvXo(366508486 ^ 927279345 ^ 580525875))
				{
					// Continues only when this cell of the current row has text.
					if (dgvInventory.CurrentRow.Cells[VSb8aYHvXo(243122935 ^ 243126363)].FormattedValue.ToString() != "")
					{
						long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells[VSb8aYHvXo(2039350254 >> 5 ^ 63726259)].FormattedValue);

						object[,] values = {
							{
								VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005054695),
								productId
							},
							{
								VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193976787),
								ZenbeVia.General.BRANCHID
							}
						};

						// The stored procedure takes the product id and the current branch and
						// returns a count. A positive count opens frmFlavourSelection, and
						// CalculateRowAmount(-1) runs after the modal dialog closes.
						int noSerialNumbers = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667607534), values));

						if (noSerialNumbers > 0)
						{
							string productName = dgvInventory.CurrentRow.Cells[VSb8aYHvXo(79750235 ^ 79754905)].FormattedValue.ToString();
                            frmFlavourSelection fl = new frmFlavourSelection(dgvInventory.CurrentRow.Cells[VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808529869)].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells[VSb8aYHvXo(1479037932 ^ 1479033152)].FormattedValue));
							fl.ShowDialog();
							CalculateRowAmount(-1);

						}
                    }
				}
			}

			if (e.KeyCode == System.Windows.Forms.Keys.A)
			{
				// Rows.Insert(index, 1) inserts one blank row at the current index, which pushes
				// the current row down.
				dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
			}
            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                // The row is deleted only when the user answers Yes.
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }

            }

        }

		private void btnRefresh_Click(System.Object sender, System.EventArgs e)
		{
			// Party data is reloaded into dsPartyMaster before RefreshCombo, so the combos are
			// rebuilt from fresh data.
			CydaVo.Masters.Parties p = new CydaVo.Masters.Parties();
			dsPartyMaster = p.LoadActiveParties();

			RefreshCombo();

		}

		private void txtLedgerCode_TextChanged(System.Object sender, System.EventArgs e)
		{

		}


        private void txtLedgerCode_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}

		private void txtLedgerCode_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}


		private void dgvInventory_CellValidated(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

			// Keeps editing from going past the first free row. For example, with FirstFreeRow 3
			// and a cell validated in row 5, the current cell moves to row 3 in the same column.
			if (e.RowIndex > dgvInventory.FirstFreeRow)
			{
				dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
			}
		}

		private void cbJVDebitCredit_MarginChanged(System.Object sender, System.EventArgs e)
		{

		}

		private void txtAmount_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}

		private void txtAmount_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}

		private void txtAmount_Leave(System.Object sender, System.EventArgs e)
		{

		}

		private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Down lowers the number only while it is above 1, so 5 becomes 4 and a value of 1
			// stays 1. Up has no upper limit. Return reloads the number as typed, and its load
			// errors are not caught here.
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Down:
					if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
					{
						txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
						try
						{
							LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
						}
						catch (Exception ex)
						{
						}
					}
					break;
				case System.Windows.Forms.Keys.Up:

						txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
						try
						{
							LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
						}
						catch (Exception ex)
						{
						}


					break;
				case System.Windows.Forms.Keys.Return:
					LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
					break;
			}
		}

		/// <summary>
		/// The up-down button reuses the key handler by building a KeyEventArgs for Up. The Down
		/// button does the same with Keys.Down.
		/// </summary>
		private void upDownButton1_UpClick(object myObject, string ButtonName)
		{
			try
			{
				txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
			}
			catch (Exception ex)
			{
			}
		}

		private void upDownButton1_DownClick(object myObject, string ButtonName)
		{
			try
			{
				txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Each change to a row input field recomputes the row amount with the same -1 argument.
		/// </summary>
		private void txtQty_TextChanged(System.Object sender, System.EventArgs e)
		{
			CalculateRowAmount(-1);
		}

		private void txtUnitPrice_TextChanged(System.Object sender, System.EventArgs e)
		{

			CalculateRowAmount(-1);

		}

		private void txtDisc_TextChanged(System.Object sender, System.EventArgs e)
		{
			CalculateRowAmount(-1);
		}

		private void txtVATPerc_TextChanged(System.Object sender, System.EventArgs e)
		{
			CalculateRowAmount(-1);
		}

		private void frmInvTransaction_Load(System.Object sender, System.EventArgs e)
		{
			
			// Initialize runs before the visibility and discount rules below adjust the controls.
			Initialize();


			// The settings button visibility is set only for this one DBID value, and only the two
			// user types tested here get it. For any other DBID the button keeps its state from
			// Initialize.
			if (ZenbeVia.General.DBID_VALUE == VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840718388))
			{
				if (ZenbeVia.General.USERTYPECODE == VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894270380) || ZenbeVia.General.USERTYPECODE == VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371894213))
				{
					btnSettings.Visible = true;
				}
				else
				{
					btnSettings.Visible = false;
				}
			}

			// Bill discount fields are disabled when the setting matches either value. They are
			// also disabled when the user holds the blocked-discount right for this FormCode.
			if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == VSb8aYHvXo(~558567217 ^ -558652938) | ZenbeVia.Settings.InventorySettings.BlockBillDiscount == VSb8aYHvXo(-387304420 ^ -387308674))
			{
				txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
			}
			if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
			{
				txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
			}

			// This if has no braces, so it guards only the next if. The default customer is set
			// only when not invoking a transaction and the trimmed DBID matches one of two values.
			if (!isInvokingTrans)
			if (ZenbeVia.General.DBID_VALUE.Trim() == VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692104648) || ZenbeVia.General.DBID_VALUE.Trim() == VSb8aYHvXo(-126446096 ^ -126434732))
			{

				cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
			}

			// Logs the action with the voucher prefix and number joined together, then calls
			// SetInsearchOption.
			ZenbeVia.General.SaveUserActions(VSb8aYHvXo(916993058 ^ 917449214), VSb8aYHvXo(-1650514389 ^ -1650968547), VSb8aYHvXo(-8560699 ^ -8580517), txtVrPrefix.Text + txtVrNumber.Text);
			SetInsearchOption();

		}

		private void txtBillDiscount_TextChanged(object sender, EventArgs e)
		{

		}

		private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void dgvProductBatches_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			ProductBatchDetailsToGrid();
		}

		/// <summary>
		/// Returns true only after binding at least one batch. The DataSource is cleared first, so
		/// a failed load never leaves the previous product's batches in the grid.
		/// </summary>
		bool LoadProductBatchGrid(long ProductID)
		{

			try
			{
                dgvProductBatches.DataSource = null;
                DataSet dtProductBatches = new DataSet();
                // The warehouse id is built by joining a string with the selected value. The ?.
                // keeps a null selection from throwing here.
                dtProductBatches  = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(VSb8aYHvXo(-887520324 << 3 ^ 1489766640) + cbWarehouse.SelectedValue?.ToString()));
				String sFilter = "";
				DataTable dt = new DataTable();
				dt = dtProductBatches.Tables[0];

				// When non-stock items are hidden, a row filter is applied to the table's
				// DefaultView, and ToTable copies only the matching rows into a new table.
				if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
				{
					sFilter = VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347705735);
					DataView dvProductBatches = new DataView();
					dvProductBatches = dtProductBatches.Tables[0].DefaultView;
					dvProductBatches.RowFilter = sFilter;
					dt = dvProductBatches.ToTable();
				}

				// Returns true only when at least one batch is left to show; an empty result or
				// any error returns false and leaves the grid empty.
				if (dt.Rows.Count > 0)
				{
					dgvProductBatches.DataSource = dt;
					// The grid is stretched to the panel's width, and two columns are hidden after
					// binding, once the columns exist.
					dgvProductBatches.Width = pnlProductBatches.Width;
					dgvProductBatches.Left = 0;
					dgvProductBatches.Columns[VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193983923)].Visible = false;
					dgvProductBatches.Columns[VSb8aYHvXo(838227773 ^ 838265693)].Visible = false;
					return true;
				}
				else
				{
					dgvProductBatches.DataSource = null;
				}
            }
			catch (Exception ex)
			{
			}
			return false;

		}

		/// <summary>
		/// Fills the current item row from the selected batch row, then hides the batch panel. Any
		/// exception stops the sequence partway.
		/// </summary>
		void ProductBatchDetailsToGrid()
		{

			try
			{
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // When SetDefaultQty is on, a fixed quantity string is written before the
                    // batch values.
                    dgvInventory.CurrentRow.Cells[VSb8aYHvXo(1048395396 ^ 1048390694)].Value = VSb8aYHvXo(-514144322 ^ -514143784);
                }
                dgvInventory.CurrentRow.Cells[VSb8aYHvXo(~783117117 ^ -783102960)].Value = dgvProductBatches.CurrentRow.Cells[VSb8aYHvXo(-1242324669 ^ -1242302461)].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615993672)].Value = dgvProductBatches.CurrentRow.Cells[VSb8aYHvXo(~910394460 ^ -910417275)].FormattedValue.ToString();
                // Called after both batch cells are filled in the current item row.
                LoadProductDetailsByAutoBarcode(false);
				dgvInventory.Focus();
				pnlProductBatches.Visible = false;
				lblproductName.Visible = false;
			}
			catch (Exception ex)
			{
			}
		}

		private void dgvProductBatches_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void dgvProductBatches_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				ProductBatchDetailsToGrid();

				// The product id is read from the item row that was just filled, by joining a
				// string prefix with the cell's text.
				long productId = Convert.ToInt64(VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342579398) + dgvInventory.CurrentRow.Cells[VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918552330)].FormattedValue?.ToString());

				object[,] values = {
					{
						VSb8aYHvXo(-1650514389 ^ -1650504109),
						productId
					},
					{
						VSb8aYHvXo(-1450003793 << 5 ^ 844520194),
						ZenbeVia.General.BRANCHID
					}
				};

				// Uses the same count procedure as the item grid's Enter handler. The flavor
				// picker opens only for a positive count and a DBID other than this value.
				int noSerialNumbers = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(VSb8aYHvXo(-354613127 >> 4 ^ -22372727), values));
				if (noSerialNumbers > 0)
				{
					if (ZenbeVia.General.DBID_VALUE != VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193938709))
					{

						string productName = dgvInventory.CurrentRow.Cells[VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442822246)].FormattedValue.ToString();
						JalroNia.Inventory.Masters.frmSelectFlavor f = new JalroNia.Inventory.Masters.frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[VSb8aYHvXo(-1911658935 ^ -1911655195)].FormattedValue), productName, true);
						if (f.dgvPSFlavor.Rows.Count > 0)
						{
							f.frmObj = this;
							f.ShowDialog();
						}
					}
				}
			}
			// Escape hides the batch panel and returns focus to txtData.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				pnlProductBatches.Visible = false;
				txtData.Focus();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Back)
			{
				// Backspace removes the last character only when txtData holds more than one. The
				// caret is moved to the end so typing continues there, and a single character is
				// never removed this way.
				if (txtData.Text.Length > 1)
				{
					txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
					txtData.Focus();
					txtData.SelectionStart = txtData.Text.Length;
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
		/// Returns true only when a match is found and the user confirms. unitiD is not read.
		/// </summary>
		bool CheckDuplicateItem(string AutoBarcode, string unitiD)
		{
			bool result = false;
			long FreeRow = 0;
			FreeRow = dgvInventory.FirstFreeRow;
			try
			{
				// The && ends the loop at whichever comes first, FirstFreeRow or the current row.
				// With the current row at 2 and FirstFreeRow at 5, only rows 0 and 1 are checked,
				// so rows below the current row are never compared.
				for (int i = 0; i < FreeRow && i != dgvInventory.CurrentRow.Index; i++)
				{
					if (dgvInventory.Rows[i].Cells[VSb8aYHvXo(-1426562324 << 4 ^ -1350142446)].Value.ToString() == AutoBarcode)
					{
						// The message shows i + 1 as a one-based row number. The loop breaks after
						// the first match whatever the answer.
						if (ZenbeVia.General.ShowMessageBox(VSb8aYHvXo(-2116240102 ^ -2116233296) + (i + 1).ToString() + VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873528985), VSb8aYHvXo(916993058 ^ 917004046), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
						{
							result = true;
							txtData.Text = "";
							// On Yes, the current row is blanked cell by cell and txtData is
							// hidden before the cursor moves to the matching row.
							dgvInventory.CurrentCell.Value = "";
							try
							{
								for (int j = 0; j < dgvInventory.ColumnCount; j++)
								{
									dgvInventory.CurrentRow.Cells[j].Value = "";
								}
							}
							catch (Exception exception1)
							{
							}

							txtData.Visible = false;
							DataGridViewCell GoCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[VSb8aYHvXo(1561635062 ^ 1561639508)].Index];
							dgvInventory.CurrentCell = GoCell;
							// CellEnter_1 is called directly with the matching row and column, so
							// its entry logic runs for the row that was jumped to.
							dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[VSb8aYHvXo(79750235 ^ 79755001)].Index, i));
						}
						break;
					}
				}
			}
			catch (Exception ex)
			{
			}

			return result;
		}

	}
}
