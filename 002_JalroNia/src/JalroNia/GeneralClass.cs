/*
 * Shared static helpers for the application's startup and record keeping. They read the
 * OPENINGINFO row for branch 1 to decide whether a version upgrade dialog must run or the app must
 * exit. They also compare companion DLL versions with the running product version, flag online
 * customer-service requests older than a week, and write and read per-record edit history through
 * stored procedures. In several cases results travel through static fields of ZenbeVia.General
 * (RELEASE_VERSION, VersionMigrated, EXEVERSION, UnpaidCustomerCareServiceExists) rather than
 * return values, so callers read those fields after the call. Database errors are swallowed in the
 * version and service checks but rethrown by the edit-history methods.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia
{
    public class GeneralClass
    {
        /// <summary>
        /// Edit history stores a member by its name (type.ToString()), not its number, so renaming
        /// a member changes the key under which its history is written and found, while reordering
        /// members does not.
        /// </summary>
        public enum TransTypes : int
        {
            ProductGroup,
            ProductCategory,
            Brand,
            PriceCategory,
            UOM,
            Vehicle,
            WareHouse,
            GSTCategory,
            TaxCategory,
            SalesRoute,
            SalesManRoute,
            Schemes,
            GroupCategory,
            Section,
            AccGroups,
            AccLedgers,
            CostCenter,
            BranchLedgers,
            Currencies,
            PartyCategory,
            Parties,
            PrivilageCard,
            Employee,
            BenefitsAndDeduction,
            EmployeeDesignation,
            LeaveType,
            JobWorks,
            Products,
            TCScatogry
        }


        #region "GLOBAL MEMBER VARIABLES"

        public static Form frmMdi;
        #endregion
        #region "GLOBAL FUNCTIONS"
        /// <summary>
        /// Rebuilds the entry product version in four parts so it has the same form as
        /// Version.ToString(), which CheckDllVersions compares against; a ProductVersion that
        /// Version cannot parse throws here.
        /// </summary>
        public static string GetProductVersion()
        {
            string pVersion = "";
            Version b = new Version(System.Windows.Forms.Application.ProductVersion);
            pVersion = b.Major.ToString() + "." + b.Minor.ToString() + "." + b.Build.ToString() + "." + b.Revision.ToString();
            return pVersion;
        }
        /// <summary>
        /// Instance method: sets General.UnpaidCustomerCareServiceExists to true when the oldest
        /// pending request for the current branch was submitted more than seven days before today,
        /// and to false otherwise, including when the query returns nothing or fails.
        /// </summary>
        public void  HasUnpaidPendingService()
         {
            bool retVal = false;
            // Starting at today means an empty result leaves the oldest date at today, which never
            // passes the seven-day test below.
            DateTime firstUnpaidPendingService = DateTime.Today;
            try
            {
                object[,] prm = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                DataSet dsTemp = new DataSet();
                dsTemp = DB.ExecuteQuery_SP("SP_GET_ONLINE_CUSTOMER_SERVICE", prm);
                if (dsTemp.Tables.Count > 0)
                {
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        // The count is updated only when rows come back; with no rows the previous
                        // count stays in place.
                        ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService = dsTemp.Tables[0].Rows.Count;
                        // Keeps the earliest CustomerSubmittedDate; a value that cannot convert to
                        // a date throws into the catch, so the flag ends up false.
                        for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                        {
                            if (firstUnpaidPendingService > Convert.ToDateTime(dsTemp.Tables[0].Rows[i]["CustomerSubmittedDate"]))
                            {
                                firstUnpaidPendingService = Convert.ToDateTime(dsTemp.Tables[0].Rows[i]["CustomerSubmittedDate"]);
                            }
                        }
                    }
                    else
                    {
                    }
                }
                else
                {
                }

                // Example: a request submitted ten days ago is earlier than today minus seven, so
                // the flag goes true; one submitted exactly seven days ago is not earlier, so the
                // flag goes false.
                if (firstUnpaidPendingService < DateTime.Today.Date.AddDays(-7))
                {
                    retVal = true;
                    ZenbeVia.General.UnpaidCustomerCareServiceExists = true;
                    // Returning here skips the last line of the method, which clears the flag.
                    return;
                }
                else
                {
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
            }
            ZenbeVia.General.UnpaidCustomerCareServiceExists = false;       
         }

        /// <summary>
        /// Reads the release number stored in ACCESSCODE for branch 1. Below 9 it shows the upgrade
        /// dialog and exits unless that dialog sets VersionMigrated; above 9 it warns and exits;
        /// exactly 9 goes on to the registration check.
        /// </summary>
        public static void MigrateVersions()
        {
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery("SELECT ACCESSCODE FROM OPENINGINFO WHERE BranchID = 1");
            try
            {
                // If the value is missing or not a number, RELEASE_VERSION keeps whatever value it
                // already had, and the comparisons below use that.
                ZenbeVia.General.RELEASE_VERSION = Convert.ToDouble(ds.Tables[0].Rows[0]["ACCESSCODE"].ToString());
            }
            catch (Exception ex)
            { }
            if (ZenbeVia.General.RELEASE_VERSION < 9)
            {
                JalroNia.General.frmUpgradeVersion frm = new General.frmUpgradeVersion();
                frm.ShowDialog();
                if (!ZenbeVia.General.VersionMigrated)
                    Application.Exit();
            }
            else if (ZenbeVia.General.RELEASE_VERSION > 9)
            {
                ZenbeVia.General.ShowMessageBox("Incompatable Application Version Found", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                Application.Exit();
            }
            else
            {
                // For a registered copy, the version counts as migrated only if an OPENINGINFO row
                // for branch 1 carries the encrypted product serial and package type; otherwise
                // the upgrade dialog runs.
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    DataSet ds1 = new DataSet();
                    bool exists = false;
                    ds1 = DB.ExecuteQuery("SELECT SERIAL_NO FROM OPENINGINFO WHERE BranchID = 1 AND ORDERID = " + ZenbeVia.General.EncryptNew(ZenbeVia.General.PRODUCTSERIAL) + " AND PACKAGETYPE = " + ZenbeVia.General.EncryptNew("ERP Retail + KEY") + "");
                    try
                    {
                        // A missing table lands in the empty catch with exists still false, which
                        // sends the user to the upgrade dialog.
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            exists = true;
                        }
                    }
                    catch (Exception EE)
                    { }
                    if (!exists)
                    {
                        JalroNia.General.frmUpgradeVersion frm = new General.frmUpgradeVersion();
                        frm.ShowDialog();
                        if (!ZenbeVia.General.VersionMigrated)
                            Application.Exit();
                    }
                    else
                    { ZenbeVia.General.VersionMigrated = true; }
                }
                else
                { ZenbeVia.General.VersionMigrated = true; }
            }
        }

        /// <summary>
        /// Returns branch 1's ACCESSCODE as a number turned back into text, so "9.00" comes back as
        /// "9"; it also copies DBVERSION into General.EXEVERSION.
        /// </summary>
        public static string GetCurrentDBVersion()
        {
            try
            {
                DataSet ds = new DataSet();
                try
                {
                    ds = DB.ExecuteQuery("SELECT ACCESSCODE,DBVERSION FROM OPENINGINFO WHERE BranchID = 1");
                }
                catch (Exception ex)
                { }
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Column 0 is ACCESSCODE; an empty value falls through to the "8.00"
                        // default.
                        if (ds.Tables[0].Rows[0][0].ToString() != "")
                        {
                            ZenbeVia.General.EXEVERSION = ds.Tables[0].Rows[0]["DBVERSION"].ToString();
                            // EXEVERSION is already set when this conversion runs, so a
                            // non-numeric ACCESSCODE still updates EXEVERSION but the method
                            // returns "8.00".
                            double currentRunningDbVersion = Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString());
                            return currentRunningDbVersion.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
            // Default for no table, no row, an empty code or any error.
            return "8.00";
        }

        public static System.Reflection.Assembly LoadRemoteAssembly(string filename)
        {
            // Load the assembly as a byte array to avoid locking the file
            byte[] bytes = File.ReadAllBytes(filename);
            // Return the assembly represented by those bytes
            return System.Reflection.Assembly.Load(bytes);
        }

        /// <summary>
        /// Path is joined to the file names without a separator, so it must already end with one.
        /// Each of the five DLLs must report exactly the running product's four-part version, and
        /// all mismatches are gathered into one message.
        /// </summary>
        public static bool CheckDllVersions(string Path)
        {
            bool flag = true;
            try
            {
                string MessageString = "";
                string AssemblyVersion = JalroNia.GeneralClass.GetProductVersion();
                System.Reflection.Assembly asmbl = null;

                asmbl = LoadRemoteAssembly(Path + @"ZenbeVia.dll");
                Version v = asmbl.GetName().Version;
                if (asmbl.GetName().Version.ToString() != AssemblyVersion)
                {
                    // Later names are appended with a leading ", ", so if only a later DLL differs
                    // the message starts with a comma, e.g. ", SpanapiWrapper.dll Dll is not
                    // latest....?".
                    MessageString = @"ZenbeVia.dll";
                    flag = false;
                }
                asmbl = LoadRemoteAssembly(Path + @"TaxProEInvoice.API.dll");
                if (asmbl.GetName().Version.ToString() != AssemblyVersion)
                {
                    MessageString += @", TaxProEInvoice.API.dll";
                    flag = false;
                }
                asmbl = LoadRemoteAssembly(Path + @"SpanapiWrapper.dll");
                if (asmbl.GetName().Version.ToString() != AssemblyVersion)
                {
                    MessageString += @", SpanapiWrapper.dll";
                    flag = false;
                }
                asmbl = LoadRemoteAssembly(Path + @"TaxProEWB.API.dll");
                if (asmbl.GetName().Version.ToString() != AssemblyVersion)
                {
                    MessageString += @", TaxProEWB.API.dll";
                    flag = false;
                }
                asmbl = LoadRemoteAssembly(Path + @"WpfSecondDisplay.dll");
                if (asmbl.GetName().Version.ToString() != AssemblyVersion)
                {
                    MessageString += @", WpfSecondDisplay.dll";
                    flag = false;
                }
                if (!flag)
                {
                    ZenbeVia.General.ShowMessageBox(MessageString + " Dll is not latest....?", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable DLL stops the remaining checks, shows the exception text
                // and makes the method return false.
                flag = false;
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return flag;
        }
        /// <summary>
        /// Writes one edit-history entry through SP_EDITHISTORY_UPSERT for a record identified by
        /// its type name and primary key; errors are rethrown to the caller.
        /// </summary>
        public static void UpsertEditHistory(TransTypes type, long pkey, string description = "", bool IsDelete = false)
        {
            try
            {
                int result;
                object[,] prm;
                // When CountryID is not 48, only a type whose upper-cased name is one of the
                // labels below goes on to be recorded; any other type returns here without a
                // database call.
                if (ZenbeVia.Settings.MainSettings.CountryID != 48)
                {

                    switch (type.ToString().ToUpper())
                    {
                        case "PRINT":
                        case "BUDGETSETUP":
                        case "ATTENDENCE DATA":
                        case "SALARY PROCESS":
                        case "ATTENDENCEENTRY":
                        case "PROCESSPAYMENT":
                        case "LEAVEAPPLICATION":
                        case "ROLLBACK":
                        case "RECEIPT":
                        case "PAYMENT":
                        case "TCS ENTRY":
                        case "TDS ENTRY":
                        case "CASHMANAGEMENT":
                            break;
                        default:
                            return;
                    }
                }
                result = 0;
                // For a delete the user info is sent empty; otherwise it is the machine name, the
                // user name and the current time joined by " | ".
                prm = new object[,] {
                                    {"@BranchID" , ZenbeVia.General.BRANCHID },
                                    {"@TransType"   ,type.ToString() },
                                    {"@TransType_PK"   ,pkey },
                                    {"@UserInfo"   ,IsDelete ? "" : System.Environment.MachineName + " | " + ZenbeVia.General.LOGGED_USERNAME + " | " + DateTime.Now.ToString() },
                                    {"@Description"   ,description }
                                                                            };
                result = Convert.ToInt32(DB.ExecuteScalar_SP("SP_EDITHISTORY_UPSERT", prm));
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the first column of the first row that SP_EDITHISTORY_ALL gives for this record,
        /// or "" when there are no rows; errors propagate.
        /// </summary>
        public static string GetEditHistory(TransTypes type, long pkey)
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] prm = {
                                    {"@BranchID" , ZenbeVia.General.BRANCHID },
                                    {"@TransType"   ,type.ToString() },
                                    {"@TransType_PK"   ,pkey }
                                                                            };
                ds = DB.ExecuteQuery_SP("SP_EDITHISTORY_ALL", prm);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return ds.Tables[0].Rows[0][0].ToString();
                else
                    return "";
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion





    }
}
