// Stands in for the TaxPro public search helper (TaxProDirect.API.DirectAPI) that the party master calls to build
// the query string of a GSTIN lookup. The API user and password come from appSettings (TaxProDirectAspId,
// TaxProDirectPassword); nothing is fixed here.
using System;
using System.Configuration;

namespace TaxProDirect.API
{
    public static class DirectAPI
    {
        /// <summary>The query part of a taxpayer search for gstin (the caller puts it after its search address).</summary>
        public static string GetGSTDetails(string gstin)
        {
            string aspId = ConfigurationManager.AppSettings["TaxProDirectAspId"] ?? "";
            string password = ConfigurationManager.AppSettings["TaxProDirectPassword"] ?? "";
            return "aspid=" + Uri.EscapeDataString(aspId) + "&password=" + Uri.EscapeDataString(password)
                   + "&Action=TP&Gstin=" + Uri.EscapeDataString(gstin ?? "");
        }
    }
}
