/*
 * Writes the sales invoice's item grid into inventory transaction detail rows under a given master
 * ID, one detail per filled grid line. Each line's cells are parsed into a single reused details
 * object, which is then saved. A line marked as a kit is followed at once by its component rows.
 * These are fetched through a stored procedure and repriced so that their total follows the kit's
 * invoiced amount. A failed save ends the pass: the 1-based row number is appended to Msg and 0 or
 * false goes back to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IExcel = ClosedXML.Excel;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;

using ZenbeVia.Windows;
using IxdeNex.Masters;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the value from the last SaveDetails call. It returns 0 when a save or kit
        /// expansion fails, and also when the grid has no filled line, because v starts at 0.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {
            // Holds the result of the latest save, so on success the method returns the last row's
            // value.
            long v = 0;

            // One details object is reused for every grid line. Each field is overwritten per line
            // before SaveDetails, so a field that is not assigned would keep the previous line's
            // value.
            IxdeNex.Transaction.InventoryTransactionsDetails inv = new IxdeNex.Transaction.InventoryTransactionsDetails();

            inv.InvTransactionMasterID = MasterID;
            inv.VoucherType = VOUCHERTYPE;
            // FirstFreeRow bounds the loop, and the blank-cell check below stops it earlier.
            int nFirstFreeRow = dgvInventory.FirstFreeRow;

            lblChecking.Text = "Saving Items";

            for (int i = 0; i < nFirstFreeRow; i++)
            {
                // A blank second cell marks the end of the entered lines, so the loop stops there
                // and skips any rows after it.
                if (dgvInventory.Rows[i].Cells[1].FormattedValue.ToString() == "") break;
                //--------------INVENTORY TRANSACTION DETAILS SAVING-----------------

                inv.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                inv.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                // General.Val turns the cell's displayed text into a number; the other numeric
                // cells are read the same way.
                inv.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                // Prefixing "0" makes a blank cell parse as 0, while "12" becomes "012" and still
                // reads as 12.
                inv.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Numbers"].FormattedValue.ToString());
                inv.BarcodeQty = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["BarcodeQty"].FormattedValue.ToString());
                inv.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                inv.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                inv.StockUpdate = AllowStockUpdate;
                inv.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // When no tax-inclusive rate was entered, the unit price stands in for it.
                if (inv.RateWithTax == 0) inv.RateWithTax = inv.UnitPrice;
                // A NaN result from the discount percent cell is stored as 0.
                inv.DiscountPer1 = double.IsNaN(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString())) ? 0 : ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                inv.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());

                inv.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["SUnitID"].Value.ToString());
                inv.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGSTPerc"].FormattedValue.ToString());
                inv.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGST"].FormattedValue.ToString());
                inv.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGSTPerc"].FormattedValue.ToString());
                inv.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGST"].FormattedValue.ToString());
                inv.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGSTPerc"].FormattedValue.ToString());
                inv.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGST"].FormattedValue.ToString());
                inv.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CessPerc"].FormattedValue.ToString());
                inv.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cess"].FormattedValue.ToString());
                inv.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCessPerc"].FormattedValue.ToString());
                inv.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCess"].FormattedValue.ToString());
                inv.CalamityCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CalamityCessPerc"].FormattedValue.ToString());
                inv.CalamityCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CalamityCess"].FormattedValue.ToString());

                // The mapping is offset: the "Value" cell feeds GrossValue, "Total" feeds
                // NetValue, and "NetValue" feeds NetAmount.
                inv.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Value"].FormattedValue.ToString());
                inv.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                inv.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                inv.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                inv.Color = dgvInventory.Rows[i].Cells["Colour"].FormattedValue.ToString();


                inv.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());

                // Profit is the line's net value minus cost times quantity. For example, a net
                // value of 500 with a cost of 40 and a quantity of 10 gives 500 − 400 = 100.
                inv.TotalProfit = inv.NetValue - (inv.CostPerItem * inv.Quantity);

                // A salesman stored in the row's EditSalesMan tag overrides the header salesman.
                // With no tag the parse gives 0, and the combo's value is used instead.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["EditSalesMan"].Tag?.ToString()) > 0)
                    inv.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["EditSalesMan"].Tag?.ToString());
                else
                    inv.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                // Without warehouse maintenance every line goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    inv.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    inv.WareHouseID = 1;


                // A per-line warehouse from the RefWarehouse tag can replace the header warehouse,
                // but only when both multi-warehouse billing and the search popup are enabled.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        // If the tag is null, ToString throws, the exception is swallowed, and the
                        // warehouse chosen above stays.
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["RefWarehouse"].Tag.ToString()) > 0)
                        {
                            inv.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["RefWarehouse"].Tag.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Links the line back to its source order or GD detail; a blank cell stores 0.
                inv.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["OrderTransDetailID"].FormattedValue.ToString());

                inv.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["GDTransDetailID"].FormattedValue.ToString());

                // RefBranchID comes from the displayed text of the same RefWarehouse cell whose
                // tag supplies the warehouse.
                inv.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["RefWarehouse"].FormattedValue.ToString());


                    inv.StockUpdate = AllowStockUpdate;

                inv.NLA_StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdRate"].FormattedValue.ToString());

                // A kit line is saved with status "OUT"; its components are saved after it with
                // status "KIT".
                if(dgvInventory.Rows[i].Cells["KIT"].FormattedValue.ToString() == "YES")
                {
                    inv.InvStatus = "OUT";
                }
                else
                {
                    inv.InvStatus = "";
                }

                // This compares the displayed text of the status cell with "YES".
                if(Convert.ToString(dgvInventory.Rows[i].Cells["InvStatus"].FormattedValue) == "YES")
                {
                    // When the status cell reads "YES", the status becomes "NO", overriding "OUT",
                    // and the row's MRP is stored. Otherwise MRP is 0.
                    inv.InvStatus = "NO";
                    inv.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].Value.ToString());
                }
                else
                {
                    inv.MRP = 0;
                }

                // A return of 0 from SaveDetails is treated as failure below.
                v = inv.SaveDetails();

                // A nonzero connection-close count on the database helper is also treated as
                // failure, even when the save returned a value.
                if (v == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    // Appends the 1-based row number to the pending message, so the grid's first
                    // line reads "Row No. : 1".
                    Msg = Msg + " at Row No. : " + (i + 1).ToString();
                    return 0;
                }


                //---------------------DIRECT SAVING KIT ITEMS TO TRANSACTION DETAILS--------
                if (dgvInventory.Rows[i].Cells["KIT"].FormattedValue.ToString() == "YES")
                {
                    // The components use the kit line's product ID, quantity, warehouse and net
                    // amount. The net amount is the target their repriced total is scaled towards.
                    if (!SaveKITProductsToInvTransDetails(MasterID, inv.ProductID, inv.Quantity, inv.WareHouseID, inv.NetAmount))
                    {
                        Msg = Msg + " at Row No. : " + (i + 1).ToString();
                        return 0;
                    }
                }
                // The label shows "Done..." after each line; it is cleared once the whole grid is
                // saved.
                lblChecking.Text = "Done...";
            }
            lblChecking.Text = "";
            return v;
        }

        /// <summary>
        /// Saves the components of a kit as "KIT" detail rows. Their prices are scaled up or down
        /// by one percentage so that the components' tax-inclusive sum comes close to the kit's
        /// invoiced total. Returns false when a component fails to save or an error occurs.
        /// </summary>
        bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID,Double Total)
        {
            try
            {
                double total = 0;
                DataTable DT;
                DataTable dtbl = new DataTable();
                // Hides txtData before the components are processed.
                txtData.Visible = false;

                double dCost = 0;
                // The stored procedure is filtered by the current branch, the kit product and the
                // kit line's warehouse.
                object[,] objProperty = { { "@Branchid", General.BRANCHID }, { "@ProductID", ProductID }, { "@WarehouseID", WarehouseID } };
                dtbl = ZenbeVia.DB.ExecuteQuery_SP("SP_ProductComponents", objProperty).Tables[0];

                if (dtbl.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtbl.DefaultView;
                    // The result can include the kit product itself, so it is filtered out and
                    // only true components are saved.
                    dv.RowFilter = "ProductID not in(" + ProductID + ")";
                    DT = dv.ToTable();
                    if (DT.Rows.Count > 0)
                    {
                        long v = 0;
                        IxdeNex.Transaction.InventoryTransactionsDetails inv = new IxdeNex.Transaction.InventoryTransactionsDetails();

                        inv.InvTransactionMasterID = MasterID;
                        inv.VoucherType = VOUCHERTYPE;
                        // Scratch values for the first pass: quantity, price, line value, the six
                        // tax percentages, and the tax amounts.
                        double q, c, u, r, d, i, l, addCessPer, calamityCessPer, ss, vv, tt;

                        double TotSum = 0;
                        double diffPer = 0;
                        double netDiff = 0;
                        double diff = 0;
                        // First pass: this strips all GST and cess from price times quantity and
                        // adds them back for every component, giving the tax-inclusive list-price
                        // total of the kit, as the second pass treats the price. A row that
                        // fails to parse is left out of the sum.
                        for (int j = 0; j < DT.Rows.Count; j++)
                        {
                            try
                            {
                                dCost = General.Val(DT.Rows[j]["Qty"].ToString());
                                // Component quantity is its per-kit quantity times the kit
                                // quantity, rounded through the currency format. For example, 1.5
                                // per kit with 2 kits gives 3.
                                q = General.Val((dCost * qty).ToString(General.GetCurrencyFormat()));
                                c = General.Val(DT.Rows[j]["SalesPrice1"].ToString());
                                u = General.Val(q * c);
                                r = General.Val(DT.Rows[j]["SGSTPerc"].ToString());
                                d = General.Val(DT.Rows[j]["CGSTPerc"].ToString());
                                i = General.Val(DT.Rows[j]["IGSTPerc"].ToString());
                                l = General.Val(DT.Rows[j]["CessPerc"].ToString());
                                addCessPer = General.Val(DT.Rows[j]["AdditionalCessPerc"].ToString());
                                calamityCessPer = General.Val(DT.Rows[j]["CalamityCessPerc"].ToString());
                                inv.NetValue = inv.GrossValue;
                                // Dividing by one plus every percentage and then adding each tax
                                // back rebuilds quantity times price. For example, 300 at 18%
                                // splits into 254.24 + 45.76, so TotSum gains 300.
                                u = u / (1 + ((r + d + i + l + addCessPer + calamityCessPer) / 100));
                                ss = u * (r + d + i)/100;
                                vv = u * l / 100;
                                tt = u * addCessPer / 100;

                                // netDiff holds the calamity cess amount for this component here.
                                netDiff = u * calamityCessPer / 100;
                                TotSum = TotSum + u + ss + vv + tt + netDiff;
                            }
                            catch (Exception) { }
                        }


                        try
                        {
                            // Only one of diffPer (cut) or diff (raise) becomes nonzero. For
                            // example, TotSum 1000 against a total of 900 gives diffPer 10, and
                            // against 1100 gives diff 10. Equal sums leave both at 0, so prices
                            // are unchanged.
                            if (TotSum > Total)
                            {
                                if(TotSum!=0)
                                diffPer = ((TotSum - Total) * 100) / TotSum;
                                else
                                    diffPer = 0;
                            }
                            else if (TotSum < Total)
                            {
                                if (TotSum != 0)
                                    diff = ((Total - TotSum) * 100) / TotSum;
                                else
                                    diff = 0;
                            }
                        }
                        catch (Exception)
                        {
                            // Any error while computing the percentages disables the price cut.
                            diffPer = 0;
                        }

                        for (int k = 0; k < DT.Rows.Count; k++)
                        {
                            inv.ProductBatchID = Convert.ToInt64(DT.Rows[k]["ProductBatchID"].ToString());
                            inv.ProductID = Convert.ToInt64(DT.Rows[k]["ProductID"].ToString());
                            dCost = General.Val(DT.Rows[k]["Qty"].ToString());
                            // The quantity is computed the same way as in the first pass, so the
                            // saved quantities match the ones that were summed.
                            inv.Quantity = General.Val((dCost * qty).ToString(General.GetCurrencyFormat()));

                            // The margin cost price is used when it is positive; otherwise the
                            // row's CostPerItem is used, and a blank value reads as 0.
                            inv.CostPerItem = General.Val(DT.Rows[k]["CostPriceForMargin"].ToString());
                            if (inv.CostPerItem <= 0)
                            {
                                inv.CostPerItem = General.Val("0" + DT.Rows[k]["CostPerItem"].ToString());
                            }
                            inv.UnitPrice = General.Val("0" + DT.Rows[k]["SalesPrice1"].ToString());
                            inv.Free = 0;
                            inv.SGSTPerc = General.Val("0" + DT.Rows[k]["SGSTPerc"].ToString());
                            inv.CGSTPerc = General.Val("0" + DT.Rows[k]["CGSTPerc"].ToString());
                            inv.IGSTPerc = General.Val("0" + DT.Rows[k]["IGSTPerc"].ToString());
                            inv.CessPerc = General.Val("0" + DT.Rows[k]["CessPerc"].ToString());
                            inv.AdditionalCessPerc = General.Val("0" + DT.Rows[k]["AdditionalCessPerc"].ToString());
                            inv.CalamityCessPerc = General.Val("0" + DT.Rows[k]["CalamityCessPerc"].ToString());

                            inv.RateWithTax = inv.UnitPrice;

                            double baseRate = 0;
                            double gstPer = 0;
                            double dprice = 0;

                            gstPer = inv.SGSTPerc + inv.CGSTPerc + inv.IGSTPerc + inv.CessPerc + inv.AdditionalCessPerc + inv.CalamityCessPerc;
                            if (gstPer > 0)
                            {
                                // The sales price is treated as tax-inclusive and reduced to a
                                // base rate. For example, 118 with 18% total tax gives 100, which
                                // is then rounded through the numeric format.
                                baseRate = General.Val(inv.RateWithTax) / (1 + (gstPer / 100));
                                inv.UnitPrice = General.Val(baseRate.ToString(General.GetNumericFormat()));
                            }

                            if (inv.RateWithTax == 0)
                                inv.RateWithTax = inv.UnitPrice;

                            // The base rate is scaled by the kit-wide percentage. With diffPer 10,
                            // a base of 100 becomes 90. In either scaled case RateWithTax takes
                            // the scaled base price rather than a tax-inclusive one.
                            if (diffPer > 0)
                            {
                                inv.UnitPrice = inv.UnitPrice - (inv.UnitPrice * (diffPer / 100));
                                inv.RateWithTax = inv.UnitPrice;
                            }
                            else if (diff > 0)
                            {
                                inv.UnitPrice = inv.UnitPrice + (inv.UnitPrice * (diff / 100));
                                inv.RateWithTax = inv.UnitPrice;
                            }

                            inv.DiscountPer1 = 0;
                            inv.DiscountAmt1 = 0;

                            inv.UnitID = Convert.ToInt32(DT.Rows[k]["UnitID"].ToString());
                            inv.CSTPerc = 0;
                            inv.CSTAmt = 0;
                            // The tax amount fields are zeroed while the percentages above are
                            // kept.
                            inv.SGST = 0;
                            inv.CGST = 0;
                            inv.IGST = 0;
                            inv.Cess = 0;
                            inv.AdditionalCess = 0;
                            inv.CalamityCess = 0;
                            // Gross value is quantity times the possibly scaled unit price; for
                            // example, 3 × 90 = 270.
                            inv.GrossValue = General.Val(inv.Quantity * inv.UnitPrice);
                            inv.MRP = General.Val(DT.Rows[k]["MRP"].ToString());
                            inv.NetValue = inv.GrossValue;
                            // This adds the SGST, CGST and IGST percentages to the net value.
                            double netVal = inv.NetValue * (inv.SGSTPerc + inv.CGSTPerc + inv.IGSTPerc) / 100;
                            inv.NetAmount = inv.NetValue + netVal;
                            inv.ProductDescription = "KIT Item";                            
                            inv.InvStatus = "KIT";

                            if (inv.Quantity + inv.Free > 0)
                            {
                                // NoOfUnit is the per-unit quantity for this component's unit,
                                // looked up by its company ID and unit ID. It scales the cost per
                                // item to the unit being sold.
                                double NoOfUnit = new Products().GetProductUnitQty(Convert.ToInt32(DT.Rows[k]["companyid"].ToString()), Convert.ToInt32(DT.Rows[k]["UnitID"].ToString()));
                                // Profit per item is the net amount over quantity plus free, minus
                                // cost times units, multiplied by quantity. For example, 236 over
                                // 2 items with a cost of 80 and 1 unit gives (118 − 80) × 2 = 76.
                                inv.TotalProfit = (inv.NetAmount / (inv.Quantity + inv.Free)) - (inv.CostPerItem * NoOfUnit);
                                inv.TotalProfit = inv.TotalProfit * inv.Quantity;
                            }
                            else
                            {
                                inv.TotalProfit = 0;
                            }
                            // Components take the header salesman and warehouse. The kit line's
                            // per-row salesman, and the WarehouseID parameter used for the
                            // component query, are not applied here.
                            inv.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                            {
                                inv.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                            }
                            else
                                inv.WareHouseID = 1;

                            // A failed component save stops the remaining components and is
                            // reported to the caller.
                            v = inv.SaveDetails();
                            if (v == 0) return false;
                        }
                    }
                }
            }
            catch (Exception) { return false; }

            // True is also returned when the kit has no components other than itself, and nothing
            // is saved in that case.
            return true;
        }
    }
}
