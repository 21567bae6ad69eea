/*
 * Saves a point-of-sale transaction's detail rows, its kit components, its settlement split and
 * its accounting voucher, all linked to a master ID that the caller must already have saved.
 * SaveInvTransDetails walks dgvInventory and saves one detail record per row, reusing a single
 * detail object. SaveKITProductsToInvTransDetails loads a kit's components and scales their prices
 * so the components add up to the kit's total. PostUPI_BankCard hands the settlement grid to the
 * detail class in one call. SaveAccounts saves the voucher master through SaveAccMaster and then
 * its details. All of them read shared form state such as VOUCHERTYPE, FORMTYPE, cbSalesMan and
 * cbWarehouse.
 */
using Newtonsoft.Json.Linq;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal :ZenbeVia.Windows.Forms.Form
    {        
        #region Save Functions

        /// <summary>
        /// This function will save the settlement amount
        /// </summary>
        void PostUPI_BankCard(long MasterID)
        {
            // Any exception is shown to the user as a message box and then swallowed, so the
            // caller gets no failure signal from this void method.
            try
            {
                IxdeNex.Transaction.InventoryTransactionsDetails invDet = new IxdeNex.Transaction.InventoryTransactionsDetails();
                // The column names tell InsertSettlementDetails which cells of dgvSettlement hold
                // the mode, amount, ledger and bank group, and every row is tied to MasterID.
                invDet.InsertSettlementDetails(this.dgvSettlement, "SettlementMode", "Amount", "LedgerID", "BankGroupID", MasterID);
            }
            catch (System.Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// This function will save the inventory details
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>
        long SaveInvTransDetails(long MasterID)
        {
            // ID holds the ID of the most recently saved row and doubles as the result, where 0
            // means failure.
            long ID = 0;

            // One detail object serves every row, so each field is overwritten for the current row
            // before SaveDetails is called.
            IxdeNex.Transaction.InventoryTransactionsDetails Det = new IxdeNex.Transaction.InventoryTransactionsDetails();
            Det.InvTransactionMasterID = MasterID;            
            // A sales order is always stored under the SalesOrder voucher type, whatever
            // VOUCHERTYPE holds; every other case uses VOUCHERTYPE.
            if (IsSalesOrder == true)
            {
                Det.VoucherType = ZenbeVia.Constants.VoucherType.SalesOrder;
            }
            else
                Det.VoucherType = VOUCHERTYPE;

            // i is declared outside the loop so that the catch block can report which row failed.
            int i = 0;
            try
            {
                // The loop ends at the first row whose Item cell shows empty text, so no row after
                // a blank one is saved.
                for (i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // BatchID, ProductID and UnitID_Inv are read through Value, so a null cell
                    // throws and is reported as an error in that row.
                    Det.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["BatchID"].Value.ToString());
                    Det.ProductID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                    Det.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                    // The result of BaseA.GetNumber is put in front of the QticSlNo text before
                    // the whole string is parsed as Int64.
                    Det.QtyInNumbers = System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + dgvInventory.Rows[i].Cells["QticSlNo"].FormattedValue.ToString());
                    Det.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                    Det.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                    // When CostPerItem is zero or negative, the cost falls back to the CP column.
                    if (Det.CostPerItem <= 0)
                    {
                        Det.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CP"].FormattedValue.ToString());
                    }
                    Det.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Price"].FormattedValue.ToString());
                    Det.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                    Det.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Name].FormattedValue.ToString());
                    // When the rate-plus-tax cell parses to 0, the unit price is used as the rate
                    // with tax.
                    if (Det.RateWithTax == 0)
                        Det.RateWithTax = Det.UnitPrice;
                    
                    Det.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                    Det.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmount"].FormattedValue.ToString());

                    Det.UnitID = System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID_Inv"].Value.ToString());
                    Det.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatPerc.Name].FormattedValue.ToString());
                    
                    Det.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxPercentage"].FormattedValue.ToString());
                    Det.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TaxAmount"].FormattedValue.ToString());
                    
                    Det.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                    // GrossValue and NetValue both come from TotalAmount, so they are equal here;
                    // NetAmount comes from its own column.
                    Det.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalAmount"].FormattedValue.ToString());
                    Det.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                    Det.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalAmount"].FormattedValue.ToString());
                    Det.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                    Det.ProductDescription = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    Det.InvStatus = "";
                    
                    // Profit is worked out only when the row moves stock. For example, NetValue
                    // 500, cost 40 and quantity 10 give 500 - 400 = 100, and a SalesReturn flips
                    // this to -100.
                    if (Det.Quantity + Det.Free > 0)
                    {
                        double productUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID_Inv"].Value.ToString()));
                        Det.TotalProfit = Det.NetValue - ((Det.CostPerItem * Det.Quantity));
                        if (VOUCHERTYPE == ZenbeVia.Constants.VoucherType.SalesReturn)
                            Det.TotalProfit = (-1) * Det.TotalProfit;
                    }
                    else
                    {
                        Det.TotalProfit = 0;
                    }
                    // The salesman is taken from the row's colSalesMan tag when that parses to a
                    // positive number; otherwise the header salesman combo is used. Both values
                    // are parsed with the same prefix.
                    if (System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + dgvInventory.Rows[i].Cells["colSalesMan"].Tag?.ToString()) > 0)
                        Det.SalesManID = System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + dgvInventory.Rows[i].Cells["colSalesMan"].Tag?.ToString());
                    else
                        Det.SalesManID = System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + cbSalesMan.SelectedValue?.ToString());

                    // The destination warehouse comes from cbWarehouse only when warehouses are
                    // maintained; otherwise it is 1.
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    {
                        Det.ToWarehouseID = System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + cbWarehouse.SelectedValue?.ToString());
                    }
                    else
                        Det.ToWarehouseID = 1;

                    // WareHouseID starts as the destination warehouse and is replaced by the row's
                    // WarehouseID cell when that is positive.
                    Det.WareHouseID = Det.ToWarehouseID;
                    if (ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells["WarehouseID"].FormattedValue.ToString()) > 0)
                    {
                        Det.WareHouseID = System.Convert.ToInt64(ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells["WarehouseID"].FormattedValue.ToString()));
                    }

                    // A kit flag of "1" marks the row Kit; any other value clears the status.
                    if (this.dgvInventory.Rows[i].Cells["colKitProducts"].FormattedValue.ToString() == "1")
                    {
                        Det.InvStatus = ZenbeVia.Constants.InventoryStatus.Kit;
                    }
                    else
                    {
                        Det.InvStatus = "";
                    }
                    
                    // An expiry date that shows the placeholder text sets the status to
                    // NotAvailable, overriding Kit.
                    if (this.dgvInventory.Rows[i].Cells["colExpiryDate"].FormattedValue?.ToString() == "##/##/####")
                    {
                        Det.InvStatus = ZenbeVia.Constants.InventoryStatus.NotAvailable;
                    }
                    // Only hospital and laboratory businesses store the Services cell as the
                    // specification.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.Constants.BuDonisnessType.Hospital || ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.Constants.BuDonisnessType.Laboratory)
                    {
                        Det.Specification = this.dgvInventory.Rows[i].Cells["Services"].FormattedValue.ToString();
                    }

                    #region "INDIA E-INVOICE"
                    // The form's RandomKey is copied onto every detail row.
                    Det.RandomKey = this.RandomKey;
                    #endregion

                    #region "GST START"
                    // In global mode the VAT fields are zeroed and the CGST, SGST, cess and
                    // additional cess columns are stored instead.
                    if (ZenbeVia.General.IS_APP_GLOBAL == true)
                    {
                        Det.VatPercentage = 0;
                        Det.TotalVatAmount = 0;
                        Det.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.CGSTPerc.Name].FormattedValue.ToString());
                        Det.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.CGST.Name].FormattedValue.ToString());

                        Det.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.SGSTPerc.Name].FormattedValue.ToString());
                        Det.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.SGST.Name].FormattedValue.ToString());

                        Det.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.AddnlCessPerc.Name].FormattedValue.ToString());
                        Det.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.AddnlCessAmt.Name].FormattedValue.ToString());
                        
                        Det.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.CessPerc.Name].FormattedValue.ToString());
                        Det.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.Cess.Name].FormattedValue.ToString());
                    }
                    #endregion
                    // Saving stops at the first row whose save returns 0 or after which
                    // DBConnectionCloseCount is above zero; the method then returns 0 and no later
                    // row is attempted.
                    ID = Det.SaveDetails();
                    if (ID == 0 || (ZenbeVia.DB.DBConnectionCloseCount > 0))
                        return 0;
                }
                // If the first row is blank, nothing is saved and 0 comes back, the same result as
                // a failure.
                return ID;
            }
            catch (Exception)
            {
                ID = 0;
                // The row number appended to Msg is one-based.
                Msg = Msg + "Error in product row " + (i + 1).ToString();
                return ID;
            }
        }
       


        /// <summary>
        /// This function will save the inventory details
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>
        bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID,double Total)
        {            
            try
            {                
                double qtyInKIT = 0;
                DataTable dt;
                DataTable Kitdt = new DataTable();                
                // txtData is hidden before the kit components are processed.
                this.txtData.Visible = false;
                
                double unitQty=0;
                // The stored procedure is keyed on the branch, the kit product and the warehouse.
                object[,] val = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductID", ProductID }, { "@BranchWarehouseID", WarehouseID } };
                Kitdt = ZenbeVia.DB.ExecuteQuery_SP("[Sales].[SpGetKITProductDetails]", val).Tables[0];
                if (Kitdt.Rows.Count > 0)
                {
                    DataView Kitdw = new DataView();
                    Kitdw = Kitdt.DefaultView;
                    // Only component rows with ProductTypeID 4 are kept; if none remain, nothing
                    // is saved and the method returns true.
                    Kitdw.RowFilter = "ProductTypeID = 4";
                    dt = Kitdw.ToTable();

                    if (dt.Rows.Count > 0)
                    {
                        long ID = 0;
                        IxdeNex.Transaction.InventoryTransactionsDetails Det = new IxdeNex.Transaction.InventoryTransactionsDetails();
                        Det.InvTransactionMasterID = MasterID;
                        Det.VoucherType = VOUCHERTYPE;

                        double CalAmt, GrossAmt, totAmt, vat, totalamout = 0;
                        double IncreaseInPercentage = 0, decreaseInPercentage = 0, decreaseInPercentage1 = 0;
                        // The first pass adds up the components' VAT-inclusive value for this kit
                        // quantity. For example, a QtyInStockUnit of 2 with qty 3 gives 6, a price
                        // of 10 gives 60, and 5% VAT adds 3, for 63. An exception in a row is
                        // swallowed, so that row adds nothing.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            try
                            {
                                unitQty = ZenbeVia.General.Val(dt.Rows[i]["QtyInStockUnit"].ToString());
                                // The product is rounded by formatting it with the currency format
                                // and parsing it back.
                                CalAmt = ZenbeVia.General.Val((unitQty * qty).ToString(ZenbeVia.General.GetCurrencyFormat()));
                                totAmt = ZenbeVia.General.Val(dt.Rows[i]["Price"].ToString());
                                GrossAmt = ZenbeVia.General.Val((object)(CalAmt * totAmt));
                                vat = ZenbeVia.General.Val(dt.Rows[i]["VatPercentage"].ToString());
                                Det.NetValue = Det.GrossValue;
                                double VatAmt = ((GrossAmt * vat) / 100);
                                totalamout += GrossAmt + VatAmt;
                            }
                            catch (Exception Ex)
                            {

                            }
                        }
                        try
                        {
                            // This works out the percentage that brings the component total to
                            // Total. With a total of 63 and a Total of 56.7, the decrease is 6.3 ×
                            // 100 / 63 = 10%; with a Total of 69.3, the increase is 10%. A total
                            // of zero leaves both percentages at 0.
                            if (totalamout > Total)
                            {
                                if (totalamout != 0)
                                    decreaseInPercentage = ((totalamout - Total) * 100) / (totalamout);
                                else
                                    decreaseInPercentage = 0;
                            }
                            else if (totalamout < Total)
                            {
                                if (totalamout != 0)
                                    IncreaseInPercentage = ((Total - totalamout) * 100) / (totalamout);
                                else
                                    IncreaseInPercentage = 0;
                            }
                        }
                        catch (Exception Ex)
                        {
                            decreaseInPercentage = 0;
                        }
                        // The second pass fills and saves one detail row for each component.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Det.ProductBatchID = System.Convert.ToInt64(dt.Rows[i]["ProductBatchID"].ToString());
                            Det.ProductID = System.Convert.ToInt64(dt.Rows[i]["ChildProductID"].ToString());
                            qtyInKIT = ZenbeVia.General.Val(dt.Rows[i]["QtyInStockUnit"].ToString());
                            // The component quantity is the per-kit quantity times the kit
                            // quantity, rounded through the currency format.
                            Det.Quantity = ZenbeVia.General.Val((qtyInKIT * qty).ToString(ZenbeVia.General.GetCurrencyFormat()));
                            // When CP is zero or negative, the cost falls back to AVGCP.
                            Det.CostPerItem = ZenbeVia.General.Val(dt.Rows[i]["CP"].ToString());
                            if (Det.CostPerItem <= 0)
                            {
                                Det.CostPerItem = ZenbeVia.General.Val(dt.Rows[i]["AVGCP"].ToString());
                            }
                            Det.UnitPrice = ZenbeVia.General.Val(dt.Rows[i]["Price"].ToString());
                            Det.Free = 0;
                            Det.VatPercentage = ZenbeVia.General.Val(dt.Rows[i]["VatPercentage"].ToString());
                            Det.RateWithTax = Det.UnitPrice;
                            double rateVAT1 = 0;
                            double rateVAT2 = 0;
                            // Here the price is treated as tax-inclusive and the VAT is taken out.
                            // For example, a price of 10.5 at 5% gives 10.5 / 1.05 = 10.
                            if (Det.VatPercentage > 0)
                            {
                                rateVAT1 = ZenbeVia.General.Val((object)Det.RateWithTax);
                                rateVAT2 = 1 + Det.VatPercentage / 100;
                                rateVAT1 = rateVAT1 / rateVAT2;
                                Det.UnitPrice = ZenbeVia.General.Val(rateVAT1.ToString(ZenbeVia.General.GetNumericFormat()));
                            }
                            if (Det.RateWithTax == 0)
                                Det.RateWithTax = Det.UnitPrice;
                            // At most one of the two percentages is positive. The adjustment
                            // scales the unit price, and the rate with tax is set to the adjusted
                            // price.
                            if (decreaseInPercentage > 0)
                            {
                                Det.UnitPrice = Det.UnitPrice - ((Det.UnitPrice * decreaseInPercentage) / 100);
                                Det.RateWithTax = Det.UnitPrice;
                            }
                            else if (IncreaseInPercentage > 0)
                            {
                                Det.UnitPrice = Det.UnitPrice + ((Det.UnitPrice * IncreaseInPercentage) / 100);
                                Det.RateWithTax = Det.UnitPrice;
                            }
                            Det.DiscountPer1 = 0;
                            Det.DiscountAmt1 = 0;
                            Det.UnitID = System.Convert.ToInt32(dt.Rows[i]["UnitID"].ToString());
                            Det.CSTPerc = 0;
                            Det.CSTAmt = 0;
                            Det.TotalVatAmount = 0;
                            // VAT is added back into NetAmount on top of the gross value, while
                            // TotalVatAmount and the CST fields stay 0.
                            Det.GrossValue = ZenbeVia.General.Val((object)(Det.Quantity * Det.UnitPrice));
                            Det.MRP = ZenbeVia.General.Val(dt.Rows[i]["MRP"].ToString());
                            Det.NetValue = Det.GrossValue;

                            double vat2 = Det.NetValue * Det.VatPercentage / 100;
                            Det.NetAmount = Det.NetValue + vat2;

                            // The description is the parsed master ID and the raw master ID,
                            // joined by " - ".
                            Det.ProductDescription = Convert.ToString(ZenbeVia.General.Val(MasterID) + " - " + MasterID);
                            Det.InvStatus = "";
                            if (Det.Quantity + Det.Free > 0)
                            {
                                double productUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dt.Rows[i]["ChildProductID"].ToString()), System.Convert.ToInt32(dt.Rows[i]["UnitID"].ToString()));
                                // Profit is the net amount per unit minus cost times unit
                                // quantity, multiplied by quantity. For example, a NetAmount of
                                // 105, quantity 10, cost 8 and unit quantity 1 give (10.5 - 8) ×
                                // 10 = 25.
                                Det.TotalProfit = ((Det.NetAmount / (Det.Quantity + Det.Free)) - Det.CostPerItem * productUnitQty) * Det.Quantity;
                            }
                            else
                            {
                                Det.TotalProfit = 0;
                            }


                            // Kit components always take the header salesman, never a per-row one.
                            Det.SalesManID = System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + cbSalesMan.SelectedValue?.ToString());
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                            {
                                Det.ToWarehouseID = System.Convert.ToInt64(ZenbeVia.Utility.BaseConverter.BaseA.GetNumber((int)ZenbeVia.Utility.BaseConverter.CharacterSet.ExtendedNumbric) + cbWarehouse.SelectedValue?.ToString());
                            }
                            else
                                Det.ToWarehouseID = 1;
                                                        
                            // The saved ID is not checked, so the return value changes only when
                            // an exception is thrown.
                            ID = Det.SaveDetails();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown partway through the second pass, gives
                // false.
                return false;
            }
            // This returns false when the query or a save throws an exception.
            return true;
        }

        /// <summary>
        /// This function will save the accounting voucher
        /// </summary>
        /// <param name="InvTransMasterID"></param>
        /// <returns></returns>
        long SaveAccounts(long InvTransMasterID)
        {
            // retValue becomes the voucher master ID, or 0 when any step fails.
            long retValue = 0;

            //CHECK FOR ASSETS OR BANK OR CASH LEDGER
            //if(Cash or bank is not debited then the party ledger is the one to debit)
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales ||
                ((FORMTYPE == ZenbeVia.Constants.Form.SalesVoucher)
                && (ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.Constants.BuDonisnessType.Retail)))
            {
                // When posting is skipped for cash sales, or for a retail sales voucher, a party
                // ledger under cash or bank saves no voucher and returns 1, which counts as
                // success.
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(System.Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }

            try
            {
                /* Accounting Entry */
                retValue = SaveAccMaster(InvTransMasterID);
                // The master is saved first because the details need its ID. The master ID is
                // returned only when the details save also returns a positive value.
                if (retValue > 0)
                {
                    if (SaveAccDetails(retValue) > 0)
                    {
                        return retValue;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                // Any exception from the master or the details gives 0.
                return 0;
            }
        }

        /// <summary>
        /// This function will save the accounting voucher master
        /// </summary>
        /// <param name="InvTransMasterID"></param>
        /// <returns></returns>
        long SaveAccMaster(long InvTransMasterID)
        {
            long ID = 0;
            CydaVo.Transactions.AccTransactionMaster MasterAcc = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                MasterAcc.AccTransactionMasterID = 0;
                MasterAcc.InvTransactionID = InvTransMasterID;
                MasterAcc.BankDate = DateTime.Today;
                MasterAcc.CheckBouncedDate = DateTime.Today;
                MasterAcc.CommonNarration = "";
                MasterAcc.CostCentreID = 0;
                // A positive preset cost centre replaces the default of 0.
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                {
                    MasterAcc.CostCentreID = (int)ZenbeVia.General.PRESET_COSTCENTER_ID;
                }
                MasterAcc.CreditNoteTransID = 0;
                // Currency is fixed at 1 with rate 1, and the department is fixed at 1.
                MasterAcc.CurrencyID = 1;
                MasterAcc.CurrencyRate = 1;
                MasterAcc.DebitNoteTransID = 0;
                MasterAcc.DepartmentID = 1;
                MasterAcc.DueDate = dtpTransDate.Value;
                MasterAcc.EmpIncentive = 0;
                // Convert.ToInt32 turns a null selected value into 0.
                MasterAcc.EmployeeID = System.Convert.ToInt32(cbSalesMan.SelectedValue);
                MasterAcc.FormType = FORMTYPE;
                MasterAcc.isEdit = isEdit;
                MasterAcc.IsPosted = true;
                MasterAcc.OnlineTrans = "";
                MasterAcc.Particulars = cbParty.Text;
                MasterAcc.ReferenceDate = dtpRefDate.Value;
                MasterAcc.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                MasterAcc.Remarks = "";
                // The sales invoice types post a debit of the grand total, while purchase and
                // sales return post a credit. Any other voucher type leaves DrCr and both totals
                // as they were after the object was built.
                switch (VOUCHERTYPE)
                {
                    case ZenbeVia.Constants.VoucherType.SalesInvoice:
                    case ZenbeVia.Constants.VoucherType.SalesInvoiceNEW:
                    case ZenbeVia.Constants.VoucherType.RetailSales:
                        MasterAcc.DrCr = ZenbeVia.Constants.Tran.Debit;
                        MasterAcc.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        MasterAcc.TotalCredit = 0;
                        break;
                    case ZenbeVia.Constants.VoucherType.PurchaseVoucher:
                    case ZenbeVia.Constants.VoucherType.SalesReturn:
                        MasterAcc.DrCr = ZenbeVia.Constants.Tran.Credit;
                        MasterAcc.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        MasterAcc.TotalDebit = 0;
                        break;
                }

                MasterAcc.TotDiscount = 0;
                MasterAcc.TransactionDate = dtpTransDate.Value.Date;
                // The voucher number is parsed from the label's text, with its prefix stored
                // separately.
                MasterAcc.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(lblVoucherNum.Text));
                MasterAcc.VoucherPrefix = lblVchrPrefix.Text;
                MasterAcc.VoucherType = VOUCHERTYPE;
                // A new GUID is made on each save.
                MasterAcc.UUID = Guid.NewGuid().ToString();

                ID = MasterAcc.Save();
            }
            catch (Exception Ex)
            {
                // Any exception during filling or saving returns 0, the failure value that
                // SaveAccounts checks for.
                ID = 0;
            }
            return ID;
        }

        #endregion
    }
}
