/*
 * Carries one line of an inventory transaction and saves it through the POSP_Save_InvDetails
 * stored procedure. Callers fill the public fields, including VoucherType and, for stock
 * adjustments, InvStatus, then call SaveDetails. SaveDetails uses those two strings to decide
 * whether Quantity plus Free counts as inward (purchase-side) or outward (sales-side) stock. It
 * then adjusts a few price and discount fields on the object itself and passes every value as a
 * name/value pair to ZenbeVia.DB. It returns the procedure's scalar as a long, or 0 when anything
 * fails.
 */
using System;
using ZenbeVia;

using System.Data.SqlClient;

namespace JalroNia.BriterelP_POS.PPOSTransaction.Class
{
    /// <summary>
    /// Values are public fields rather than properties, so callers set them directly, and
    /// SaveDetails both reads them and writes back ValuationPrice, RateWithTax and TotalDiscount.
    /// </summary>
    public class InventoryTransactionsDetails
    {
        public long InvTransactionDetailID;
        public long InvTransactionMasterID;
        public long ProductBatchID;
        public long ProductID;
        public long PartyLedgerID;

        public string ProductDescription;
        public string VoucherType;

        public double Quantity;
        public double Free;
        public long QtyInNumbers;
        public long UnitID;
        public double TotalQty;
        public double BarcodeQty;
        public double UnitPrice;
        public double ValuationPrice;
        public double GrossValue;
        public double RateWithTax;
        public double TotalDiscount;
        public double TotalProfit;
        public double DiscountPer1;
        public double DiscountAmt1;
        public double VatPercentage;
        public double TotalVatAmount;
        public double NetValue;

        public int intSalesManID;
        public double NetAmount;
        public double CostPerItem;
        public double MarginPer;
        public double MarginAmt;
        public double StdSalesPrice;
        public double MRP;
        public double CSTPerc;
        public double CSTAmt;
        public string InvStatus;
        public double AdjQty;
        public double AdjQtyNos;
        public long SalesManID;
        public String ModelNo;
        public String Specification;      
        public String Color;    

        public long WareHouseID;
        public long FromWarehouseID;
        public long ToWarehouseID;
        public long BranchID;
        public long SupplierLedgerID;        

        public double CessPerc;
        public double CessAmt;
        public double SGSTPerc;
        public double SGST;
        public double CGSTPerc;
        public double CGST;
        public double IGSTPerc;
        public double IGST;

        public double CalamityCessPerc; 
        public double CalamityCess;
        public double AdditionalCessPerc;
        public double AdditionalCess;

        public string VoucherForm;
        public string VoucherNumber;
        public DateTime TransactionDate;

        public long EmployeeID;
        public String DeviceNameID;

        /// <summary>
        /// Sets numeric fields to zero and string fields to empty so they are not null when passed
        /// as parameters; fields left out here, such as VoucherForm, VoucherNumber and the ID
        /// fields, keep the language defaults of null or 0.
        /// </summary>
        public InventoryTransactionsDetails()
        {
            PartyLedgerID = 0;
            ProductDescription = "";
            VoucherType = "";
            Quantity = 0;
            Free = 0;
            QtyInNumbers = 0;
            TotalQty = 0;
            BarcodeQty = 0;
            UnitPrice = 0;
            ValuationPrice = 0;
            GrossValue = 0;
            RateWithTax = 0;
            TotalDiscount = 0;
            TotalProfit = 0;
            DiscountPer1 = 0;
            DiscountAmt1 = 0;
            VatPercentage = 0;
            TotalVatAmount = 0;
            NetValue = 0;
            intSalesManID = 0;
            NetAmount = 0;
            CostPerItem = 0;
            MarginPer = 0;
            MarginAmt = 0;
            StdSalesPrice = 0;
            MRP = 0;
            CSTPerc = 0;
            CSTAmt = 0;
            InvStatus = "";
            AdjQty = 0;
            AdjQtyNos = 0;
            SalesManID = 0;
            ModelNo = "";
            Specification = "";
            Color = "";
            WareHouseID = 0;
            FromWarehouseID = 0;
            ToWarehouseID = 0;
            BranchID = 0;
            SupplierLedgerID = 0;
            CessPerc = 0;
            CessAmt = 0;
            SGSTPerc = 0;
            SGST = 0;
            CGSTPerc = 0;
            CGST = 0;
            IGSTPerc = 0;
            IGST = 0;
            CalamityCessPerc = 0;
            CalamityCess = 0;
            AdditionalCessPerc = 0;
            AdditionalCess = 0;
            DeviceNameID = "";
        }

