/*
 * Carries a purchase order's header and line values in public fields and sends them as name/value
 * pairs to stored procedures through ZenbeVia.DB. The caller sets the fields first, then calls
 * SaveMaster for the header or SaveDetails for a line. Each lookup method takes one field as its
 * search key and returns a DataSet. Every method catches all exceptions: the save methods then
 * return 0, and the lookups return the DataSet they hold, which is empty if the call failed before
 * assignment.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions.Class
{
    public class PurchaseOrder
    {

        public long TransactionMasterID;
        public long VNo;
        public long PartyLedID;
        public long RelLedID;
        public long CustomerLedgerID;
        public long PriceCategoryId;
        public long InvMasterID;
        public long LedgerCode;

        public string VPrefix;
        public string VType;
        public string CustomerName;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Address4;
        public string Barcode;
        public string ItemCode;
        public string Remarks;
        public string PurchaseOrderNo;
        public string DespachDocumentNo;
        public string DestinationPlace;
        public string GatePassNo;

        public DateTime TransactionDate;
        public DateTime DespatchDate;

        public double TotalDiscount;
        public double Freight;
        public double RoundAmount;
        public double DiscAmount;
        public double DiscPercentage;
        public double GrandTotal;

        int SINo;
        int UnitID;

        public double Rate;
        public double Dicperc;
        public double DisAmount;
        public double NetAmount;
        long ItemID;
        long Qty;
        long OrderNo;


        public int SaveMaster()
        {
            try
            {
                // Each row pairs a parameter name with the current field value. The names must
                // match the stored procedure's parameters, and values are read at call time, so
                // fields set after the call have no effect.
                object[,] Params1 = { 
                    {"@TransactionMasterID", TransactionMasterID },
                    {"@VPrefix", VPrefix },
                    {"@VType", VType },
                    {"@VNo", VNo },
                    {"@PartyLedID", PartyLedID },
                    {"@RelLedID", RelLedID },
                    {"@CustomerName", CustomerName },
                    {"@Address1", Address1 },
                    {"@Address2", Address2 },
                    {"@Address3", Address3 },
                    {"@Address4", Address4 },
                    {"@CustomerLedgerID", CustomerLedgerID },
                    {"@TransactionDate", TransactionDate },
                    {"@PriceCategoryId", PriceCategoryId },
                    {"@TotalDiscount", TotalDiscount },
                    {"@Freight", Freight },
                    {"@RoundAmount", RoundAmount },
                    {"@DiscAmount", DiscAmount },
                    {"@DiscPercentage", DiscPercentage },
                    {"@GrandTotal", GrandTotal } 
                };
                // Convert.ToInt32 turns the scalar into an int, and a null result becomes 0; a
                // value that cannot convert throws and is caught below, which also gives 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPInvPOrderMasterSave", Params1));

            }
            catch (Exception exc)
            {
                // Any failure, from the database call or the conversion, ends here with 0, the
                // same value a null scalar gives.
                return 0;
            }
        }
        public int SaveDetails()
        {
            try
            {
            // Line parameters: InvMasterID and the public Barcode, Rate, Dicperc, DisAmount and
            // NetAmount fields come from the caller, while SINo, ItemID, Qty and UnitID are
            // private fields of this class.
            object[,] Params1 = {  {"@InvMasterID", InvMasterID },
                                   {"@SINo", SINo },
                                   {"@Barcode", Barcode },
                                   {"@ItemID", ItemID },
                                   {"@Qty", Qty },
                                   {"@UnitID", UnitID },
                                   {"@Rate", Rate },
                                   {"@Dicperc", Dicperc },
                                   {"@DisAmount", DisAmount },
                                   {"@NetAmount", NetAmount } 
                };
            return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPInvPOrderDetailsSave", Params1));

            }
            catch (Exception exc)
            {
                return 0;
            }
        }
        public System.Data.DataSet LoadledgerDetailsByID()
        {
            // Starts as an empty DataSet so every path returns a non-null object; on failure the
            // caller gets zero tables.
            System.Data.DataSet dst = new System.Data.DataSet();

            try
            {
                object[,] Params1 = { 
                    {"@LedgerId", LedgerCode } 
                };
                // LedgerCode is sent under the parameter name @LedgerId.
                dst = ZenbeVia.DB.ExecuteQuery_SP("SPLedger_Select_WithBalance_ByLedgerID", Params1);
                if (dst.Tables.Count > 0)
                {
                    return dst;
                }

            }
            catch (Exception exc)
            {
                return dst;
            }
            return dst;
        }
        public System.Data.DataSet SearchOutItemCode()
        {
            DataSet dst = new System.Data.DataSet();
            try
            {
                object[,] Params1 = { 
                    {"@Code", ItemCode } 
                };

                dst = ZenbeVia.DB.ExecuteQuery_SP("SPInvProducts_Select_BySearch_ItemCode", Params1);
                return dst;

            }
            catch (Exception exc)
            {
                return dst;
            }
        }
        public System.Data.DataSet SearchOutPurchaseOrder()
        {
            DataSet dst = new System.Data.DataSet();
            try
            {
                // OrderNo, a private field, is sent as @VNo; the public VNo used by SaveMaster is
                // not read here.
                object[,] Params1 = { 
                    {"@VNo", OrderNo } 
                };

                dst = ZenbeVia.DB.ExecuteQuery_SP("SPInvProducts_Select_BySearch_PurchaseOrderNo", Params1);
                return dst;

            }
            catch (Exception exc)
            {
                return dst;
            }
        }
    }
}
