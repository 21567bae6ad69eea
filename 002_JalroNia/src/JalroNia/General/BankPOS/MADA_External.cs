/*
 * Plain property-only classes carrying bilingual Arabic and English text, EMV tag values and
 * campaign data as strings, with no logic or validation.
 */
namespace JalroNia.General.BankPOS
{
    /// <summary>
    /// All properties default to null until set, and nothing ties text to the two names.
    /// </summary>
    public class Amount
    {
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public string text { get; set; }
    }
    public class Result
    {
        public string Arabic { get; set; }
        public string English { get; set; }
    }

    public class Cardholderverification
    {
        public string Arabic { get; set; }
        public string English { get; set; }
    }

    /// <summary>
    /// Same shape as Amount but a separate type, so neither converts to the other.
    /// </summary>
    public class Approvalcode
    {
        public string Arabic { get; set; }
        public string English { get; set; }
        public string text { get; set; }
    }

    /// <summary>
    /// Tags stay unparsed strings, so format checks fall to whoever reads them.
    /// </summary>
    public class EMV_Tags
    {
        public string PosEntryMode { get; set; }
        public string ResponseCode { get; set; }
        public string TerminalStatusCode { get; set; }
        public string AID { get; set; }
        public string TVR { get; set; }
        public string TSI { get; set; }
        public string ACI { get; set; }
        public string AC { get; set; }
        public string KID { get; set; }
    }

    public class Campaign
    {
        public string QrCodeData { get; set; }
        public string CampaignText { get; set; }
    }
}
