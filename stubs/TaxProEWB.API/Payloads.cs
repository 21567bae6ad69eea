// Stands in for the TaxPro e-way bill SDK (TaxProEWB.API): request and response payloads, named after the
// fields of the government e-way bill API that the callers fill and read.
using System.Collections.Generic;

namespace TaxProEWB.API
{
    public class ReqGenEwbPl
    {
        public string supplyType { get; set; }
        public string subSupplyType { get; set; }
        public string subSupplyDesc { get; set; }
        public string docType { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string fromGstin { get; set; }
        public string fromTrdName { get; set; }
        public string fromAddr1 { get; set; }
        public string fromAddr2 { get; set; }
        public string fromPlace { get; set; }
        public int fromPincode { get; set; }
        public int actFromStateCode { get; set; }
        public int fromStateCode { get; set; }
        public string toGstin { get; set; }
        public string toTrdName { get; set; }
        public string toAddr1 { get; set; }
        public string toAddr2 { get; set; }
        public string toPlace { get; set; }
        public int toPincode { get; set; }
        public int actToStateCode { get; set; }
        public int toStateCode { get; set; }
        public int transactionType { get; set; }
        public string dispatchFromGSTIN { get; set; }
        public string dispatchFromTradeName { get; set; }
        public string shipToGSTIN { get; set; }
        public string shipToTradeName { get; set; }
        public double otherValue { get; set; }
        public double totalValue { get; set; }
        public double cgstValue { get; set; }
        public double sgstValue { get; set; }
        public double igstValue { get; set; }
        public double cessValue { get; set; }
        public double cessNonAdvolValue { get; set; }
        public double totInvValue { get; set; }
        public string transporterId { get; set; }
        public string transporterName { get; set; }
        public string transDocNo { get; set; }
        public string transMode { get; set; }
        public string transDistance { get; set; }
        public string transDocDate { get; set; }
        public string vehicleNo { get; set; }
        public string vehicleType { get; set; }
        public List<ItemListInReqEWBpl> itemList { get; set; }

        public class ItemListInReqEWBpl
        {
            public string productName { get; set; }
            public string productDesc { get; set; }
            public string hsnCode { get; set; }
            public double quantity { get; set; }
            public string qtyUnit { get; set; }
            public double cgstRate { get; set; }
            public double sgstRate { get; set; }
            public double igstRate { get; set; }
            public double cessRate { get; set; }
            public double cessNonadvol { get; set; }
            public double taxableAmount { get; set; }
        }
    }

    public class RespGenEwbPl
    {
        public long ewayBillNo { get; set; }
        public string ewayBillDate { get; set; }
        public string validUpto { get; set; }
        public string alert { get; set; }
    }

    public class ReqCancelEwbPl
    {
        public long ewbNo { get; set; }
        public int cancelRsnCode { get; set; }
        public string cancelRmrk { get; set; }
    }

    public class RespCancelEwbPl
    {
        public string ewayBillNo { get; set; }
        public string cancelDate { get; set; }
    }

    /// <summary>One e-way bill as the portal returns it; ReqPrintEWB carries the same fields to the printer.</summary>
    public class RespGetEWBDetail
    {
        public long ewbNo { get; set; }
        public string ewayBillDate { get; set; }
        public string genMode { get; set; }
        public string userGstin { get; set; }
        public string supplyType { get; set; }
        public string subSupplyType { get; set; }
        public string docType { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string fromGstin { get; set; }
        public string fromTrdName { get; set; }
        public string fromAddr1 { get; set; }
        public string fromAddr2 { get; set; }
        public string fromPlace { get; set; }
        public int fromPincode { get; set; }
        public int fromStateCode { get; set; }
        public string toGstin { get; set; }
        public string toTrdName { get; set; }
        public string toAddr1 { get; set; }
        public string toAddr2 { get; set; }
        public string toPlace { get; set; }
        public int toPincode { get; set; }
        public int toStateCode { get; set; }
        public double totalValue { get; set; }
        public double totInvValue { get; set; }
        public double cgstValue { get; set; }
        public double sgstValue { get; set; }
        public double igstValue { get; set; }
        public double cessValue { get; set; }
        public string transporterId { get; set; }
        public string transporterName { get; set; }
        public string status { get; set; }
        public int actualDist { get; set; }
        public string validUpto { get; set; }
        public List<ReqGenEwbPl.ItemListInReqEWBpl> itemList { get; set; }
    }

    public class ReqPrintEWB : RespGetEWBDetail
    {
    }
}
