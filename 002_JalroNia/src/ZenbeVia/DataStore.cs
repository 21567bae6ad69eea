/*
 * Holds one stored binary record and wraps the stored procedures that save, delete and look up
 * such records, each scoped to General.BRANCHID. Fill the public fields and call Upsert to save;
 * the select methods return rows as DataTables and do not fill the fields. Every call swallows
 * exceptions: Upsert and Delete then return 0 and the selects return an empty DataTable, so
 * callers cannot tell a failure from an empty result.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Web;
using System.Drawing.Printing;
using System.Security;
using System.ServiceProcess;


namespace ZenbeVia
{
    public class DataStore
    {
        public long DataStoreID;
        public string Category;
        public string TemplateName;
        public byte[] contents;
        public bool IsDefault;

        public DataStore()
        {
            // Starts as an empty array, so Upsert sends zero bytes rather than null when contents
            // was never set.
            contents = new byte[0];
            IsDefault = false;
        }

        public int Upsert()
        {
            try
            {
                object[,] oParams = { {"@DATASTOREID",this.DataStoreID},
                {"@BRANCHID",General.BRANCHID}, {"@CATEGORY",this.Category},
                {"@TEMPLATENAME",this.TemplateName}, {"@CONTENTS",this.contents}, {"@ISDEFAULT",this.IsDefault}};

                // Returns the procedure's scalar result as an int; a null scalar converts to 0,
                // while a DBNull scalar throws into the catch, which also returns 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("WSP_DataStoreUpsert", oParams));
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Takes the id as an argument rather than using DataStoreID, so no instance fields need to
        /// be filled first.
        /// </summary>
        public int Delete(long __DatastoreId)
        {
            try
            {
                object[,] oParams = { {"@DATASTOREID",__DatastoreId},
                {"@BRANCHID",General.BRANCHID}};

                return Convert.ToInt32(DB.ExecuteScalar_SP("WSP_DataStoreDelete", oParams));
            }
            catch (Exception) { return 0; }
        }

        public DataTable SelectDatasoreByTemplateName(string _Category, string _TemplateName)
        {
            DataTable dtResult = new DataTable();
            try
            {
                object[,] oParams = { {"@BRANCHID",General.BRANCHID}, {"@CATEGORY",_Category},
                {"@TEMPLATENAME",_TemplateName}};

                // Only the first table of the procedure's result set is returned.
                dtResult= DB.ExecuteQuery_SP("WSP_DataStoreSelectByTemplateName", oParams).Tables[0];
            }
            catch (Exception) { }
            return dtResult;
        }

        public DataTable SelectDatasoreByCategory(string _Category)
        {
            DataTable dtResult = new DataTable();
            try
            {
                object[,] oParams = { {"@BRANCHID",General.BRANCHID}, {"@CATEGORY",_Category}};

                dtResult = DB.ExecuteQuery_SP("WSP_DataStoreSelectByCategory", oParams).Tables[0];
            }
            catch (Exception) { }
            return dtResult;
        }


        /// <summary>
        /// Same parameters as SelectDatasoreByCategory; only the stored procedure differs.
        /// </summary>
        public DataTable SelectDatasoreByDefaultCategory(string _Category)
        {
            DataTable dtResult = new DataTable();
            try
            {
                object[,] oParams = { {"@BRANCHID",General.BRANCHID}, {"@CATEGORY",_Category}};

                dtResult = DB.ExecuteQuery_SP("WSP_DataStoreGetDefaultByCategory", oParams).Tables[0];
            }
            catch (Exception) { }
            return dtResult;
        }

        public DataTable SelectDatasoreByID(int ID)
        {
            DataTable dtResult = new DataTable();
            try
            {
                object[,] oParams = { {"@BRANCHID",General.BRANCHID}, {"@DATASTOREID",ID}};

                dtResult = DB.ExecuteQuery_SP("WSP_DataStoreSelectByID", oParams).Tables[0];
            }
            catch (Exception) { }
            return dtResult;
        }
    }
}
