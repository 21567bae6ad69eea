/*
 * Copies the stored detail lines of one inventory transaction into the delivery challan grid, so a
 * saved voucher can be shown and edited again. The detail rows are loaded by master ID into a
 * DataSet, and each row is copied into the grid row with the same index, partly as display text
 * and partly into cell Tags. While each row is filled, the form reads product unit quantity and
 * selling price from the product master and employee data by ID. The choice of fields depends on
 * the voucher type passed in, on the global-edition flag, on FORMTYPE and on the database ID. Once
 * all rows are in, the grid summary and the form totals are recalculated.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Data;
using System.Linq;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvInventory from the detail rows of the transaction whose master ID is
        /// InvTransMasterID, one grid row per record in the same order. An empty VrType means the
        /// rows are loaded for this form's own voucher; a non-empty one changes how quantities are
        /// scaled and which global-edition branch runs. Any exception that escapes the row loop is
        /// shown in a message, and the summary and totals are still recalculated for the rows loaded.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", string VrType = "")
        {
            string numericFormat = General.GetNumericFormat();
            try
            {
                // The master ID must be assigned before
                // LoadInvTransactionDetailsInvTransactionMasterID is called. The load reads the ID
                // from the same object, and all later code reads only the first table of the
                // DataSet it returns.
                DataSet dsPurchaseDetails = new DataSet();
                // One employee object serves every row. Its EmployeeID is overwritten for each
                // detail line before LoadEmployeeById is called.
                ValraTo.Masters.Employees Emps = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster ptTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                ptTransMaster.InvTransactionMasterID = InvTransMasterID;
                dsPurchaseDetails = ptTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto summary is off while cells are filled. It is turned back on and
                // recalculated once after the loop, and also in the outer catch, so it ends up on
                // either way.
                dgvInventory.ShowAutoSummary = false;

                // All grid rows are added in one call, and grid row i is then filled from detail
                // row i. If the grid already holds rows, the first N of them are the ones written.
                dgvInventory.Rows.Add(dsPurchaseDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsPurchaseDetails.Tables[0].Rows.Count; i++)
                {
                    // Row headers number the lines from 1: detail row 0 shows "1", and detail row
                    // 4 shows "5".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    // Plain fields are copied as text with ToString. A DBNull value becomes an
                    // empty string here rather than raising an error.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(366508486 ^ 927279345 ^ 580717043)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1812836950 ^ -1268641849 ^ 663755595)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(-(1672068166)) ^ -1672064712)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(~558567217 ^ -558570932)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1954570351 ^ -1954560189)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(1951249684 - -1740156704) ^ -603570828)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(79750235 ^ 79754905)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1650514389 ^ -1650517649)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(190872784 - 234649681) ^ -43772205)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(916993058 ^ 916989582)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(854637977 ^ 854646119)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1689007410 ^ 1689015332)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1227169828 ^ 1227109274)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-987591182 ^ -987521460)].ToString();

                    // These two quantities are parsed as doubles and rounded to four decimals by
                    // General.Round before display. Text that does not parse throws, which ends
                    // the whole loop in the outer catch.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1598712467 >> 4 ^ 99915843)].Value = General.Round(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1561635062 ^ 1561630236)].ToString()), 4).ToString();

                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-2052138431 ^ -2052142877)].Value = General.Round(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-258839518 ^ -258851678)].ToString()), 4).ToString();

                    // The Tag is set only when no voucher type is given or the given type equals
                    // this form's VOUCHERTYPE. For a different voucher type the Tag is left as it
                    // was.
                    if (VrType == "" || VOUCHERTYPE == VrType)
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1747223275 ^ -1747226697)].Tag = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-191598498 ^ -191618850)].ToString();

                    unchecked
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-455190427 - 377902438 ^ -833064071)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-563389756 + -172089044 ^ -735447998)].ToString());
                    }
                    unchecked
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-6258476 + 1426700704 ^ 1420461720)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(493489197 - 1843547559 ^ -1350237236)].ToString());
                    }

                    // These three cells receive the stored text unchanged, with no numeric
                    // parsing.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-335091477 >> 5 ^ -10457471)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-56279581 >> 5 ^ -1740759)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(2073105008 + -520479411) ^ 1552643689)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(286761954 ^ 286784002)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(-(1609997132)) ^ -1609992506)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1793992259 << 1 ^ -706978060)].ToString();

                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1426562324 << 4 ^ -1350156746)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(262680825 ^ 262676495)].ToString()));
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(79750235 ^ 79740383)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1815530799 ^ -723279904 ^ -1193943807)].ToString()));
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1393870432 ^ 1393862410)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1625176894 ^ -1625184856)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(358047161 - -1257956819) ^ 1615879958)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-466986250 >> 3 ^ -58239036)].ToString();

                    // A failure in this block, for example a missing field, is swallowed. The row
                    // keeps loading with these two cells unset.
                    try
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-191598498 ^ -191618236)].Tag = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-97206266 << 6 ^ -1926212966)].ToString();

                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(-(1609997132)) ^ -1610008658)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-387304420 ^ -387292948)].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    // The next two lookups read product and unit IDs back from grid cells written
                    // earlier in this iteration, so those assignments must stay above this block.
                    // With a voucher type, one cell gets the master's unit quantity times the
                    // stored value. Without one, only the unit quantity is written.
                    if (VrType != "")
                    {
                        // Convert.ToInt32 on the cell text throws if the cell is empty or not an
                        // integer. That exception is not caught locally, so loading stops at this
                        // row.
                        double MinQty = new IxdeNex.Masters.Products().GetProductUnitQty(
                            Convert.ToInt32(dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1756183266 ^ -1756178532)].Value.ToString()),
                            Convert.ToInt32(dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-2116240102 ^ -2116243608)].Value.ToString()));
                        // Worked case: if GetProductUnitQty returns 12 and the stored value is 3,
                        // the cell receives 36 as a double. The next line stores 12 as text.
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(916993058 ^ 917007782)].Value = (MinQty * Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(-563389756 + -172089044) ^ -735501742)].ToString()));
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1366586573 ^ 1366500591)].Value = MinQty.ToString();
                    }
                    else
                    {
                        double MinQty = new IxdeNex.Masters.Products().GetProductUnitQty(
                            Convert.ToInt32(dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1479037932 ^ 1479033198)].Value.ToString()),
                            Convert.ToInt32(dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(1906668682 + -561083772) ^ 1345580412)].Value.ToString()));
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1756183266 ^ -1755998916)].Value = MinQty.ToString();
                    }
                    // These three amount fields are always formatted, whichever voucher type or
                    // edition is active.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(1906668682 + -561083772) ^ 1345562418)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(~2146179255 ^ -2146211680)].ToString()));
                    unchecked
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1326206921 + -619857602 ^ 706353619)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1014409550 + 671832952 ^ -342613462)].ToString()));
                    }
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-192522735 ^ -192527523)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1625176894 ^ -1625205538)].ToString()));
                    try
                    {
                        // The per-unit figure is computed only while its column is visible. It
                        // divides one stored value by another and rounds to five decimals, so 10
                        // and 3 give 3.33333.
                        if (dgvInventory.Columns[StringTable.Entries.Get(2037100583 ^ 726059880 ^ 1378501301)].Visible)
                        {
                            // A zero divisor gives infinity or NaN in double arithmetic rather
                            // than an exception. A value that does not parse throws, and the empty
                            // catch below leaves the cell unset.
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(-(1360328099)) ^ -1360251993)].Value = General.GetFormattedValue(General.Round((Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(79750235 ^ 79721543)].ToString()) / Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-466986250 >> 3 ^ -58385442)].ToString())), 5));
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // This branch runs only in the global edition with a non-empty FORMTYPE.
                    // Otherwise the else branch at the end formats two amount cells.
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        // FORMTYPE is upper-cased before comparison, so its case does not matter.
                        // The first form type always takes this path; the second takes it only
                        // when a voucher type is supplied.
                        if (FORMTYPE.ToUpper() == StringTable.Entries.Get(-397537090 ^ -397852532) || (FORMTYPE.ToUpper() == StringTable.Entries.Get(421787108 ^ 421610950) && VrType != ""))
                        {
                            try
                            {
                                // The four quantities start at 0. If one conversion fails, the
                                // catch shows a message for this row and the loop goes on to the
                                // next line.
                                double Qty1 = 0;
                                double Qty2 = 0;
                                double Qty3 = 0;
                                double Qty4 = 0;
                                double Eqty = 0;
                                double Fqty = 0;

                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-91424430 ^ -91437078)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-258839518 ^ -258846054)].ToString());
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(190872784 - 234649681) ^ -43754297)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(2039350254 >> 5 ^ 63758607)].ToString());

                                unchecked
                                {
                                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-(-1347619565) ^ 1347637475)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1014409550 + 671832952 ^ -342562780)].ToString());
                                }

                                Qty1 = Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(~-1956491969 ^ 1956499868)]);
                                Qty2 = Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-2052138431 ^ -2052160827)]);
                                Qty3 = Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-358080708 ^ -358080104)]);
                                Qty4 = Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(2073105008 + -520479411) ^ 1552643885)]);

                                // Each displayed total is the sum of two stored quantities. For
                                // example, Qty1 = 2 and Qty3 = 3 give Eqty = 5, and Qty2 = 1 and
                                // Qty4 = 4 give Fqty = 5.
                                Eqty = Qty1 + Qty3;
                                Fqty = Qty2 + Qty4;

                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-91424430 ^ -91359820)].Value = Eqty;
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(308414799 ^ 308479413)].Value = Fqty;

                                unchecked
                                {
                                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(170055332 - -1946696551 ^ 2116758727)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-(1102995385) ^ -1103023771)].ToString());
                                }

                                unchecked
                                {
                                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-(-1347619565) ^ 1347637873)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1614127855 + -1122577005 ^ 1558291438)].ToString());
                                }

                                // Four cells are reset to zero on every row in this path: two as
                                // int 0 and two as double 0.0. Code that reads them back should
                                // expect either type.
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(2108609659 >> 1 ^ 1054280033)].Value = 0;
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1710744623 ^ 1710734507)].Value = 0.0;
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1254842356 ^ -1254842712)].Value = 0;
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(563149697 ^ 563127057)].Value = 0.0;
                            }
                            catch (Exception ex)
                            {
                                // The message box uses DefaultDesktopOnly. It is shown once per
                                // failing row, so several bad rows give several messages.
                                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            // In the other global-edition cases these cells are filled straight
                            // from the stored text, with no formatting or summing.
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(838227773 ^ 838232453)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(366508486 ^ 927279345 ^ 580743055)].ToString());
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1807952099 >> 6 ^ -28267548)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(736677858 + 1999655556) ^ -1558596746)].ToString());
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(2039350254 >> 5 ^ 63705923)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(358047161 - -1257956819) ^ 1615995088)].ToString());

                            unchecked
                            {
                                dgvInventory.Rows[i].Cells[StringTable.Entries.Get(358047161 - -1257956819 ^ 1615993608)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1844429539 + -1283821419 ^ 1166734646)].ToString());
                            }

                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1689007410 ^ 1688996758)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1514709704 ^ -1514708068)].ToString());
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1433399309 ^ -1008411330 ^ -1769245277)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1279623877 ^ 1279646293)].ToString());
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-271879303 ^ -271941729)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-387304420 ^ -387237638)].ToString());

                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(418748919 ^ 418682125)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-417510666 ^ -417577460)].ToString());

                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1561635062 ^ 1561630266)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(-(1016583541)) ^ -1016546391)].ToString());

                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1756183266 ^ -1756193406)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(-(1672068166)) ^ -1672031504)].ToString());
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1625176894 ^ -1625186612)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(-(199366083)) ^ -199380941)].ToString());
                        }
                    }
                    else
                    {
                        // Outside the global-edition branch, these two amounts are parsed and
                        // formatted like the other money fields.
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(733999192 + 1746245247) ^ -1814710239)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1625176894 ^ -1625205510)].ToString()));
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-30113691 << 2 ^ -120432182)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(358047161 - -1257956819) ^ 1616040922)].ToString()));
                    }

                    // These cells are filled for every row, whichever branch ran above. The
                    // numeric ones throw on text that does not parse.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-354613127 >> 4 ^ -22155763)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1048395396 ^ 1048424178)].ToString()));
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(421787108 ^ 421762398)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1227169828 ^ 1227178142)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-335091477 >> 5 ^ -10464093)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(~1833125638 ^ -1833162647)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-755190306 ^ -2003241532 ^ 1516509264)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(-(1672068166)) ^ -1672078352)].ToString()));
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1650514389 ^ -1650510141)].Value = General.GetFormattedValue(Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1747223275 ^ -1747194447)].ToString()));
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(286761954 ^ 286613960)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(~2146179255 ^ -2146359966)].ToString();
                    // These two cells get fixed strings from the string table, not values from the
                    // detail row.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1018043853 >> 4 ^ 63598856)].Value = StringTable.Entries.Get(1561635062 ^ 1561634022);
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-271879303 ^ -271850611)].Value = StringTable.Entries.Get(-1954570351 ^ -1954573439);

                    // This cell is filled only when the active database ID equals a fixed value.
                    // For other databases it keeps whatever the grid row already held.
                    if (ZenbeVia.General.DBID_VALUE == StringTable.Entries.Get(1227169828 ^ 1227194880))
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-387304420 ^ -387090390)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(418748919 ^ 418859529)].ToString();
                    }

                    // The selling price is looked up from the product master for the product and
                    // unit in this row and the price category selected on the form.
                    // Convert.ToInt32 turns a null SelectedValue into 0.
                    double mrp;
                    mrp = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1561635062 ^ 1561639540)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-358080708 ^ -358085298)].Value));
                    // A positive price from the lookup is used directly. Otherwise, if a stored
                    // detail value is above zero, the price falls back to the standard-unit price.
                    // If neither applies, the cell is left unchanged.
                    if (mrp > 0)
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1366586573 ^ 1366562215)].Value = mrp;
                    }
                    else if (Convert.ToDouble(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(1326206921 + -619857602) ^ 706373741)].ToString()) > 0)
                    {
                        try
                        {
                            // ProductBatchID and UnitID must both be set before
                            // GetProductStandardUnitMSP is read, because the price depends on
                            // them. Any failure leaves the price cell unset.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(286761954 ^ 286765408)].ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1058078017 ^ -1058074419)].ToString());

                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(2052627076 + 1401580388) ^ -840735614)].Value = cbProductUnits.GetProductStandardUnitMSP;
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    // The remaining fields of the detail row are copied as text. Two more cells
                    // get fixed strings from the string table.
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-126446096 ^ -126431868)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(1510450214 ^ 1510421660)].ToString();

                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-8560699 ^ -8572301)].Value = StringTable.Entries.Get(-692532868 ^ 446132648 ^ -869274418);
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1561635062 ^ 1561770034)].Value = StringTable.Entries.Get(-30113691 << 2 ^ -120446908);

                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-824420023 >> 3 ^ -102973233)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(2118416147 ^ 2118559155)].ToString();
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1650514389 ^ -1650484615)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(~783117117 ^ -783261804)].ToString());
                    dgvInventory.Rows[i].Cells[StringTable.Entries.Get(1793992259 << 1 ^ -706940698)].Value = dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(2073105008 + -520479411) ^ 1552651229)].ToString();

                    DataSet dsEmployee1 = new DataSet();

                    // The employee ID text is prefixed with a fixed string before it is parsed as
                    // a long. This parse sits outside the try below, so an ID that does not parse
                    // stops the loop in the outer catch.
                    Emps.EmployeeID =
                        Convert.ToInt64(StringTable.Entries.Get(~-1956491969 ^ 1956489168) + dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(unchecked(-(1102995385)) ^ -1103023827)].ToString());

                    try
                    {
                        // If the lookup returns no row, reading Rows[0] throws and the empty catch
                        // handles it. The cell set right after the load is still written, but the
                        // two employee cells and the final cell in this block stay unset.
                        dsEmployee1 = Emps.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(2052627076 + 1401580388) ^ -840734794)].Value = (dsPurchaseDetails.Tables[0].Rows[i][StringTable.Entries.Get(-1600541238 ^ -1600532588)].ToString());

                        unchecked
                        {
                            dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-1792884296 + -1810018764 ^ 692082400)].Value = (dsEmployee1.Tables[0].Rows[0][StringTable.Entries.Get(-(1102995385) ^ -1103023675)].ToString());
                        }

                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(unchecked(-(1672068166)) ^ -1672072686)].Value = (dsEmployee1.Tables[0].Rows[0][StringTable.Entries.Get(418748919 ^ 418757317)].ToString());
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(~910394460 ^ -910417159)].Value = (dsPurchaseDetails.Tables[0].Rows[0][StringTable.Entries.Get(1600361560 ^ 1600376126)].ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    // Any exception while setting this Tag is ignored, so the row is kept either
                    // way.
                    try
                    {
                        dgvInventory.Rows[i].Cells[StringTable.Entries.Get(-521263519 << 4 ^ 249698232)].Tag = dsPurchaseDetails.Tables[0].Rows[0][StringTable.Entries.Get(unchecked(733999192 + 1746245247) ^ -1814751299)].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // After every row is filled, the summary is turned back on and recalculated, then
                // the form totals are computed from the finished grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

                // When a sales-order voucher number is set, the current cell moves to the first
                // displayed column of the grid's first free row.
                if (SalesOrderVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception ex)
            {
                // The outer catch also restores and recalculates the summary and totals before
                // showing the error. Rows loaded before the failure therefore stay in the grid
                // with correct totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
