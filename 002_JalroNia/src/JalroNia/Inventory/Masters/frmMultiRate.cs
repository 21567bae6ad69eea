/*
 * Edits sales rates and maximum retail prices for one product batch, one row per unit and price
 * category, in a modal grid, and hands the result back to the caller's inventory grid as a
 * delimited string. The constructor scales the caller's cost, MRP and selling price down to one
 * base unit, builds the rows, fills rates from stored product prices, then overlays any list the
 * caller passed in. A single floating text box is moved over the SalesRate, MaxRP or MarginPerc
 * cell being edited. Its text is copied into that cell and drives calculateMargin, which keeps
 * sales rate and markup percentages in step with the unit cost. On save, checks set in inventory
 * settings run, and each row with a sales rate is written as comma-separated column values joined
 * by '|', the layout LoadMultiRateLists parses on the next open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ZenbeVia;

using IxdeNex.Masters;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    #region frmMultiRate

	public partial class frmMultiRate : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// List passed in by the caller, in the layout btnSave_Click writes; an empty string means
        /// there are no earlier edits to overlay.
        /// </summary>
        string MultiRateList = "";
        /// <summary>
        /// Name of the caller's unit; rows of this unit receive the freshly passed MRP, and for the
        /// default price category also the passed selling price.
        /// </summary>
        string UnitName = "";
        /// <summary>
        /// Used only in the overlay step, to pick the row whose sales rate is taken from the passed
        /// SP.
        /// </summary>
        string CategoryName = CommonFunctions.DefaulPriceCategory;
        /// <summary>
        /// Cost, MRP and SP hold per-base-unit values: the constructor divides the caller's figures
        /// by the multi factor of the caller's unit, and each row multiplies them back by its own
        /// unit's factor.
        /// </summary>
        double Cost = 0;
        double MRP = 0;
        double SP = 0;
        /// <summary>
        /// The caller's grid; on save, its current row's MultiRateList cell receives the edited
        /// list.
        /// </summary>
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        public string VoucherType = "";

        /// <summary>
        /// Unit ID of the caller's row; price categories flagged IsCostRate are left out only for
        /// this unit.
        /// </summary>
        int MUnitID = 0;
        int CategoryID = 0;
        long ProductBatchID;
        /// <summary>
        /// When true, saving builds the list but does not write it into the caller's grid.
        /// </summary>
        bool IsRateChangeForm = false;

        /// <summary>
        /// Price categories, loaded once in the constructor; each unit gets one row per category in
        /// this table.
        /// </summary>
        DataTable dtPriceCat = new DataTable();

        /// <summary>
        /// Shared by every LoadMultiFactor call; its ProductBatchID must be set first, which the
        /// constructor and LoadMultiRateLists both do.
        /// </summary>
        Products objProducts = new Products();

        /// <summary>
        /// Next grid row index for LoadMultiRates; it matches the row count only because
        /// LoadMultiRateLists clears the grid and resets this to 0 before rows are built.
        /// </summary>
        int Gridind = 0;


        /// <summary>
        /// Sets up the grid, computes the per-base-unit values, fills the rows and then shows the
        /// form modally.
        /// </summary>
        public frmMultiRate(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, string ProductName, string MultiRateList1, long ProductBatchID1,
               string Unit = "", int UnitID1 = 0,
               double Cost1 = 0, double MRP1 = 0, double Sp = 0, bool IsRateChageForm = false)
        {
            InitializeComponent();

            InitializeSummaryColumns();

            dtPriceCat = new PriceCategory().LoadPriceCategory().Tables[0];

            double MultiFactor = 1;

            objProducts.ProductBatchID = ProductBatchID1;
            // Factor of the caller's unit relative to the base unit; a non-positive result is
            // treated as 1 so the divisions below never use zero or a negative factor. Example: a
            // cost of 120 for a unit with factor 12 becomes 10 per base unit.
            MultiFactor = objProducts.LoadMultiFactor((UnitID1));
            if (MultiFactor <= 0) MultiFactor = 1;

            MultiRateList = MultiRateList1;
            this.dgvInventory = dgvInventory;

            this.MUnitID = UnitID1;

            this.UnitName = Unit;
            bool AllowSalesRateMultiRate = true;
            this.Cost = Cost1 / MultiFactor;
            this.MRP = MRP1 / MultiFactor;
            this.SP = Sp / MultiFactor;

            lblProduct.Text = ProductName;

            this.ProductBatchID = ProductBatchID1;
            
            this.IsRateChangeForm = IsRateChageForm;
            // Rows must exist before ShowDialog, because every event handler of the dialog reads
            // the current grid row.
            LoadMultiRateLists();
            // Blocks until the dialog closes, so any save has already written into dgvInventory
            // when the constructor returns.
            this.ShowDialog();
        }

        /// <summary>
        /// Appends one row per price category for the given unit, writing only the identity
        /// columns; rates are filled later by LoadMultiRateLists. Rows are addressed through
        /// Gridind, so this relies on the grid holding exactly Gridind rows on entry. Any exception
        /// is swallowed, keeping the rows added so far.
        /// </summary>
        private void LoadMultiRates(string UnitName, int UnitID)
        {
            try
            {
                for (int i = 0; i < dtPriceCat.Rows.Count; i++)
                {
                    // A cost-rate category is skipped only for the caller's own unit; other units
                    // still get a row for it.
                    if (General.Val(dtPriceCat.Rows[i]["IsCostRate"].ToString()) == 1 && UnitID == MUnitID)
                    {
                    }
                    else
                    {
                        dgvMRates.Rows.Add();
                        // SlNo is 1-based and also marks a built row; the cleanup at the end of
                        // LoadMultiRateLists removes every row whose first cell is null.
                        dgvMRates.Rows[Gridind].Cells["SlNo"].Value = Gridind + 1;
                        dgvMRates.Rows[Gridind].Cells["PriceCat"].Value = dtPriceCat.Rows[i]["PriceCategory"].ToString();
                        dgvMRates.Rows[Gridind].Cells["Unit"].Value = UnitName;
                        dgvMRates.Rows[Gridind].Cells["UnitID"].Value = UnitID;
                        dgvMRates.Rows[Gridind].Cells["PriceCatID"].Value = dtPriceCat.Rows[i]["PriceCatID"].ToString();
                        Gridind++;
                    }
                }

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Builds the grid skeleton: asks UnitofMeasures for the batch's units and calls
        /// LoadMultiRates for each, so rows are ordered by unit, then by price category. Example:
        /// two units and three categories, one of them a cost-rate category, give 2 rows for the
        /// caller's unit and 3 for the other, 5 in all. With no units the grid stays empty and a
        /// message is shown.
        /// </summary>
        private void LoadMaultiRateToGrid()
        {
            try
            {
                DataTable dtUnit = new DataTable();
                UnitofMeasures objUnit = new UnitofMeasures();
                objUnit.ProductBatchID = ProductBatchID;
                dtUnit = objUnit.LoadUnitForMultiRate().Tables[0];

                if (dtUnit.Rows.Count > 0)
                {
                    for (int i = 0; i < dtUnit.Rows.Count; i++)
                    {
                        // A UnitID that does not convert to an integer throws, and the catch below
                        // shows the exception message.
                        LoadMultiRates(dtUnit.Rows[i]["UnitName"].ToString(), Convert.ToInt32(dtUnit.Rows[i]["UnitID"].ToString()));
                    }
                }
                else
                {
                    General.ShowMessageBox("Unit is not there...\r\n Sales Rate , Cost , MRP should be there.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// InitializeSummaryColumns.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Registers the two editable columns with the grid's user-entry list, then turns
            // sorting off on every column so header clicks cannot reorder the rows.
            this.dgvMRates.AddUserEntryColumns("SalesRate");
            this.dgvMRates.AddUserEntryColumns("MarginPerc");
            foreach (DataGridViewColumn dc in dgvMRates.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }

        /// <summary>
        /// Fills the grid in three passes: build the unit-by-category rows, apply stored product
        /// prices, then overlay the caller's MultiRateList. Exceptions from any pass are swallowed,
        /// leaving whatever had been filled.
        /// </summary>
        private void LoadMultiRateLists()
        {
            DataTable dt = new DataTable();
            ProductPrices objProductPrices = new ProductPrices();
            objProductPrices.ProductBatchID = ProductBatchID;
            objProducts.ProductBatchID = ProductBatchID;
            Gridind = 0;
            try
            {
                // Stored prices for the batch; if this table is empty, the next loop does nothing
                // and rows keep only their identity columns until the overlay.
                dt = objProductPrices.LoadProductPrices().Tables[0];
                dgvMRates.Rows.Clear();
                LoadMaultiRateToGrid();

                double MarginAmount = 0;

                double SlNo = 0;

                double UnitID = 0;
                double MultipleFactor = 1;

                double MarginPerc = 0;

                double RatePlusMargin = 0;

                double salesRate = 0;

                double MRPAmount = 0;

                double CostAmount = 0;

                double CostRate = 0;

                double MRPMarginPerc = 0;

                double VoucherRate = 0;
                // Every stored price row is applied to every grid row, so a later matching price
                // row overwrites what an earlier one wrote.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvMRates.Rows.Count; j++)
                    {
                        // Factor of this grid row's unit, used to scale the per-base-unit Cost,
                        // MRP and SP back up; a non-positive factor becomes 1.
                        MultipleFactor = objProducts.LoadMultiFactor(Convert.ToInt32(dgvMRates.Rows[j].Cells["UnitID"].Value.ToString()));

                        if (MultipleFactor <= 0) MultipleFactor = 1;

                        VoucherRate = General.Val(dt.Rows[i]["VoucherRate"].ToString());

                        // A stored LPIndentRate is used only when both price category and unit
                        // name match this row.
                        if (General.Val(dt.Rows[i]["LPIndentRate"].ToString()) > 0
                             && dgvMRates.Rows[j].Cells["PriceCat"].Value.ToString() == dt.Rows[i]["PriceCategory"].ToString()
                             && dgvMRates.Rows[j].Cells["Unit"].Value.ToString() == dt.Rows[i]["UnitName"].ToString())
                        {
                            dgvMRates.Rows[j].Cells["SalesRate"].Value = dt.Rows[i]["LPIndentRate"].ToString();
                        }
                        else
                        {
                            try
                            {
                                // The default SP times factor is written only when the cell
                                // already holds a value reading as zero; a cell with no value is
                                // left unchanged by this branch.
                                if (dgvMRates.Rows[j] != null
                                    && dgvMRates.Rows[j].Cells["SalesRate"] != null
                                    && dgvMRates.Rows[j].Cells["SalesRate"].Value != null)
                                {
                                    if (General.Val(dgvMRates.Rows[j].Cells["SalesRate"].Value.ToString()) == 0)
                                    {
                                        dgvMRates.Rows[j].Cells["SalesRate"].Value = Math.Round(SP * MultipleFactor, 3).ToString();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                dgvMRates.Rows[j].Cells["SalesRate"].Value = Math.Round(SP * MultipleFactor, 3).ToString();
                            }
                        }

                        // MaxRP precedence: for the caller's unit a positive passed MRP wins;
                        // otherwise a positive stored MaxRP whose unit name matches, with the
                        // category not compared; otherwise MRP times factor replaces a zero value.
                        if (MRP > 0 && dgvMRates.Rows[j].Cells["Unit"].Value.ToString() == UnitName)
                        {
                            dgvMRates.Rows[j].Cells["MaxRP"].Value = Math.Round(MRP * MultipleFactor, 3).ToString();
                        }
                        else if (ZenbeVia.General.Val(dt.Rows[i]["MaxRP"].ToString()) > 0 && dgvMRates.Rows[j].Cells["Unit"].Value.ToString() == dt.Rows[i]["UnitName"].ToString())
                            dgvMRates.Rows[j].Cells["MaxRP"].Value = dt.Rows[i]["MaxRP"].ToString();
                        else
                        {
                            try
                            {
                                // A cell with no value throws on ToString, and the catch writes
                                // the same default, so an empty MaxRP also ends up as MRP times
                                // factor.
                                if (ZenbeVia.General.Val(dgvMRates.Rows[j].Cells["MaxRP"].Value.ToString()) == 0)
                                    dgvMRates.Rows[j].Cells["MaxRP"].Value = Math.Round(MRP * MultipleFactor, 3).ToString();
                            }
                            catch (Exception ex)
                            {
                                dgvMRates.Rows[j].Cells["MaxRP"].Value = Math.Round(MRP * MultipleFactor, 3).ToString();
                            }
                        }

                        // LPCost is the unit's cost: per-base-unit cost times this row's factor,
                        // rounded to three decimals.
                        dgvMRates.Rows[j].Cells["LPCost"].Value = Math.Round((Cost * MultipleFactor), 3).ToString();
                        // Margin Calculation Begins Here
                        salesRate = General.Val(dgvMRates.Rows[j].Cells["SalesRate"].Value);
                        MarginAmount = salesRate - VoucherRate;
                        MarginPerc = General.Val(MarginAmount) / (VoucherRate / 100);
                        if (MarginPerc.ToString() == ".")
                        {
                            MarginPerc = 0;
                        }
                        // The percentage computed from VoucherRate above is replaced here by
                        // markup on cost, so only the cost-based figure reaches the cell. Example:
                        // a cost of 10 per base unit with factor 12 gives 120; a sales rate of 150
                        // gives (150 / 120 - 1) * 100 = 25.
                        CostAmount = (Cost * MultipleFactor);
                        if (CostAmount != 0)
                        {
                            MarginPerc = (salesRate / CostAmount - 1) * 100;
                        }
                        else
                        {
                            MarginPerc = 0;
                        }
                        dgvMRates.Rows[j].Cells["MarginPerc"].Value = MarginPerc.ToString(General.GetNumericFormat());

                        // MRPMargin 
                        MRPAmount = General.Val(dgvMRates.Rows[j].Cells["MaxRP"].Value);
                        // MRP margin is markup on the same unit cost: with an MRP of 180 and a
                        // cost of 120 it is 50.
                        if (MRPAmount != 0)
                        {
                            MRPMarginPerc = (MRPAmount / CostAmount - 1) * 100;
                        }
                        else
                        {
                            MRPMarginPerc = 0;
                        }
                        dgvMRates.Rows[j].Cells["MRPMargin"].Value = MRPMarginPerc.ToString(General.GetNumericFormat());
                    }
                }
                // Overlay of the caller's list. Each '|'-separated entry holds the grid's ten
                // columns in order, comma-separated: 0 SlNo, 1 PriceCat, 2 Unit, 3 SalesRate, 4
                // PriceCatID, 5 UnitID, 6 MarginPerc, 7 MRPMargin, 8 MaxRP, 9 LPCost.
                if (MultiRateList != "")
                {
                    string[] sMRates = MultiRateList.Split('|');

                    // Blank rows are appended after the built ones; they never match an entry, and
                    // the cleanup loop below removes them because their first cell stays null.
                    this.dgvMRates.Rows.Add(sMRates.Length);

                    MarginPerc = 0;
                    MarginAmount = 0;
                    MRPMarginPerc = 0;

                    foreach (string Str in sMRates)
                    {
                        try
                        {
                            string[] StrVal = Str.Split(',');

                            // Built rows come first, so all of them are compared before the scan
                            // reaches a blank row; reading its null PriceCatID throws, and the
                            // catch ends work on this entry. An entry with too few fields also
                            // throws at its first missing index and is skipped.
                            for (int j = 0; j < this.dgvMRates.Rows.Count; j++)
                            {
                                MultipleFactor = objProducts.LoadMultiFactor(Convert.ToInt32(StrVal[5].ToString()));
                                if (MultipleFactor <= 0) MultipleFactor = 1;

                                // Entries are matched to rows by price category ID and unit ID,
                                // not by position; an entry with no matching row is dropped.
                                if (this.dgvMRates.Rows[j].Cells["PriceCatID"].Value.ToString() == StrVal[4].ToString()
                                    && this.dgvMRates.Rows[j].Cells["UnitID"].Value.ToString() == StrVal[5].ToString())
                                {
                                    this.dgvMRates.Rows[j].Cells["SlNo"].Value = StrVal[0].ToString();
                                    this.dgvMRates.Rows[j].Cells["PriceCat"].Value = StrVal[1].ToString();

                                    this.dgvMRates.Rows[j].Cells["Unit"].Value = StrVal[2].ToString();

                                    // The saved margin text is kept in the cell's Tag; the cell
                                    // value itself is recomputed below.
                                    this.dgvMRates.Rows[j].Cells["MarginPerc"].Tag = StrVal[6].ToString();

                                    // For the default price category on the caller's unit, a
                                    // positive passed SP overrides the saved rate. Otherwise a
                                    // positive saved rate is kept, formatted with up to seven
                                    // decimals, else SP times factor is used.
                                    if (SP > 0 && StrVal[1].ToString() == CategoryName && StrVal[2].ToString() == UnitName)
                                    {
                                        this.dgvMRates.Rows[j].Cells["SalesRate"].Value = Math.Round(SP * MultipleFactor, 3).ToString();
                                    }
                                    else if (ZenbeVia.General.Val(StrVal[3]) > 0)
                                        this.dgvMRates.Rows[j].Cells["SalesRate"].Value = ZenbeVia.General.Val(StrVal[3]).ToString("###########0.#######");
                                    else
                                        this.dgvMRates.Rows[j].Cells["SalesRate"].Value = Math.Round(SP * MultipleFactor, 3).ToString();

                                    if (ZenbeVia.General.Val(StrVal[8]) > 0)
                                        this.dgvMRates.Rows[j].Cells["MaxRP"].Value = ZenbeVia.General.Val(StrVal[8]).ToString("###########0.#######");
                                    else
                                        this.dgvMRates.Rows[j].Cells["MaxRP"].Value = Math.Round(MRP * MultipleFactor, 3).ToString();

                                    this.dgvMRates.Rows[j].Cells["PriceCatID"].Value = StrVal[4].ToString();
                                    this.dgvMRates.Rows[j].Cells["UnitID"].Value = StrVal[5].ToString();

                                    // VoucherRate holds the row's sales rate here; both margins
                                    // are recomputed on cost exactly as in the stored-price pass.
                                    VoucherRate = General.Val(dgvMRates.Rows[j].Cells["SalesRate"].Value);

                                    CostAmount = (Cost * MultipleFactor);
                                    if (CostAmount != 0)
                                    {
                                        MarginPerc = (VoucherRate / CostAmount - 1) * 100;
                                    }
                                    else
                                    {
                                        MarginPerc = 0;
                                    }
                                    this.dgvMRates.Rows[j].Cells["MarginPerc"].Value = MarginPerc.ToString(General.GetNumericFormat());

                                    MRPAmount = General.Val(dgvMRates.Rows[j].Cells["MaxRP"].Value);
                                    if (MRPAmount != 0)
                                    {
                                        MRPMarginPerc = (MRPAmount / CostAmount - 1) * 100;
                                    }
                                    else
                                    {
                                        MRPMarginPerc = 0;
                                    }
                                    this.dgvMRates.Rows[j].Cells["MRPMargin"].Value = MRPMarginPerc.ToString(General.GetNumericFormat());

                                }
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                // Column 3 is SalesRate; making it current raises CellEnter, which places the edit
                // box over it.
                if (dgvMRates.Rows.Count > 0) this.dgvMRates.CurrentCell = this.dgvMRates[3, 0];

                // Walks backward so RemoveAt does not shift rows still to be checked; removes
                // every row whose SlNo cell is null, which includes the blank overlay rows.
                for (int r = this.dgvMRates.Rows.Count - 1; r >= 0; r--)
                {
                    if (this.dgvMRates.Rows[r].Cells[0].Value == null)
                    {
                        this.dgvMRates.Rows.RemoveAt(r);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// calculateMargin
        /// </summary>
        public void calculateMargin(string upcell)
        {
            double MarginPercentage;
            double SalesRate;
            double MarginPerc = 0;
            double VoucherRate;
            double Multiplier = 1;
            double RatePlusMargin = 0;
            double MRPAmount = 0;

            // Factor of the current row's unit, used to scale the per-base-unit cost and MRP to
            // this row.
            Multiplier = objProducts.LoadMultiFactor(Convert.ToInt32(dgvMRates.CurrentRow.Cells["UnitID"].Value));

            MarginPercentage = General.Val(dgvMRates.CurrentRow.Cells["MarginPerc"].Value);
            SalesRate = General.Val(dgvMRates.CurrentRow.Cells["SalesRate"].Value);
            MRPAmount = General.Val(dgvMRates.CurrentRow.Cells["MaxRP"].Value);

            // RatePlusMargin is the row's unit cost, and VoucherRate its MRP: the row's MaxRP when
            // positive, else the passed MRP scaled to this unit.
            RatePlusMargin = Cost * Multiplier;
            if (MRPAmount > 0) VoucherRate = MRPAmount;
            else VoucherRate = MRP * Multiplier;


            // Editing MarginPerc derives the sales rate from cost. Example: a cost of 120 with 25
            // percent gives 120 + 30 = 150, which is then rounded by MarginRoundTo before being
            // written.
            if (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name == "MarginPerc")
            {
                if (RatePlusMargin != 0)
                {
                    SalesRate = RatePlusMargin + (RatePlusMargin * MarginPercentage / 100);
                }
                else
                {
                    SalesRate = 0;
                }

                if (VoucherRate != 0)
                {
                    MarginPerc = (VoucherRate / RatePlusMargin - 1) * 100;
                }
                else
                {
                    MarginPerc = 0;
                }

                // Cells are written only for a positive result, so a zero cost leaves the sales
                // rate and MRP margin cells untouched.
                if (SalesRate > 0)
                {
                    SalesRate = General.RoundVal(SalesRate, Settings.InventorySettings.MarginRoundTo);
                    dgvMRates.CurrentRow.Cells["SalesRate"].Value = SalesRate.ToString(General.GetNumericFormat());
                    dgvMRates.CurrentRow.Cells["MRPMargin"].Value = MarginPerc.ToString(General.GetNumericFormat());
                }
            }
            else if (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name == "SalesRate")
            {
                // Editing SalesRate derives the markup percentage: 150 on a cost of 120 gives 25.
                // With zero cost, the percentage read from the cell is written back unchanged.
                try
                {
                    if (VoucherRate != 0)
                    {
                        MarginPerc = (VoucherRate / RatePlusMargin - 1) * 100;
                    }
                    else
                    {
                        MarginPerc = 0;
                    }
                    if (RatePlusMargin != 0)
                    {
                        MarginPercentage = (SalesRate / RatePlusMargin - 1) * 100;
                    }
                    else
                    {
                        MarginPercentage = MarginPercentage;
                    }
                    dgvMRates.CurrentRow.Cells["MarginPerc"].Value = MarginPercentage.ToString(General.GetNumericFormat());
                    dgvMRates.CurrentRow.Cells["MRPMargin"].Value = MarginPerc.ToString(General.GetNumericFormat());
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is built only after validate passes; then every row's sales rate is
                // checked again against MaxRP, refusing under Mandatory and asking under Warning.
                if (validate())
                {
                    if (dgvMRates.Rows.Count > 0)
                    {
                        string sMultiRate;
                        int gridCells;
                        string ArrayStuff;
                        string CommaStuff;

                        // Loop To validate Maximum RP.
                        // Comparing Sales Rate and Maximum RP.
                        // Will Alert messages if any rate mismatches.

                        for (int i = 0; i < dgvMRates.Rows.Count; i++)
                        {
                            if (ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["SalesRate"].FormattedValue.ToString()) > ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["MaxRP"].FormattedValue.ToString()))
                            {
                                if (Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                                {
                                    ZenbeVia.General.ShowMessageBox("Sales Rate is Exceeding Max RP in Row : " + (i + 1).ToString() + " ! \r\n Do You want to Continue?", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                                else if (Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Warning)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Sales Rate is Exceeding Max RP in Row : " + (i + 1).ToString() + " ! \r\n Do You want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }

                        }

                        // Each row whose SalesRate text is non-empty contributes all ten column
                        // values, hidden ones included, in column order, joined by commas and
                        // followed by '|'. A row yields text such as
                        // 1,Cat,Box,150,2,5,25,50,180,120. Rows with an empty rate are left out of
                        // the list.
                        sMultiRate = "";
                        gridCells = 0;
                        ArrayStuff = "";
                        CommaStuff = "";

                        int rowIndex = 0;
                        while (rowIndex < dgvMRates.Rows.Count)
                        {
                            try
                            {
                                if ((dgvMRates.Rows[rowIndex].Cells["SalesRate"].FormattedValue.ToString()) != "")
                                {
                                    gridCells = 0;
                                    for (; gridCells < this.dgvMRates.Columns.Count; gridCells++)
                                        sMultiRate = sMultiRate
                                            + dgvMRates.Rows[rowIndex].Cells[gridCells].FormattedValue.ToString() + ",";
                                    sMultiRate = sMultiRate.Substring(0, sMultiRate.Length - 1);

                                    if (gridCells == this.dgvMRates.Columns.Count)
                                        sMultiRate += "|";
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            rowIndex += 1;
                        }
                        // Drops the trailing '|' after the last row.
                        if (sMultiRate.Substring(sMultiRate.Length - 1, 1) == "|")
                        {
                            sMultiRate = sMultiRate.Substring(0, sMultiRate.Length - 1);
                        }

                        try
                        {
                            // The list goes into the caller's current row, so that row must be the
                            // one this dialog was opened for.
                            if (!this.IsRateChangeForm)
                            {
                                dgvInventory.CurrentRow.Cells["MultiRateList"].Value = sMultiRate;
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Atleast One Price Category and Unit Should be there to Save...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }

                    this.Close();
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs the per-row checks only when AllowMultiRate is set; otherwise it accepts. On
        /// refusal it shows the edit box and returns false, so btnSave_Click keeps the form open.
        /// </summary>
        private bool validate()
        {

            if (Settings.InventorySettings.AllowMultiRate)
            {
                int gridCol = dgvMRates.FirstFreeRow;

                if (dgvMRates.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvMRates.Rows.Count; i++)
                    {
                        double SalesRate = ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["SalesRate"].FormattedValue.ToString());

                        // Zero sales rate: Warning asks and, on Yes, skips the remaining checks
                        // for this row; Mandatory refuses.
                        if (SalesRate == 0)
                        {
                            if (Settings.InventorySettings.ZeroMultiRateValidate == ZenbeVia.General.ValidationStatus.Warning)
                            {
                                if (MessageBox.Show("Sales Rate is Zero...\r\n Do You want to Continue?", General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return false;
                                }
                                else
                                    continue;
                            }

                            else if (Settings.InventorySettings.ZeroMultiRateValidate == ZenbeVia.General.ValidationStatus.Mandatory)
                            {
                                ZenbeVia.General.ShowMessageBox("Atleast one sales rate should be there...", General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                txtData.Select();
                                txtData.Visible = true;
                                return false;
                            }
                        }
                        //  Maximum RP Mismatch Alert
                        if (Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                        {
                            if (ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["SalesRate"].Value) > ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["MaxRP"].Value))
                            {
                                if (ZenbeVia.General.ShowMessageBox("Sales Rate is Exceeding Max RP! \r\n Do You want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return false;
                                }
                                else
                                    return true;
                            }
                        }
                        //  LPPrice Compare With Sales Rate 
                        if (Settings.InventorySettings.LPPriceLessThanSellingPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                        {
                            if (ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["SalesRate"].Value) < ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["LPCost"].Value))
                            {
                                ZenbeVia.General.ShowMessageBox("LPPrice is exceeding Selling Price in Row: " + (i + 1).ToString() + "!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                dgvMRates.CurrentCell = dgvMRates.Rows[i].Cells["SalesRate"];

                                txtData.Focus();
                                txtData.Select();
                                txtData.Visible = true;
                                txtData.Select();

                                return false;
                            }
                        }
                        // Under Warning the same comparison asks instead, with No as the default
                        // button.
                        if (Settings.InventorySettings.LPPriceLessThanSellingPrice == ZenbeVia.General.ValidationStatus.Warning)
                        {
                            if (ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["SalesRate"].Value) < ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["LPCost"].Value))
                            {
                                if (ZenbeVia.General.ShowMessageBox("LPPrice is exceeding Selling Price in Row: " + (i + 1).ToString() + "! \r\n Do You want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    dgvMRates.CurrentCell = dgvMRates.Rows[i].Cells["SalesRate"];

                                    txtData.Focus();
                                    txtData.Select();
                                    txtData.Visible = true;
                                    txtData.Select();

                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The edit box is placed from the cell's display rectangle at entry time, so after
        /// scrolling it would sit over the wrong cell; hiding it avoids that.
        /// </summary>
        private void dgvMRates_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Enter commits the current row: the LP cost and MRP rules are checked for this row only,
        /// and any refusal keeps the edit box up and stops navigation.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (ZenbeVia.General.Val(dgvMRates.CurrentRow.Cells["SalesRate"].Value) < ZenbeVia.General.Val(dgvMRates.CurrentRow.Cells["LPCost"].Value))
                {
                    if (ZenbeVia.Settings.InventorySettings.LPPriceLessThanSellingPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                    {
                        ZenbeVia.General.ShowMessageBox("LPPrice is exceeding Selling Price", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dgvMRates.CurrentCell = dgvMRates.CurrentRow.Cells["SalesRate"];

                        txtData.Focus();
                        txtData.Select();
                        txtData.Visible = true;
                        txtData.Select();
                        return;
                    }
                    else if (Settings.InventorySettings.LPPriceLessThanSellingPrice == ZenbeVia.General.ValidationStatus.Warning)
                    {
                        if (ZenbeVia.General.ShowMessageBox("LPPrice is exceeding Selling Price! \r\n Do You want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvMRates.CurrentCell = dgvMRates.CurrentRow.Cells["SalesRate"];

                            txtData.Focus();
                            txtData.Select();
                            txtData.Visible = true;
                            txtData.Select();
                            return;
                        }
                    }
                }

                if (ZenbeVia.General.Val(dgvMRates.CurrentRow.Cells["MaxRP"].Value) < ZenbeVia.General.Val(dgvMRates.CurrentRow.Cells["SalesRate"].Value))
                {
                    if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Warning)
                    {
                        if (ZenbeVia.General.ShowMessageBox("MRP is less than Sales Rate! \r\n Do You want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            txtData.Select();
                            txtData.Visible = true;
                            return;
                        }
                    }
                    else if (Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                    {
                        ZenbeVia.General.ShowMessageBox("MRP is less than Sales Rate", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtData.Select();
                        txtData.Visible = true;
                        return;
                    }
                }

                // From SalesRate, Enter moves to MarginPerc only when that cell is visible. The
                // designer hides the MarginPerc column, so by default Enter moves to the next
                // row's SalesRate, and after the last row focus goes to Save.
                if (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name == "SalesRate" && dgvMRates.CurrentRow.Cells["MarginPerc"].Visible)
                {
                    dgvMRates.CurrentCell = dgvMRates["MarginPerc", dgvMRates.CurrentCell.RowIndex];
                }
                else
                {
                    if (dgvMRates.CurrentCell.RowIndex + 1 < dgvMRates.Rows.Count)
                    {
                        dgvMRates.CurrentCell = dgvMRates["SalesRate", dgvMRates.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        txtData.Visible = false;
                        this.btnSave.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Places the shared edit box over an editable cell: the grid's position plus the cell's
        /// display rectangle gives form coordinates, the clipped rectangle sets the minimum size
        /// and the full one the size. Other columns leave the box where it was.
        /// </summary>
        private void dgvMRates_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                switch (dgvMRates.Columns[e.ColumnIndex].Name)
                {
                    case "SalesRate":
                    case "MaxRP":
                        DataGridViewCell cell = dgvMRates.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvMRates.Left + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvMRates.Top + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = (dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1);
                        txtData.Height = (dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1);
                        txtData.Visible = true;
                        // Assigning Text raises TextChanged, which writes the same text back into
                        // the current cell and may rerun calculateMargin.
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }

                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;

                    case "MarginPerc":
                        DataGridViewCell cell1 = dgvMRates.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvMRates.Left + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvMRates.Top + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = (dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1);
                        txtData.Height = (dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1);
                        txtData.Visible = true;
                        if (cell1.Value != null)
                        {
                            txtData.Text = cell1.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Closing without saving leaves the caller's MultiRateList cell as it was.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies each edit straight into the current cell as text, keystroke by keystroke.
        /// SalesRate and MarginPerc edits also rerun calculateMargin, while a MaxRP edit updates no
        /// margin.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            try
            {
                switch (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name)
                {
                    case "MarginPerc":
                        dgvMRates.CurrentRow.Cells["MarginPerc"].Value = txtData.Text;
                        calculateMargin("MarginPerc");
                        break;

                    case "SalesRate":
                        dgvMRates.CurrentRow.Cells["SalesRate"].Value = txtData.Text;
                        calculateMargin("SalesRate");
                        break;

                    case "MaxRP":
                        dgvMRates.CurrentRow.Cells["MaxRP"].Value = txtData.Text;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Only SalesRate key presses are passed to General.IsNumeric; no filtering is applied here
        /// for MarginPerc or MaxRP.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name)
            {
                case "SalesRate":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }
    }

    #endregion

}
