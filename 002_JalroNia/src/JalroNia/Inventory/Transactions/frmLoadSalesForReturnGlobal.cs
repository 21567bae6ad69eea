/*
 * Lists the lines of a stored sales transaction, fetched by master ID, in dgvSalesInv. The user
 * ticks lines and may set a quantity to return; the ticked lines are then copied into a grid owned
 * by the calling form, and each copied row's amounts are recomputed. Each of the three
 * data-loading constructors stores its caller in one of objGdRecrtn, objrtn or objdsc and picks
 * the data query. Which reference is set later decides the copy routine, the extra discount
 * handling and whose CalculateRowForSelectedItemReturn is called. btnProcess_Click is the only
 * path that writes to the caller's grid: it copies, notifies the caller and then closes the form.
 * Exceptions are caught and ignored in every method except the header-numbering steps, so a
 * failure stops the current step silently.
 */
using System;
using System.Linq;
using ZenbeVia;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmLoadSalesForReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region ---Fields---

        private DataSet dsDetails = new DataSet();
        /// <summary>
        /// Format string from General.GetNumericFormat, captured when the form is created;
        /// CalculateRowAmount uses it to format the GST, cess and intermediate RatePlusTax values
        /// it writes.
        /// </summary>
        public string DecimalPoints = General.GetNumericFormat();
        /// <summary>
        /// Set only by the constructor that takes a plain object. Because it is dynamic, the call
        /// to CalculateRowForSelectedItemReturn on it is bound at run time. setSalesInvoiceDetails
        /// also reads it to decide whether UnitPrice comes from ValuationPrice.
        /// </summary>
        private dynamic objrtn;
        /// <summary>
        /// Set only by the frmDeliveryReturn constructor; btnProcess_Click notifies it when objrtn
        /// is null.
        /// </summary>
        private frmDeliveryReturn objGdRecrtn;
        /// <summary>
        /// Set only by the frmSalesDiscount constructor. When non-null it selects the discount copy
        /// routine when DBID_VALUE is "6", makes ValuationPrice get loaded and copied, and turns
        /// the copied Discount into the price difference times quantity.
        /// </summary>
        private frmSalesDiscount objdsc;
        /// <summary>
        /// The caller's grid, received by ref. The copy routines write into its existing rows by
        /// index starting at 0 and never add rows, so it must already hold at least as many rows as
        /// there are ticked lines; otherwise the indexer throws and copying stops at that row.
        /// </summary>
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        public long LastfreerowVchNo = 0;
        #endregion
        #region ---Constructor---
        /// <summary>
        /// Builds the controls only: no data is loaded and none of the caller references or
        /// dgvInventory are set.
        /// </summary>
        public frmLoadSalesForReturnGlobal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads pending detail lines for MasterID through SelectPendingTransDeatilsByMasterID and
        /// fills the list. The caller's grid is stored only after the fill succeeds, so a failed
        /// query or fill leaves dgvInventory null. The title is set outside the try, so it changes
        /// even when loading fails.
        /// </summary>
        public frmLoadSalesForReturnGlobal(frmDeliveryReturn obj, long MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            InitializeComponent();
            try
            {
                // Stored before the fill. setSalesInvoiceDetails tests only objrtn and objdsc, so
                // this caller gets the plain UnitPrice and no ValuationPrice.
                objGdRecrtn = obj;
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster obj2 = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = obj2.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(MasterID));
                setSalesInvoiceDetails(ds);
                dgvInventory = dgvsales;
            }
            catch (Exception ex)
            {
            }
            this.Text = "Load Sales Invoice";
        }
        /// <summary>
        /// Same loading path as the delivery-return constructor, but it accepts any caller object
        /// and keeps the designer title.
        /// </summary>
        public frmLoadSalesForReturnGlobal(object obj, long MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            InitializeComponent();
            try
            {
                // Must be assigned before setSalesInvoiceDetails, which replaces UnitPrice with
                // ValuationPrice for this caller when DBID_VALUE is "6".
                objrtn = obj;
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster obj2 = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = obj2.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(MasterID));
                setSalesInvoiceDetails(ds);
                dgvInventory = dgvsales;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the sales-discount variant of the pending-details query. The rest matches the other
        /// loading constructors.
        /// </summary>
        public frmLoadSalesForReturnGlobal(frmSalesDiscount objd, long MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            InitializeComponent();
            try
            {
                // Assigned before the fill because setSalesInvoiceDetails copies ValuationPrice
                // into the list only when objdsc is set.
                objdsc = objd;
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster obj2 = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = obj2.SelectPendingTransDeatilsByMasterID_SalesDiscount_GARRIREL(Convert.ToInt64(MasterID));
                setSalesInvoiceDetails(ds);
                dgvInventory = dgvsales;
            }
            catch (Exception ex)
            {
            }

        }
        #endregion

        #region ---methods---
        /// <summary>
        /// Fills dgvSalesInv from the first table of ds, one grid row per data row at the same
        /// index. Every value is stored as its string form, so DBNull becomes an empty string.
        /// Table 0 must contain each column read here; a missing column throws and ends the fill,
        /// except ArabicName, which has its own guard. Rows start unticked, with QtyToReturn set to
        /// the unreturned balance.
        /// </summary>
        private void setSalesInvoiceDetails(DataSet ds)
        {
            // Rows.Add(int) creates all rows in one call, and AllowUserToAddRows is false, so grid
            // row i lines up with data row i. Add throws when the count is below 1, so an empty
            // result ends the fill in the constructor's catch.
            dgvSalesInv.Rows.Add(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Header cells show 1-based line numbers.
                dgvSalesInv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                // Stored as bool false; its string form "False" is what the click handler's switch
                // and the copy routines' "True" test compare against.
                dgvSalesInv.Rows[i].Cells["Select"].Value = false;
                dgvSalesInv.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value = ds.Tables[0].Rows[i]["AutoBarcode"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                dgvSalesInv.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                dgvSalesInv.Rows[i].Cells["Free"].Value = ds.Tables[0].Rows[i]["Free"].ToString();
                dgvSalesInv.Rows[i].Cells["UnitName"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                dgvSalesInv.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                dgvSalesInv.Rows[i].Cells["UnitPrice"].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                dgvSalesInv.Rows[i].Cells["RatePlusTax"].Value = ds.Tables[0].Rows[i]["InclusivePrice"].ToString();
                dgvSalesInv.Rows[i].Cells["DiscPer1"].Value = ds.Tables[0].Rows[i]["DiscountPercentage"].ToString();
                // Kept in its own try so that a result set without an ArabicName column still
                // loads the rest of the row.
                try
                {
                    dgvSalesInv.Rows[i].Cells["ArabicName"].Value = ds.Tables[0].Rows[i]["ArabicName"].ToString();
                }
                catch (Exception ex)
                {
                }
                // When DBID_VALUE is "6" and the caller came through the object constructor, the
                // UnitPrice set a few lines above is overwritten with the row's ValuationPrice.
                if (ZenbeVia.General.DBID_VALUE == "6")
                {
                    if (objrtn != null) dgvSalesInv.Rows[i].Cells["UnitPrice"].Value = ds.Tables[0].Rows[i]["ValuationPrice"].ToString();
                }

                dgvSalesInv.Rows[i].Cells["GrossValue"].Value = ds.Tables[0].Rows[i]["GrossValue"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductDescription"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                dgvSalesInv.Rows[i].Cells["BatchNo"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                dgvSalesInv.Rows[i].Cells["NetValue"].Value = ds.Tables[0].Rows[i]["NetValue"].ToString();
                dgvSalesInv.Rows[i].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                // IS_APP_GLOBAL decides which tax set is loaded: GST, cess and MRP columns, or the
                // VAT percentage and amount. The other set's cells stay null, and the copy
                // routines follow the same split.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dgvSalesInv.Rows[i].Cells["CessPerc"].Value = ds.Tables[0].Rows[i]["CessPerc"].ToString();
                    dgvSalesInv.Rows[i].Cells["CessAmt"].Value = ds.Tables[0].Rows[i]["CessAmt"].ToString();
                    dgvSalesInv.Rows[i].Cells["CGSTPerc"].Value = ds.Tables[0].Rows[i]["CGSTPerc"].ToString();
                    dgvSalesInv.Rows[i].Cells["CGST"].Value = ds.Tables[0].Rows[i]["CGST"].ToString();
                    dgvSalesInv.Rows[i].Cells["SGSTPerc"].Value = ds.Tables[0].Rows[i]["SGSTPerc"].ToString();
                    dgvSalesInv.Rows[i].Cells["SGST"].Value = ds.Tables[0].Rows[i]["SGST"].ToString();
                    dgvSalesInv.Rows[i].Cells["IGSTPerc"].Value = ds.Tables[0].Rows[i]["IGSTPerc"].ToString();
                    dgvSalesInv.Rows[i].Cells["IGST"].Value = ds.Tables[0].Rows[i]["IGST"].ToString();
                    dgvSalesInv.Rows[i].Cells["AddnlCessPerc"].Value = ds.Tables[0].Rows[i]["AdditionalCessPer"].ToString();
                    dgvSalesInv.Rows[i].Cells["AddnlCessAmt"].Value = ds.Tables[0].Rows[i]["AdditionalCessAmt"].ToString();
                    dgvSalesInv.Rows[i].Cells["MRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                }
                else
                {
                    dgvSalesInv.Rows[i].Cells["VatPercentage"].Value = ds.Tables[0].Rows[i]["VatPercentage"].ToString();
                    dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value = ds.Tables[0].Rows[i]["TotalVatAmount"].ToString();
                }
                dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailID"].ToString();
                dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value = ds.Tables[0].Rows[i]["ReturnedQuantity"].ToString();
                dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value = Convert.ToDouble(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - Convert.ToDouble(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value);
                // ValuationPrice is needed later only by the discount handling, so it is loaded
                // only for a frmSalesDiscount caller.
                if (objdsc != null)
                {
                    dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value = ds.Tables[0].Rows[i]["ValuationPrice"].ToString();
                }
            }
        }
        /// <summary>
        /// Ticks or unticks every row in line with the checkbox. Ticking resets each QtyToReturn to
        /// the full balance, Quantity minus ReturnedQty, and unticking blanks it, so any value
        /// typed into QtyToReturn is lost either way.
        /// </summary>
        private void ckbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                if (ckbSelectAll.Checked && dgvSalesInv.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        dgvSalesInv.Rows[i].Cells["Select"].Value = true;
                        dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value = Convert.ToDouble(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - Convert.ToDouble(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value);
                    }
                }
                else if (!ckbSelectAll.Checked && dgvSalesInv.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        dgvSalesInv.Rows[i].Cells["Select"].Value = false;
                        dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Toggles the Select tick of the current row itself when a Select cell is clicked, and
        /// keeps QtyToReturn in step: a full balance when ticked, blank when unticked. This matches
        /// the select-all behaviour.
        /// </summary>
        private void dgvSalesInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvSalesInv.Rows.Count > 0)
                {
                    if (e.ColumnIndex == dgvSalesInv.Columns["Select"].Index)
                    {
                        DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                        // Select is the first column in the grid's column list, so cell 0 is its
                        // checkbox. The row used is CurrentRow, which the barcode search also
                        // sets.
                        chk = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[dgvSalesInv.CurrentRow.Index].Cells[0];
                        if (chk != null)
                        {
                            // The value is compared as text, so both the bool set at load and the
                            // designer's "True"/"False" values fall into these cases. A null value
                            // throws and the click is ignored.
                            switch (chk.Value.ToString())
                        {
                            case "True":
                                chk.Value = false;
                                dgvSalesInv.CurrentRow.Cells["QtyToReturn"].Value = "";
                                break;
                            case "False":
                                chk.Value = true;
                                dgvSalesInv.CurrentRow.Cells["QtyToReturn"].Value = Convert.ToDouble(dgvSalesInv.CurrentRow.Cells["Quantity"].Value) - Convert.ToDouble(dgvSalesInv.CurrentRow.Cells["ReturnedQty"].Value);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Copies each ticked line into the next row of the caller's grid when DBID_VALUE is not
        /// "6". The quantity is the unreturned balance or a smaller QtyToReturn. Discount is
        /// derived from the sale's gross and discount percentage, or from the valuation-price
        /// difference for a discount caller. Each row is then recalculated, and finally the
        /// caller's summary is refreshed and its current cell is moved.
        /// </summary>
        private void SetInvGrid()
        {
            try
            {
                // Summary is switched off before the writes and recalculated once after the loop.
                // CalculateRowAmount also switches it back on and refreshes it after every row.
                dgvInventory.ShowAutoSummary = false;
                // Index of the next target row in dgvInventory. It advances only when a line is
                // actually written, so copied rows are contiguous from row 0 whatever gaps exist
                // in the ticks.
                int count = 0;
                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                    chk = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];
                    if (chk.Value.ToString() == "True")
                    {
                        if (General.Val(dgvSalesInv.CurrentRow.Cells["Quantity"].Value) > General.Val(dgvSalesInv.CurrentRow.Cells["ReturnedQty"].Value))
                        {
                            dgvInventory.Rows[count].HeaderCell.Value = (count + 1).ToString();
                            dgvInventory.Rows[count].Cells["ProductCode"].Value = dgvSalesInv.Rows[i].Cells["ProductCode"].Value;
                            dgvInventory.Rows[count].Cells["ProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value;
                            dgvInventory.Rows[count].Cells["AutoBarcode"].Value = dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value;
                            dgvInventory.Rows[count].Cells["ProductName"].Value = dgvSalesInv.Rows[i].Cells["ProductName"].Value;
                            dgvInventory.Rows[count].Cells["ProductID"].Value = dgvSalesInv.Rows[i].Cells["ProductID"].Value;
                            // Starts from the unreturned balance, for example 10 sold and 3
                            // returned give 7.
                            dgvInventory.Rows[count].Cells["Quantity"].Value = (General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value));
                            // A positive QtyToReturn no larger than the unreturned balance replaces
                            // the balance; a blank or zero value keeps the balance.
                            if (General.Val(dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value) <= (General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value)) && General.Val(dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value) > 0)
                            {

                                // With a balance of 7, a QtyToReturn of 4 gives 4, while 9 or a
                                // blank keeps 7.
                                dgvInventory.Rows[count].Cells["Quantity"].Value = General.Val(dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value);
                            }
                            dgvInventory.Rows[count].Cells["Free"].Value = dgvSalesInv.Rows[i].Cells["Free"].Value;
                            dgvInventory.Rows[count].Cells["UnitName"].Value = dgvSalesInv.Rows[i].Cells["UnitName"].Value;
                            dgvInventory.Rows[count].Cells["UnitID"].Value = dgvSalesInv.Rows[i].Cells["UnitID"].Value;
                            dgvInventory.Rows[count].Cells["UnitPrice"].Value = dgvSalesInv.Rows[i].Cells["UnitPrice"].Value;
                            dgvInventory.Rows[count].Cells["RatePlusTax"].Value = dgvSalesInv.Rows[i].Cells["RatePlusTax"].Value;
                            dgvInventory.Rows[count].Cells["GrossValue"].Value = dgvSalesInv.Rows[i].Cells["GrossValue"].Value;
                            dgvInventory.Rows[count].Cells["DiscPer1"].Value = dgvSalesInv.Rows[i].Cells["DiscPer1"].Value.ToString();
                            double rowamt = 0.0;
                            // Uses the sale's original GrossValue, for example 200 at 5% gives 10.
                            // CalculateRowAmount later recomputes Discount from DiscPer1 against
                            // the new gross whenever DiscPer1 is positive and the caller's current
                            // column is not Discount.
                            rowamt = (General.Val(dgvInventory.Rows[count].Cells["GrossValue"].Value) * General.Val(dgvInventory.Rows[count].Cells["DiscPer1"].Value) / 100);
                            dgvInventory.Rows[count].Cells["Discount"].Value = rowamt.ToString(ZenbeVia.General.GetNumericFormat());
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                dgvInventory.Rows[count].Cells["CessPerc"].Value = dgvSalesInv.Rows[i].Cells["CessPerc"].Value;
                                dgvInventory.Rows[count].Cells["CessAmt"].Value = dgvSalesInv.Rows[i].Cells["CessAmt"].Value;
                                dgvInventory.Rows[count].Cells["CGSTPerc"].Value = dgvSalesInv.Rows[i].Cells["CGSTPerc"].Value;
                                dgvInventory.Rows[count].Cells["CGST"].Value = dgvSalesInv.Rows[i].Cells["CGST"].Value;
                                dgvInventory.Rows[count].Cells["SGSTPerc"].Value = dgvSalesInv.Rows[i].Cells["SGSTPerc"].Value;
                                dgvInventory.Rows[count].Cells["SGST"].Value = dgvSalesInv.Rows[i].Cells["SGST"].Value;
                                dgvInventory.Rows[count].Cells["IGSTPerc"].Value = dgvSalesInv.Rows[i].Cells["IGSTPerc"].Value;
                                dgvInventory.Rows[count].Cells["IGST"].Value = dgvSalesInv.Rows[i].Cells["IGST"].Value;
                                dgvInventory.Rows[count].Cells["AddnlCessPerc"].Value = dgvSalesInv.Rows[i].Cells["AddnlCessPerc"].Value;
                                dgvInventory.Rows[count].Cells["AddnlCessAmt"].Value = dgvSalesInv.Rows[i].Cells["AddnlCessAmt"].Value;
                                dgvInventory.Rows[count].Cells["MRP"].Value = dgvSalesInv.Rows[i].Cells["MRP"].Value;
                            }
                            else
                            {
                                dgvInventory.Rows[count].Cells["VatPercentage"].Value = dgvSalesInv.Rows[i].Cells["VatPercentage"].Value;
                                dgvInventory.Rows[count].Cells["TotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value;
                            }
                            dgvInventory.Rows[count].Cells["ProductDescription"].Value = dgvSalesInv.Rows[i].Cells["ProductDescription"].Value;
                            dgvInventory.Rows[count].Cells["BatchNo"].Value = dgvSalesInv.Rows[i].Cells["BatchNo"].Value;
                            dgvInventory.Rows[count].Cells["NetValue"].Value = dgvSalesInv.Rows[i].Cells["NetValue"].Value;
                            dgvInventory.Rows[count].Cells["NetAmount"].Value = dgvSalesInv.Rows[i].Cells["NetAmount"].Value;
                            // The caller's grid may carry either or both of these columns. Each
                            // receives the original sale's detail ID to tie the return line to its
                            // sale line, and the Contains checks keep grids without them from
                            // throwing.
                            if (dgvInventory.Columns.Contains("ReturnTransactionID"))
                                dgvInventory.Rows[count].Cells["ReturnTransactionID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                            if (dgvInventory.Columns.Contains("ReturnDetailID"))
                                dgvInventory.Rows[count].Cells["ReturnDetailID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                            // For a discount caller, Discount becomes the per-unit gap between
                            // UnitPrice and ValuationPrice times the copied quantity, for example
                            // (50 − 45) × 4 = 20. The first assignment is replaced by the second.
                            if (objdsc != null)
                            {
                                double dumgrno = 0.0;
                                dgvInventory.Rows[count].Cells["ValuationPrice"].Value = dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value;
                                dumgrno = (General.Val(dgvSalesInv.Rows[i].Cells["UnitPrice"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value));
                                dgvInventory.Rows[count].Cells["Discount"].Value = dumgrno.ToString();
                                dgvInventory.Rows[count].Cells["Discount"].Value = (dumgrno * General.Val(dgvInventory.Rows[count].Cells["Quantity"].Value)).ToString();
                            }
                            // The row calculation follows the same DBID_VALUE split as
                            // btnProcess_Click.
                            if (ZenbeVia.General.DBID_VALUE == "6")
                                CalculateRowAmount_GARRIREL(count);
                            else
                                CalculateRowAmount(count);
                            // Only a fully written row moves the target index on.
                            count++;
                        }
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
            }

            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Variant for DBID_VALUE "6" with a frmSalesDiscount caller. Every ticked line is copied
        /// with its full unreturned balance, and QtyToReturn is not consulted. The VAT pair is
        /// always copied, whatever IS_APP_GLOBAL is. ReturnTransactionID is written without a
        /// Contains check, so the caller's grid must have that column.
        /// </summary>
        private void SetInvGrid_salesDiscount_GARRIREL()
        {
            try
            {
                dgvInventory.ShowAutoSummary = false;
                int count = 0;
                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                    chk = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];
                    if (chk.Value.ToString() == "True")
                    {
                        dgvInventory.Rows[count].HeaderCell.Value = (count + 1).ToString();
                        dgvInventory.Rows[count].Cells["ProductCode"].Value = dgvSalesInv.Rows[i].Cells["ProductCode"].Value;
                        dgvInventory.Rows[count].Cells["ProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value;
                        dgvInventory.Rows[count].Cells["AutoBarcode"].Value = dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value;
                        dgvInventory.Rows[count].Cells["ProductName"].Value = dgvSalesInv.Rows[i].Cells["ProductName"].Value;
                        dgvInventory.Rows[count].Cells["ProductID"].Value = dgvSalesInv.Rows[i].Cells["ProductID"].Value;
                        dgvInventory.Rows[count].Cells["Quantity"].Value = (General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value));
                        dgvInventory.Rows[count].Cells["Free"].Value = dgvSalesInv.Rows[i].Cells["Free"].Value;
                        dgvInventory.Rows[count].Cells["UnitName"].Value = dgvSalesInv.Rows[i].Cells["UnitName"].Value;
                        dgvInventory.Rows[count].Cells["UnitID"].Value = dgvSalesInv.Rows[i].Cells["UnitID"].Value;
                        dgvInventory.Rows[count].Cells["UnitPrice"].Value = dgvSalesInv.Rows[i].Cells["UnitPrice"].Value;
                        dgvInventory.Rows[count].Cells["GrossValue"].Value = dgvSalesInv.Rows[i].Cells["GrossValue"].Value;
                        dgvInventory.Rows[count].Cells["VatPercentage"].Value = dgvSalesInv.Rows[i].Cells["VatPercentage"].Value;
                        dgvInventory.Rows[count].Cells["TotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value;
                        dgvInventory.Rows[count].Cells["ProductDescription"].Value = dgvSalesInv.Rows[i].Cells["ProductDescription"].Value;
                        dgvInventory.Rows[count].Cells["BatchNo"].Value = dgvSalesInv.Rows[i].Cells["BatchNo"].Value;
                        dgvInventory.Rows[count].Cells["NetValue"].Value = dgvSalesInv.Rows[i].Cells["NetValue"].Value;
                        dgvInventory.Rows[count].Cells["NetAmount"].Value = dgvSalesInv.Rows[i].Cells["NetAmount"].Value;
                        dgvInventory.Rows[count].Cells["ReturnTransactionID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                        if (objdsc != null)
                        {
                            double dumgrno = 0.0;
                            dgvInventory.Rows[count].Cells["ValuationPrice"].Value = dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value;
                            dumgrno = ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["UnitPrice"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value);
                            dgvInventory.Rows[count].Cells["Discount"].Value = dumgrno.ToString();
                            dgvInventory.Rows[count].Cells["Discount"].Value = (System.Convert.ToDouble(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - System.Convert.ToDouble(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value)) * dumgrno;
                        }
                        CalculateRowAmount_GARRIREL(count);
                        count++;
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Variant for DBID_VALUE "6" without a discount caller. It copies the same fields as the
        /// discount variant and also requires a ReturnTransactionID column in the caller's grid.
        /// Unlike SetInvGrid, it leaves the caller's current cell where it was.
        /// </summary>
        private void SetInvGrid_salesReturn_GARRIREL()
        {
            try
            {
                dgvInventory.ShowAutoSummary = false;
                int count = 0;
                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                    chk = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];
                    if (chk.Value.ToString() == "True")
                    {
                        dgvInventory.Rows[count].HeaderCell.Value = (count + 1).ToString();
                        dgvInventory.Rows[count].Cells["ProductCode"].Value = dgvSalesInv.Rows[i].Cells["ProductCode"].Value;
                        dgvInventory.Rows[count].Cells["ProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value;
                        dgvInventory.Rows[count].Cells["AutoBarcode"].Value = dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value;
                        dgvInventory.Rows[count].Cells["ProductName"].Value = dgvSalesInv.Rows[i].Cells["ProductName"].Value;
                        dgvInventory.Rows[count].Cells["ProductID"].Value = dgvSalesInv.Rows[i].Cells["ProductID"].Value;
                        // The return variant copies the unreturned balance, Quantity - ReturnedQty,
                        // ignoring QtyToReturn.
                        dgvInventory.Rows[count].Cells["Quantity"].Value = (General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value));
                        dgvInventory.Rows[count].Cells["Free"].Value = dgvSalesInv.Rows[i].Cells["Free"].Value;
                        dgvInventory.Rows[count].Cells["UnitName"].Value = dgvSalesInv.Rows[i].Cells["UnitName"].Value;
                        dgvInventory.Rows[count].Cells["UnitID"].Value = dgvSalesInv.Rows[i].Cells["UnitID"].Value;
                        dgvInventory.Rows[count].Cells["UnitPrice"].Value = dgvSalesInv.Rows[i].Cells["UnitPrice"].Value;
                        dgvInventory.Rows[count].Cells["GrossValue"].Value = dgvSalesInv.Rows[i].Cells["GrossValue"].Value;
                        dgvInventory.Rows[count].Cells["VatPercentage"].Value = dgvSalesInv.Rows[i].Cells["VatPercentage"].Value;
                        dgvInventory.Rows[count].Cells["TotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value;
                        dgvInventory.Rows[count].Cells["ProductDescription"].Value = dgvSalesInv.Rows[i].Cells["ProductDescription"].Value;
                        dgvInventory.Rows[count].Cells["BatchNo"].Value = dgvSalesInv.Rows[i].Cells["BatchNo"].Value;
                        dgvInventory.Rows[count].Cells["NetValue"].Value = dgvSalesInv.Rows[i].Cells["NetValue"].Value;
                        dgvInventory.Rows[count].Cells["NetAmount"].Value = dgvSalesInv.Rows[i].Cells["NetAmount"].Value;
                        dgvInventory.Rows[count].Cells["ReturnTransactionID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                        if (objdsc != null)
                        {
                            double dumgrno = 0.0;
                            dgvInventory.Rows[count].Cells["ValuationPrice"].Value = dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value;
                            dumgrno = ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["UnitPrice"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value);
                            dgvInventory.Rows[count].Cells["Discount"].Value = dumgrno.ToString();
                            // The discount is scaled by the quantity already written to the
                            // caller's row, which here is always the full balance.
                            dgvInventory.Rows[count].Cells["Discount"].Value = (dumgrno * General.Val(dgvInventory.Rows[count].Cells["Quantity"].Value)).ToString();
                        }
                        CalculateRowAmount_GARRIREL(count);

                        count++;
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }

            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Recomputes one row of the caller's grid in place. Rows with no ProductName are skipped.
        /// Inputs are read through FormattedValue and General.Val, so blanks count as 0. Which
        /// values drive the result depends on the caller grid's current column: RatePlusTax drives
        /// the unit price back out, and Discount drives the percentage. A missing CurrentCell
        /// throws, and the row is left as it was.
        /// </summary>
        private void CalculateRowAmount(int rno)
        {
            try
            {
                if (dgvInventory.Rows[rno].Cells["ProductName"].Value == null || dgvInventory.Rows[rno].Cells["ProductName"].Value == (object)"") return;
                double dvatp = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["VatPercentage"].FormattedValue.ToString());
                double drpttax = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["RatePlusTax"].FormattedValue.ToString());
                double dcgstp = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["CGSTPerc"].FormattedValue.ToString());
                double dsgstp = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["SGSTPerc"].FormattedValue.ToString());
                double digstp = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["IGSTPerc"].FormattedValue.ToString());
                double daddlcessp = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["AddnlCessPerc"].FormattedValue.ToString());
                double dcessp = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["CessPerc"].FormattedValue.ToString());
                // When the user is in RatePlusTax, the unit price is backed out of the inclusive
                // rate with the VAT percentage, for example 115 at 15% gives 115 / 1.15 = 100.
                if (drpttax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RatePlusTax")
                {
                    double udownelb = dvatp / 100 + 1;
                    dgvInventory.Rows[rno].Cells["UnitPrice"].Value = Math.Round(drpttax / udownelb, 2).ToString();
                }
                double _dqty = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["Quantity"].FormattedValue.ToString());
                double _dupri = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["UnitPrice"].FormattedValue.ToString());
                // Gross is rounded to 5 places, for example 4 × 100 = 400.
                double gross = ZenbeVia.General.Round(_dqty * _dupri, 5);
                double dtotalDis = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["Discount"].FormattedValue.ToString());
                double dextra = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["DiscPer1"].FormattedValue.ToString());
                // The percentage wins unless Discount is being edited: 5% of a gross of 400
                // replaces any differing stored amount with 20.
                if (dextra > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if (dextra * gross / 100 != dtotalDis)
                        dtotalDis = ZenbeVia.General.Round((dextra) * gross / 100, 5);
                }
                // When Discount is being edited, the percentage is derived from the amount
                // instead, for example 20 on 400 gives 5.
                if (_dupri > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    dextra = ZenbeVia.General.Round((100 * dtotalDis) / gross, 5);
                }
                double dumgrno = 0.0;
                // A gross derived from RatePlusTax and the GST and cess percentages is compared
                // with the computed gross. When they differ by under 0.5, there is no discount,
                // RatePlusTax and VAT are positive and ShowRateBeforeTax is on, gross is replaced
                // by that derived value.
                dumgrno = gross - _dqty * ((drpttax / (dcgstp + dsgstp + digstp + daddlcessp / 100)) + 1);
                if (drpttax > 0 && dvatp > 0 && dtotalDis == 0 && ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax && Math.Abs(dumgrno) < 0.5)
                {
                    gross = ZenbeVia.General.Round(_dqty * ((drpttax / (dcgstp + dsgstp + digstp + daddlcessp / 100)) + 1), 5);
                }
                // Net before tax is gross less discount, for example 400 − 20 = 380.
                double dnetamt = gross - dtotalDis;
                dgvInventory.Rows[rno].Cells["NetValue"].Value = dnetamt.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["DiscPer1"].Value = dextra.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["Discount"].Value = dtotalDis.ToString(ZenbeVia.General.GetNumericFormat());
                // Each GST and cess amount is net times its percentage, for example 380 at 9% CGST
                // and 9% SGST gives 34.2 each and a net amount of 448.4. The RatePlusTax written
                // in this branch is replaced at the end of the method.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    var cgst = dnetamt * dcgstp / 100;
                    var sgst = dnetamt * dsgstp / 100;
                    var iGST = dnetamt * digstp / 100;
                    var cess = dnetamt * dcessp / 100;
                    var addCess = dnetamt * daddlcessp / 100;
                    var rateinc = _dupri - _dupri * dextra / 100 + _dupri * (dcgstp + dsgstp + digstp + dcessp + daddlcessp) / 100;
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = rateinc.ToString(DecimalPoints);
                    dgvInventory.Rows[rno].Cells["CGST"].Value = cgst.ToString(DecimalPoints);
                    dgvInventory.Rows[rno].Cells["SGST"].Value = sgst.ToString(DecimalPoints);
                    dgvInventory.Rows[rno].Cells["IGST"].Value = iGST.ToString(DecimalPoints);
                    dgvInventory.Rows[rno].Cells["CessAmt"].Value = cess.ToString(DecimalPoints);
                    dgvInventory.Rows[rno].Cells["AddnlCessAmt"].Value = addCess.ToString(DecimalPoints);
                    dnetamt = dnetamt + cgst + sgst + iGST + cess + addCess;
                }
                else
                {
                    // VAT is rounded to 4 places and the total to MainSettings.decimalPoints, for
                    // example 380 at 15% gives 57 and 437.
                    double dVatamt = ZenbeVia.General.Round((dnetamt * dvatp) / 100, 4);
                    dgvInventory.Rows[rno].Cells["TotalVatAmount"].Value = dVatamt.ToString(ZenbeVia.General.GetNumericFormat());
                    dnetamt = dnetamt + dVatamt;
                    dnetamt = ZenbeVia.General.Round(dnetamt, ZenbeVia.Settings.MainSettings.decimalPoints);
                    // Under the same ShowRateBeforeTax conditions, a total within 0.5 of quantity
                    // × RatePlusTax is snapped to that product, so the total matches the entered
                    // inclusive rate.
                    if (drpttax > 0 && dVatamt > 0 && dtotalDis == 0 && ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax && Math.Abs(_dqty * drpttax - dnetamt) < 0.5)
                    {
                        dnetamt = ZenbeVia.General.Round(_dqty * drpttax, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                dgvInventory.Rows[rno].Cells["GrossValue"].Value = gross.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["NetAmount"].Value = dnetamt.ToString(ZenbeVia.General.GetNumericFormat());
                // RatePlusTax ends as the tax-inclusive amount per unit, for example 437 / 4 =
                // 109.25. A zero quantity writes "0" instead of dividing.
                if (_dqty != 0)
                {
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = ((dnetamt) / _dqty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = 0.ToString();
                }
                // Summary is refreshed after every row, including during the copy loops.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Row recalculation used when DBID_VALUE is "6". It works with VAT only, whatever
        /// IS_APP_GLOBAL is. Gross, discount and tax are not rounded, unlike CalculateRowAmount.
        /// Otherwise it follows the same order: unit price or inclusive rate, then gross, discount,
        /// net, VAT and total.
        /// </summary>
        private void CalculateRowAmount_GARRIREL(int rno)
        {
            try
            {
                if (dgvInventory.Rows[rno].Cells["ProductName"].Value == null || dgvInventory.Rows[rno].Cells["ProductName"].Value == (object)"") return;
                double gross = 0;
                double dVatamt = 0;
                double vatpercentage = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["VatPercentage"].FormattedValue.ToString());
                double drpttax = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["RatePlusTax"].FormattedValue.ToString());
                if (drpttax > 0 && dgvInventory.Columns[rno].Name == "RatePlusTax")
                {
                    double udownelb = vatpercentage / 100 + 1;
                    dgvInventory.Rows[rno].Cells["UnitPrice"].Value = Math.Round(drpttax / udownelb, 2).ToString();
                }
                else
                {
                    double udownelb = vatpercentage / 100 + 1;
                    // The inclusive rate is rebuilt from the unit price, for example 100 at 15%
                    // VAT gives 115. The end of the method overwrites it with the total per unit.
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = Math.Round(ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["UnitPrice"].FormattedValue.ToString()) * udownelb, 2).ToString();
                }
                double _dqty = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["Quantity"].FormattedValue.ToString());
                double _dupri = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["UnitPrice"].FormattedValue.ToString());
                // Gross is left unrounded, for example 4 × 100 = 400.
                gross = _dqty * _dupri;
                double dtotalDis = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["Discount"].FormattedValue.ToString());
                double dextra = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["DiscPer1"].FormattedValue.ToString());
                if (dextra > 0 && dgvInventory.Columns[rno].Name != "Discount")
                {
                    if (dextra * gross / 100 != dtotalDis)
                        dtotalDis = (dextra) * gross / 100;
                }
                if (_dupri > 0 && dgvInventory.Columns[rno].Name == "Discount")
                {
                    dextra = (100 * dtotalDis) / gross;
                }
                double dnetamt = gross - dtotalDis;
                dgvInventory.Rows[rno].Cells["NetValue"].Value = dnetamt.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["DiscPer1"].Value = dextra.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["Discount"].Value = dtotalDis.ToString(ZenbeVia.General.GetNumericFormat());

                // For example a net of 380 at 15% gives VAT of 57, NetAmount 437 and a final
                // RatePlusTax of 437 / 4 = 109.25.
                dVatamt = (dnetamt) * vatpercentage / 100;
                dgvInventory.Rows[rno].Cells["TotalVatAmount"].Value = dVatamt.ToString(ZenbeVia.General.GetNumericFormat());

                dnetamt = dnetamt + dVatamt;
                dgvInventory.Rows[rno].Cells["GrossValue"].Value = gross.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["NetAmount"].Value = dnetamt.ToString(ZenbeVia.General.GetNumericFormat());
                if (_dqty != 0)
                {
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = ((dnetamt) / _dqty).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = 0.ToString();
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        /// <summary>
        /// Copies the ticked lines with the routine that matches DBID_VALUE and the caller type,
        /// then calls CalculateRowForSelectedItemReturn on the first caller reference that is set,
        /// checking objrtn, then objGdRecrtn, then objdsc. The form closes only if both steps
        /// finish without throwing; otherwise it stays open.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.DBID_VALUE == "6")
                {
                    if (objdsc != null)
                        SetInvGrid_salesDiscount_GARRIREL();
                    else
                        SetInvGrid_salesReturn_GARRIREL();
                }
                else
                    SetInvGrid();
                if (objrtn != null)
                {
                    // Bound at run time through dynamic, so the object passed to the constructor
                    // must expose a public CalculateRowForSelectedItemReturn; if it does not, the
                    // binder exception is caught and the form stays open.
                    objrtn.CalculateRowForSelectedItemReturn();
                }
                else if (objGdRecrtn != null)
                    objGdRecrtn.CalculateRowForSelectedItemReturn();
                else
                {
                    objdsc.CalculateRowForSelectedItemReturn();
                }
                this.Close();

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// On Enter, scans the list from the top and stops at the first row with a blank
        /// ProductCode. A row matches when ProductCode or AutoBarcode equals the typed text
        /// exactly, or when ProductName contains it regardless of case; empty text matches every
        /// name. Each match asks for confirmation: Yes stops on that row, and No goes on to the
        /// next match.
        /// </summary>
        private void TxtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        if (dgvSalesInv.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                            break;
                        if ((dgvSalesInv.Rows[i].Cells["ProductCode"].Value.ToString() == txtFindBarcode.Text)
                            || (dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value.ToString() == txtFindBarcode.Text)
                            || (dgvSalesInv.Rows[i].Cells["ProductName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper())))
                        {
                            if (ZenbeVia.General.ShowMessageBox("Change quantity for...Row...." + (i + 1).ToString() + "...?"
                                , "Briterel Books", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // Making the row's Select cell current also makes it the
                                // CurrentRow that the click handler toggles. The search box is
                                // cleared for the next scan.
                                DataGridViewCell dc1 = dgvSalesInv.Rows[i].Cells[dgvSalesInv.Columns["Select"].Index];
                                dgvSalesInv.CurrentCell = dc1;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
