/*
 * Fills the sales invoice grid with the stored line items of one inventory transaction, and
 * deletes that transaction; both use the form's InvTransMasterID. Loading reads one DataSet for
 * the master and adds one grid row per detail row. For each row it copies and formats the columns,
 * works out the unit conversion, the MRP shown and the sales executive, then lets
 * CalculateRowAmount and CalculateTotal derive the amounts. It also reads VOUCHERTYPE,
 * cbPriceCategory and cbProductUnits from the form, and writes to cbProductUnits while pricing.
 * InvTransMasterID must be set before either method is called.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

#region IxdeNex
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;

#endregion

#region ValraTo
using ValraTo;
using ValraTo.Masters;
#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VrType controls two things per row. When it is empty or equals VOUCHERTYPE, the UnitID
        /// cell also gets its Tag. When it is non-empty, stock quantity is computed; otherwise
        /// QtyConversion is overwritten. Any exception outside the inner try blocks stops the load,
        /// keeps the rows already added and leaves ShowAutoSummary off.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "",string VrType="")
        {
            string strNF = General.GetNumericFormat();

            try
            {
                DataSet ds = new DataSet();
                // One Employees object is reused for every row, and its EmployeeID is reset before
                // each lookup.
                Employees objEmployees = new Employees();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();

                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                ds = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                dgvInventory.ShowAutoSummary = false;
                // Rows are written from index 0, so the grid is expected to be empty on entry; the
                // count added here equals the number of detail rows.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["VendorProductID"].Value = ds.Tables[0].Rows[i]["VendorProductID"].ToString();
                    dgvInventory.Rows[i].Cells["BarCode"].Value = dgvInventory.Rows[i].Cells["BarCodeNo"].Value = ds.Tables[0].Rows[i]["BarCodeNo"].ToString();
                    dgvInventory.Rows[i].Cells["PCode"].Value = dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = dgvInventory.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["Description"].Value = ds.Tables[0].Rows[i]["Description"].ToString();

                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Unit"].ToString()), 4).ToString();
                    if (VrType == "" || VOUCHERTYPE == VrType)
                        dgvInventory.Rows[i].Cells["UnitID"].Tag = ds.Tables[0].Rows[i]["UnitID"].ToString();

                    // This is the raw stored factor; when VrType is empty it is replaced below by
                    // the product's unit factor.
                    dgvInventory.Rows[i].Cells["QtyConversion"].Value = ds.Tables[0].Rows[i]["QtyConversion"].ToString();

                    
                    // Written raw here and reformatted further down with
                    // General.GetFormattedValue.
                    dgvInventory.Rows[i].Cells["BasicRate"].Value = ds.Tables[0].Rows[i]["BasicRate"].ToString();
                    dgvInventory.Rows[i].Cells["BasicAmount"].Value = ds.Tables[0].Rows[i]["BasicAmount"].ToString();

                    dgvInventory.Rows[i].Cells["DiscPercent"].Value = ds.Tables[0].Rows[i]["DiscPercent"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["VatPerc"].Value = dgvInventory.Rows[i].Cells["TaxPercent"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxPercent"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxAmount"].ToString()));

                    dgvInventory.Rows[i].Cells["MRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["WarrantyTerms"].Value = ds.Tables[0].Rows[i]["WarrantyTerms"].ToString();
                    // Godown columns missing from the result are tolerated here, and the row
                    // carries on without a godown.
                    try
                    {
                        dgvInventory.Rows[i].Cells["GodownID"].Tag = ds.Tables[0].Rows[i]["GodownID"].ToString();
                        dgvInventory.Rows[i].Cells["GodownName"].Value = ds.Tables[0].Rows[i]["GodownName"].ToString();
                    }
                    catch (Exception exp){
                    }
                    dgvInventory.Rows[i].Cells["StockUnitID"].Value = ds.Tables[0].Rows[i]["StockUnitID"].ToString();
                    // Example: if GetProductUnitQty returns 12 and Qty is 2, StockQty becomes 24
                    // and StockRate is briefly 12.
                    if (VrType != "")
                    {
                        // Converts between the line's unit and the item's stock unit.
                        double dPQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["StockUnitID"].Value.ToString()));

                        dgvInventory.Rows[i].Cells["StockQty"].Value = dPQty * Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString());
                        dgvInventory.Rows[i].Cells["StockRate"].Value = dPQty.ToString();
                    }
                    else
                    {
                        double dPQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["StockUnitID"].Value.ToString()));

                        dgvInventory.Rows[i].Cells["QtyConversion"].Value = dPQty.ToString();
                    }

                    dgvInventory.Rows[i].Cells["BasicRate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["BasicRate"].ToString()));
                    dgvInventory.Rows[i].Cells["BasicAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["BasicAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = dgvInventory.Rows[i].Cells["DiscPercent"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscPercent"].ToString()));

                    try
                    {
                        // Quantity is the stored Qty divided by the stored QtyConversion, rounded
                        // to 5 places; with Qty 24 and QtyConversion 12 it shows 2. It is only set
                        // while the column is visible, and a lookup or parse failure leaves it
                        // unset.
                        if (dgvInventory.Columns["Quantity"].Visible == true)
                            dgvInventory.Rows[i].Cells["Quantity"].Value = General.GetFormattedValue(General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()) / Convert.ToDouble(ds.Tables[0].Rows[i]["QtyConversion"].ToString()), 5));
                    }
                    catch (Exception exp){
                    }
                    // Overwrites the StockRate set in the VrType branch above, so the value kept
                    // comes from the stored QtyConversion.
                    dgvInventory.Rows[i].Cells["StockRate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["QtyConversion"].ToString()));

                    dgvInventory.Rows[i].Cells["DiscAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxPercent"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxPercent"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["NetRate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetRate"].ToString()));

                    dgvInventory.Rows[i].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                    dgvInventory.Rows[i].Cells["WarrantyTerms"].Value = ds.Tables[0].Rows[i]["WarrantyTerms"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = dgvInventory.Rows[i].Cells["Rate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Rate"].ToString()));
                    dgvInventory.Rows[i].Cells["Amount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"].ToString()));
                    dgvInventory.Rows[i].Cells["ExchangeRate"].Value = ds.Tables[0].Rows[i]["ExchangeRate"].ToString();

                    // Unit names are cleared here rather than loaded.
                    dgvInventory.Rows[i].Cells["UnitName"].Value = "";
                    dgvInventory.Rows[i].Cells["StockUnitName"].Value = "";

                    // Only for one specific database identifier, the row's SerialNo is shown in
                    // VehicleSerialNo.
                    if (General.DBID_VALUE == "ad2344880fd036d4c229263bd7bd8b70ad794f12")
                    {
                        dgvInventory.Rows[i].Cells["VehicleSerialNo"].Value = ds.Tables[0].Rows[i]["SerialNo"].ToString(); // Using sevice number as Vehicle Sl for this client
                    }


                    // MRP is chosen in order. First comes a positive price-category MSP for this
                    // product, category and unit. Otherwise, if the stored MRP is positive, the
                    // standard-unit MSP from cbProductUnits is used. Otherwise the stored MRP set
                    // above stays. For example, a category MSP of 0 with a stored MRP of 150 takes
                    // the cbProductUnits value.
                    double dMSP = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value));
                    if (dMSP > 0)
                        dgvInventory.Rows[i].Cells["MRP"].Value = dMSP;
                    else if (Convert.ToDouble(ds.Tables[0].Rows[i]["MRP"].ToString()) > 0)
                    {
                        try
                        {
                            // Sets batch and unit on the shared cbProductUnits control before
                            // reading its MSP, so after the loop it holds the values of the last
                            // row that reached this point.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["UnitID"].ToString());
                            dgvInventory.Rows[i].Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                        }
                        catch(Exception exp)
                        {
                        }
                    }
                    // Unlike the Tag above, this read is outside a try, so a result without
                    // GodownID ends the whole load.
                    dgvInventory.Rows[i].Cells["GodownID"].Value = ds.Tables[0].Rows[i]["GodownID"].ToString();
                    // The basic tax columns get a default unit and conversion of 1 and copy the
                    // stored basic rate, exchange rate and basic amount.
                    dgvInventory.Rows[i].Cells["BasicTaxUnitID"].Value = "1"; /// Default Nos
                    dgvInventory.Rows[i].Cells["QtyConversion2"].Value = "1";

                    dgvInventory.Rows[i].Cells["BasicTaxRate"].Value = ds.Tables[0].Rows[i]["BasicRate"].ToString();
                    dgvInventory.Rows[i].Cells["BasicTaxExchRate"].Value = ds.Tables[0].Rows[i]["ExchangeRate"].ToString();
                    dgvInventory.Rows[i].Cells["BasicTaxAmount"].Value = ds.Tables[0].Rows[i]["BasicAmount"].ToString();

                    DataSet dsEmp = new DataSet();

                    // The executive ID is read with "0" placed in front of the stored value. For
                    // example, a stored value of 25 is looked up as 25, and an empty value is
                    // looked up as 0.
                    objEmployees.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["SalesExecutiveID"].ToString());
                    try
                    {
                        // If no employee is found, reading Rows[0] throws. The executive ID, name,
                        // number and SerialNos cells then stay empty for this row, since they
                        // share this try.
                        dsEmp = objEmployees.LoadEmployeeById();

                        dgvInventory.Rows[i].Cells["SalesExecutiveID"].Value = ds.Tables[0].Rows[i]["SalesExecutiveID"].ToString();
                        dgvInventory.Rows[i].Cells["SalesExecutiveName"].Value = dsEmp.Tables[0].Rows[0]["Name"].ToString();
                        dgvInventory.Rows[i].Cells["SENo"].Value = dsEmp.Tables[0].Rows[0]["Number"].ToString();
                        dgvInventory.Rows[i].Cells["SerialNos"].Value = ds.Tables[0].Rows[i]["SerialNos"].ToString();
                    }
                    catch (Exception exp)
                    {
                    }
                    try
                    {
                        // The SENo Tag carries the serial numbers in a separate try, so it is
                        // still set after a failed employee lookup.
                        dgvInventory.Rows[i].Cells["SENo"].Tag = ds.Tables[0].Rows[i]["SerialNos"].ToString();
                    }
                    catch (Exception exp)
                    {
                    }
                    // Called after all cells of row i are written, so the row calculation sees the
                    // loaded values.
                    CalculateRowAmount(i);
                }
                // The summary is kept off during the fill and computed once here, before the
                // invoice total.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns what Delete reports for InvTransMasterID. Any exception also yields false, so a
        /// caller cannot tell a refused delete from a failed one.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();

                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransMaster.Delete() == true)
                    return true;
                else
                    return false;
            }
            catch (Exception exp)
            {
                return false;
            }
        }
    }
}
