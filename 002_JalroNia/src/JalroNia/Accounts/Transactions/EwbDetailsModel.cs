/*
 * Carries one e-way bill item line as plain properties, with no logic. It mirrors
 * EInvoiceDetailsModel field for field, except that the HSN code, quantity and unit differ in name
 * and type.
 */
namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// One item line of an e-way bill, as EwayBill.SaveEwbDetails passes it to the stored procedure.
    /// Beside EWBMasterModel, which holds the bill's header.
    /// </summary>
    public class EwbDetailsModel
    {
        public long InvDetailsID { get; set; }
        public int BranchID { get; set; }
        public long InvMasterID { get; set; }
        public long Voucherno { get; set; }
        public string Prefix { get; set; }
        public string PrefixtoVno { get; set; }
        public string VoucherType { get; set; }
        public string InvoiceType { get; set; }
        public long SlNo { get; set; }
        public string InvType { get; set; }
        public string DocNo { get; set; }
        public string Barcde { get; set; }
        public string PrdDesc { get; set; }
        public string IsServc { get; set; }
        /// <summary>
        /// An int holds only digits and drops leading zeros, so a code such as 0401 is stored as
        /// 401. Copying from HsnCd in EInvoiceDetailsModel needs a parse.
        /// </summary>
        public int hsnCode { get; set; }
        /// <summary>
        /// This is a double, not a decimal like the other amounts, so a decimal quantity needs an
        /// explicit cast and values such as 0.1 are held only approximately.
        /// </summary>
        public double quantity { get; set; }
        public decimal FreeQty { get; set; }
        public string qtyUnit { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotAmt { get; set; }
        public decimal Discount { get; set; }
        public decimal PreTaxVal { get; set; }
        public decimal AssAmt { get; set; }
        public decimal GstRt { get; set; }
        public decimal IgstAmt { get; set; }
        public decimal CgstAmt { get; set; }
        public decimal SgstAmt { get; set; }
        public decimal CesRt { get; set; }
        public decimal CesAmt { get; set; }
        public decimal CesNonAdvlAmt { get; set; }
        public decimal StateCesRt { get; set; }
        public decimal StateCesAmt { get; set; }
        public decimal StateCesNonAdvlAmt { get; set; }
        public decimal OthChrg { get; set; }
        public decimal TotItemVal { get; set; }
        public long OrdLineRef { get; set; }
        public string OrgCntry { get; set; }
        public long PrdSlNo { get; set; }
        public string BchNm { get; set; }
        /// <summary>
        /// Each date is DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime BchExpDt { get; set; }
        public System.DateTime BchWrDt { get; set; }
        public string AttribNm { get; set; }
        public string AttribVal { get; set; }
    }
}
