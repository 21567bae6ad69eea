/*
 * Builds one inventory line from public fields and writes it to the database through stored
 * procedures, in one of two ways. AddRow appends lines to an in-memory table loaded from a
 * template procedure, and SaveDetails(bool) sends the whole table in one call and then reloads the
 * template. SaveDetails() inserts a single line directly, then chains the tax-field insert, the
 * scheme-discount/memo insert, the adjusted-quantity updates on linked order, goods-receipt and
 * invoice lines, and the serial-number inserts. Both paths work out plus and minus stock
 * quantities from VoucherType and InvStatus. The settlement methods add payment rows, and most
 * failures are caught and either shown in a message box or recorded as error code 300.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using CydaVo.Transactions;


namespace IxdeNex.Transaction
{
    public class InventoryTransactionsDetails
    {
        private AccTransactionMaster ObjAccTransactionMaster;
        private AccTransactionDetails ObjAccTransactionDetails;
        public long AccTransactionMasterID = 0;
        public long OldInvTransactionMasterID = 0;
        public ZenbeVia.Windows.Forms.DataGridView DetailsGridView;
        public long InvTransactionDetailID;
        public long InvTransactionMasterID;
        /// <summary>
        /// Both flags start true in the constructor; StockUpdate gates the plus/minus quantities
        /// for Sales and Purchase Return, and for Purchase with a nonempty InvStatus in
        /// SaveDetails().
        /// </summary>
        public bool StockUpdate, AccountUpdate;
        public long ProductBatchID;
        public long ProductID;
        public long PartyLedgerID = 0;
        public string ProductDescription = "";
        public string VoucherType = "";
        public DateTime TransDate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Quantity plus Free is the amount moved into the plus or minus stock quantity;
        /// QtyInNumbers is moved unchanged into the matching numeric column.
        /// </summary>
        public double Quantity = 0;
        public double Free = 0;
        public long QtyInNumbers = 0;
        public long UnitID;
        /// <summary>
        /// AddRow writes Quantity + Free into the TotalQty column and ignores this field;
        /// SaveDetails() sends this field as given.
        /// </summary>
        public double TotalQty = 0;
        public double BarcodeQty = 0;
        public double UnitPrice = 0;
        public double ValuationPrice = 0;
        public double GrossValue = 0;
        public double RateWithTax = 0;
        public double TotalDiscount = 0;
        public double TotalProfit = 0;
        public double DiscountPer1 = 0;
        /// <summary>
        /// In SaveDetails(), a Sales line with this set while General.IS_APP_GLOBAL is true moves
        /// no stock and turns off the three cost settings for that call.
        /// </summary>
        public bool IsDummyBill;
        public double DiscountAmt1 = 0;
        public double VatPercentage = 0;
        public double TotalVatAmount = 0;
        public double NetValue = 0;
        public int intSalesManID=0;
        public double NetAmount = 0;
        public double CostPerItem = 0;
        public double MarginPer = 0;
        public double MarginAmt = 0;
        public double StdSalesPrice = 0;
        public double MRP = 0;
        public double CSTPerc=0;
        public double CSTAmt = 0;
        public string InvStatus = "";
        public double AdjQty = 0;
        public double AdjQtyNos = 0;
        public int RandomKey;
        public long SalesManID = 0;
        public string ModelNo="";
        public string Specification="";
        public string Color="";
        /// <summary>
        /// SaveDetails() resets a zero warehouse to 1 before inserting.
        /// </summary>
        public long WareHouseID = 1;
        public long FromWarehouseID = 0;
        public long ToWarehouseID = 0;
        /// <summary>
        /// Zero means fall back to General.BRANCHID, which AddRow and SaveDetails() assign before
        /// use.
        /// </summary>
        public long BranchID=0;
        public long SupplierLedgerID = 0;
        public double AdditionalExpense = 0;
        public double XRate = 0;
        /// <summary>
        /// Each link ID below, when nonzero, triggers an adjusted-quantity update on the linked
        /// line after a successful SaveDetails() insert.
        /// </summary>
        public long OrderTransDetailID = 0;
        public long GDTransDetailID = 0;
        public long POTransDetailID = 0;
        /// <summary>
        /// The linked-line updates use this branch when nonzero, otherwise BranchID narrowed to
        /// int.
        /// </summary>
        public int RefBranchID = 0;
        public long GRTransDetailID = 0;
        /// <summary>
        /// Comma-separated line IDs paired by position with PO_PITransDetailQtys; a nonempty value
        /// triggers UpdateMultiPOAdjQty.
        /// </summary>
        public string PO_PITransDetailIDs = "";
        public string PO_PITransDetailQtys = "";
        public long SITransDetailID = 0;
        /// <summary>
        /// Used as ValuationPrice instead of UnitPrice when General.DBID_VALUE equals "HOI".
        /// </summary>
        public double NLA_StdSalesPrice = 0;
        public string SupplierProductReferenceCode = "";


        //new fields Added for GST
        public double CessPerc = 0;
        /// <summary>
        /// The six tax percentages and amounts are written by SaveDetails2, keyed on the detail ID
        /// the main insert returns.
        /// </summary>
        public  double Cess = 0;
        public double CGSTPerc = 0;
        public double SGSTPerc = 0;
        public double CGST = 0;
        public  double SGST = 0;
        public double IGSTPerc = 0;
        public  double IGST = 0;
        public double CalamityCessPerc = 0;
        public  double CalamityCess = 0;
        public double AdditionalCessPerc = 0;
        public  double AdditionalCess = 0;
        /// <summary>
        /// SchemeDiscount and Memo are written by SaveMoreDetails, and only when SchemeDiscount is
        /// above zero or Memo is nonempty.
        /// </summary>
        public double SchemeDiscountPerc = 0;
        public double SchemeDiscount = 0;
        public string Memo = "";

        DataTable dtInvTransDetailsTemplate = new DataTable();
        DataTable dtInvTransSerialsTemplate = new DataTable();

        /// <summary>
        /// Filled from the first two result tables of SP_GetInvTransDetailsTemplate; AddRow appends
        /// to the details table and SaveDetails(bool) sends both as table parameters.
        /// </summary>
        DataTable dtInvTransDetails = new DataTable();
        DataTable dtInvTransSerials = new DataTable();
        public  ZenbeVia.Windows.Forms.DataGridView dgvAdj;
        public string AdjustMentType;
        public double Amount;

        /// <summary>
        /// Sets both update flags and loads the templates; a failed load is swallowed, leaving the
        /// column-less tables from the initializers, so AddRow then fails on its first column
        /// assignment and returns false.
        /// </summary>
        public InventoryTransactionsDetails()
        {
            StockUpdate = true;
            AccountUpdate = true;
            try
            {
                System.Data.DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SP_GetInvTransDetailsTemplate");
                dtInvTransDetails = ds.Tables[0];
                dtInvTransSerials = ds.Tables[1];

            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Sends the price values with General.BRANCHID rather than this instance's BranchID and
        /// returns the procedure's scalar; on any exception it shows the message and returns 0.
        /// </summary>
        public long UpdateProductPrices(double MRP, double SalesPrice, double ProductBatchID, double MinSaleSprice,double M_PriceCategoryID,double UnitID)
        {
            long lngRetValue = 0;

            try
            {
                object[,] objParam;
                objParam = new object[,]{   {"@BranchID", General.BRANCHID},
                                            {"@SalesPrice", SalesPrice},
                                            {"@MRP", MRP},
                                            {"@MinSaleSprice", MinSaleSprice},
                                            {"@M_PriceCategoryID", M_PriceCategoryID},
                                            {"@ProductBatchID",ProductBatchID},

                                           {"@UnitID",UnitID  }
                                        };

                // The scalar goes through Convert.ToInt32, so a result outside the int range
                // throws OverflowException and ends in the catch, returning 0.
                lngRetValue = Convert.ToInt32(DB.ExecuteScalar_SP("SP_Update_ProductPrices", objParam));
                return lngRetValue;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return lngRetValue;
            }
        }

        /// <summary>
        /// Inserts one settlement row per grid row, reading each cell by the column names passed
        /// in, so ledgerColumn, Description, paymentTypeID and amountColumn are column names, not
        /// values. An exception on any row stops the loop after the earlier rows are already
        /// inserted and shows the message.
        /// </summary>
        public  void InsertSettlementDetails(DataGridView dataGridView, string ledgerColumn, string Description, string paymentTypeID, string amountColumn, long MastrID)
        {

            try
            {
                if (dataGridView.Rows.Count > 0)
                {

                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        object[,] objParamsettlement;
                        objParamsettlement = new object[,]
                            {
                                {"@InvTransactionMasterID",MastrID},
                                {"@BranchID",General.BRANCHID },
                                {"@PaymentTypeID",Convert.ToInt32(dataGridView.Rows[i].Cells[paymentTypeID].Value) },
                                {"@Description",dataGridView.Rows[i].Cells[Description].Value },
                                {"@amount",Convert.ToDecimal(dataGridView.Rows[i].Cells[amountColumn].Value) },
                                {"@LedgerID",Convert.ToInt32(dataGridView.Rows[i].Cells[ledgerColumn].Value) },
                                {"@PostDate",null }

                            };

                        // Slot [6,1] is the value of the seventh pair, @PostDate, so reordering
                        // the pairs above would put today's date (time part dropped) into the
                        // wrong parameter.
                        objParamsettlement[6, 1] = System.DateTime.Now.Date;

                        DB.ExecuteNonQuery_SP("SP_InserttblSettlementDetails", objParamsettlement);

                    }

                }

            }

            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }


        /// <summary>
        /// Same insert as InsertSettlementDetails for a single payment: here ledgerColumn is the
        /// ledger ID and amountColumn the amount itself. A paymentTypeID that is not numeric throws
        /// FormatException, which is caught and shown.
        /// </summary>
        public  void InsertSettlementDetailsForCash(int ledgerColumn, string Description, string paymentTypeID, double amountColumn, long MastrID)
        {

            try
            {


                object[,] objParamsettlement;

                objParamsettlement = new object[,]
                            {
                                {"@InvTransactionMasterID",MastrID},
                                {"@BranchID",General.BRANCHID },
                                {"@PaymentTypeID",Convert.ToInt32(paymentTypeID) },
                                {"@Description",Description},
                                {"@amount",amountColumn},
                                {"@LedgerID",ledgerColumn },
                                {"@PostDate",null }

                            };

                // Same positional rule as above: index 6 must stay the @PostDate pair.
                objParamsettlement[6, 1] = System.DateTime.Now.Date;

                DB.ExecuteNonQuery_SP("SP_InserttblSettlementDetails", objParamsettlement);

            }

            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }




        /// <summary>
        /// Replaces both working tables with a fresh template result; it has no try block, so a
        /// failure propagates to its caller.
        /// </summary>
        private void SetDefaultFormat()
        {
            System.Data.DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("SP_GetInvTransDetailsTemplate");
            dtInvTransDetails = ds.Tables[0];
            dtInvTransSerials = ds.Tables[1];
        }

        /// <summary>
        /// Appends one line to the in-memory details table for a later SaveDetails(bool); returns
        /// false if building or adding the row throws. Example: Purchase with Quantity 10, Free 2
        /// and QtyInNumbers 5 gives AdjQtyPlus 12, AdjQtyMinus 0, PlusQtyInNumbers 5 and
        /// MinusQtyInNumbers 0.
        /// </summary>
        public bool AddRow(int RowNumber)
        {
            bool Success = true;
            // Zero BranchID falls back to the global branch before it is written into the row.
            if (this.BranchID == 0) this.BranchID = (ZenbeVia.General.BRANCHID);
            double PlusQty = 0;
            double MinusQty = 0;
            long PlusQtyInNumbers = 0;
            long MinusQtyInNumbers = 0;

            if (this.BranchID == 0) this.BranchID = (ZenbeVia.General.BRANCHID);
            // For Sales and Purchase Return a false StockUpdate leaves both quantities at 0; any
            // other voucher type falls to InvStatus, and an unmatched InvStatus also leaves 0.
            switch (VoucherType)
            {
                case "Sales":
                    if (StockUpdate)
                    {
                        PlusQty = Quantity + Free;
                        MinusQty = 0;
                        PlusQtyInNumbers = QtyInNumbers;
                        MinusQtyInNumbers = 0;
                    }
                    break;
                case "Purchase":
                    PlusQty = Quantity + Free;
                    MinusQty = 0;
                    PlusQtyInNumbers = QtyInNumbers;
                    MinusQtyInNumbers = 0;
                    break;
                case "Purchase Return":
                    if (StockUpdate)
                    {
                        MinusQty = Quantity + Free;
                        PlusQty = 0;
                        MinusQtyInNumbers = QtyInNumbers;
                        PlusQtyInNumbers = 0;
                    }
                    break;
                case "Sales Return":
                    MinusQty = Quantity + Free;
                    PlusQty = 0;
                    MinusQtyInNumbers = QtyInNumbers;
                    PlusQtyInNumbers = 0;
                    break;
                default:
                    switch (InvStatus)
                    {
                        case "P.O.I.":   //purchase order issued
                        case "P.O.P.":   //purchase order placed
                            PlusQty = Quantity + Free;
                            MinusQty = 0;
                            PlusQtyInNumbers = QtyInNumbers;
                            MinusQtyInNumbers = 0;
                            break;
                        case "S.O.I.":   //sales order issued
                        case "S.O.P.":   //sales order placed
                            MinusQty = Quantity + Free;
                            PlusQty = 0;
                            MinusQtyInNumbers = QtyInNumbers;
                            PlusQtyInNumbers = 0;
                            break;
                    }
                    break;
            }

            try
            {
                // These assignments overwrite the instance fields, so later calls on the same
                // object see them: ValuationPrice always becomes UnitPrice, a zero RateWithTax
                // becomes UnitPrice with no tax added, and TotalDiscount becomes DiscountAmt1.
                ValuationPrice = UnitPrice;
                if (RateWithTax == 0 ) RateWithTax = UnitPrice;
                TotalDiscount = DiscountAmt1;
                //AddRow
                DataRow dr = dtInvTransDetails.NewRow();
                dr["RowNumber"] = RowNumber;
                dr["InvTransactionMasterID"] = InvTransactionMasterID;
                dr["BranchID"] = BranchID;
                dr["ProductBatchID"] = ProductBatchID;
                dr["ProductDescription"] = ProductDescription;
                dr["Quantity"] = Quantity;
                dr["Free"] = Free;
                dr["QtyInNumbers"] = QtyInNumbers;
                dr["UnitID"] = UnitID;
                // Computed from Quantity + Free here, not taken from the TotalQty field.
                dr["TotalQty"] = (Quantity + Free) ;
                dr["BarcodeQty"] = BarcodeQty;
                dr["UnitPrice"] = UnitPrice;
                dr["ValuationPrice"] = ValuationPrice;
                dr["RateWithTax"] = RateWithTax;
                dr["GrossValue"] = GrossValue;
                dr["DiscountPer1"] = DiscountPer1;
                dr["DiscountAmt1"] = DiscountAmt1;
                 dr["TotalDiscount"] = TotalDiscount;
                 dr["VatPerc"] = VatPercentage;
                dr["TotalVatAmount"] = TotalVatAmount;
                dr["NetValue"] = NetValue;
                dr["NetAmount"] = NetAmount;
                dr["CostPerItem"] = CostPerItem;
                dr["TotalProfit"] = TotalProfit;
                dr["MarginPer"] = MarginPer;
                dr["MarginAmt"] = MarginAmt;
                dr["StdSalesPrice"] = StdSalesPrice;
                dr["MRP"] = MRP;
                dr["InvStatus"] = InvStatus;
                dr["SalesManID"] = SalesManID;
                dr["AdjQtyPlus"] = PlusQty;
                dr["AdjQtyMinus"] = MinusQty;
                dr["PlusQtyInNumbers"] = PlusQtyInNumbers;
                dr["MinusQtyInNumbers"] = MinusQtyInNumbers;
                dr["AdjQty"] = AdjQty;
                dr["AdjQtyNos"] = AdjQtyNos;
                dr["ModelNo"] = ModelNo;
                dr["Specification"] = Specification;
                dr["Color"] = Color;
                dr["WareHouseID"] = WareHouseID;
                dr["CSTPerc"] = CSTPerc;
                // The row gets 0 for CSTAmt whatever the CSTAmt field holds.
                dr["CSTAmt"] = 0;
                dr["AdditionalExpense"] = AdditionalExpense;
                dr["XRate"] = XRate;

                // Add is the last step, so a missing column or type mismatch above means no row is
                // added and the method returns false.
                this.dtInvTransDetails.Rows.Add(dr);
            }
            catch (Exception e)
            {
                Success = false;
            }
            return (Success);
        }

        /// <summary>
        /// Sends every accumulated row and serial, plus branch, warehouse, voucher type and
        /// supplier, in one procedure call and returns its scalar as a long, or 0 on any swallowed
        /// exception.
        /// </summary>
        public long SaveDetails(bool MultiInsert)
        {
            long lngRetValue = 0;
            try
            {
                object[,] objParameters;

                objParameters = new object[,]{  {"@udtTableInvTransDetails",this.dtInvTransDetails},
                                            {"@udtTableInvTransSerials",this.dtInvTransSerials},
                                            {"@BranchID", this.BranchID },
                                            {"@FromWarehouseID",this.FromWarehouseID},
                                            {"@ToWarehouseID",this.ToWarehouseID},
                                            {"@VoucherType",this.VoucherType},
                                            {"@SupplierLedgerID",this.SupplierLedgerID},
                                            };
                lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("SP_InsertInventoryTransaction", objParameters));


            }
            catch (Exception Ex)
            {

            }
            // Runs outside the try block, so the tables are reloaded after success and after
            // failure alike and the added rows are discarded either way; an exception here escapes
            // the method.
            SetDefaultFormat();
            return lngRetValue;
        }
        /// <summary>
        /// Writes the GST and cess fields for an existing detail line and returns the procedure's
        /// scalar. It has no try block, so an exception reaches the caller; inside SaveDetails()
        /// that means error code 300.
        /// </summary>
        public long SaveDetails2(long InvTransDetailID)
        {
            long lngRetValue = 0;

            object[,] objParameters;

            objParameters = new object[,]{  {"@InvTransDetailID",InvTransDetailID},
                                            {"@BranchID",BranchID},
                                            {"@CessPerc",CessPerc},
                                            {"@Cess",Cess},
                                            {"@SGSTPerc",SGSTPerc},
                                            {"@SGST",SGST},
                                            {"@CGSTPerc",CGSTPerc},
                                            {"@CGST",CGST},
                                            {"@IGSTPerc",IGSTPerc},
                                            {"@IGST",IGST},
                                            {"@CalamityCessPerc",CalamityCessPerc},
                                            {"@CalamityCess",CalamityCess},
                                            {"@AdditionalCessPerc",AdditionalCessPerc},
                                            {"@AdditionalCess",AdditionalCess},
                                        };


            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("SP_InsertInvTransDetails2", objParameters));


            return lngRetValue;
        }


        /// <summary>
        /// Writes the scheme discount and memo for an existing detail line and returns the
        /// procedure's scalar; exceptions propagate as in SaveDetails2.
        /// </summary>
        public long SaveMoreDetails(long InvTransDetailID)
        {
            long lngRetValue = 0;

            object[,] objParameters = {
                                            {"@InvTransDetailID",InvTransDetailID},
                                            {"@BranchID",BranchID},
                                            {"@SchemeDiscountPerc",SchemeDiscountPerc},
                                            {"@SchemeDiscount",SchemeDiscount},
                                            {"@Memo",Memo},
                                      };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("SP_InsertInvTransDetailsMoreFields", objParameters));


            return lngRetValue;
        }




        /// <summary>
        /// Inserts this single line directly and returns the new detail ID, or 0 with
        /// General.LAST_TRANSACTION_ERR_CODE set to 300. Its quantity rules differ from AddRow:
        /// Purchase with empty InvStatus moves nothing, Purchase with an InvStatus and StockUpdate
        /// fills MinusQty, Delivery Note and Purchase Order fill PlusQty, and Quotation, Sales
        /// Order, Delivery Order and Receipt Note move nothing.
        /// </summary>
        public long SaveDetails()
        {
            long lngRetValue = 0;
            double PlusQty = 0;
            double MinusQty = 0;
            long PlusQtyInNumbers = 0;
            long MinusQtyInNumbers = 0;
            // The settings are copied into locals so a dummy bill can switch them off for this
            // call without changing the global settings.
            bool SetLastPurchaseRateAsProductPurchRate = ZenbeVia.Settings.MainSettings.SetLastPurchaseRateAsProductPurchRate;
            bool SetProductCostasPurchasePrice = ZenbeVia.Settings.MainSettings.SetProductCostasPurchasePrice;
            bool SetAvgPurchaseCostWithStdPurRate = ZenbeVia.Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate;

          

            if (this.BranchID == 0) this.BranchID = (ZenbeVia.General.BRANCHID);
            switch (VoucherType)
            {
                case "Sales":
                    if (StockUpdate)
                    {
                        PlusQty = Quantity + Free;
                        MinusQty = 0;
                        PlusQtyInNumbers = QtyInNumbers;
                        MinusQtyInNumbers = 0;
                    }
                    // Checked after the StockUpdate branch, so it overrides any quantities set
                    // just above.
                    if (IsDummyBill && General.IS_APP_GLOBAL)
                    {
                        PlusQty = 0;
                        MinusQty = 0;
                        PlusQtyInNumbers = 0;
                        MinusQtyInNumbers = 0;
                        SetAvgPurchaseCostWithStdPurRate = false;
                        SetProductCostasPurchasePrice = false;
                        SetLastPurchaseRateAsProductPurchRate = false;
                    }
                    break;
                case "Delivery Note":
                    PlusQty = Quantity + Free;
                    MinusQty = 0;
                    PlusQtyInNumbers = QtyInNumbers;
                    MinusQtyInNumbers = 0;
                    
                    break;
                case "Purchase Order":
                        PlusQty = Quantity + Free;
                        MinusQty = 0;
                        PlusQtyInNumbers = QtyInNumbers;
                        MinusQtyInNumbers = 0;
                   
                    break;
                case "Quotation":
                case "Sales Order":
                case "Delivery Order":
                case "Receipt Note":
                {
                    PlusQty = 0;
                    MinusQty = 0;
                    PlusQtyInNumbers = 0;
                    MinusQtyInNumbers = 0;
                }
                break;
                case "Purchase":
                    if (InvStatus == "")
                    {
                        PlusQty = 0;
                        MinusQty = 0;
                        PlusQtyInNumbers = 0;
                        MinusQtyInNumbers = 0;
                    }
                    else
                    {
                        if (StockUpdate)
                        {
                            MinusQty = Quantity + Free;
                            PlusQty = 0;
                            PlusQtyInNumbers = 0;
                            MinusQtyInNumbers = QtyInNumbers;
                        }
                    }
                    break;
                case "Purchase Return":
                    if (StockUpdate)
                    {
                        MinusQty = Quantity + Free;
                        PlusQty = 0;
                        PlusQtyInNumbers = 0;
                        MinusQtyInNumbers = QtyInNumbers;
                    }
                    break;
                case "Sales Return":
                    MinusQty = Quantity + Free;
                    PlusQty = 0;
                    PlusQtyInNumbers = 0;
                    MinusQtyInNumbers = QtyInNumbers;
                    break;
                default:
                    switch (InvStatus)
                    {
                        case "P.O.I.":   //purchase order issued
                        case "P.O.P.":   //purchase order placed
                            PlusQty = Quantity + Free;
                            MinusQty = 0;
                            PlusQtyInNumbers = QtyInNumbers;
                            MinusQtyInNumbers = 0;
                            break;
                        case "S.O.I.":   //sales order issued
                        case "S.O.P.":   //sales order placed
                            MinusQty = Quantity + Free;
                            PlusQty = 0;
                            PlusQtyInNumbers = 0;
                            MinusQtyInNumbers = QtyInNumbers;
                            break;
                    }
                    break;
            }

            try
            {
                
 
                // The valuation price comes from NLA_StdSalesPrice for that database ID and from
                // UnitPrice otherwise, and the result is stored back into the field.
                if (General.DBID_VALUE == "HOI")
                {
                    ValuationPrice = this.NLA_StdSalesPrice;

                }
                else
                {
                    ValuationPrice = UnitPrice;
                }
                
                if (RateWithTax == 0)
                {
                    // Only a zero rate is derived, so a caller-supplied rate is kept; example:
                    // UnitPrice 100 and VatPercentage 5 give 100 + 100 * 5 / 100 = 105.
                    RateWithTax = UnitPrice + (UnitPrice * VatPercentage / 100);
                }

                // A zero MRP takes the rate with tax, 105 in the example above, and this change
                // stays in the field.
                if (MRP == 0) MRP = RateWithTax;
                TotalDiscount = DiscountAmt1;

                if (WareHouseID == 0) WareHouseID = 1;
                // Sent as @MoreProductDetails: true unless branch-wise sales prices are enabled.
                bool AbsolutePricing = true;
                if (ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice) { AbsolutePricing = false; }

                object[,] objParameters;
                objParameters = new object[,]{  {"@InvTransDetailID",InvTransactionDetailID},
                                            {"@BranchID" , BranchID },
                                            {"@InvTransactionMasterID" ,InvTransactionMasterID},
                                            {"@ProductID" ,ProductID},
                                            {"@ProductBatchID" ,ProductBatchID},
                                            {"@ProductDescription" ,ProductDescription},
                                            {"@Quantity" ,Quantity},
                                            {"@Free" ,Free},
                                            {"@QtyInNumbers" ,QtyInNumbers},
                                            {"@UnitID" ,UnitID},
                                            {"@TotalQty" ,TotalQty },
                                            {"@BarcodeQty" ,BarcodeQty},
                                            {"@UnitPrice" ,UnitPrice},
                                            {"@ValuationPrice" ,ValuationPrice},
                                            {"@RateWithTax" ,RateWithTax},
                                            {"@GrossValue" ,GrossValue},
                                            {"@VatPercentage" ,VatPercentage},
                                            {"@TotalVatAmount" ,TotalVatAmount},
                                            {"@DiscountPer1" ,DiscountPer1},
                                            {"@DiscountAmt1" ,DiscountAmt1},
                                            {"@TotalDiscount" ,TotalDiscount},
                                            {"@NetValue" ,NetValue},
                                            {"@NetAmount" ,NetAmount},
                                            {"@CostPerItem" ,CostPerItem},
                                            {"@TotalProfit" ,TotalProfit},
                                            {"@MarginPer" ,MarginPer},
                                            {"@MarginAmt" ,MarginAmt},
                                            {"@StdSalesPrice" ,StdSalesPrice},
                                            {"@MRP" ,MRP},
                                            {"@InvStatus" ,InvStatus},
                                            {"@SalesManID" ,SalesManID},
                                             {"@ModelNo" ,ModelNo},
                                            {"@Specification" ,Specification},
                                            {"@Color" ,Color},
                                            {"@PlusQty" ,PlusQty},
                                            {"@MinusQty" ,MinusQty},
                                            {"@PlusQtyInNumbers" ,PlusQtyInNumbers},
                                            {"@MinusQtyInNumbers" ,MinusQtyInNumbers},
                                            {"@ReleventVoucherType" ,VoucherType},
                                            {"@WareHouseID" ,WareHouseID},
                                            {"@FromWarehouseID" ,FromWarehouseID},
                                            {"@ToWarehouseID" ,ToWarehouseID},
                                            {"@CSTPerc" ,CSTPerc},
                                            {"@CSTAmt" ,CSTAmt},
                                            {"@SupplierLedgerID",this.SupplierLedgerID},
                                            {"@TransDate",this.TransDate},
                                            {"@SetLastPurchaseRateAsProductPurchRate",SetLastPurchaseRateAsProductPurchRate },
                                            {"@AdditionalExpense" ,this.AdditionalExpense},
                                            {"@XRate", this.XRate},
                                            {"@AdjQty",AdjQty },
                                            {"@SetProductCostasPurchasePrice",SetProductCostasPurchasePrice },
                                            {"@SetAvgPurchaseCostWithStdPurRate",SetAvgPurchaseCostWithStdPurRate },
                                            {"@SupplierProductReferenceCode",SupplierProductReferenceCode },
                                            {"@MoreProductDetails",AbsolutePricing},
                                            {"@RandomKey",this.RandomKey },
                };

                // A positive result is the new detail ID; zero or negative skips every follow-up
                // step below.
                lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("SP_InsertInvTransDetails_", objParameters));

        
                if (lngRetValue > 0)
                {
                    // With all six amounts at zero the sum is 0, which is greater than -1, so
                    // SaveDetails2 runs for every line whose tax total is non-negative.
                    if (Cess + CGST + SGST + IGST + CalamityCess + AdditionalCess > -1)
                    {
                        // The return value is replaced by SaveDetails2's result, so
                        // SaveMoreDetails and all later checks use that value; a 0 here skips the
                        // remaining steps and sets error code 300.
                        lngRetValue = SaveDetails2(lngRetValue);
                    }

                    if (SchemeDiscount > 0 || Memo != "")
                    {
                        lngRetValue = SaveMoreDetails(lngRetValue);
                    }

                }

                // The order line is adjusted by Quantity, and then by Free through a separate
                // procedure when Free is above zero.
                if (lngRetValue > 0 && OrderTransDetailID > 0)
                {
                    UpdateSalesOrderAdjQty(OrderTransDetailID);
                    if (Free > 0) UpdateSalesOrderFreeAdjQty(OrderTransDetailID);
                }

                // The goods delivery, purchase order, goods receipt and sales invoice links are
                // each adjusted by Quantity + Free.
                if (lngRetValue > 0 && GDTransDetailID > 0)
                {
                    UpdateGDAdjQty(GDTransDetailID);
                }

                if (lngRetValue > 0 && POTransDetailID > 0)
                {
                    UpdatePOAdjQty(POTransDetailID);
                }

                if (lngRetValue > 0 && this.PO_PITransDetailIDs != "")
                {
                    UpdateMultiPOAdjQty(PO_PITransDetailIDs);
                }

                if (lngRetValue > 0 && GRTransDetailID > 0)
                {
                    UpdateGoodsReceiptAdjQty(GRTransDetailID);
                }

                // Any nonempty ProductDescription is treated as a comma-separated list of serial
                // numbers.
                if (lngRetValue > 0 && this.ProductDescription != "")
                {
                    bool blnValue = this.SaveInvTransSerials(lngRetValue);
                }

                if (lngRetValue > 0 && this.SITransDetailID > 0)
                {
                    UpdateSalesInvoiceAdjQty(SITransDetailID);
                }

                if (lngRetValue == 0)
                {
                    General.LAST_TRANSACTION_ERR_CODE = 300;
                }
                return lngRetValue;

            }
            catch (Exception ex)
            {
                General.LAST_TRANSACTION_ERR_CODE = 300;
                return lngRetValue;
            }
        }
        /// <summary>
        /// Adds Quantity, but not Free, to the linked order line's adjusted quantity; the
        /// procedure's result is not used.
        /// </summary>
        private void UpdateSalesOrderAdjQty(long _OrderTransDetailID)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;
            objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@OrderTransDetailID",_OrderTransDetailID },
                                            {"@AdjQty",Quantity},
                                            };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateOrderAdjQty", objParameters));


        }
        /// <summary>
        /// Same as UpdateSalesOrderAdjQty but sends Free to the free-quantity procedure; the caller
        /// only invokes it when Free is above zero.
        /// </summary>
        private void UpdateSalesOrderFreeAdjQty(long _OrderTransDetailID)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;
            objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@OrderTransDetailID",_OrderTransDetailID },
                                            {"@AdjQty",Free},
                                            };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateOrderFreeAdjQty", objParameters));


        }
        /// <summary>
        /// Adjusts the linked goods delivery line by Quantity + Free in the reference branch.
        /// </summary>
        private void UpdateGDAdjQty(long _GDTransDetailID)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;
            objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@GDTransDetailID",_GDTransDetailID },
                                            {"@AdjQty",Quantity+Free},
                                            };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateGDAdjQty", objParameters));

        }
        /// <summary>
        /// Adjusts the linked purchase order line by Quantity + Free in the reference branch.
        /// </summary>
        private void UpdatePOAdjQty(long _POTransDetailID)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;
            objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@POTransDetailID",_POTransDetailID},
                                            {"@AdjQty",Quantity+Free},
                                            };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdatePurchaseOrderAdjQty", objParameters));

        }
        /// <summary>
        /// Adjusts several order lines through the same procedure that UpdateSalesOrderAdjQty uses,
        /// each ID sent as a string.
        /// </summary>
        private void UpdateMultiPOAdjQty(string _POTransDetailIDs)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;

            string[] POIDs = _POTransDetailIDs.Split(',');
            string[] POQtys = PO_PITransDetailQtys.Split(',');
            for (int i = 0; i < POIDs.Length; i++)
            {
                // Each order line is adjusted by the first ';' part of its own quantity entry.
                // POQtys must have at least as many entries as POIDs,
                // or the index throws and the exception is not caught here.
                string[] POQty = POQtys[i].Split(';');
                objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@OrderTransDetailID",POIDs[i] },
                                            {"@AdjQty",Convert.ToDouble(POQty[0])},
                                            };
                lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateOrderAdjQty", objParameters));
            }

        }
        /// <summary>
        /// Adjusts the linked goods receipt line by Quantity + Free in the reference branch.
        /// </summary>
        private void UpdateGoodsReceiptAdjQty(long _GRTransDetailID)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;
            objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@GRTransDetailID",_GRTransDetailID },
                                            {"@AdjQty",Quantity+Free},
                                            };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateGoodsReceiptAdjQty", objParameters));

        }
        /// <summary>
        /// Adjusts the linked sales invoice line by Quantity + Free in the reference branch.
        /// </summary>
        private void UpdateSalesInvoiceAdjQty(long _SITransDetailID)
        {
            long lngRetValue = 0;
            object[,] objParameters;
            int ReferenceBranchID = RefBranchID;
            if (ReferenceBranchID == 0) ReferenceBranchID = (int)BranchID;
            objParameters = new object[,]{  {"@BranchID",ReferenceBranchID},
                                            {"@SITransDetailID",_SITransDetailID },
                                            {"@AdjQty",Quantity+Free},
                                            };

            lngRetValue = Convert.ToInt64(DB.ExecuteScalar_SP("UpdateSalesInvoiceAdjQty", objParameters));

        }
        /// <summary>
        /// Inserts one serial row per nonempty comma-separated piece of ProductDescription and
        /// returns true on every path. Exceptions are swallowed, so serials inserted before a
        /// failure stay in place.
        /// </summary>
        private bool SaveInvTransSerials(long invTransDertailID)
        {
            object[,] objParameters;
            bool success = true;
            try
            {
                string[] sDescNumbers = ProductDescription.Split(',');
                int intSerialNumber = 0;
                foreach (string sDetails in sDescNumbers)
                {
                    // The emptiness test trims, but the untrimmed piece is sent; example: "A1,
                    // B2,," inserts "A1" and " B2" and skips the two empty pieces.
                    if (sDetails.Trim() != "")
                    {
                        objParameters = new object[,]{  {"@InvTransactionMasterID",this.InvTransactionMasterID},
                                                        {"@InvTransDetailID",invTransDertailID },
                                                        {"@BranchID",this.BranchID },
                                                        {"@ProductBatchID",this.ProductBatchID},
                                                        {"@SerialNo",sDetails },
                                                        {"@VoucherType",this.VoucherType }
                                                        };
                        // The scalar is converted only to surface a non-numeric result as an
                        // exception; the value itself is discarded.
                        Convert.ToInt64(DB.ExecuteScalar_SP("SP_InsertInvTransSerials", objParameters));
                    }
                }
            }
            catch (Exception ex) { }
            return success;
        }

    }
}
