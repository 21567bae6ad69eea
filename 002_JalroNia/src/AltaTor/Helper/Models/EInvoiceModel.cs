using System.Collections.Generic;
using TranDtls = JalroNia.AltaTor.Helper.Models.TranDtls;
using ValDtls = JalroNia.AltaTor.Helper.Models.ValDtls;

namespace AltaTor.Helper.Models
{
    /// <summary>
    /// One sale's e-invoice data as EInvoiceService.GetData reads it from the database; the
    /// property names are the e-invoice schema's, because the service serializes them into the
    /// provider's request.
    /// </summary>
    public class EInvoiceModel
    {
        public EInvoiceTransaction transaction { get; set; } = new EInvoiceTransaction();
    }

    public class EInvoiceTransaction
    {
        public TranDtls TranDtls { get; set; }
        public DocDtls DocDtls { get; set; }
        public SellerDtls SellerDtls { get; set; }
        public BuyerDtls BuyerDtls { get; set; }
        public DispDtls DispDtls { get; set; }
        public ShipDtls ShipDtls { get; set; }
        public List<ItemList> ItemList { get; set; } = new List<ItemList>();
        public ValDtls ValDtls { get; set; }
    }

    public class DocDtls
    {
        public string Typ { get; set; }
        public string No { get; set; }
        public string Dt { get; set; }
    }

    public class SellerDtls
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
        public string Ph { get; set; }
        public string Em { get; set; }
    }

    /// <summary>
    /// Pos, the place of supply, is set from Stcd after the row is read.
    /// </summary>
    public class BuyerDtls
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Pos { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
        public string Ph { get; set; }
        public string Em { get; set; }
    }

    /// <summary>
    /// Sent only when Pin, Nm and Addr1 are all filled.
    /// </summary>
    public class DispDtls
    {
        public string Nm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
    }

    /// <summary>
    /// Sent only when Pin, LglNm, Gstin and TrdNm are all filled.
    /// </summary>
    public class ShipDtls
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
    }

    /// <summary>
    /// The answer of the direct e-invoice provider, one entry per document.
    /// </summary>
    public class ClearTaxResponseModel
    {
        public string document_status { get; set; }
        public string transaction_id { get; set; }
        public GovtResponse govt_response { get; set; }
    }

    public class GovtResponse
    {
        public string Success { get; set; }
        public long AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
        public string SignedInvoice { get; set; }
        public string SignedQrCode { get; set; }
        public string Status { get; set; }
        public List<GovtErrorDetail> ErrorDetails { get; set; }
    }

    public class GovtErrorDetail
    {
        public string error_code { get; set; }
        public string error_message { get; set; }
    }
}
