/*
 * Holds connection details for a linked server and wraps three stored procedure calls made through
 * ZenbeVia.DB. One call reads the saved details, one inserts the current field values, and one
 * runs a chain of status checks that ends in a true/false answer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress;
using setting = JalroNia.Properties.Settings;

namespace JalroNia.General.Classes
{
    public class LinkedServer
    {
        public string  ServerName ;
        public string  DBName ;
        public string  UserName ;
        public string  Password ;
        public string  ServerType;
        public LinkedServer()
        {
            ServerName = Password = UserName = DBName = ServerName = "";
        }
        /// <summary>
        /// Checks the first result's PENDINGLOADSTATUS. "YES" runs TBLBRANCHRESPONSECHECK; any
        /// other value runs TBLBRANCHWSSTATUSCHECK. The method is true only when that second
        /// result's first cell is 1. Any exception, or no table from the first call, yields false.
        /// </summary>
        public bool UpdateRemoteServer()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("TBLBRANCHLOADSTATUSCHECK");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["PENDINGLOADSTATUS"].ToString() == "YES")
                        ds = ZenbeVia.DB.ExecuteQuery_SP("TBLBRANCHRESPONSECHECK");
                    else
                        ds = ZenbeVia.DB.ExecuteQuery_SP("TBLBRANCHWSSTATUSCHECK");
                    if (Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) == 1)
                        return true;
                }
            }
            catch (Exception ex)
            { 
            
            }
            return false;
        }
        public DataSet LoadLinkedServerDetails()
        {
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_SELECT_TBLLINKEDSERVERDETAILS");

            return ds;
        }
        /// <summary>
        /// All five public fields go in as named parameters, so set them first. The method returns
        /// whatever the insert procedure yields.
        /// </summary>
        public DataSet SaveLinkedServerDetails()
        {
            object[,] parameters={{"@SERVERNAME",ServerName},
                                  {"@DBNAME",DBName},
                                  {"@USERNAME",UserName},
                                  {"@PASSWORD",Password},
                                  {"@SERVERTYPE",ServerType} };
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_INSERT_TBLLINKEDSERVERDETAILS", parameters);

            return ds;
        }
    }
}
