/*
 * Holds one settings row in properties and moves it to and from settings stored procedures. A
 * caller fills the properties first, then calls Save, Update, Delete or LoadSettingsByID, each of
 * which reads them at call time. LoadSettings instead lists every setting of the session branch
 * into a grid. Failure comes back as 0, false or null, except from LoadSettings, which lets
 * exceptions through.
 */
using System;
using System.Data;

namespace JalroNia.General
{
    /// <summary>
    /// There is no validation. Unset properties go into the parameter arrays as 0 for the long
    /// values and null for the strings.
    /// </summary>
    class SettingsEntry
    {
        /// <summary>
        /// SettingsID is the key for Update, Delete and LoadSettingsByID, and Save sends it too, so
        /// it must hold the intended value before any of those calls.
        /// </summary>
        public long SettingsID { get; set; }
        public long BranchID { get; set; }
        public long UserID { get; set; }
        public long CounterID { get; set; }

        public string SettingsType { get; set; }
        public string VoucherType { get; set; }
        public string VoucherForm { get; set; }
        public string SettingsName { get; set; }
        public string SettingsNameText { get; set; }
        public string SettingsValue { get; set; }
        public string CtrlType { get; set; }
        /// <summary>
        /// Save and Update both take ModifiedUserID from this property rather than from the
        /// session, so the caller has to set it.
        /// </summary>
        public long ModifiedUserID { get; set; }

        //Save Settings
        public int Save()
        {
            try
            {
                // Save takes branch, user and counter from the session in
                // ZenbeVia.General and ignores BranchID, UserID and CounterID. Update
                // sends the properties instead, so those must be filled before calling it.
                object[,] pstrFieldNameWithValues = { 
                                                        { "SETTINGSID",SettingsID},
                                                        { "BRANCHID", ZenbeVia.General.BRANCHID },
                                                        { "USERID", ZenbeVia.General.USERID},
                                                        { "COUNTERID", ZenbeVia.General.COUNTERID},
                                                        { "SETTINGSTYPE", SettingsType },
                                                        { "VOUCHERTYPE", VoucherType },
                                                        { "VOUCHERFORM", VoucherForm },
                                                        { "SETTINGSNAME", SettingsName},
                                                        { "SETTINGSNAMETEXT", SettingsNameText},
                                                        { "SETTINGSVALUE", SettingsValue},
                                                        { "CTRLTYPE", CtrlType},
                                                        { "MODIFIEDUSERID", ModifiedUserID}
                                                    };

                // A null scalar converts to 0, which is the same value the catch returns on
                // failure.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SETTINGSSAVE", pstrFieldNameWithValues));
            }
            catch (Exception ex)
            {
                // Every exception is reduced to 0 and discarded.
                return 0;
            }
        }
        //Update Settings
        public int Update()
        {
            try
            {
                // For example, an object with only SettingsID set to 5 sends BRANCHID, USERID and
                // COUNTERID as 0 and every text field as null.
                object[,] pstrFieldNameWithValues = { 
                                                        { "SETTINGSID",SettingsID},
                                                        { "BRANCHID", BranchID },
                                                        { "USERID", UserID},
                                                        { "COUNTERID", CounterID},
                                                        { "SETTINGSTYPE", SettingsType},
                                                        { "VOUCHERTYPE", VoucherType},
                                                        { "VOUCHERFORM", VoucherForm},
                                                        { "SETTINGSNAME", SettingsName},
                                                        { "SETTINGSNAMETEXT", SettingsNameText},
                                                        { "SETTINGSVALUE", SettingsValue},
                                                        { "CTRLTYPE", CtrlType},
                                                        { "MODIFIEDUSERID", ModifiedUserID}
                                                    };

                // As in Save, 0 comes back both for a null scalar and, through the catch, for any
                // exception.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SETTINGSUPDATE", pstrFieldNameWithValues));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //Load Settings
        public void LoadSettings(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] pstrFieldNameWithValues = { 
                                                    { "BRANCHID",ZenbeVia.General.BRANCHID}

                                                };
            // There is no try block, so query failures reach the caller. With no result table the
            // grid keeps its old DataSource.
            ds = ZenbeVia.DB.ExecuteQuery_SP("SETTINGSLOADBYBRANCHID", pstrFieldNameWithValues);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }
        //Load Settings By ID
        public DataSet LoadSettingsByID()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] pstrFieldNameWithValues = { 
                                                    { "SETTINGSID",SettingsID}
                                                };
                // The result is returned as it is, with no table-count check, so callers must
                // inspect Tables themselves.
                ds = ZenbeVia.DB.ExecuteQuery_SP("SETTINGSLOADBYSETTINGSID", pstrFieldNameWithValues);
                return ds;
            }
            catch
            {
                // Failure returns null here, whereas PhoneBook.LoadPhoneBookByID returns a
                // DataSet, so callers must check for null before reading Tables.
                return null;
            }
        }
        //Delete Settings
        public bool Delete()
        {
            try
            {
                object[,] pstrFieldNameWithValues = { 
                                                    { "SETTINGSID",SettingsID}
                                                };
                // The return value of ExecuteNonQuery_SP is ignored, so true means only that no
                // exception was thrown, not that a row with this SettingsID existed.
                ZenbeVia.DB.ExecuteNonQuery_SP("SETTINGSDELETE", pstrFieldNameWithValues);

                return true;
            }
            catch
            {
                // Any exception becomes false and is discarded.
                return false;
            }
        }
    }
}
