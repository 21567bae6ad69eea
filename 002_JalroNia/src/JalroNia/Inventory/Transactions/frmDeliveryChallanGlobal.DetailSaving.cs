/*
 * Saves the rows of a delivery challan grid as inventory transaction detail records, expands kit
 * rows into their component lines, and posts the matching accounts entries. SaveInvTransDetails
 * walks dgvInventory and fills one reused InventoryTransactionsDetails object per row, then saves
 * it. After a KIT row is saved, it calls SaveKITProductsToInvTransDetails, which loads the kit's
 * components through a stored procedure and scales their prices so their tax-inclusive sum tracks
 * the kit row's total. SaveAccounts is a separate step keyed by the inventory master ID. It saves
 * the accounts master before the accounts details. Along the way lblChecking is set to numbered
 * progress markers, from "2" to "11".
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the ID from the last SaveDetails call, or 0 as soon as any row fails. It also
        /// returns 0 when the first row is blank, because iRes starts at 0 and nothing gets saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long iRes = 0;
            // One object is reused for every row, so each row must assign every field it depends
            // on, or the previous row's value is written again.
            IxdeNex.Transaction.InventoryTransactionsDetails clsInv = new IxdeNex.Transaction.InventoryTransactionsDetails();
            clsInv.InvTransactionMasterID = MasterID;
            clsInv.VoucherType = VOUCHERTYPE;
            // The loop covers rows from index 0 up to, but not including, FirstFreeRow.
            int iRow = dgvInventory.FirstFreeRow;

            lblChecking.Text = "2";

            for (int i = 0; i < iRow; i++)
            {
                // A blank product code ends the loop, so any rows below the first blank one are
                // not saved, even if they lie before FirstFreeRow.
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                {
                    break;
                }
                clsInv.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                clsInv.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());

                clsInv.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                // The "0" prefix makes an empty cell parse as 0, while a value such as "12"
                // becomes "012", which is still 12.
                clsInv.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                clsInv.BarcodeQty = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["BarCodeQty"].FormattedValue.ToString());
                clsInv.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                clsInv.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());

                clsInv.StockUpdate = this.AllowStockUpdate;

                clsInv.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // When no tax-inclusive rate was entered, the untaxed unit price is stored in its
                // place.
                if (clsInv.RateWithTax == 0) clsInv.RateWithTax = clsInv.UnitPrice;

                // A discount percentage that Val returns as NaN is stored as 0.
                clsInv.DiscountPer1 = Double.IsNaN(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPerc"].FormattedValue.ToString())) ? 0 : ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPerc"].FormattedValue.ToString());
                clsInv.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscAmt"].FormattedValue.ToString());
                clsInv.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitId"].Value.ToString());
                clsInv.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxPerc"].FormattedValue.ToString());
                clsInv.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                clsInv.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                clsInv.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxAmt"].FormattedValue.ToString());
                clsInv.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                clsInv.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                clsInv.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());

                clsInv.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                clsInv.Color = dgvInventory.Rows[i].Cells["Color"].FormattedValue.ToString();
                clsInv.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());

                // Profit is the net value minus total cost. For example, a NetValue of 500, a
                // CostPerItem of 40 and a Quantity of 10 give 500 - 400 = 100.
                clsInv.TotalProfit = clsInv.NetValue - clsInv.CostPerItem * clsInv.Quantity;
                clsInv.Memo = dgvInventory.Rows[i].Cells["Memo"].FormattedValue.ToString();

                //03/08/12 Saving sales men details
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag?.ToString()) > 0)
                    clsInv.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag?.ToString());
                else
                    clsInv.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                //03/08/12 saving warehouse
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // With warehouses maintained, the header warehouse combo decides; a null
                    // selection gives 0. Otherwise every row goes to warehouse 1.
                    clsInv.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else clsInv.WareHouseID = 1;

                // With multi-warehouse billing and popup item search both on, a positive warehouse
                // ID in the Barcode cell's Tag overrides the header warehouse. A null Tag throws
                // inside the try block, and the exception is swallowed, so the value chosen above
                // stays.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Barcode"].Tag.ToString()) > 0)
                        {
                            clsInv.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Barcode"].Tag.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Links back to order, goods-delivery and branch records are stored as 0 when
                // their cells are blank.
                clsInv.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["OrderTransDetailID"].FormattedValue.ToString());
                clsInv.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["GDTransDetailID"].FormattedValue.ToString());
                clsInv.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());

                clsInv.StockUpdate = this.AllowStockUpdate;

                clsInv.NLA_StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NLA_StdSalesPrice"].FormattedValue.ToString());

                // The grid's InvStatus is narrowed to "KIT", "SERVICE" or "". Both "SERVICE" and
                // "NON STOCK" are stored as "SERVICE", and anything else becomes "".
                if (dgvInventory.Rows[i].Cells["InvStatus"].FormattedValue.ToString() == "KIT")
                {
                    clsInv.InvStatus = "KIT";
                }
                else
                {
                    clsInv.InvStatus = "";
                }
                if (dgvInventory.Rows[i].Cells["InvStatus"].FormattedValue.ToString() == "SERVICE" || dgvInventory.Rows[i].Cells["InvStatus"].FormattedValue.ToString() == "NON STOCK")
                {
                    clsInv.InvStatus = "SERVICE";

                    // MRP is kept only for service and non-stock rows, read from the cell's raw
                    // Value. Every other row stores 0 here, unless the GST branch below replaces
                    // it.
                    clsInv.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].Value.ToString());
                }
                else
                {
                    clsInv.MRP = 0;
                }
                // In the GST mode the VAT fields are zeroed. The CGST, SGST, IGST, cess and MRP
                // values are then taken from the grid, and this MRP overrides the one set just
                // above.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    clsInv.VatPercentage = 0;
                    clsInv.TotalVatAmount = 0;

                    clsInv.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGSTPerc"].FormattedValue.ToString());
                    clsInv.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGST"].FormattedValue.ToString());
                    clsInv.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGSTPerc"].FormattedValue.ToString());
                    clsInv.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGST"].FormattedValue.ToString());
                    clsInv.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGSTPerc"].FormattedValue.ToString());
                    clsInv.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGST"].FormattedValue.ToString());

                    clsInv.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCessPerc"].FormattedValue.ToString());
                    clsInv.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdditionalCess"].FormattedValue.ToString());

                    clsInv.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CessPerc"].FormattedValue.ToString());
                    clsInv.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cess"].FormattedValue.ToString());

                    clsInv.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                }

                // Every detail row, including kit component rows, is tagged with the same
                // form-level RandomKey.
                clsInv.RandomKey = RandomKey;
                iRes = clsInv.SaveDetails();
                // Either a zero ID or a nonzero DB.DBConnectionCloseCount counts as a failure. The
                // failing 1-based row number is appended to Msg and the method returns 0.
                // SaveDetails has already been called for every row before this one.
                if (iRes == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "\nError in row" + (i + 1).ToString();
                    return 0;
                }

                // Components are saved only after their parent kit row succeeds. They use the
                // parent's product, quantity, warehouse and NetAmount, and their return value is
                // ignored.
                if (dgvInventory.Rows[i].Cells["InvStatus"].FormattedValue.ToString() == "KIT")
                {
                    SaveKITProductsToInvTransDetails(MasterID, clsInv.ProductID, clsInv.Quantity, clsInv.WareHouseID, clsInv.NetAmount);
                }
                lblChecking.Text = "3";
            }
            lblChecking.Text = "4";
            return iRes;
        }

        /// <summary>
        /// Always returns true, because every exception inside is swallowed. Callers therefore
        /// cannot tell from the result whether any component row was written.
        /// </summary>
        private bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID, double Total)
        {
            try
            {
                double sum1 = 0;
                DataTable result;
                DataTable dt = new DataTable();
                txtData.Visible = false;
                double tmpNum = 0;
                object[,] aparam = new object[,] {
                { "inp_BranchID", ZenbeVia.General.BRANCHID },
                { "inp_ProductID", ProductID },
                { "inp_WarehouseID",WarehouseID }
                };

                // Components are fetched for the current branch, the kit product and the kit row's
                // warehouse, and only the first result table is used.
                dt = ZenbeVia.DB.ExecuteQuery_SP("SP_GetProductKITDetails", aparam).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    // Only components whose AutomaticCost column is False are expanded into detail
                    // lines.
                    dv.RowFilter = "AutomaticCost=False";
                    result = dv.ToTable();
                    if (result.Rows.Count > 0)
                    {
                        long iret = 0;
                        IxdeNex.Transaction.InventoryTransactionsDetails clsInv = new IxdeNex.Transaction.InventoryTransactionsDetails();
                        clsInv.InvTransactionMasterID = MasterID;
                        clsInv.VoucherType = VOUCHERTYPE;

                        double htmp, ptmp, pertmp, pertmp1;
                        double Amt = 0, PerDis = 0, AddPerDis = 0;
                        int wkitr = 0;

                        // This first pass totals the components' tax-inclusive retail value into
                        // Amt. For example, a UnitQty of 2 with a kit quantity of 3 gives 6 units;
                        // at a RetailPrice of 10 that is 60, and with 5% tax it becomes 63.
                        for (wkitr = 0; wkitr < result.Rows.Count; wkitr++)
                        {
                            try
                            {
                                tmpNum = ZenbeVia.General.Val(result.Rows[wkitr]["UnitQty"].ToString());
                                htmp = ZenbeVia.General.Val((tmpNum * qty).ToString(ZenbeVia.General.GetCurrencyFormat()));
                                ptmp = ZenbeVia.General.Val(result.Rows[wkitr]["RetailPrice"].ToString());
                                ptmp = ZenbeVia.General.Val(htmp * ptmp);
                                pertmp1 = ZenbeVia.General.Val(result.Rows[wkitr]["Tax_per"].ToString());

                                clsInv.NetValue = clsInv.GrossValue;
                                double tmpP = ptmp * pertmp1 / 100;
                                Amt = Amt + ptmp + tmpP;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        //Setting the PerDis and AddPerDis depending on the different in Amt and Total
                        try
                        {
                            // The kit's Total is compared with Amt to get a single percentage for
                            // scaling every component. With Amt 200 and Total 180, PerDis is 10.
                            // With Total 220, AddPerDis is 10. When the two are equal, both stay
                            // 0.
                            if (Amt > Total)
                            {
                                if (Amt != 0) PerDis = ((Amt - Total) * 100) / Amt;
                                else PerDis = 0;
                            }
                            else if (Amt < Total)
                            {
                                if (Amt != 0) AddPerDis = ((Total - Amt) * 100) / Amt;
                                else AddPerDis = 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            PerDis = 0;
                        }

                        // This second pass writes one detail record per component, reusing the
                        // same object for each.
                        for (int i = 0; i < result.Rows.Count; i++)
                        {
                            clsInv.ProductBatchID = Convert.ToInt64(result.Rows[i]["ProductBatchID"].ToString());
                            clsInv.ProductID = Convert.ToInt64(result.Rows[i]["KitProductID"].ToString());
                            tmpNum = ZenbeVia.General.Val(result.Rows[i]["UnitQty"].ToString());

                            // The component quantity is the per-kit unit quantity times the kit
                            // quantity, rounded through the currency format string.
                            clsInv.Quantity = ZenbeVia.General.Val((tmpNum * qty).ToString(ZenbeVia.General.GetCurrencyFormat()));
                            clsInv.CostPerItem = ZenbeVia.General.Val(result.Rows[i]["UnitCost"].ToString());
                            if (clsInv.CostPerItem <= 0)
                            {
                                clsInv.CostPerItem = ZenbeVia.General.Val(".00" + result.Rows[i]["CESS_Per"].ToString());
                            }
                            clsInv.UnitPrice = ZenbeVia.General.Val("." + result.Rows[i]["CESS_Per"].ToString());
                            clsInv.Free = 0;

                            clsInv.VatPercentage = ZenbeVia.General.Val(result.Rows[i]["Tax_per"].ToString());

                            clsInv.RateWithTax = clsInv.UnitPrice;

                            double tmpUnitPrice = 0;
                            double vat = 0;

                            // The tax-inclusive rate is converted back to an untaxed price. For
                            // example, a rate of 105 at 5% VAT gives 105 / 1.05 = 100.
                            if (clsInv.VatPercentage > 0)
                            {
                                double gross1 = ZenbeVia.General.Val(clsInv.RateWithTax);
                                double vPer = gross1 / (1 + clsInv.VatPercentage / 100);
                                clsInv.UnitPrice = Convert.ToDouble(ZenbeVia.General.GetFormattedValue(vPer));
                            }
                            if (clsInv.RateWithTax == 0) clsInv.RateWithTax = clsInv.UnitPrice;

                            // The kit's discount or markup percentage is applied to the untaxed
                            // price. For example, a PerDis of 10 turns 100 into 90. RateWithTax is
                            // then set to that same scaled untaxed price.
                            if (PerDis > 0)
                            {
                                clsInv.UnitPrice = clsInv.UnitPrice - clsInv.UnitPrice * PerDis / 100;
                                clsInv.RateWithTax = clsInv.UnitPrice;
                            }
                            else if (AddPerDis > 0)
                            {
                                clsInv.UnitPrice = clsInv.UnitPrice + clsInv.UnitPrice * AddPerDis / 100;
                                clsInv.RateWithTax = clsInv.UnitPrice;
                            }
                            clsInv.DiscountPer1 = 0;
                            clsInv.DiscountAmt1 = 0;
                            clsInv.UnitID = Convert.ToInt32(result.Rows[i]["Unit_ID"].ToString());

                            clsInv.CSTPerc = 0;
                            clsInv.CSTAmt = 0;
                            clsInv.TotalVatAmount = 0;
                            // Gross and net value are the quantity times the scaled price, and VAT
                            // is added only into NetAmount. For example, 6 × 90 = 540, and 5% VAT
                            // brings it to 567.
                            clsInv.GrossValue = ZenbeVia.General.Val(clsInv.Quantity * clsInv.UnitPrice);
                            clsInv.MRP = ZenbeVia.General.Val(result.Rows[i]["ProdMRP"].ToString());
                            clsInv.NetValue = clsInv.GrossValue;

                            double taxamt = clsInv.NetValue * clsInv.VatPercentage / 100;
                            clsInv.NetAmount = clsInv.NetValue + taxamt;

                            clsInv.ProductDescription = "Automatically Calculated Cost";
                            clsInv.InvStatus = "";
                            // Profit is the net amount per unit minus the cost converted by the
                            // product's unit quantity, times the quantity. A zero quantity plus
                            // free amount skips the division and stores 0.
                            if ((clsInv.Quantity + clsInv.Free) > 0)
                            {

                                double qtyperunit = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(result.Rows[i]["ConvBy_ProductUnitId"].ToString()), Convert.ToInt32(result.Rows[i]["ProductUnit_ID"].ToString()));
                                clsInv.TotalProfit = ((clsInv.NetAmount / (clsInv.Quantity + clsInv.Free)) - (clsInv.CostPerItem * qtyperunit)) * clsInv.Quantity;
                            }
                            else { clsInv.TotalProfit = 0; }

                            //Saving sales man details
                            clsInv.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                            //saving warehouse
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                            {
                                clsInv.WareHouseID = WarehouseID;
                            }
                            else clsInv.WareHouseID = 1;
                            // The save result is not checked, so a failed component does not stop
                            // the remaining components or the rest of the grid.
                            iret = clsInv.SaveDetails();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return true;
        }

        /// <summary>
        /// Returns 1 when posting is skipped, the accounts master ID on success, and 0 when the
        /// master or details fail or any exception occurs.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            lblChecking.Text = "5";

            // When the setting is on and the selected party's ledger is under cash or bank, no
            // accounts are posted, and 1 is returned so the caller sees success.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                lblChecking.Text = "6";
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    lblChecking.Text = "7";
                    return 1;
                }
            }

            long iAccMasterID = 0, iAccDetailID = 0;
            try
            {
                lblChecking.Text = "8";
                // The master must be saved first, because its ID is passed to SaveAccDetails. If
                // the details fail, 0 is returned even though the master was already saved.
                iAccMasterID = SaveAccMaster(InvTransMasterID);
                lblChecking.Text = "9";
                if (iAccMasterID > 0)
                {
                    lblChecking.Text = "10";
                    iAccDetailID = SaveAccDetails(iAccMasterID, InvTransMasterID);
                    if (iAccDetailID > 0)
                    {
                        lblChecking.Text = "11";
                        return iAccMasterID;
                    }
                    else return 0;
                }
                else return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
