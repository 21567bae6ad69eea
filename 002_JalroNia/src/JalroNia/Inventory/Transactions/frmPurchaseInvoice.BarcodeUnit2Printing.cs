/*
 * Builds barcode labels from the rows of the dgvInventory grid and hands them to a
 * JalroNia.General.BarCode object. The two methods follow the same path. Each first scans the grid
 * to decide whether every row is filled, and if so it narrows the work to the current row after a
 * yes/no prompt. It then copies each qualifying row's cells into one shared BarCode instance and
 * queues that row's labels with AddLabels. It finishes with PrintLabel when anything was queued,
 * or EndPrinting otherwise. PrintBarcodeUnit2 differs in constructing BarCode with 2, setting
 * Unit2Barcode and PackingQty2, and having no fallback quantity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General;
using System.Data.SqlClient;
using ZenbeVia;
using SpanapiWrapper;
using System.Web.Script.Serialization;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints labels using the parameterless BarCode, so it uses the main barcode cell and
        /// falls back to a second quantity cell when the first one is zero.
        /// </summary>
        private void PrintBarcode()
        {
            // Becomes true once at least one row has queued labels; it decides between PrintLabel
            // and EndPrinting at the end.
            bool found = false;
            JalroNia.General.BarCode barCode = new JalroNia.General.BarCode();
            // Read once before the loop, because every label in this run carries the same party
            // code.
            string PartyCode = GetPartyCode();
            // When all lines are filled, print for current row only
            bool checkFilled = true;
            int index = 0;
            // Defaults to the whole grid; the filled check below may shrink the range to a single
            // row.
            int endindex = dgvInventory.Rows.Count;
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)  // Except last Empty line
            {
                // One blank cell in either of the two checked columns on any row clears
                // checkFilled and ends the scan. With only the new row present, the loop runs zero
                // times and checkFilled stays true.
                if (dgvInventory.Rows[i].Cells[StringTable.Strings.Get(659049525 ^ 659054327)].FormattedValue.ToString() == "")
                {
                    checkFilled = false;
                    break;

                }
                if (dgvInventory.Rows[i].Cells[StringTable.Strings.Get(-873678444 ^ -1642917072 ^ 1442790000)].FormattedValue.ToString() == "")
                {
                    checkFilled = false;
                    break;
                }


            }

            // With every row filled, the run targets only dgvInventory.CurrentRow, so a grid must
            // have a current row at this point.
            if (checkFilled == true)
            {
                index = dgvInventory.CurrentRow.Index; // Currrent row only
                endindex = index + 1;
                // The prompt is shown only in the current-row case; Button1, the Yes button, is
                // the default.
                if (ZenbeVia.General.ShowMessageBox(StringTable.Strings.Get(-97206266 << 6 ^ -1925795770), StringTable.Strings.Get(-1242345974 << 3 ^ -1348681122), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    // Returning here skips both PrintLabel and EndPrinting, so the BarCode object
                    // is left without either call.
                    return;
                }
            }


            // When not all rows are filled, the range covers every row including the trailing new
            // row; the blank-cell break below normally stops the scan before reaching it.
            for (int k = index; k < endindex; k++)
            {
                // The first row whose checked cell is blank ends the whole scan, so rows after a
                // gap are never printed.
                if (dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(604916215 - 1413454190) ^ -808541621)].FormattedValue.ToString() == "") // End of Rows
                {
                    break;
                }
                // In the all-rows case only rows with a blank value in this cell are labelled.
                // When checkFilled is true the current row is labelled regardless.
                if (dgvInventory.Rows[k].Cells[StringTable.Strings.Get(278896136 ^ 278859484)].FormattedValue.ToString() == "" || checkFilled == true)
                {
                    int Qty = 0;
                    // Rows whose cell equals the looked-up marker string are skipped without
                    // affecting found.
                    if (dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1433399309 ^ -1008411330 ^ -1769238049)].FormattedValue.ToString() == StringTable.Strings.Get(1279623877 ^ 1279629269))
                        continue;

                    // Qty sets how many labels are added for this row; InvQty is stored on the
                    // BarCode but does not control the label count here.
                    Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-466986250 >> 3 ^ -58329166)].FormattedValue.ToString()));
                    barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-824420023 >> 3 ^ -103048821)].FormattedValue.ToString()));
                    // Fallback: if the first quantity cell evaluates to 0, the count comes from a
                    // second cell. If both give 0 the row produces no labels.
                    if (Qty == 0)
                        Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1031552717 ^ 1031548015)].FormattedValue.ToString()));
                    if (Qty > 0)
                    {
                        barCode.AutoBarCode = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(202634353 ^ 202615971)].FormattedValue.ToString();
                        barCode.MBarcode = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(-1844429539 + -1283821419) ^ 1166875352)].FormattedValue.ToString();
                        barCode.ProductCode = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1510450214 ^ 1510472930)].FormattedValue.ToString();
                        barCode.ProductName = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(-1844429539 + -1283821419) ^ 1166720880)].FormattedValue.ToString();
                        // A fixed prefix is joined to the cell text before parsing, so an empty
                        // cell still yields a parseable string. Convert.ToInt64 throws
                        // FormatException if the joined text is not an integer.
                        barCode.ProductID = Convert.ToInt64(StringTable.Strings.Get(unchecked(1951249684 - -1740156704) ^ -603557596) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(563149697 ^ 563145005)].FormattedValue.ToString());
                        barCode.ProductDescription = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(1326206921 + -619857602) ^ 706374077)].FormattedValue.ToString();
                        barCode.Size = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(262680825 ^ 262695331)].FormattedValue.ToString();
                        barCode.PPrice = Convert.ToDouble(StringTable.Strings.Get(-335091477 >> 5 ^ -10476969) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(563149697 ^ 563145591)].FormattedValue.ToString());
                        barCode.Cost = Convert.ToDouble(StringTable.Strings.Get(-417510666 ^ -417505306) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1993958352 - 1906237759 ^ 87746693)].FormattedValue.ToString()) + Convert.ToDouble(StringTable.Strings.Get(-1426562324 << 4 ^ -1350157360) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-(-1347619565) ^ 1347541301)].FormattedValue.ToString());
                        barCode.SPrice = Convert.ToDouble(StringTable.Strings.Get(1600361560 ^ 1600356680) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1911658935 ^ -1911669059)].FormattedValue.ToString());
                        barCode.MRP = Convert.ToDouble(StringTable.Strings.Get(~2146179255 ^ -2146176424) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-335091477 >> 5 ^ -10457783)].FormattedValue.ToString());
                        barCode.MSP = Convert.ToDouble(StringTable.Strings.Get(unchecked(-563389756 + -172089044) ^ -735482144) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(243122935 ^ 243114909)].FormattedValue.ToString());
                        barCode.VatPerc = Convert.ToDouble(StringTable.Strings.Get(-2116240102 ^ -2116245494) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(733999192 + 1746245247) ^ -1814710239)].FormattedValue.ToString());
                        // VAT is added as a percentage and the result is rounded through the
                        // looked-up format string and parsed back. For example, SPrice 100 and
                        // VatPerc 5 give 100 + 100 × 5 / 100 = 105 before formatting.
                        barCode.SPriceWithVAT = Convert.ToDouble((barCode.SPrice + barCode.SPrice * barCode.VatPerc / 100).ToString(StringTable.Strings.Get(2034860183 ^ -766179166 ^ -1424170611)));
                        // The serial number is the one-based grid row position, so row index 0
                        // prints as "1".
                        barCode.SINo = (k + 1).ToString();
                        barCode.Qty = Qty;
                        barCode.PartyCode = PartyCode;
                        barCode.Unit = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(421787108 ^ 421768240)].FormattedValue.ToString();
                        barCode.Batch = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(421787108 ^ 421652862)].FormattedValue.ToString();
                        barCode.ExpDate = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(79750235 ^ 79886583)].FormattedValue.ToString();
                        barCode.ExpDays = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-126446096 ^ -126580402)].FormattedValue.ToString();
                        barCode.MfdDate = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1254842356 ^ -1254703824)].FormattedValue.ToString();
                        barCode.VocuherNo = txtVrNumber.Text;
                        barCode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // The same BarCode instance is overwritten for every row, so AddLabels
                        // must run only after all of this row's properties are set.
                        barCode.AddLabels(Qty);
                        // After labels are queued, a fixed looked-up value is written into a cell
                        // of this row.
                        dgvInventory.Rows[k].Cells[StringTable.Strings.Get(~558567217 ^ -558604262)].Value = StringTable.Strings.Get(-873678444 ^ -1642917072 ^ 1442817716);

                        found = true;
                    }

                }
            }
            // PrintLabel runs only when at least one row queued labels; otherwise EndPrinting is
            // called, so one of the two ends every run that got past the prompt.
            if (found == true)
                barCode.PrintLabel();
            else
                barCode.EndPrinting();
        }


        /// <summary>
        /// Same flow as PrintBarcode, but for the unit-2 label setup. It sets Unit2Barcode and
        /// PackingQty2, and a zero first quantity skips the row instead of falling back to another
        /// cell.
        /// </summary>
        private void PrintBarcodeUnit2()
        {
            bool found = false;
            // The argument 2 is passed to the BarCode constructor; every label in this run goes
            // through this one instance.
            JalroNia.General.BarCode barCode = new JalroNia.General.BarCode(2);
            string PartyCode = GetPartyCode();

            // Stays true unless some non-new row has a blank in either checked cell. A grid
            // holding only the new row therefore takes the current-row path.
            bool checkFilled = true;
            int index = 0;
            int endindex = dgvInventory.Rows.Count;

            // Check for empty rows
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells[StringTable.Strings.Get(unchecked(-(199366083)) ^ -199362305)].FormattedValue.ToString() == "")
                {
                    checkFilled = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells[StringTable.Strings.Get(unchecked(358047161 - -1257956819) ^ 1616192000)].FormattedValue.ToString() == "")
                {
                    checkFilled = false;
                    break;
                }
            }

            // The all-filled case again limits printing to CurrentRow, after a confirmation the
            // user can decline.
            if (checkFilled == true)
            {
                index = dgvInventory.CurrentRow.Index; // Currrent row only
                endindex = index + 1;
                // Answering No returns before either PrintLabel or EndPrinting is reached.
                if (ZenbeVia.General.ShowMessageBox(StringTable.Strings.Get(1366586573 ^ 1366476043), StringTable.Strings.Get(-358080708 ^ -357651150), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            // The bounds are either the whole grid or the single current row, as set above.
            for (int k = index; k < endindex; k++)
            {
                if (dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1705191135 >> 3 ^ -213153306)].FormattedValue.ToString() == "")
                {
                    break;
                }

                // Outside the current-row case, only rows with a blank value in this cell are
                // labelled.
                if (dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1784514076 >> 4 ^ -111327726)].FormattedValue.ToString() == "" || checkFilled == true)
                {
                    int Qty = 0;

                    if (dgvInventory.Rows[k].Cells[StringTable.Strings.Get(~910394460 ^ -910484971)].FormattedValue.ToString() == StringTable.Strings.Get(unchecked(1906668682 + -561083772) ^ 1345579550))
                        continue;

                    // There is no second quantity cell here, so a Qty of 0 or less leaves the row
                    // without labels.
                    Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1670894660 ^ -1670428150)].FormattedValue.ToString()));
                    barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1670894660 ^ -1670891234)].FormattedValue.ToString()));

                    if (Qty > 0)
                    {
                        // AutoBarCode here is a looked-up prefix joined to the cell text, unlike
                        // PrintBarcode, which takes the cell text alone.
                        barCode.AutoBarCode = StringTable.Strings.Get(unchecked(1951249684 - -1740156704) ^ -603811482) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1242324669 ^ -1242302063)].FormattedValue.ToString();
                        barCode.Unit2Barcode = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1048395396 ^ 1048207196)].FormattedValue.ToString();
                        barCode.PackingQty2 = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-258839518 ^ -258863690)].FormattedValue.ToString();
                        barCode.ProductCode = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-521263519 << 4 ^ 249708244)].FormattedValue.ToString();
                        barCode.ProductName = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-91424430 ^ -91427952)].FormattedValue.ToString();
                        barCode.ProductID = Convert.ToInt64(StringTable.Strings.Get(unchecked(912116824 + 961402393) ^ 1873524577) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(262680825 ^ 262677077)].FormattedValue.ToString());
                        barCode.ProductDescription = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(-(199366083)) ^ -199390585)].FormattedValue.ToString();
                        barCode.Size = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1600541238 ^ -1600523120)].FormattedValue.ToString();
                        barCode.PPrice = Convert.ToDouble(StringTable.Strings.Get(262680825 ^ 262677993) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(1326206921 + -619857602) ^ 706353649)].FormattedValue.ToString());
                        // Cost again adds two prefixed cell values parsed as doubles; a
                        // non-numeric result throws FormatException and stops the run.
                        barCode.Cost = Convert.ToDouble(StringTable.Strings.Get(-1670894660 ^ -1670889812) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1096465002 ^ -278913827 ^ -1371878237)].FormattedValue.ToString()) + Convert.ToDouble(StringTable.Strings.Get(unchecked(-1014409550 + 671832952) ^ -342579398) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-1670894660 ^ -1670711196)].FormattedValue.ToString());
                        barCode.SPrice = Convert.ToDouble(StringTable.Strings.Get(1279623877 ^ 1279629269) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(1393870432 ^ 1393864596)].FormattedValue.ToString());
                        barCode.MRP = Convert.ToDouble(StringTable.Strings.Get(-1705191135 >> 3 ^ -213152204) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(838227773 ^ 838219511)].FormattedValue.ToString());
                        barCode.MSP = Convert.ToDouble(StringTable.Strings.Get(1689007410 ^ 1689002018) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(1326206921 + -619857602) ^ 706373741)].FormattedValue.ToString());
                        barCode.VatPerc = Convert.ToDouble(StringTable.Strings.Get(unchecked(2052627076 + 1401580388) ^ -840757000) + dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-91424430 ^ -91437148)].FormattedValue.ToString());
                        // Adds VatPerc percent to SPrice and rounds through the looked-up format.
                        // For example, 200 at 12.5 gives 200 + 200 × 12.5 / 100 = 225.
                        barCode.SPriceWithVAT = Convert.ToDouble((barCode.SPrice + barCode.SPrice * barCode.VatPerc / 100).ToString(StringTable.Strings.Get(unchecked(-(199366083)) ^ -199392379)));
                        barCode.SINo = (k + 1).ToString();
                        barCode.Qty = Qty;
                        barCode.PartyCode = PartyCode;

                        barCode.Unit = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(733999192 + 1746245247) ^ -1814700285)].FormattedValue.ToString();
                        barCode.Batch = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-397537090 ^ -397669340)].FormattedValue.ToString();
                        barCode.ExpDate = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(421787108 ^ 421652808)].FormattedValue.ToString();
                        barCode.ExpDays = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(unchecked(1951249684 - -1740156704) ^ -603686774)].FormattedValue.ToString();
                        barCode.MfdDate = dgvInventory.Rows[k].Cells[StringTable.Strings.Get(-367282090 ^ -882059229 ^ 561347913)].FormattedValue.ToString();
                        barCode.VocuherNo = txtVrNumber.Text;
                        barCode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // Queues Qty labels from the properties just assigned, then writes a fixed
                        // value into a cell of the row.
                        barCode.AddLabels(Qty);
                        dgvInventory.Rows[k].Cells[StringTable.Strings.Get(2118416147 ^ 2118325919)].Value = StringTable.Strings.Get(-397537090 ^ -397534034);

                        found = true;
                    }
                }
            }

            // Sends the queued labels only if at least one row reached AddLabels; otherwise the
            // BarCode is closed with EndPrinting.
            if (found == true)
                barCode.PrintLabel();
            else
                barCode.EndPrinting();
        }
    }
}
