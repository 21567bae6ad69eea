/*
 * Loads the saved line items of one inventory transaction into the dgvInventory grid, and deletes
 * that transaction. Both methods act on the transaction whose ID is in the form's
 * InvTransMasterID, so that field must be set before either is called. Loading fetches the detail
 * rows, adds one grid row per data row and fills each row's cells. It then adjusts each row's
 * conversion factor, price and salesperson through product and employee lookups. After the loop it
 * switches the grid summary back on and recalculates the invoice totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using IxdeNex.Transaction;
using IxdeNex.Masters;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Invoice Details
        private void loadInvTransactionDetails(string strDrCr = "", string VrType = "")
        {
            string DBNull;
            DBNull = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();

                IxdeNex.Transaction.InventoryTransactionMaster invTxn = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The detail query is keyed only by this ID, so it decides which invoice's lines
                // appear.
                invTxn.InvTransactionMasterID = InvTransMasterID;
                ds = invTxn.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary is switched off while cells are filled and switched back on, with
                // one recalculation, after the loop.
                dgvInventory.ShowAutoSummary = false;
                // All rows are added in one call, so the loop can address each row by the same
                // index it uses for the data table.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
                {
                    // The row header shows a 1-based line number, so data row 0 is labelled 1.
                    dgvInventory.Rows[I].HeaderCell.Value = (I + 1).ToString();
                    dgvInventory.Rows[I].Cells["ProductID"].Value = ds.Tables[0].Rows[I]["ProductID"].ToString();
                    dgvInventory.Rows[I].Cells["ProductCode"].Value = ds.Tables[0].Rows[I]["ProductCode"].ToString();
                    dgvInventory.Rows[I].Cells["ProductName"].Value = ds.Tables[0].Rows[I]["ProductName"].ToString();
                    dgvInventory.Rows[I].Cells["BrandName"].Value = ds.Tables[0].Rows[I]["BrandName"].ToString();
                    dgvInventory.Rows[I].Cells["ModelName"].Value = ds.Tables[0].Rows[I]["ModelName"].ToString();
                    dgvInventory.Rows[I].Cells["UnitName"].Value = ds.Tables[0].Rows[I]["UnitName"].ToString();
                    dgvInventory.Rows[I].Cells["BinName"].Value = ds.Tables[0].Rows[I]["BinName"].ToString();
                    // MRP and MSP are parsed as doubles and rounded to 4 decimal places before
                    // display, so a stored 12.345678 shows as 12.3457.
                    dgvInventory.Rows[I].Cells["MRP"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[I]["MRP"].ToString()), 4).ToString();
                    dgvInventory.Rows[I].Cells["MSP"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[I]["MSP"].ToString()), 4).ToString();
                    dgvInventory.Rows[I].Cells["ProductBatchID"].Tag = ds.Tables[0].Rows[I]["ProductBatchID"].ToString();
                    dgvInventory.Rows[I].Cells["Qty"].Value = ds.Tables[0].Rows[I]["Quantity"].ToString();
                    dgvInventory.Rows[I].Cells["Free"].Value = ds.Tables[0].Rows[I]["Free"].ToString();
                    dgvInventory.Rows[I].Cells["Amount"].Value = ds.Tables[0].Rows[I]["Amount"].ToString();
                    dgvInventory.Rows[I].Cells["DiscPer"].Value = ds.Tables[0].Rows[I]["DiscPer"].ToString();
                    dgvInventory.Rows[I].Cells["DiscAmt"].Value = ds.Tables[0].Rows[I]["DiscAmt"].ToString();
                    dgvInventory.Rows[I].Cells["NetAmount"].Value = ds.Tables[0].Rows[I]["NetAmount"].ToString();
                    dgvInventory.Rows[I].Cells["Tax1Perc"].Value = ds.Tables[0].Rows[I]["TaxPerc"].ToString();
                    dgvInventory.Rows[I].Cells["Tax1Amt"].Value = ds.Tables[0].Rows[I]["TaxAmt"].ToString();
                    dgvInventory.Rows[I].Cells["NetABC"].Value = ds.Tables[0].Rows[I]["NetABC"].ToString();
                    // PriceInclusiveOfTax is read inside its own try block. If this column or cell
                    // is missing, only that value is skipped and the rest of the row still loads.
                    try
                    {
                        dgvInventory.Rows[I].Cells["PriceInclusiveOfTax"].Tag = ds.Tables[0].Rows[I]["PriceInclusiveOfTax"].ToString();
                        dgvInventory.Rows[I].Cells["PriceInclusiveOfTax"].Value = ds.Tables[0].Rows[I]["PriceInclusiveOfTax"].ToString();
                    }
                    catch (Exception err) { }


                    dgvInventory.Rows[I].Cells["UnitID"].Value = ds.Tables[0].Rows[I]["UnitID"].ToString();
                    // When a voucher type is passed, Amount is set to the conversion factor times
                    // the stored MSP. For example, a factor of 12 and an MSP of 5 give 60. Both
                    // branches store the factor in ConversionFactor.
                    if (VrType != "")
                    {

                        // GetProductUnitQty takes the product ID and unit ID just written to the
                        // row. Both must parse as integers, or the whole load ends in the outer
                        // catch.
                        double Res = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[I].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[I].Cells["UnitID"].Value.ToString()));
                        dgvInventory.Rows[I].Cells["Amount"].Value = Res * (Convert.ToDouble(ds.Tables[0].Rows[I]["MSP"].ToString()));
                        dgvInventory.Rows[I].Cells["ConversionFactor"].Value = Res.ToString();
                    }
                    else
                    {
                        double Res = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[I].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[I].Cells["UnitID"].Value.ToString()));
                        dgvInventory.Rows[I].Cells["ConversionFactor"].Value = Res.ToString();
                    }

                    dgvInventory.Rows[I].Cells["UnitID"].Value = ds.Tables[0].Rows[I]["UnitID"].ToString();
                    dgvInventory.Rows[I].Cells["TaxID"].Value = ds.Tables[0].Rows[I]["TaxID"].ToString();
                    dgvInventory.Rows[I].Cells["Tax2Perc"].Value = ds.Tables[0].Rows[I]["Tax2Perc"].ToString();
                    dgvInventory.Rows[I].Cells["Tax3Perc"].Value = ds.Tables[0].Rows[I]["Tax3Perc"].ToString();
                    dgvInventory.Rows[I].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[I]["ProductBatchID"].ToString();

                    dgvInventory.Rows[I].Cells["DiscAmt"].Value = ds.Tables[0].Rows[I]["DiscAmt"].ToString();
                    dgvInventory.Rows[I].Cells["Tax1Perc"].Value = ds.Tables[0].Rows[I]["TaxPerc"].ToString();
                    dgvInventory.Rows[I].Cells["BatchNumber"].Value = ds.Tables[0].Rows[I]["BatchNumber"].ToString();
                    dgvInventory.Rows[I].Cells["MRP"].Value = ds.Tables[0].Rows[I]["MRP"].ToString();
                    dgvInventory.Rows[I].Cells["BinName"].Value = ds.Tables[0].Rows[I]["BinName"].ToString();
                    dgvInventory.Rows[I].Cells["MSP"].Value = ds.Tables[0].Rows[I]["MSP"].ToString();
                    dgvInventory.Rows[I].Cells["UnitName"].Value = ds.Tables[0].Rows[I]["UnitName"].ToString();
                    dgvInventory.Rows[I].Cells["ModelName"].Value = ds.Tables[0].Rows[I]["ModelName"].ToString();
                    dgvInventory.Rows[I].Cells["BrandName"].Value = ds.Tables[0].Rows[I]["BrandName"].ToString();

                    dgvInventory.Rows[I].Cells["ProductName"].Value = ds.Tables[0].Rows[I]["ProductName"].ToString();
                    dgvInventory.Rows[I].Cells["ProductCode"].Value = ds.Tables[0].Rows[I]["ProductCode"].ToString();
                    dgvInventory.Rows[I].Cells["ProductID"].Value = ds.Tables[0].Rows[I]["ProductID"].ToString();

                    dgvInventory.Rows[I].Cells["Amount"].Value = ds.Tables[0].Rows[I]["Amount"].ToString();
                    dgvInventory.Rows[I].Cells["Free"].Value = ds.Tables[0].Rows[I]["Free"].ToString();
                    dgvInventory.Rows[I].Cells["Qty"].Value = ds.Tables[0].Rows[I]["Quantity"].ToString();

                    dgvInventory.Rows[I].Cells["NetDEF"].Value = "0";
                    dgvInventory.Rows[I].Cells["ABCAmt"].Value = "0";
                    // DEFAmt is copied from the data only when DBID_VALUE is "1". Otherwise the
                    // cell keeps whatever value it already had.
                    if (ZenbeVia.General.DBID_VALUE == "1")
                    {
                        dgvInventory.Rows[I].Cells["DEFAmt"].Value = ds.Tables[0].Rows[I]["DEFAmt"].ToString();
                    }

                    double Val;
                    // The MSP is looked up for this batch, the price category selected in
                    // cbPriceCategory and this product. A positive result replaces the MSP cell,
                    // and zero or less falls through to the unit-based path.
                    Val = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[I].Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[I].Cells["ProductID"].Value));
                    if (Val > 0)
                    {
                        dgvInventory.Rows[I].Cells["MSP"].Value = Val;
                    }
                    else
                    {
                        // When there is no category price but the stored MSP is positive,
                        // cbProductUnits is pointed at this row's batch and unit. Its
                        // standard-unit MSP is then written to the Unit cell. A failure here
                        // affects only this row's Unit cell.
                        if (Convert.ToDouble(ds.Tables[0].Rows[I]["MSP"].ToString()) > 0)
                        {
                            try
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[I]["ProductBatchID"].ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[I]["UnitID"].ToString());
                                dgvInventory.Rows[I].Cells["Unit"].Value = cbProductUnits.GetProductStandardUnitMSP;
                            }
                            catch (Exception err) { }
                        }


                    }

                    dgvInventory.Rows[I].Cells["Amount"].Value = ds.Tables[0].Rows[I]["Amount"].ToString();
                    dgvInventory.Rows[I].Cells["Tax3Perc"].Value = "0";
                    dgvInventory.Rows[I].Cells["Tax2Perc"].Value = "0";
                    dgvInventory.Rows[I].Cells["TaxID"].Value = ds.Tables[0].Rows[I]["TaxID"].ToString();

                    dgvInventory.Rows[I].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[I]["ProductBatchID"].ToString();
                    dgvInventory.Rows[I].Cells["UnitID"].Value = ds.Tables[0].Rows[I]["UnitID"].ToString();


                    DataSet dsEmp = new DataSet();
                    // The employee key is built by joining the text of DBID_VALUE and the row's
                    // EmployeeID as strings, not by adding them. For example, "1" and "25" give
                    // 125.
                    emp.EmployeeID = Convert.ToInt64(ZenbeVia.General.DBID_VALUE + ds.Tables[0].Rows[I]["EmployeeID"].ToString());
                    // If the employee lookup returns no rows, Rows[0] throws. The employee cells
                    // of this row are then left unset, and the loop goes on to the next row.
                    try
                    {
                        dsEmp = emp.LoadEmployeeById();
                        dgvInventory.Rows[I].Cells["EmployeeNumber"].Value = dsEmp.Tables[0].Rows[0]["EmployeeNumber"].ToString();
                        dgvInventory.Rows[I].Cells["FirstName"].Value = dsEmp.Tables[0].Rows[0]["FirstName"].ToString();
                        // The raw EmployeeID is kept both as the cell's Tag and as its Value,
                        // while the prefixed key is used only for the lookup.
                        dgvInventory.Rows[I].Cells["EmployeeID"].Tag = ds.Tables[0].Rows[I]["EmployeeID"].ToString();
                        dgvInventory.Rows[I].Cells["DEFSalesPersonID"].Value = ds.Tables[0].Rows[I]["DEFSalesPersonID"].ToString();
                        dgvInventory.Rows[I].Cells["EmployeeID"].Value = ds.Tables[0].Rows[I]["EmployeeID"].ToString();
                    }
                    catch (Exception err) { }
                }

                // The summary is recalculated once after every row is in place, and CalculateTotal
                // then works from the complete grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                if (ds.Tables[0].Rows.Count > 0)
                {
                }
            }
            catch (Exception err) { }
        }
        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID and returns true only when Delete
        /// reports success. Any exception is turned into false, so callers see only a boolean and
        /// no error details.
        /// </summary>
        private Boolean DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster invtxn = new IxdeNex.Transaction.InventoryTransactionMaster();
                invtxn.InvTransactionMasterID = InvTransMasterID;
                if (invtxn.Delete()) return true; else return false;
            }
            catch (Exception err)
            {
                return false;
            }
        }
        #endregion
    }


}
