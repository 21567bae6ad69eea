// Stands in for the TaxPro GST e-invoice SDK (TaxProEInvoice.API): the result wrappers its calls return.
using System.Collections.Generic;

namespace TaxProEInvoice.API
{
    public class RespErrDetailsPl
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class RespInfoDtlsPl
    {
        public string InfCd { get; set; }
        public object Desc { get; set; }
    }

    /// <summary>Outcome of one call: IsSuccess, the response object, and the portal's errors.</summary>
    public class TxnRespWithObj<T>
    {
        public bool IsSuccess { get; set; }
        public T RespObj { get; set; }
        public string TxnOutcome { get; set; }
        public List<RespErrDetailsPl> ErrorDetails { get; set; }
    }

    /// <summary>As TxnRespWithObj, with the portal's information entries.</summary>
    public class TxnRespWithObjAndInfo<T> : TxnRespWithObj<T>
    {
        public List<RespInfoDtlsPl> InfoDtls { get; set; }
    }
}
