/*
 * Plain data holders for the results and settings of card-payment terminals, with no behaviour of
 * their own. Every value is kept as a string or as a nested object, so nothing here checks or
 * converts formats. NeoLeapResponseModel is the root of a nested tree: it holds one
 * Madatransactionresult, which in turn holds Retailer, Performance, Cardscheme and the other part
 * objects. The GeIdea classes are flat, with one property per value. Property names are what
 * name-based serializers match against, so renaming a property changes which incoming key fills
 * it.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using JalroNia.General;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace JalroNia.General.BankPOS
{
    /// <summary>
    /// Flat result of one transaction. Amounts, dates and codes stay as raw text, so any numeric or
    /// date handling belongs to the caller.
    /// </summary>
    public class GeIdeaTransactionResponseModel
    {
        public string TransactionResponseEnglish { get; set; }
        public string PrimaryAccountNumber { get; set; }
        public string TransactionAmount { get; set; }
        public string TransactionSTAN { get; set; }
        public string TransactionDateTime { get; set; }
        public string TransactionAuthCode { get; set; }
        public string CardAcceptorName { get; set; }
        public string CardExpiryDate { get; set; }
        public string ResponseCodeDescription { get; set; }
        public string RetrievalReferenceNumber { get; set; }
        public string CardNameEnglish { get; set; }
        public string TransactionResultReasonArabic { get; set; }
        public string TransacitonRequestDateTime { get; set; }
        public string CardHolderVerificationMethodAsRead { get; set; }
        public string CardAcceptorTerminalId { get; set; }
        public string ECRReferenceNumber { get; set; }
        public string PaymentStatus { get; set; }
        public string MerchantInfo { get; set; }
        public string BankId { get; set; }
        public string CardScheme { get; set; }
        public string CardNameArabic { get; set; }



    }
    /// <summary>
    /// Serial-link settings held as text. Numeric values such as data bits must be converted by
    /// whoever opens the port.
    /// </summary>
    public class GeIdeaConnectionModel
    {
        public string Event { get; set; } 
        public string Operation { get; set; } 
        public string connectionMode { get; set; }
        public string comName { get; set; }
        public string braudRate { get; set; } 
        public string dataBits{ get; set; }
        public string parity { get; set; }
        public string handShake { get; set; } 

    }
    /// <summary>
    /// Starts with madaTransactionResult set to null, so readers must check it before reaching any
    /// nested value.
    /// </summary>
    public class NeoLeapResponseModel
    {
        public Madatransactionresult madaTransactionResult { get; set; }
    }
    /// <summary>
    /// Each nested part is a reference that defaults to null independently, so reading, for
    /// example, Amounts.Amount needs a null check at each level.
    /// </summary>
    public class Madatransactionresult
    {
        public Retailer Retailer { get; set; }
        public Performance Performance { get; set; }
        public string BankId { get; set; }
        public string MerchantID { get; set; }
        public string TerminalID { get; set; }
        public string MCC { get; set; }
        public string STAN { get; set; }
        public string Version { get; set; }
        public string RRN { get; set; }
        public Cardscheme CardScheme { get; set; }
        public Applicationlabel ApplicationLabel { get; set; }
        public string PAN { get; set; }
        public string CardExpiryDate { get; set; }
        public Transactiontype TransactionType { get; set; }
        public Amounts Amounts { get; set; }
        public Result Result { get; set; }
        public Cardholderverification CardholderVerification { get; set; }
        public Approvalcode ApprovalCode { get; set; }
        public EMV_Tags EMV_Tags { get; set; }
        public Campaign Campaign { get; set; }
    }
    public class Retailer
    {
        public string RetailerNameEng { get; set; }
        public string RetailerNameArb { get; set; }
        public string address_eng_1 { get; set; }
        public string address_eng_2 { get; set; }
        public string address_arb_1 { get; set; }
        public string address_arb_2 { get; set; }
        public string download_phone { get; set; }
    }
    public class Performance
    {
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }
    }
    /// <summary>
    /// Pairs an identifier with Arabic and English labels for the same scheme.
    /// </summary>
    public class Cardscheme
    {
        public string ID { get; set; }
        public string Arabic { get; set; }
        public string English { get; set; }
    }
    /// <summary>
    /// Applicationlabel and Transactiontype have the same Arabic/English shape but are separate
    /// types, so one cannot be assigned to the other.
    /// </summary>
    public class Applicationlabel
    {
        public string Arabic { get; set; }
        public string English { get; set; }
    }
    public class Transactiontype
    {
        public string Arabic { get; set; }
        public string English { get; set; }
    }
    /// <summary>
    /// Currency names are given in both languages next to a nested Amount object.
    /// </summary>
    public class Amounts
    {
        public string ArabicCurrency { get; set; }
        public string EnglishCurrency { get; set; }
        public Amount Amount { get; set; }
    }
}