        public long SaveDetails()
        {
            object[,] arrPara;
            long lResult = 0;

            // These four locals start at zero, so a VoucherType or InvStatus matched by no case
            // below sends zero purchase and sales quantities, while the raw Quantity and Free are
            // still sent.
            double dPurchaseQuantity = 0;
            double dSalesQuantity = 0;
            long lPurQtyNos = 0;
            long lSalesQtyNos = 0;
           

            // Matching uses exact, case-sensitive strings; a differently cased or spelled voucher
            // type gets no quantity split.
            switch (VoucherType)
            {
                case "PURCHASE":
                    // Inward stock: for Quantity 10 and Free 2 the purchase quantity is 12, the
                    // sales quantity stays 0, and QtyInNumbers goes to the purchase count.
                    dPurchaseQuantity = Quantity + Free;
                    dSalesQuantity = 0;
                    lPurQtyNos = QtyInNumbers;
                    lSalesQtyNos = 0;
                    break;

                case "POS":
                    // A POS sale mirrors a purchase, with the same sum and count going to the
                    // sales side.
                    dSalesQuantity = Quantity + Free;
                    dPurchaseQuantity = 0;
                    lSalesQtyNos = QtyInNumbers;
                    lPurQtyNos = 0;
                    break;

                // A sales return brings goods back in, so Quantity plus Free is booked on the
                // purchase side.
                case "SALES_RETURN":                   
                    dPurchaseQuantity = Quantity + Free;
                    dSalesQuantity = 0;
                    lPurQtyNos = 0 ;
                    lSalesQtyNos = QtyInNumbers;
                    break;

                // POS_RETURN sets the same four values as SALES_RETURN.
                case "POS_RETURN":
                    dPurchaseQuantity = Quantity + Free;
                    dSalesQuantity = 0;
                    lPurQtyNos = 0;
                    lSalesQtyNos = QtyInNumbers;
                    break;

                // Returning goods to a supplier is outward stock, so the sum goes to the sales
                // side.
                case "PURCHASE_RETURN":
                    dPurchaseQuantity = 0;
                    dSalesQuantity = Quantity + Free;
                    lPurQtyNos = 0;
                    lSalesQtyNos = QtyInNumbers;
                    break;

                // The voucher type is matched as spelled here; within it InvStatus picks the
                // direction, and any status other than the four listed leaves both sides at zero.
                case "STOCK_AJUSTMENT":
                    switch (InvStatus)
                    {
                        // Adjustments in and opening stock add to stock, like a purchase.
                        case "AdjIn":
                        case "OpenStk":

                            dPurchaseQuantity = Quantity + Free;
                            dSalesQuantity = 0;
                            lPurQtyNos = QtyInNumbers;
                            lSalesQtyNos = 0;
                            break;

                        // Adjustments out and wastage remove stock, like a sale.
                        case "AdjOut":
                        case "Wastage":
                            dPurchaseQuantity = 0;
                            dSalesQuantity = Quantity + Free;
                            lPurQtyNos = 0;
                            lSalesQtyNos = QtyInNumbers;
                            break;
                    }
                    break;   
            }
         

            try
            {
                // These assignments change the object's own fields before the call and stay
                // changed even if the save then throws; ValuationPrice always becomes UnitPrice,
                // overwriting any caller value.
                ValuationPrice = UnitPrice;
                // RateWithTax falls back to UnitPrice only when left at zero: UnitPrice 50 with
                // RateWithTax 0 sends 50, but a RateWithTax of 56 is kept.
                if (RateWithTax == 0)
                    RateWithTax = UnitPrice;

                // TotalDiscount is replaced by DiscountAmt1, whatever it held before.
                TotalDiscount = DiscountAmt1;                
               
                // Each row pairs a parameter name with its value; the raw Quantity and Free go
                // alongside the derived PurchaseQty and SalesQty, @TransactionDate is today's date
                // at save time, and @UpdateStock is always true.
                arrPara = new object[,] {
                        { "@InvTransactionDetailID", InvTransactionDetailID },
                        { "@BranchID", BranchID },
                        { "@InvTransactionMasterID", InvTransactionMasterID },
                        { "@ProductID", ProductID },
                        { "@ProductBatchID", ProductBatchID },
                        { "@ProductDescription", ProductDescription },
                        { "@Quantity", Quantity},
                        { "@Free", Free },
                        { "@QtyInNumbers", QtyInNumbers },
                        { "@UnitID", UnitID },
                        { "@TotalQty", TotalQty },
                        { "@BarcodeQty", BarcodeQty },
                        { "@UnitPrice", UnitPrice },
                        { "@ValuationPrice", ValuationPrice},
                        { "@RateWithTax", RateWithTax },
                        { "@GrossValue", GrossValue },
                        { "@VatPercentage", VatPercentage},
                        { "@TotalVatAmount", TotalVatAmount },  
                        { "@DiscountPer1", DiscountPer1 },
                        { "@DiscountAmt1", DiscountAmt1 },
                        { "@TotalDiscount", TotalDiscount },
                        { "@NetValue", NetValue },
                        { "@NetAmount", NetAmount },
                        { "@CostPerItem", CostPerItem },
                        { "@TotalProfit", TotalProfit },
                        { "@MarginPer", MarginPer },
                        { "@MarginAmt", MarginAmt },
                        { "@StdSalesPrice", StdSalesPrice },
                        { "@MRP", MRP },
                        { "@InvStatus", InvStatus},
                        { "@SalesManID", SalesManID },
                        { "@ModelNo", ModelNo },
                        { "@Specification", Specification },
                        { "@Color", Color },                      
                        { "@PurchaseQty", dPurchaseQuantity },
                        { "@SalesQty", dSalesQuantity },                     
                        { "@PurQtyInNumbers", lPurQtyNos },
                        { "@SalesQtyInNumbers", lSalesQtyNos },
                        { "@VoucherType", VoucherType},

                        { "@WareHouseID",WareHouseID},
                        { "@FromWarehouseID",FromWarehouseID},
                        { "@ToWarehouseID",ToWarehouseID},
                        { "@CSTPerc",CSTPerc},
                        { "@CSTAmt",CSTAmt},                       
                        { "@SupplierLedgerID",SupplierLedgerID},

                        { "@TransactionDate",DateTime.Today.Date},
                        { "@UpdateStock",true},

                        { "@CessPerc",CessPerc},
                        { "@CessAmt",CessAmt},
                        { "@SGSTPerc",SGSTPerc},
                        { "@SGST",SGST},
                        { "@CGSTPerc",CGSTPerc},
                        { "@CGST",CGST},
                        { "@IGSTPerc",IGSTPerc},
                        { "@IGST",IGST},
                        { "@CalamityCessPerc",CalamityCessPerc},
                        { "@CalamityCess",CalamityCess},
                        { "@AdditionalCessPerc",AdditionalCessPerc},
                        { "@AdditionalCess",AdditionalCess}
                    };
                // Convert.ToInt64 turns a null scalar into 0, while a DBNull or non-numeric value
                // throws and is caught below.
                lResult = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("POSP_Save_InvDetails", arrPara));
                return lResult;
            }
            catch (Exception)
            {
                // lResult is still 0 here, so any database or conversion error reaches the caller
                // as 0 with the exception discarded.
                return lResult;
            }
        }
    }
}
