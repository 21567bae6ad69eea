/*
 * Queries a registration web service for the maintenance, plan and subscription expiry dates of
 * the registered product serial, stores them in form fields and in a file beside the executable,
 * then passes them to ShowAMcDetails. It also loads multi-language strings after short pauses. Any
 * exception in the server check is swallowed, so a failed call ends the check without any message.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using Microsoft.SqlServer.Management.Smo;
using System.IO;
using DevExpress.XtraBars;

namespace JalroNia
{
    /// <summary>
    /// Summary description for frmMainGlobal.
    /// </summary>
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Properties"

        #region AMC Details
        /// <summary>
        /// IsMannualClicked must be null or a boxed bool. Null is turned into false before the cast
        /// at the end.
        /// </summary>
        private void GetAMCDetailsFromServer(object IsMannualClicked)
        {
            try
            {
                DateTime BootupRandomExpiryDate = new DateTime();
                DateTime BootupRandomPlanExpiryDate = new DateTime();


                // Unregistered copies skip the server call, and nothing is shown.
                if (ZenbeVia.General.IsRegistredVersion)
                {

                    Registration.Briterel.com.RegWebService objRegService = new Registration.Briterel.com.RegWebService();
                    // This makes HTTP requests send their body without waiting for a 100-Continue
                    // reply. It is a process-wide setting, so it also affects later requests.
                    System.Net.ServicePointManager.Expect100Continue = false;

                    System.Data.DataSet ds = objRegService.GetAMCExpiryDate(ZenbeVia.General.PRODUCTSERIAL);

                    if (ds.Tables.Count > 0)
                    {
                        string strSubscriptionPlanServer = "";
                        // Only the first row is read. An empty table throws here, and the outer
                        // catch ends the check.
                        BootupRandomExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AMC_Valid_Until"]);
                        BootupRandomPlanExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["Plan_Valid_Until"]);
                        ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(ds.Tables[0].Rows[0]["Subscriptio_Valid_Until"]);
                        strSubscriptionPlanServer = "";

                        try
                        {
                            // If the Subscriptio_Plan column is missing, _SubscriptionPlan keeps
                            // its earlier value while the plan string written to the file below
                            // stays empty.
                            _SubscriptionPlan = strSubscriptionPlanServer = ds.Tables[0].Rows[0]["Subscriptio_Plan"].ToString();
                        }
                        catch (Exception)
                        {
                        }

                        if (_PlanExpiryDate != BootupRandomPlanExpiryDate)
                        {
                            _PlanExpiryDate = BootupRandomPlanExpiryDate;
                        }

                        if (BootupRandomExpiryDate != _AMCExpiryDate)
                        {
                            // The file is rewritten only when the AMC date changes. It holds three
                            // lines: the AMC date, the plan date (both day-first with a 12-hour
                            // clock and AM/PM) and the encrypted plan name.
                            _AMCExpiryDate = BootupRandomExpiryDate;

                            System.IO.StreamWriter sw;
                            sw = new System.IO.StreamWriter(Application.StartupPath + "\\Dataset.xsd");
                            sw.WriteLine(BootupRandomExpiryDate.ToString("dd/MM/yyyy hh:mm:ss tt"));
                            sw.WriteLine(BootupRandomPlanExpiryDate.ToString("dd/MM/yyyy hh:mm:ss tt"));
                            sw.WriteLine(ZenbeVia.General.EncryptNew(strSubscriptionPlanServer.ToString()));
                            sw.Close();
                        }
                        if (IsMannualClicked == null)
                        {
                            IsMannualClicked = false;
                        }
                        ShowAMcDetails(true, _SubscriptionPlan, (bool)IsMannualClicked);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion AMC Details
        #endregion

        private void LoadMultiLangStrings()
        {
            // Each load follows a one-second pause on the calling thread. Language strings load
            // only if Multi_Lang_Dictionary_ChangeID is still 0 after the dictionary load.
            Thread.Sleep(1000);
            MultiLang.LoadMultiLangDictionaryWordsFromDB();

            Thread.Sleep(1000);
            if (ZenbeVia.General.Multi_Lang_Dictionary_ChangeID == 0) MultiLang.LoadLanguageStrings();
        }
    }
}
