/*
 * Fills the invoice's item grid from one or more pending orders whose master IDs arrive as a
 * comma-separated string in StrPendingOrdListMasterIDs. For each positive ID, the pending detail
 * rows are fetched and written into dgvInventory from its first free row onward, so later orders
 * land below earlier ones. Each row also gets an employee lookup whose failure is ignored. After
 * each order the grid summary and form totals are recalculated. Finally the form is readied for
 * saving, and the order voucher numbers are copied into the remarks.
 */
namespace JalroNia.Inventory.Transactions
{
    using StringProtection;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using CydaVo.Masters;
    using CydaVo.Transactions;
    using ValraTo.Masters;
    using IxdeNex.Masters;
    using IxdeNex.Transaction;
    using ZenbeVia.Windows;
    using ZenbeVia.Windows.Forms;
    using JalroNia;
    using Properties;
    using System;
    using System.Data;
    using System.IO.Compression;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads StrPendingOrdListMasterIDs and StrPendingOrdListVoucherNumbers, so both must be
        /// set before this runs. It appends to the ID string itself, so calling it twice on the
        /// same field text extends that text again.
        /// </summary>
        private void LoadMultiOrderList()
        {
            // With no master IDs nothing is loaded, and the text box, save button and remarks are
            // left unchanged.
            if (StrPendingOrdListMasterIDs != "")
            {
                // The appended text becomes part of the stored field and of the final piece
                // produced by the split below.
                StrPendingOrdListMasterIDs += StringDecryptor.Decrypt(-617325163 ^ -617330555);
                string[] ArrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                DataSet dsMasterDetails = new DataSet();
                // A single master object serves every fetch; each call receives its ID as an
                // argument, so no state carries over between orders.
                InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                foreach (string strMasterID in ArrPendingOrdListMasterIDs)
                {
                    // Every piece must parse as a 64-bit integer or Convert throws; pieces that
                    // parse to zero or a negative number are skipped without loading anything.
                    if (Convert.ToInt64(strMasterID) > 0)
                    {
                        // Replaces the previous order's data set; only its first table is read
                        // below.
                        dsMasterDetails = inventoryTransactionMaster.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(strMasterID));
                        Int32 intFirstFreeRow = 0;
                        // Read once per order, so every row of this order is placed relative to
                        // the same starting row.
                        intFirstFreeRow = dgvInventory.FirstFreeRow;
                        int intActualRow = 0;
                        // One Employees object per order; its EmployeeID is overwritten for each
                        // detail row before the lookup.
                        Employees employee = new Employees();

                        for (int i = 0; i < dsMasterDetails.Tables[0].Rows.Count; i++)
                        {
                            // Maps the data-set row to the grid row, e.g. first free row 5 and i =
                            // 2 gives grid row 7, whose header becomes "8" below. The grid must
                            // already hold that many rows or the indexer throws.
                            intActualRow = i + intFirstFreeRow;
                            //SECTION 1: Row Header Setting Sr.No.
                            dgvInventory.Rows[intActualRow].HeaderCell.Value = ((intActualRow + 1)).ToString();
                            //SECTION 2: Load Array Values Into Grid Row by Row
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(838227773 ^ 837884719)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(122046380 >> 4 ^ 7755892)].ToString();
                            // Each of these assignments copies one column of the detail row into a
                            // named grid cell as text via ToString, so numeric and date values
                            // land as their string forms.
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(-(199366083)) ^ -199380231)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(789150892 << 5 ^ -516961114)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-126446096 ^ -126449806)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(unchecked(350793345 - -527576921) ^ 878366552)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(916993058 ^ 917007600)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1096465002 ^ -278913827 ^ -1371865097)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420437686)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1705191135 >> 3 ^ -213146528)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-8560699 ^ -8565399)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(39388003 ^ 39391695)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(1951249684 - -1740156704) ^ -603556202)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1780845287 ^ 1780655065)].ToString();
                            // This value goes into the cell's Tag, not its Value, so it is stored
                            // with the row without being shown in the cell.
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(659049525 ^ 659054231)].Tag = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1058078017 ^ -1058526335)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(-(-1667425760)) ^ 1667404902)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1433399309 ^ -1008411330 ^ -1769233791)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193939421)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1514709704 ^ -1514807182)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-8560699 ^ -8583677)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1807952099 >> 6 ^ -28267878)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(122046380 >> 4 ^ 7625360)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-692532868 ^ 446132648 ^ -869300674)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(-(199366083)) ^ -199379991)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1780845287 ^ 1780863751)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(1600361560 ^ 1600357930)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561476103)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-1784514076 >> 4 ^ -111528088)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1279623877 ^ 1279627827)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(~783117117 ^ -783102650)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1227169828 ^ 1227206634)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-987591182 ^ -987566952)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-97206266 << 6 ^ -1926209302)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(2118416147 ^ 2118397743)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1600361560 ^ 1600330672)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(-(1609426823)) ^ -1609430867)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(202634353 ^ 202597489)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193982077)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(unchecked(-27657778 + -558395309) ^ -586081731)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(262680825 ^ 262671887)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1514709704 ^ -1514681088)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193997679)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(202634353 ^ 202597415)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(1561635062 ^ 1561647456)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-271879303 ^ -271908113)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(-(-1347619565)) ^ 1347641421)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561449685)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-1650514389 ^ -1650517855)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1625176894 ^ -1625205580)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-1784514076 >> 4 ^ -111524060)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1615995702)].ToString();
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(unchecked(2073105008 + -520479411) ^ 1552644087)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(286761954 ^ 286784424)].ToString();

                            // The last cell copied from the order data; the four cells after it
                            // get fixed values that do not depend on the fetched row.
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(262680825 ^ 262676497)].Value = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(unchecked(-96740235 + 902581806) ^ 805878279)].ToString();
                            // Same fixed value for every loaded row, whatever order it came from.
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(1018043853 >> 4 ^ 63598856)].Value = StringDecryptor.Decrypt(~783117117 ^ -783116078);
                            unchecked { dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-(-1667425760) ^ 1667396884)].Value = StringDecryptor.Decrypt(-(952653700) ^ -952654740); }
                            dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-261701108 ^ -261705798)].Value = StringDecryptor.Decrypt(286761954 ^ 286783480);
                            unchecked { dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-6258476 + 1426700704 ^ 1420307120)].Value = StringDecryptor.Decrypt(-(1032776971) ^ -1032768731); }
                            DataSet dsEmployee = new DataSet();
                            // The employee ID is formed by concatenating a fixed prefix with the
                            // row's field text and parsing the result as Int64; a value that does
                            // not parse throws here, outside the try block.
                            employee.EmployeeID = Convert.ToInt64(StringDecryptor.Decrypt(-1242345974 << 3 ^ -1348836032) + dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(1366586573 ^ 1366615463)].ToString());
                            // Lookup failures are caught and discarded, so a missing employee
                            // leaves those cells unfilled while the rest of the row and later rows
                            // still load.
                            try
                            {
                                // Only the first row of the first returned table is used; an empty
                                // result throws on Rows[0] and falls into the empty catch.
                                dsEmployee = employee.LoadEmployeeById();
                                unchecked { dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-1101388757 + -792891739 ^ -1894265892)].Value = dsEmployee.Tables[0].Rows[0][StringDecryptor.Decrypt(1766477426 - -238587437 ^ 2005028125)].ToString(); }
                                dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(-887520324 << 3 ^ 1489792072)].Value = dsEmployee.Tables[0].Rows[0][StringDecryptor.Decrypt(-335091477 >> 5 ^ -10480523)].ToString();
                                // This Tag comes from the order detail row, not the employee data,
                                // yet it sits inside the try, so it is skipped whenever the
                                // employee lookup fails.
                                dgvInventory.Rows[intActualRow].Cells[StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580722847)].Tag = dsMasterDetails.Tables[0].Rows[i][StringDecryptor.Decrypt(-1242324669 ^ -1242353623)].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        // Runs once per loaded order rather than once at the end, so the summary
                        // and totals reflect every order added so far.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        // Form-level totals are recomputed from the grid after the auto summary
                        // has been updated.
                        CalculateTotal();
                    }
                }
                // Reached after the loop whenever the ID string was non-empty, even if no ID was
                // positive and no rows were loaded.
                txtData.Visible = false;
                // Save is only switched on, never off, and only when the current user holds the
                // add right for this form's FormCode.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                // Overwrites any existing remarks with the voucher numbers of the pending orders.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
    }
}
