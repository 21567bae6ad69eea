/*
 * Holds three public string fields, uuid, invoiceHash and invoice, which the constructor sets to
 * empty strings so none of them starts as null.
 */
namespace JalroNia.EInvoice.KSA
{
    #region Clear model
    public class ClearedResponseModel
    {
        public string uuid;
        public string invoiceHash;
        public string invoice;
        public ClearedResponseModel()
        {
            
            uuid = "";
            invoiceHash = "";
            invoice = "";

            uuid = "";
            invoiceHash = "";
            invoice = "";
        }
    }
    #endregion
}
