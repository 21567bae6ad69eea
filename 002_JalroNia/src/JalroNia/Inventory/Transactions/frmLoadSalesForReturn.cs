/*
 * Loads the pending lines of one inventory transaction into a selection grid, lets the user tick
 * lines and adjust the quantity to return, and on Process copies the ticked lines into a grid
 * owned by the calling screen. Each constructor stores its caller in a different field, queries
 * the lines by master ID, fills the grid through setSalesInvoiceDetails, and keeps a reference to
 * the caller's grid. Later, which caller field is set and the database ID together decide two
 * things: which copy routine runs and how the caller is told the copy is done. Each copied row is
 * then recomputed by either the rounded or the unrounded row calculation, and the caller grid's
 * summary is refreshed once the copy ends.
 */
namespace JalroNia.Inventory.Transactions
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Windows.Forms;
    using IxdeNex.Transaction;
    #endregion

    /// <summary>
    /// Lists the pending lines of a sales transaction so that they can be selected for a return or a discount.
    /// </summary>
    public class frmLoadSalesForReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Selection grid filled from the query. Code finds its columns by their "cl" names, not by
        /// these field names, except for the tick box, which is read as cell index 0.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesInv;
        private ZenbeVia.Windows.Forms.Button btnProcess;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAll;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        /// <summary>
        /// The tick column is the first column added, so Cells[0] of any row is this cell. Code
        /// stores bool values in it, and the copy routines test Value.ToString() against "True".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        /// <summary>
        /// Editable quantity per line. setSalesInvoiceDetails fills it with the open balance, and
        /// SetInvGrid reads it back to cap or shorten the quantity copied.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyToReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalVatAmount;
        /// <summary>
        /// Quantity already returned against the line; every open balance here is Quantity minus
        /// this value.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValuationPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warehouse;

        #region Private Variable Declaration

        private System.Data.DataSet dsDetails = new System.Data.DataSet();
        /// <summary>
        /// Caller passed as a plain object. When set, Process closes it through a dynamic call, and
        /// on GARRIREL_DE setSalesInvoiceDetails shows the valuation price as the rate.
        /// </summary>
        private object objrtn = null;

        /* Sales Return Class object */
        private frmDeliveryReturn objGdRecrtn = null;

        /// <summary>
        /// Discount caller. When non-null it changes what setSalesInvoiceDetails writes, which copy
        /// routine Process picks, and which caller method Process calls afterwards.
        /// </summary>
        private frmSalesDiscount objdsc = null;

        /// <summary>
        /// Caller's grid that receives the copied lines. Rows are written from index 0 upward and
        /// never added here, so the caller grid must already hold a row for each copied line;
        /// otherwise the indexer throws and the catch ends the copy at that point.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;

        #endregion

        #region Class Constructors

        /// <summary>
        /// <para>Constructor with the no parameter.</para>
        /// </summary>
        public frmLoadSalesForReturn()
        {
            // Only builds the controls. No caller field or target grid is set, so Process has no
            // caller to notify.
            this.InitializeComponent();
        }

        /// <summary>
        /// <para>Passing the object and Master ID.</para>
        /// </summary>
        /// <param name="obj">Sales Return Object</param>
        /// <param name="MasterID">Transaction MasterID</param>
        public frmLoadSalesForReturn(frmDeliveryReturn obj, long MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            // InitializeComponent must run first because it creates dgvSalesInv and the named
            // columns that setSalesInvoiceDetails writes into.
            this.InitializeComponent();
            try
            {
                // The caller is stored before the fill, and objrtn and objdsc stay null, so
                // setSalesInvoiceDetails applies neither of its caller-specific changes.
                this.objGdRecrtn = obj;
                System.Data.DataSet ds = new System.Data.DataSet();
                InventoryTransactionMaster itm = new InventoryTransactionMaster();

                // Loads the pending lines of the given master transaction; setSalesInvoiceDetails
                // reads only the first table of the result.
                ds = itm.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(MasterID));
                setSalesInvoiceDetails(ds);
                // The target grid is assigned only after a successful load. If the query or the
                // fill throws, the catch skips this assignment and dgvInventory stays null.
                dgvInventory = dgvsales;
            }
            catch (Exception)
            { }
            // Replaces the designer title "LoadSales For Return" with the class name; of the three
            // constructors, only this one does so.
            this.Text = "frmLoadSalesForReturn";
        }

        /// <summary>
        /// Constructor for a caller of any type. On GARRIREL_DE it loads through the
        /// return-specific query.
        /// </summary>
        public frmLoadSalesForReturn(object obj, long MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            this.InitializeComponent();
            try
            {
                // Must be set before setSalesInvoiceDetails runs, because that method checks
                // objrtn to swap in the valuation price on GARRIREL_DE.
                this.objrtn = obj;
                System.Data.DataSet ds = new System.Data.DataSet();
                InventoryTransactionMaster itm = new InventoryTransactionMaster();

                // For the GARRIREL_DE database the pending lines come from a query specific to
                // returns. Whatever is loaded must have the columns read in
                // setSalesInvoiceDetails.
                if (ZenbeVia.General.DBID_VALUE == "GARRIREL_DE")
                {
                    ds = itm.SelectPendingTransDeatilsByMasterID_SalesReturn_GARRIREL(Convert.ToInt64(MasterID));
                    setSalesInvoiceDetails(ds);
                }
                else
                {
                    ds = itm.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(MasterID));
                    setSalesInvoiceDetails(ds);
                }
                // As in the first constructor, this runs only when loading and filling both
                // succeed.
                dgvInventory = dgvsales;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Constructor for the discount screen; it loads through the GARRIREL discount query.
        /// </summary>
        public frmLoadSalesForReturn(frmSalesDiscount objd, long MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            this.InitializeComponent();
            try
            {
                // Set before the fill so that setSalesInvoiceDetails copies RatePlusTax into
                // clValuationPrice for each line.
                this.objdsc = objd;
                System.Data.DataSet ds = new System.Data.DataSet();
                InventoryTransactionMaster itm = new InventoryTransactionMaster();

                // The discount screen always uses the GARRIREL discount query, whatever the
                // database ID.
                ds = itm.SelectPendingTransDeatilsByMasterID_SalesDiscount_GARRIREL(Convert.ToInt64(MasterID));
                setSalesInvoiceDetails(ds);
                // Left null if the discount query or the fill throws.
                dgvInventory = dgvsales;
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// <para>Function to view all the pending sales details on the grid.</para>
        /// </summary>
        /// <param name="ds">DataSet containing the details.</param>
        private void setSalesInvoiceDetails(System.Data.DataSet ds)
        {
            // Adds one blank row per result row in a single call, then fills the rows by index.
            // Because AllowUserToAddRows is false, grid row i matches table row i.
            // DataGridViewRowCollection.Add(int) needs a count of at least one, so an empty result
            // throws here, and the constructor's catch absorbs it.
            this.dgvSalesInv.Rows.Add(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Row headers are numbered from 1 for display.
                this.dgvSalesInv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                // Every line starts unticked, so nothing is copied until the user ticks it or uses
                // Select All.
                this.dgvSalesInv.Rows[i].Cells["clSelect"].Value = false;
                // Each column read outside a try block must exist in the result set. A missing one
                // makes the DataRow indexer throw, which stops the fill at that row.
                this.dgvSalesInv.Rows[i].Cells["clProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                // The grid's barcode cell is filled from the result's "Barcode" column; the
                // barcode search compares against this value.
                this.dgvSalesInv.Rows[i].Cells["clBarcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clQuantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clInvTransactionMasterID"].Value = ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clUnitName"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clUnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clRatePlusTax"].Value = ds.Tables[0].Rows[i]["RatePlusTax"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clDiscPer1"].Value = ds.Tables[0].Rows[i]["DiscPer1"].ToString();
                // Result sets without an ArabicName column are tolerated: the exception is
                // swallowed and the cell stays empty.
                try
                {
                    this.dgvSalesInv.Rows[i].Cells["clArabicName"].Value = ds.Tables[0].Rows[i]["ArabicName"].ToString();
                }
                catch (Exception) { }

                // For sales returns on GARRIREL_DE, the valuation price overwrites the unit price
                // shown as the rate.
                if (ZenbeVia.General.DBID_VALUE == "GARRIREL_DE")
                {
                    // objrtn is set only by the object-typed constructor, so the valuation price
                    // replaces the rate only for that caller on GARRIREL_DE.
                    if (objrtn != null)
                        this.dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value = ds.Tables[0].Rows[i]["ValuationPrice"].ToString();
                }

                this.dgvSalesInv.Rows[i].Cells["clGrossValue"].Value = ds.Tables[0].Rows[i]["GrossValue"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clProductDescription"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clBatchNo"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clNetValue"].Value = ds.Tables[0].Rows[i]["NetValue"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clNetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clVatPercentage"].Value = ds.Tables[0].Rows[i]["VatPercentage"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clTotalVatAmount"].Value = ds.Tables[0].Rows[i]["TotalVatAmount"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clInvTransactionDetailID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailID"].ToString();
                // Read again below to work out the open balance.
                this.dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value = ds.Tables[0].Rows[i]["ReturnedQty"].ToString();
                this.dgvSalesInv.Rows[i].Cells["clPurchasePrice"].Value = ds.Tables[0].Rows[i]["PurchasePrice"].ToString();
                // Warehouse columns are optional. The ID goes into the cell's Tag and the name
                // into its Value; if WarehouseID exists but Warehouse does not, only the Tag is
                // set.
                try
                {
                    this.dgvSalesInv.Rows[i].Cells["clWarehouse"].Tag = ds.Tables[0].Rows[i]["WarehouseID"].ToString();
                    this.dgvSalesInv.Rows[i].Cells["clWarehouse"].Value = ds.Tables[0].Rows[i]["Warehouse"].ToString();
                }
                catch (Exception) { }
                // Pre-fills the quantity to return with the open balance, computed from the string
                // values just written. For example, 10 invoiced and 3 returned gives 7.
                this.dgvSalesInv.Rows[i].Cells["clQtyToReturn"].Value = Convert.ToDouble(this.dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - Convert.ToDouble(this.dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value);
                // For the discount caller, the tax-inclusive rate is kept in the hidden valuation
                // column.
                if (objdsc != null)
                {
                    this.dgvSalesInv.Rows[i].Cells["clValuationPrice"].Value = ds.Tables[0].Rows[i]["RatePlusTax"].ToString();
                }
            }
        }

        /// <summary>
        /// Select All ticks every row and resets each quantity to return to the full open balance,
        /// which overwrites anything typed. Clearing it unticks every row and blanks the
        /// quantities.
        /// </summary>
        private void ckbSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.DataGridViewCheckBoxCell ckbCell = new System.Windows.Forms.DataGridViewCheckBoxCell();
                // With no rows, neither branch runs.
                if (ckbSelectAll.Checked == true && dgvSalesInv.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        dgvSalesInv.Rows[i].Cells["clSelect"].Value = true;
                        dgvSalesInv.Rows[i].Cells["clQtyToReturn"].Value = Convert.ToDouble(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - Convert.ToDouble(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value);
                    }
                }
                else if (this.ckbSelectAll.Checked == false && this.dgvSalesInv.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dgvSalesInv.Rows.Count; i++)
                    {
                        dgvSalesInv.Rows[i].Cells["clSelect"].Value = false;
                        // Blanking the quantity of an unticked row is harmless for the copy,
                        // because unticked rows are skipped.
                        dgvSalesInv.Rows[i].Cells["clQtyToReturn"].Value = "";
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Toggles the tick box in code instead of relying on the grid's own check box editing, and
        /// keeps the quantity to return in step with the tick.
        /// </summary>
        private void dgvSalesInv_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvSalesInv.Rows.Count > 0)
                {
                    // Clicks on any other column are ignored.
                    if (e.ColumnIndex == this.dgvSalesInv.Columns["clSelect"].Index)
                    {
                        System.Windows.Forms.DataGridViewCheckBoxCell chSelect = new System.Windows.Forms.DataGridViewCheckBoxCell();
                        // Reads the tick cell of the grid's current row, not the row named in the
                        // event arguments.
                        chSelect = (System.Windows.Forms.DataGridViewCheckBoxCell)this.dgvSalesInv.Rows[this.dgvSalesInv.CurrentRow.Index].Cells[0];
                        if (chSelect != null)
                        {
                            // Code stores bool values, whose text is "True" or "False". Any other
                            // value matches neither case and leaves the row as it is; a null value
                            // throws and is swallowed.
                            switch (chSelect.Value.ToString())
                            {
                                case "True":
                                    chSelect.Value = false;
                                    // Unticking blanks the quantity to return.
                                    this.dgvSalesInv.CurrentRow.Cells["clQtyToReturn"].Value = "";
                                    break;

                                case "False":
                                    chSelect.Value = true;
                                    // Ticking restores the open balance, for example 10 - 3 = 7,
                                    // and discards any earlier typed value.
                                    this.dgvSalesInv.CurrentRow.Cells["clQtyToReturn"].Value =
                                        Convert.ToDouble(this.dgvSalesInv.CurrentRow.Cells["clQuantity"].Value) - Convert.ToDouble(this.dgvSalesInv.CurrentRow.Cells["clReturnedQty"].Value);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// <para>Function to copy the selected details to the inventory grid.</para>
        /// </summary>
        private void SetInvGrid()
        {
            // Copy used on databases other than GARRIREL_DE. It copies only ticked lines that
            // still have an open quantity, lets a typed quantity shorten the line, and computes
            // each row with the rounded calculation.
            try
            {
                // The auto summary is switched off during the bulk copy and recalculated once the
                // loop ends.
                dgvInventory.ShowAutoSummary = false;
                // The destination index advances only for copied lines, so gaps close up. Ticking
                // source rows 0, 2 and 5 fills caller rows 0, 1 and 2.
                int j = 0;

                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell chSelect = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    chSelect = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];

                    // Compares the text of the tick value with "True", which matches the bool true
                    // stored by the handlers.
                    if (chSelect.Value.ToString() == "True")
                    {
                        // Skips fully returned lines. For example, with 5 invoiced and 5 returned,
                        // 5 is not greater than 5, so the line is not copied even when ticked.
                        if (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) > ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value))
                        {
                            dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                            this.dgvInventory.Rows[j].Cells["clProductCode"].Value = dgvSalesInv.Rows[i].Cells["clProductCode"].Value;
                            this.dgvInventory.Rows[j].Cells["clProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["clProductBatchID"].Value;
                            this.dgvInventory.Rows[j].Cells["clBarcode"].Value = dgvSalesInv.Rows[i].Cells["clBarcode"].Value;
                            this.dgvInventory.Rows[j].Cells["clProductName"].Value = dgvSalesInv.Rows[i].Cells["clProductName"].Value;
                            this.dgvInventory.Rows[j].Cells["clProductID"].Value = dgvSalesInv.Rows[i].Cells["clProductID"].Value;
                            // Starts from the open balance; the typed quantity may replace it just
                            // below.
                            this.dgvInventory.Rows[j].Cells["clQuantity"].Value = (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value));

                            // The quantity typed in the "Qty to Return" column replaces the full
                            // open quantity only when it is above zero and not above the open
                            // quantity; otherwise the open quantity set just above stays. For
                            // example, invoiced 10 and already returned 3 gives 7; typing 4 gives
                            // 4, while typing 12 or 0 leaves 7.
                            if (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQtyToReturn"].Value) <= (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value)) && ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQtyToReturn"].Value) > 0)
                            {
                                dgvInventory.Rows[j].Cells["clQuantity"].Value = ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQtyToReturn"].Value);
                            }
                            else
                            { }
                            this.dgvInventory.Rows[j].Cells["clFree"].Value = dgvSalesInv.Rows[i].Cells["clFree"].Value;
                            this.dgvInventory.Rows[j].Cells["clUnitName"].Value = dgvSalesInv.Rows[i].Cells["clUnitName"].Value;
                            this.dgvInventory.Rows[j].Cells["clUnitID"].Value = dgvSalesInv.Rows[i].Cells["clUnitID"].Value;
                            // The rate copied to the caller is the unit price shown in this grid.
                            this.dgvInventory.Rows[j].Cells["clRate"].Value = dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value;
                            this.dgvInventory.Rows[j].Cells["clRatePlusTax"].Value = dgvSalesInv.Rows[i].Cells["clRatePlusTax"].Value;
                            this.dgvInventory.Rows[j].Cells["clGrossValue"].Value = dgvSalesInv.Rows[i].Cells["clGrossValue"].Value;
                            this.dgvInventory.Rows[j].Cells["clDiscPer1"].Value = dgvSalesInv.Rows[i].Cells["clDiscPer1"].Value.ToString();
                            double discAmt = 0;
                            // Discount amount equals the copied gross value times the percentage
                            // over 100. For example, a gross of 200 at 5 percent gives 10.00,
                            // written with two decimals. CalculateRowAmount later recomputes it
                            // from the copied quantity and rate.
                            discAmt = ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["clGrossValue"].Value) * ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["clDiscPer1"].Value) / 100;
                            this.dgvInventory.Rows[j].Cells["clDiscount"].Value = discAmt.ToString("N2");
                            this.dgvInventory.Rows[j].Cells["clVatPerc"].Value = dgvSalesInv.Rows[i].Cells["clVatPercentage"].Value;
                            this.dgvInventory.Rows[j].Cells["clTotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["clTotalVatAmount"].Value;
                            this.dgvInventory.Rows[j].Cells["clProductDescription"].Value = dgvSalesInv.Rows[i].Cells["clProductDescription"].Value;
                            this.dgvInventory.Rows[j].Cells["clBatchNo"].Value = dgvSalesInv.Rows[i].Cells["clBatchNo"].Value;
                            this.dgvInventory.Rows[j].Cells["clTaxableAmt"].Value = dgvSalesInv.Rows[i].Cells["clNetValue"].Value;
                            this.dgvInventory.Rows[j].Cells["clNetAmount"].Value = dgvSalesInv.Rows[i].Cells["clNetAmount"].Value;
                            this.dgvInventory.Rows[j].Cells["clExpireDate"].Value = "1/1/1900";
                            this.dgvInventory.Rows[j].Cells["clManufactureDate"].Value = "1/1/1900";
                            this.dgvInventory.Rows[j].Cells["clPurchasePrice"].Value = dgvSalesInv.Rows[i].Cells["clPurchasePrice"].Value;
                            try
                            {
                                // A source line with no warehouse Tag throws on ToString. The
                                // catch then leaves both warehouse cells unset, and the copy
                                // continues with the next field.
                                this.dgvInventory.Rows[j].Cells["clWarehouse"].Tag = dgvSalesInv.Rows[i].Cells["clWarehouse"].Tag.ToString();
                                this.dgvInventory.Rows[j].Cells["clWarehouse"].Value = dgvSalesInv.Rows[i].Cells["clWarehouse"].Value;
                            }
                            catch (Exception) { }
                            dgvInventory.Rows[j].Cells["clInNumberOrOutNumber"].Value = "";
                            // When the caller grid has these columns, clCurrencyID and
                            // clCurrencyExchangeRate both receive the source line's detail ID. The
                            // Contains checks keep grids without them from throwing.
                            if (dgvInventory.Columns.Contains("clCurrencyID"))
                                this.dgvInventory.Rows[j].Cells["clCurrencyID"].Value = dgvSalesInv.Rows[i].Cells["clInvTransactionDetailID"].Value;
                            if (dgvInventory.Columns.Contains("clCurrencyExchangeRate"))
                                this.dgvInventory.Rows[j].Cells["clCurrencyExchangeRate"].Value = dgvSalesInv.Rows[i].Cells["clInvTransactionDetailID"].Value;
                            if (objdsc != null)
                            {
                                double g = 0;
                                this.dgvInventory.Rows[j].Cells["Cldisc"].Value = dgvSalesInv.Rows[i].Cells["ClDisPer"].Value;
                                g = ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["ClDiscountedAmount"].Value);
                                this.dgvInventory.Rows[j].Cells["clRate_GARRIREL"].Value = g.ToString();
                                this.dgvInventory.Rows[j].Cells["clDiscount_VAT"].Value = (g * ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["clQuantity"].Value)).ToString();
                            }

                            // Which row calculation runs depends on the database ID. The
                            // GARRIREL_DE variant leaves every amount unrounded.
                            if (ZenbeVia.General.DBID_VALUE == "GARRIREL_DE")
                                CalculateRowAmount_GARRIREL(j);
                            else
                                CalculateRowAmount(j);

                            // Counts only copied lines, so after the loop j is the number of
                            // caller rows written.
                            j++;
                        }
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                // Recalculates the caller grid's totals once, after all selected lines are in
                // place.
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Discount copy for GARRIREL_DE. Unlike SetInvGrid, it has no open-quantity check and
        /// ignores the typed quantity. It also skips the tax-inclusive rate and the discount
        /// columns, stores the detail ID in clWarranty, and always uses the unrounded calculation.
        /// </summary>
        private void SetInvGrid_salesDiscount_GARRIREL()
        {
            try
            {
                dgvInventory.ShowAutoSummary = false;
                int j = 0;

                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell chSelect = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    chSelect = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];

                    // With no open-quantity check, a fully returned line that is ticked is copied
                    // with a quantity of 0.
                    if (chSelect.Value.ToString() == "True")
                    {
                        dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                        this.dgvInventory.Rows[j].Cells["clProductCode"].Value = dgvSalesInv.Rows[i].Cells["clProductCode"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["clProductBatchID"].Value;
                        this.dgvInventory.Rows[j].Cells["clBarcode"].Value = dgvSalesInv.Rows[i].Cells["clBarcode"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductName"].Value = dgvSalesInv.Rows[i].Cells["clProductName"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductID"].Value = dgvSalesInv.Rows[i].Cells["clProductID"].Value;
                        // Copies the open balance; the Qty to Return column is not read in this
                        // routine.
                        this.dgvInventory.Rows[j].Cells["clQuantity"].Value = (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value));
                        this.dgvInventory.Rows[j].Cells["clFree"].Value = dgvSalesInv.Rows[i].Cells["clFree"].Value;
                        this.dgvInventory.Rows[j].Cells["clUnitName"].Value = dgvSalesInv.Rows[i].Cells["clUnitName"].Value;
                        this.dgvInventory.Rows[j].Cells["clUnitID"].Value = dgvSalesInv.Rows[i].Cells["clUnitID"].Value;
                        this.dgvInventory.Rows[j].Cells["clRate"].Value = dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value;
                        this.dgvInventory.Rows[j].Cells["clGrossValue"].Value = dgvSalesInv.Rows[i].Cells["clGrossValue"].Value;
                        this.dgvInventory.Rows[j].Cells["clVatPerc"].Value = dgvSalesInv.Rows[i].Cells["clVatPercentage"].Value;
                        this.dgvInventory.Rows[j].Cells["clTotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["clTotalVatAmount"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductDescription"].Value = dgvSalesInv.Rows[i].Cells["clProductDescription"].Value;
                        this.dgvInventory.Rows[j].Cells["clBatchNo"].Value = dgvSalesInv.Rows[i].Cells["clBatchNo"].Value;
                        this.dgvInventory.Rows[j].Cells["clTaxableAmt"].Value = dgvSalesInv.Rows[i].Cells["clNetValue"].Value;
                        this.dgvInventory.Rows[j].Cells["clNetAmount"].Value = dgvSalesInv.Rows[i].Cells["clNetAmount"].Value;
                        this.dgvInventory.Rows[j].Cells["clExpireDate"].Value = "1/1/1900";
                        this.dgvInventory.Rows[j].Cells["clManufactureDate"].Value = "1/1/1900";
                        dgvInventory.Rows[j].Cells["clInNumberOrOutNumber"].Value = "";
                        // Keeps the source detail ID in the caller grid's clWarranty column.
                        this.dgvInventory.Rows[j].Cells["clWarranty"].Value = dgvSalesInv.Rows[i].Cells["clInvTransactionDetailID"].Value;
                        if (objdsc != null)
                        {
                            double g = 0;
                            this.dgvInventory.Rows[j].Cells["Cldisc"].Value = dgvSalesInv.Rows[i].Cells["cldisc"].Value;
                            g = ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["ClDiscountedAmount"].Value);
                            this.dgvInventory.Rows[j].Cells["clRate_GARRIREL"].Value = g.ToString();
                            this.dgvInventory.Rows[j].Cells["clDiscount_VAT"].Value = ((Convert.ToDouble(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - Convert.ToDouble(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value)) * g);
                        }
                        // Unrounded calculation; it rebuilds the tax-inclusive rate from the
                        // copied rate.
                        CalculateRowAmount_GARRIREL(j);

                        j++;
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Return copy for GARRIREL_DE. It has the same shape as the discount copy and keeps the
        /// detail ID in clWarranty. It computes rows unrounded, and it copies ticked lines whatever
        /// their open balance.
        /// </summary>
        private void SetInvGrid_salesReturn_GARRIREL()
        {
            try
            {
                dgvInventory.ShowAutoSummary = false;
                int j = 0;

                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    System.Windows.Forms.DataGridViewCheckBoxCell chSelect = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    chSelect = (System.Windows.Forms.DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];

                    // Fully returned lines are not filtered out here either.
                    if (chSelect.Value.ToString() == "True")
                    {
                        dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                        this.dgvInventory.Rows[j].Cells["clProductCode"].Value = dgvSalesInv.Rows[i].Cells["clProductCode"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["clProductBatchID"].Value;
                        this.dgvInventory.Rows[j].Cells["clBarcode"].Value = dgvSalesInv.Rows[i].Cells["clBarcode"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductName"].Value = dgvSalesInv.Rows[i].Cells["clProductName"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductID"].Value = dgvSalesInv.Rows[i].Cells["clProductID"].Value;
                        // In this return path the unreturned balance, invoiced minus already
                        // returned, is copied. The typed quantity is not used.
                        this.dgvInventory.Rows[j].Cells["clQuantity"].Value = (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clQuantity"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clReturnedQty"].Value));
                        this.dgvInventory.Rows[j].Cells["clFree"].Value = dgvSalesInv.Rows[i].Cells["clFree"].Value;
                        this.dgvInventory.Rows[j].Cells["clUnitName"].Value = dgvSalesInv.Rows[i].Cells["clUnitName"].Value;
                        this.dgvInventory.Rows[j].Cells["clUnitID"].Value = dgvSalesInv.Rows[i].Cells["clUnitID"].Value;
                        this.dgvInventory.Rows[j].Cells["clRate"].Value = dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value;
                        this.dgvInventory.Rows[j].Cells["clGrossValue"].Value = dgvSalesInv.Rows[i].Cells["clGrossValue"].Value;
                        this.dgvInventory.Rows[j].Cells["clVatPerc"].Value = dgvSalesInv.Rows[i].Cells["clVatPercentage"].Value;
                        this.dgvInventory.Rows[j].Cells["clTotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["clTotalVatAmount"].Value;
                        this.dgvInventory.Rows[j].Cells["clProductDescription"].Value = dgvSalesInv.Rows[i].Cells["clProductDescription"].Value;
                        this.dgvInventory.Rows[j].Cells["clBatchNo"].Value = dgvSalesInv.Rows[i].Cells["clBatchNo"].Value;
                        this.dgvInventory.Rows[j].Cells["clTaxableAmt"].Value = dgvSalesInv.Rows[i].Cells["clNetValue"].Value;
                        this.dgvInventory.Rows[j].Cells["clNetAmount"].Value = dgvSalesInv.Rows[i].Cells["clNetAmount"].Value;
                        this.dgvInventory.Rows[j].Cells["clExpireDate"].Value = "1/1/1900";
                        this.dgvInventory.Rows[j].Cells["clManufactureDate"].Value = "1/1/1900";
                        this.dgvInventory.Rows[j].Cells["clInNumberOrOutNumber"].Value = "";
                        // The detail ID travels in clWarranty, as in the discount copy.
                        this.dgvInventory.Rows[j].Cells["clWarranty"].Value = dgvSalesInv.Rows[i].Cells["clInvTransactionDetailID"].Value;
                        if (objdsc != null)
                        {
                            double g = 0;
                            this.dgvInventory.Rows[j].Cells["Cldisc"].Value = dgvSalesInv.Rows[i].Cells["ClDisPer"].Value;
                            g = (ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["clUnitPrice"].Value) - ZenbeVia.General.Val(dgvSalesInv.Rows[i].Cells["ClDiscountedAmount"].Value));
                            this.dgvInventory.Rows[j].Cells["clRate_GARRIREL"].Value = g.ToString();
                            // The same cell is written twice, so it ends up holding the line value
                            // g times the copied quantity, not the unit value g.
                            this.dgvInventory.Rows[j].Cells["clRate_GARRIREL"].Value = (g * ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["clQuantity"].Value)).ToString();
                        }
                        // Recomputes the copied row without rounding.
                        CalculateRowAmount_GARRIREL(j);

                        j++;
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                // Refreshes the caller grid's totals once all ticked lines are copied.
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// <para>Function to calculate all the amounts for a row of the inventory grid.</para>
        /// </summary>
        /// <param name="rno">Integer with the current row index.</param>
        private void CalculateRowAmount(int rno)
        {
            // Recomputes one caller-grid row from its quantity, rate, discount and VAT, rounding
            // intermediate values to five places, VAT to four, and the total to the configured
            // decimal places. Several branches depend on which column of the caller grid currently
            // holds the focus.
            try
            {
                // Rows without a product name are left untouched.
                if (dgvInventory.Rows[rno].Cells["clProductName"].Value == null || dgvInventory.Rows[rno].Cells["clProductName"].Value == "")
                {
                    return;
                }

                double quantity, rate, discPer, discAmt, vatAmt, vatPer, taxableAmt, grossAmt, total;
                double RowRate = 0;
                // Values are parsed from the formatted cell text with Val, so display formatting
                // affects what is read.
                vatPer = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clVatPerc"].FormattedValue.ToString());
                RowRate = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clRatePlusTax"].FormattedValue.ToString());
                // When the focus is on the tax-inclusive rate and that rate is positive, the net
                // rate is derived from it. For example, 105 at 5 percent gives 105 / 1.05 =
                // 100.00. If CurrentCell is null, this throws and the catch skips the whole row.
                if (RowRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "clRatePlusTax")
                {
                    double vpr = (vatPer / 100) + 1;
                    dgvInventory.Rows[rno].Cells["clRate"].Value = Math.Round((RowRate / vpr), 2).ToString();
                }
                else
                {
                }
                quantity = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clQuantity"].FormattedValue.ToString());
                rate = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clRate"].FormattedValue.ToString());
                // Gross equals quantity times rate, rounded to five places; for example, 7 x 12.5
                // = 87.5.
                grossAmt = ZenbeVia.General.Round(quantity * rate, 5);

                discAmt = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clDiscount"].FormattedValue.ToString());
                discPer = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clDiscPer1"].FormattedValue.ToString());
                // Unless the user is editing the discount amount, a positive percentage wins. For
                // example, 10 percent of 87.5 replaces any stored amount with 8.75.
                if (discPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "clDiscount")
                {
                    if (((discPer * grossAmt / 100) != discAmt))
                    {
                        discAmt = ZenbeVia.General.Round(discPer * grossAmt / 100, 5);
                    }
                }
                if (rate > 0)
                {
                    // When the discount amount is being edited, the percentage is derived from it:
                    // 100 x 8.75 / 87.5 = 10. The rate > 0 guard keeps a zero rate from leading to
                    // this division.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "clDiscount")
                    {
                        discPer = ZenbeVia.General.Round(((100 * discAmt) / grossAmt), 5);
                    }
                }
                else
                {
                }
                double SalesDiscCalc = 0;
                // Measures how far the gross value sits from quantity times the rate implied by
                // the tax-inclusive price.
                SalesDiscCalc = grossAmt - (quantity * (RowRate / (1 + vatPer / 100)));
                // With no discount, ShowRateBeforeTax on, and a drift under 0.5, the gross value
                // is rebuilt from the tax-inclusive rate. For example, rate 9.52, RowRate 10 and
                // VAT 5 percent with quantity 3 give 28.56 against 28.57143, so the gross becomes
                // 28.57143.
                if (RowRate > 0 && vatPer > 0 && discAmt == 0 && ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax == true && Math.Abs(SalesDiscCalc) < 0.5)
                {
                    grossAmt = ZenbeVia.General.Round(quantity * (RowRate / (1 + vatPer / 100)), 5);
                }
                // Taxable amount is the gross value minus the discount.
                taxableAmt = grossAmt - discAmt;

                dgvInventory.Rows[rno].Cells["clTaxableAmt"].Value = taxableAmt.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["clDiscPer1"].Value = discPer.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["clDiscount"].Value = discAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // VAT is rounded to four places and shown as N4. For example, 28.57143 x 5 / 100
                // gives 1.4286.
                vatAmt = ZenbeVia.General.Round(taxableAmt * vatPer / 100, 4);
                dgvInventory.Rows[rno].Cells["clTotalVatAmount"].Value = vatAmt.ToString("N4");
                total = taxableAmt + vatAmt;
                // The total is rounded to the decimal places set in the main settings: 28.57143 +
                // 1.4286 gives 30.00 at two places.
                total = ZenbeVia.General.Round(total, ZenbeVia.Settings.MainSettings.decimalPoints);

                // Under the same conditions, a total within 0.5 of quantity times the
                // tax-inclusive rate is snapped to that product, so 3 x 10 gives 30.00 exactly.
                if (RowRate > 0 && vatAmt > 0 && discAmt == 0 && ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax == true && Math.Abs((quantity * RowRate) - total) < 0.5)
                {
                    total = ZenbeVia.General.Round((quantity * RowRate), ZenbeVia.Settings.MainSettings.decimalPoints);
                }

                dgvInventory.Rows[rno].Cells["clGrossValue"].Value = grossAmt.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["clNetAmount"].Value = total.ToString(ZenbeVia.General.GetNumericFormat());
                // Valuation price equals the total divided by the quantity, for example 30 / 3 =
                // 10. A zero quantity writes "0.00" instead of dividing.
                if (quantity != 0)
                {
                    dgvInventory.Rows[rno].Cells["clValuationPrice"].Value = (total / quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[rno].Cells["clValuationPrice"].Value = "0.00";
                }
                // The summary is also recalculated after every row, on top of the single refresh
                // at the end of each copy.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// <para>Function to calculate all the amounts for a row of the inventory grid without rounding.</para>
        /// </summary>
        /// <param name="rno">Row Index.</param>
        private void CalculateRowAmount_GARRIREL(int rno)
        {
            // Same steps as CalculateRowAmount without any rounding, except that rates are rounded
            // to two places. The only rounding of the other amounts comes from the display format
            // of the cells.
            try
            {
                if (dgvInventory.Rows[rno].Cells["clProductName"].Value == null || dgvInventory.Rows[rno].Cells["clProductName"].Value == "")
                {
                    return;
                }

                double quantity, rate, discPer, discAmt, vatAmt, vatPer, taxableAmt, grossAmt, total;
                double RowRate = 0;
                vatPer = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clVatPerc"].FormattedValue.ToString());
                RowRate = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clRatePlusTax"].FormattedValue.ToString());
                if (RowRate > 0 && dgvInventory.Columns[rno].Name == "ClRates_GARRIREL")
                {
                    double vpr = (vatPer / 100) + 1;
                    dgvInventory.Rows[rno].Cells["clRate"].Value = Math.Round((RowRate / vpr), 2).ToString();
                }
                else
                {
                    // The tax-inclusive rate is rebuilt from the net rate, rounded to two places,
                    // which overwrites the copied value. For example, 100 at 5 percent gives
                    // 105.00.
                    double vpr = (vatPer / 100) + 1;
                    dgvInventory.Rows[rno].Cells["clRatePlusTax"].Value = Math.Round((ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clRate"].FormattedValue.ToString()) * vpr), 2).ToString();
                }
                quantity = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clQuantity"].FormattedValue.ToString());
                rate = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clRate"].FormattedValue.ToString());
                // The gross value is not rounded: 3 x 9.5238 stays 28.5714.
                grossAmt = quantity * rate;
                discAmt = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clDiscount"].FormattedValue.ToString());
                discPer = ZenbeVia.General.Val(dgvInventory.Rows[rno].Cells["clDiscPer1"].FormattedValue.ToString());
                if (discPer > 0 && dgvInventory.Columns[rno].Name != "clDiscount")
                {
                    if (((discPer * grossAmt / 100) != discAmt))
                    {
                        discAmt = (discPer * grossAmt / 100);
                    }
                }
                if (rate > 0)
                {
                    if (dgvInventory.Columns[rno].Name == "clDiscount")
                    {
                        discPer = ((100 * discAmt) / grossAmt);
                    }
                }
                else
                {
                }
                // Taxable amount is the gross value minus the discount, with no drift correction
                // against the tax-inclusive rate.
                taxableAmt = grossAmt - discAmt;

                dgvInventory.Rows[rno].Cells["clTaxableAmt"].Value = taxableAmt.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["clDiscPer1"].Value = discPer.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["clDiscount"].Value = discAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // VAT is kept at full precision; only its display is limited to four places.
                vatAmt = taxableAmt * vatPer / 100;
                dgvInventory.Rows[rno].Cells["clTotalVatAmount"].Value = vatAmt.ToString("N4");
                // The total is neither rounded to the configured decimal places nor snapped to
                // quantity times the tax-inclusive rate.
                total = taxableAmt + vatAmt;
                dgvInventory.Rows[rno].Cells["clGrossValue"].Value = grossAmt.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["clNetAmount"].Value = total.ToString(ZenbeVia.General.GetNumericFormat());
                // A zero quantity writes "0.00" instead of dividing.
                if (quantity != 0)
                {
                    dgvInventory.Rows[rno].Cells["clValuationPrice"].Value = (total / quantity).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[rno].Cells["clValuationPrice"].Value = "0.00";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            { }
        }

        #endregion Private Methods

        #region Events

        /// <summary>
        /// The lines are copied first, then the caller is told, and this form closes last. An
        /// exception at any step jumps to the catch and skips the Close, so the form stays open.
        /// </summary>
        private void btnProcess_Click(object sender, System.EventArgs e)
        {
            try
            {
                // On the GARRIREL_DE database, a caller set as the discount screen takes the
                // discount copy; every other caller takes the return copy.
                if (ZenbeVia.General.DBID_VALUE == "GARRIREL_DE")
                {
                    if (objdsc != null)
                        SetInvGrid_salesDiscount_GARRIREL();
                    else
                        SetInvGrid_salesReturn_GARRIREL();
                }
                else
                    SetInvGrid();

                // An object caller is closed through a dynamic call that is resolved at run time.
                // A delivery-return caller recalculates its rows. Otherwise the discount caller is
                // assumed; if none was set, the call throws and the catch absorbs it.
                if (objrtn != null)
                    ((dynamic)objrtn).Close();
                else if (objGdRecrtn != null)
                    objGdRecrtn.CalculateRowForSelectedItemReturn();
                else
                {
                    objdsc.CalculateRowForSelectedItemReturn();
                }
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On Enter, searches the lines in order for an exact product code, an exact barcode, or a
        /// product name containing the typed text, compared case-insensitively through ToUpper.
        /// Empty text matches every row by name, because Contains("") is true.
        /// </summary>
        private void TxtFindBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                try
                {
                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        // The scan stops at the first row whose product code displays empty.
                        if (dgvSalesInv.Rows[i].Cells["clProductCode"].FormattedValue.ToString() == "")
                            break;
                        else if (dgvSalesInv.Rows[i].Cells["clProductCode"].Value.ToString() == txtFindBarcode.Text || dgvSalesInv.Rows[i].Cells["clBarcode"].Value.ToString() == txtFindBarcode.Text || dgvSalesInv.Rows[i].Cells["clProductName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // The user confirms each match. Yes moves the focus to that row's tick
                            // cell, clears the search text and stops; No continues to the next
                            // match.
                            if (ZenbeVia.General.ShowMessageBox("Barcode Found in the Row No." + (i + 1).ToString() + " Do you want to Navigate to this Row ?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Windows.Forms.DataGridViewCell dgvC = dgvSalesInv.Rows[i].Cells[dgvSalesInv.Columns["clSelect"].Index];
                                dgvSalesInv.CurrentCell = dgvC;
                                this.txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion Events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadSalesForReturn));
            this.dgvSalesInv = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnProcess = new ZenbeVia.Windows.Forms.Button();
            this.ckbSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyToReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalVatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValuationPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPer1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Warehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInv)).BeginInit();
            this.SuspendLayout();
            //
            // dgvSalesInv
            //
            this.dgvSalesInv.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSalesInv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.Free,
            this.ProductCode,
            this.ProductName,
            this.AutoBarcode,
            this.Quantity,
            this.UnitName,
            this.UnitPrice,
            this.GrossValue,
            this.NetValue,
            this.QtyToReturn,
            this.ProductID,
            this.InvTransactionDetailID,
            this.InvTransactionMasterID,
            this.ProductBatchID,
            this.ProductDescription,
            this.UnitID,
            this.NetAmount,
            this.BatchNo,
            this.VatPercentage,
            this.TotalVatAmount,
            this.ReturnedQty,
            this.ValuationPrice,
            this.DiscPer1,
            this.Discount,
            this.RatePlusTax,
            this.ArabicName,
            this.PurchasePrice,
            this.Warehouse});
            this.dgvSalesInv.ControlCode = null;
            this.dgvSalesInv.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSalesInv.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesInv.GridViewCode = "A";
            this.dgvSalesInv.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesInv.Location = new System.Drawing.Point(4, 35);
            this.dgvSalesInv.MoveToNextOnEnterKey = true;
            this.dgvSalesInv.Name = "dgvSalesInv";
            this.dgvSalesInv.RequiredColumnIndex = 0;
            this.dgvSalesInv.ShowAutoSummary = false;
            this.dgvSalesInv.ShowInserRowButton = false;
            this.dgvSalesInv.ShowSummaryRow = false;
            this.dgvSalesInv.Size = new System.Drawing.Size(935, 351);
            this.dgvSalesInv.TabIndex = 0;
            this.dgvSalesInv.UserNavigation = false;
            this.dgvSalesInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesInv_CellContentClick);
            //
            // btnProcess
            //
            this.btnProcess.ButtonValue = null;
            this.btnProcess.ControlCode = null;
            this.btnProcess.Location = new System.Drawing.Point(813, 6);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(126, 23);
            this.btnProcess.TabIndex = 1;
            this.btnProcess.Text = "&Process";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            //
            // ckbSelectAll
            //
            this.ckbSelectAll.AutoFoucsToNextControl = true;
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.ControlCode = null;
            this.ckbSelectAll.ControlValue = null;
            this.ckbSelectAll.IsValueChanged = false;
            this.ckbSelectAll.Location = new System.Drawing.Point(4, 10);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(70, 17);
            this.ckbSelectAll.TabIndex = 106;
            this.ckbSelectAll.Text = "Select All";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            //
            // txtFindBarcode
            //
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.EnableSpecialChar = true;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.IsValueChanged = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(228, 6);
            this.txtFindBarcode.Name = "txtFindBarcode";
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFindBarcode_KeyDown);
            //
            // lblFindBarcode
            //
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(165, 9);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = "Barcode";
            //
            // Select
            //
            this.Select.FalseValue = "";
            this.Select.HeaderText = "Select";
            this.Select.Name = "clSelect";
            this.Select.TrueValue = "True";
            this.Select.Width = 50;
            //
            // Free
            //
            this.Free.HeaderText = "Free";
            this.Free.Name = "clFree";
            this.Free.Visible = false;
            //
            // ProductCode
            //
            this.ProductCode.DataPropertyName = "ProductCode";
            this.ProductCode.HeaderText = "Code";
            this.ProductCode.Name = "clProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 80;
            //
            // ProductName
            //
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "Name";
            this.ProductName.Name = "clProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 250;
            //
            // AutoBarcode
            //
            this.AutoBarcode.DataPropertyName = "ProductCode";
            this.AutoBarcode.HeaderText = "Barcode";
            this.AutoBarcode.Name = "clBarcode";
            this.AutoBarcode.ReadOnly = true;
            //
            // Quantity
            //
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "clQuantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 70;
            //
            // UnitName
            //
            this.UnitName.HeaderText = "Unit";
            this.UnitName.Name = "clUnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 70;
            //
            // UnitPrice
            //
            this.UnitPrice.DataPropertyName = "UnitPrice";
            this.UnitPrice.HeaderText = "Rate";
            this.UnitPrice.Name = "clUnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 70;
            //
            // GrossValue
            //
            this.GrossValue.DataPropertyName = "GrossValue";
            this.GrossValue.HeaderText = "Gross Value";
            this.GrossValue.Name = "clGrossValue";
            this.GrossValue.ReadOnly = true;
            this.GrossValue.Visible = false;
            this.GrossValue.Width = 80;
            //
            // NetValue
            //
            this.NetValue.DataPropertyName = "NetValue";
            this.NetValue.HeaderText = "Net Amt";
            this.NetValue.Name = "clNetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 80;
            //
            // QtyToReturn
            //
            this.QtyToReturn.HeaderText = "Qty to Return";
            this.QtyToReturn.Name = "clQtyToReturn";
            //
            // ProductID
            //
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "clProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            //
            // InvTransactionDetailID
            //
            this.InvTransactionDetailID.DataPropertyName = "InvTransactionDetailID";
            this.InvTransactionDetailID.HeaderText = "InvTransactionDetailID";
            this.InvTransactionDetailID.Name = "clInvTransactionDetailID";
            this.InvTransactionDetailID.ReadOnly = true;
            this.InvTransactionDetailID.Visible = false;
            //
            // InvTransactionMasterID
            //
            this.InvTransactionMasterID.DataPropertyName = "InvTransactionMasterID";
            this.InvTransactionMasterID.HeaderText = "InvTransactionMasterID";
            this.InvTransactionMasterID.Name = "clInvTransactionMasterID";
            this.InvTransactionMasterID.ReadOnly = true;
            this.InvTransactionMasterID.Visible = false;
            //
            // ProductBatchID
            //
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "clProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            //
            // ProductDescription
            //
            this.ProductDescription.DataPropertyName = "ProductDescription";
            this.ProductDescription.HeaderText = "ProductDescription";
            this.ProductDescription.Name = "clProductDescription";
            this.ProductDescription.Visible = false;
            //
            // UnitID
            //
            this.UnitID.DataPropertyName = "UnitID";
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "clUnitID";
            this.UnitID.Visible = false;
            //
            // NetAmount
            //
            this.NetAmount.HeaderText = "Net Amount";
            this.NetAmount.Name = "clNetAmount";
            this.NetAmount.ReadOnly = true;
            this.NetAmount.Visible = false;
            //
            // BatchNo
            //
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "clBatchNo";
            this.BatchNo.Visible = false;
            //
            // VatPercentage
            //
            this.VatPercentage.HeaderText = "Vat Perc.";
            this.VatPercentage.Name = "clVatPercentage";
            //
            // TotalVatAmount
            //
            this.TotalVatAmount.HeaderText = "Vat Amount";
            this.TotalVatAmount.Name = "clTotalVatAmount";
            //
            // ReturnedQty
            //
            this.ReturnedQty.HeaderText = "Alre Ret Qty";
            this.ReturnedQty.Name = "clReturnedQty";
            //
            // ValuationPrice
            //
            this.ValuationPrice.HeaderText = "ValuationPrice";
            this.ValuationPrice.Name = "clValuationPrice";
            this.ValuationPrice.Visible = false;
            //
            // DiscPer1
            //
            this.DiscPer1.HeaderText = "Disc Per";
            this.DiscPer1.Name = "clDiscPer1";
            //
            // Discount
            //
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "clDiscount";
            //
            // RatePlusTax
            //
            this.RatePlusTax.HeaderText = "Rate Plus Tax";
            this.RatePlusTax.Name = "clRatePlusTax";
            //
            // ArabicName
            //
            this.ArabicName.HeaderText = "Arabic Name";
            this.ArabicName.Name = "clArabicName";
            this.ArabicName.ReadOnly = true;
            //
            // PurchasePrice
            //
            this.PurchasePrice.HeaderText = "PurchasePrice";
            this.PurchasePrice.Name = "clPurchasePrice";
            this.PurchasePrice.Visible = false;
            //
            // Warehouse
            //
            this.Warehouse.HeaderText = "Sales ERP Del Location";
            this.Warehouse.Name = "clWarehouse";
            this.Warehouse.Visible = false;
            //
            // frmLoadSalesForReturn
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 390);
            this.Controls.Add(this.txtFindBarcode);
            this.Controls.Add(this.lblFindBarcode);
            this.Controls.Add(this.ckbSelectAll);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.dgvSalesInv);
            this.KeyPreview = true;
            this.Name = "frmLoadSalesForReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoadSales For Return";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Form Designer generated code
    }
}
