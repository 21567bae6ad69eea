/*
 * Saves the detail side of a sales invoice after its master record exists. SaveInvTransDetails
 * walks the item grid row by row, copies each row's cells into one reused
 * InventoryTransactionsDetails object and saves it under the given master ID. Rows whose status is
 * Kit also get their component products written through SaveKITProductsToInvTransDetails.
 * SaveAccounts posts the ledger side by calling SaveAccMaster and then SaveAccDetails with the new
 * account master ID, unless a setting skips posting for cash or bank parties. Failures come back
 * as 0 or false, detail failures add a message to Msg, and lblChecking shows progress text along
 * the way.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZenleTo;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {

        #region ~ Form Data Definition ~

        /// <summary>
        /// Returns the SaveDetails result of the last saved row, or 0 as soon as any row or kit
        /// component fails. With no filled rows the loop never saves, RetVal stays 0, and the
        /// caller gets the same value as a failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long RetVal = 0;
            // One detail object is reused for every row, so each pass overwrites the fields it
            // sets before SaveDetails is called again.
            InventoryTransactionsDetails Trans = new InventoryTransactionsDetails();
            Trans.InvTransactionMasterID = MasterID;
            Trans.VoucherType = VOUCHERTYPE;
            // FirstFreeRow is the upper bound of the loop. A blank item code stops it earlier.
            int nGrdLastRow = dgvInventory.FirstFreeRow;

            lblChecking.Text = clsVariables.REM_SAVE_INVTRANS_DETAILS;

            for (int RowCount = 0; RowCount < nGrdLastRow; RowCount++)
            {
                // The first row with an empty item code ends saving, so any filled rows below a
                // blank one are not written.
                if (dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.ItemCodeDescription].FormattedValue.ToString() == "")
                    break;

                // These hidden ID cells are read through Value and must hold whole numbers. Unlike
                // the "0"-prefixed conversions below, an empty or non-numeric value here throws.
                Trans.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[RowCount].Cells["ProductBatchID"].Value.ToString());
                Trans.ProductID = Convert.ToInt64(dgvInventory.Rows[RowCount].Cells["ProductID"].Value.ToString());
                Trans.Quantity = General.Val(dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.Quantity].FormattedValue.ToString());
                // Prefixing "0" lets an empty cell parse as 0: "" becomes "0" and "12" becomes
                // "012", which is 12. A sign or decimal point in the cell would not parse.
                Trans.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.QtyInNumbers].FormattedValue.ToString());
                Trans.BarcodeQty = Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells[("BarcodeQty")].FormattedValue.ToString());

                Trans.Free = General.Val(dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.Free].FormattedValue.ToString());
                Trans.UnitPrice = General.Val(dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.UnitPrice].FormattedValue.ToString());
                Trans.StockUpdate = AllowStockUpdate;

                // A zero rate-with-tax cell falls back to the unit price. For example, a unit
                // price of 50 with a blank rate cell stores 50 in both fields.
                Trans.RateWithTax = General.Val(dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.RateIncTax].FormattedValue.ToString());
                if (Trans.RateWithTax == 0)
                    Trans.RateWithTax = Trans.UnitPrice;

                // If General.Val yields NaN for the discount percentage cell, 0 is stored instead.
                Trans.DiscountPer1 = double.IsNaN(General.Val(dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.DiscountPer].FormattedValue.ToString())) ? 0 : General.Val(dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.DiscountPer].FormattedValue.ToString());
                Trans.DiscountAmt1 = General.Val(dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.DiscountAmount].FormattedValue.ToString());
                Trans.UnitID = Convert.ToInt32(dgvInventory.Rows[RowCount].Cells["UnitID"].Value.ToString());
                Trans.VatPercentage = General.Val(dgvInventory.Rows[RowCount].Cells["VatPercentage"].FormattedValue.ToString());
                Trans.CSTPerc = General.Val(dgvInventory.Rows[RowCount].Cells[("CSTPerc")].FormattedValue.ToString());
                Trans.CSTAmt = General.Val(dgvInventory.Rows[RowCount].Cells[("Tax")].FormattedValue.ToString());
                Trans.TotalVatAmount = General.Val(dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.ToTalTax].FormattedValue.ToString());
                Trans.GrossValue = General.Val(dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.Total].FormattedValue.ToString());
                Trans.NetValue = General.Val(dgvInventory.Rows[RowCount].Cells["NetValue"].FormattedValue.ToString());
                Trans.NetAmount = General.Val(dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.Amount].FormattedValue.ToString());
                Trans.ProductDescription = dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.Description].FormattedValue.ToString();
                Trans.Color = dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.Color].FormattedValue.ToString();
                Trans.CostPerItem = General.Val(dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.UnitCost].FormattedValue.ToString());
                // Profit is net value less cost times quantity. For example, a net value of 500, a
                // unit cost of 40 and a quantity of 10 give 500 - 400 = 100.
                Trans.TotalProfit = Trans.NetValue - (Trans.CostPerItem * Trans.Quantity);
                Trans.Specification = dgvInventory.Rows[RowCount].Cells[TablesDataDictionary.TransProductTable.Specification].FormattedValue.ToString();
                Trans.Memo = dgvInventory.Rows[RowCount].Cells["Memo"].FormattedValue.ToString();

                // A positive salesman ID kept in the row cell's Tag overrides the header salesman.
                // A null Tag becomes "0", so the header combo value is used.
                if (Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells["SalesManID"].Tag?.ToString()) > 0)
                    Trans.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells["SalesManID"].Tag?.ToString());
                else
                    Trans.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                // Without warehouse maintenance, every row goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    Trans.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    Trans.WareHouseID = 1;

                // With multi-warehouse billing and popup item search, a positive warehouse ID
                // stored in the Description cell's Tag replaces the value chosen above. A missing
                // Tag throws inside the try, and the earlier warehouse stays.
                if (Settings.InventorySettings.EnableMultiWarehouseBilling && Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells[Settings.TextBoxDescriptions.Description].Tag.ToString()) > 0)
                        {
                            Trans.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells[Settings.TextBoxDescriptions.Description].Tag.ToString());
                        }
                    }
                    catch (Exception Ex) { }
                }

                // Links back to order and delivery detail lines. Empty cells become 0.
                Trans.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells["OrderTransDetailID"].FormattedValue.ToString());
                Trans.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[RowCount].Cells["GDTransDetailID"].FormattedValue.ToString());
                Trans.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[RowCount].Cells["RefBranchID"].FormattedValue.ToString());

                Trans.StockUpdate = AllowStockUpdate;

                Trans.NLA_StdSalesPrice = General.Val(dgvInventory.Rows[RowCount].Cells["StdSalesPrice"].FormattedValue.ToString());

                // The status cell decides InvStatus. "Hold" is kept, and "Invoice" and
                // "ReturnInvoice" both become "Invoice" and carry the row's MRP. Any other status
                // stores an empty status and an MRP of 0.
                if (dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.ItemCodeDescription + "Status"].FormattedValue.ToString() == "Hold")
                    Trans.InvStatus = "Hold";
                else
                    Trans.InvStatus = "";

                if (dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.ItemCodeDescription + "Status"].FormattedValue?.ToString() == "Invoice" || dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.ItemCodeDescription + "Status"].FormattedValue?.ToString() == "ReturnInvoice")
                {
                    Trans.InvStatus = "Invoice";
                    Trans.MRP = Convert.ToDouble("0" + dgvInventory.Rows[RowCount].Cells["MRP"].Value?.ToString());
                }
                else
                {
                    Trans.MRP = 0;
                }

                // The form's RandomKey is stamped on every detail line saved in this run.
                Trans.RandomKey = RandomKey;
                RetVal = Trans.SaveDetails();

                // A row fails if SaveDetails returns zero or less, or if the connection close
                // count is above zero. -11 adds a stock message and any other failure a generic
                // one, both using the 1-based row number. Msg is appended to, never cleared here.
                if (RetVal <= 0 || DB.DBConnectionCloseCount > 0)
                {
                    if (RetVal == -11)
                        Msg = Msg + "Check Stock for item " + (RowCount + 1).ToString();
                    else
                        Msg = Msg + "An error has occured when Saving Detail for item " + (RowCount + 1).ToString();

                    return 0;
                }

                // A kit row's components are saved after the kit line itself. They use the kit
                // row's quantity, warehouse and NetAmount, and a component failure fails the whole
                // save.
                if (dgvInventory.Rows[RowCount].Cells[ZenbeVia.Settings.TextBoxDescriptions.ItemCodeDescription + "Status"].FormattedValue.ToString() == "Kit")
                {
                    if (!SaveKITProductsToInvTransDetails(MasterID, Trans.ProductID, Trans.Quantity, Trans.WareHouseID, Trans.NetAmount))
                    {
                        Msg = Msg + "An error has occured when Saving Detail for item " + (RowCount + 1).ToString();
                        return 0;
                    }
                }

                lblChecking.Text = clsVariables.REM_SAVE_INVTRANS_DETAILS;
            }

            // The progress label is cleared only on success. The early returns leave its last text
            // showing.
            lblChecking.Text = "";
            return RetVal;
        }

        /// <summary>
        /// Writes the component products of one kit as extra detail lines under the same master.
        /// Component unit prices are scaled by one common percentage so their total moves toward
        /// the kit's sold amount. Returns false when a component save fails or an exception
        /// occurs, otherwise true.
        /// </summary>
        private bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID, double Total)
        {
            try
            {
                // res holds the kit's component rows after filtering.
                DataTable res;
                DataTable dt = new DataTable();
                txtData.Visible = false;

                // The stored procedure is queried with the current branch, the kit product and the
                // kit row's warehouse.
                object[,] Prm = { { "@BranchID", General.BRANCHID }, { "@ProductID", ProductID }, { "@WarehouseID", WarehouseID } };
                dt = DB.ExecuteQuery_SP(TablesDataDictionary.ProcedureDataDict.GetKitProducts, Prm).Tables[0];

                if (dt.Rows.Count > 0)
                {

                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    // Only rows whose ProductID and BranchID columns match the kit and the current
                    // branch are kept. If none match, nothing is saved and the method still
                    // returns true.
                    dv.RowFilter = "ProductID=" + ProductID + " and BranchID=" + General.BRANCHID;
                    res = dv.ToTable();

                    if (res.Rows.Count > 0)
                    {


                        long RetVal = 0;
                        // A separate detail object, so the caller's Trans keeps the kit line's
                        // values.
                        InventoryTransactionsDetails Trans = new InventoryTransactionsDetails();
                        Trans.InvTransactionMasterID = MasterID;
                        Trans.VoucherType = VOUCHERTYPE;

                        double Qtyinrow, TotalInrows, PurchasePriceOfRaw, TotalPrice, TotalVatPer, PerItemVatAmount;
                        double TotalValueOFKit = 0;
                        double PerDiffinSalesTotalAndKitRawTotal = 0;
                        double PerDiffinSalesTotalAndKitRawTotal2 = 0;
                        try
                        {
                            // The first pass sums the purchase cost of one kit line's components:
                            // per-kit quantity times kits sold times PurPrice. For example, 2 per
                            // kit at 10 and 1 per kit at 30 with qty 3 give 6*10 + 3*30 = 150. A
                            // row that throws is skipped and adds nothing.
                            for (int i1 = 0; i1 < res.Rows.Count; i1++)
                            {
                                try
                                {
                                    Qtyinrow = General.Val(res.Rows[i1]["RawProductsQty"].ToString());
                                    // The quantity is rounded by formatting it with the currency
                                    // format and parsing it back. The second pass does the same,
                                    // so both passes use equal quantities.
                                    TotalInrows = General.Val((Qtyinrow * qty).ToString(General.GetCurrencyFormat()));
                                    PurchasePriceOfRaw = General.Val(res.Rows[i1]["PurPrice"].ToString());
                                    TotalPrice = General.Val((TotalInrows * PurchasePriceOfRaw));
                                    TotalVatPer = General.Val(res.Rows[i1]["VatPer"].ToString());
                                    Trans.NetValue = Trans.GrossValue;
                                    PerItemVatAmount = (TotalPrice * TotalVatPer) / 100;
                                    TotalValueOFKit = TotalValueOFKit + TotalPrice;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // Exactly one percentage becomes non-zero when the totals differ. With
                            // a raw total of 150, a kit amount of 120 gives (30*100)/150 = 20%
                            // down, and 180 gives 20% up. Equal totals leave both at 0, so no
                            // scaling happens. A zero raw total also leaves both at 0.
                            if (TotalValueOFKit > Total)
                            {
                                if (TotalValueOFKit != 0)
                                    PerDiffinSalesTotalAndKitRawTotal = ((TotalValueOFKit - Total) * 100) / TotalValueOFKit;
                                else
                                    PerDiffinSalesTotalAndKitRawTotal = 0;
                            }
                            else if (TotalValueOFKit < Total)
                            {
                                if (TotalValueOFKit != 0)
                                    PerDiffinSalesTotalAndKitRawTotal2 = ((Total - TotalValueOFKit) * 100) / TotalValueOFKit;
                                else
                                    PerDiffinSalesTotalAndKitRawTotal2 = 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the reduction percentage is reset here. An increase percentage
                            // already computed is kept.
                            PerDiffinSalesTotalAndKitRawTotal = 0;
                        }


                        // The second pass writes one detail line per component.
                        for (int i = 0; i < res.Rows.Count; i++)
                        {
                            Trans.ProductBatchID = Convert.ToInt64(res.Rows[i]["ProductBatchID"].ToString());
                            Trans.ProductID = Convert.ToInt64(res.Rows[i]["ProductID"].ToString());
                            Qtyinrow = General.Val(res.Rows[i]["RawProductsQty"].ToString());
                            Trans.Quantity = General.Val((Qtyinrow * qty).ToString(General.GetCurrencyFormat()));
                            Trans.CostPerItem = General.Val(res.Rows[i]["PurPrice"].ToString());
                            // When PurPrice is zero or negative, cost falls back to LastPurPrice.
                            // UnitPrice below still uses PurPrice.
                            if (Trans.CostPerItem <= 0)
                            {
                                Trans.CostPerItem = General.Val("0" + res.Rows[i]["LastPurPrice"].ToString());
                            }
                            Trans.UnitPrice = General.Val("0" + res.Rows[i]["PurPrice"].ToString());
                            Trans.Free = 0;
                            Trans.VatPercentage = General.Val("0" + res.Rows[i]["VatPer"].ToString());
                            Trans.RateWithTax = Trans.UnitPrice;
                            double rateinclvat;
                            // A positive VAT rate treats PurPrice as VAT-inclusive and backs the
                            // tax out. For example, 118 at 18% gives a unit price of 100 while
                            // RateWithTax stays 118.
                            if (Trans.VatPercentage > 0)
                            {
                                rateinclvat = General.Val(Trans.RateWithTax) / (1 + (Trans.VatPercentage / 100));
                                Trans.UnitPrice = Convert.ToDouble(General.GetFormattedValue(rateinclvat));
                            }
                            if (Trans.RateWithTax == 0)
                                Trans.RateWithTax = Trans.UnitPrice;

                            // After scaling, RateWithTax is set to the scaled ex-VAT price.
                            // GrossValue below uses the ex-VAT unit price, and VAT is added only
                            // in NetAmount.
                            if (PerDiffinSalesTotalAndKitRawTotal > 0)
                            {
                                // Because the scaling factor was computed from PurPrice totals and
                                // VAT is added back in NetAmount, the component NetAmounts sum to
                                // the kit amount apart from rounding. For example, with qty 1,
                                // PurPrice 118, 18% VAT and a kit amount of 236, the increase is
                                // 100%. The ex-VAT price becomes 200, so gross is 200 and
                                // NetAmount is 236.
                                Trans.UnitPrice = Trans.UnitPrice - (Trans.UnitPrice * PerDiffinSalesTotalAndKitRawTotal / 100);
                                Trans.RateWithTax = Trans.UnitPrice;
                            }
                            else if (PerDiffinSalesTotalAndKitRawTotal2 > 0)
                            {
                                Trans.UnitPrice = Trans.UnitPrice + (Trans.UnitPrice * PerDiffinSalesTotalAndKitRawTotal2 / 100);
                                Trans.RateWithTax = Trans.UnitPrice;
                            }
                            Trans.DiscountPer1 = 0;
                            Trans.DiscountAmt1 = 0;
                            Trans.UnitID = Convert.ToInt32(res.Rows[i]["UnitID"].ToString());
                            Trans.CSTPerc = 0;
                            Trans.CSTAmt = 0;

                            Trans.TotalVatAmount = 0;

                            // GrossValue is quantity times the scaled ex-VAT price. VAT appears
                            // only in NetAmount, while TotalVatAmount stays 0.
                            Trans.GrossValue = General.Val(Trans.Quantity * Trans.UnitPrice);
                            Trans.MRP = General.Val(res.Rows[i]["MaxRetailSalePrice"].ToString());
                            Trans.NetValue = Trans.GrossValue;
                            double NetValuePercentageVat = Trans.NetValue * Trans.VatPercentage / 100;
                            Trans.NetAmount = Trans.NetValue + NetValuePercentageVat;

                            Trans.ProductDescription = "";
                            Trans.InvStatus = "";
                            // Per-unit profit is NetAmount over quantity plus free, less cost
                            // times the product's unit quantity, multiplied by quantity. For
                            // example, NetAmount 236, qty 2, cost 50 and unit quantity 1 give (118
                            // - 50)*2 = 136. The guard keeps a zero quantity from dividing by
                            // zero.
                            if (Trans.Quantity + Trans.Free > 0)
                            {
                                double ProductUnitQty;
                                ProductUnitQty = (new Products()).GetProductUnitQty(Convert.ToInt32("" + res.Rows[i]["ProductID"].ToString()), Convert.ToInt32("" + res.Rows[i]["UnitID"].ToString()));
                                Trans.TotalProfit = ((Trans.NetAmount / (Trans.Quantity + Trans.Free)) - (Trans.CostPerItem * ProductUnitQty)) * Trans.Quantity;
                            }
                            else
                            {
                                Trans.TotalProfit = 0;
                            }
                            // Components use the header salesman and the kit row's warehouse.
                            Trans.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                                Trans.WareHouseID = WarehouseID;
                            else
                                Trans.WareHouseID = WarehouseID;

                            // A failed component save stops the remaining components.
                            RetVal = Trans.SaveDetails();
                            if (RetVal <= 0 || DB.DBConnectionCloseCount > 0)
                                return false;

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // A failed query, a bad conversion or any other exception reports failure. The
                // caller then records a generic error for the kit row.
                return false;
            }

            // Also reached when the procedure returns no component rows.
            return true;
        }

        /// <summary>
        /// Returns the new account master ID on success, 0 on any failure or exception, and 1 when
        /// posting is skipped for a cash or bank party.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {

            lblChecking.Text = clsVariables.REM_SAVE_ACCOUNT_LEDGER_TRANS;

            if(ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                lblChecking.Text = clsVariables.REM_POSTING_INVOICE_ACCOUNTS;

                // Only parties whose ledger is under cash or bank skip posting, and only when the
                // setting is on. Any other party is posted normally.
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    lblChecking.Text = clsVariables.REM_SAVE_INVTRANS_DETAILS;

                    // Returns 1, so callers see success although no account entries were written.
                    return 1;
                }
            }

            long RetVal = 0;
            try
            {

                lblChecking.Text = clsVariables.REM_SAVE_ACCOUNT_LEDGER_TRANS;

                // The master must be saved first because its returned ID is the key SaveAccDetails
                // writes the ledger lines under. A non-positive result skips the details entirely.
                RetVal = SaveAccMaster(InvTransMasterID);

                lblChecking.Text = clsVariables.REM_SAVE_ACCOUNT_LEDGER_DETAILS;

                if (RetVal > 0)
                {

                    lblChecking.Text = clsVariables.REM_POSTING_INVOICE_ACCOUNTS;

                    // Success returns the account master ID, not the detail result.
                    if (SaveAccDetails(RetVal, InvTransMasterID) > 0)
                    {
                        lblChecking.Text = clsVariables.REM_SAVE_INVTRANS_DETAILS;
                        return RetVal;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception while posting becomes 0, the same value as a failed save.
                return 0;
            }

        }

        #endregion
    }
}
