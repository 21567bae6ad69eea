// Stands in for the TaxPro GST e-invoice SDK (TaxProEInvoice.API): the session, its API settings and login
// details as the code stores them (as JSON) per branch.
using System;

namespace TaxProEInvoice.API
{
    /// <summary>Which e-invoice portal and which API user the requests go out as.</summary>
    public class eInvoiceAPISetting
    {
        public string GSPName { get; set; }
        public string AspUserId { get; set; }
        public string AspPassword { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
        /// <summary>Base address of the portal; when empty, the appSettings key TaxProEInvoiceBaseUrl is used.</summary>
        public string BaseUrl { get; set; }
    }

    /// <summary>The taxpayer's portal login and the token the portal hands back.</summary>
    public class eInvoiceAPILoginDetails
    {
        public string GSTIN { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AppKey { get; set; }
        public string AuthToken { get; set; }
        public string Sek { get; set; }
        public DateTime? E_InvoiceTokenExp { get; set; }
    }

    public class eInvoiceSession
    {
        public eInvoiceSession() : this(false, false) { }

        /// <param name="refreshAuthTokenAutomatically">Sign in again before a call when the token has expired.</param>
        /// <param name="shareSettingsAcrossSessions">Kept for the callers; each session keeps its own settings here.</param>
        public eInvoiceSession(bool refreshAuthTokenAutomatically, bool shareSettingsAcrossSessions)
        {
            RefreshAuthTokenAutomatically = refreshAuthTokenAutomatically;
            eInvApiSetting = new eInvoiceAPISetting();
            eInvApiLoginDetails = new eInvoiceAPILoginDetails();
        }

        public bool RefreshAuthTokenAutomatically { get; set; }
        public eInvoiceAPISetting eInvApiSetting { get; set; }
        public eInvoiceAPILoginDetails eInvApiLoginDetails { get; set; }

        /// <summary>Raised after a sign-in stored a new token in eInvApiLoginDetails.</summary>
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
                return eInvApiLoginDetails != null && !string.IsNullOrEmpty(eInvApiLoginDetails.AuthToken)
                       && eInvApiLoginDetails.E_InvoiceTokenExp > DateTime.Now;
            }
        }
    }
}
