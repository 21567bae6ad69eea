/*
 * Saves, edits and deletes staff accounts through stored procedures, and signs users in by copying
 * the matched row into the shared values in ZenbeVia.General. Save and Edit send the instance
 * fields. loginUser and loginUserByPassKey read the credentials or PassKey set on the instance
 * and, on a match, overwrite USERID, BRANCHID and related values, which the branch-scoped loaders
 * and UpdatePassword then read. Each loader binds the procedure's first result table to a web or
 * desktop grid or picker.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Data;

namespace ValraTo.Masters
{
    /// <summary>
    /// Holds one staff login account's fields and the calls that save, load and sign in users. Most
    /// calls read or write the session-wide values in ZenbeVia.General, so results depend
    /// on the branch and user already set there.
    /// </summary>
    public class Users
    {
        public long CounterID;
        public long UserID;
        public long EmployeeID;
        public string UserName;
        /// <summary>
        /// Held in plain text on the instance; each call passes it through ZenbeVia.General.Encrypt
        /// before it reaches the database.
        /// </summary>
        public string Passwd;
        public string UserTypeCode;

        /// <summary>
        /// Stored by Save and Edit, and the only lookup key used by loginUserByPassKey.
        /// </summary>
        public string PassKey;
        /// <summary>
        /// Sent by Save and Edit; loginUser reads the same column back into the session's
        /// User_MaxDiscPercAllowed.
        /// </summary>
        public double MaxDiscPercAllowed;

        /// <summary>
        /// Returns the insert procedure's scalar as an Int32, or 0 when anything throws. The branch
        /// and the acting user come from the session, not from the instance.
        /// </summary>
        public Int32 Save()
        {
            try
            {
                Object[,] ParaValuePair = {
                              { "@BranchID", ZenbeVia.General.BRANCHID }
                            , { "@CounterID", CounterID }
                            , { "@UserName", UserName }
                            , { "@Password", ZenbeVia.General.Encrypt(Passwd) }
                            , { "@UserTypeCode", UserTypeCode }
                            , { "@UserID", ZenbeVia.General.USERID }
                            , { "@EmployeeID", EmployeeID }
                            , { "@MaxDiscPercAllowed", MaxDiscPercAllowed }
                            , { "@PassKey", PassKey }
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[spPOS_User_Insert]", ParaValuePair));
            }
            catch (Exception )
            {
                return 0;
            }
        }
        public Int32 Edit()
        {
            try
            {
                Object[,] ParaValuePair = {
                              { "@UserID", UserID }
                            , { "@BranchID", ZenbeVia.General.BRANCHID }
                            , { "@CounterID", CounterID }
                            , { "@UserName", UserName }
                            , { "@Password", ZenbeVia.General.Encrypt(Passwd) }
                            , { "@UserTypeCode", UserTypeCode }
                            , { "@_UserID", ZenbeVia.General.USERID }
                            , { "@EmployeeID", EmployeeID }
                            , { "@MaxDiscPercAllowed", MaxDiscPercAllowed }
                            , { "@PassKey", PassKey }
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[spPOS_User_Edit]", ParaValuePair));
            }
            catch (Exception )
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes only when the UserID matches within the session's current branch; returns 0 on
        /// any exception.
        /// </summary>
        public Int32 Delete()
        {
            try
            {
                Object[,] ParaValuePair = {
                              { "@UserID", this.UserID}
                            , { "@BranchID", ZenbeVia.General.BRANCHID}
                                     
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[spPOS_User_Delete]", ParaValuePair));
            }
            catch (Exception )
            {
                return 0;
            }
        }

        /// <summary>
        /// Targets LOGGED_USERNAME rather than the UserName field, so it only ever changes the
        /// signed-in account's password. In this class that value is set only by
        /// loginUserByPassKey. The old password is encrypted the same way as the new one so the
        /// procedure can match it.
        /// </summary>
        public Int32 UpdatePassword(string oldpassword,string newpassword)
        {
            try
            {
                Object[,] ParaValuePair = {
                               { "@BranchID", ZenbeVia.General.BRANCHID}
                            ,  { "@UserName", ZenbeVia.General.LOGGED_USERNAME}
                            ,  { "@Passwd", ZenbeVia.General.Encrypt(oldpassword)}
                            ,  { "@NewPasswd", ZenbeVia.General.Encrypt(newpassword)}
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[spPOS_User_UpdatePassword]", ParaValuePair));
            }
            catch (Exception )
            {
                return 0;
            }
        }
        /// <summary>
        /// Has no try block, so database errors reach the caller, unlike the dropdown loaders.
        /// </summary>
        public void LoadUsers(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] ParaValuePair = {
                               { "@BranchID", ZenbeVia.General.BRANCHID}
                };
            ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectAll]", ParaValuePair);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// The web grid needs the explicit DataBind to render the rows.
        /// </summary>
        public void LoadUsers(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            Object[,] ParaValuePair = {
                               { "@BranchID", ZenbeVia.General.BRANCHID}
                };
            ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectAll]", ParaValuePair);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
        }
        /// <summary>
        /// Every path returns a DataSet, so callers never get null; if the query throws they get
        /// the empty set made at the start. The parameter hides the UserID field.
        /// </summary>
        public DataSet LoadUsersByID(Int64  UserID)
        {
            DataSet ds = new DataSet();
            try
            {
                Object[,] ParaValuePair = {
                               { "@UserID", UserID}
                             ,   { "@BranchID", ZenbeVia.General.BRANCHID}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectBycode]", ParaValuePair);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception )
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// PresetBranchID "0" or below turns off the branch check. For example, "3" against a row
        /// with BranchID 5 returns false, while "0" accepts any branch. A non-numeric value throws
        /// and ends in false.
        /// </summary>
        public Boolean loginUserByPassKey(string PresetBranchID = "0")
        {
            try
            {
                DataSet ds = new DataSet();
                Object[,] ParaValuePair = {
                               { "@PassKey", PassKey}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectByPasskey]", ParaValuePair);
                // An empty result throws on the Rows[0] access and is caught below, so the call
                // returns false before the session is touched.
                if ((long.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString()) != Convert.ToInt64(PresetBranchID)) && Convert.ToInt64(PresetBranchID) > 0)
                {
                    return false;
                }
                if (ds.Tables.Count > 0)
                {
                    // The four required values are written first; if one fails to parse, the catch
                    // below returns false, but the values already written stay.
                    ZenbeVia.General.USERID = long.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
                    ZenbeVia.General.BRANCHID = long.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString());
                    ZenbeVia.General.USERTYPECODE = ds.Tables[0].Rows[0]["UserTypeCode"].ToString();
                    ZenbeVia.General.LOGGED_USERNAME = ds.Tables[0].Rows[0]["UserName"].ToString();
                    // Each optional column has its own try, so when one is absent or fails to
                    // parse, the earlier session value is kept and sign-in still succeeds.
                    try
                    {
                        ZenbeVia.General.EMPLOYEEID = int.Parse(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                    }
                    catch (Exception )
                    {
                    }
                    try
                    {
                        ZenbeVia.General.UseMainBranchInventory = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseMainBranchInventory"]);
                    }
                    catch (Exception )
                    {
                    }
                    try
                    {
                        ZenbeVia.General.BRANCHNAME = ds.Tables[0].Rows[0]["BranchName"].ToString();
                    }
                    catch (Exception )
                    {
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// Counts matches across all branches, since no BranchID is sent; any count above zero
        /// means taken. Exceptions go to the caller.
        /// </summary>
        public Boolean UsernameExists(string UserName)
        {
            Int32 ReturnRecorde = 0;
            Object[,] ParaValuePair = {
                               { "@UserName", UserName}
            };
            ReturnRecorde = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[spPOS_User_SelectCountByName]", ParaValuePair));
            if (ReturnRecorde > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Lists only CASHIERUSER accounts in the session branch; the item value comes from the
        /// DropDownText column, not from UserID.
        /// </summary>
        public void LoadUsersToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            Object[,] ParaValuePair = {
                               { "@BranchID", ZenbeVia.General.BRANCHID}
                             ,{ "@UserTypeCode","CASHIERUSER"}
            };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectAllForDropdown]", ParaValuePair);
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "UserName";
                    cbParentAccountGroup.ValueMember = "DropDownText";
                }
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// Web twin of the ComboBox loader; DataBind is needed to fill the list.
        /// </summary>
        public void LoadUsersToDropdown(ref System.Web.UI.WebControls.DropDownList ddParentAccountGroup)
        {
            DataSet ds = new DataSet();
            Object[,] ParaValuePair = {
                               { "@BranchID", ZenbeVia.General.BRANCHID}
                             ,{ "@UserTypeCode","CASHIERUSER"}
            };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectAllForDropdown]", ParaValuePair);
                if (ds.Tables.Count > 0)
                {
                    ddParentAccountGroup.DataSource = ds.Tables[0];
                    ddParentAccountGroup.DataTextField = "UserName";
                    ddParentAccountGroup.DataValueField = "DropDownText";
                    ddParentAccountGroup.DataBind();
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Sends an empty UserTypeCode instead of CASHIERUSER. It returns null on failure rather
        /// than an empty set, so callers must check.
        /// </summary>
        public DataSet LoadUsersToDropdown()
        {
            DataSet ds = new DataSet();
            Object[,] ParaValuePair = {
                               { "@BranchID", ZenbeVia.General.BRANCHID}
                             ,{ "@UserTypeCode",""}
            };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectAllForDropdown]", ParaValuePair);
                return ds;
            }
            catch (Exception )
            {
                return null;
            }
        }
        /// <summary>
        /// Finds users in the session branch whose stored value matches the encrypted password; no
        /// try, so errors reach the caller.
        /// </summary>
        public DataSet SelectAuthorizationUserByPassword(string pswd)
        {
            Object[,] paravaluepair ={ 
                         {"@BranchID", ZenbeVia.General.BRANCHID}

                          ,{"@pswd", ZenbeVia.General.Encrypt(pswd)} 
                                     };              
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectBycodeS]", paravaluepair);
            return ds;
        }
        /// <summary>
        /// A positive branch id read from the first line of botinfo.dat in LOCALSYSTEMFOLDER
        /// restricts sign-in to that branch. The hard-coded default is used when the file is absent
        /// or cannot be read.
        /// </summary>
        public Boolean loginUser(string PresetBranchID = "0")
        {
            try
            {
                // Sets TLS 1.2 and turns Expect100Continue on before the login query; a successful
                // match later turns Expect100Continue off.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            }
            catch (Exception )
            {
                // no need to do anything;
            }

            try
            {
                string fname = ZenbeVia.General.LOCALSYSTEMFOLDER + "\\botinfo.dat";
                string pbranchid = "800000";
                try
                {
                    if (new System.IO.FileInfo(fname).Exists)
                    {
                        System.IO.TextReader frdr = new System.IO.StreamReader(fname);
                        // Only the first line is read, with its whitespace trimmed.
                        pbranchid = frdr.ReadLine().Trim();
                        frdr.Close();
                    }
                }
                catch (Exception )
                {
                    // no need to do anything;
                }
                DataSet ds = new DataSet();
                Object[,] ParaValuePair = {
                               { "@UserName", UserName}
                             , { "@Passwd", ZenbeVia.General.Encrypt(Passwd)}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_User_SelectByCredentials]", ParaValuePair);
                // An empty result throws on the Rows[0] access and returns false through the outer
                // catch.
                if ((long.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString()) != Convert.ToInt64(pbranchid)) && Convert.ToInt64(pbranchid) > 0)
                {
                    return false;
                }
                if (ds.Tables.Count > 0)
                {
                    // Unlike loginUserByPassKey, this path leaves LOGGED_USERNAME unchanged.
                    ZenbeVia.General.USERID = long.Parse(ds.Tables[0].Rows[0]["UserID"].ToString());
                    ZenbeVia.General.BRANCHID = long.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString());
                    ZenbeVia.General.USERTYPECODE = ds.Tables[0].Rows[0]["UserTypeCode"].ToString();
                    try
                    {
                        ZenbeVia.General.EMPLOYEEID = int.Parse(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                    }
                    catch (Exception )
                    {
                        // no need to do anything;
                    }

                    try
                    {
                        ZenbeVia.General.UseMainBranchInventory = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseMainBranchInventory"]);
                    }
                    catch (Exception )
                    {
                        // no need to do anything;
                    }
                    try
                    {
                        ZenbeVia.General.BRANCHNAME = ds.Tables[0].Rows[0]["BranchName"].ToString();
                    }
                    catch (Exception )
                    {
                        // no need to do anything;
                    }
                    try
                    {
                        // The value goes through its string form to double, then narrows to float
                        // for the session.
                        ZenbeVia.General.User_MaxDiscPercAllowed = (float)Convert.ToDouble(ds.Tables[0].Rows[0]["MaxDiscPercAllowed"].ToString());
                    }
                    catch (Exception )
                    {
                        // no need to do anything;
                    }
                    try
                    {
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                        System.Net.ServicePointManager.Expect100Continue = false;
                    }
                    catch (Exception )
                    {
                        // no need to do anything;
                    }
                    // The company profile and the eInvoice add-on flag are loaded only after a
                    // match and after the session values are set.
                    ZenbeVia.CompanyProfile.LoadCompanyProfile();

                    ZenbeVia.General.IS_EINVOICE_ADDON_INSTALLED = new JalroNia.General.Addons().IsAddonInstalled("eInvoice");
                    return true;
                }
                else
                    return false;
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// Strings start empty and numbers at zero, so no field is null when Save or Edit builds
        /// its parameters.
        /// </summary>
        public Users()
        {
            CounterID = 0;
            UserID = 0;
            EmployeeID = 0;
            UserName = "";
            Passwd = "";
            UserTypeCode = "";
            PassKey = "";
            MaxDiscPercAllowed = 0;
        }
    }
}
