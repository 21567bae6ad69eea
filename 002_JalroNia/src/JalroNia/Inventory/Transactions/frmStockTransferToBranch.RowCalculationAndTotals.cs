/*
 * Computes per-row amounts and voucher totals for the stock transfer grid, and loads an existing
 * inventory voucher into the grid. CalculateRowAmount derives one row's gross, discount, tax and
 * net values from its cells. It writes them back to the row, refreshes the grid's auto summary and
 * then calls CalculateTotal. CalculateTotal reads the column summaries, adds bill-level
 * adjustments, rounding and TCS, and fills the total labels. Deleting a row and loading a voucher
 * both rebuild the grid rows and then recompute the totals. Getdatas loads each saved detail
 * through the barcode loader and finally reads the remaining quantity for the loaded master.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region UserValidateFunctions
        /// <summary>
        /// Recalculates one grid row; the default of -1 means the grid's current row. The
        /// column-name checks further down always use the column of the grid's current cell, even
        /// when another row index is passed in.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // Rows with no barcode are treated as empty filler rows and are left untouched.
                if (dgvInventory.Rows[Current_Row].Cells["Barcode"].Value == null || dgvInventory.Rows[Current_Row].Cells["Barcode"].Value == (object)"")
                {
                    return;
                }
                double Rate;
                double MRP = 0;
                double DiscPercent, DiscountAmount, TaxPer, Taxper3, SGSTPer, CGSTPer, IGSTPer, CESSPer, TaxAmount;
                double GrossAmount;
                double NetTotal;
                double ROW_NET;
                double SellPrice = 0;
                double CurrentMRP = 0;
                DiscountAmount = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscAmount"].FormattedValue.ToString());
                DiscPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscPercent"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                TaxPer = General.Val(dgvInventory.Rows[Current_Row].Cells["TaxPercent"].FormattedValue.ToString());
                CurrentMRP = General.Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString());
                SellPrice = General.Val(dgvInventory.Rows[Current_Row].Cells["SELLPRICE"].FormattedValue.ToString());
                CGSTPer = General.Val(dgvInventory.Rows[Current_Row].Cells["CGSTPercent"].FormattedValue.ToString());
                SGSTPer = General.Val(dgvInventory.Rows[Current_Row].Cells["SGSTPercent"].FormattedValue.ToString());
                IGSTPer = General.Val(dgvInventory.Rows[Current_Row].Cells["IGSTPercent"].FormattedValue.ToString());
                Taxper3 = General.Val(dgvInventory.Rows[Current_Row].Cells["Taxper3Percent"].FormattedValue.ToString());
                CESSPer = General.Val(dgvInventory.Rows[Current_Row].Cells["CESSPercent"].FormattedValue.ToString());
                // The SELLPRICE value read above is replaced here, so a hidden SELLPRICE column
                // always counts as zero and never drives MRP.
                if (dgvInventory.Rows[Current_Row].Cells["SELLPRICE"].Visible)
                {
                    SellPrice = General.Val(dgvInventory.Rows[Current_Row].Cells["SELLPRICE"].FormattedValue.ToString());
                }
                else
                {
                    SellPrice = 0;
                }
                // Only when the user is editing SELLPRICE, MRP is back-calculated as the
                // tax-exclusive price. For example, a sell price of 118 with CGST 9 and SGST 9
                // gives a divisor of 1.18 and an MRP of 100.
                if (SellPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SELLPRICE")
                {
                    double div = (CGSTPer + SGSTPer + IGSTPer + Taxper3 + CESSPer) / 100 + 1;
                    MRP = Math.Round(SellPrice / div, 4);
                    dgvInventory.Rows[Current_Row].Cells["MRP"].Value = MRP.ToString();
                }
                // When MRP was not back-calculated, the value already in the MRP cell is used.
                if (MRP == 0)
                {
                    MRP = General.Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString());
                }
                // Gross is Rate multiplied by MRP, so Rate acts as the multiplier here. For
                // example, Rate 2 and MRP 100 give a gross of 200.
                GrossAmount = General.Round(Rate * MRP, 5);
                // Percent drives the discount unless the user is typing in DiscAmount. With a
                // gross of 200 and 10 percent, the amount becomes 20. It is only rewritten when it
                // differs from the exact product.
                if (DiscPercent > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscAmount")
                {
                    if (!((DiscPercent * GrossAmount / 100) == DiscountAmount))
                    {
                        DiscountAmount = General.Round(DiscPercent * GrossAmount / 100, 5);
                    }
                }
                else if (MRP > 0 && GrossAmount != 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscAmount")
                {
                    DiscPercent = General.Round(100 * DiscountAmount / GrossAmount, 5);
                }
                else
                {
                    // A zero percent outside the DiscAmount column, or a zero MRP or gross while
                    // editing DiscAmount, clears the discount amount.
                    DiscountAmount = 0;
                }
                ROW_NET = GrossAmount - DiscountAmount;
                dgvInventory.Rows[Current_Row].Cells["Tots"].Value = General.GetFormattedValue(ROW_NET);
                dgvInventory.Rows[Current_Row].Cells["DiscPercent"].Value = General.GetFormattedValue(DiscPercent);
                dgvInventory.Rows[Current_Row].Cells["DiscAmount"].Value = General.GetFormattedValue(DiscountAmount);
                // In split-tax mode, each tax component is charged on the discounted row net.
                // NetRate is the per-unit MRP after discount and with all component rates added
                // on.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    double ItmRate = 1;
                    ItmRate = (float)System.Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Rate"].Value);
                    var SGSTAmount = ROW_NET * SGSTPer / 100;
                    var CGSTAmount = ROW_NET * CGSTPer / 100;
                    var IGSTAmount = ROW_NET * IGSTPer / 100;
                    var Taxper3Amt = ROW_NET * Taxper3 / 100;
                    var CESSAmount = ROW_NET * CESSPer / 100;
                    var NetRate = MRP - (MRP * DiscPercent / 100) + (MRP * (SGSTPer + CGSTPer + IGSTPer + Taxper3 + CESSPer) / 100);
                    dgvInventory.Rows[Current_Row].Cells["ItemRate"].Value = NetRate.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["SGST"].Value = SGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CGST"].Value = CGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["IGST"].Value = IGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Taxper3Amount"].Value = Taxper3Amt.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CESSAmount"].Value = CESSAmount.ToString(DecimalPoints);
                    NetTotal = ROW_NET + SGSTAmount + CGSTAmount + IGSTAmount + Taxper3Amt + CESSAmount;
                }
                else
                {
                    TaxAmount = General.Round(ROW_NET * TaxPer / 100, 4);
                    dgvInventory.Rows[Current_Row].Cells["TotalCost"].Value = General.GetFormattedValue(TaxAmount);
                    NetTotal = General.Round(ROW_NET + TaxAmount);
                }
                dgvInventory.Rows[Current_Row].Cells["GrossAmount"].Value = General.GetFormattedValue(GrossAmount);
                // The actualQty cell holds the row's net total including tax. CalculateTotal sums
                // this column as the subtotal.
                dgvInventory.Rows[Current_Row].Cells["actualQty"].Value = NetTotal.ToString(General.GetNumericFormat());
                // AvgRate is net total per unit of Rate. A zero Rate writes "0" instead of
                // dividing.
                if (Rate != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["AvgRate"].Value = (NetTotal / Rate).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["AvgRate"].Value = "0";
                }
                // Grid-wide totals are refreshed only with auto calculation on, or while the
                // current cell sits in the first 15 rows. The summary is switched on just for the
                // recompute and switched off again afterwards.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds the voucher totals from the grid's column summaries. It depends on
        /// CalculateAutoSummary having run first, as both callers in this file do.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double SubTotal = General.Val(dgvInventory.GetSummaryValue("actualQty"));
                double TaxTotal = General.Val(dgvInventory.GetSummaryValue("TotalCost"));
                double SalesReturn = General.Val(txtSRAmount.Text);
                // In split-tax mode, the lookup lists each tax component with its summed amount.
                // Its sum replaces the TotalCost summary as the tax total.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    var TaxList = new List<Tuple<string, double>>
            {
                new Tuple<string, double>("CGST", General.Val(dgvInventory.GetSummaryValue("CGST"))),
                new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue("SGST"))),
                new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue("IGST"))),
                 new Tuple<string, double>("Other Tax", General.Val(dgvInventory.GetSummaryValue("Taxper3Amount"))),
                new Tuple<string, double>("Other Charges", General.Val(dgvInventory.GetSummaryValue("CESSAmount"))),
            };
                    lblTotTax.Properties.DataSource = TaxList;
                    lblTotTax.EditValue = TaxList.Sum(ct => ct.Item2).ToString(General.GetNumericFormat());
                    TaxTotal = General.Val(lblTotTax.EditValue);
                }
                else if (FORMTYPE != "")
                {
                    var TaxList = new List<Tuple<string, double>>
            {
                new Tuple<string, double>("Tax", General.Val(dgvInventory.GetSummaryValue("TotalCost"))),
                new Tuple<string, double>("pcolTotalAmount", General.Val(dgvInventory.GetSummaryValue("pcolTotalAmount")))
            };
                    lblTotTax.Properties.DataSource = TaxList;
                    lblTotTax.EditValue = TaxList.Sum(ct => ct.Item2).ToString(General.GetNumericFormat());
                }
                double BillDiscount = General.Val(txtBillDiscount.Text);
                double AdditionalAmount = General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = TaxTotal.ToString(General.GetNumericFormat());
                txtNetAmount.Text = SubTotal.ToString(General.GetNumericFormat());
                // Example: a subtotal of 1000 plus 50 additional, less a 20 bill discount and a 30
                // sales return, gives 1000 before rounding.
                double AMOUNT = SubTotal + AdditionalAmount - BillDiscount - SalesReturn;
                double roundOffValue = General.POSRoundAmount(AMOUNT);
                lblGrandTotal.Text = roundOffValue.ToString(General.GetNumericFormat());
                // The round-off shown is the rounded total minus the unrounded one, so it is
                // negative when rounding goes down.
                txtRoundAmt.Text = (roundOffValue - AMOUNT).ToString(General.GetNumericFormat());
                // TCS is charged on the rounded grand total. For example, 1000 at a TCSPerc of 0.1
                // gives 1.
                if (TCSPerc > 0)
                {
                    var TCSTotal = roundOffValue * TCSPerc / 100;
                    lblTotTCS.Text = General.Val(TCSTotal).ToString(DecimalPoints);
                }
                else
                {
                    lblTotTCS.Text = "0";
                }
                // The net grand total re-parses the TCS label text, so it adds the value after its
                // DecimalPoints formatting.
                lblNetGrandTotal.Text = (roundOffValue + General.Val(lblTotTCS.Text)).ToString(DecimalPoints);
            }
            catch (System.Exception ex)
            {
            }
        }
        #endregion
        #region ControlEvents
        private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void ShowBalance()
        {
        }
        private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void txtAmount_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// A negative column index comes from the row header, which is ignored. The Delete column
        /// removes the row, and the SourceSerial column opens the serial picker.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "SourceSerial")
                {
                    ShowProductSerialForm();
                }
            }
        }
        /// <summary>
        /// Removes a row and appends one blank row, so the grid keeps the same number of rows.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Row headers are renumbered from the deleted position down to the first row
                // without a barcode. For example, after deleting index 2, the row that moves up to
                // index 2 gets header "3".
                for (int a = Row; a < dgvInventory.Rows.Count; a++)
                {
                    if (dgvInventory.Rows[a].Cells["Barcode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[a].HeaderCell.Value = (a + 1).ToString();
                }
                // Focus returns to the same row index, in the first visible writable column. The
                // summary and totals are then recomputed without the removed row.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (System.Exception ex)
            {
            }
        }
        private void dgvInventory_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        private void txtVrPrefix_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Leaving the prefix box fetches the next voucher number for that prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, System.EventArgs e)
        {
            GetNextVrNo();
        }
        private void updVrNo_ValueChanged(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region DataLoadFunctions
        /// <summary>
        /// Loads a saved voucher into the grid by type, prefix, form and number. The form and grid
        /// are cleared first, and the master ID is reset to 0, which it keeps if nothing is found.
        /// </summary>
        private void Getdatas(string Vtype = "PI", string Vprifix = "", string FormType = "", string vouchNo = "", bool istrue = false)
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            string newItemID = "";
            string newWareHouseID = "";
            string newSourceSerial = "";
            string Baarcode = "";
            System.Data.DataSet ds = new System.Data.DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster saledata = new IxdeNex.Transaction.InventoryTransactionMaster();
            saledata.VoucherNumber = vouchNo;
            saledata.VoucherPrefix = Vprifix;
            saledata.VoucherType = Vtype;
            saledata.VoucherForm = FormType;
            // The logged action uses this form's own voucher type, form type, prefix and number,
            // not the parameters of the voucher being loaded.
            ZenbeVia.General.SaveUserActions("LoadForm_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "SalesBill", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = saledata.LoadInvTransactionMasterByVouchNo(false, 0);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The details are fetched with the current branch ID as the warehouse.
                InvTransMasterID = long.Parse(ds.Tables[0].Rows[0][ColumnDefinitions.InvTransMaster.InvTransMasterID].ToString());
                int _WarehouseID = (int)General.BRANCHID;
                saledata.InvTransactionMasterID = InvTransMasterID;
                ds = saledata.LoadInvTransactionDetailsInvTransactionMasterID(_WarehouseID);
                // When the grid is too short for the details plus one blank row, the detail count
                // plus 200 extra rows is added.
                if (dgvInventory.Rows.Count < ds.Tables[0].Rows.Count + 1)
                    dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 200);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    newWareHouseID = ds.Tables[0].Rows[i][ColumnDefinitions.InvTransDetails.ItemWareHouseID].ToString();
                    newItemID = ds.Tables[0].Rows[i][ColumnDefinitions.InvTransDetails.ItemID].ToString();
                    newSourceSerial = ds.Tables[0].Rows[i][ColumnDefinitions.InvTransDetails.SourceSerial].ToString();
                    Baarcode = ds.Tables[0].Rows[i][ColumnDefinitions.InvTransDetails.BarCode].ToString();
                    // Each detail row is filled into grid row i through the barcode loader, using
                    // the saved item, warehouse, source serial and barcode.
                    LoadProductDetailsByAutoBarcodeForPIBT(false, newItemID, newWareHouseID, newSourceSerial, i, Baarcode);
                }
                txtRemarks.Text = "Loaded From " + Vtype + " Form " + FormType + " VrNO " + Vprifix + " - " + vouchNo;
                // After the rows are filled, the remaining quantity is read for the loaded master,
                // and the form is flagged as loaded from another voucher.
                ValidateQtyFromLoad(InvTransMasterID);
                LoadedFromPI = true;
            }
        }
        /// <summary>
        /// Runs ProcGetPIToPO_Qty for the given master and the current branch, and shows the first
        /// row's PIToPORem in the total quantity box. A result with no rows leaves the box
        /// unchanged, and any exception is shown in a message box.
        /// </summary>
        public void ValidateQtyFromLoad(long MasterID = 0)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = ZenbeVia.DB.ExecuteQuery("Exec ProcGetPIToPO_Qty @VrTransID = " + MasterID.ToString() + ", @CompanyID = " + General.BRANCHID.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txttotQty.Text = ds.Tables[0].Rows[0]["PIToPORem"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
    }
}
