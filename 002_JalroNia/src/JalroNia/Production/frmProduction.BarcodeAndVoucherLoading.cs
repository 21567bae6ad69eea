/*
 * Saves, reloads, deletes and prints barcodes for a production voucher whose lines are held in
 * four grids: finished goods, raw materials, by-products and damage. SaveInvTransDetails walks
 * each grid from the top and writes every filled row through one shared
 * InventoryTransactionsDetails object, tagging each line with a per-grid status value.
 * LoadInvTransMaster finds the master record by voucher prefix and number, and
 * loadInvTransactionDetails uses that same status to route each saved line back to its grid.
 * CreateBarCodePrint turns finished-good rows into labels. ClearControls resets the state these
 * methods share: InvTransMasterID, isEdit, the grids and the button states.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using WpfSecondDisplay;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        #region Code FOr Save

        //Inventory Detail Save
        Int64 SaveInvTransDetails(Int64 MasterID)
        {
            // Each SaveDetails or UpdateProductPrices call below overwrites retItemID, so the
            // method returns the result of the last call across all four grids. It returns 0 when
            // the first row of every grid is blank, because then no call is made.
            Int64 retItemID = 0;
            // One details object is reused for every row of every grid. A field that a later loop
            // does not assign keeps the value from the previous row. That is why StdSalesPrice is
            // reset to 0 in the raw material, by-product and damage loops.
            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;
            // VoucherType and InvTransactionMasterID are set once, so every line saved below
            // shares them.
            ID.VoucherType = StringDecoder.Decode(-466986250 >> 3 ^ -58443914);

            // The loop ends at the first row whose key cell formats as empty. Rows after a blank
            // row are never saved, and the grid's trailing empty row also stops the loop.
            for (int i = 0; i < dgvFGood.Rows.Count; i++)
            {
                if (dgvFGood.Rows[i].Cells[StringDecoder.Decode(-1705191135 >> 3 ^ -213043576)].FormattedValue.ToString() == "")
                    break;
                // Batch and product IDs are read from the cell Value and parsed with
                // Convert.ToInt64. Non-numeric text throws a FormatException. Nothing in this
                // method catches it, so the caller receives the exception and the lines already
                // saved stay saved.
                ID.ProductBatchID = Convert.ToInt64(dgvFGood.Rows[i].Cells[StringDecoder.Decode(unchecked(513238856 + -1274386562) ^ -760781974)].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvFGood.Rows[i].Cells[StringDecoder.Decode(202634353 ^ 202725753)].Value.ToString());
                ID.Quantity = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(1479037932 ^ 1479475194)].FormattedValue.ToString());
                ID.UnitPrice = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(1510450214 ^ 1510017026)].FormattedValue.ToString());
                ID.StdSalesPrice = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(563149697 ^ 563127157)].FormattedValue.ToString());
                // The unit ID is parsed from the formatted text with Convert.ToInt32, so an empty
                // unit cell throws instead of saving unit 0.
                ID.UnitID = System.Convert.ToInt32(dgvFGood.Rows[i].Cells[StringDecoder.Decode(-2116240102 ^ -2116415272)].FormattedValue.ToString());
                ID.DiscountPer1 = 0.00;
                ID.DiscountAmt1 = 0.00;
                ID.CostPerItem = 0.00;
                ID.VatPercentage = 0.00;
                ID.TotalVatAmount = 0;
                ID.GrossValue = 0; ID.NetValue = 0;
                ID.NetAmount = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(1048395396 ^ 1048285904)].FormattedValue.ToString());
                // Discount and VAT are zeroed above, so gross, net and net amount are all simply
                // the grid's total cell. For example, a total of 250.00 stores 250 in all three
                // fields.
                ID.GrossValue = ID.NetValue = ID.NetAmount;
                ID.ProductDescription = dgvFGood.Rows[i].Cells[StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558215898)].Value.ToString();
                // Finished-good status value. loadInvTransactionDetails compares against this same
                // expression to send the line back to dgvFGood.
                ID.InvStatus = StringDecoder.Decode(-514144322 ^ -514134652);
                // The warehouse comes from the combo box at save time, not from the grid row.
                ID.WareHouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                ID.MarginPer = 0.00; ID.Specification = ""; ID.CostPerItem = 0.00; ID.TotalProfit = 0.00; ID.BarcodeQty = 0.00;
                retItemID = ID.SaveDetails();

                #region AllowUpdateSalesPriceFromPurchase
                // Product prices are updated only when both the inventory setting and the global
                // flag are true. Otherwise the finished-good line is saved with no price change.
                if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && ZenbeVia.General.IS_APP_GLOBAL)
                {
                    double RRate = 0.00, RBatch = 0, cUnit = 0, FreeQty = 0, RMRP = 0;
                    RMRP = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(-199366083 ^ -199380941)].FormattedValue.ToString());
                    RRate = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(-1032776971 ^ -1032762879)].FormattedValue.ToString());
                    // The batch and unit are parsed as integers and then held in doubles to match
                    // the UpdateProductPrices parameters. The constant 1 passed below is fixed for
                    // every row.
                    RBatch = Convert.ToInt64(dgvFGood.Rows[i].Cells[StringDecoder.Decode(1227169828 ^ 1227066760)].Value.ToString());
                    cUnit = Convert.ToInt32(dgvFGood.Rows[i].Cells[StringDecoder.Decode(-1705191135 >> 3 ^ -213043482)].Value.ToString());
                    FreeQty = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells[StringDecoder.Decode(unchecked(-1014409550 + 671832952) ^ -342568128)].FormattedValue.ToString());
                    // The price-update result replaces the SaveDetails result. A result of 0 shows
                    // a message with the 1-based row number, so the third grid row reports 3. A
                    // positive result also updates the batch prices through UpdateBatchformPI. A
                    // negative result triggers neither.
                    retItemID = ID.UpdateProductPrices(RMRP, RRate, RBatch, FreeQty, 1, cUnit);
                    if (retItemID == 0)
                        ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(2118416147 ^ 2118310001) + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    if (retItemID > 0)
                    {
                        UpdateBatchformPI(ID.ProductBatchID, RRate, RMRP, System.Convert.ToInt32(ID.UnitID));
                    }
                }
                #endregion
            }
            // Raw materials follow the same pattern with their own status value and no price
            // update.
            for (int i = 0; i < dgvRawMat.Rows.Count; i++)
            {
                if (dgvRawMat.Rows[i].Cells[StringDecoder.Decode(1484560439 ^ 856860539 ^ 1802017800)].FormattedValue.ToString() == "")
                    break;
                ID.ProductBatchID = Convert.ToInt64(dgvRawMat.Rows[i].Cells[StringDecoder.Decode(-692532868 ^ 446132648 ^ -869721200)].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvRawMat.Rows[i].Cells[StringDecoder.Decode(unchecked(170055332 - -1946696551) ^ 2116923681)].Value.ToString());
                ID.Quantity = ZenbeVia.General.Val(dgvRawMat.Rows[i].Cells[StringDecoder.Decode(unchecked(-455190427 - 377902438) ^ -832659291)].FormattedValue.ToString());
                ID.UnitPrice = ZenbeVia.General.Val(dgvRawMat.Rows[i].Cells[StringDecoder.Decode(-97206266 << 6 ^ -1925798936)].FormattedValue.ToString());
                ID.UnitID = System.Convert.ToInt32(dgvRawMat.Rows[i].Cells[StringDecoder.Decode(-466986250 >> 3 ^ -58464252)].FormattedValue.ToString());
                ID.DiscountPer1 = 0.00;
                ID.DiscountAmt1 = 0.00;
                ID.CostPerItem = 0.00;
                ID.VatPercentage = 0.00;
                ID.TotalVatAmount = 0;
                ID.GrossValue = 0; ID.NetValue = 0;
                ID.NetAmount = ZenbeVia.General.Val(dgvRawMat.Rows[i].Cells[StringDecoder.Decode(-335091477 >> 5 ^ -10054865)].FormattedValue.ToString());
                ID.GrossValue = ID.NetValue = ID.NetAmount;
                ID.ProductDescription = dgvRawMat.Rows[i].Cells[StringDecoder.Decode(1793992259 << 1 ^ -707072262)].Value.ToString();
                ID.InvStatus = StringDecoder.Decode(-514144322 ^ -514134584);
                // Raw-material lines use the same warehouse as the finished goods.
                ID.WareHouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                // StdSalesPrice is cleared here because the shared object still holds the
                // finished-good sales price from the loop above.
                ID.MarginPer = 0.00; ID.StdSalesPrice = 0.00; ID.Specification = ""; ID.CostPerItem = 0.00; ID.TotalProfit = 0.00; ID.BarcodeQty = 0.00;
                retItemID = ID.SaveDetails();
            }
            // By-product lines take their VAT percentage from the grid. WareHouseID is not
            // assigned in this loop, so these lines carry the last warehouse set by an earlier
            // loop.
            for (int i = 0; i < dgvByProducts.Rows.Count; i++)
            {
                if (dgvByProducts.Rows[i].Cells[StringDecoder.Decode(-1016583541 ^ -1016167115)].FormattedValue.ToString() == "")
                    break;
                ID.ProductBatchID = Convert.ToInt64(dgvByProducts.Rows[i].Cells[StringDecoder.Decode(-1807952099 >> 6 ^ -27894558)].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvByProducts.Rows[i].Cells[StringDecoder.Decode(122046380 >> 4 ^ 7523246)].Value.ToString());
                ID.Quantity = ZenbeVia.General.Val(dgvByProducts.Rows[i].Cells[StringDecoder.Decode(1598712467 >> 4 ^ 99748405)].FormattedValue.ToString());
                ID.UnitPrice = ZenbeVia.General.Val(dgvByProducts.Rows[i].Cells[StringDecoder.Decode(-271879303 ^ -271721321)].FormattedValue.ToString());
                ID.UnitID = System.Convert.ToInt32(dgvByProducts.Rows[i].Cells[StringDecoder.Decode(-1360328099 ^ -1360151969)].FormattedValue.ToString());
                ID.DiscountPer1 = 0.00;
                ID.DiscountAmt1 = 0.00;
                ID.CostPerItem = 0.00;
                ID.TotalVatAmount = 0;
                ID.GrossValue = 0; ID.NetValue = 0;
                ID.NetAmount = ZenbeVia.General.Val(dgvByProducts.Rows[i].Cells[StringDecoder.Decode(-335091477 >> 5 ^ -10052803)].FormattedValue.ToString());
                ID.GrossValue = ID.NetValue = ID.NetAmount;
                ID.ProductDescription = dgvByProducts.Rows[i].Cells[StringDecoder.Decode(308414799 ^ 308585209)].Value.ToString();
                ID.InvStatus = StringDecoder.Decode(1708483368 ^ 1708476682);
                // Val parses a fixed prefix joined to the VAT cell text. This is the value
                // loadInvTransactionDetails later writes back into the by-product VAT column.
                ID.VatPercentage = ZenbeVia.General.Val(StringDecoder.Decode(789150892 << 5 ^ -516980592) + dgvByProducts.Rows[i].Cells[StringDecoder.Decode(-8560699 ^ -8654893)].FormattedValue.ToString());
                ID.MarginPer = 0.00; ID.StdSalesPrice = 0.00; ID.Specification = ""; ID.CostPerItem = 0.00; ID.TotalProfit = 0.00; ID.BarcodeQty = 0.00;
                retItemID = ID.SaveDetails();
            }
            // Damage lines mirror the by-product loop, including the VAT column, but use their own
            // status value.
            for (int i = 0; i < dgvDamage.Rows.Count; i++)
            {
                if (dgvDamage.Rows[i].Cells[StringDecoder.Decode(1600361560 ^ 1600463988)].FormattedValue.ToString() == "")
                    break;
                ID.ProductBatchID = Convert.ToInt64(dgvDamage.Rows[i].Cells[StringDecoder.Decode(-1609997132 ^ -1609575272)].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvDamage.Rows[i].Cells[StringDecoder.Decode(-1911658935 ^ -1912023539)].Value.ToString());
                ID.Quantity = ZenbeVia.General.Val(dgvDamage.Rows[i].Cells[StringDecoder.Decode(unchecked(190872784 - 234649681) ^ -43865869)].FormattedValue.ToString());
                ID.UnitPrice = ZenbeVia.General.Val(dgvDamage.Rows[i].Cells[StringDecoder.Decode(-466986250 >> 3 ^ -58459330)].FormattedValue.ToString());
                ID.UnitID = System.Convert.ToInt32(dgvDamage.Rows[i].Cells[StringDecoder.Decode(1815530799 ^ -723279904 ^ -1194073415)].FormattedValue.ToString());
                ID.DiscountPer1 = 0.00;
                ID.DiscountAmt1 = 0.00;
                ID.CostPerItem = 0.00;
                ID.TotalVatAmount = 0;
                ID.GrossValue = 0; ID.NetValue = 0;
                ID.NetAmount = ZenbeVia.General.Val(dgvDamage.Rows[i].Cells[StringDecoder.Decode(789150892 << 5 ^ -517391898)].FormattedValue.ToString());
                ID.GrossValue = ID.NetValue = ID.NetAmount;
                ID.ProductDescription = dgvDamage.Rows[i].Cells[StringDecoder.Decode(59820040 ^ 60187590)].Value.ToString();
                ID.InvStatus = StringDecoder.Decode(-1426562324 << 4 ^ -1350171410);
                ID.VatPercentage = ZenbeVia.General.Val(StringDecoder.Decode(1710744623 ^ 1710747967) + dgvDamage.Rows[i].Cells[StringDecoder.Decode(unchecked(183129106 - 1692083001) ^ -1509326763)].FormattedValue.ToString());
                ID.MarginPer = 0.00; ID.StdSalesPrice = 0.00; ID.Specification = ""; ID.CostPerItem = 0.00; ID.TotalProfit = 0.00; ID.BarcodeQty = 0.00;
                retItemID = ID.SaveDetails();
            }
            // The final result reflects only the last line written, not whether every line
            // succeeded.
            return retItemID;
        }

        /// <summary>
        /// Builds an update statement by concatenating the price, MRP, current branch ID and batch
        /// ID. A unit of 1 selects the first statement text, and any other unit selects the second.
        /// In this file it runs only after UpdateProductPrices returns a positive value.
        /// </summary>
        private void UpdateBatchformPI(Int64 BatchID, double Price, double MRP, int unit)
        {
            DataSet ds = new System.Data.DataSet();
            double tempActualStockQty = 0;
            if (unit == 1)
            {
                // Price.ToString() and MRP.ToString() use the current culture's number format,
                // which becomes part of the statement text.
                ds = DB.ExecuteQuery(StringDecoder.Decode(unchecked(-1614127855 + -1122577005) ^ 1558675968) + Price.ToString() + StringDecoder.Decode(1393870432 ^ 1393718938) + MRP.ToString() + StringDecoder.Decode(421787108 ^ 421872876) + ZenbeVia.General.BRANCHID.ToString() + StringDecoder.Decode(2118416147 ^ 2118305343) + BatchID.ToString());
            }
            else
            {
                ds = DB.ExecuteQuery(StringDecoder.Decode(unchecked(-1792884296 + -1810018764) ^ 692502202)
              + Price.ToString() + StringDecoder.Decode(unchecked(1766477426 - -238587437) ^ 2005167409)
              + MRP.ToString() + StringDecoder.Decode(1708483368 ^ 1708380704)
              + ZenbeVia.General.BRANCHID.ToString() + StringDecoder.Decode(1484560439 ^ 856860539 ^ 1802014304) + BatchID.ToString());
            }
        }
        #endregion

        #region Button Click Events
        /// <summary>
        /// Builds barcode labels from finished-good rows. CreateBatch runs first, before any grid
        /// value is read. The JalroNia.General.BarCode object is reused across rows, and each row
        /// sets its fields and then calls AddLabels. Labels are printed once at the end only if at
        /// least one row produced labels.
        /// </summary>
        private void CreateBarCodePrint()
        {
            try
            {
                CreateBatch();
                bool IsPrintOK = false;

                JalroNia.General.BarCode BC = new JalroNia.General.BarCode();

                String Custcode = "";
                bool saveAll = true;
                int tag = 0;
                // By default the range covers the whole grid. The print loop still stops at the
                // first row whose key cell is empty.
                int frm = dgvFGood.Rows.Count;

                // Count - 1 leaves out the last grid row. saveAll stays true only if every other
                // row has both checked cells filled.
                for (int row = 0; row < dgvFGood.Rows.Count - 1; row++) //GRID LOOP
                {
                    if (dgvFGood.Rows[row].Cells[StringDecoder.Decode(unchecked(-1014409550 + 671832952) ^ -342748310)].FormattedValue.ToString() == "")
                    {
                        saveAll = false;
                        break;
                    }
                    if (dgvFGood.Rows[row].Cells[StringDecoder.Decode(unchecked(358047161 - -1257956819) ^ 1616040792)].FormattedValue.ToString() == "")
                    {
                        saveAll = false;
                        break;
                    }
                }
                if (saveAll)
                {
                    // tag and frm default to 0 and the row count, so when some row is incomplete
                    // the loop below walks the whole grid from the top. When every row is
                    // complete and the user declines printing all rows, the range is narrowed to
                    // the current row only.
                    if (ZenbeVia.General.ShowMessageBox("Do you want to print all rows", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        // Printing is narrowed to the current row. For example, with the cursor on
                        // row 4, tag becomes 4 and frm becomes 5, so only row 4 is processed.
                        tag = dgvFGood.CurrentRow.Index;
                        frm = tag + 1;
                    }
                }
                for (int row = tag; row < frm; row++) //GRID LOOP
                {
                    if (dgvFGood.Rows[row].Cells[StringDecoder.Decode(-1242324669 ^ -1242234877)].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    // When saveAll is false, only rows whose checked cell is empty are printed.
                    // When it is true, every row in the range is a candidate.
                    if ((dgvFGood.Rows[row].Cells[StringDecoder.Decode(-873678444 ^ -1642917072 ^ 1442790000)].FormattedValue.ToString() == "" || saveAll))
                    {
                        int labels = 0;

                        // Rows whose cell equals this fixed value are skipped, and no labels are
                        // added for them.
                        if (dgvFGood.Rows[row].Cells[StringDecoder.Decode(838227773 ^ 838265809)].FormattedValue.ToString() == StringDecoder.Decode(unchecked(513238856 + -1274386562) ^ -761144362))
                        {
                            continue;
                        }

                        // Convert.ToInt32 on a double rounds to the nearest integer, with halves
                        // going to even. So 2.5 becomes 2 labels and 3.5 becomes 4.
                        labels = Convert.ToInt32(ZenbeVia.General.Val(dgvFGood.Rows[row].Cells[StringDecoder.Decode(1600361560 ^ 1600334004)].FormattedValue.ToString()));

                        if (labels == 0)
                        {
                            // The first cell is used unless it gives 0; then the count falls back
                            // to this second cell. A row with 0 from both cells prints nothing.
                            labels = Convert.ToInt32(ZenbeVia.General.Val(dgvFGood.Rows[row].Cells[StringDecoder.Decode(916993058 ^ 917411892)].FormattedValue.ToString()));
                        }

                        if (labels > 0)
                        {
                            BC.AutoBarCode = dgvFGood.Rows[row].Cells[StringDecoder.Decode(-466986250 >> 3 ^ -58464418)].FormattedValue.ToString();
                            BC.ProductCode = 
                                dgvFGood.Rows[row].Cells[StringDecoder.Decode(1031552717 ^ 1031443749)].FormattedValue.ToString();
                            BC.ProductName = dgvFGood.Rows[row].Cells[StringDecoder.Decode(2039350254 >> 5 ^ 63623519)].FormattedValue.ToString();
                            BC.Size = "";
                            BC.PPrice = Convert.ToDouble(StringDecoder.Decode(unchecked(604916215 - 1413454190) ^ -808540775) + dgvFGood.Rows[row].Cells[StringDecoder.Decode(unchecked(-1614127855 + -1122577005) ^ 1558683264)].FormattedValue.ToString());
                            BC.Cost = 0;
                            BC.SPrice = Convert.ToDouble(StringDecoder.Decode(1708483368 ^ 1708488248) + dgvFGood.Rows[row].Cells[StringDecoder.Decode(1510450214 ^ 1510472914)].FormattedValue.ToString());

                            BC.MRP = Convert.ToDouble(StringDecoder.Decode(unchecked(1951249684 - -1740156704) ^ -603557596) + dgvFGood.Rows[row].Cells[StringDecoder.Decode(unchecked(-1014409550 + 671832952) ^ -342562780)].FormattedValue.ToString());
                            // The serial number is the 1-based grid row, not a count of printed
                            // rows.
                            BC.SINo = (row + 1).ToString();
                            BC.Qty = labels;
                            // Custcode is always empty here, so the party code on every label is
                            // empty.
                            BC.PartyCode = Custcode;

                            BC.Unit = dgvFGood.Rows[row].Cells[StringDecoder.Decode(202634353 ^ 202725513)].FormattedValue.ToString();
                            BC.Batch = dgvFGood.Rows[row].Cells[StringDecoder.Decode(~-1956491969 ^ 1956621914)].FormattedValue.ToString();
                            BC.ExpDate = dgvFGood.Rows[row].Cells[StringDecoder.Decode(~558567217 ^ -558437278)].FormattedValue.ToString();
                            BC.ExpDays = dgvFGood.Rows[row].Cells[StringDecoder.Decode(-271879303 ^ -272011321)].FormattedValue.ToString();
                            BC.MfdDate = dgvFGood.Rows[row].Cells[StringDecoder.Decode(~-1956491969 ^ 1956326726)].FormattedValue.ToString();

                            BC.VocuherNo = txtVrNumber.Text;
                            BC.TransDate = dtpTransDate.Value.ToShortDateString();
                            BC.ExpiryDescription = txtExpDesc.Text;

                            BC.PackingDate = txtPackDate.Text;
                            BC.AddLabels(labels);

                            // The row is written back as printed. On a later run without saveAll,
                            // the empty-cell check above uses this mark to exclude rows that were
                            // already printed.
                            dgvFGood.Rows[row].Cells[StringDecoder.Decode(1279623877 ^ 1279595025)].Value = StringDecoder.Decode(-91424430 ^ -91425470);

                            IsPrintOK = true;
                        }


                    }
                }
                // EndPrinting is called instead of PrintLabel when no row produced labels.
                if (IsPrintOK)
                {
                    BC.PrintLabel();
                }
                else
                {
                    BC.EndPrinting();
                }

            }
            catch (Exception ex)
            {

            }
        }


        #endregion

        /// <summary>
        /// Returns the form to a blank new voucher. Because InvTransMasterID is reset to 0, delete
        /// and the detail loader no longer refer to the previously loaded voucher. The save, edit
        /// and delete buttons are all disabled, so a caller must re-enable the controls it needs.
        /// </summary>
        private void ClearControls()
        {
            try
            {
                InvTransMasterID = 0;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                txtRemarks.Text = "";
                lblFinishedUnitCost.Text = StringDecoder.Decode(-466986250 >> 3 ^ -58368402);
                TotalRawMaterialCost = 0.00;
                // ClearGridView blanks the grids; loadInvTransactionDetails then refills from row
                // 0 and adds rows only when it runs past the existing ones.
                dgvFGood.ClearGridView();
                dgvRawMat.ClearGridView();
                dgvByProducts.ClearGridView();
                dgvDamage.ClearGridView();
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;

                pnlProducts.Visible = pnlProductBatches.Visible = false;
                isEdit = false;
                // Setting the current cell throws when the grid has no rows or the cell cannot
                // take focus. This inner catch keeps that failure from hiding the resets already
                // made above.
                try
                {
                    dgvFGood.CurrentCell = dgvFGood.Rows[0].Cells[0];
                }
                catch (Exception)
                {

                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The order matters: clear first, then enable editing, then fetch the next voucher number
        /// for the new entry.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            EnableControls();
            GetNextVrNo();
        }

        /// <summary>
        /// Switches a loaded, read-only voucher into edit mode. Save is enabled only with the edit
        /// right, and Edit and Delete are turned off while editing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();
            if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
            btnEdit.Enabled = btnDelete.Enabled = false;
        }

        /// <summary>
        /// Deletes the loaded voucher inside a transaction and clears the form.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the master identified by InvTransMasterID, which is set by
            // LoadInvTransMaster. Without a loaded voucher the ID is 0.
            if (ZenbeVia.General.ShowDeleteMessage() != DialogResult.Yes) return;
            // If the transaction cannot start, the user is told and nothing is deleted.
            if (!DB.BeginTrans())
            {
                ZenbeVia.General.ShowMessageBox("Check your database connection. Unable to Save", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster IMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            IMaster.InvTransactionMasterID = InvTransMasterID;
            // On success the delete is committed and the form is reset to a new voucher, in the
            // same order as btnClear_Click.
            if (IMaster.Delete())
            {
                DB.CommitTrans();
                ClearControls();
                EnableControls();
                GetNextVrNo();
            }
            else
            {
                // A failed delete is rolled back and the form keeps the loaded voucher.
                DB.RollbackTrans();
            }
        }

        /// <summary>
        /// Returns true only when a master row with a positive ID is found and loaded. The grids
        /// are blanked before the lookup, so a failed lookup leaves them empty. If no row is found,
        /// the whole form is cleared. If the row's ID is not positive, or any exception is thrown,
        /// the method returns false without clearing the header fields.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            DataSet ds = new System.Data.DataSet();
            InventoryTransactionMaster TM = new InventoryTransactionMaster();

            TM.VoucherNumber = txtVrNumber.Text;
            TM.VoucherPrefix = txtVrPrefix.Text;

            dgvBYProduct.ClearGridView();
            dgvRawMat.ClearGridView();
            dgvFGood.ClearGridView();
            dgvDamage.ClearGridView();

            // The voucher type and an empty form name are set before the lookup by prefix and
            // number. The user action is logged before the result is known.
            TM.VoucherType = StringDecoder.Decode(~2146179255 ^ -2146264224);
            TM.VoucherForm = "";
            ZenbeVia.General.SaveUserActions(StringDecoder.Decode(278896136 ^ 278473784) + txtVrPrefix.Text + txtVrNumber.Text, StringDecoder.Decode(1227169828 ^ 1227205946), "", "");

            ds = TM.LoadInvTransactionMasterByVouchNo(false, 0);

            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Int64.Parse throws on an empty or non-numeric ID, and the catch below turns
                    // that into a false return.
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0][StringDecoder.Decode(-1254842356 ^ -1254821146)].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0][StringDecoder.Decode(1479037932 ^ 1479073478)].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878376982)].ToString());
                    cbWarehouse.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0][StringDecoder.Decode(1048395396 ^ 1048424450)].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0][StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873514335)].ToString();
                    // A loaded voucher opens read-only. Edit and Delete are enabled only for users
                    // with those rights, and Save stays off until btnEdit_Click.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        DisableControls();
                        // loadInvTransactionDetails switches auto summaries off. They are switched
                        // back on here, and the unit cost is computed only after all grids are
                        // filled.
                        loadInvTransactionDetails("");

                        dgvRawMat.ShowAutoSummary = true; dgvRawMat.CalculateAutoSummary();
                        dgvFGood.ShowAutoSummary = true; dgvFGood.CalculateAutoSummary();
                        dgvDamage.ShowAutoSummary = true; dgvDamage.CalculateAutoSummary();
                        dgvBYProduct.ShowAutoSummary = true; dgvBYProduct.CalculateAutoSummary();
                        CalculateFinishedGoodsCOst();
                        return true;
                    }
                }
                else
                {
                    ClearControls();
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the saved lines of InvTransMasterID back into the four grids. Each line goes to the
        /// grid whose status SaveInvTransDetails wrote into it (finished goods, raw material,
        /// by-product or damage).
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            try
            {
                InventoryTransactionMaster TM = new InventoryTransactionMaster();
                TM.InvTransactionMasterID = InvTransMasterID;
                DataSet ds = TM.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summaries stay off while the rows are written. LoadInvTransMaster turns
                // them back on afterwards.
                dgvFGood.ShowAutoSummary = dgvRawMat.ShowAutoSummary = dgvByProducts.ShowAutoSummary = dgvDamage.ShowAutoSummary = false;
                // The grids were blanked, not emptied, so lines are written from row 0 of each grid.
                int nFG = 0, nRM = 0, nBP = 0, nDMG = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A line whose status matches none of the four values below is not shown in
                    // any grid.
                    string status = dr["InvStatus"].ToString();
                    if (status == StringDecoder.Decode(-514144322 ^ -514134652))
                    {
                        // Finished-good rows also get the standard sales price, which only the
                        // finished-good loop in SaveInvTransDetails stores from the grid.
                        DataGridViewRow row = AddDetailRow(dgvFGood, ref nFG, dr, FgItemName, FgQty, FgPURate, FgTotal, FgProductID, FgBatchID, FgUnitID, null);
                        row.Cells[SalesPrice.Name].Value = dr["StdSalesPrice"].ToString();
                    }
                    else if (status == StringDecoder.Decode(-514144322 ^ -514134584))
                        AddDetailRow(dgvRawMat, ref nRM, dr, RmItemName, RmQty, RmPURate, RmTotal, RmProductID, RmBatchID, RmUnitID, null);
                    else if (status == StringDecoder.Decode(1708483368 ^ 1708476682))
                        AddDetailRow(dgvByProducts, ref nBP, dr, BPItemName, BPQty, BPPURate, BPTotal, BPProductID, BPBatchID, BPUnitID, BPVatPerc);
                    else if (status == StringDecoder.Decode(-1426562324 << 4 ^ -1350171410))
                        AddDetailRow(dgvDamage, ref nDMG, dr, DMGItemName, DMGQty, DMGPURate, DMGTotal, DMGProductID, DMGBatchID, DMGUnitID, DMGVATPerc);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes one saved line into the grid row at index and then advances index through the ref
        /// parameter, so consecutive calls fill consecutive rows. For example, with 3 blank rows
        /// and 5 lines, rows 0–2 are reused and 2 rows are added. The row is returned so the caller
        /// can fill extra cells.
        /// </summary>
        private DataGridViewRow AddDetailRow(ZenbeVia.Windows.Forms.DataGridView dgv, ref int index, DataRow dr, DataGridViewColumn colName, DataGridViewColumn colQty,
            DataGridViewColumn colRate, DataGridViewColumn colTotal, DataGridViewColumn colProductID, DataGridViewColumn colBatchID,
            DataGridViewColumn colUnitID, DataGridViewColumn colVat)
        {
            // A new row is added only when index has passed the existing rows.
            if (index >= dgv.Rows.Count) dgv.Rows.Add();
            DataGridViewRow row = dgv.Rows[index++];
            // The header cell shows the 1-based row position.
            row.HeaderCell.Value = (row.Index + 1).ToString();
            row.Cells[colName.Name].Value = dr["ProductDescription"].ToString();
            row.Cells[colQty.Name].Value = dr["Quantity"].ToString();
            row.Cells[colRate.Name].Value = dr["UnitPrice"].ToString();
            // Only the total is reformatted, through Val and GetFormattedValue. The other values
            // are written as the raw text from the data row.
            row.Cells[colTotal.Name].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dr["NetAmount"].ToString()));
            row.Cells[colProductID.Name].Value = dr["ProductID"].ToString();
            row.Cells[colBatchID.Name].Value = dr["ProductBatchID"].ToString();
            row.Cells[colUnitID.Name].Value = dr["UnitID"].ToString();
            // A null VAT column skips the VAT cell, which is how finished-good and raw-material
            // rows avoid it.
            if (colVat != null) row.Cells[colVat.Name].Value = dr["VatPerc"].ToString();
            return row;
        }

    }
}
