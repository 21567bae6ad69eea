/*
 * Entry point of the desktop application. It fixes the thread culture, then picks which login or
 * service form to run from the first command-line argument. With no argument or an unknown one, it
 * falls back to the main login form. The print service starts only when a timestamp file is absent
 * or older than 20 seconds. Any exception that escapes the chosen form is swallowed, so the
 * process ends without a message.
 */
using ZenbeVia;
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace JalroNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CultureInfo ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            // Application.CurrentCulture resets the thread culture from the "language" app
            // setting, overriding en-US for formatting while the UI culture stays en-US; a missing
            // setting throws before the try and ends the program.
            Application.CurrentCulture = new CultureInfo(ConfigurationSettings.AppSettings["language"].ToString(), true);
            
            string accesscode = ZenbeVia.General.EncryptNew("0");

            DevExpress.Utils.UrlAccessSecurityLevelSetting.SecurityLevel = DevExpress.Utils.UrlAccessSecurityLevel.Unrestricted;
            try
            {
                if (args.Count() > 0)
                {
                    if (args[0] == "PPOS")
                    {
                        Application.Run(new PelneTo.frmLogin());
                    }
                    else if (args[0] == "KOT")//briterel KOT App
                        Application.Run(new GarteFen.frmLogin());
                    else if (args[0] == "OC")//briterel oc app
                    {
                        // Set before the form opens so that the login form sees it; this path also
                        // passes "oc.exe" to frmLogin.
                        ZenbeVia.General.IS_APP_GLOBAL = true;
                        Application.Run(new JalroNia.frmLogin("oc.exe"));
                    }
                    else if (args[0] == "KOTPRINTSERVICE")
                    {
                        // KOT.TXT is looked up in the working directory, and its first line is
                        // read as a time.
                        FileInfo fi1 = new FileInfo("KOT.TXT");
                        if (!fi1.Exists)
                        {
                            Application.Run(new KOTPrintServer.frmPrintingService());
                        }
                        else
                        {
                            string dtVarible = DateTime.Today.ToString();
                            try
                            {
                                StreamReader oReader = new StreamReader("KOT.TXT");
                                dtVarible = oReader.ReadLine();
                                oReader.Close();
                                // The service starts only if that time is more than 20 seconds
                                // old: written 30 seconds ago it starts, written 5 seconds ago the
                                // program exits without opening a form.
                                if (Convert.ToDateTime(dtVarible).AddSeconds(20) < DateTime.Now)
                                {
                                    Application.Run(new KOTPrintServer.frmPrintingService());
                                }
                            }
                            catch (Exception eS)
                            {
                                // An unreadable file or a first line that is not a date deletes
                                // the file and ends this run without starting the service, so the
                                // next start finds no file.
                                fi1.Delete();
                            }
                        }

                    }
                    else
                        Application.Run(new frmLogin());
                }
                else
                {
                    Application.Run(new frmLogin());
                }
            }
            catch (Exception ee)
            { }
        }
        /// <summary>
        /// Builds a copy of the current culture with month-day-year dates, 12-hour times and
        /// two-digit years read into 2000 to 2099 (e.g. "05" reads as 2005), then applies it to the
        /// thread.
        /// </summary>
        static void SetCultureInfo()
        {
            CultureInfo newCulture = new CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name);
            // ... And set the date pattern.
            newCulture.DateTimeFormat.ShortDatePattern = "M-d-yyyy";
            newCulture.DateTimeFormat.LongTimePattern = @"hh:mm:ss tt";
            newCulture.DateTimeFormat.Calendar.TwoDigitYearMax = 2099;
            Thread.CurrentThread.CurrentCulture = newCulture;
            Thread.CurrentThread.CurrentUICulture = newCulture;
        }
    }
}
