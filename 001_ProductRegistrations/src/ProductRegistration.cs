/*
 * Manages a machine-bound product licence. It calls the registration web service to register,
 * demo-register or check a system, turns the numeric key that comes back into a product code, and
 * saves the result in an encrypted text file (the .sc file) or, in one path, in registry values.
 * SaveRegistration writes the .sc file and ReadRegistration loads it back into the instance
 * fields, so the line order in those two methods must stay identical. The checks such as
 * IsRegistredSystem, IsDemoSystem and GetProductSerial call ReadRegistration first. They then
 * compare the loaded Key, SystemCode and dates with values recomputed by General. Most public
 * fields are customer details the caller fills in before a save, and every read of the file
 * overwrites them.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Web;
using System.Threading;
using System.Data;
using System.Management;
using System.Net;

namespace ProductRegistrations
{
    /// <summary>
    /// Each instance holds one system's registration state. The key, date and RemainingDays fields
    /// only carry meaning after ReadRegistration has run, and several methods run it themselves
    /// before testing them.
    /// </summary>
    public class ProductRegistration
    {
        /// <summary>
        /// This field is static, so the last result from IsBlockedSystem is seen by every instance
        /// in the process. Each check resets it to false before asking the service.
        /// </summary>
        public static bool IsBlocked = false;
        /// <summary>
        /// Sent as the branch id in the online SaveClient_new call. DBBranchID below is a separate
        /// field that goes only into the online-status report.
        /// </summary>
        public int DB_BranchID = 0;
        /// <summary>
        /// Chooses the registry subkey, the .sc file name prefix and the product sent to the
        /// service. ValidateRegistration(long, string) overwrites it with its second argument.
        /// </summary>
        public string ProductCode = "";
        /// <summary>
        /// Loaded from the edition line of the .sc file. On a demo save it is written back in place
        /// of the edition label that the key would have chosen.
        /// </summary>
        public string ProdVersion = "";
        public string PRODUCTVERSION = "";
        /// <summary>
        /// Passed as the version argument of the online-status report.
        /// </summary>
        public string VERSIONNUMBER = "";
        public string BillingName = "";
        public string ContactPerson = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string State = "";
        public string PIN = "";
        public string Country = "";
        public string Dist = "";
        public string ContactPhone = "";
        public string MobilePhone = "";
        /// <summary>
        /// Identifies this machine. It forms part of the .sc file name and wraps both encrypted
        /// dates, and ReadRegistration replaces it with General.SystemCode2 when that is set and
        /// then with the value stored in the file.
        /// </summary>
        public string SystemCode = "";
        public string Email = "";
        public string Fax = "";
        /// <summary>
        /// Written to its own line of the .sc file and read back from it. No check here compares it
        /// with anything.
        /// </summary>
        public string ServerSystemCode = "";
        /// <summary>
        /// When true, key derivation switches to General.GetOfflineDeviceKey, which also mixes in
        /// SystemCode. SaveRegistration then reports success without writing the .sc file.
        /// </summary>
        public bool IsOfflineDevice = false;
        public string RegType = "";
        public string BusinessCategory = "";
        public string Website = "";
        /// <summary>
        /// Feeds every key derivation. GetProductSerial fills it from the .sc file when it is still
        /// empty.
        /// </summary>
        public string ProductSerial = "";
        /// <summary>
        /// Holds a key as text: either the key read from the file's last line but one, or the key
        /// typed by the user before a manual SaveRegistration, which parses it with
        /// Convert.ToInt64.
        /// </summary>
        public string Key = "";
        /// <summary>
        /// Kept as the text YES or NO because it is encrypted into the file as a string.
        /// SaveRegistration and GetRegistrationResult set it from their isDemo argument.
        /// </summary>
        public string IsDemo = "YES";
        /// <summary>
        /// Sent with the online registration calls. It is never written to the .sc file.
        /// </summary>
        public string DemoCode = "";
        /// <summary>
        /// Holds dd/MMM/yyyy text after ReadRegistration. The fixed default still parses, so the
        /// date checks work before any file has been read.
        /// </summary>
        private string ActivatedDate = "01-01-2010";
        private string ExpiryDate = "01-01-2010";
        /// <summary>
        /// Whole days from today to ExpiryDate, set by ReadRegistration. It is negative once
        /// expired and stays 0 until a file has been read.
        /// </summary>
        private int RemainingDays = 0;
        public string RegistrationMessage = "";
        /// <summary>
        /// Fallback folder for the .sc file, used when opening under RegistrationPath2 throws.
        /// CreateFolderIfNotExists makes sure it exists before a save.
        /// </summary>
        private string RegistrationPath = "C:\\Windows";
        /// <summary>
        /// Preferred folder. It is empty with the one-argument constructor, so the first attempt
        /// then uses a path starting with a backslash, which Windows resolves against the root of
        /// the current drive.
        /// </summary>
        private string RegistrationPath2 = "";
        /// <summary>
        /// DBName, DBServerName, DBBranchID and ReleaseNumber are only sent with the online-status
        /// report.
        /// </summary>
        public string DBName = "";
        public string DBServerName = "";
        public int DBBranchID = 0;
        public string ReleaseNumber = "";

        /// <summary>
        /// Keeps both default folders. The .sc file is therefore looked for first at a
        /// root-relative path and then in the default fallback folder.
        /// </summary>
        public ProductRegistration(string Product_Code)
        {
            ProductCode = Product_Code;
        }
        
        /// <summary>
        /// Points both folders at Fpath, so the preferred attempt and the fallback attempt open the
        /// same file.
        /// </summary>
        public ProductRegistration(string Product_Code,string Fpath)
        {
            ProductCode = Product_Code;
            RegistrationPath = RegistrationPath2 = Fpath;
        }

        /// <summary>
        /// Runs before a save so that the fallback folder exists. A failure to create it is
        /// swallowed and only shows up later, when the writer cannot be opened.
        /// </summary>
        private void CreateFolderIfNotExists()
        {
            try
            {
                if (!Directory.Exists(RegistrationPath))
                {
                    Directory.CreateDirectory(RegistrationPath);
                }
            }
            catch (Exception)
            {

            }
        } // function CreateFolderIfNotExists ends

        /// <summary>
        /// Loads the .sc file the first time the serial is asked for. If the file cannot be read,
        /// the serial stays empty and is returned empty.
        /// </summary>
        public string GetProductSerial()
        {
            if (ProductSerial == "") ReadRegistration();
            return ProductSerial;
        }


        /// <summary>
        /// Derives this machine's base key, then tests the received key against the base plus each
        /// product offset from General, in order from top to bottom. The first equal sum decides
        /// the product code, and an empty string means no offset matched. For example, with a base
        /// of 1000 and an offset of 25, a received key of 1025 returns the code paired with that
        /// offset.
        /// </summary>
        public string ValidateRegistration(long RcvdKey)
        {
            // This local long hides the string field Key, so the method neither reads nor changes
            // the stored key.
            long Key = 0;
            string ProdCode = "";
            bool Validated = false;
            // Offline devices bind the key to SystemCode as well as the serial, so one received
            // key only fits one machine.
            if (!IsOfflineDevice)
            {
                Key = General.GetSystemKey(ProductSerial);
            }
            else
            {
                Key = General.GetOfflineDeviceKey(ProductSerial, SystemCode);
            }
            if (RcvdKey == Key + General.DentalSingle_KeyCode_v10)
            {
                ProdCode = General.DentalSingle_PCode_v10;
                Validated = true;
            }
            else if (RcvdKey == Key + General.DentalServer_KeyCode_v10)
            {
                ProdCode = General.DentalServer_PCode_v10;
                Validated = true;
            }
            else if (RcvdKey == Key + General.PPOS_single_KeyCode_v2)
            {
                ProdCode = General.PPOS_single_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.PPOS_Server_KeyCode_v2)
            {
                ProdCode = General.PPOS_Server_PCode_v2;
            }
            else if (RcvdKey == Key + General.ERP_Single_KeyCode_v2)  // global single
            {
                ProdCode = General.ERP_Single_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_Server_KeyCode_v2) // Global Server
            {
                ProdCode = General.ERP_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_STD_KeyCode_v8) // global STD keyversion 8 
            {
                ProdCode = General.ERP_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_STD_KeyCode_v9) // global STD keyversion 9 
            {
                ProdCode = General.ERP_GCC_STD_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.MARKET_Server_KeyCode_v2)
            {
                ProdCode = General.MARKET_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.TEXKING_Server_KeyCode_v2)
            {
                ProdCode = General.TEXKING_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.FOODBIZ_Server_KeyCode_v2)
            {
                ProdCode = General.FOODBIZ_Server_PCode_v2;
                Validated = true;
            } // foodbiz server
            else if (RcvdKey == Key + General.ERP_LITE_Server_KeyCode_v2)
            {
                ProdCode = General.ERP_Lite_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_Lite_KeyCode_v8) // global lite keyversion 8
            {
                ProdCode = General.ERP_Lite_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_LitePlus_KeyCode_v2)
            {
                ProdCode = General.ERP_LitePlus_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_LitePlus_KeyCode_v8)
            {
                ProdCode = General.ERP_LitePlus_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_LitePlus_KeyCode_v9) // global Lite Plus keyversion 9 
            {
                ProdCode = General.ERP_GCC_LITEPLUS_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_Softbill_KeyCode_v2)
            {
                ProdCode = General.ERP_Softbill_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_Free_KeyCode_v8) // global free keyversion 8
            {
                ProdCode = General.ERP_FREE_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_STD_KeyCode_v9) // global STD keyversion 9 
            {
                ProdCode = General.ERP_GCC_STD_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.IN_ERP_STD_KeyCode_v9) // India STD keyversion 9 
            {
                ProdCode = General.ERP_INDIA_STD_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.IN_ERP_LitePlus_KeyCode_v9) // India Lite Plus keyversion 9 
            {
                ProdCode = General.ERP_INDIA_LITEPLUS_PCODE;
                Validated = true;
            }

            else if (RcvdKey == Key + General.GCCERP_Softbill_KeyCode_v8)
            {
                ProdCode = General.ERP_Softbill_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.GCCERP_Softbill_KeyCode_v9) // global soft bill keyversion 9 
            {
                ProdCode = General.ERP_GCC_SOTBILL_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.YBOOKS_KEYCODE)
            {
                ProdCode = General.YBOOK_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.EASYBIZ_ERP_LITE)
            {
                ProdCode = General.EASYBIZ_ERP_LITE_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.EASYBIZ_ERP_STANDARD)
            {
                ProdCode = General.EASYBIZ_ERP_STD_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_EASYBIZ_KeyCode_v9)
            {
                ProdCode = General.ERP_EASYBIZ_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_EASYBIZ_NEO_SILVER_KeyCode_v9)
            {
                ProdCode = General.ERP_EASYBIZ_SILVER_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_EASYBIZ_NEO_GOLD_KeyCode_v9)
            {
                ProdCode = General.ERP_EASYBIZ_GOLD_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_EASYBIZ_NEO_GOLD_LITE_KeyCode_v9)
            {
                ProdCode = General.ERP_EASYBIZ_GOLD_LITE_PCODE;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_EASYBIZ_NEO_PLATINUM_KeyCode_v9)
            {
                ProdCode = General.ERP_EASYBIZ_PLATINUM_PCODE;
                Validated = true;
            }
            // SaveRegistration calls this once for each edition it tests, so the base key is
            // recomputed for every comparison.
            return ProdCode;
        }// Function ValidateRegistration


        /// <summary>
        /// Returns whatever ReadRegistration last computed, or 0 before any read.
        /// </summary>
        public int GetDemoRemainingDays()
        {
            return RemainingDays;
        }
        /// <summary>
        /// Parses ExpiryDate as text. If it does not parse, the method returns a date ten years
        /// before today, which any caller comparing with today sees as long expired.
        /// </summary>
        public DateTime GetDemoExpiryDate()
        {
            DateTime ExpDate = new DateTime();
            ExpDate = DateTime.Today.AddYears(-10);
            try
            {
                ExpDate = Convert.ToDateTime(ExpiryDate);
            }
            catch (Exception)
            {

            }
            return ExpDate;
        }
        
        /// <summary>
        /// Uses the same offset test as the one-argument overload, but with a shorter list of
        /// offsets. It returns true only when the code found equals ProdCode.
        /// </summary>
        public bool ValidateRegistration(long RcvdKey,string ProdCode)
        {
            long Key = 0;
            string prodCode = "";
            bool Validated = false;
            // Unlike the one-argument overload, this always uses the online key, even when
            // IsOfflineDevice is set.
            Key = General.GetSystemKey(ProductSerial);

            if (RcvdKey == Key + General.DentalSingle_KeyCode_v10)
            {
                prodCode = General.DentalSingle_PCode_v10;
                Validated = true;
            }
            else if (RcvdKey == Key + General.DentalServer_KeyCode_v10)
            {
                prodCode = General.DentalServer_PCode_v10;
                Validated = true;
            }
            else if (RcvdKey == (Key + General.HMS_Single_KeyCode_v2))
            {
                prodCode = General.HMS_Single_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.HMS_Server_KeyCode_v2)
            {
                prodCode = General.HMS_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.PPOS_single_KeyCode_v2)
            {
                prodCode = General.PPOS_single_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.PPOS_Server_KeyCode_v2)
            {
                prodCode = General.PPOS_Server_PCode_v2;
            }
            else if (RcvdKey == Key + General.ERP_Server_KeyCode_v2)
            {
                prodCode = General.ERP_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.MARKET_Server_KeyCode_v2)
            {
                prodCode = General.MARKET_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.TEXKING_Server_KeyCode_v2)
            {
                prodCode = General.TEXKING_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.FOODBIZ_Server_KeyCode_v2)
            {
                prodCode = General.FOODBIZ_Server_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_LitePlus_KeyCode_v2)
            {
                prodCode = General.ERP_LitePlus_PCode_v2;
                Validated = true;
            }
            else if (RcvdKey == Key + General.ERP_Softbill_KeyCode_v2)
            {
                prodCode = General.ERP_Softbill_PCode_v2;
                Validated = true;
            }
            Key = RcvdKey;
            // The instance's ProductCode becomes the expected code whether or not the key matches.
            // This changes the registry subkey and .sc file name used by every later call on this
            // instance.
            ProductCode = ProdCode;
            // The outcome rests only on this comparison. An empty prodCode, meaning no offset
            // matched, always gives false.
            if (prodCode != "" && prodCode == ProdCode)
            {
                Validated = true;
            }
            else
            {
                Validated = false;
            }
            return Validated;
        }// Function ValidateRegistration

        /// <summary>
        /// Returns true only when the service answers with the exact text SERVER. The arguments
        /// hide the fields of the same names, and exceptions from the service are not caught here.
        /// </summary>
        public bool SaveServerSysCode(string ProductSerial, string SystemCode)
        {
            Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
            string xx = webService.SaveServer(ProductSerial, SystemCode);
            if (xx=="SERVER")
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Sends the current customer fields with the literal status New and returns the service's
        /// reply text. If the call throws, it returns an empty string.
        /// </summary>
        public string GetTrialSerialLicense(string _TrialSerial)
        {
            Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
            string Result = "";
            try
            {
                Result = webService.SaveTrialSerialLicense(_TrialSerial, BillingName, Address1, City, State, Country, Email, MobilePhone,  ProductCode,"New");
            }
            catch (Exception)
            {

            }
            return Result;
        }

        /// <summary>
        /// Returns an empty DataTable when the call fails, so callers cannot tell a failure from a
        /// serial with no linked branches.
        /// </summary>
        public DataTable SelectProductSerialLinkedBranches(string _ProductSerial)
        {
            DataTable dt = new DataTable();
            try
            {
                // This setting lives on the static ServicePointManager, so it applies to every
                // later HTTP request in the process, not only this one.
                System.Net.ServicePointManager.Expect100Continue = false;
                Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
                dt = webService.SelectProductSerialLinkedBranches(_ProductSerial);
            }
            catch (Exception)
            {

            }
            return dt;
        }

        /// <summary>
        /// Registers this system online, or checks a manually entered key, and picks an edition
        /// label for RegisteredVersion. On success it writes the encrypted .sc file that
        /// ReadRegistration later loads. It returns true whenever a key was accepted, including on
        /// offline devices where no file is written.
        /// </summary>
        public bool SaveRegistration(ref string RegisteredVersion,  bool isDemo = false, int demodays = 30, bool IsMannualReg = false, string ExeVersions = "")   
        {
            DateTime ExpDate = new DateTime();
           
            Registration.Briterel.com.RegWebService webService;
            string url;
            string Result;
            // ExpDate is the expiry that goes into the file. A full registration gets a date far
            // in the future, while the online demo path later replaces this value using the day
            // count from the service.
            if (isDemo == true)
            {
                IsDemo = "YES";
                ExpDate = DateTime.Today.AddDays(demodays);
            }
            else
            {
                IsDemo = "NO";
                ExpDate = DateTime.Today.AddYears(100);
            }
            System.Net.ServicePointManager.Expect100Continue = false;
            webService = new Registration.Briterel.com.RegWebService();
            url = webService.Url;
            Result = "";
            CreateFolderIfNotExists();
            bool ValidKey = false;
            // Online path. Every failure inside it, including a non-numeric reply, ends in the
            // message box below and leaves ValidKey false.
            if (IsMannualReg == false)
            {
                try
                {
                    if (isDemo == false)
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        // The reply is expected to be a numeric key. Convert.ToInt64 throws on
                        // anything else, and the catch below handles it.
                        Result = webService.SaveClient_new(ProductSerial, SystemCode, ProductCode, BillingName, ContactPerson, Address1, Address2, City, Dist, State, Country, ContactPhone, MobilePhone, Email, Fax, PIN, RegType, BusinessCategory, Website, DB_BranchID, DemoCode);
                        // Each branch calls ValidateRegistration again on the same reply, so the
                        // first product code in this list that equals the result wins. The list
                        // maps product codes to the edition label saved in the file.
                        if (ValidateRegistration(Convert.ToInt64(Result)) == "WINERPM")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Standard";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "WINERP1")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Standard";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPGCC")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Standard";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPGCCP")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Standard Plus";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPLITE")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Lite";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPLITEP")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Lite Plus";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPGCCS")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Soft Bill";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPSBPLUS")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Soft Bill Plus";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "YB")
                        {
                            ValidKey = true;
                            RegisteredVersion = "YBooks";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZ")
                        {
                            ValidKey = true;
                            RegisteredVersion = "EasyBiz";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZS")
                        {
                            ValidKey = true;
                            RegisteredVersion = "EasyBiz Silver";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZG")
                        {
                            ValidKey = true;
                            RegisteredVersion = "EasyBiz Gold";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZGL")
                        {
                            ValidKey = true;
                            RegisteredVersion = "EasyBiz Gold Lite";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZP")
                        {
                            ValidKey = true;
                            RegisteredVersion = "EasyBiz Platinum";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "INERPSTD")
                        {
                            ValidKey = true;
                            RegisteredVersion = "ERP Standard India";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(Result)) == "INERPLP")
                        {
                            ValidKey = true;
                            RegisteredVersion = "Lite Plus India";
                        }
                        else if (Result == "0") // free product
                        {
                            // Reached only when the reply 0 matched no offset above. It is
                            // accepted as is, and the text 0 is saved as the key.
                            ValidKey = true;
                            RegisteredVersion = "PDT";
                        }
                    }
                    else
                    {
                        
                        // Demo path. The service answers with the key text and a day count,
                        // separated by a comma.
                        int DayValues = 0;
                        string RcvdKey = "";
                        Result = webService.SaveDemoNew(SystemCode, DemoCode, ProductCode, BillingName, ContactPerson, Address1, Address2, City, Dist, State, Country, ContactPhone, MobilePhone, Email, Fax, PIN, Website, demodays);
                        string[] Resultarr = Result.Split(',');
                        RcvdKey = Resultarr[0];
                        try
                        {
                            // Putting a 0 in front turns an empty day field into 0. A missing
                            // second field throws here and also leaves DayValues at 0.
                            DayValues = Convert.ToInt32("0" + Resultarr[1]);
                        }
                        catch (Exception)
                        {

                        }
                        // The expiry follows the service's day count, not demodays, so a reply
                        // without days gives an expiry of today.
                        ExpDate = DateTime.Today.AddDays(DayValues);
                        // The expected demo key comes from the product code and the granted day
                        // count. The comparison below ignores the last two characters of both
                        // keys.
                        string SystemDemoKey = General.GetSystemDemoKey(ProductCode, DayValues);
                        Result = RcvdKey;
                        // A key shorter than two characters makes Substring throw, and the outer
                        // message box reports it.
                        if (SystemDemoKey.Substring(0, SystemDemoKey.Length - 2) == Result.Substring(0, Result.Length - 2)) ValidKey = true;
                        // The text 00 is shown to the user as an expired demo. The method's result
                        // still depends only on ValidKey.
                        if (Result == "00") MessageBox.Show("Demo expired. Please register");
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text is shown to the user, and the method then returns
                    // false.
                    MessageBox.Show("Registration Failed. Please continue with mannual Registration." + Environment.NewLine + ex.ToString());
                }
            }
            else // Manual registration
            {
                // Manual path. The caller must already have put the typed key into the Key field.
                // A non-numeric Key throws out of this method, because this branch has no try
                // block.
                Result = Key;
                if (isDemo == false)
                {
                    // This list is shorter than the online one and uses some different labels for
                    // the same codes. The saved edition text therefore depends on which path
                    // registered the system.
                    if (ValidateRegistration(Convert.ToInt64(Result)) == "WINERPM")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Standard";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPGCC")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Standard";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPLITE")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Lite";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPLITEP")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Lite Plus";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPSBPLUS")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Softbill Plus";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPGCCS")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Silver";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "INERPSTD")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Standard India";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "INERPLP")
                    {
                        ValidKey = true;
                        RegisteredVersion = "Liteplus India";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZ")
                    {
                        ValidKey = true;
                        RegisteredVersion = "EasyBiz";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZS")
                    {
                        ValidKey = true;
                        RegisteredVersion = "EasyBiz Silver";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZG")
                    {
                        ValidKey = true;
                        RegisteredVersion = "EasyBiz Gold";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZGL")
                    {
                        ValidKey = true;
                        RegisteredVersion = "EasyBiz Gold Lite";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(Result)) == "ERPEBZP")
                    {
                        ValidKey = true;
                        RegisteredVersion = "EasyBiz Platinum";
                    }
                }
                else
                {
                    
                    // The manual demo key uses the three-argument overload, which includes
                    // SystemCode. It takes the demodays argument instead of a day count from the
                    // service.
                    string SystemDemoKey = General.GetSystemDemoKey(ProductCode, SystemCode, demodays);
                    if (SystemDemoKey.Substring(0,SystemDemoKey.Length-2) == Result.Substring(0,Result.Length-2)) ValidKey = true;
                }
            }

                if (ValidKey == true)
                {
                    // Offline devices return true without a file, so ReadRegistration finds
                    // nothing for them afterwards.
                    if (IsOfflineDevice == false)
                    {
                        DateTime xxExp;
                        xxExp = DateTime.Today;
                        xxExp = xxExp.AddDays(0);
                        // Dates are written as ddMMMyyyy with the current culture's month
                        // abbreviation. ReadRegistration relies on the day taking two characters
                        // and the month three. AddDays(0) leaves the date unchanged.
                        string xxSD = xxExp.ToString("ddMMMyyyy");
                        xxExp = ExpDate.Date;
                        xxExp = xxExp.AddDays(0);
                        string xxED = xxExp.ToString("ddMMMyyyy");
                        StreamWriter sr;
                        bool FileSavedOk = false;

                        try
                        {
                            // If the preferred folder cannot be opened, the fallback folder is
                            // tried. A failure there propagates to the caller.
                            sr = new StreamWriter(RegistrationPath2 + "\\" + ProductCode + SystemCode + ".sc");
                        }
                        catch (Exception)
                        {
                            sr = new StreamWriter(RegistrationPath + "\\" + ProductCode + SystemCode + ".sc");
                        }


                        // For a demo, the stored edition label comes from ProdVersion, which was
                        // set by an earlier ReadRegistration or by the caller.
                        if (IsDemo == "YES")
                        {
                            RegisteredVersion = ProdVersion;
                        }
                        // The line order here is the file format. ReadRegistration reads the same
                        // lines in the same order, so a line added or moved here must be matched
                        // there. Each date line wraps the date in SystemCode on both sides, and
                        // ReadRegistration strips these copies out again.
                        sr.WriteLine(General.EncryptNew(SystemCode).Trim());
                        sr.WriteLine(General.EncryptNew(SystemCode + xxSD + SystemCode).Trim());
                        sr.WriteLine(General.EncryptNew(SystemCode + xxED + SystemCode).Trim());
                        sr.WriteLine(General.EncryptNew(ProductSerial).Trim());
                        sr.WriteLine(General.EncryptNew(BillingName).Trim());
                        sr.WriteLine(General.EncryptNew(Address1).Trim());
                        sr.WriteLine(General.EncryptNew(Address2).Trim());
                        sr.WriteLine(General.EncryptNew(State).Trim());
                        sr.WriteLine(General.EncryptNew(PIN).Trim());
                        sr.WriteLine(General.EncryptNew(City).Trim());
                        sr.WriteLine(General.EncryptNew(Dist).Trim());
                        sr.WriteLine(General.EncryptNew(Country).Trim());
                        sr.WriteLine(General.EncryptNew(ContactPhone).Trim());
                        sr.WriteLine(General.EncryptNew(MobilePhone).Trim());
                        sr.WriteLine(General.EncryptNew(Email).Trim());
                        sr.WriteLine(General.EncryptNew(RegisteredVersion).Trim());
                        sr.WriteLine(General.EncryptNew(ServerSystemCode).Trim());
                        
                        // ReadRegistration reads this IsDemo line into a local variable and drops
                        // it. The next line, the accepted key, becomes its Key field.
                        sr.WriteLine(General.EncryptNew(IsDemo).Trim());
                        sr.WriteLine(General.EncryptNew(Result).Trim());
                        // The product code line is written last, and ReadRegistration stops
                        // reading before it.
                        sr.WriteLine(General.EncryptNew(ProductCode).Trim());
                        sr.Close();
                    }

                return true;
            }
            else
            {
                return false;
            }
              
        } // Function SaveRegistration

        /// <summary>
        /// Returns an empty DataSet when the call fails, the same as for a serial with no details.
        /// </summary>
        public DataSet GetRegDetailsFromServer(string ProductSerial)
        {
            DataSet DS = new DataSet();
            try
            {
                Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
                DS = webService.GetRegDetails(ProductSerial);
            }
            catch (Exception)
            {

            }
            return DS;
        }

        /// <summary>
        /// Asks the service whether this serial and system code are blocked. When they are, it
        /// deletes a .sc file for this product and system so that a later ReadRegistration of it
        /// fails. Exceptions from the service are not caught here.
        /// </summary>
        public bool IsBlockedSystem()
        {
            IsBlocked = false;
            string BlockCodePath;
            
            Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
            IsBlocked = webService.IsBlockedSystem(ProductSerial, SystemCode);
            if (IsBlocked)
            {
                try
                {
                    BlockCodePath = RegistrationPath2 + "\\" + ProductCode + SystemCode + ".sc";
                }
                catch (Exception)
                {
                    BlockCodePath = RegistrationPath + "\\" + ProductCode + SystemCode + ".sc";
                }
                    // The path built from the registration folders is replaced here. The file
                    // deleted is always the one under the executable folder's Systems subfolder
                    // named after the machine.
                    string PPRpath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Systems\" + System.Environment.MachineName;
                BlockCodePath = PPRpath + "\\" + ProductCode + SystemCode + ".sc";

                // File.Delete does nothing when the file does not exist, and any other failure is
                // swallowed.
                try
                {
                    // Delete the file.
                    File.Delete(BlockCodePath);
                }
                catch (Exception)
                {
                }
            }
            return IsBlocked;
        }

        /// <summary>
        /// Registers online through SaveClient. When the returned key maps to this instance's
        /// ProductCode, it stores the key, customer details, demo flag and dates as encrypted
        /// registry values instead of a file. The returned text always starts with the received
        /// key, and the product code is appended only on success. A non-numeric reply throws out of
        /// the method.
        /// </summary>
        public string GetRegistrationResult(bool isDemo = false, int demodays = 30)
        {
            DateTime ExpDate = new DateTime();
            string Result = "";
            Registration.Briterel.com.RegWebService webService;
            string RcvdKey;


            if (isDemo == true)
            {
                IsDemo = "YES";
                ExpDate = DateTime.Today.AddDays(demodays);
            }
            else
            {
                IsDemo = "NO";
                ExpDate = DateTime.Today.AddYears(100);
            }
            
            webService = new Registration.Briterel.com.RegWebService();
            RcvdKey = webService.SaveClient(ProductSerial, SystemCode, ProductCode, BillingName, ContactPerson, Address1, Address2, City, Dist, State, Country, ContactPhone, MobilePhone, Email, Fax, PIN, RegType, BusinessCategory, Website, DemoCode);
            Result = "Rcvdkey:  " + RcvdKey;
            if (ValidateRegistration(Convert.ToInt64(RcvdKey)) == ProductCode)
            {
                Result += "   " + ProductCode;
                
                // The KEY value is taken from the Key field as it stands, not from RcvdKey.
                SaveKey("KEY", General.EncryptNew(Key));
                SaveKey("PCODE", General.EncryptNew(ProductCode));
                
                SaveKey("PRSI", General.EncryptNew(ProductSerial));
                SaveKey("SYSCODE", General.EncryptNew(SystemCode));
                SaveKey("BILLNAME", General.EncryptNew(BillingName));
                SaveKey("ADD1", General.EncryptNew(Address1));
                SaveKey("ADD2", General.EncryptNew(Address2));
                SaveKey("STAT", General.EncryptNew(State));
                SaveKey("PIN", General.EncryptNew(PIN));
                SaveKey("CITY", General.EncryptNew(City));
                SaveKey("DIST", General.EncryptNew(Dist));
                SaveKey("CNTRY", General.EncryptNew(Country));
                SaveKey("CONTPHONE", General.EncryptNew(ContactPhone));
                SaveKey("MOB", General.EncryptNew(MobilePhone));
                SaveKey("EMAIL", General.EncryptNew(Email));
                SaveKey("DMO", General.EncryptNew(IsDemo));
                // Dates are stored as day/month/year without zero padding, which is a different
                // format from the .sc file.
                SaveKey("ADT", General.EncryptNew(DateTime.Today.Date.Day.ToString() + "/" + DateTime.Today.Date.Month.ToString() + "/" + DateTime.Today.Date.Year.ToString()));
                SaveKey("EDT", General.EncryptNew(ExpDate.Date.Day.ToString() + "/" + ExpDate.Date.Month.ToString() + "/" + ExpDate.Date.Year.ToString()));

                return Result;
            }
            else
            {
                return Result;
            }

        } // Function GetRegistrationResult

        #region kEY LESS WAY
        /// <summary>
        /// Loads the .sc file for ProductCode and SystemCode into the instance fields and computes
        /// RemainingDays. Any failure, from a missing file to a short or corrupt line, makes it
        /// return false, possibly after some fields have already been overwritten.
        /// </summary>
        public bool ReadRegistration() // keyless way , 
        {
            bool Result = false;
            // get system code
            try
            {
                // The computed system code is only used when none is set, and a non-empty
                // General.SystemCode2 overrides both. The resulting value chooses which file is
                // opened.
                if (SystemCode == "")
                    SystemCode = General.GetSystemCode();
                if (General.SystemCode2 != "")
                    SystemCode = General.SystemCode2;

                string lineOfText = "";
                StreamReader sr;
                try
                {
                    sr = new StreamReader(RegistrationPath2 + "\\" + ProductCode + SystemCode + ".sc");
                   
                }
                catch (Exception)
                {
                    sr = new StreamReader(RegistrationPath + "\\" + ProductCode + SystemCode + ".sc");
                }

                // If the file exists then extract the paramets in it and save them in memeory
                lineOfText = sr.ReadLine();
                // The decrypted first line replaces SystemCode. From here on, this method and
                // every check that compares it with General.GetSystemCode use the value stored in
                // the file.
                SystemCode = General.DecryptNew(lineOfText);

                lineOfText = General.DecryptNew(sr.ReadLine());
                // Removing SystemCode strips both wrapping copies and leaves ddMMMyyyy. That text
                // is rebuilt as dd/MMM/yyyy for Convert.ToDateTime.
                lineOfText = lineOfText.Replace(SystemCode, "");
                ActivatedDate = lineOfText.Substring(0, 2) + "/" + lineOfText.Substring(2, 3) + "/" + lineOfText.Substring(5);
                
                lineOfText = General.DecryptNew(sr.ReadLine());
                lineOfText = lineOfText.Replace(SystemCode, "");
                ExpiryDate = lineOfText.Substring(0, 2) + "/" + lineOfText.Substring(2, 3) + "/" + lineOfText.Substring(5);


                ProductSerial = General.DecryptNew(sr.ReadLine());
                BillingName = General.DecryptNew(sr.ReadLine());
                Address1 = General.DecryptNew(sr.ReadLine());
                Address2 = General.DecryptNew(sr.ReadLine());
                State = General.DecryptNew(sr.ReadLine());
                PIN = General.DecryptNew(sr.ReadLine());
                City = General.DecryptNew(sr.ReadLine());
                Dist = General.DecryptNew(sr.ReadLine());
                Country = General.DecryptNew(sr.ReadLine());
                ContactPhone = General.DecryptNew(sr.ReadLine());
                MobilePhone = General.DecryptNew(sr.ReadLine());
                Email = General.DecryptNew(sr.ReadLine());
                // This is the edition label line, so after a read ProdVersion holds a label such
                // as Standard or Lite.
                ProdVersion = General.DecryptNew(sr.ReadLine());
                ServerSystemCode = General.DecryptNew(sr.ReadLine());
                // The IsDemo line is read only to keep the position in the file. The next line is
                // the stored key.
                string LINE = General.DecryptNew(sr.ReadLine());
                Key = General.DecryptNew(sr.ReadLine());
                sr.Close();


                
                // Convert.ToInt32 rounds the day difference, and both dates fall at midnight. An
                // expiry 40 days ahead gives 40, and one dated yesterday gives -1.
                RemainingDays = Convert.ToInt32(Convert.ToDateTime(ExpiryDate).Subtract(DateTime.Today).TotalDays);
                Result = true;
            }
            catch (Exception)
            {

            }
            return Result;

        }

        #endregion

        /// <summary>
        /// Returns true regardless of any state.
        /// </summary>
        public bool IsNewversion()
        {
            return true;
        }

        /// <summary>
        /// Reads the .sc file, then tries each known product code in a fixed order. For each code
        /// it derives the expected key from ProductSerial and that code, and it accepts when the
        /// key, the live system code and more than 35 remaining days all match. Several key
        /// variants share one returned family code. An empty string means no code matched or the
        /// file could not be read.
        /// </summary>
        public string IsRegistredSystem()
        {
            this.ReadRegistration();
            string Key2 = General.GetSystemKey(ProductSerial, "ERPGCC_V9").ToString();
            // General.GetSystemCode is called again in every test and compared with the SystemCode
            // read from the file. A file carried over from another machine therefore fails every
            // test.
            if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
            {
                return "ERPGCC";
            }
            else
            {
                Key2 = General.GetSystemKey(ProductSerial, "ERPGCC_V8").ToString();
                if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                {
                    return "ERPGCC";
                }
                else
                {
                    Key2 = General.GetSystemKey(ProductSerial, "ERPGCC").ToString();
                    if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                    {
                        return "ERPGCC";
                    }
                    else
                    {
                        Key2 = General.GetSystemKey(ProductSerial, "ERPLITE_V9").ToString();
                        if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                        {
                            return "ERPLITE";
                        }
                        else
                        {
                            Key2 = General.GetSystemKey(ProductSerial, "ERPLITE_V8").ToString();
                            if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                            {
                                return "ERPLITE";
                            }
                            else
                            {
                                Key2 = General.GetSystemKey(ProductSerial, "ERPLITE").ToString();
                                if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                {
                                    return "ERPLITE";
                                }
                                else
                                {
                                    Key2 = General.GetSystemKey(ProductSerial, "ERPLITEP_V9").ToString();
                                    if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                    {
                                        return "ERPLITEP";
                                    }
                                    else
                                    {
                                        Key2 = General.GetSystemKey(ProductSerial, "ERPLITEP_V8").ToString();
                                        if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                        {
                                            return "ERPLITEP";
                                        }
                                        else
                                        {
                                            Key2 = General.GetSystemKey(ProductSerial, "ERPLITEP").ToString();
                                            if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                            {
                                                return "ERPLITEP";
                                            }
                                            else
                                            {
                                                Key2 = General.GetSystemKey(ProductSerial, "ERPGCCS_V9").ToString();
                                                if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                {
                                                    return "ERPGCCS";
                                                }
                                                else
                                                {
                                                    Key2 = General.GetSystemKey(ProductSerial, "ERPGCCS_V8").ToString();
                                                    if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                    {
                                                        return "ERPGCCS";
                                                    }
                                                    else
                                                    {
                                                        Key2 = General.GetSystemKey(ProductSerial, "ERPGCCS").ToString();
                                                        if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                        {
                                                            return "ERPGCCS";
                                                        }
                                                        else
                                                        {
                                                            Key2 = General.GetSystemKey(ProductSerial, "INERPSTD").ToString();
                                                            if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                            {
                                                                return "INERPSTD";
                                                            }
                                                            else
                                                            {
                                                                Key2 = General.GetSystemKey(ProductSerial, "INERPLP").ToString();
                                                                if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                                {
                                                                    return "INERPLP";
                                                                }
                                                                else
                                                                {

                                                                    Key2 = General.GetSystemKey(ProductSerial, "ERPEBZ").ToString();
                                                                    if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                                    {
                                                                        return "ERPEBZ";
                                                                    }
                                                                    else
                                                                    {

                                                                        Key2 = General.GetSystemKey(ProductSerial, "ERPEBZS").ToString();
                                                                        if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                                        {
                                                                            return "ERPEBZS";
                                                                        }
                                                                        else
                                                                        {
                                                                            Key2 = General.GetSystemKey(ProductSerial, "ERPEBZG").ToString();
                                                                            if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                                            {
                                                                                return "ERPEBZG";
                                                                            }
                                                                            else
                                                                            {
                                                                                Key2 = General.GetSystemKey(ProductSerial, "ERPEBZGL").ToString();
                                                                                if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                                                {
                                                                                    return "ERPEBZGL";
                                                                                }
                                                                                else
                                                                                {
                                                                                    Key2 = General.GetSystemKey(ProductSerial, "ERPEBZP").ToString();
                                                                                    if (General.GetSystemCode() == this.SystemCode && Key2 == this.Key && this.RemainingDays > 35)
                                                                                    {
                                                                                        return "ERPEBZP";
                                                                                    }
                                                                                    else return "";
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs the online-status report on a new thread and returns at once. A new Thread is a
        /// foreground thread by default, so the process does not exit until the report finishes.
        /// </summary>
        public void UpdateLastOnlineSystems()
        {
            try
            {
                Thread FinThread = new Thread(UpdateLastOnlineSys);
                FinThread.Start();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Runs on the worker thread and calls ReadRegistration, which overwrites this instance's
        /// fields while the caller may still be using them. All failures, including a missing
        /// network or file, are swallowed.
        /// </summary>
        private void UpdateLastOnlineSys()
        {
            try
            {
                Thread.Sleep(100);
                ReadRegistration();
                Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
                // The machine name and ReleaseNumber are sent as one text, together with the
                // database fields, which are used nowhere else here.
                webService.SetLastOnlineSystemStatus_DBName(ProductSerial, SystemCode, GetIPAddress(), System.Environment.MachineName + " :  Release:" + this.ReleaseNumber, VERSIONNUMBER, this.DBName, this.DBBranchID, this.DBServerName);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Any exception, such as having no network, counts as not connected.
        /// </summary>
        public bool IsWebConnected()
        {
            bool Connected;
            try
            {
                Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
                Connected = (bool)webService.IsWebserviceOk();
            }
            catch (Exception)
            {
                Connected = false;
            }
            return Connected;
        }
        /// <summary>
        /// Returns the first address that DNS lists for the local host, which can be IPv4 or IPv6.
        /// An empty list throws here; the status report's try block absorbs that.
        /// </summary>
        public String GetIPAddress()
        {
            string IP;
            string HostName = System.Net.Dns.GetHostName();
            IP = System.Net.Dns.GetHostByName(HostName).AddressList[0].ToString();
            return IP;
        }
        /// <summary>
        /// Builds a diagnostic text with the stored key, the key derived from ProductCode and the
        /// remaining days. The same text is returned in either branch of the test below.
        /// </summary>
        public string GetRegistredSystem()
        {
            this.ReadRegistration();
            string Result = "";
            Result = "Key:" + Key + ",   Gen Key" + General.GetSystemKey(ProductCode).ToString() + " rem days:" + RemainingDays.ToString();
            string Key2 = General.GetSystemKey(ProductCode).ToString();
            if (General.GetSystemCode() == SystemCode && Key2 == Key && RemainingDays > 35)
            {
                return Result;
            }
            else
                return Result;
        }

        /// <summary>
        /// The parameter hides the ProductCode field: the file is named from the field, while the
        /// expected key is derived from the argument. True needs a key match, the live system code
        /// and more than 35 remaining days.
        /// </summary>
        public bool IsRegistredSystem(string ProductCode)
        {
            this.ReadRegistration();
            string Key2 = General.GetSystemKey(ProductCode).ToString();
            if (General.GetSystemCode() == SystemCode && Key2 == Key && RemainingDays > 35)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// A demo here is a registration whose span from activation to expiry is at most 32 days
        /// and whose span includes today. A date that will not parse gives false.
        /// </summary>
        public bool IsDemoSystem()
        {
            bool Result = false;
            ReadRegistration();
            try
            {
                if (Convert.ToDateTime(ExpiryDate).Subtract(Convert.ToDateTime(ActivatedDate)).TotalDays <= 32 &&
                  Convert.ToDateTime(ExpiryDate) >= DateTime.Today && Convert.ToDateTime(ActivatedDate) <= DateTime.Today)
                {
                    Result = true;
                }
            }
            catch (Exception)
            {
            }
            return Result;
        }
        /// <summary>
        /// Looser than the overload above: the span may be up to 35 days, and only the expiry is
        /// checked against today.
        /// </summary>
        public bool IsDemoSystem(string ProductCode)
        {
            bool Result = false;
            ReadRegistration();
            try
            {
                if (Convert.ToDateTime(ExpiryDate).Subtract(Convert.ToDateTime(ActivatedDate)).TotalDays <= 35 &&
                  Convert.ToDateTime(ExpiryDate) >= DateTime.Today )
                {
                    Result = true;
                }
            }
            catch (Exception)
            {
            }
            return Result;
        }
        /// <summary>
        /// Writes the same value under SOFTWARE and the product code in both HKLM and HKCU. HKLM is
        /// written first, so if that write fails, usually for lack of administrator rights, HKCU is
        /// not written either and the method returns false.
        /// </summary>
        public bool SaveKey(string KeyName, string Value)
        {
            try
            {

                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + ProductCode);
                RegistryKey key2 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + ProductCode);
                key.SetValue(KeyName, Value);
                key.Close();
                key2.SetValue(KeyName, Value);
                key2.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prefers the HKLM value and falls back to HKCU when it is missing or empty. OpenSubKey
        /// returns null for a missing subkey, so a missing HKLM subkey throws on GetValue and gives
        /// an empty result without trying HKCU.
        /// </summary>
        public string ReadKey(string KeyName)
        {
            string Result = "";
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + ProductCode);
                RegistryKey key2 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + ProductCode);
                Result = (string)key.GetValue(KeyName);
                if (Result == null) Result = "";
                if (Result == "")
                {
                    Result = (string)key2.GetValue(KeyName);
                    key2.Close();
                }
                key.Close();
            }
            catch (Exception)
            {
                return Result;
            }
            return Result;
        }
    }
}
