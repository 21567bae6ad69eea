/*
 * Fills the inventory grid dgvInventory with rows for barcode printing, from one of two sources.
 * btnInvShow_Click loads the lines of a single posted voucher through LoadTransactions, and
 * btnProductShow_Click loads products picked by code range or by a comma-separated barcode list
 * through LoadProducts. Both helpers call stored procedures through DB.ExecuteQuery_SP, scoped by
 * General.BRANCHID. A keyboard path also exists: Enter on a dgvProduct row opens that product's
 * batches in pnlProductBatches, and Enter on a batch copies it into the current inventory row.
 * Most methods catch and discard exceptions, returning zero, false or an empty DataSet instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the SalesPrice of the first row that spt_SpecialSchemes_SP gives for this
        /// branch, batch, unit and General.SoftwareDate, or 0 when there is no row or anything
        /// throws.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double dSalesPrice = 0;

            try
            {
                // Each inner pair is a stored-procedure parameter name followed by its value.
                var QueryParams = new object[,]
                {
                    {"BranchID",General.BRANCHID },
                    {"ProductBatchID",ProductBatchID },
                    {"UnitID",UnitID },
                    {"Date",General.SoftwareDate}
                };

                System.Data.DataSet AccDataset = new System.Data.DataSet();
                AccDataset = DB.ExecuteQuery_SP("spt_SpecialSchemes_SP", QueryParams);

                // If the procedure returns no table, Tables[0] throws here and the catch turns the
                // result into 0.
                if (AccDataset.Tables[0].Rows.Count > 0)
                {
                    dSalesPrice = Convert.ToDouble(AccDataset.Tables[0].Rows[0]["SalesPrice"].ToString());
                }
            }
            catch (Exception)
            {

                dSalesPrice = 0;
            }

            return dSalesPrice;
        }

        /// <summary>
        /// Binds the first table of the product's batches to dgvProductBatches and returns true
        /// only when that table has rows. It returns false on an empty result or any exception, so
        /// callers can leave the batch panel hidden.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet dsQueryResult = new System.Data.DataSet();
                dsQueryResult = new Products().GetProductBatches(ProductID, 1);
                if (dsQueryResult.Tables.Count > 0)
                {
                    if (dsQueryResult.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsQueryResult.Tables[0];
                        // Sizes the batch grid to fill its panel from the left edge.
                        dgvProductBatches.Width = pnlProductBatches.Width;

                        dgvProductBatches.Left = 0;
                        // If either column is missing the lookup throws after the grid is already
                        // bound, and the method returns false.
                        dgvProductBatches.Columns["PCode"].Visible = false;
                        dgvProductBatches.Columns["Barcode"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {


            }
            return false;
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long lProductID = 0;
                    // The ProductID cell of the selected row identifies which product's batches to
                    // list.
                    lProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    // The return value decides, so batches left over from an earlier product are
                    // not shown.
                    if (LoadProductBatchGrid(lProductID))
                    {
                        // Swaps the product grid for the batch panel and gives focus to the batch
                        // grid, so the next Enter reaches dgvProductBatches_KeyDown.
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }

       
        /// <summary>
        /// Resets the voucher and product filter inputs to their starting state. txtFormVno goes
        /// back to "1" so the voucher number stays parseable for btnInvShow_Click.
        /// </summary>
        private void ClearControls()
        {
            dgvInventory.ClearGridView();
            txtFormVno.Text = "1";
            txtBarcodeCommaSep.Text = "";
            txtBCodeForm.Text = "";
            txtBCodeTo.Text = "";
            txtVPrefix.Text = "";
            cbFormType.Text = "";
            MinQty = 0;
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Copies the selected batch's ProductBatchID and BatchNo into the current inventory row
        /// with a quantity of 1, then calls LoadProductDetailsByAutoBarcode(false). If any step
        /// throws, the later steps are skipped and the batch panel stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                // FormattedValue stores the batch grid's displayed text, not the underlying cell
                // value.
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
                
               
            }
           
            
           
        }

        /// <summary>
        /// Loads the lines of one voucher into dgvInventory. The checked radio button picks the
        /// voucher type code, rbOtherVrType uses free text, and VType stays "" when none is
        /// checked.
        /// </summary>
        private void btnInvShow_Click(object sender, EventArgs e)
        {
            DataSet dsQueryResults = new DataSet();
            string VType = "";
            try
            {
                if (rbPurchase.Checked) VType = "PUR";
                else if (rbBTO.Checked) VType = "BOS";
                else if (rbOS.Checked) VType = "BAMOUT";
                else if (rbBTI.Checked) VType = "BAMIN";
                else if (rbSales.Checked) VType = "SAL";
                else if (rbOtherVrType.Checked) VType = txtOtherVRtype.Text;
                // The same number is passed as both start and end, so exactly one voucher number
                // is requested. An empty txtFormVno gives Convert.ToInt32("") a FormatException,
                // which is caught before the grid is cleared.
                dsQueryResults = LoadTransactions(txtVPrefix.Text, cbFormType.Text, VType, Convert.ToInt32("" + txtFormVno.Text), Convert.ToInt32("" + txtFormVno.Text));
                // Clearing happens after the load, so a failed load above leaves the old rows in
                // place.
                dgvInventory.ClearGridView();
                // Writes to dgvInventory.Rows[i] directly, so the grid needs a row at each index
                // after ClearGridView. A missing row ends the loop through the outer catch,
                // keeping the rows already filled.
                for (int i = 0; i < dsQueryResults.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Code"].Value = dsQueryResults.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Name"].Value = dsQueryResults.Tables[0].Rows[i]["PName"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = dsQueryResults.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsQueryResults.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["HSNCode"].Value = dsQueryResults.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells["PCode"].Value = dsQueryResults.Tables[0].Rows[i]["PCode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsQueryResults.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["BarcodeHidden"].Value = dsQueryResults.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["MfgDate"].Value = dsQueryResults.Tables[0].Rows[i]["MfgDate"].ToString();
                    // Qty is normalised through General.Val and rewritten in the application's
                    // numeric format.
                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Val(dsQueryResults.Tables[0].Rows[i]["Qty"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells["MRP"].Value = dsQueryResults.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = dsQueryResults.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["BATCHID"].Value = dsQueryResults.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    // Both dates are parsed from text and shown as culture short dates. An empty
                    // or unparseable value throws to the outer catch and stops the remaining rows.
                    dgvInventory.Rows[i].Cells["OtherDate"].Value = Convert.ToDateTime(dsQueryResults.Tables[0].Rows[i]["EntryDate"].ToString()).ToShortDateString();
                    dgvInventory.Rows[i].Cells["ExpDate"].Value = Convert.ToDateTime(dsQueryResults.Tables[0].Rows[i]["ExpDate"].ToString()).ToShortDateString();
                    // The BranchID cell receives the BinID column.
                    dgvInventory.Rows[i].Cells["BranchID"].Value = dsQueryResults.Tables[0].Rows[i]["BinID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductGroupID"].Value = dsQueryResults.Tables[0].Rows[i]["ProductGroupID"].ToString();
                    dgvInventory.Rows[i].Cells["TransactionMasterID"].Value = dsQueryResults.Tables[0].Rows[i]["ProductGroupID"].ToString();
                    dgvInventory.Rows[i].Cells["VRType"].Value = dsQueryResults.Tables[0].Rows[i]["VRType"].ToString();
                    // The inner try keeps a price lookup failure local to this row, so the loop
                    // carries on with the next row.
                    try
                    {
                        System.Collections.Generic.List<double> SalesPrice = new System.Collections.Generic.List<double>();
                        // Price categories 1, 2 and 3 are looked up in that order, so list indexes
                        // 0, 1 and 2 map to SalesRate, WSalesRate and CSalesRate.
                        foreach (int PriceCategoryID in new int[] { 1, 2, 3 })
                        {
                            double dSalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value), PriceCategoryID, Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value));
                            SalesPrice.Add(dSalesPrice);
                        }

                        double dSalesRate = SalesPrice[0];
                        double dWSalesRate = SalesPrice[1];
                        double dCSalesRate = SalesPrice[2];

                        // A rate of zero or less leaves its cells untouched. A rate above zero
                        // also gets a tax-inclusive value of rate × (1 + VATRate / 100); for
                        // example, 100 with VATRate 18 gives 118.
                        if (dSalesRate > 0)
                        {
                            dgvInventory.Rows[i].Cells["SalesRate"].Value = dSalesRate.ToString(General.GetNumericFormat());
                            // VATRate is read from the row as it stands, because this loop never
                            // sets it.
                            double SalesRateInclusive = General.Val(dSalesRate) * (1 + Convert.ToDouble(dgvInventory.Rows[i].Cells["VATRate"].Value) / 100);
                            dgvInventory.Rows[i].Cells["SalesRateInclusive"].Value = SalesRateInclusive.ToString(General.GetNumericFormat());
                        }

                        if (dWSalesRate > 0)
                        {
                            dgvInventory.Rows[i].Cells["WSalesRate"].Value = dWSalesRate.ToString(General.GetNumericFormat());
                            double WSalesRateInclusive = General.Val(dWSalesRate) * (1 + Convert.ToDouble(dgvInventory.Rows[i].Cells["VATRate"].Value) / 100);
                            dgvInventory.Rows[i].Cells["WSalesRateInclusive"].Value = WSalesRateInclusive.ToString(General.GetNumericFormat());
                        }

                        if (dCSalesRate > 0)
                        {
                            dgvInventory.Rows[i].Cells["CSalesRate"].Value = dCSalesRate.ToString(General.GetNumericFormat());
                            double CSalesRateInclusive = General.Val(dCSalesRate) * (1 + Convert.ToDouble(dgvInventory.Rows[i].Cells["VATRate"].Value) / 100);
                            dgvInventory.Rows[i].Cells["CSalesRateInclusive"].Value = CSalesRateInclusive.ToString(General.GetNumericFormat());
                        }




                      
                    }
                    catch (Exception)
                    {

                        
                    }
                    
                }
                // These are hidden only when the whole voucher loaded without an outer exception.
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
                
                
            }
        }

        /// <summary>
        /// Loads products into dgvInventory with a default quantity of 1. When both range fields
        /// are filled, a PCode range is used; otherwise the comma-separated barcode text is used,
        /// even if it is empty.
        /// </summary>
        private void btnProductShow_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsProducts = new System.Data.DataSet();
            try
            {
                if (txtBCodeForm.Text != "" && txtBCodeTo.Text != "")
                {
                    dsProducts = LoadProducts(txtBCodeForm.Text, txtBCodeTo.Text, "", true);
                }
                else
                {
                    dsProducts = LoadProducts("", "", txtBarcodeCommaSep.Text, false);
                }
                // The grid is cleared before Tables[0] is read, so an empty DataSet from a failed
                // load leaves the grid empty.
                dgvInventory.ClearGridView();
                for (int i = 0; i < dsProducts.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Code"].Value = dsProducts.Tables[0].Rows[i]["ProductID"].ToString();
                    // The Name column shows PCode here, whereas btnInvShow_Click puts PName in it.
                    dgvInventory.Rows[i].Cells["Name"].Value = dsProducts.Tables[0].Rows[i]["PCode"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = "1";
                    dgvInventory.Rows[i].Cells["BranchID"].Value = dsProducts.Tables[0].Rows[i]["BranchID"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = dsProducts.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsProducts.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsProducts.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["HSNCode"].Value = dsProducts.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells["PCode"].Value = dsProducts.Tables[0].Rows[i]["PCode"].ToString();
                    dgvInventory.Rows[i].Cells["BarcodeHidden"].Value = dsProducts.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = dsProducts.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["ProductGroupID"].Value = dsProducts.Tables[0].Rows[i]["ProductGroupID"].ToString();
                    // Only product-level columns are copied, so the batch, date and price cells
                    // stay empty in this mode.
                    dgvInventory.Rows[i].Cells["TransactionMasterID"].Value = dsProducts.Tables[0].Rows[i]["ProductGroupID"].ToString();
                }
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
                
                
            }
        }
        /// <summary>
        /// Runs spt_GetProductBarcodeTextBox for the current branch, with isFormTo telling the
        /// procedure which of the range or barcode arguments to use. Any failure returns a DataSet
        /// with no tables.
        /// </summary>
        private System.Data.DataSet LoadProducts(string FormPCode, string ToPcode, string BarCodes, bool isFormTo)
        {
            DataSet AccDataset = new DataSet();
            try
            {
                var QueryParams = new object[,]
                {
                    {"FormPCode",FormPCode },
                    {"ToPCode",ToPcode },
                    {"BarCodes",BarCodes },
                    {"isFormTo",isFormTo},
                    {"BranchID",General.BRANCHID }
                };
                AccDataset = DB.ExecuteQuery_SP("spt_GetProductBarcodeTextBox", QueryParams);
            }
            catch (Exception)
            {
                
            }
            return AccDataset;
        }

        /// <summary>
        /// Runs spt_StockBarcodePrinting for the current branch and General.FINANCIALYEARID. The
        /// start number goes in under the name "FormVno", and any failure returns a DataSet with no
        /// tables.
        /// </summary>
        private DataSet LoadTransactions(string VPrefix, string FormType, string VType, int FromVno, int ToVno)
        {
            DataSet AccDataset = new DataSet();
            try
            {
                var QueryParams = new object[,]
            {
                {"VPrefix",VPrefix},
                {"Formtype",FormType },
                { "VRType", VType},
                {"FormVno",FromVno },
                {"ToVno",ToVno },
                {"BranchID",General.BRANCHID },
                {"FinancialYearID",General.FINANCIALYEARID }
            };
                AccDataset = DB.ExecuteQuery_SP("spt_StockBarcodePrinting", QueryParams);
            }
            catch (Exception)
            {
                

            }
            return AccDataset;
        }

       
        /// <summary>
        /// Clears only the filter inputs and the inventory grid; the batch panel and product grid
        /// keep their state.
        /// </summary>
        void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Hides the batch panel whenever focus leaves it, such as when ProductBatchDetailsToGrid
        /// moves focus to dgvInventory or the user clicks elsewhere.
        /// </summary>
        private void pnlProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

       



    }
}
