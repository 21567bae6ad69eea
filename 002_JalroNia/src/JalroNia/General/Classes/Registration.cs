/*
 * Registration records for this product are kept in the database, and the startup licence check is
 * done here. Save, SaveServer and SaveLinkedBranches write rows. CheckRegistration asks
 * ProductRegistrations.ProductRegistration about the local system, confirms that a matching row
 * exists, and sets the ZenbeVia.General version and demo flags. It then chooses between the demo
 * path and the registered path, opening frmRegistration with a mode string whenever it refuses. On
 * the registered path it starts two background polls that record blocked systems. Most methods
 * swallow exceptions and return a default, so a database failure usually shows up as false or as
 * an empty DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Threading;
using System.Net;

namespace JalroNia.General.Classes
{
    /// <summary>
    /// Holds one registration's details in public fields. Instance methods such as Save, SaveServer
    /// and CheckIsExpiredOrBlocked read ProductSerial and SystemCode from these fields, so set the
    /// fields before calling them.
    /// </summary>
    public class Registration
    {
        public string ProductCode;
        public string ProdVersion;
        public string BillingName;
        public string ContactPerson;
        public string Address1;
        public string Address2;
        public string City;
        public string State;
        public string PIN;
        public string Country;
        public string Dist;
        public string ContactPhone;
        public string MobilePhone;
        public string SystemCode;
        public string Email;
        public string Fax;
        public string ServerSystemCode;
        public string RegType;
        public string BusinessCategory;
        public string Website;
        public string ProductSerial;
        public string Key;
        public bool Emailconfirmed;

        /// <summary>
        /// Every string starts empty rather than null, so EncryptNew and string concatenation get
        /// an empty value for any field the caller never set.
        /// </summary>
        public Registration()
        {
            ProductCode = "";
            ProdVersion = "";
            BillingName = "";
            ContactPerson = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            PIN = "";
            Country = "";
            Dist = "";
            ContactPhone = "";
            MobilePhone = "";
            SystemCode = "";
            Email = "";
            Fax = "";
            ServerSystemCode = "";
            RegType = "";
            BusinessCategory = "";
            Website = "";
            ProductSerial = "";
            Key = "";
            Emailconfirmed = false;
        }

        /// <summary>
        /// Inserts the current field values through sp_ins_Registration, with start date today and
        /// an expiry that depends on the serial. Only the fallback insert can throw out of this
        /// method.
        /// </summary>
        public void Save()
        {
            object[,] ObjValue;
            DateTime expdate = DateTime.Today.Date;
            // The serial "REG99" gets a 30-day window, for example today plus 30 days. Any other
            // serial gets today plus 1000 years, so its expiry is effectively open-ended.
            if (ProductSerial == "REG99")
            {
                expdate = DateTime.Today.Date;
                expdate = expdate.AddDays(30);
            }
            else
            {
                expdate = DateTime.Today.Date;
                expdate = expdate.AddYears(1000);
            }

            try
            {
                ObjValue = new object[,]   {
                                                {"@BillingName",ZenbeVia.General.EncryptNew(BillingName)},
                                                {"@Address1",ZenbeVia.General.EncryptNew(Address1)},
                                                {"@Address2",ZenbeVia.General.EncryptNew(Address2)},
                                                {"@City",ZenbeVia.General.EncryptNew(City)},
                                                {"@State",ZenbeVia.General.EncryptNew(State)},
                                                {"@Country",ZenbeVia.General.EncryptNew(Country)},
                                                {"@MobilePhone",ZenbeVia.General.EncryptNew(MobilePhone)},
                                                {"@ContactPhone",ZenbeVia.General.EncryptNew(ContactPhone)},
                                                {"@ContactPerson",ZenbeVia.General.EncryptNew(ContactPerson)},
                                                {"@Email",ZenbeVia.General.EncryptNew(Email)},
                                                {"@ProductSerial",ZenbeVia.General.EncryptNew(ProductSerial)},
                                                {"@SystemCode",ZenbeVia.General.EncryptNew(SystemCode)},
                                                {"@ServerSystemCode",ZenbeVia.General.EncryptNew(ServerSystemCode)},
                                                {"@StartDate",DateTime.Today.Date},
                                                {"@ExpiryDate",expdate},
                                                {"@Key",ZenbeVia.General.EncryptNew(Key)},
                                                {"@Emailconfirmed",Emailconfirmed},
                                                {"@BranchId",ZenbeVia.General.BRANCHID}
                                            };

                // The scalar result is converted to int and then not used. A conversion failure
                // lands in the catch block, just like a database failure.
                int i = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ins_Registration", (object[,])ObjValue));
            }
            catch (Exception)
            {
                // If the first insert throws, it is retried once with the same encrypted values
                // but without @Emailconfirmed and @BranchId. An exception from this second attempt
                // is not caught.
                ObjValue = new object[,]    {
                                                {"@BillingName",ZenbeVia.General.EncryptNew(BillingName)},
                                                {"@Address1",ZenbeVia.General.EncryptNew(Address1)},
                                                {"@Address2",ZenbeVia.General.EncryptNew(Address2)},
                                                {"@City",ZenbeVia.General.EncryptNew(City)},
                                                {"@State",ZenbeVia.General.EncryptNew(State)},
                                                {"@Country",ZenbeVia.General.EncryptNew(Country)},
                                                {"@MobilePhone",ZenbeVia.General.EncryptNew(MobilePhone)},
                                                {"@ContactPhone",ZenbeVia.General.EncryptNew(ContactPhone)},
                                                {"@ContactPerson",ZenbeVia.General.EncryptNew(ContactPerson)},
                                                {"@Email",ZenbeVia.General.EncryptNew(Email)},
                                                {"@ProductSerial",ZenbeVia.General.EncryptNew(ProductSerial)},
                                                {"@SystemCode",ZenbeVia.General.EncryptNew(SystemCode)},
                                                {"@ServerSystemCode",ZenbeVia.General.EncryptNew(ServerSystemCode)},
                                                {"@StartDate",DateTime.Today.Date},
                                                {"@ExpiryDate",expdate},
                                                {"@Key",ZenbeVia.General.EncryptNew(Key)}
                                            };

                int i = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ins_Registration", (object[,])ObjValue));
            }
        }

        /// <summary>
        /// Returns true when sp_sel_Registraion_Checkserial returns any row for this serial and
        /// branch. If the query throws, the table stays empty and the method returns false.
        /// </summary>
        public bool CheckProductSerialRegistredInOtherBranches(string ProductSerial, int BranchId)
        {
            DataTable dtSerial = new DataTable();
            bool blocked = false;

            try
            {
                object[,] ObjValue = new object[,] { { "@ProductSerial", ProductSerial }, { "@BranchId", BranchId } };
                dtSerial = (DataTable)DB.ExecuteQuery_SP("sp_sel_Registraion_Checkserial", ObjValue).Tables[0];
            }

            catch (Exception)
            {
            }
            if (dtSerial.Rows.Count > 0)
            {
                blocked = true;
            }
                        
            return blocked;     

        }

        /// <summary>
        /// Like the check for other branches, but it also sends a key built from the serial and the
        /// branch id, so a row must match all three values.
        /// </summary>
        public bool CheckProductSerialRegistredInCurrentBranch(string ProductSerial, int BranchId)
        {
            DataTable dtSerial = new DataTable();
            bool blocked = false;
            string EncryptedKey = "";
            string Key = "";

            try
            {
                // The branch id times 3685254 is appended to the serial as decimal text; serial
                // "AB" with branch 2 gives "AB7370508". For a branch id of 583 or more the product
                // exceeds the int range.
                Key = ProductSerial + (3685254 * BranchId).ToString();
                EncryptedKey = ZenbeVia.General.EncryptNew(Key);
                object[,] ObjValue = new object[,] { { "@ProductSerial", ProductSerial }, { "@BranchId", BranchId }, { "@Key", EncryptedKey } };
                dtSerial = (DataTable)DB.ExecuteQuery_SP("sp_sel_Registraion_CheckserialAndBranch", ObjValue).Tables[0];
            }

            catch (Exception )
            {
            }
            // An empty table, whether from no match or a swallowed exception, gives false.
            if (dtSerial.Rows.Count > 0)
            {
                blocked = true;
            }
            return blocked;

        }
        /// <summary>
        /// Inserts one sp_ins_RegistrationBranch row for each row of dt. dt must have SystemCode,
        /// BranchId and ProductSerial columns, and BranchId must parse as an int.
        /// </summary>
        public void SaveLinkedBranches(DataTable dt)
        {
            string EncryptedKey = "";
            string Key = "";
            try
            {
                string SystemCode, ProductSerial;
                int BranchId;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SystemCode = dt.Rows[i]["SystemCode"].ToString();
                    BranchId = Convert.ToInt32(dt.Rows[i]["BranchId"].ToString());
                    ProductSerial = dt.Rows[i]["ProductSerial"].ToString();
                    // The key is built from the row's SystemCode, not its ProductSerial, using the
                    // same multiplier as CheckProductSerialRegistredInCurrentBranch.
                    Key = SystemCode + (3685254 * BranchId).ToString();
                    EncryptedKey = ZenbeVia.General.EncryptNew(Key);
                    // The row's SystemCode is sent as @ProductSerial and its ProductSerial as
                    // @Prodversion.
                    object[,] ObjValue = new object[,]   {
                                                {"@ProductSerial",SystemCode},
                                                {"@BranchId",BranchId},
                                                {"@Prodversion",ProductSerial},
                                                {"@Key",EncryptedKey}
                                                };

                    // If any row throws, the loop stops and the exception is swallowed; rows
                    // inserted before it stay in place.
                    DB.ExecuteNonQuery_SP("sp_ins_RegistrationBranch", ObjValue);
                }
            }
            catch (Exception )
            {
            }

        }

        /// <summary>
        /// Looks up the registration first by encrypted system code and the current BRANCHID. If
        /// that finds nothing, it looks up again by the plain system code alone.
        /// </summary>
        public DataSet SelectRegDetails(string SystemCode)
        {
            DataSet dtRegDetails = new DataSet();

            try
            {
                object[,] ObjValue = new object[,]   {
                                                {"@SystemCode",ZenbeVia.General.EncryptNew(SystemCode)},
                                                {"@BranchId",ZenbeVia.General.BRANCHID},
                                                };
                dtRegDetails = DB.ExecuteQuery_SP("sp_sel_Registration", ObjValue);

                // The second lookup drops @BranchId and sends SystemCode unencrypted.
                if (dtRegDetails.Tables[0].Rows.Count == 0)
                {
                    ObjValue = new object[,]   {
                                                {"@SystemCode",SystemCode},
                                                };

                    dtRegDetails = DB.ExecuteQuery_SP("sp_sel_Registration", ObjValue);
                }
            }
            catch (Exception)
            {
            }

            // On an exception this returns the last DataSet assigned, which may be the empty one
            // created at the start, with no tables.
            return dtRegDetails;
        }

        public void SaveServer()
        {
            string strdate = DateTime.Today.ToString("ddMMyyyy");
            // The date is formatted ddMMyyyy, eight digits with no separators, so the stored value
            // changes once a day.
            string srno = SystemCode + ProductSerial + strdate;
                                    
            try
            {

                object[,] ObjValue = new object[,]   {
                                                        {"@RegNo",ZenbeVia.General.EncryptNew(ProductSerial)},
                                                        {"@SystemCode",ZenbeVia.General.EncryptNew(SystemCode)},
                                                        {"@LastLogDate",ZenbeVia.General.EncryptNew(srno)}
                                                     };

                int i = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ins_Server", (object[,])ObjValue));
            }
            catch (Exception )
            {
                // The fallback sends RegNo unencrypted and calls SP_InsertServer instead of
                // sp_ins_Server. An exception here is not caught.
                object[,] ObjValue = new object[,]   {
                                                        {"@RegNo",ProductSerial},
                                                        {"@SystemCode",ZenbeVia.General.EncryptNew(SystemCode)},
                                                        {"@LastLogDate",ZenbeVia.General.EncryptNew(srno)}
                                                     };

                int i = Convert.ToInt32(DB.ExecuteScalar_SP("SP_InsertServer", (object[,])ObjValue));
            }
        }

        public void UpdateServerLoggingTime()
        {
            string strdate = DateTime.Today.ToString("ddMMyyyy");
            string srno = SystemCode + ProductSerial + strdate;
           
            try
            {

                object[,] ObjValue = new object[,]   {
                                                        {"@RegNo",ZenbeVia.General.EncryptNew(ProductSerial)},
                                                        {"@SystemCode",ZenbeVia.General.EncryptNew(SystemCode)},
                                                        {"@LastLogDate",ZenbeVia.General.EncryptNew(srno)}
                                                     };

                int i = Convert.ToInt32(DB.ExecuteScalar_SP("sp_upd_Server", (object[,])ObjValue));
            }
            catch (Exception )  
            {
            }
        }

        /// <summary>
        /// Returns true when sp_sel_Server returns a non-empty first cell for this serial. It tries
        /// the encrypted serial first, then the plain one.
        /// </summary>
        public bool CheckRegServerIsActive()
        {
            DataSet dtRegDetails = new DataSet();

            bool Val = false;
            try
            {
                object[,] ObjValue = new object[,]   {
                                                        {"@RegNo",ZenbeVia.General.EncryptNew(ProductSerial)}
                                                    };
                dtRegDetails = DB.ExecuteQuery_SP("sp_sel_Server", ObjValue);

                // When the encrypted lookup returns rows but the first cell is empty, the plain
                // lookup is skipped and the method returns false.
                if (dtRegDetails.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        if (dtRegDetails.Tables[0].Rows[0][0].ToString() != "")
                        {
                            Val = true;
                            return true;
                        }
                    }

                    catch (Exception )
                    {
                    }
                }
                else
                {
                    ObjValue = new object[,]   {
                                                        {"@RegNo",ProductSerial}
                                                    };
                    // If this plain lookup returns no rows, Rows[0] throws. The outer catch then
                    // leaves Val false.
                    dtRegDetails = DB.ExecuteQuery_SP("sp_sel_Server", ObjValue);

                    if (dtRegDetails.Tables[0].Rows[0][0].ToString() != "")
                    {
                        Val = true;
                    }
                    else
                    {
                        Val = false;
                    }

                }
            }

            catch (Exception )
            {
            }

            return Val;
        }

        /// <summary>
        /// Hands the lookup to ProductRegistration.GetRegDetailsFromServer. If that throws, it
        /// returns an empty DataSet with no tables.
        /// </summary>
        public DataSet GetRegDetailsFromServer(string ProductSerial)
        {

            DataSet dtRegDetails = new DataSet();

            try
            {

                ProductRegistrations.ProductRegistration p;
                p = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
                dtRegDetails = p.GetRegDetailsFromServer(ProductSerial);

            }
            catch (Exception)
            {
            }

            return dtRegDetails;
        }

        /// <summary>
        /// Runs the startup licence check and returns whether the application may continue. Every
        /// false return first shows a message box or a frmRegistration dialog. Along the way it
        /// sets ZenbeVia.General fields such as PRODUCTVERSION, IS_INDIAN_VERSION, IsDemoVersion,
        /// PRODUCTSERIAL and IsRegistredVersion.
        /// </summary>
        public bool CheckRegistration()
        {

            ProductRegistrations.ProductRegistration p;
            // This ProductRegistration is also given LOCALSYSTEMFOLDER, unlike the instances built
            // in the polling methods.
            p = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
            bool Val = false;

            try
            {
                Val = p.IsNewversion();
            }
            catch (Exception)
            { }
            // If IsNewversion returns false or throws, the method shows a message box with empty
            // text and stops before any other check.
            if (Val == false)
            {
                ZenbeVia.General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            ZenbeVia.General.PRODUCTVERSION = p.IsRegistredSystem();
            ZenbeVia.General.DEMO_ExpiryDate = p.GetDemoExpiryDate();

            // These fields must be filled from p before CheckRegDetailsSavedInDB and
            // CheckIsExpiredOrBlocked run, because those checks read them.
            ProductSerial = p.ProductSerial;
            SystemCode = p.SystemCode;
            if (!CheckRegDetailsSavedInDB(ProductSerial, SystemCode))
            {
                // With no matching database row, the "REG99" mode of frmRegistration is shown.
                // REG99 is also the serial that Save gives a 30-day expiry.
                new frmRegistration("REG99", "").ShowDialog();
                return false;
            }
            // Only three exact version strings set IS_INDIAN_VERSION to true, and only the first
            // also sets IS_EASYBIZ_VERSION. Every other value, including empty, sets
            // IS_INDIAN_VERSION to false.
            switch (ZenbeVia.General.PRODUCTVERSION)
            {
                case "EasyBIZ StandardIN":
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                    ZenbeVia.General.IS_EASYBIZ_VERSION = true;
                    break;
                case "Briterel ERP StandardIN":
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                    break;
                case "Briterel ERP StandardIN - Server":
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                    break;
                default:
                    ZenbeVia.General.IS_INDIAN_VERSION = false;
                    break;
            }

            // An empty PRODUCTVERSION means IsRegistredSystem reported no registered version, so
            // the demo path runs. That path first maps p.ProdVersion to a version string and
            // flags.
            if (ZenbeVia.General.PRODUCTVERSION == "")
            {
                ProductSerial = p.ProductSerial;
                SystemCode = p.SystemCode;
                if (p.ProdVersion == "TR001SO -Demo")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP - StandardPB - Server";
                }
                else if (p.ProdVersion == "OF001ST")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Soft Billing";
                    ZenbeVia.General.ISSOFTBILLVERSION = true;
                }
                else if (p.ProdVersion == "MO001ST")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP StandardIN";
                }
                else if (p.ProdVersion == "TR001SO")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP - StandardPB - Server";
                }
                else if (p.ProdVersion == "TR001SO -IndianStandard")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP StandardIN - Server";
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                    ZenbeVia.General.IS_EASYBIZ_VERSION = true;
                }
                else if (p.ProdVersion == "TR001SO -Central")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP StandardIN - Server";
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                }
                else if (p.ProdVersion == "SN001SO")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP StandardIN - Server";
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                }
                else if (p.ProdVersion == "SN002SO")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP StandardIN - Server";
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                }
                else if (p.ProdVersion == "SN003SO")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP StandardIN - Server";
                    ZenbeVia.General.IS_INDIAN_VERSION = true;
                }
                else
                {
                    ZenbeVia.General.PRODUCTVERSION = "Briterel ERP - StandardPB - Server";
                }

                // The demo path checks this system's blocked row before checking demo status, so a
                // blocked system opens the "REGBLOCK" dialog even if its demo period is still
                // running.
                if (CheckIsExpiredOrBlocked())
                {
                    new frmRegistration("REGBLOCK", "").ShowDialog();
                    return false;
                }

                // If p reports no active demo, the system is recorded as blocked and the "Block99"
                // dialog opens. Remaining days are stored first, so the dialog can read them.
                if (!p.IsDemoSystem())
                {
                    ZenbeVia.General.DemoReminingDays = p.GetDemoRemainingDays();
                    SetBlockedSystem(ProductSerial, SystemCode);
                    new frmRegistration("Block99", "").ShowDialog();
                    return false;
                }
                else
                {
                    ZenbeVia.General.IsDemoVersion = true;
                    ZenbeVia.General.DEMOPRODUCTVERSION = p.ProdVersion;
                    ZenbeVia.General.DemoReminingDays = p.GetDemoRemainingDays();
                    return true;
                }
            }
            else
            {
                // On the registered path PRODUCTSERIAL is set globally here, before
                // CheckIsBlockedSystem starts CheckBlockingStatus, which reads it.
                ProductSerial = p.ProductSerial;
                SystemCode = p.SystemCode;
                ZenbeVia.General.PRODUCTSERIAL = ProductSerial;
                if (CheckIsExpiredOrBlocked())
                {
                    new frmRegistration("RENEWBLOCK", "").ShowDialog();
                    return false;
                }
                // Its result is not used here: a blocked result was already handled by the check
                // above, and this call is mainly what starts the two polling threads.
                CheckIsBlockedSystem();
                // A separate Registration instance is built only to carry the serial and system
                // code into UpdateServerLoggingTime and CheckRegServerIsActive.
                Registration reg = new Registration();
                reg.ProductSerial = p.ProductSerial;
                reg.SystemCode = p.SystemCode;
                reg.UpdateServerLoggingTime();
                // Substring runs before the length test, so an empty ProductSerial throws
                // ArgumentOutOfRangeException here, and nothing in this method catches it. The
                // server check applies only to 12-character serials ending in "0".
                if (reg.ProductSerial.Substring(reg.ProductSerial.Length - 1) == "0" && reg.ProductSerial.Length==12)
                {
                    // The warning shows only when the server row is not active and
                    // DB.IsDBConnected returns true. IsServerIsActive is cleared only after a
                    // fixed cutoff date; the method still returns true either way.
                    if (!reg.CheckRegServerIsActive() && DB.IsDBConnected())
                    {
                        ZenbeVia.General.ShowMessageBox("Please call +1 555 010 0199 to renew your license!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        if (DateTime.Today > new DateTime(2022, 1, 15))
                        {
                            ZenbeVia.General.IsServerIsActive = false;
                        }
                    }
                }
                ZenbeVia.General.IsRegistredVersion = true;
                return true;

            }
        }

        /// <summary>
        /// Returns whether SelectRegDetails holds a row whose SystemCode and ProductSerial match.
        /// It tries the encrypted forms first and the plain forms second.
        /// </summary>
        private bool CheckRegDetailsSavedInDB(string _ProductSerial, string SystemCode)
        {
            DataSet dtCheckReg = new DataSet();

            dtCheckReg = SelectRegDetails(SystemCode);
            // An empty serial is checked as "REG99", which matches the serial written for
            // first-time registrations.
            if (_ProductSerial == "") _ProductSerial = "REG99";
            bool Val = true;

            try
            {
                // No rows at all means not saved. An exception anywhere in this try, such as a
                // result with no tables, leaves Val at true.
                if (dtCheckReg.Tables[0].Rows.Count == 0) return false;

                System.Data.DataView dv = new System.Data.DataView();
                dv = dtCheckReg.Tables[0].DefaultView;
                dv.RowFilter = "SystemCode='" + ZenbeVia.General.EncryptNew(SystemCode) + "' AND ProductSerial='" + ZenbeVia.General.EncryptNew(_ProductSerial) + "'";

                System.Data.DataTable dt = dv.ToTable();

                string SysCode = ZenbeVia.General.EncryptNew(SystemCode);
                string prodSerial = ZenbeVia.General.EncryptNew(_ProductSerial);


                // The plain-value filter is needed because SelectRegDetails may have returned rows
                // from its unencrypted second lookup.
                if (dt.Rows.Count == 0)
                {
                    dv = dtCheckReg.Tables[0].DefaultView;
                    dv.RowFilter = "SystemCode='" + SystemCode + "' AND ProductSerial='" + _ProductSerial + "'";
                    dt = dv.ToTable();
                }

                if (dt.Rows.Count == 0) Val = false;

            }
            catch (Exception )
            {
            }

            return Val;

        }


        /// <summary>
        /// Sends the encrypted serial and system code to sp_sel_BlockedSystems and discards the
        /// result. CheckRegistration and both polling threads call it once a system is found
        /// blocked, and errors are ignored.
        /// </summary>
        private void SetBlockedSystem(string ProdSerial, string syscode)
        {
            try
            {

                object[,] ObjValue = new object[,]   {
                                                        {"@ProductSerial",ZenbeVia.General.EncryptNew(ProdSerial)},
                                                        {"@SystemCode",ZenbeVia.General.EncryptNew(syscode)}
                                                    };

                int i = Convert.ToInt32(DB.ExecuteScalar_SP("sp_sel_BlockedSystems", (object[,])ObjValue));
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Returns true only when sp_sel_BlockedSystems returns a first row whose SystemCode column
        /// equals the plain SystemCode field. Its parameters come from ZenbeVia.General.Encrypt,
        /// not EncryptNew.
        /// </summary>
        private bool CheckIsExpiredOrBlocked()
        {
            bool Val = false;

            try
            {

                DataSet dtBlockedSys = new System.Data.DataSet();

                object[,] ObjValue = new object[,]   {
                                                        {"@ProductSerial",ZenbeVia.General.Encrypt(ProductSerial)},
                                                        {"@SystemCode",ZenbeVia.General.Encrypt(SystemCode)}
                                                     };

                dtBlockedSys = DB.ExecuteQuery_SP("sp_sel_BlockedSystems", (object[,])ObjValue);

                if (dtBlockedSys.Tables[0].Rows.Count > 0)
                {
                    if (dtBlockedSys.Tables[0].Rows[0]["SystemCode"].ToString() == SystemCode)
                    {
                        Val = true;
                        // A blocked result also sets the global remaining demo days to 0.
                        ZenbeVia.General.DemoReminingDays = 0;
                        return Val;
                    }
                }

            }
            catch (Exception )
            {
            }
            return Val;
        }

        /// <summary>
        /// Returns true straight away when this system is already blocked, and starts no threads in
        /// that case. Otherwise it starts both polling threads and returns false.
        /// </summary>
        public bool CheckIsBlockedSystem()
        {
            bool Val = false;
            Val = CheckIsExpiredOrBlocked();

            if (Val == true) return Val;
            // Threads created with new Thread are foreground by default. Each runs an endless loop
            // that ends only when an exception is caught.
            Thread th_CheckBlockingStatus = new Thread(CheckBlockingStatus);
            th_CheckBlockingStatus.Start();

            Thread th_CheckAllPCRegistration = new Thread(CheckAllPCRegistration);
            th_CheckAllPCRegistration.Start();

            return Val;
        }

        /// <summary>
        /// After a 20-second delay, asks ProductRegistration whether the current serial is blocked,
        /// then repeats after each sleep. A blocked answer records the block and clears
        /// IsServerIsActive.
        /// </summary>
        private void CheckBlockingStatus()
        {
            ServicePointManager.Expect100Continue = false;
            System.Threading.Thread.Sleep(20000);
            // 30 * 60 * 100 is 180000 milliseconds, the wait between checks.
            int SleepTime = 30 * 60 * 100;
            ProductRegistrations.ProductRegistration p;
            p = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            p.ReadRegistration();
            // The serial comes from the global PRODUCTSERIAL, which CheckRegistration sets before
            // starting this thread. The value read from ReadRegistration is overwritten.
            p.ProductSerial = ZenbeVia.General.PRODUCTSERIAL;
            try
            {
                while (true)
                {
                    if (p.IsBlockedSystem())
                    {
                        // This records the block using this instance's ProductSerial and
                        // SystemCode fields, not p's values.
                        SetBlockedSystem(ProductSerial, SystemCode);
                        ZenbeVia.General.IsServerIsActive = false;
                    }
                    System.Threading.Thread.Sleep(SleepTime);
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns whatever sel_AllRegisteredSystem produces, or an empty DataSet with no tables if
        /// it throws.
        /// </summary>
        private DataSet GetAllRegisteredSystem()
        {
            System.Data.DataSet dtBlockedSys = new DataSet();
            try
            {
                dtBlockedSys = DB.ExecuteQuery("sel_AllRegisteredSystem");
            }
            catch (Exception)
            {
            }
            return dtBlockedSys;
        }

        /// <summary>
        /// After a 1200000-millisecond delay, loads the list of registered systems once and keeps
        /// checking each one against ProductRegistration.IsBlockedSystem. The list is never
        /// reloaded, so systems added later are not checked.
        /// </summary>
        private void CheckAllPCRegistration()
        {
            ServicePointManager.Expect100Continue = false;
            System.Threading.Thread.Sleep(1200000);
            System.Data.DataSet dtSys = new DataSet();
            dtSys = GetAllRegisteredSystem();
            // The loop runs only when the list has at least two rows, so a single-system install
            // never polls here.
            if (dtSys.Tables.Count == 0) return;
            if (!(dtSys.Tables[0].Rows.Count > 1)) return;

            // 20 * 60 * 1000 is 1200000 milliseconds, the pause after each full pass.
            int SleepTime = 20 * 60 * 1000;
            ProductRegistrations.ProductRegistration p;
            p = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);

            try
            {
                while (true)
                {
                    for (int i = 0; i < dtSys.Tables[0].Rows.Count; i++)
                    {
                        // Stored values are decrypted with DecryptNew before being handed to p,
                        // one row at a time.
                        p.ProductSerial = ZenbeVia.General.DecryptNew(dtSys.Tables[0].Rows[i]["ProductSerial"].ToString());
                        p.SystemCode = ZenbeVia.General.DecryptNew(dtSys.Tables[0].Rows[i]["SystemCode"].ToString());
                        if (p.IsBlockedSystem())
                        {
                            SetBlockedSystem(p.ProductSerial, p.SystemCode);
                        }
                        // Each row adds a 60-second pause, so with three rows one pass takes at
                        // least 3 minutes plus the 20-minute pause.
                        System.Threading.Thread.Sleep(60000);
                    }
                    System.Threading.Thread.Sleep(SleepTime);
                }
            }

            catch (Exception)
            {
            }
        }
    }
}
