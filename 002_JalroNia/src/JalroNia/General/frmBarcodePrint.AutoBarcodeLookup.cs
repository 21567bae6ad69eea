/*
 * Fills the current row of the inventory grid on the barcode-print form with product details found
 * from the values already typed into that row. Candidate products are fetched once. The same
 * DataView is then narrowed by a cascade of row filters, and the first filter that yields rows
 * wins; two flags record which alternate set of source columns applies. If every filter misses, a
 * unit-barcode lookup is tried instead. A single match is copied into the row's cells, then
 * multi-unit details and price overrides are applied, and the cursor moves to the next input cell.
 */
using System;
using System.Data;
using IxdeNex.Masters;

namespace JalroNia.General;

public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
{
    /// <summary>
    /// Reads the grid's current row and writes back into it, so a row must be current when this
    /// runs. UseProductCode picks the first filter: a numeric comparison when false, a quoted text
    /// comparison when true.
    /// </summary>
    private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
	{
		DataView dataView = new DataView();
		// Every later filter narrows this one result set, which is selected by two formatted cell
		// values of the current row. No further query runs until the unit-barcode fallback.
		dataView = new Products().GetProductsForBarcodePrintByCode(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(~-1956491969 ^ 1956506130)].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(286761954 ^ 286784294)].FormattedValue.ToString()).DefaultView;
		// The grid's auto summary is switched off while many cells change and is put back to the
		// saved value at the end of the normal path. The early returns below leave the method
		// before that restore.
		bool showAutoSummary = dgvInventory.ShowAutoSummary;
		dgvInventory.ShowAutoSummary = false;
		if (!UseProductCode)
		{
			// The cell value goes through Val and is formatted as a number, so no quotes or
			// escaping are needed. For example, an entry of "0042" would likely be filtered as 42.
			dataView.RowFilter = EncryptedStrings.Get(unchecked(358047161 - -1257956819) ^ 1615992990) + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508939765)].Value.ToString()).ToString();
		}
		else
		{
			// Doubling each single quote keeps the typed text inside the filter's string literal.
			// For example, O'Neil becomes O''Neil.
			dataView.RowFilter = EncryptedStrings.Get(1780845287 ^ 1780863447) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(~-1956491969 ^ 1956506116)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(unchecked(-(1609997132)) ^ -1610013762);
		}
		DataTable dataTable = dataView.ToTable();
		// Each fallback step runs only while the previous filter found nothing. It clears
		// RowFilter, sets a new expression, and copies the matching rows into a fresh table
		// through ToTable. The first filter that yields any rows stops the cascade.
		if (dataTable.Rows.Count == 0)
		{
			dataView.RowFilter = "";
			dataView.RowFilter = EncryptedStrings.Get(~-1956491969 ^ 1956506000) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(59820040 ^ 59805914)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(659049525 ^ 659032895);
			dataTable = dataView.ToTable();
		}
		// Set when a match comes from the filter at 35 or the one at 45. It later makes the block
		// at 162 overwrite several cells from a different group of result columns.
		bool useFirstAlternateDetails = false;
		if (dataTable.Rows.Count == 0)
		{
			dataView.RowFilter = "";
			dataView.RowFilter = EncryptedStrings.Get(-987591182 ^ -987572604) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1254842356 ^ -1254819618)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(-387304420 ^ -387288298);
			dataTable = dataView.ToTable();
			if (dataTable.Rows.Count > 0)
			{
				useFirstAlternateDetails = true;
			}
		}
		if (dataTable.Rows.Count == 0)
		{
			dataView.RowFilter = "";
			dataView.RowFilter = EncryptedStrings.Get(unchecked(170055332 - -1946696551) ^ 2116815945) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1625176894 ^ -1625187312)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(-987591182 ^ -987575560);
			dataTable = dataView.ToTable();
			if (dataTable.Rows.Count > 0)
			{
				useFirstAlternateDetails = true;
			}
		}
		// Works like the first flag, for the filters at 56 and 66. It drives the overwrite block
		// at 173.
		bool useSecondAlternateDetails = false;
		if (dataTable.Rows.Count == 0)
		{
			dataView.RowFilter = "";
			dataView.RowFilter = EncryptedStrings.Get(1906668682 + -561083772 ^ 1345561850) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1793992259 << 1 ^ -706997164)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(-(1672068166) ^ -1672084304);
			dataTable = dataView.ToTable();
			if (dataTable.Rows.Count > 0)
			{
				useSecondAlternateDetails = true;
			}
		}
		if (dataTable.Rows.Count == 0)
		{
			dataView.RowFilter = "";
			dataView.RowFilter = EncryptedStrings.Get(-1254842356 ^ -1254818724) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-192522735 ^ -192540989)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(-387304420 ^ -387288298);
			dataTable = dataView.ToTable();
			if (dataTable.Rows.Count > 0)
			{
				useSecondAlternateDetails = true;
			}
		}
		if (dataTable.Rows.Count == 0)
		{
			dataView.RowFilter = "";
			dataView.RowFilter = EncryptedStrings.Get(~2146179255 ^ -2146190372) + dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-27657778 + -558395309 ^ -586034445)].Value.ToString().Replace("'", "''") + EncryptedStrings.Get(-(-1347619565) ^ 1347636711);
			dataTable = dataView.ToTable();
			// This last filter only decides flags when it finds exactly one row. That row's
			// integer columns are compared in two pairs, and each equal pair sets its flag, so one
			// row can set both flags. Non-numeric text in these columns makes Convert.ToInt32
			// throw.
			if (dataTable.Rows.Count == 1)
			{
				if (unchecked(Convert.ToInt32(dataTable.Rows[0][EncryptedStrings.Get(-1014409550 + 671832952 ^ -342561124)].ToString()) == Convert.ToInt32(dataTable.Rows[0][EncryptedStrings.Get(-(1360328099) ^ -1360308597)].ToString())))
				{
					useFirstAlternateDetails = true;
				}
				if (Convert.ToInt32(dataTable.Rows[0][EncryptedStrings.Get(-91424430 ^ -91445788)].ToString()) == Convert.ToInt32(dataTable.Rows[0][EncryptedStrings.Get(unchecked(-(1672068166)) ^ -1672077486)].ToString()))
				{
					useSecondAlternateDetails = true;
				}
			}
		}
		// A miss on every filter opens the search popup, but only when the setting is on and the
		// data box has non-blank text. The row is not filled in that case.
		if (dataTable.Rows.Count == 0 && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
		{
			ShowProductSearchPopupWindow(EncryptedStrings.Get(286761954 ^ 286728186));
			return;
		}
		// With several matches the choice is ambiguous, so the method returns without writing any
		// cell.
		if (dataTable.Rows.Count > 1)
		{
			return;
		}
		bool isUnitBarcode = false;
		double unitValue = 0.0;
		// This fallback replaces dataTable with a unit-barcode query. One row marks the result as
		// a unit barcode and reads its value through Val. Several rows abort the fill like the
		// ambiguous case above.
		if (dataTable.Rows.Count == 0)
		{
			dataTable = unchecked(new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(170055332 - -1946696551 ^ 2116766425)].FormattedValue.ToString(), EncryptedStrings.Get(-(1672068166) ^ -1672065572)));
			if (dataTable.Rows.Count == 1)
			{
				unitValue = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420453518)].ToString());
				isUnitBarcode = true;
			}
			else if (dataTable.Rows.Count > 1)
			{
				return;
			}
		}
		// The base fill runs only for exactly one row. Each cell takes the string form of one
		// result column.
		if (dataTable.Rows.Count == 1)
		{
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(659049525 ^ 659035377)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(1993958352 - 1906237759) ^ 87743415)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(604916215 - 1413454190) ^ -808541621)].Value = dataTable.Rows[0][EncryptedStrings.Get(1561635062 ^ 1561630642)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-617325163 ^ -617333397)].Value = dataTable.Rows[0][EncryptedStrings.Get(366508486 ^ 927279345 ^ 580726817)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(838227773 ^ 838223249)].Value = dataTable.Rows[0][EncryptedStrings.Get(1885528846 ^ -859391450 ^ -1130083452)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1058078017 ^ -1058055571)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(190872784 - 234649681) ^ -43754177)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-261701108 ^ -261697394)].Value = dataTable.Rows[0][EncryptedStrings.Get(2037100583 ^ 726059880 ^ 1378707917)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(418748919 ^ 418758691)].Value = dataTable.Rows[0][EncryptedStrings.Get(2039350254 >> 5 ^ 63711743)].ToString();
			unchecked
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1951249684 - -1740156704 ^ -603556282)].Value = dataTable.Rows[0][EncryptedStrings.Get(-27657778 + -558395309 ^ -586034219)].ToString();
			}
			unchecked
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-(1102995385) ^ -1102972643)].Value = dataTable.Rows[0][EncryptedStrings.Get(-563389756 + -172089044 ^ -735501674)].ToString();
			}
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-(1609426823)) ^ -1609403795)].Value = dataTable.Rows[0][EncryptedStrings.Get(59820040 ^ 59806122)].ToString();
			double rateWithTax;
			// Any exception from this single copy is swallowed, for example when the column is
			// absent from this result. The cell keeps its old value and filling goes on.
			try
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(733999192 + 1746245247) ^ -1814589135)].Value = dataTable.Rows[0][EncryptedStrings.Get(789150892 << 5 ^ -517111194)].ToString();
			}
			catch (Exception)
			{
			}
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1756183266 ^ -1756191336)].Value = dataTable.Rows[0][EncryptedStrings.Get(~1949540789 ^ -1949548848)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420452480)].Value = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(-1058078017 ^ -1058056025)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-367282090 ^ -882059229 ^ 561461883)].Value = dataTable.Rows[0][EncryptedStrings.Get(1279623877 ^ 1279645899)].ToString();
			// The same swallow-and-continue guard applies to this one copy.
			try
			{
				unchecked
				{
					dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1614127855 + -1122577005 ^ 1558392622)].Value = dataTable.Rows[0][EncryptedStrings.Get(-563389756 + -172089044 ^ -735353222)].ToString();
				}
			}
			catch (Exception)
			{
			}
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-358080708 ^ -358060656)].Value = dataTable.Rows[0][EncryptedStrings.Get(1031552717 ^ 1031556193)].ToString();
			rateWithTax = 0.0;
			rateWithTax = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(unchecked(513238856 + -1274386562) ^ -761162530)].ToString()) * (1.0 + Convert.ToDouble(dataTable.Rows[0][EncryptedStrings.Get(~910394460 ^ -910423793)].ToString()) / 100.0);
			// Stored as text, formatted by a fetched format string, so it is not a raw double.
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1450003793 << 5 ^ 844395996)].Value = rateWithTax.ToString(EncryptedStrings.Get(-1058078017 ^ -1058138341));
			unchecked
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1951249684 - -1740156704 ^ -603660916)].Value = EncryptedStrings.Get(183129106 - 1692083001 ^ -1508950337);
			}
		}
		// Overwrites cells set above with values from another group of columns in the same matched
		// row. The last cell gets the product of two numeric columns; for example, 12 and 2.5 give
		// 30. That value is stored as a double, not as formatted text.
		if (useFirstAlternateDetails)
		{
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1600361560 ^ 1600386270)].Value = dataTable.Rows[0][EncryptedStrings.Get(383550158 ^ 383689300)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-8560699 ^ -8583663)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(493489197 - 1843547559) ^ -1350050048)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-(-1667425760)) ^ 1667400806)].Value = dataTable.Rows[0][EncryptedStrings.Get(2037100583 ^ 726059880 ^ 1378687689)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1954570351 ^ -1954574877)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508938737)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-2052138431 ^ -2052160843)].Value = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(1227169828 ^ 1227178380)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(~910394460 ^ -910417491)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(1326206921 + -619857602) ^ 706373837)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(39388003 ^ 39526121)].Value = dataTable.Rows[0][EncryptedStrings.Get(-1756183266 ^ -1755542046)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1625176894 ^ -1625182506)].Value = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(1561635062 ^ 1561653588)].ToString()) * ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(1484560439 ^ 856860539 ^ 1802395352)].ToString());
		}
		// Same pattern as the first alternate block, reading a third group of columns. When both
		// flags are set, this block runs second, so its values win for the cells the two blocks
		// share.
		if (useSecondAlternateDetails)
		{
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1747223275 ^ -1747247725)].Value = dataTable.Rows[0][EncryptedStrings.Get(~558567217 ^ -558444086)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-30113691 << 2 ^ -120432576)].Value = dataTable.Rows[0][EncryptedStrings.Get(~783117117 ^ -783092452)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1800436463 ^ 1800411953)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(-(1016583541)) ^ -1016575147)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-8560699 ^ -8565321)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(2073105008 + -520479411) ^ 1552642901)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(912116824 + 961402393) ^ 1873541765)].Value = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(-987591182 ^ -987566094)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(183129106 - 1692083001) ^ -1508939049)].Value = dataTable.Rows[0][EncryptedStrings.Get(~2146179255 ^ -2146204310)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1514709704 ^ -1514848078)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(190872784 - 234649681) ^ -43365027)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-27657778 + -558395309) ^ -586031051)].Value = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(2039350254 >> 5 ^ 63711677)].ToString()) * ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(243122935 ^ 243114779)].ToString());
		}
		// For unit barcodes, a positive value in the unit result replaces the cell with the
		// numeric format. A zero or negative value leaves the earlier content.
		if (isUnitBarcode && ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(789150892 << 5 ^ -516950090)].ToString()) > 0.0)
		{
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-755190306 ^ -2003241532 ^ 1516509422)].Value = ZenbeVia.General.Val(dataTable.Rows[0][EncryptedStrings.Get(-31178817 ^ -1937841127 ^ 1918548368)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
		}
		// These copies run for every path that reaches this point, whether the match came from the
		// filters or from the unit lookup. They read row 0 of whichever table is current.
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-261701108 ^ -261706770)].Value = dataTable.Rows[0][EncryptedStrings.Get(243122935 ^ 243113505)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1254842356 ^ -1254833768)].Value = dataTable.Rows[0][EncryptedStrings.Get(-31178817 ^ -1937841127 ^ 1918548530)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166920810)].Value = dataTable.Rows[0][EncryptedStrings.Get(-1242345974 << 3 ^ -1348972342)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-96740235 + 902581806) ^ 805847895)].Value = dataTable.Rows[0][EncryptedStrings.Get(-354613127 >> 4 ^ -22171345)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1510450214 ^ 1510458860)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(-(1672068166)) ^ -1672076688)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1193181301 ^ -1192845709)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(358047161 - -1257956819) ^ 1615994724)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1450003793 << 5 ^ 844510220)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(-96740235 + 902581806) ^ 805849935)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-30113691 << 2 ^ -120232994)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(-(1032776971)) ^ -1032637455)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1708483368 ^ 1708261696)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(-(1016583541)) ^ -1016575861)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1514709704 ^ -1514717414)].Value = dataTable.Rows[0][EncryptedStrings.Get(-261701108 ^ -261709778)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1254842356 ^ -1254833710)].Value = dataTable.Rows[0][EncryptedStrings.Get(563149697 ^ 563124831)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(838227773 ^ 838219451)].Value = dataTable.Rows[0][EncryptedStrings.Get(-755190306 ^ -2003241532 ^ 1516511644)].ToString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-455190427 - 377902438) ^ -832954779)].Value = dataTable.Rows[0][EncryptedStrings.Get(916993058 ^ 917121208)].ToString();
		// The source text must parse as a date, and no catch guards it. ToShortDateString renders
		// the date in the current culture's short date format.
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(202634353 ^ 202500317)].Value = Convert.ToDateTime(dataTable.Rows[0][EncryptedStrings.Get(308414799 ^ 308434651)].ToString()).ToShortDateString();
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-31178817 ^ -1937841127 ^ 1918420760)].Value = EncryptedStrings.Get(-873678444 ^ -1642917072 ^ 1442810426);
		dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-354613127 >> 4 ^ -22032965)].Value = Convert.ToDateTime(dataTable.Rows[0][EncryptedStrings.Get(unchecked(-1101388757 + -792891739) ^ -1894412386)].ToString()).ToShortDateString();
		// One handler covers all six copies. The first failure skips the remaining ones in this
		// block, while cells already copied keep their new values.
		try
		{
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(1951249684 - -1740156704) ^ -603676310)].Value = dataTable.Rows[0][EncryptedStrings.Get(~-1007458912 ^ 1007574785)].ToString();
			unchecked
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-(-1347619565) ^ 1348282157)].Value = dataTable.Rows[0][EncryptedStrings.Get(736677858 + 1999655556 ^ -1558769754)].ToString();
			}
			// The same name is used for both the grid column and the result column.
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1048395396 ^ 1047728984)].Value = dataTable.Rows[0][EncryptedStrings.Get(1048395396 ^ 1047728984)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(1510450214 ^ 1510574558)].Value = dataTable.Rows[0][EncryptedStrings.Get(unchecked(-(952653700)) ^ -952531580)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(838227773 ^ 838367515)].Value = dataTable.Rows[0][EncryptedStrings.Get(2034860183 ^ -766179166 ^ -1424841197)].ToString();
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(493489197 - 1843547559) ^ -1350209364)].Value = dataTable.Rows[0][EncryptedStrings.Get(1880535598 ^ 1880390660)].ToString();
		}
		catch (Exception)
		{
		}
		if (isUnitBarcode)
		{
			DataSet multiUnitDetails = new DataSet();
			// The lookup is keyed by two cells filled just above, read as long and int. It returns
			// a DataSet, so both the table count and the row count are checked before reading row
			// 0.
			multiUnitDetails = new Products().SelectMultiUnitBarcodeDetails(Convert.ToInt64(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-56279581 >> 5 ^ -1754259)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-1614127855 + -1122577005) ^ 1558257878)].Value));
			if (multiUnitDetails.Tables.Count > 0 && multiUnitDetails.Tables[0].Rows.Count > 0)
			{
				// Each multi-unit field overrides its cell only when the field is non-empty. A
				// blank field keeps the value from the main lookup.
				if (multiUnitDetails.Tables[0].Rows[0][EncryptedStrings.Get(202634353 ^ 202615971)].ToString() != "")
				{
					dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(-(1032776971)) ^ -1032752525)].Value = multiUnitDetails.Tables[0].Rows[0][EncryptedStrings.Get(-1812836950 ^ -1268641849 ^ 663755455)].ToString();
				}
				if (multiUnitDetails.Tables[0].Rows[0][EncryptedStrings.Get(~910394460 ^ -910246147)].ToString() != "")
				{
					dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(854637977 ^ 854751431)].Value = multiUnitDetails.Tables[0].Rows[0][EncryptedStrings.Get(-617325163 ^ -617178933)].ToString();
				}
				if (Convert.ToDouble(EncryptedStrings.Get(-1756183266 ^ -1756180466) + multiUnitDetails.Tables[0].Rows[0][EncryptedStrings.Get(-1705191135 >> 3 ^ -213124758)].ToString()) > 0.0)
				{
					dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-31178817 ^ -1937841127 ^ 1918534482)].Value = multiUnitDetails.Tables[0].Rows[0][EncryptedStrings.Get(1780845287 ^ 1780869289)].ToString();
				}
			}
		}
		double priceCategoryPrice = 0.0;
		// The category price is looked up once, with a fixed second argument of 1. It feeds both
		// branches below.
		priceCategoryPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1242324669 ^ -1242319935)].Value), 1, Convert.ToInt32(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(~1949540789 ^ -1949545416)].Value));
		// The precedence for the rate cell depends on the schemes setting. With schemes on, a
		// positive scheme price wins, otherwise a positive category price is used. With schemes
		// off, a positive category price is used, otherwise a positive other-unit price. Zero
		// results leave the cell as filled above.
		if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
		{
			double schemePrice = 0.0;
			schemePrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(unchecked(350793345 - -527576921) ^ 878366552)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(576487734 ^ 576492356)].Value));
			if (schemePrice > 0.0)
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-617325163 ^ -617347743)].Value = schemePrice.ToString(ZenbeVia.General.GetNumericFormat());
			}
			else if (priceCategoryPrice > 0.0)
			{
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(563149697 ^ 563127157)].Value = priceCategoryPrice.ToString(ZenbeVia.General.GetNumericFormat());
			}
		}
		else if (priceCategoryPrice > 0.0)
		{
			dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-1242324669 ^ -1242302025)].Value = priceCategoryPrice.ToString(ZenbeVia.General.GetNumericFormat());
		}
		else
		{
			double otherUnitPrice = 0.0;
			otherUnitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-755190306 ^ -2003241532 ^ 1516524184)].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(2118416147 ^ 2118411617)].Value));
			if (otherUnitPrice > 0.0)
			{
				// Assigned as a raw double, not formatted text like the other price overrides.
				dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(-873678444 ^ -1642917072 ^ 1442837072)].Value = otherUnitPrice;
			}
		}
		int itemId = Convert.ToInt32(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(418748919 ^ 418745205)].Value);
		int unitId = Convert.ToInt32(dgvInventory.CurrentRow.Cells[EncryptedStrings.Get(59820040 ^ 59824762)].Value);
		// The final rate step runs with the item and unit ids now present in the row. The false
		// argument is passed as a fixed value here.
		GetMultiRate(false, itemId, unitId);
		// The row header shows a 1-based position; for example, the row at index 0 is labelled
		// "1".
		dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
		// The search starts from a named column and looks for the next visible column after it. A
		// result of -1 means none remains, and the cursor then jumps to the first visible writable
		// column of the following row.
		int nextVisibleColumn = dgvInventory.GetNextVisibleColumn(EncryptedStrings.Get(unchecked(-(1609997132)) ^ -1610002750), dgvInventory.Columns[EncryptedStrings.Get(1227169828 ^ 1227174630)].Index);
		if (nextVisibleColumn != -1)
		{
			dgvInventory.CurrentCell = dgvInventory[nextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
		}
		else
		{
			dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
		}
		// Restores the auto summary state saved at the start. This happens only when the method
		// reaches its end.
		dgvInventory.ShowAutoSummary = showAutoSummary;
	}
}
