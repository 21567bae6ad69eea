// Stands in for the TaxPro e-way bill SDK (TaxProEWB.API): the session, its API settings and login details as
// the code stores them (as JSON) per branch, and the result wrappers of its calls.
using System;
using System.Collections.Generic;

namespace TaxProEWB.API
{
    public class EWBAPISetting
    {
        public string GSPName { get; set; }
        public string AspUserId { get; set; }
        public string AspPassword { get; set; }
        public string EWBClientId { get; set; }
        public string EWBClientSecret { get; set; }
        /// <summary>Base address of the portal; when empty, the appSettings key TaxProEWBBaseUrl is used.</summary>
        public string BaseUrl { get; set; }
    }

    public class EWBAPILoginDetails
    {
        public string EwbGstin { get; set; }
        public string EwbUserID { get; set; }
        public string EwbPassword { get; set; }
        public string EwbAppKey { get; set; }
        public string EwbAuthToken { get; set; }
        public string EwbSEK { get; set; }
        public DateTime EwbTokenExp { get; set; }
    }

    public class EWBSession
    {
        public EWBSession() : this(false, false) { }
        public EWBSession(bool refreshAuthTokenAutomatically) : this(refreshAuthTokenAutomatically, false) { }

        /// <param name="refreshAuthTokenAutomatically">Sign in again before a call when the token has expired.</param>
        /// <param name="shareSettingsAcrossSessions">Kept for the callers; each session keeps its own settings here.</param>
        public EWBSession(bool refreshAuthTokenAutomatically, bool shareSettingsAcrossSessions)
        {
            RefreshAuthTokenAutomatically = refreshAuthTokenAutomatically;
            EwbApiSetting = new EWBAPISetting();
            EwbApiLoginDetails = new EWBAPILoginDetails();
        }

        public bool RefreshAuthTokenAutomatically { get; set; }
        public EWBAPISetting EwbApiSetting { get; set; }
        public EWBAPILoginDetails EwbApiLoginDetails { get; set; }

        /// <summary>Raised after a sign-in stored a new token in EwbApiLoginDetails.</summary>
        public event EventHandler RefreshAuthTokenCompleted;

        internal void OnRefreshAuthTokenCompleted()
        {
            var h = RefreshAuthTokenCompleted;
            if (h != null) h(this, EventArgs.Empty);
        }

        internal bool TokenValid
        {
            get
            {
                return EwbApiLoginDetails != null && !string.IsNullOrEmpty(EwbApiLoginDetails.EwbAuthToken)
                       && EwbApiLoginDetails.EwbTokenExp > DateTime.Now;
            }
        }
    }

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

    /// <summary>Outcome of one call: IsSuccess, the response object, the portal's errors and information entries.</summary>
    public class TxnRespWithObjAndInfo<T>
    {
        public bool IsSuccess { get; set; }
        public T RespObj { get; set; }
        public string TxnOutcome { get; set; }
        public List<RespErrDetailsPl> ErrorDetails { get; set; }
        public List<RespInfoDtlsPl> InfoDtls { get; set; }
    }
}
