/*
 * Saves the line items of a sales invoice from the grid dgvInventory as
 * InventoryTransactionsDetails records under a master ID the caller has already saved, then posts
 * the invoice to accounts. SaveInvTransDetails walks the grid rows in order and saves each one.
 * After saving a row whose type is "Master", it calls SaveKITProductsToInvTransDetails to add that
 * kit's component lines, priced so they come close to the row's net amount. Both methods report
 * progress through lblChecking. On failure they add a row-numbered message to Msg and return 0 or
 * false. SaveAccounts runs SaveAccMaster and then SaveAccDetails, which needs the master ID the
 * first call returns.
 */
using System;
using System.Data;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region SaveInvTransDetails
        /// <summary>
        /// Returns the ID of the last detail saved, or 0 when a save fails or no row was saved. On
        /// failure, rows saved before the failing one stay saved; this method does not remove them.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long DetailsID = 0;
            // One details object is reused for every row, so each row overwrites the fields set
            // below. A field assigned only under a condition, such as MarginPer or the CGST/SGST
            // fields, keeps the value an earlier row gave it when that condition is false.
            InventoryTransactionsDetails objInvDetails = new InventoryTransactionsDetails();
            objInvDetails.InvTransactionMasterID = MasterID;
            objInvDetails.VoucherType = VOUCHERTYPE;
            // FirstFreeRow is the upper bound on rows read. The blank-quantity check below can
            // stop the loop earlier.
            int Rows = dgvInventory.FirstFreeRow;
            lblChecking.Text = "Starting to Save Details";
            for (int I = 0; I < Rows; I++)
            {
                // An empty Column3 (quantity) cell ends the loop, so rows after the first blank
                // one are never saved.
                if (dgvInventory.Rows[I].Cells["Column3"].FormattedValue.ToString() == "")
                    break;
                objInvDetails.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[I].Cells["dgvBatchID"].Value.ToString());
                objInvDetails.ProductID = System.Convert.ToInt64(dgvInventory.Rows[I].Cells["dgvProductID"].Value.ToString());
                objInvDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column3"].FormattedValue.ToString());
                // The "0" prefix lets an empty cell parse as 0. For example, "" becomes "0", which
                // gives 0, and "12" becomes "012", which gives 12.
                objInvDetails.QtyInNumbers = System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvQtyInNo"].FormattedValue.ToString());
                objInvDetails.BarcodeQty = System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["column25"].FormattedValue.ToString());
                // When gifts are handled at billing, the free quantity is stored as 0 whatever the
                // grid shows.
                objInvDetails.Free = InventorySettings.GiftOnBilling ? 0 : ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column9"].FormattedValue.ToString());
                objInvDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column12"].FormattedValue.ToString());
                objInvDetails.StockUpdate = AllowStockUpdate;
                objInvDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column12Tax"].FormattedValue.ToString());
                // A blank or zero tax-inclusive rate falls back to the plain unit price.
                if (objInvDetails.RateWithTax == 0)
                    objInvDetails.RateWithTax = objInvDetails.UnitPrice;
                // If Val returns NaN for the discount cell, the stored discount percentage becomes
                // 0.
                objInvDetails.DiscountPer1 = double.IsNaN(ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["column5"].FormattedValue.ToString())) ? 0 : ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["column5"].FormattedValue.ToString());
                objInvDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["column6"].FormattedValue.ToString());
                objInvDetails.UnitID = System.Convert.ToInt32(dgvInventory.Rows[I].Cells["dgvUnitID"].Value.ToString());
                objInvDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column2"].FormattedValue.ToString());
                objInvDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column8"].FormattedValue.ToString());
                objInvDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["column17"].FormattedValue.ToString());
                objInvDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column1"].FormattedValue.ToString());
                objInvDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column3"].FormattedValue.ToString());
                objInvDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Column4"].FormattedValue.ToString());
                objInvDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["column14"].FormattedValue.ToString());
                objInvDetails.ProductDescription = dgvInventory.Rows[I].Cells["Column11"].FormattedValue.ToString();
                objInvDetails.Color = dgvInventory.Rows[I].Cells["dgvColour"].FormattedValue.ToString();

                if (InventorySettings.SetMagininSales)
                {
                    objInvDetails.MarginPer = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["clMarginPercent"].FormattedValue.ToString());
                }
                objInvDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvStdPurchaseCost"].FormattedValue.ToString());
                // Profit is net value less cost times quantity. For example, net 500, cost 40 and
                // quantity 10 give a profit of 100.
                objInvDetails.TotalProfit = objInvDetails.NetValue - (objInvDetails.CostPerItem * objInvDetails.Quantity); ;
                objInvDetails.Memo = dgvInventory.Rows[I].Cells["dgvMemo"].FormattedValue.ToString();
                // A positive salesman ID in the row's cell Tag takes priority. Otherwise the
                // form's salesman combo is used. A null Tag or null selection becomes "0", which
                // gives 0.
                if (System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvSalesMan"].Tag?.ToString()) > 0)
                    objInvDetails.SalesManID = System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvSalesMan"].Tag?.ToString());
                else
                    objInvDetails.SalesManID = System.Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                // With warehouses maintained, the warehouse comes from the form's combo; otherwise
                // warehouse 1 is used.
                if (InventorySettings.MaintainWarehouse)
                {
                    objInvDetails.WareHouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    objInvDetails.WareHouseID = 1;
                // With multi-warehouse billing through the popup search, a positive warehouse ID
                // in the product-name cell Tag overrides the value above. Any exception here, such
                // as a null Tag, is swallowed, and the earlier warehouse stays.
                if (InventorySettings.EnableMultiWarehouseBilling && InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvProductName"].Tag.ToString()) > 0)
                        {
                            objInvDetails.WareHouseID = System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvProductName"].Tag.ToString());
                        }
                    }
                    catch (Exception ex) { }
                }
                // The order and goods-delivery detail references and the branch reference become 0
                // when their cells are blank.
                objInvDetails.OrderTransDetailID = System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvOrderTransDetailID"].FormattedValue.ToString());
                objInvDetails.GDTransDetailID = System.Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["dgvGDTransDetailID"].FormattedValue.ToString());
                objInvDetails.RefBranchID = System.Convert.ToInt32("0" + dgvInventory.Rows[I].Cells["dgvRefBranchID"].FormattedValue.ToString());
                objInvDetails.StockUpdate = AllowStockUpdate;
                objInvDetails.NLA_StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvStdSalesPrice"].FormattedValue.ToString());

                // A notes cell reading "Notes" marks the line as NOTE. The MRP check below can
                // then replace that status.
                if (dgvInventory.Rows[I].Cells["dgvProductNotes"].FormattedValue.ToString() == "Notes")
                {
                    objInvDetails.InvStatus = "NOTE";
                }
                else
                {
                    objInvDetails.InvStatus = "";
                }
                // Only the exact texts "MRP" or "mrp" set the MRP status. The MRP value comes from
                // the raw cell Value here, not the formatted text. Every other line stores MRP as
                // 0.
                if (dgvInventory.Rows[I].Cells["dgvProductNotes"].FormattedValue?.ToString() == "MRP" || dgvInventory.Rows[I].Cells["dgvProductNotes"].FormattedValue?.ToString() == "mrp")
                {
                    objInvDetails.InvStatus = "MRP";
                    objInvDetails.MRP = System.Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["dgvMrp"].Value.ToString());
                }
                else
                {
                    objInvDetails.MRP = 0;
                }

                // In global mode with a form type set, VAT is zeroed and the GST and cess split is
                // read from its own columns. MRP is re-read from the formatted cell, which
                // replaces the 0 set above.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    objInvDetails.VatPercentage = 0;
                    objInvDetails.TotalVatAmount = 0;
                    objInvDetails.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvCGSTPer"].FormattedValue.ToString());
                    objInvDetails.CGST = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvCGSTAmt"].FormattedValue.ToString());
                    objInvDetails.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvSGSTPer"].FormattedValue.ToString());
                    objInvDetails.SGST = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvSGSTAmt"].FormattedValue.ToString());
                    objInvDetails.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvIGSTPer"].FormattedValue.ToString());
                    objInvDetails.IGST = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvIGSTAmt"].FormattedValue.ToString());
                    objInvDetails.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvAdditionalCessPer"].FormattedValue.ToString());
                    objInvDetails.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvAdditionalCessAmt"].FormattedValue.ToString());
                    objInvDetails.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvCESSPer"].FormattedValue.ToString());
                    objInvDetails.Cess = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvCESSAmt"].FormattedValue.ToString());
                    objInvDetails.MRP = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["dgvMrp"].FormattedValue.ToString());
                }
                objInvDetails.RandomKey = RandomKey;
                
                DetailsID = objInvDetails.SaveDetails();
                // A zero ID, or any recorded closed DB connection, counts as failure. The 1-based
                // row number is added to Msg and the method stops at once.
                if (DetailsID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "\n" + "Error While Saving Details Data At Row" + (I + 1).ToString();
                    return 0;
                }
                // A kit row is saved first as its own line, and then its components are added. The
                // row's quantity, warehouse and NetAmount are passed on, and NetAmount is the
                // total the components are priced to match.
                if (dgvInventory.Rows[I].Cells["dgvType"].FormattedValue.ToString() == "Master")
                {
                    if (!SaveKITProductsToInvTransDetails(MasterID, objInvDetails.ProductID, objInvDetails.Quantity, objInvDetails.WareHouseID, objInvDetails.NetAmount))
                    {
                        Msg = Msg + "\n" + "Error While Saving Details Data At Row" + (I + 1).ToString();
                        return 0;
                    }
                }
                lblChecking.Text = "Details Saved";
            }
            lblChecking.Text = "Finished Saving Details";
            return DetailsID;
        }
        #endregion

        #region SaveKITProductsToInvTransDetails
        /// <summary>
        /// Loads the kit's components through USP_GET_WS_PRODUCTKIT and keeps only those flagged
        /// CustomKIT. It prices them in two passes and saves each as a separate detail line. It
        /// returns true when there is nothing to save: no component rows, or none flagged custom.
        /// It returns false when a component save fails or any exception occurs, so the caller
        /// stops.
        /// </summary>
        private bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID, double Total)
        {
            try
            {

                double SStdSalesPrice = 0;
                DataTable tbl;
                DataTable dtKITProducts = new DataTable();
                txtData.Visible = false;
                double Rate = 0;

                object[,] param = {
                   
                                    { "@BranchID", General.BRANCHID },
                                    { "@ProductID", ProductID }, { "@WarehouseID", WarehouseID },
                                    
                                 };

                dtKITProducts = DB.ExecuteQuery_SP("USP_GET_WS_PRODUCTKIT", param).Tables[0];

                if (dtKITProducts.Rows.Count > 0)
                {


                    DataView view = new DataView();
                    view = dtKITProducts.DefaultView;

                    // The filter compares CustomKIT with the text 'True', so only rows whose flag
                    // matches that text become component lines.
                    view.RowFilter = "CustomKIT = 'True'";
                    tbl = view.ToTable();

                    if (tbl.Rows.Count > 0)
                    {
                        long SaveKITResult = 0;
                        InventoryTransactionsDetails objInvDetails = new InventoryTransactionsDetails();
                        objInvDetails.InvTransactionMasterID = MasterID;
                        objInvDetails.VoucherType = VOUCHERTYPE;

                        double SKITListPrice, iDiscount, SDiscount, SVat, tVat;
                        double TotalKITProductPrice = 0;
                        double TotalOfferPricePercentage = 0;

                        double PerPrice = 0;

                        // The first pass totals what the components would cost at list price. The
                        // line value is rate times quantity per kit times kit quantity, rounded
                        // through the currency format, then less the discount percentage, plus VAT
                        // on the result. For example, rate 100, 2 per kit and 3 kits give 600. A
                        // 10% discount gives 540, and 5% VAT makes it 567. If a row throws, it is
                        // skipped and adds nothing.
                        for (int j = 0; j < tbl.Rows.Count; j++)
                        {
                            try
                            {
                                Rate = General.Val(tbl.Rows[j]["STDSALESPRICE"].ToString());
                                SKITListPrice = General.Val((Rate * General.Val(tbl.Rows[j]["QUANTITY"].ToString()) * qty).ToString(General.GetCurrencyFormat()));


                                iDiscount = General.Val(tbl.Rows[j]["DISCOUNTPER"].ToString());
                                // This value is the list price less the discount percentage; it is
                                // what the totals below are built from.
                                SDiscount = General.Val((object)(SKITListPrice - SKITListPrice * iDiscount / 100));
                                SVat = General.Val(tbl.Rows[j]["VATPER"].ToString());

                                objInvDetails.NetValue = objInvDetails.GrossValue;

                                tVat = SDiscount * SVat / 100;
                                double netValue = SDiscount + tVat;
                                TotalKITProductPrice = TotalKITProductPrice + netValue;

                            }
                            catch (Exception e)
                            {

                            }
                        }
                        // This finds the percentage that moves the component total to the kit's
                        // Total. With a component total of 567 and a Total of 510, prices drop by
                        // (567-510)*100/567, about 10.05%. With a Total of 600, they rise by
                        // 33*100/567, about 5.82%. When the two are equal, both percentages stay
                        // 0.
                        try
                        {
                            if (TotalKITProductPrice > Total)
                            {
                                if (TotalKITProductPrice == 0)
                                    TotalOfferPricePercentage = 0;
                                else
                                    TotalOfferPricePercentage = (TotalKITProductPrice - Total) * 100 / TotalKITProductPrice;
                            }
                            else if (TotalKITProductPrice < Total)
                            {
                                if (TotalKITProductPrice == 0)
                                    PerPrice = 0;
                                else
                                    PerPrice = (Total - TotalKITProductPrice) * 100 / TotalKITProductPrice;
                            }
                        }
                        catch (Exception e)
                        {
                            TotalOfferPricePercentage = 0;
                        }
                        
                        // The second pass builds and saves one detail line per component, using
                        // the single details object made above.
                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {

                            objInvDetails.ProductBatchID = System.Convert.ToInt64(tbl.Rows[i]["PRODUCTBATCHID"].ToString());
                            objInvDetails.ProductID = System.Convert.ToInt64(tbl.Rows[i]["SUBITEMID"].ToString());

                            Rate = General.Val(tbl.Rows[i]["QUANTITY"].ToString());
                            // The component quantity is the quantity per kit times the kit
                            // quantity, rounded through the currency format. For example, 2 per
                            // kit times 3 kits gives 6.
                            objInvDetails.Quantity = General.Val((Rate * qty).ToString(General.GetCurrencyFormat()));
                            objInvDetails.CostPerItem = General.Val(tbl.Rows[i]["STDPURCHASECOST"].ToString());
                            // When STDPURCHASECOST is zero or negative, the cost falls back to
                            // STANDARDPURCHASECOST, and a blank value there gives 0.
                            if (objInvDetails.CostPerItem <= 0)
                            {
                                objInvDetails.CostPerItem = General.Val("0" + tbl.Rows[i]["STANDARDPURCHASECOST"].ToString());
                            }
                            objInvDetails.UnitPrice = General.Val("0" + tbl.Rows[i]["STDSALESPRICE"].ToString());
                            objInvDetails.Free = 0;

                            objInvDetails.VatPercentage = General.Val("0" + tbl.Rows[i]["VATPER"].ToString());

                            objInvDetails.RateWithTax = objInvDetails.UnitPrice;

                            double A = 0;
                            double vatAmt = 0;
                            // With VAT above 0, the standard sales price is treated as
                            // tax-inclusive and the tax is removed from it. For example, 105 at 5%
                            // gives a unit price of 100, while RateWithTax stays 105.
                            if (objInvDetails.VatPercentage > 0)
                            {
                                A = General.Val(objInvDetails.RateWithTax) / (1 + objInvDetails.VatPercentage / 100);
                                objInvDetails.UnitPrice = System.Convert.ToDouble(General.GetFormattedValue(A));
                            }

                            if (objInvDetails.RateWithTax == 0)
                                objInvDetails.RateWithTax = objInvDetails.UnitPrice;

                            // At most one adjustment applies, either the reduction or the
                            // increase. It works on the tax-exclusive unit price, and RateWithTax
                            // is then set to the adjusted price.
                            if (TotalOfferPricePercentage > 0)
                            {
                                objInvDetails.UnitPrice = objInvDetails.UnitPrice - ((objInvDetails.UnitPrice) * TotalOfferPricePercentage / 100);
                                objInvDetails.RateWithTax = objInvDetails.UnitPrice;

                            }
                            else
                            {
                                if (PerPrice > 0)
                                {
                                    objInvDetails.UnitPrice = objInvDetails.UnitPrice + ((objInvDetails.UnitPrice) * PerPrice / 100);
                                    objInvDetails.RateWithTax = objInvDetails.UnitPrice;
                                    
                                }
                            }
                            
                            objInvDetails.DiscountPer1 = 0;
                            objInvDetails.DiscountAmt1 = 0;

                            objInvDetails.UnitID = System.Convert.ToInt32(tbl.Rows[i]["PRIMARYUNITID"].ToString());
                            objInvDetails.CSTPerc = 0;

                            objInvDetails.CSTAmt = 0;

                          
                            objInvDetails.TotalVatAmount = 0;
                            // The gross value is quantity times the adjusted unit price. Net value
                            // equals gross, and VAT is added only to NetAmount, while
                            // TotalVatAmount stays 0.
                            objInvDetails.GrossValue = General.Val((object)(objInvDetails.Quantity * objInvDetails.UnitPrice));

                            objInvDetails.MRP = General.Val(tbl.Rows[i]["MRP"].ToString());
                            objInvDetails.NetValue = objInvDetails.GrossValue;
                            double VAmt = objInvDetails.NetValue * objInvDetails.VatPercentage / 100;
                            objInvDetails.NetAmount = objInvDetails.NetValue + VAmt;
                            objInvDetails.ProductDescription = "Products from KIT";
                            objInvDetails.InvStatus = "";
                        
                            // Profit is the net amount per unit, less cost times the factor
                            // GetProductUnitQty returns for the default and primary units, times
                            // quantity. For example, NetAmount 210, quantity 2, cost 80 and factor
                            // 1 give (105-80)*2 = 50. Free is 0 here, and a zero quantity gives 0
                            // profit, which avoids division by zero.
                            if ((objInvDetails.Quantity + objInvDetails.Free) > 0)
                            {
                                double ProductUnitQty = new Products().GetProductUnitQty(System.Convert.ToInt32(tbl.Rows[i]["DEFAULTUNITID"].ToString()), System.Convert.ToInt32(tbl.Rows[i]["PRIMARYUNITID"].ToString()));
                                objInvDetails.TotalProfit = ((objInvDetails.NetAmount / (objInvDetails.Quantity + objInvDetails.Free)) - (objInvDetails.CostPerItem * ProductUnitQty)) * objInvDetails.Quantity;
                            }
                            else
                            {
                                objInvDetails.TotalProfit = 0;
                            }

                              // Component lines always take the form's salesman, never a per-row
                              // one. They take the kit row's warehouse in both branches.
                              objInvDetails.SalesManID = System.Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                              if (InventorySettings.MaintainWarehouse)
                               {
                               objInvDetails.WareHouseID = WarehouseID;
                              }
                                         else
                                            objInvDetails.WareHouseID = WarehouseID;
                            // A failed component save, or any exception in this method, returns
                            // false, so the caller stops the save.
                            SaveKITResult = objInvDetails.SaveDetails();
                            if (SaveKITResult == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                                return false;

                        }
                        
                    }
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region SaveAccounts
        /// <summary>
        /// Returns the accounts master ID, or 0 on failure or exception. When cash sales are not
        /// posted one by one and the party ledger is a cash or bank ledger, it returns 1 without
        /// posting, so 1 here means skipped rather than an ID.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            lblChecking.Text = "Saving Accounts";
            if (AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                lblChecking.Text = "Retieving Ledger";
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(System.Convert.ToInt64(cbParty.SelectedValue)))
                {
                    lblChecking.Text = "Returning Back";
                    return 1;
                }
            }

            long AccMasterID = 0;

            try
            {
                lblChecking.Text = "Saving Accounts Master Started";
                // The master must be saved first, because the details need its ID. A master ID of
                // 0 or less ends the method with 0 before any details are saved.
                AccMasterID = SaveAccMaster(InvTransMasterID);
                lblChecking.Text = "Accounts Master Saved";
                if (AccMasterID > 0)
                {

                    lblChecking.Text = "Starting to Save Accounts Details";
                    // The master ID is returned only when the details save returns a value above
                    // 0.
                    if (SaveAccDetails(AccMasterID, InvTransMasterID) > 0)
                    {
                        lblChecking.Text = "Accounts Details Saved";
                        return AccMasterID;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                return 0;
            }
        }
        #endregion SaveAccounts
    }
}
