/*
 * Edits and loads application settings for the current branch through stored procedures. An edit
 * sends the setting's type, voucher type, form, name and new value. It also sends the session's
 * branch, user and counter ids from ZenbeVia.General and the local machine name. Both load methods
 * run General_LoadSettings with the same branch parameter, so they return the same data.
 */
using System;
using System.Data;
using System.Data.OleDb;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.General.Classes
{
    using General = ZenbeVia.General;

    public class Settings
    {
        public bool EditSettingsChanges(string SettingsType, string VoucherType, string VoucherForm, string SettingsName, string SettingsValue)
        {
            try
            {
                // General.USERID fills both @UserId and @Edit_UserID, so these two parameters
                // always carry the same value.
                object[,] fieldsWithValues = new object[10, 2]{
                    {"@SettingsType", SettingsType}, 
                    {"@VoucherType", VoucherType},
                    {"@VoucherForm", VoucherForm},
                    {"@SettingsName", SettingsName},
                    {"@SettingsValue", SettingsValue},
                    {"@BranchID", General.BRANCHID},
                    {"@UserId", General.USERID},
                    {"@CounterId", General.COUNTERID},
                    {"@Edit_UserID", General.USERID},
                    {"@Systemname",System.Environment.MachineName}
                    };

                // Convert.ToBoolean accepts a bool, a number (non-zero is true) or the text "True"
                // or "False". A null scalar gives false. Other text or DBNull throws and is
                // caught, which also returns false.
                return Convert.ToBoolean(DB.ExecuteScalar_SP("General_Edit_Settings", fieldsWithValues));
            }
            catch (Exception exp)
            {
                return false;
            }
        }
        public DataSet LoadSettings()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] fieldsWithValues = new object[1, 2]{
                {"@BranchID", General.BRANCHID}
                };
                // On any exception the empty DataSet is returned, so callers should check
                // Tables.Count before they read Tables[0].
                ds = DB.ExecuteQuery_SP("General_LoadSettings", fieldsWithValues);
                if (ds.Tables.Count > 0)
                    return ds;
            }
            catch (Exception exp)
            {
                return ds;
            }
            return ds;
        }
        public DataSet LoadSettingsForSearching()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] fieldsWithValues = new object[1, 2] { {"@BranchID", General.BRANCHID} };
                
                ds = DB.ExecuteQuery_SP("General_LoadSettings", fieldsWithValues);
                if (ds.Tables.Count > 0)
                    return ds;
            }
            catch (Exception exp)
            {
                return ds;
            }
            return ds;
        }
        
    }
}
