// Stands in for the TaxPro GST e-invoice SDK (TaxProEInvoice.API): the request and response payloads of the
// IRN calls, named after the fields of the government e-invoice schema that the callers copy into them.
using System.Collections.Generic;

namespace TaxProEInvoice.API
{
    public class ReqPlGenIRN
    {
        public string Version { get; set; }
        public TranDetails TranDtls { get; set; }
        public DocSetails DocDtls { get; set; }
        public SellerDetails SellerDtls { get; set; }
        public BuyerDetails BuyerDtls { get; set; }
        public DispatchedDetails DispDtls { get; set; }
        public ShippedDetails ShipDtls { get; set; }
        public List<ItmList> ItemList { get; set; }
        public ValDetails ValDtls { get; set; }
        /// <summary>
        /// PayDtls, RefDtls, AddlDocDtls, ExpDtls and EwbDtls are plain object in this stub, so a
        /// caller can only assign whole objects (or null), and the JSON is built from whatever
        /// runtime type it passes. The e-invoice schema gives each of these sections a fixed set of
        /// fields.
        /// </summary>
        public object PayDtls { get; set; }
        public object RefDtls { get; set; }
        public object AddlDocDtls { get; set; }
        public object ExpDtls { get; set; }
        public object EwbDtls { get; set; }

        public class TranDetails
        {
            public string TaxSch { get; set; }
            public string SupTyp { get; set; }
            public string RegRev { get; set; }
            public string EcmGstin { get; set; }
            public string IgstOnIntra { get; set; }
        }

        public class DocSetails
        {
            public string Typ { get; set; }
            public string No { get; set; }
            public string Dt { get; set; }
        }

        public class SellerDetails
        {
            public string Gstin { get; set; }
            public string LglNm { get; set; }
            public string TrdNm { get; set; }
            public string Addr1 { get; set; }
            public string Addr2 { get; set; }
            public string Loc { get; set; }
            public int? Pin { get; set; }
            public string Stcd { get; set; }
            public string Ph { get; set; }
            public string Em { get; set; }
        }

        public class BuyerDetails : SellerDetails
        {
            public string Pos { get; set; }
        }

        public class DispatchedDetails
        {
            public string Nm { get; set; }
            public string Addr1 { get; set; }
            public string Addr2 { get; set; }
            public string Loc { get; set; }
            public int? Pin { get; set; }
            public string Stcd { get; set; }
        }

        public class ShippedDetails
        {
            public string Gstin { get; set; }
            public string LglNm { get; set; }
            public string TrdNm { get; set; }
            public string Addr1 { get; set; }
            public string Addr2 { get; set; }
            public string Loc { get; set; }
            public int? Pin { get; set; }
            public string Stcd { get; set; }
        }

        public class BchDetails
        {
            public string Nm { get; set; }
            public string ExpDt { get; set; }
            public string WrDt { get; set; }
        }

        public class AttribDetails
        {
            public string Nm { get; set; }
            public string Val { get; set; }
        }

        public class ItmList
        {
            public string SlNo { get; set; }
            public string PrdDesc { get; set; }
            public string IsServc { get; set; }
            public string HsnCd { get; set; }
            public string Barcde { get; set; }
            public decimal? Qty { get; set; }
            public decimal? FreeQty { get; set; }
            public string Unit { get; set; }
            public decimal? UnitPrice { get; set; }
            public decimal? TotAmt { get; set; }
            public decimal? Discount { get; set; }
            public decimal? PreTaxVal { get; set; }
            public decimal? AssAmt { get; set; }
            public decimal? GstRt { get; set; }
            public decimal? IgstAmt { get; set; }
            public decimal? CgstAmt { get; set; }
            public decimal? SgstAmt { get; set; }
            public decimal? CesRt { get; set; }
            public decimal? CesAmt { get; set; }
            public decimal? CesNonAdvlAmt { get; set; }
            public decimal? StateCesRt { get; set; }
            public decimal? StateCesAmt { get; set; }
            public decimal? StateCesNonAdvlAmt { get; set; }
            public decimal? OthChrg { get; set; }
            public decimal? TotItemVal { get; set; }
            public string OrdLineRef { get; set; }
            public string OrgCntry { get; set; }
            public string PrdSlNo { get; set; }
            public BchDetails BchDtls { get; set; }
            public List<AttribDetails> AttribDtls { get; set; }
        }

        public class ValDetails
        {
            public decimal? AssVal { get; set; }
            public decimal? CgstVal { get; set; }
            public decimal? SgstVal { get; set; }
            public decimal? IgstVal { get; set; }
            public decimal? CesVal { get; set; }
            public decimal? StCesVal { get; set; }
            public decimal? Discount { get; set; }
            public decimal? OthChrg { get; set; }
            public decimal? RndOffAmt { get; set; }
            public decimal? TotInvVal { get; set; }
            public decimal? TotInvValFc { get; set; }
        }
    }

    public class RespPlGenIRN
    {
        public long AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
        public string SignedInvoice { get; set; }
        public string SignedQRCode { get; set; }
        public string Status { get; set; }
        public long? EwbNo { get; set; }
        public string EwbDt { get; set; }
        public string EwbValidTill { get; set; }
        public string Remarks { get; set; }
    }

    public class ReqPlCancelIRN
    {
        public string Irn { get; set; }
        public string CnlRsn { get; set; }
        public string CnlRem { get; set; }
    }

    public class RespPlCancelIRN
    {
        public string Irn { get; set; }
        public string CancelDate { get; set; }
    }

    /// <summary>The sign-in answer: token, session key and expiry.</summary>
    public class RespPlAuth
    {
        public string ClientId { get; set; }
        public string UserName { get; set; }
        public string AuthToken { get; set; }
        public string Sek { get; set; }
        public string TokenExpiry { get; set; }
    }
}
