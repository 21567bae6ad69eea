/*
 * Sets up the goods receipt form and computes its inventory grid rows. SetUserRights and
 * Initialize prepare buttons, dates, default selections and the voucher number when the form
 * opens. ClearControls returns the header fields and the per-transaction IDs and flags to a blank
 * entry, then reapplies the warehouse choice and, if asked, the next voucher number. CreateBatch
 * and UpdateBatch walk the grid from the top until the first row with no product name, build a
 * Products object per row and save or edit its batch. CalculateRowAmount turns one row's quantity,
 * rate and percentage cells into discount, levy, net rate and amount cells, then refreshes the
 * margin and, in some cases, the grid totals.
 */
using System;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using System.Data.SqlClient;
using CsvHelper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A Disabled financial year switches off edit, delete and save and skips every per-right
        /// check. Otherwise each button is switched off only when the user lacks the matching right
        /// on FormCode. Nothing here turns a button back on, so one already disabled stays
        /// disabled.
        /// </summary>
        private void SetUserRights()
        {
            // Set User Level Access Rights

            if (General.FINACIALYEARSTATUS == Briterel.Utilities.Framework.ProductStatus.Disabled)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // This show right is checked against the dashboard's own form code, not FormCode.
                if (!UserRights.HasShowRight("frmGRNGlobalProductSummaryDashBoard"))
                    btnProductSumary.Visible = false;

                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;

                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;

                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;

                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }

        }

        private void Initialize()
        {
            // Do not execute when invoking transaction.
            if (!this.isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                // A grid with fewer than 500 rows gets 500 more added, so a grid with 1 row ends
                // up with 501. This also guarantees that row 0 exists for the current-cell
                // assignment below.
                if (dgvInventory.Rows.Count < 500)
                    dgvInventory.Rows.Add(500);

                dgvInventory.LoadGridViewDesignSettings();

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];

                cbEmployee.RefreshEmployees();

                // The voucher number is fetched before the party and employee defaults are
                // applied.
                GetNextVrNo();
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                // Limits the party code combo to supplier ledgers.
                cbPartyCode.AccLedgerType = LedgerCodeCombo.LedgerType.Supplier;
            }
        }

        /// <summary>
        /// The prefix and number seeds are passed by ref. If the lookup leaves them unchanged, the
        /// form shows an empty prefix and number 1. The current prefix text is passed in as well.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            long number = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref number);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = number.ToString();
        }

        /// <summary>
        /// Pass false for LoadNextVrNo to keep whatever is already in the voucher prefix and number
        /// boxes. Every ID, flag and header field goes back to its starting value. The warehouse
        /// choice and the employee are applied again, the same way Initialize applies them.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            try
            {
                // The master IDs and the isEdit and IsRowEdit flags are reset together, so the
                // form no longer refers to any loaded transaction.
                InvTransMasterID = 0;
                PDTInvTransMasterID = 0;
                dgvInventory.ClearGridView();
                dgvInventory.FirstDisplayedScrollingRowIndex = 0;
                txtRefNo.Text = "";
                IsInvoiced = false;
                Msg = "";
                txtBatchNo.Text = "";
                txtCashPaid.Text = "0.00";
                chkCashPaid.Checked = false;
                txtPartyName.Text = "";
                txtAddress.Text = "";
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                dtpTransDate.Value = General.SoftwareDate;
                txtRemarks.Text = "";
                // The chained assignment puts "0.00" in all six totals boxes at once.
                txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
                lblGrandTotal.Text = "0.00";
                GuId_Transaction = "";
                PartyAccTransDetailID = 0;
                PartyCashRcvdTransDetailID = 0;
                OldLedgerID = 0;
                DsBillWiseTrans = null;
                if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                txtDespatchNo.Text = "";
                dtpDespatch.Value = General.SoftwareDate;
                cbDriver.SelectedIndex = -1;
                txtOrderNo.Text = "";
                dtpOrder.Value = General.SoftwareDate;
                txtQuotationNo.Text = "";
                dtpQuotation.Value = General.SoftwareDate;
                // The PI and delivery numbers reset to "0", while the other reference boxes reset
                // to empty.
                txtPINo.Text = "0";
                dtpPurchase.Value = General.SoftwareDate;
                txtDeliveryNo.Text = "0";
                dtpDelivery.Value = General.SoftwareDate;
                cbDeliveryman.SelectedIndex = -1;
                txtGatePassNo.Text = "";
                txtDueDays.Text = "";
                dtpDueDate.Value = General.SoftwareDate;
                cbVehicle.SelectedIndex = -1;
                txtSalesmanInc.Text = "0";

                
                // The warehouse is reapplied here because a preset or counter-wise warehouse may
                // also disable the combo.
                setwarehouse();

                // After a clear, save, edit, delete and print all start disabled, before
                // EnableControls runs.
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                EnableControls();

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
                isEdit = false;
                IsRowEdit = false;
                if (LoadNextVrNo)
                    GetNextVrNo();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The rules are checked in order. A positive preset warehouse wins and disables the combo.
        /// Otherwise, for a business type other than "HM", the counter-wise warehouse is used when
        /// the sales counter is allowed and its ID is positive, and the default warehouse is used
        /// if not. With business type "HM" and no preset, the selection is left as it is.
        /// </summary>
        private void setwarehouse()
        {
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (Settings.MainSettings.BusinessType != "HM")
                {
                    // Godown settings, refereed in default godown settings
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        // The combo is disabled only for this one database ID; for any other
                        // database, the counter-wise warehouse stays editable.
                        if (General.DBID_VALUE.Trim() == "KMSURVEP17")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }


        /// <summary>
        /// When synchronization uses SQL Replication or Database Mirroring, no batches are created
        /// at all.
        /// </summary>
        private void CreateBatch()
        {
            if (Settings.MainSettings.MaintainSynchronization && (Settings.MainSettings.SyncMethod == "SQL Replication" || Settings.MainSettings.SyncMethod == "Database Mirroring"))
                return;

            try
            {
                // The loop stops before the last grid row and ends at the first row with a blank
                // product name, so rows after a gap are never visited.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;

                    // Only rows with an empty colBatchSaved cell are saved. A successful save
                    // writes "False" there, which is not empty, so calling CreateBatch again skips
                    // those rows.
                    if (dgvInventory.Rows[i].Cells["colBatchSaved"].FormattedValue.ToString() == "")
                    {
                        Products objP = new Products();

                        objP.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        // The batch purchase price comes from NetRate, which CalculateRowAmount
                        // fills in, not from the raw Rate.
                        objP.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["NetRate"].FormattedValue);
                        objP.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesRate"].FormattedValue);
                        objP.MinSalePrice = General.Val(dgvInventory.Rows[i].Cells["POM"].FormattedValue);
                        objP.MRP = General.Val(dgvInventory.Rows[i].Cells["colMRP"].FormattedValue);
                        objP.ShelfID = 1;
                        objP.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                        objP.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["MfgDate"].Value);
                        objP.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["expiryDate"].Value);
                        objP.BatchNo = dgvInventory.Rows[i].Cells["BatchNumber"].Value.ToString();
                        objP.MannualBarcode = dgvInventory.Rows[i].Cells["Barcode"].Value.ToString();
                        objP.OpeningDate = DateTime.Today;
                        objP.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].Value.ToString();
                        objP.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].Value.ToString();
                        // Prefixing "0" turns a null selection into "0", which converts to 0. A
                        // selected value of 12 becomes "012", which converts to 12.
                        objP.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                        if (cbWarehouse.Text != "")
                            objP.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                        objP.IsActive = true;
                        objP.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                        // Location is filled with the row's product name.
                        objP.Location = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        objP.MargingPerc = General.Val("0" + dgvInventory.Rows[i].Cells["MarginPerc"].FormattedValue);
                        // Only a positive SaveBatch result counts as success. Any other result
                        // leaves the row unmarked, so a later call tries it again.
                        if (objP.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            // The generated barcode and batch ID are written back into the row,
                            // and UpdateBatch later reads them from these same cells.
                            dgvInventory.Rows[i].Cells["Barcode"].Value = objP.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = objP.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["colBatchSaved"].Value = "False";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Every row down to the first blank product name is edited, whether or not its batch was
        /// just created, and the synchronization check used by CreateBatch is not made. Purchase
        /// price comes from Rate rather than NetRate, and warranty period and part number are sent
        /// as empty. The result of the edit call is not acted on.
        /// </summary>
        private void UpdateBatch()
        {
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;

                    Products objP = new Products();

                    objP.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                    // The Barcode cell is converted to a number for AutoBarcode and also sent as
                    // text for MannualBarcode, so it must hold digits for the conversion to
                    // succeed.
                    objP.AutoBarcode = Convert.ToInt64(dgvInventory.Rows[i].Cells["Barcode"].Value);
                    objP.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value);
                    objP.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue);
                    objP.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesRate"].FormattedValue);
                    objP.MinSalePrice = General.Val(dgvInventory.Rows[i].Cells["POM"].FormattedValue);
                    objP.MRP = General.Val(dgvInventory.Rows[i].Cells["colMRP"].FormattedValue);
                    objP.ShelfID = 1;
                    objP.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                    objP.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["MfgDate"].Value);
                    objP.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["expiryDate"].Value);
                    objP.BatchNo = dgvInventory.Rows[i].Cells["BatchNumber"].Value.ToString();
                    objP.MannualBarcode = dgvInventory.Rows[i].Cells["Barcode"].Value.ToString();
                    objP.OpeningDate = DateTime.Today;
                    objP.WarrantyPeriod = "";
                    objP.PartNumber = "";
                    objP.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                    if (cbWarehouse.Text != "")
                        objP.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    objP.IsActive = true;
                    objP.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                    objP.MargingPerc = General.Val("0" + dgvInventory.Rows[i].Cells["MarginPerc"].FormattedValue);
                    if (objP.EditBatchFromPurchaseGlobal() > 0)
                    {
                    }
                }
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Row i is rowIndex when IsRowWise is true; otherwise it is the current row.
        /// </summary>
        private void CalculateRowAmount(bool IsRowWise = false, int rowIndex = 0)
        {
            int i = 0;

            if (IsRowWise == true)
                i = rowIndex;
            else
                i = dgvInventory.CurrentRow.Index;

            try
            {
                // The blank-product test reads the current row, not row i.
                if (dgvInventory.CurrentRow.Cells["ProductName"].Value == null || dgvInventory.CurrentRow.Cells["ProductName"].Value == "")
                {
                    return;
                }

                double quantity, rate, discPerc, discAmt, tax, netRate = 0;
                double netAmt;

                // General.Val reads the formatted cell text as a number.
                quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                rate = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());

                // The gross amount is quantity times rate, rounded to 5 places, for example 10 ×
                // 50 = 500.
                netAmt = General.Round(quantity * rate, 5);

                discAmt = General.Val(dgvInventory.Rows[i].Cells["DiscAmt"].FormattedValue.ToString());
                discPerc = General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());

                double CessPPerc = General.Val(dgvInventory.Rows[i].Cells["CessPPerc"].FormattedValue.ToString());
                double CessRPerc = General.Val(dgvInventory.Rows[i].Cells["CessRPerc"].FormattedValue.ToString());
                double ExcisePerc = General.Val(dgvInventory.Rows[i].Cells["ExcisePerc"].FormattedValue.ToString());
                double AddnCessPPerc = General.Val(dgvInventory.Rows[i].Cells["AddnCessPPerc"].FormattedValue.ToString());
                double AddnCessITPerc = General.Val(dgvInventory.Rows[i].Cells["AddnCessITPerc"].FormattedValue.ToString());
                double NetAddnCessIT = General.Val(dgvInventory.Rows[i].Cells["NetAddnCessIT"].FormattedValue.ToString());

                double NetCessP = 0;
                double NetCessR = 0;
                double NetExcise = 0;
                double NetAddnCessP = 0;
                double NetAmt = 0;

                // The column holding the current cell decides which discount value drives the
                // other. Outside DiscAmt, a positive percentage recomputes the amount: 5% of 500
                // gives 25. In DiscAmt with a positive rate, the percentage is derived from the
                // amount instead. Any other case zeroes the amount, including a typed DiscAmt when
                // the rate is 0.
                if (discPerc > 0 && !(this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "DiscAmt"))
                {
                    if (!(((discPerc * netAmt) / 100) == discAmt))
                    {
                        discAmt = General.Round(((discPerc * netAmt) / 100), 5);
                    }
                }
                else if (rate > 0 && this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "DiscAmt")
                {
                    // Reverse case: DiscAmt 25 on a gross of 500 gives DiscPerc 5. The rate > 0
                    // test only guards the rate; a zero gross leaves the percentage at zero.
                    discPerc = netAmt != 0 ? General.Round(100 * discAmt / netAmt, 5) : 0;
                }
                else
                {
                    discAmt = 0;
                }

                // The variable tax holds the amount after discount, for example 500 − 25 = 475. It
                // goes into NetAmt and is the base for every levy below, while the Amount cell
                // gets the gross 500.
                tax = netAmt - discAmt;
                dgvInventory.Rows[i].Cells["NetAmt"].Value = General.GetFormattedValue(tax);
                dgvInventory.Rows[i].Cells["DiscPerc"].Value = General.GetFormattedValue(discPerc);
                dgvInventory.Rows[i].Cells["DiscAmt"].Value = General.GetFormattedValue(discAmt);

                // This branch applies five separate levy percentages, but only when the app is
                // global and FORMTYPE is not empty. Otherwise the single Tax percentage is used.
                if (General.IS_APP_GLOBAL == true && this.FORMTYPE != "")
                {
                    float currencyRate = 1;

                    currencyRate = (float)Convert.ToDouble(dgvInventory.Rows[i].Cells["Quantity"].Value);

                    // Each levy is a percentage of the discounted base, so CessPPerc 2 on 475
                    // gives 9.5.
                    NetCessP = (tax * CessPPerc) / 100;
                    NetCessR = (tax * CessRPerc) / 100;
                    NetExcise = (tax * ExcisePerc) / 100;
                    NetAddnCessIT = (tax * AddnCessITPerc) / 100;
                    NetAddnCessP = (tax * AddnCessPPerc) / 100;

                    // The net unit rate is the discounted rate plus levies taken on the
                    // undiscounted rate. For rate 50, discount 5% and levies totalling 2%: 47.5 +
                    // 1 = 48.5.
                    netRate = (rate - ((rate * discPerc) / 100)) + (rate * (CessPPerc + CessRPerc + ExcisePerc + AddnCessITPerc + AddnCessPPerc) / 100);
                    dgvInventory.Rows[i].Cells["NetRate"].Value = netRate.ToString(DecimalPoints);

                    dgvInventory.Rows[i].Cells["NetCessP"].Value = NetCessP.ToString(DecimalPoints);
                    dgvInventory.Rows[i].Cells["NetCessR"].Value = NetCessR.ToString(DecimalPoints);
                    dgvInventory.Rows[i].Cells["Excise"].Value = NetExcise.ToString(DecimalPoints);
                    dgvInventory.Rows[i].Cells["NetAddnCessIT"].Value = NetAddnCessIT.ToString(DecimalPoints);
                    dgvInventory.Rows[i].Cells["NetAddnCessP"].Value = NetAddnCessP.ToString(DecimalPoints);

                    // The total adds all five levies to the base: 475 + 9.5 = 484.5 when only the
                    // 2% levy is set.
                    NetAmt = tax + NetCessP + NetCessR + NetExcise + NetAddnCessIT + NetAddnCessP;
                }
                else
                {
                    // With Tax at 5% on a base of 475, CessTax is 23.75 (rounded to 4 places) and
                    // NetAmt is 498.75 after rounding. The net rate is 50 − 2.5 = 47.5, and adding
                    // tax on that figure gives 49.875.
                    double taxPerc = General.Val(dgvInventory.Rows[i].Cells["Tax"].FormattedValue.ToString());
                    double CessTax = General.Round((tax * taxPerc) / 100, 4);
                    netRate = 0;
                    netRate = General.Round((rate - (rate * discPerc) / 100), 5);
                    netRate = netRate + ((netRate * taxPerc) / 100);
                    dgvInventory.Rows[i].Cells["NetRate"].Value = netRate.ToString(ZenbeVia.General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells["colCess"].Value = General.GetFormattedValue(CessTax);
                    NetAmt = General.Round((tax + CessTax));
                }

                dgvInventory.Rows[i].Cells["Amount"].Value = General.GetFormattedValue(netAmt);
                // TaxAmount holds the total including levies or tax, while the NetAmt cell holds
                // the pre-tax base.
                dgvInventory.Rows[i].Cells["TaxAmount"].Value = NetAmt.ToString(ZenbeVia.General.GetNumericFormat());
                // The margin is recalculated before SalesRate is read below.
                CalculateMarginPerRow();

                // MarginPerRow is read from the SalesRate cell. MinSaleRate is quantity × (sales
                // rate − net rate), so 10 × (60 − 48.5) = 115. A sales rate of zero or less gives
                // "0.00".
                var MarginPerRow = General.Val(dgvInventory.Rows[i].Cells["SalesRate"].FormattedValue.ToString());
                if (MarginPerRow > 0)
                {
                    dgvInventory.Rows[i].Cells["MinSaleRate"].Value = (quantity * (MarginPerRow - netRate)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[i].Cells["MinSaleRate"].Value = "0.00";
                }

                // The grid summary and form totals are recalculated only when auto calculation is
                // checked or the current cell is in one of the first 15 rows. The auto summary is
                // switched on just for that recalculation and then switched off again.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception) { }
        }
    }
}
