/*
 * Fills the current row of the sales invoice grid from a scanned or typed code. If the row and
 * column match a fixed case, the cell is cleared and the cursor moves up one row. Otherwise
 * weighing-scale barcodes are first split into a code plus a weighed quantity or price. The
 * product list is then narrowed with a cascade of DataView row filters, with a unit-barcode query
 * as the last fallback. No match beeps, several matches open a picker, and exactly one match
 * copies the product's fields, rates, discounts and schemes into the row before moving the cursor
 * or merging the row into an existing line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the current row of dgvInventory and writes the looked-up product back into it.
		/// UseProductCode picks the first row filter: false filters on a number parsed from a cell,
		/// true on that cell's text as a quoted string. The method returns early without filling
		/// the row when the unit-barcode query finds several rows, when a duplicate is reported,
		/// when the date prompt is answered No, or when a hold blocks the item.
		/// </summary>
		public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
		{
			// The Index > 0 test keeps RowIndex - 1 valid, so the move up one row never targets a
			// row before the first.
			if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(1326206921 + -619857602) ^ 706367957)].FormattedValue.ToString().ToUpper() == StringTable.Get(-2052138431 ^ -2052132815) && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == StringTable.Get(unchecked(190872784 - 234649681) ^ -43754323))
			{
				dgvInventory.CurrentCell.Value = "";
				dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[StringTable.Get(1600361560 ^ 1600358138)].Index, dgvInventory.CurrentCell.RowIndex - 1];
			}
			else
			{
				// A unitFactor of 0 means no unit conversion. Rates are scaled later only when it
				// is above 0.
				double unitFactor = 0.0;
				DataView productView = new DataView();
				// weighedQty and weighedPrice stay 0 unless a weighing-scale branch below fills
				// them. The later steps write them into the row only when they are above 0.
				double weighedQty = 0.0;
				double weighedPrice = 0.0;
				string barcode = dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552643951)].FormattedValue.ToString();
				// Weighing-scale parsing runs only for the two business types named here. For
				// every other type the code is used exactly as read.
				if (ZenbeVia.Settings.MainSettings.BusinessType == StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558621280) || ZenbeVia.Settings.MainSettings.BusinessType == StringTable.Get(-1242345974 << 3 ^ -1348851750))
				{
					// The else-if chain is checked in order and the first match wins, so a
					// 13-character code that passes this scale-type and prefix test never reaches
					// the later 13-character checks. Quantity branches fill weighedQty through the
					// ref argument. Price branches fill weighedPrice and set the quantity to 1.
					// Each branch writes the shortened barcode back into the row so that the
					// lookup below uses the product code alone.
					if (barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == StringTable.Get(-1747223275 ^ -1747247027) && barcode.Substring(0, 1) == StringTable.Get(-1016583541 ^ -1016584979))
					{
						GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weighedQty, true);
						dgvInventory.CurrentRow.Cells[StringTable.Get(838227773 ^ 838209519)].Value = barcode;
					}
					else if (barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == StringTable.Get(278896136 ^ 278905746) && barcode.Substring(0, 1) == StringTable.Get(1885528846 ^ -859391450 ^ -1130080434))
					{
						GetPriceAndBarcodeWhegingBarcode(ref barcode, ref weighedPrice, true);
						// A price-embedded label stands for one item at the weighed price, so the
						// quantity is fixed at 1.
						weighedQty = 1.0;
						dgvInventory.CurrentRow.Cells[StringTable.Get(-987591182 ^ -987572960)].Value = barcode;
					}
					else if (barcode.Length == 14 && barcode.Substring(0, 3) == StringTable.Get(366508486 ^ 927279345 ^ 580718491))
					{
						GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weighedQty, false);
						dgvInventory.CurrentRow.Cells[StringTable.Get(838227773 ^ 838209519)].Value = barcode;
					}
					else if (barcode.Length == 14 && barcode.Substring(0, 2) == StringTable.Get(1710744623 ^ 1710747893))
					{
						GetPriceAndBarcodeWhegingBarcode(ref barcode, ref weighedPrice, false);
						weighedQty = 1.0;
						dgvInventory.CurrentRow.Cells[StringTable.Get(262680825 ^ 262694955)].Value = barcode;
					}
					else if (barcode.Length == 13 && barcode.Substring(0, 2) == StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552628583))
					{
						GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weighedQty, false);
						dgvInventory.CurrentRow.Cells[StringTable.Get(1780845287 ^ 1780863541)].Value = barcode;
					}
					else if (barcode.Length == 13 && barcode.Substring(0, 1) == StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508956727))
					{
						GetPriceAndBarcodeWhegingBarcode(ref barcode, ref weighedPrice, false);
						weighedQty = 1.0;
						dgvInventory.CurrentRow.Cells[StringTable.Get(-887520324 << 3 ^ 1489782066)].Value = barcode;
					}
					else if (barcode.Length > 14 && barcode.Substring(0, 2) == StringTable.Get(-1600541238 ^ -1600538352))
					{
						GetPriceAndBarcodeWhegingBarcode(ref barcode, ref weighedPrice, false);
						weighedQty = 1.0;
						dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350048172)].Value = barcode;
					}
				}
				// The secondary code falls back to another cell when the first one is empty. Both
				// are passed to the product query together with the primary code.
				string secondaryCode = "";
				secondaryCode = dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840737492)].FormattedValue.ToString();
				if (secondaryCode == "")
				{
					secondaryCode = dgvInventory.CurrentRow.Cells[StringTable.Get(-1954570351 ^ -1954560189)].FormattedValue.ToString();
				}
				// Without warehouse tracking the query uses warehouse 1. With tracking the id is
				// parsed from a fixed prefix plus the combo's selected value, so a null selection
				// parses the prefix alone.
				long warehouseId = 1L;
				if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
				{
					warehouseId = Convert.ToInt64(StringTable.Get(-261701108 ^ -261695716) + cbWarehouse.SelectedValue?.ToString());
				}
				// The query returns every candidate for the code. The row filters below narrow it
				// in memory instead of querying again.
				productView = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[StringTable.Get(~783117117 ^ -783102960)].FormattedValue.ToString(), secondaryCode, warehouseId, VOUCHERTYPE, false).DefaultView;
				bool showAutoSummary = dgvInventory.ShowAutoSummary;
				// Auto-summary is switched off while cells are rewritten. The saved value is
				// restored at the end of the single-match branch.
				dgvInventory.ShowAutoSummary = false;
				if (!UseProductCode)
				{
					// The value is passed through General.Val, so the filter compares a number and
					// needs no quoting.
					productView.RowFilter = StringTable.Get(576487734 ^ 576510500) + General.Val(dgvInventory.CurrentRow.Cells[StringTable.Get(-1625176894 ^ -1625187312)].Value.ToString()).ToString();
				}
				else
				{
					// Single quotes are doubled because DataView filter expressions delimit
					// strings with single quotes, so O'Neil becomes O''Neil inside the literal.
					productView.RowFilter = StringTable.Get(1880535598 ^ 1880549662) + dgvInventory.CurrentRow.Cells[StringTable.Get(1484560439 ^ 856860539 ^ 1802397576)].Value.ToString().Replace("'", "''") + StringTable.Get(-1807952099 >> 6 ^ -28265386);
				}
				DataTable productTable = productView.ToTable();
				if (productTable.Rows.Count == 0)
				{
					// Each fallback clears the filter, applies a new expression built from a row
					// cell, and re-materialises the table. Later steps run only while the table is
					// still empty, so the first filter that yields rows decides the match.
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(1096465002 ^ -278913827 ^ -1371865625) + dgvInventory.CurrentRow.Cells[StringTable.Get(-91424430 ^ -91446912)].Value.ToString().Replace("'", "''") + StringTable.Get(1510450214 ^ 1510466348);
					productTable = productView.ToTable();
				}
				// unitMatch records that the rows came from one of the next two filters. It later
				// selects which unit columns are copied and how rates are scaled.
				bool unitMatch = false;
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(854637977 ^ 854648559) + dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350048172)].Value.ToString().Replace("'", "''") + StringTable.Get(-1784514076 >> 4 ^ -111517548);
					productTable = productView.ToTable();
					if (productTable.Rows.Count > 0)
					{
						unitMatch = true;
					}
				}
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(1433399309 ^ -1008411330 ^ -1769196687) + dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814700539)].Value.ToString().Replace("'", "''") + StringTable.Get(-1193181301 ^ -1193199487);
					productTable = productView.ToTable();
					if (productTable.Rows.Count > 0)
					{
						unitMatch = true;
					}
				}
				// altUnitMatch plays the same role as unitMatch for the next two filters, which
				// copy a different set of unit columns later.
				bool altUnitMatch = false;
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(-397537090 ^ -397522102) + dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350048172)].Value.ToString().Replace("'", "''") + StringTable.Get(-1807952099 >> 6 ^ -28265386);
					productTable = productView.ToTable();
					if (productTable.Rows.Count > 0)
					{
						altUnitMatch = true;
					}
				}
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(~-1007458912 ^ 1007470095) + dgvInventory.CurrentRow.Cells[StringTable.Get(-417510666 ^ -417525212)].Value.ToString().Replace("'", "''") + StringTable.Get(-1058078017 ^ -1058060875);
					productTable = productView.ToTable();
					if (productTable.Rows.Count > 0)
					{
						altUnitMatch = true;
					}
				}
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(-887520324 << 3 ^ 1489782480) + dgvInventory.CurrentRow.Cells[StringTable.Get(358047161 - -1257956819 ^ 1615993694)].Value.ToString().Replace("'", "''") + StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814707747);
					productTable = productView.ToTable();
				}
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(-1911658935 ^ -1911670213) + dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-455190427 - 377902438) ^ -833070547)].Value.ToString().Replace("'", "''") + StringTable.Get(-1625176894 ^ -1625193528);
					productTable = productView.ToTable();
				}
				if (productTable.Rows.Count == 0)
				{
					productView.RowFilter = "";
					productView.RowFilter = StringTable.Get(-258839518 ^ -258854730) + dgvInventory.CurrentRow.Cells[StringTable.Get(-466986250 >> 3 ^ -58387572)].Value.ToString().Replace("'", "''") + StringTable.Get(-8560699 ^ -8578865);
					productTable = productView.ToTable();
				}
				// loadedFromUnitBarcode is set only when the unit-barcode query returns exactly
				// one row. Later it suppresses the separate unit-details lookup, because that row
				// already supplies unitFactor.
				bool loadedFromUnitBarcode = false;
				if (productTable.Rows.Count == 0)
				{
					// This is the last fallback. It queries units by barcode for the selected
					// warehouse. One row supplies unitFactor and replaces productView, so the
					// branch test below sees that row.
					productTable = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[StringTable.Get(262680825 ^ 262694955)].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
					if (productTable.Rows.Count == 1)
					{
						unitFactor = General.Val(productTable.Rows[0][StringTable.Get(unchecked(358047161 - -1257956819) ^ 1615994742)].ToString());
						loadedFromUnitBarcode = true;
						productView = productTable.DefaultView;
					}
					else if (productTable.Rows.Count > 1)
					{
						// Several unit rows are ambiguous, so the row is left as it is.
						return;
					}
				}
				// No match clears the entered cell and txtData, then plays a sound from the
				// working directory. A playback failure is ignored.
				if (productView.ToTable().Rows.Count == 0)
				{
					dgvInventory.CurrentCell.Value = "";
					txtData.Text = "";
					try
					{
						System.Media.SoundPlayer soundPlayer = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + StringTable.Get(-1954570351 ^ -1954561679));
						soundPlayer.Play();
					}
					catch (Exception)
					{
					}
				}
				else if (productTable.Rows.Count > 1)
				{
					// Several matches open the picker grid seeded from the first row. A missing or
					// unplayable sound file is ignored.
					LoadBatchGridToShowMultiProducts(Convert.ToInt64(productTable.Rows[0][StringTable.Get(-1911658935 ^ -1911655195)].ToString()), productTable.Rows[0][StringTable.Get(-887520324 << 3 ^ 1489781958)].ToString() + StringTable.Get(563149697 ^ 563144669) + productTable.Rows[0][StringTable.Get(1096465002 ^ -278913827 ^ -1371891213)].ToString());
					try
					{
						new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + StringTable.Get(-755190306 ^ -2003241532 ^ 1516510970)).Play();
					}
					catch (Exception)
					{
					}
				}
				else if (productTable.Rows.Count == 1)
				{
					// The duplicate check runs only when duplicate messages are on and
					// auto-increment is off. With auto-increment on, a repeated product is merged
					// into its existing line further down instead.
					if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked && CheckDuplicateItem(productTable.Rows[0][StringTable.Get(1018043853 >> 4 ^ 63617180)].ToString(), productTable.Rows[0][StringTable.Get(-466986250 >> 3 ^ -58387798)].ToString()))
					{
						return;
					}
					// A product date on or before today plays a sound and asks Yes/No with No as
					// the default. For example, a date equal to today triggers the prompt, and
					// answering No stops the load.
					if (Convert.ToDateTime(productTable.Rows[0][StringTable.Get(2039350254 >> 5 ^ 63713163)].ToString()) <= DateTime.Today.Date)
					{
						try
						{
							System.Media.SoundPlayer alertPlayer = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + StringTable.Get(-521263519 << 4 ^ 249706940));
							alertPlayer.Play();
						}
						catch (Exception)
						{
						}
						if (General.ShowMessageBox(StringTable.Get(unchecked(358047161 - -1257956819) ^ 1615993966) + Convert.ToDateTime(productTable.Rows[0][StringTable.Get(-521263519 << 4 ^ 249706884)].ToString()).ToShortDateString() + StringTable.Get(1227169828 ^ 1227177986), StringTable.Get(1347619565 ^ 1347644083), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
						{
							return;
						}
					}
					// With BlockHoldItems set, a positive hold count for the product id shows a
					// message and stops before any cell is written.
					if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
					{
						if (productTable.Rows.Count > 0)
						{
							int holdCount = CheckHoldItems(Convert.ToInt64(productTable.Rows[0][StringTable.Get(1227169828 ^ 1227174566)].ToString()));
							if (holdCount > 0)
							{
								General.ShowMessageBox(StringTable.Get(-617325163 ^ -617411459), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
								return;
							}
						}
					}
					// From here the single matching row's fields are copied into the grid row.
					// Later steps read several of these cells back, for example the product id and
					// unit, for the price-category, scheme and stock queries.
					dgvInventory.CurrentRow.Cells[StringTable.Get(1780845287 ^ 1780863523)].Value = productTable.Rows[0][StringTable.Get(-56279581 >> 5 ^ -1740599)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(-1650514389 ^ -1650510615)].Value = productTable.Rows[0][StringTable.Get(-521263519 << 4 ^ 249715028)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(~558567217 ^ -558570910)].Value = productTable.Rows[0][StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692067648)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(576487734 ^ 576510436)].Value = productTable.Rows[0][StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342561942)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(-126446096 ^ -126421642)].Value = productTable.Rows[0][StringTable.Get(278896136 ^ 278920850)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(-1609426823 ^ -1609430277)].Value = productTable.Rows[0][StringTable.Get(-455190427 - 377902438 ^ -833089411)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692196214)].Value = productTable.Rows[0][StringTable.Get(659049525 ^ 659181743)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166734438)].Value = productTable.Rows[0][StringTable.Get(-2052138431 ^ -2052160607)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(-521263519 << 4 ^ 249721954)].Value = productTable.Rows[0][StringTable.Get(-397537090 ^ -397522614)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116791897)].Value = productTable.Rows[0][StringTable.Get(-1625176894 ^ -1625092204)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345536878)].Value = productTable.Rows[0][StringTable.Get(-1625176894 ^ -1625196382)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(-1426562324 << 4 ^ -1350152642)].Value = productTable.Rows[0][StringTable.Get(1031552717 ^ 1031561179)].ToString();
					// For a unit-filter match the unit columns and unitFactor come from that row's
					// unit fields, and one cell receives a formatted numeric value.
					if (unitMatch)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(-1807952099 >> 6 ^ -28267896)].Value = productTable.Rows[0][StringTable.Get(59820040 ^ 59812238)].ToString();
						dgvInventory.CurrentRow.Cells[StringTable.Get(-387304420 ^ -387307922)].Value = productTable.Rows[0][StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552642923)].ToString();
						unitFactor = Convert.ToDouble(General.Val(productTable.Rows[0][StringTable.Get(243122935 ^ 243114851)].ToString()));
						dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(604916215 - 1413454190) ^ -808542081)].Value = General.Val(productTable.Rows[0][StringTable.Get(-755190306 ^ -2003241532 ^ 1516511666)].ToString()).ToString(General.GetNumericFormat());
					}
					if (altUnitMatch)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(513238856 + -1274386562) ^ -761161966)].Value = productTable.Rows[0][StringTable.Get(1600361560 ^ 1600386438)].ToString();
						dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342581160)].Value = productTable.Rows[0][StringTable.Get(~783117117 ^ -783103958)].ToString();
						unitFactor = Convert.ToDouble(General.Val(productTable.Rows[0][StringTable.Get(-1812836950 ^ -1268641849 ^ 663757697)].ToString()));
						dgvInventory.CurrentRow.Cells[StringTable.Get(-1514709704 ^ -1514713650)].Value = General.Val(productTable.Rows[0][StringTable.Get(~-1007458912 ^ 1007482975)].ToString()).ToString(General.GetNumericFormat());
					}
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-96740235 + 902581806) ^ 805844993)].Tag = StringTable.Get(-417510666 ^ -417505306);
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-27657778 + -558395309) ^ -586034309)].Value = productTable.Rows[0][StringTable.Get(1347619565 ^ 1347638155)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(1689007410 ^ 1689021622)].Value = productTable.Rows[0][StringTable.Get(1880535598 ^ 1880550284)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(1393870432 ^ 1393862410)].Value = productTable.Rows[0][StringTable.Get(-1807952099 >> 6 ^ -28274122)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(-2052138431 ^ -2052146437)].Value = productTable.Rows[0][StringTable.Get(-1812836950 ^ -1268641849 ^ 663757455)].ToString();
					dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(513238856 + -1274386562) ^ -761012734)].Value = StringTable.Get(-987591182 ^ -987583454);
					// The separate unit lookup runs only when an integer field is above 0, the row
					// did not come from the unit barcode, and two unit fields differ. When unit
					// details are found, their factor replaces unitFactor.
					if (Convert.ToInt32(productTable.Rows[0][StringTable.Get(1018043853 >> 4 ^ 63618410)].ToString()) > 0 && !loadedFromUnitBarcode && productTable.Rows[0][StringTable.Get(2108609659 >> 1 ^ 1054290889)].ToString() != productTable.Rows[0][StringTable.Get(-824420023 >> 3 ^ -103032929)].ToString())
					{
						DataSet unitDetails = new DataSet();
						unitDetails = new UnitofMeasures().LoadUnitDetails(productTable.Rows[0][StringTable.Get(122046380 >> 4 ^ 7632632)].ToString(), productTable.Rows[0][StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345561528)].ToString());
						if (unitDetails.Tables[0].Rows.Count > 0)
						{
							dgvInventory.CurrentRow.Cells[StringTable.Get(-1242345974 << 3 ^ -1348851324)].Value = unitDetails.Tables[0].Rows[0][StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558611066)].ToString();
							unitFactor = Convert.ToDouble(unitDetails.Tables[0].Rows[0][StringTable.Get(-1747223275 ^ -1747246609)].ToString());
						}
						dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558257878)].Value = productTable.Rows[0][StringTable.Get(278896136 ^ 278905534)].ToString();
					}
					// When the value is 0 or below, two cells turn red. Otherwise they take the
					// fore colour of two other cells, which clears red left by an earlier product.
					dgvInventory.CurrentRow.Cells[StringTable.Get(~-1956491969 ^ 1956506374)].Value = General.Val(productTable.Rows[0][StringTable.Get(366508486 ^ 927279345 ^ 580716785)].ToString()).ToString(General.GetNumericFormat());
					if (General.Val(productTable.Rows[0][StringTable.Get(-1625176894 ^ -1625187068)].ToString()) <= 0.0)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(-887520324 << 3 ^ 1489781798)].Style.ForeColor = Color.Red;
						dgvInventory.CurrentRow.Cells[StringTable.Get(1366586573 ^ 1366607953)].Style.ForeColor = Color.Red;
					}
					else
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(~1833125638 ^ -1833115329)].Style.ForeColor = dgvInventory.CurrentRow.Cells[StringTable.Get(-1747223275 ^ -1747226665)].Style.ForeColor;
						dgvInventory.CurrentRow.Cells[StringTable.Get(-8560699 ^ -8583677)].Style.ForeColor = dgvInventory.CurrentRow.Cells[StringTable.Get(-1911658935 ^ -1911655285)].Style.ForeColor;
					}
					// The default quantity fills only an empty cell, and a weighed quantity then
					// overwrites whatever is there.
					if (ZenbeVia.Settings.InventorySettings.SetDefaultQty && dgvInventory.CurrentRow.Cells[StringTable.Get(1279623877 ^ 1279627367)].FormattedValue.ToString() == "")
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(202634353 ^ 202630867)].Value = StringTable.Get(1598712467 >> 4 ^ 99920079);
					}
					if (weighedQty > 0.0)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(-191598498 ^ -191601924)].Value = weighedQty.ToString();
					}
					// Warehouse stock is queried only when its column is visible, which saves the
					// call when nobody can see it.
					if (dgvInventory.Columns[StringTable.Get(2034860183 ^ -766179166 ^ -1424214871)].Visible)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(-1514709704 ^ -1514675804)].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[StringTable.Get(278896136 ^ 278891658)].Value.ToString(), cbWarehouse.SelectedValue.ToString());
					}
					// Rates are scaled by unitFactor only when it is above 0; unit matches also
					// need the tested field to be 0. For example, a base rate of 10 with a factor
					// of 12 gives 120. Without a unit match and without a factor, one formatted
					// rate is copied unscaled.
					if (unitMatch)
					{
						if (General.Val(productTable.Rows[0][StringTable.Get(~558567217 ^ -558591642)].ToString()) == 0.0 && unitFactor > 0.0)
						{
							double firstRate = General.Val(productTable.Rows[0][StringTable.Get(79750235 ^ 79740483)].ToString()), secondRate = General.Val(productTable.Rows[0][StringTable.Get(-887520324 << 3 ^ 1489781826)].ToString());
							dgvInventory.CurrentRow.Cells[StringTable.Get(1018043853 >> 4 ^ 63631658)].Value = firstRate * unitFactor;
							dgvInventory.CurrentRow.Cells[StringTable.Get(576487734 ^ 576510130)].Value = secondRate * unitFactor;
						}
					}
					else if (altUnitMatch)
					{
						if (General.Val(productTable.Rows[0][StringTable.Get(2118416147 ^ 2118391059)].ToString()) == 0.0 && unitFactor > 0.0)
						{
							double firstRate = General.Val(productTable.Rows[0][StringTable.Get(1484560439 ^ 856860539 ^ 1802397012)].ToString()), secondRate = General.Val(productTable.Rows[0][StringTable.Get(59820040 ^ 59806122)].ToString());
							dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(604916215 - 1413454190) ^ -808542081)].Value = firstRate * unitFactor;
							dgvInventory.CurrentRow.Cells[StringTable.Get(2037100583 ^ 726059880 ^ 1378689739)].Value = secondRate * unitFactor;
						}
					}
					else
					{
						if (unitFactor > 0.0)
						{
							double firstRate = General.Val(productTable.Rows[0][StringTable.Get(-1672068166 ^ -1672078942)].ToString()), secondRate = General.Val(productTable.Rows[0][StringTable.Get(854637977 ^ 854647867)].ToString());
							dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840755938)].Value = firstRate * unitFactor;
							dgvInventory.CurrentRow.Cells[StringTable.Get(122046380 >> 4 ^ 7618046)].Value = secondRate * unitFactor;
						}
						else
						{
							dgvInventory.CurrentRow.Cells[StringTable.Get(-91424430 ^ -91428444)].Value = General.Val(productTable.Rows[0][StringTable.Get(2037100583 ^ 726059880 ^ 1378689367)].ToString()).ToString(General.GetNumericFormat());
						}
					}
					dgvInventory.CurrentRow.Cells[StringTable.Get(286761954 ^ 286760212)].Value = productTable.Rows[0][StringTable.Get(unchecked(1326206921 + -619857602) ^ 706368305)].ToString();
					// A non-zero price-category price overrides the rate cell. When schemes are
					// kept, the scheme discount is used if it is larger, so a category discount of
					// 5 and a scheme discount of 8 give 8.
					double categoryPrice = 0.0;
					categoryPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.Get(~558567217 ^ -558570932)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840755302)].Value));
					if (categoryPrice != 0.0)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(2108609659 >> 1 ^ 1054309067)].Value = categoryPrice;
						double categoryDiscount = 0.0;
						categoryDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.Get(-126446096 ^ -126449806)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.Get(1800436463 ^ 1800431773)].Value));
						if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
						{
							// LoadSchemeDiscount fills the SchemeDiscount member, which is read
							// right after the call. It must therefore run before the comparison.
							LoadSchemeDiscount(Convert.ToInt64(productTable.Rows[0][StringTable.Get(79750235 ^ 79754999)].ToString()));
							if (categoryDiscount < SchemeDiscount)
							{
								categoryDiscount = SchemeDiscount;
							}
						}
						dgvInventory.CurrentRow.Cells[StringTable.Get(1048395396 ^ 1048391248)].Value = categoryDiscount;
					}
					// Scheme handling runs in order: a plain scheme discount first (written only when
					// no category price wrote the discount above), then a special price only when
					// that discount is zero, then a quantity scheme only when the special price is
					// also zero.
					if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
					{
						LoadSchemeDiscount(Convert.ToInt64(productTable.Rows[0][StringTable.Get(-617325163 ^ -617328839)].ToString()));
						// Category pricing takes precedence here: when it is non-zero, the
						// category discount written above stays in place.
						if (categoryPrice == 0.0)
							dgvInventory.CurrentRow.Cells[StringTable.Get(916993058 ^ 916989174)].Value = SchemeDiscount;
						if (SchemeDiscount == 0.0)
						{
							double specialPrice = 0.0;
							specialPrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.Get(1667425760 ^ 1667430242)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342581160)].Value));
							// Only a positive special price is written. A zero special price falls
							// through to the quantity scheme.
							if (specialPrice > 0.0)
							{
								dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(190872784 - 234649681) ^ -43772791)].Value = specialPrice.ToString(General.GetNumericFormat());
							}
							if (specialPrice == 0.0)
							{
								DataTable qtyScheme = new DataTable();
								qtyScheme = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(190872784 - 234649681) ^ -43772163)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[StringTable.Get(-987591182 ^ -987586688)].Value));
								if (qtyScheme.Rows.Count > 0)
								{
									dgvInventory.CurrentRow.Cells[StringTable.Get(-8560699 ^ -8569969)].Value = qtyScheme.Rows[0][StringTable.Get(~-1956491969 ^ 1956501162)].ToString();
									dgvInventory.CurrentRow.Cells[StringTable.Get(421787108 ^ 421761298)].Value = qtyScheme.Rows[0][StringTable.Get(unchecked(-27657778 + -558395309) ^ -586027211)].ToString();
									dgvInventory.CurrentRow.Cells[StringTable.Get(1880535598 ^ 1880544952)].Value = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558265568);
									// The quantity discount is applied only when both parsed
									// integers from the scheme row are positive. It acts on the
									// current row index.
									if (Convert.ToInt32(StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603557596) + qtyScheme.Rows[0][StringTable.Get(418748919 ^ 418774429)].ToString()) > 0 && Convert.ToInt32(StringTable.Get(-397537090 ^ -397539922) + qtyScheme.Rows[0][StringTable.Get(1510450214 ^ 1510457650)].ToString()) > 0)
									{
										ApplyQtyDiscount(Convert.ToInt32(StringTable.Get(unchecked(-455190427 - 377902438) ^ -833087505) + qtyScheme.Rows[0][StringTable.Get(1227169828 ^ 1227179086)].ToString()), Convert.ToInt32(StringTable.Get(1598712467 >> 4 ^ 99922873) + qtyScheme.Rows[0][StringTable.Get(243122935 ^ 243116003)].ToString()), dgvInventory.CurrentRow.Index);
									}
								}
							}
						}
					}
					else if (categoryPrice == 0.0)
					{
						// Without schemes and without a category price, the discount cell gets a
						// fixed value, so no discount is left over from an earlier product.
						dgvInventory.CurrentRow.Cells[StringTable.Get(1048395396 ^ 1048391248)].Value = StringTable.Get(916993058 ^ 916988210);
					}
					// The party's last sales rate is loaded only for parties that are neither
					// cash-in-hand nor bank ledgers. It overwrites the rate only when positive.
					if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && !new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
					{
						double lastRate = 0.0;
						lastRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[StringTable.Get(-1625176894 ^ -1625172416)].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616007678)].Value.ToString());
						if (General.Val((object)lastRate) > 0.0)
						{
							dgvInventory.CurrentRow.Cells[StringTable.Get(-617325163 ^ -617329309)].Value = lastRate;
						}
					}
					dgvInventory.CurrentRow.Cells[StringTable.Get(-199366083 ^ -199371593)].Value = dgvInventory.CurrentRow.Cells[StringTable.Get(1880535598 ^ 1880531672)].Value;
					double rateBeforeTax = 0.0;
					double taxPercent = 0.0;
					// The rate before tax strips an inclusive percentage. For example, 118 with
					// 18% gives 118 / 1.18 = 100. It is computed only when the tax is above 0 and
					// the checkbox is on.
					taxPercent = Convert.ToDouble(StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558259636) + dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342586148)].Value.ToString());
					if (taxPercent > 0.0 && chkShowRateBeforeTax.Checked)
					{
						rateBeforeTax = Convert.ToDouble(StringTable.Get(-1911658935 ^ -1911655591) + dgvInventory.CurrentRow.Cells[StringTable.Get(789150892 << 5 ^ -516969718)].Value.ToString()) / (1.0 + taxPercent / 100.0);
						dgvInventory.CurrentRow.Cells[StringTable.Get(-1670894660 ^ -1670890678)].Value = rateBeforeTax.ToString(General.GetNumericFormat());
					}
					General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(1766477426 - -238587437) ^ 2005061213)].Value.ToString(), StringTable.Get(1689007410 ^ 1688954648) + dgvInventory.CurrentRow.Cells[StringTable.Get(~1833125638 ^ -1833129969)].Value.ToString());
					// A price from a weighing label overrides this cell last, after the category,
					// scheme and last-rate steps.
					if (weighedPrice > 0.0)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(-1102995385 ^ -1102991183)].Value = weighedPrice.ToString();
					}
					// The row header shows a 1-based line number, so row index 0 shows 1.
					dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
					if (chkShowProductInfoPopus.Checked)
					{
						RefreshProductInfo(productTable.Rows[0][StringTable.Get(1885528846 ^ -859391450 ^ -1130083452)].ToString());
					}
					// Without quantity-after-barcode or auto-increment, a positive value in the
					// checked cell moves the cursor to the next row's first writable column.
					// Otherwise the cursor stays on this row at a fixed column.
					if (!chkQtyAfterBarcode.Checked && !chkAutoIncrement.Checked)
					{
						if (General.Val(dgvInventory.CurrentRow.Cells[StringTable.Get(838227773 ^ 838223819)].Value) > 0.0)
						{
							dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
						}
						else
						{
							dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350062480)].Index, dgvInventory.CurrentCell.RowIndex];
						}
					}
					else
					{
						long freeRow = dgvInventory.FirstFreeRow;
						// Merging is attempted only with auto-increment on and the checked cell
						// empty. The scan covers rows before FirstFreeRow and skips the current
						// row.
						if (chkAutoIncrement.Checked && dgvInventory.CurrentRow.Cells[StringTable.Get(-1514709704 ^ -1514718802)].FormattedValue == (object)"")
						{
							string serialNo = productTable.Rows[0][StringTable.Get(-887520324 << 3 ^ 1489796354)].ToString(), productKey = productTable.Rows[0][StringTable.Get(-192522735 ^ -192540847)].ToString();
							string unitKey = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells[StringTable.Get(-126446096 ^ -126432220)].FormattedValue.ToString();
							for (int rowIndex = 0; rowIndex < freeRow; rowIndex++)
							{
								if (rowIndex == dgvInventory.CurrentRow.Index)
								{
									continue;
								}
								// A row matches when both its product key and its unit equal those
								// of the new row. The same product in another unit stays on a
								// separate line.
								if (dgvInventory.Rows[rowIndex].Cells[StringTable.Get(~-1007458912 ^ 1007469197)].FormattedValue.ToString() == productKey && unitKey == dgvInventory.Rows[rowIndex].Cells[StringTable.Get(-1609426823 ^ -1609416275)].FormattedValue.ToString())
								{
									// Without a serial number the existing line's quantity rises
									// by 1 (2 becomes 3) and the new row is cleared. The current
									// cell moves to the matched row first so that
									// CalculateRowAmount recalculates that row, and then returns
									// to the cleared row for the next scan.
									if (serialNo == "")
									{
										int currentIndex = dgvInventory.CurrentRow.Index;
										dgvInventory.Rows[rowIndex].Cells[StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420437718)].Value = (Convert.ToDouble(StringTable.Get(1667425760 ^ 1667428592) + dgvInventory.Rows[rowIndex].Cells[StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558257670)].Value?.ToString()) + 1.0).ToString();
										dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rowIndex];
										CalculateRowAmount(-1);
										dgvInventory.ClearRow(currentIndex);
										dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentIndex];
										txtData.Text = "";
										return;
									}
									// With a serial number the existing line is split on a fixed
									// separator. An unseen serial raises the quantity by 1 and is
									// appended with the same separator. A serial already listed
									// shows a message with the 1-based line number and clears the
									// new row.
									if (Array.IndexOf(dgvInventory.Rows[rowIndex].Cells[StringTable.Get(-1102995385 ^ -1102987011)].FormattedValue.ToString().Split(new[] { StringTable.Get(~2146179255 ^ -2146184430) }, StringSplitOptions.None), serialNo) == -1)
									{
										int currentIndex = dgvInventory.CurrentRow.Index;
										dgvInventory.Rows[rowIndex].Cells[StringTable.Get(1366586573 ^ 1366582895)].Value = (Convert.ToDouble(StringTable.Get(-91424430 ^ -91427774) + dgvInventory.Rows[rowIndex].Cells[StringTable.Get(-2052138431 ^ -2052142877)].Value?.ToString()) + 1.0).ToString();
										dgvInventory.Rows[rowIndex].Cells[StringTable.Get(308414799 ^ 308439541)].Value = dgvInventory.Rows[rowIndex].Cells[StringTable.Get(-1450003793 << 5 ^ 844510554)].Value?.ToString() + StringTable.Get(~2146179255 ^ -2146184430) + serialNo;
										dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rowIndex];
										CalculateRowAmount(-1);
										dgvInventory.ClearRow(currentIndex);
										dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentIndex];
										return;
									}
									General.ShowMessageBox(StringTable.Get(-1254842356 ^ -1254900034) + (rowIndex + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
									dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
									txtData.Text = "";
									return;
								}
							}
						}
						// With auto-increment on and a positive value in the checked cell, the
						// next column is forced to -1 so the cursor goes to the first free row.
						// Otherwise the cursor goes to the next visible column, or stays on this
						// row at a fixed column when there is none.
						int nextColumn = dgvInventory.GetNextVisibleColumn(StringTable.Get(unchecked(-232493870 - 168314871) ^ -400814419), dgvInventory.Columns[StringTable.Get(-271879303 ^ -271883845)].Index);
						if (General.Val(dgvInventory.CurrentRow.Cells[StringTable.Get(1031552717 ^ 1031548475)].Value) > 0.0 && chkAutoIncrement.Checked)
						{
							nextColumn = -1;
						}
						if (nextColumn == -1)
						{
							if (General.Val(dgvInventory.CurrentRow.Cells[StringTable.Get(2037100583 ^ 726059880 ^ 1378708409)].Value) > 0.0)
							{
								dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
							}
							else
							{
								dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[StringTable.Get(383550158 ^ 383554104)].Index, dgvInventory.CurrentCell.RowIndex];
							}
						}
						else
						{
							dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
						}
					}
					// The order matters: Save is enabled by the add right, then Save, Edit and
					// Delete are disabled when inventory transaction entry is off, so the setting
					// overrides the right.
					if (ZenbeVia.UserRights.HasAddRight(FormCode))
					{
						btnSave.Enabled = true;
					}
					if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
					{
						btnSave.Enabled = false;
						btnEdit.Enabled = false;
						btnDelete.Enabled = false;
					}
					dgvInventory.ShowAutoSummary = showAutoSummary;
				}
				else
				{
					if (productTable.Rows.Count > 1)
					{
						return;
					}
					// An empty table clears two cells and returns the cursor to the column that
					// matches UseProductCode. A sound is then played, and a second file is tried
					// if the first play throws.
					if (productTable.Rows.Count == 0)
					{
						dgvInventory.CurrentRow.Cells[StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814700539)].Value = "";
						dgvInventory.CurrentRow.Cells[StringTable.Get(1667425760 ^ 1667415332)].Value = "";
						if (!UseProductCode)
						{
							dgvInventory.CurrentCell = dgvInventory[StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87724115), dgvInventory.CurrentCell.RowIndex];
						}
						else
						{
							dgvInventory.CurrentCell = dgvInventory[StringTable.Get(1689007410 ^ 1689021920), dgvInventory.CurrentCell.RowIndex];
						}
						try
						{
							new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692080908)).Play();
						}
						catch (Exception)
						{
							new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + StringTable.Get(262680825 ^ 262696473)).Play();
						}
					}
				}
			}
		}
	}
}
