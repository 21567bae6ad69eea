/*
 * Saves the detail side of a point-of-sale voucher: one inventory detail record for each filled
 * row of dgvInventory, component rows for a kit product whose prices are scaled toward a given
 * total, and the accounting entries. Both inventory methods reuse a single
 * InventoryTransactionsDetails object, overwriting its fields before each SaveDetails call. On the
 * accounts path, SaveAccMaster runs first, and its returned ID is the master ID that
 * SaveAccDetails puts on each ledger entry. All methods read form controls and form-level state
 * such as VOUCHERTYPE, FORMTYPE, RandomKey and Msg, and most signal failure by returning 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.General;
using CydaVo;
using IxdeNex;
namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the grid rows under MasterID and returns the ID from the last SaveDetails call.
        /// It returns 0 if a row's save returns 0, if DBConnectionCloseCount is above zero after a
        /// save, or if reading a row throws. In the throw case, Msg also gets the text from
        /// tbCPxGYqgGx(28) plus the 1-based row number, so a failure at row index 2 appends "3".
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long INVDETID = 0;
            // Every row is written through this one object, so each pass reassigns the fields
            // before saving.
            IxdeNex.Transaction.InventoryTransactionsDetails ID = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;
            // Sales orders are saved under the voucher type from tbCPxGYqgGx(42) rather than the
            // form's VOUCHERTYPE.
            if (IsSalesOrder)
            {
                ID.VoucherType = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(42);
            }
            else ID.VoucherType = VOUCHERTYPE;

            // q is declared outside the loop so the catch block can still report which row was
            // being read.
            int q = 0;

            try
            {
                for (q = 0; q < dgvInventory.Rows.Count; q++)
                {
                    // The first row whose tbCPxGYqgGx(4) cell shows empty text ends the loop, and
                    // no row after it is saved.
                    if (dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(4)].FormattedValue.ToString() == "")
                    { break; }

                    // These IDs are read from the cell Value, not FormattedValue. A null Value
                    // makes ToString throw, which lands in the catch and returns 0.
                    ID.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(10)].Value.ToString());
                    ID.ProductID = Convert.ToInt64(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(13)].Value.ToString());
                    ID.Quantity = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(15)].FormattedValue.ToString());

                    // The cell text is appended to the string from tbCPxGYqgGx(19) before
                    // conversion. SalesManID, ToWarehouseID and MRP below use the same
                    // prefix-then-convert pattern.
                    ID.QtyInNumbers = Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(19) + dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(39)].FormattedValue.ToString());

                    ID.Free = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(25)].FormattedValue.ToString());
                    ID.CostPerItem = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(29)].FormattedValue.ToString());
                    // When the first cost column gives zero or less, the cost falls back to the
                    // tbCPxGYqgGx(35) column.
                    if (ID.CostPerItem <= 0)
                    {
                        ID.CostPerItem = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(35)].FormattedValue.ToString());
                    }
                    ID.UnitPrice = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(41)].FormattedValue.ToString());
                    ID.RateWithTax = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(40)].FormattedValue.ToString());
                    // A zero tax-inclusive rate falls back to the plain unit price.
                    if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;
                    ID.DiscountPer1 = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(45)].FormattedValue.ToString());
                    ID.DiscountAmt1 = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(46)].FormattedValue.ToString());
                    ID.UnitID = Convert.ToInt32(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(85)].Value.ToString());
                    ID.VatPercentage = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(50)].FormattedValue.ToString());
                    ID.CSTPerc = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(57)].FormattedValue.ToString());
                    ID.CSTAmt = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(17)].FormattedValue.ToString());
                    ID.TotalVatAmount = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(4)].FormattedValue.ToString());


                    ID.GrossValue = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(16)].FormattedValue.ToString());
                    ID.MRP = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(47)].FormattedValue.ToString());                
                    
                    ID.NetValue = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(5)].FormattedValue.ToString());
                    ID.NetAmount = Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(38)].FormattedValue.ToString());



                    ID.ProductDescription = dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(9)].FormattedValue.ToString();
                    ID.InvStatus = "";
                    // Profit is computed only when Quantity plus Free is positive. A row with both
                    // at 0 gets TotalProfit 0 and skips the unit-factor lookup.
                    if (ID.Quantity + ID.Free > 0)
                    {
                        // GetProductUnitQty supplies the factor that scales CostPerItem. With
                        // NetValue 500, CostPerItem 40, factor 2 and Quantity 5, profit is 500 −
                        // 400 = 100, and it becomes −100 for the voucher type checked next.
                        double convunts = new  IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(93)].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(96)].Value.ToString()));
                        // Profit here is net value minus cost converted by the unit factor, times
                        // quantity. For one voucher type the sign is flipped so that the profit
                        // is recorded as negative.
                        ID.TotalProfit = ID.NetValue - ID.CostPerItem * convunts * ID.Quantity;
                        if (VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(81)) ID.TotalProfit = -1 * ID.TotalProfit;

                    }
                    else
                    {
                        ID.TotalProfit = 0;
                    }

                    // A positive number in the Tag of cell tbCPxGYqgGx(126) means the salesman
                    // comes from the Tag of cell tbCPxGYqgGx(121). Otherwise it comes from
                    // cbSalesMan. The ?. operator keeps a null Tag or an empty selection from
                    // throwing at ToString, so only the prefix is converted.
                    if (Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(36) + dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(126)].Tag?.ToString()) > 0)
                        ID.SalesManID = Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(72) + dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(121)].Tag?.ToString());
                    else
                        ID.SalesManID = Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(34) + cbSalesMan.SelectedValue?.ToString());

                    // With warehouses maintained, the destination comes from cbWarehouse.
                    // Otherwise it is fixed at warehouse 1.
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    {
                        ID.ToWarehouseID = Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(21) + cbWarehouse.SelectedValue?.ToString());
                    }
                    else ID.ToWarehouseID = 1;
                    // The source warehouse defaults to the destination, unless the row's
                    // tbCPxGYqgGx(125) cell holds a positive value; then it is taken from the
                    // tbCPxGYqgGx(114) cell.
                    ID.WareHouseID = ID.ToWarehouseID;
                    if (Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(125)].FormattedValue.ToString()) > 0)
                    {
                        ID.WareHouseID = Convert.ToInt64(Val(dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(114)].FormattedValue.ToString()));
                    }

                    // InvStatus set here can be overwritten by the next check, so when both match,
                    // the later one wins.
                    if (dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(49)].FormattedValue.ToString() == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(36))
                    {
                        ID.InvStatus = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(31);
                    }
                    else
                    {
                        ID.InvStatus = "";
                    }

                    // MRP is kept only when this check matches. Otherwise it is reset to 0, which
                    // replaces the value read from column tbCPxGYqgGx(47) above.
                    if (dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(114)].FormattedValue?.ToString() == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(34))
                    {

                        ID.InvStatus = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(30);
                        ID.MRP = Convert.ToDouble(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(120) + dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(20)].Value.ToString());
                    }
                    else
                    {
                        ID.MRP =0;
                    }

                    // Specification is filled only for the two business types compared here.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(5) || ZenbeVia.Settings.MainSettings.BusinessType == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(11))
                    {
                        ID.Specification = dgvInventory.Rows[q].Cells[BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(118)].FormattedValue.ToString();
                    }

                    // The form-level RandomKey is stamped on each detail row of this save.
                    ID.RandomKey = RandomKey;
                    INVDETID = ID.SaveDetails();
                    // Saving stops at the first failure. Rows saved earlier in this loop stay
                    // written, because this method does not remove them.
                    if (INVDETID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
                }

            }
            catch (Exception cex)
            {
                INVDETID = 0;
                Msg = Msg + BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(28) + (q + 1).ToString();
            }
            return INVDETID;
        }

        /// <summary>
        /// Expands kit ProductID into its component rows, loaded for this branch and warehouse, and
        /// saves one detail record for each component, with quantity equal to the component factor
        /// times qty. A first pass adds up a reference value tot_gv over the components. A second
        /// pass raises or lowers each component's unit price by the percentage gap between tot_gv
        /// and Total. Returns true on every path.
        /// </summary>
        private bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID, double Total)
        {
            try
            {
                double amt1 = 0;
                DataTable dt2, dt1 = new DataTable();
                txtData.Visible = false;
                double ConvQty = 0;
                // Name/value pairs for the stored procedure named by tbCPxGYqgGx(49); only the
                // first result table is used.
                object[,] param = { { BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(95), BRANCHID }, { BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(119), ProductID }, { BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(82), WarehouseID } };
                dt1 = ZenbeVia.DB.ExecuteQuery_SP(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(49), param).Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    System.Data.DataView dataView1 = new System.Data.DataView();
                    dataView1 = dt1.DefaultView;
                    // The row filter narrows the view, and ToTable copies just the matching rows
                    // into dt2, which both passes below read.
                    dataView1.RowFilter = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(5);
                    dt2 = dataView1.ToTable();
                    if (dt2.Rows.Count > 0)
                    {
                        long RES = 0;
                        IxdeNex.Transaction.InventoryTransactionsDetails ID = new IxdeNex.Transaction.InventoryTransactionsDetails();
                        ID.InvTransactionMasterID = MasterID;
                        ID.VoucherType = VOUCHERTYPE;


                        double MRP, Amt, Gv, Tx;
                        double tot_gv = 0;
                        double t=0;
                        double diffPer = 0;
                        int p = 0;

                        // First pass, with an example: ConvQty 2 and qty 3 give 6; tax factor 10
                        // gives Amt 60; Gv 5 adds g = 3; so tot_gv grows by 63. A row that fails
                        // to parse adds nothing.
                        for (p = 0; p < dt2.Rows.Count; p++)
                        {
                            try
                            {
                                ConvQty = Val(dt2.Rows[p][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(4)].ToString());
                                // The product passes through the text form from GetCurrencyFormat
                                // and back, so the value kept is the one that format displays.
                                MRP = Val((ConvQty * qty).ToString(GetCurrencyFormat()));
                                Tx = Val(dt2.Rows[p][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(38)].ToString());
                                Amt = Val(MRP * Tx);
                                Gv = Val(dt2.Rows[p][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(122)].ToString());
                                ID.NetValue = ID.GrossValue;
                                double g = Amt * Gv / 100;
                                tot_gv = tot_gv + Amt + g;
                            }
                            catch (Exception dti)
                            { }
                        }
                        // At most one of diffPer and t ends up nonzero. For example, tot_gv 200
                        // and Total 150 give diffPer 25, while tot_gv 100 and Total 120 give t 20.
                        // Equal values, or a tot_gv of 0, leave both at 0.
                        try
                        {
                            if (tot_gv > Total)
                            {
                                if (tot_gv != 0)
                                    diffPer = ((tot_gv - Total) * 100) / tot_gv;
                                else
                                    diffPer = 0;

                            }
                            else if (tot_gv < Total)
                            {
                                if (tot_gv != 0)
                                    t = ((Total - tot_gv) * 100) / tot_gv;
                                else
                                    t = 0;

                            }

                        }
                        catch (Exception cm)
                        {
                            diffPer = 0;
                        }


                        // Second pass: each component row fills the shared detail object and saves
                        // it.
                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            ID.ProductBatchID = Convert.ToInt64(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(88)].ToString());
                            ID.ProductID = Convert.ToInt64(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(45)].ToString());
                            ConvQty = Val(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(7)].ToString());
                            ID.Quantity = Val((ConvQty * qty).ToString(GetCurrencyFormat()));
                            ID.CostPerItem = Val(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(35)].ToString());
                            if (ID.CostPerItem <= 0)
                            {
                                ID.CostPerItem = Val(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(102)].ToString());
                            }
                            ID.UnitPrice = Val(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(49)].ToString());
                            ID.Free = 0;
                            ID.VatPercentage = Val(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(123)].ToString());
                            ID.RateWithTax = ID.UnitPrice;
              
                            double vrt = 0;
                            double vratamt = 0;
                            // With a positive VAT rate, UnitPrice becomes the tax-exclusive price
                            // RateWithTax / (1 + VAT/100). For example, 118 at 18% gives 100,
                            // formatted through GetNumericFormat.
                            if (ID.VatPercentage > 0)
                            {
                                vrt = Val(ID.RateWithTax) / (1 + (ID.VatPercentage / 100));
                                ID.UnitPrice = Val(vrt.ToString(GetNumericFormat()));
                            }
                            if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;

                            // A unit price of 100 drops to 75 when diffPer is 25, or rises to 120
                            // when t is 20. RateWithTax is then set to the scaled price.
                            if (diffPer > 0)
                            {
                                ID.UnitPrice = (double)(ID.UnitPrice - ((ID.UnitPrice * diffPer) / 100));
                                ID.RateWithTax = ID.UnitPrice;
                            }
                            else if (t > 0)
                            {
                                ID.UnitPrice = (double)(ID.UnitPrice + ((ID.UnitPrice * t) / 100));
                                ID.RateWithTax = ID.UnitPrice;
                            }
               
                            ID.DiscountPer1 = 0;
                            ID.DiscountAmt1 = 0;

                            ID.UnitID = Convert.ToInt32(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(85)].ToString());
                            ID.CSTPerc = 0;
                            ID.CSTAmt = 0;
                            ID.TotalVatAmount = 0;
                            // Gross is quantity times the scaled price, and NetAmount adds VAT on
                            // it. For example, 6 × 75 = 450, and VAT at 18% adds 81, giving 531.
                            ID.GrossValue = Val(ID.Quantity * ID.UnitPrice);
                            ID.MRP = Val(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(97)].ToString());
                            ID.NetValue = ID.GrossValue;
                            double g = (ID.NetValue * ID.VatPercentage) / 100;
                            ID.NetAmount = ID.NetValue + g;
                            ID.ProductDescription = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(94);
                            ID.InvStatus = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(21);

                            if (ID.Quantity + ID.Free > 0)
                            {
                                double convunts = new  IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(96)].ToString()), Convert.ToInt32(dt2.Rows[j][BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(76)].ToString()));
                                // Free is 0 here, so per-unit revenue is NetAmount / Quantity.
                                // Continuing the example with cost 40 and factor 1: (531/6 − 40) ×
                                // 6 = 291.
                                ID.TotalProfit = ((ID.NetAmount / (ID.Quantity + ID.Free)) - (ID.CostPerItem * convunts)) * ID.Quantity;

                            }
                            else
                            {
                                ID.TotalProfit = 0;
                            }

                            // Component rows take the salesman from cbSalesMan and the destination
                            // warehouse from the same setting-driven rule as the grid rows.
                            ID.SalesManID = Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(0) + cbSalesMan.SelectedValue?.ToString());
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                            {
                                ID.ToWarehouseID = Convert.ToInt64(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(18) + cbWarehouse.SelectedValue?.ToString());
                            }
                            else ID.ToWarehouseID = 1;

                            RES = ID.SaveDetails();
                            
                        }
                    }
                }
               
           }
            catch (Exception gh)
            {
               
            }
            
            return true;
        }
        /// <summary>
        /// Returns 1 without posting anything in two cases: per-cash-sale posting is disabled, or
        /// the form type and business type match the compared values, and in either case the party
        /// ledger must be under cash or bank. Otherwise it saves the master and then the details.
        /// It returns the master ID when both succeed, and 0 on any failure or exception, so 1
        /// marks success, not a real master ID.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long AccTransMasterID = 0;

            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales ||
                (FORMTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(42) && ZenbeVia.Settings.MainSettings.BusinessType == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(31)))
            {
                if (new CydaVo.
                        Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }

            try
            {
                // If the details fail after the master is saved, this method returns 0 and leaves
                // the saved master as it is.
                AccTransMasterID = SaveAccMaster(InvTransMasterID);
                if (AccTransMasterID > 0)
                {
                    if (SaveAccDetails(AccTransMasterID) > 0)
                    {
                        return AccTransMasterID;
                    }

                    return 0;
                }

                return 0;
            }
            catch (Exception d1)
            {
                return 0;
            }
        }
        /// <summary>
        /// Builds the accounting header from form controls and returns the ID from AT.Save, or 0 if
        /// anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
                  long ATID = 0;
               CydaVo.Transactions.AccTransactionMaster AT = new CydaVo.Transactions.AccTransactionMaster();
               try
               {
                   AT.AccTransactionMasterID = 0;
                   AT.InvTransactionID = InvTransMasterID;
                   AT.BankDate = DateTime.Today;
                   AT.CheckBouncedDate = DateTime.Today;
                   AT.CommonNarration = "";
                   AT.CostCentreID = 0;
                // A positive preset cost centre replaces the default of 0.
                if (General.PRESET_COSTCENTER_ID > 0)
                {
                    AT.CostCentreID = (int)General.PRESET_COSTCENTER_ID;
                }
                   AT.CreditNoteTransID = 0;
                   // Currency is fixed to ID 1 at rate 1, and the department to 1.
                   AT.CurrencyID = 1;
                   AT.CurrencyRate = 1;
                   AT.DebitNoteTransID = 0;
                   AT.DepartmentID = 1;
                   AT.DueDate = dtpTransDate.Value;
                   AT.EmpIncentive = 0;
                   AT.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                   AT.FormType = FORMTYPE;
                   AT.isEdit = isEdit;
                   AT.IsPosted = true;
                   AT.OnlineTrans = "";
                   AT.Particulars = cbParty.Text;
                   AT.ReferenceDate = dtpRefDate.Value;
                   AT.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                   AT.Remarks = "";                


                   // Three voucher types put the grand total on the debit side and three others on
                   // the credit side. Any other type leaves DrCr and both totals as the new object
                   // holds them.
                   if (VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(54) ||
                       VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(61) ||
                       VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(84))
                   {
                           AT.DrCr = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(81);
                           AT.TotalDebit = Val(lblGrandTotal.Text);
                           AT.TotalCredit = 0;
                   }
                   else if (VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(104) ||
                       VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(111) ||
                       VOUCHERTYPE == BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(31))
                   {
                           AT.DrCr = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(35);
                           AT.TotalCredit = Val(lblGrandTotal.Text);
                           AT.TotalDebit = 0;
                   }


                   AT.TotDiscount = 0;
                   AT.TransactionDate = dtpTransDate.Value.Date;
                   // The voucher number label text goes through Val and then to Int64.
                   AT.VoucherNumber = Convert.ToInt64(Val(lblVoucherNum.Text));
                   AT.VoucherPrefix = lblVchrPrefix.Text;
                   AT.VoucherType = VOUCHERTYPE;
                   // Each header save gets a fresh GUID.
                   AT.UUID = Guid.NewGuid().ToString();

                   ATID = AT.Save();
               }
               catch (Exception ex)
               {
                   ATID = 0;
               }
               return ATID;
        }
        /// <summary>
        /// Fills one ATD object with shared defaults and passes it by ref to each helper in turn:
        /// party entry, then salesman incentive, cash received, and card. Fields a helper sets stay
        /// on the object for the next helper. Any helper returning 0 makes this return 0; otherwise
        /// it returns the last helper's result.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long RES = 0;
            long CreditNoteID = 0, RcptID = 0;
            
            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = MasterID;
            ATD.AdjAmount = 0;
            // The bank date, bounced date and cheque status are parsed from tbCPxGYqgGx strings
            // rather than taken from the form.
            ATD.BankDate = Convert.ToDateTime(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(20));
            ATD.CheckBouncedDate = Convert.ToDateTime(BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(35));
            ATD.CheckStatus = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(20);            
            ATD.ChequeNumber = "";
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            ATD.isDr = true;
            ATD.Narration = txtRemarks.Text;
            ATD.ProjectSiteID = 0;
            ATD.CostCentreID = 0;
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                ATD.CostCentreID = (int)General.PRESET_COSTCENTER_ID;
            }
            CreditNoteID = SavePartyAccountDetails_Single_Entry(ref ATD);
            if (CreditNoteID == 0) return 0;
            // The incentive entry is posted only when both an incentive value and a default
            // incentive ledger are configured.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                CreditNoteID = SaveSalesmanIncentive_AccDetails(ref ATD);
                if (CreditNoteID == 0) return 0;
            }

            // Cash received is posted only when it is above zero and the party is not the default
            // cash ledger. If the party is a cash-in-hand ledger, the helper is skipped and
            // CreditNoteID keeps its earlier nonzero value, so the check below still passes.
            if (Val(lblFinalCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))) 
                      CreditNoteID = SaveCashRcvdDetails(ref ATD);
                if (CreditNoteID == 0) return 0;
            }
            // The card entry follows the same pattern, but the skip test is whether the party is
            // under cash or bank.
            if (Val(lblCardAmt.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))) 
                       CreditNoteID = SaveBankCardRcvdDetails(ref ATD);
                if (CreditNoteID == 0) return 0;
            }
            return CreditNoteID;
        }
      
        /// <summary>
        /// Posts the lblBillDiscount amount to the default bill-discount-given ledger, with the
        /// default sales account as both the related and the particulars ledger. TD comes by ref,
        /// so the ledger, narration and amount set here remain on the caller's object. Returns the
        /// result of TD.Save.
        /// </summary>
        private long SaveBillDiscounts(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret=0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = BriterelERPFrameWork.FormStyles.FormStyles.tbCPxGYqgGx(32);
            TD.Amount = Val(lblBillDiscount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
    }
}
