/*
 * Builds SMS text from per-branch templates or from raw text and sends it on a background thread
 * as an HTTP request to a gateway URL taken from settings. Callers fill the public placeholder
 * fields and then call SendSMS, which loads the template, substitutes the fields and starts
 * SendNowSMS; SendTextSMS skips the template step. The recipient and text reach the worker through
 * the MobileNumber and Message instance fields, which the worker reads when it runs. Exceptions
 * are swallowed throughout, so callers get no sign of failure.
 */
using System;
using System.Data;

using System.Net;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Threading;

namespace ZenbeVia
{
    public class BriterelSMS
    {
        /// <summary>
        /// Set by SendSMS or SendTextSMS just before the worker thread starts, and read by
        /// SendNowSMS instead of being passed as a thread argument.
        /// </summary>
        string MobileNumber;
        string Message;

        /// <summary>
        /// Per-instance cache of templates for General.BRANCHID, filled by the first
        /// GetSMSTemplateMessage call that finds it empty.
        /// </summary>
        DataTable dtSMSTemplates = new DataTable();

        /// <summary>
        /// Values substituted for the matching [@...] tokens in SendSMS; left empty, a token is
        /// replaced with nothing.
        /// </summary>
        public string PrevilegeCardNumber = "";
        public string CustomerName = "";
        public string BillNumber = "";
        public string Bill_Amount = "";
        public string TransactionDate = "";
        public string Account_Balance = "";
        public string PrevilegePointAdded = "";
        public string PrevilegePointRedeem= "";
        public string PrevilegePointBalance = "";
        public string PrevilegePointOldBalance = "";
        public string InvoiceURL = "";
        public string ToMobileNumber = "";
        public string OTP = "";

        /// <summary>
        /// Returns without sending when the template text is empty or the trimmed number is shorter
        /// than eight characters, so "1234567" is skipped.
        /// </summary>
        public void SendSMS(string TemplateName, string MobNumber, bool UseTemplate = true)
        {
            try
            {
                MobileNumber = MobNumber;

                Message = GetSMSTemplateMessage(TemplateName);
                if (Message.Trim() == "")
                    return;

                if (MobileNumber.Trim().Length < 8)
                    return;

                // Example: the template "Dear [@CUST_NAME], bill [@BILL_NO]" with CustomerName
                // "Guest" and BillNumber "42" becomes "Dear Guest, bill 42"; replacing a token
                // that is not in the template changes nothing.
                Message = Message.Replace("[@CUST_NAME]", CustomerName);
                Message = Message.Replace("[@BILL_NO]", BillNumber);
                Message = Message.Replace("[@PREV_CODE]", PrevilegeCardNumber);
                Message = Message.Replace("[@OTP]", OTP);
                Message = Message.Replace("[@TRANS_DATE]", TransactionDate);
                Message = Message.Replace("[@BILL_AMT]", Bill_Amount);
                Message = Message.Replace("[@PREV_POINTADDED]", PrevilegePointAdded);
                Message = Message.Replace("[@PREV_POINTREDEMPTION]", PrevilegePointRedeem);
                Message = Message.Replace("[@PREV_POINTBAL]", PrevilegePointBalance);
                Message = Message.Replace("[@PREV_POINTOLDBAL]", PrevilegePointOldBalance);
                Message = Message.Replace("[@WALLET_BALANCE]", Account_Balance);
                Message = Message.Replace("[@SAVE_YOU_URLTEXT]", InvoiceURL);

                // The send runs on a new thread, so the caller does not wait for the HTTP round
                // trip.
                Thread T = new Thread(SendNowSMS);
                T.Start();
            }
            catch (Exception) { }
        }

        public void SendTextSMS(string MobNumber,string strMessage)
        {
            try
            {
                MobileNumber = MobNumber;
                Message = strMessage;
                Thread T = new Thread(SendNowSMS);
                T.Start();
            }
            catch (Exception) { }
        }

        string GetSMSTemplateMessage(string TemplateName)
        {
            string result = "";
            // The database is queried only while the cache is empty, so a branch that has no
            // templates is queried again on every call.
            if (dtSMSTemplates.Rows.Count == 0)
            {
                object[,] oParams = { { "@BRANCHID", General.BRANCHID } };
                DataSet dsTemp = DB.ExecuteQuery_SP("WSMP_GetMessageTemplates", oParams);
                dtSMSTemplates = dsTemp.Tables[0];

            }
            if (dtSMSTemplates.Rows.Count > 0)
            {
                DataView viewsetItemscreate = new DataView();
                viewsetItemscreate = dtSMSTemplates.DefaultView;
                // Single quotes are doubled for the RowFilter expression, so a template named it's
                // is matched as 'it''s'; a null name filters on an empty string.
                viewsetItemscreate.RowFilter = "SMSNAME = '" + (TemplateName ?? "").Replace("'", "''") + "'";
                string messge = viewsetItemscreate.ToTable().Rows[0]["MESSAGE"].ToString();
                if (messge != "")
                    result = messge;
            }
            return result;
        }

        void SendNowSMS()
        {
            string strResponse;
            try
            {
                string URL = "";
                URL = Settings.MainSettings.SMSURL;
                // The configured URL carries [@MOBILENUMBER] and [@MESSAGE] tokens; values are
                // percent-encoded before substitution, so a space becomes %20.
                URL = URL.Replace("[@MOBILENUMBER]", Uri.EscapeDataString(MobileNumber ?? ""));
                URL = URL.Replace("[@MESSAGE]", Uri.EscapeDataString(Message ?? ""));

                // For an http URL this is a GET; GetResponse throws on network errors and on error
                // status codes, which ends in the catch.
                WebRequest request = WebRequest.Create(URL);

                // Get the response.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();


                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();

                // Open the stream using a StreamReader for easy access.
                var reader = new StreamReader(dataStream);

                // Read the content.
                strResponse = reader.ReadToEnd();

                // Cleanup the streams and the response.
                reader.Close();

                response.Close();
            }
            catch (Exception) { strResponse = "FAILED"; }
        }

    }
}
