/*
 * Handles quantity-driven promotions on the POS invoice grid dgvInventory: quantity-slab offers,
 * multi-FOC free-product schemes, quantity-limited special prices, splitting a line once a scheme
 * quantity limit is passed, and loading several products from one QR text. The Load/Select methods
 * run a stored procedure and return its first table, or an empty DataTable when nothing matches or
 * the call throws. The other methods write scheme cells (SchemeQtyLimit, SchemeFreeQty,
 * SchemeType, IsSchemeProcessed, price cells) into rows matched by ProductBatchID and UnitID, then
 * call CalculateRowAmount to refresh totals. Reloading a row goes through txtBarcode/txtQty and
 * LoadProductDetailsByAutoBarcode, so shared form state such as RowNumber, RefreshQuantitySlab and
 * LimitReaches is set before those calls and reset after them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Security.Cryptography;
using Newtonsoft.Json;
using IxdeNex.Masters;
using static ZenbeVia.General;
using System.IO.Compression;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions.Class;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        // Values of the IsSchemeProcessed and SchemeType cells, as the sales invoice's scheme code writes them
        // ("N"/"Y") and as the scheme combo names a multi-FOC scheme.
        const string isSchemeProcessedNO = "N", isSchemeProcessedYES = "Y", schemeTypeBuy1onGetM = "MultiFOC";
        /// <summary>
        /// Splits the current line when the running quantity passes a scheme limit. The current row
        /// keeps the part up to the limit, and a new row in the first free slot takes the overflow.
        /// LimitReaches makes this run only once until something else clears it.
        /// </summary>
        void GetSchemeToNext(int QtyLimit, double TotQty)
        {
            try
            {

                string ProductBatchID;
                double TempQty = 0;
                // Both branches must hold: the limit is exceeded and no split has happened yet;
                // otherwise nothing changes.
                if (TotQty > QtyLimit)
                {
                    if (LimitReaches == false)
                    {

                        int CurrentIndex = dgvInventory.CurrentRow.Index;
                        int LastRowIndex = dgvInventory.FirstFreeRow - 1;
                        // Adds up the quantity already on other scheme rows (SchemeQtyLimit > 0),
                        // skipping the current row, so the current row can be trimmed to whatever
                        // is left under the limit.
                        for (int i = 0; i <= LastRowIndex; i++)
                        {
                            if (dgvInventory.Rows[i].Cells[this.SchemeQtyLimit.Index].Value != null)
                            {
                                if (General.Val(dgvInventory.Rows[i].Cells[this.SchemeQtyLimit.Index].Value) > 0 && i != CurrentIndex)
                                {
                                    TempQty += General.Val(dgvInventory.Rows[i].Cells[this.Qty.Index].FormattedValue.ToString());
                                }
                            }
                        }

                        // Example: limit 10, other scheme rows holding 4 → the current row becomes
                        // |4 - 10| = 6. Math.Abs keeps the result positive even if the other rows
                        // already exceed the limit.
                        double FreeQty = Math.Abs(TempQty - QtyLimit);

                        dgvInventory.CurrentRow.Cells[this.Qty.Index].Value = FreeQty;


                        ProductBatchID = dgvInventory.CurrentRow.Cells[this.BarCode.Index].FormattedValue.ToString();
                        // FirstFreeRow is read before the load below fills that row, so
                        // NewRowNumber still points at the row being created.
                        int NewRowNumber = dgvInventory.FirstFreeRow;
                        dgvInventory.Rows[NewRowNumber].Cells[this.BarCode.Index].Value = ProductBatchID;

                        DataGridViewCell dg2 = dgvInventory.Rows[NewRowNumber].Cells[dgvInventory.Columns[this.BarCode.Index].Index];
                        dgvInventory.CurrentCell = dg2;

                        // The overflow row gets |TotQty - QtyLimit|; with TotQty 13 and limit 10
                        // that is 3. It is written before LoadProductDetailsByAutoBarcode runs on
                        // the copied barcode.
                        dgvInventory.Rows[NewRowNumber].Cells[this.Qty.Index].Value = Math.Abs(TotQty - QtyLimit);
                        // chkDuplicationMessage is cleared only for the duration of this load and
                        // checked again once the new row is set up.
                        chkDuplicationMessage.Checked = false;
                        LoadProductDetailsByAutoBarcode(false, false);

                        // The overflow row is marked unprocessed ("N") so later scheme passes can
                        // still treat it.
                        dgvInventory.Rows[NewRowNumber].Cells[this.IsSchemeProcessed.Index].Value = isSchemeProcessedNO;

                        // Moves the cursor to the next empty row so further scanning continues
                        // below the split pair.
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                        chkDuplicationMessage.Checked = true;

                        LimitReaches = true;

                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        /// <summary>
        /// Makes sure FOCList holds the free-product entries for batch BID, then runs the multi-FOC
        /// check on the grid's current row rather than on a row passed in.
        /// </summary>
        void MultiFOCCheckingList(long FBID = 0, double MinQt = 0, long BID = 0, double FreeNQty = 0)
        {

            try
            {
                string str = "";

                bool Isnew = false;



                // Schemes for a batch are read from the database only the first time; after that,
                // any cached FOCList entry for BID skips the query.
                if (FOCList.Where(p => p.BatchID == BID).ToList().Count == 0)
                {

                    // Only active, undeleted category-7 schemes valid for the software date at
                    // this branch are read, where the free batch differs from the bought batch and
                    // no order is attached. Each returned row becomes one FOCList entry.
                    DataTable dtSdt = ZenbeVia.DB.ExecuteQuery("SELECT FreeBatch,FreeNos FROM PRD_Scheme WHERE TxnCategory=7 AND Active='YES' AND OrderId IS NULL AND DeleteStatus=0 AND Batch=" + BID.ToString() + " AND @SoftwareDate BETWEEN ValidFrom AND ValidTo AND FreeBatch<>Batch AND BranchID=" + General.BRANCHID.ToString()).Tables[0];
                    foreach (DataRow item in dtSdt.Rows)
                    {
                        // MinQty comes from the caller and is the same on every entry for the
                        // batch; the free batch and free count come from each scheme row.
                        FOCList.Add(new JalroNia.Inventory.Transactions.Class.FOCModel()
                        {
                            BatchID = BID,
                            MinQty = MinQt,
                            FreeBatach = Convert.ToInt64(item["FreeBatch"].ToString()),
                            FreeQty = Val(item["FreeNos"].ToString()),
                        });
                    }
                }

                CheckIsMultiFOCProductByList(BID, dgvInventory.CurrentRow.Index, true);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        /// <summary>
        /// Runs Get_FreeProduct_MultiFOC_UOM for a batch and unit at the current branch and
        /// software date. Any exception is swallowed, so callers get an empty table and treat it as
        /// "no multi-FOC scheme".
        /// </summary>
        DataTable LoadMulitFoc(long ProductBatchID, int UnitID)
        {
            DataTable DT = new DataTable();
            try
            {
                object[,] Param =
                {
                        { "@TxnBranchID", ZenbeVia.General.BRANCHID },
                        { "@ProductBatchID", ProductBatchID },
                        { "@UnitID", UnitID },
                        { "@TxnDate", ZenbeVia.General.SoftwareDate },
                         };
                DataSet DS = new DataSet();


                DS = ZenbeVia.DB.ExecuteQuery_SP("Get_FreeProduct_MultiFOC_UOM", Param);

                if (DS.Tables[0].Rows.Count > 0)
                {
                    DT = DS.Tables[0];
                }
            }
            catch (Exception ex)
            { }
            return DT;
        }
        /// <summary>
        /// Free product 
        /// </summary>
        void BuyoneGetMulti(int RowNumber = 0)
        {

            try
            {
                DataTable DT = new DataTable();

                DT = LoadMulitFoc(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[this.UnitID.Index].Value));

                if (DT.Rows.Count > 0)
                {
                    // Only the first returned scheme row is used; any further rows are ignored.
                    dgvInventory.Rows[RowNumber].Cells[this.SchemeQtyLimit.Index].Value = DT.Rows[0]["MinQty"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.SchemeFreeQty.Index].Value = DT.Rows[0]["FreeNos"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.SchemeType.Index].Value = schemeTypeBuy1onGetM;
                    dgvInventory.Rows[RowNumber].Cells[this.IsSchemeProcessed.Index].Value = isSchemeProcessedNO;
                    // MinQty and FreeNos are converted with Convert.ToInt64, so a non-integer text
                    // throws and lands in the catch below, which shows the message.
                    MultiFOCCheckingList(0, Convert.ToInt64(DT.Rows[0]["MinQty"].ToString()), Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value), Convert.ToInt64(DT.Rows[0]["FreeNos"].ToString()));
                }
                else
                {
                    // With no live scheme, batches that already have cached FOCList entries are
                    // still rechecked, passing false as the final flag instead of true.
                    var TempLIst = FOCList.Where(p => p.BatchID == Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value));
                    if (TempLIst.ToList().Count > 0)
                    {
                        CheckIsMultiFOCProductByList(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value), RowNumber, false);
                    }
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Quantity Slab
        /// </summary>
        void CheckQtySlabOffers(bool isQtyChange = false, int RemoveRowIndex = -1, int RowNumbers = 0)
        {
            // RowNumber is saved here because the reload branch below overwrites it. It is
            // restored near the end of the offer branch.
            TempRowNumber = 0;
            TempRowNumber = RowNumber;
            DataGridViewCell currentCell = null;
            try
            {
                bool Isoffer = new Products().CheckProductQtySlabOffer(Convert.ToInt64(dgvInventory.Rows[RowNumbers].Cells[this.ProductBatchID.Index].Value), Convert.ToInt32(dgvInventory.Rows[RowNumbers].Cells[this.UnitID.Index].Value)) > 0 ? true : false;
                if (Isoffer == true)
                {
                    currentCell = dgvInventory.CurrentCell;

                    // Sums Qty over all rows with the same batch and unit. Rows whose quantity
                    // cell is empty count as 0. The slab is chosen from this total, not from one
                    // line.
                    double TotalQty = (from DataGridViewRow r in dgvInventory.Rows
                                       where r.Cells[this.ProductBatchID.Index].Value != null &&
                                              r.Cells[this.UnitID.Index].Value != null &&
                                              Convert.ToInt64(r.Cells[this.ProductBatchID.Index].Value) == Convert.ToInt64(dgvInventory.Rows[RowNumbers].Cells[this.ProductBatchID.Index].Value) &&
                                              Convert.ToInt32(r.Cells[this.UnitID.Index].Value) == Convert.ToInt32(dgvInventory.Rows[RowNumbers].Cells[this.UnitID.Index].Value)
                                       select r.Cells[this.Qty.Index].Value == null ? 0 : Convert.ToDouble(r.Cells[this.Qty.Index].Value)).Sum();

                    double DiscountPercentage = 0;

                    DiscountPercentage = new Products().SelectProductQtySlabOffer(Convert.ToInt64(dgvInventory.Rows[RowNumbers].Cells[this.ProductBatchID.Index].Value), Convert.ToInt32(dgvInventory.Rows[RowNumbers].Cells[this.UnitID.Index].Value), TotalQty);

                    // Only rows whose stored offer value differs from the newly chosen slab value
                    // are touched. Rows with an empty offer cell and the row at RemoveRowIndex are
                    // left out.
                    List<DataGridViewRow> ExtraRow = new List<DataGridViewRow>((from DataGridViewRow r in dgvInventory.Rows
                                                                                where r.Cells[this.ProductBatchID.Index].Value != null &&
                                                                              r.Cells[this.UnitID.Index].Value != null &&
                                                   Convert.ToInt64(r.Cells[this.ProductBatchID.Index].Value) == Convert.ToInt64(dgvInventory.Rows[RowNumbers].Cells[this.ProductBatchID.Index].Value) &&
                                                   Convert.ToInt32(r.Cells[this.UnitID.Index].Value) == Convert.ToInt32(dgvInventory.Rows[RowNumbers].Cells[this.UnitID.Index].Value) &&
                                                   r.Cells[dgvProductColOfferDiscountPercentage.Index].Value != null && Convert.ToInt64(r.Cells[dgvProductColOfferDiscountPercentage.Index].Value) != DiscountPercentage &&
                                                                          r.Index != RemoveRowIndex
                                                                          select r));

                    if (ExtraRow.Count > 0)
                    {
                        int K = 0;
                        foreach (DataGridViewRow item in ExtraRow)
                        {
                            // A positive slab value means an offer applies to the total; zero
                            // means the total fell below every slab.
                            if (DiscountPercentage > 0)
                            {
                                double DiscountP = 0;

                                // Prefixing "0" gives Val a digit even when the cell text is
                                // empty. ToString on a null cell Value throws and ends the whole
                                // pass in the outer catch.
                                DiscountP = Val("0" + dgvInventory.Rows[item.Index].Cells[this.DiscPerc.Index].Value.ToString());
                                // DiscountP adds up the line discount, both scheme values and the
                                // bill discount percentage into one combined percentage.
                                DiscountP += Val("0" + dgvInventory.Rows[item.Index].Cells[dgvProductColSchemeValueP.Index].Value.ToString());
                                DiscountP += Val("0" + dgvInventory.Rows[item.Index].Cells[dgvProductColSchemeValueN.Index].Value.ToString());
                                DiscountP += Val("0" + dgvInventory.Rows[item.Index].Cells[dgvProductColBillDiscPercentage.Index].Value.ToString());

                                if (Val("0" + dgvInventory.Rows[item.Index].Cells[dgvProductColOfferDiscountPercentage.Index].FormattedValue.ToString()) != DiscountPercentage)
                                {
                                    dgvInventory.Rows[item.Index].Cells[dgvProductColOfferDiscountPercentage.Index].Value = DiscountPercentage;
                                    // The net value divides the slab value by (1 + combined%/100);
                                    // with a slab value of 110 and combined discounts of 10, the
                                    // cell gets 110 / 1.1 = 100.
                                    dgvInventory.Rows[item.Index].Cells[dgvProductColMrpNet.Index].Value = ZenbeVia.General.GetFormattedValue(DiscountPercentage / (1 + (DiscountP) / 100));
                                    // The row is marked processed ("Y") and its amount
                                    // recalculated at once, so grid totals follow the new price.
                                    dgvInventory.Rows[item.Index].Cells[this.IsSchemeProcessed.Index].Value = isSchemeProcessedYES;

                                    CalculateRowAmount(item.Index);
                                }

                            }
                            else
                            {
                                if (isQtyChange == true)
                                {
                                    // This test uses the grid's current row, not RowNumbers, and
                                    // goes ahead only when CheckIsQtyLessthanLeastSlab returns 0.
                                    if (new Products().CheckIsQtyLessthanLeastSlab(Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductBatchID.Index].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[this.UnitID.Index].Value), TotalQty) == 0)
                                    {
                                        try
                                        {
                                            // The row is reloaded by pushing its barcode and
                                            // quantity into the entry boxes. RefreshQuantitySlab
                                            // stays true during the load, so QtySlabOffer skips
                                            // its slab check while the reload runs.
                                            RowNumber = item.Index;
                                            txtBarcode.Text = dgvInventory.Rows[item.Index].Cells[this.BarCode.Index].FormattedValue.ToString().Trim();
                                            txtQty.Text = dgvInventory.Rows[item.Index].Cells[this.Qty.Index].FormattedValue.ToString();
                                            RefreshQuantitySlab = true;
                                            LoadProductDetailsByAutoBarcode(false, true);
                                            RefreshQuantitySlab = false;
                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                    }

                                }
                            }
                            K++;
                        }
                    }
                    // Restores the row pointer saved at the start. An exception before this point
                    // leaves RowNumber as the loop set it; the catch only restores the current
                    // cell.
                    RowNumber = TempRowNumber;
                    TempRowNumber = 0;
                }

            }
            catch (Exception ex)
            {
                // On any failure the grid cursor goes back to the cell that was current when the
                // offer branch started. If the failure came before that cell was saved, null is
                // assigned.
                dgvInventory.CurrentCell = currentCell;
            }
        }
        /// <summary>
        /// Load Product By QR code
        /// </summary>
        void LoadProductsByQRCode(string QRCode)
        {
            // Everything except letters and digits is dropped first, so separators in the QR text
            // do not shift the 13-character slices.
            var cleanString = new string(
                QRCode
                .Where(c => Char.IsLetterOrDigit(c))
                .ToArray());

            int BatchLength = 13;

            // Integer division drops any tail: 27 clean characters give 2 codes, and the last
            // character is ignored.
            int TotalBatchCount = cleanString.Length / BatchLength;
            try
            {
                // Each code goes through the same entry path as a typed barcode, so duplicates and
                // schemes follow the normal load rules.
                for (int i = 0; i < TotalBatchCount; i++)
                {
                    string ProductValue = cleanString.Substring(i * BatchLength, BatchLength);
                    if (String.IsNullOrEmpty(ProductValue) == false)
                    {
                        txtQty.Text = "1";
                        txtBarcode.Text = ProductValue.Trim();
                        LoadProductDetailsByAutoBarcode(false, false);
                    }
                }
            }
            catch (Exception EX)
            {
                General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }
        /// <summary>
        /// Entry point for slab pricing after a row changes. It only calls CheckQtySlabOffers when
        /// the inventory setting is on, the row's batch and unit have a slab offer, no slab reload
        /// is running, and isRefrsh is false.
        /// </summary>
        void QtySlabOffer(int RowNumber = 0, bool isRefrsh = false)
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.EnableQtySlabOffer == true)
                {
                    bool Isoffer = new Products().CheckProductQtySlabOffer(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[this.UnitID.Index].Value)) > 0 ? true : false;
                    // RefreshQuantitySlab is true while CheckQtySlabOffers reloads a row, so this
                    // check stops that reload from starting another slab pass.
                    if (Isoffer == true && RefreshQuantitySlab == false)
                    {
                        if (isRefrsh == false)
                        {

                            CheckQtySlabOffers(false, -1, RowNumber);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }
        /// <summary>
        /// Runs Get_Scheme_QtySpecialPrice_UOM_POS for a batch and unit at the current branch and
        /// software date. It returns an empty table on no rows or on any exception.
        /// </summary>
        DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable DT = new DataTable();
            try
            {
                object[,] Param =
                {
                        { "@TxnBranchID", ZenbeVia.General.BRANCHID },
                        { "@ProductBatchID", ProductBatchID },
                        { "@UnitID", UnitID },
                        { "@TxnDate", ZenbeVia.General.SoftwareDate },
                         };
                DataSet DS = new DataSet();


                DS = ZenbeVia.DB.ExecuteQuery_SP("Get_Scheme_QtySpecialPrice_UOM_POS", Param);

                if (DS.Tables[0].Rows.Count > 0)
                {
                    DT = DS.Tables[0];
                }
            }
            catch (Exception ex)
            { }
            return DT;
        }
        /// <summary>
        /// Once the unprocessed quantity of a batch and unit reaches QtyLimit, the method shows a
        /// message and, on OK, gives the special-scheme price to the matching rows from the top
        /// down to RowNumber.
        /// </summary>
        bool ApplyExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            DataGridViewCell currentCell = null;
            bool IsApplyed = false;
            try
            {
                double TotQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;
                ProductBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[this.UnitID.Index].Value);
                DataGridViewRow CurrentRow = dgvInventory.Rows[RowNumber];
                // The reference row's processed flag also filters the total, so already-priced
                // rows ("Y") do not count toward a new limit for unprocessed ones.
                string IsSchemeProcessed = CurrentRow.Cells[this.IsSchemeProcessed.Index].FormattedValue.ToString();
                long RefProductBatchID = Convert.ToInt64(CurrentRow.Cells[this.ProductBatchID.Index].Value);
                long RefUnitID = Convert.ToInt64(CurrentRow.Cells[this.UnitID.Index].Value);


                TotQty = (from DataGridViewRow r in dgvInventory.Rows
                          where r.Cells[this.ProductBatchID.Index].Value != null && Convert.ToInt64(r.Cells[this.ProductBatchID.Index].Value) == RefProductBatchID &&
                          r.Cells[this.UnitID.Index].Value != null && Convert.ToInt64(r.Cells[this.UnitID.Index].Value) == RefUnitID &&
                          r.Cells[this.IsSchemeProcessed.Index].FormattedValue.ToString() == IsSchemeProcessed
                          select r.Cells[this.Qty.Index].Value == null ? 0 : Convert.ToDouble(r.Cells[this.Qty.Index].Value)).Sum();


                // Reaching the limit exactly counts: limit 3 with unprocessed rows of 1 and 2
                // gives 3, which applies the price.
                if (QtyLimit <= TotQty)
                {
                    if (General.ShowMessageBox(string.Format(ErrMsgConfigWindows.VMG22719, QtyLimit), "inZentKey", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.OK)
                    {
                        // Rows below RowNumber are not updated. A row with a null flag or
                        // scheme-type cell throws on ToString, stopping the loop in the silent
                        // catch.
                        for (int i = 0; i <= RowNumber; i++)
                        {
                            if (Convert.ToInt64(dgvInventory.Rows[i].Cells[this.ProductBatchID.Index].Value) ==
                                ProductBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Index].Value) ==
                                UnitID && dgvInventory.Rows[i].Cells[this.IsSchemeProcessed.Index].Value.ToString().Equals(isSchemeProcessedNO) &&
                                dgvInventory.Rows[i].Cells[this.SchemeType.Index].Value.ToString().Equals(schemeTypeSQP))
                            {
                                // SchemeDiscount is a form-level value, so every qualifying row
                                // gets the same special price, and is marked "Y" so it is not
                                // priced again.
                                dgvInventory.Rows[i].Cells[dgvProductColSpecialSchemePrice.Index].Value = SchemeDiscount;
                                dgvInventory.Rows[i].Cells[this.IsSchemeProcessed.Index].Value = isSchemeProcessedYES;
                                CalculateRowAmount(i);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return IsApplyed;
        }
        /// <summary>
        /// Runs Get_Scheme_BuyQ_UOM_POS for a product ID at the current branch and software date
        /// (no unit is passed). It returns an empty table on no rows or on error.
        /// </summary>
        DataTable SelectQtyLimitScheme(long PID)
        {
            DataTable DT = new DataTable();
            try
            {
                object[,] Param =
                {
                        { "@TxnBranchID", ZenbeVia.General.BRANCHID },
                        { "@PID", PID },
                        { "@TxnDate", ZenbeVia.General.SoftwareDate },
                         };
                DataSet DS = new DataSet();


                DS = ZenbeVia.DB.ExecuteQuery_SP("Get_Scheme_BuyQ_UOM_POS", Param);

                if (DS.Tables[0].Rows.Count > 0)
                {
                    DT = DS.Tables[0];
                }
            }
            catch (Exception ex)
            { }
            return DT;
        }
        /// <summary>
        /// Reports whether the combined quantity of a batch and unit, counted over rows 0 through
        /// RowNumber, exceeds QtyLimit.
        /// </summary>
        bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool IsLimitReached = false;
            try
            {
                double TotQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;
                ProductBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Index].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[this.UnitID.Index].Value);


                // Rows after RowNumber are not counted, so the answer depends on which row is
                // passed in.
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells[this.ProductBatchID.Index].Value) ==
                        ProductBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Index].Value) == UnitID)
                    {
                        TotQty += Val(dgvInventory.Rows[i].Cells[this.Qty.Index].Value);
                    }
                }

                // The check is strictly greater-than: limit 5 with rows of 2 and 3 gives 5, which
                // is not over the limit. Any exception leaves the result false.
                if (TotQty > QtyLimit)
                {
                    IsLimitReached = true;
                }
            }
            catch (Exception ex)
            {
            }
            return IsLimitReached;
        }
    }
}
