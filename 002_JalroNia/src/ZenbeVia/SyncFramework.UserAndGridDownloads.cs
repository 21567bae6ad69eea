/*
 * Each method pulls one table's rows from the sync service (objSync) for the current branch and
 * hands the first returned table to the INS_SyncData stored procedure, tagged with a target table
 * name. Users and Counter download only when the server's recorded highest ID is above the
 * client's; user rights and grid designs are fetched on every call. Both max-ID lookups read the
 * shared dsServerMaxIDs and dsMaxIDs, which must be filled before these methods run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using JalroNia.SYNCSERVICE;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        private bool DownloadUsers()
        {
            SetProgressMessage("Users");
            DataSet dsSynch = new DataSet();
            Int64 clientMaxID, serverMaxID;

            // Rows[0] below throws if no 'Users' row matches the filter.
            DataView dvFilter = dsServerMaxIDs.Tables[0].DefaultView;
            dvFilter.RowFilter = "TableName = 'Users'";

            // The branch ID is prefixed as text before parsing, e.g. branch 3 with MAXID 120 gives
            // 3120, so both compared values carry the same branch prefix.
            serverMaxID = Convert.ToInt64(General.BRANCHID + dvFilter.ToTable().Rows[0]["MAXID"].ToString());

            dvFilter = dsMaxIDs.Tables[0].DefaultView;
            dvFilter.RowFilter = "TableName = 'Users'";

            clientMaxID = Convert.ToInt64(General.BRANCHID + dvFilter.ToTable().Rows[0]["MAXID"].ToString());

            // When the client value is equal or higher, nothing is fetched or saved.
            if (clientMaxID < serverMaxID)
            {
                dsSynch = objSync.Get_Users(General.BRANCHID, clientMaxID);
                // INS_SyncData receives this name and table pair, and only the first table of the
                // reply is saved.
                object[,] objSave = { { "Users", dsSynch.Tables[0] } };
                string Res = DB.ExecuteNonQuery_SP("INS_SyncData", objSave).ToString();
            }

            return true;
        }

        private bool DownloadUserRights()
        {
            SetProgressMessage("Users Rights");
            DataSet dsSynch = new DataSet();

            // No max-ID check here: 0 is passed where DownloadUsers passes the client's maximum
            // ID.
            dsSynch = objSync.Get_UserRights(General.BRANCHID, 0);
            object[,] objSave = { { "UserRights", dsSynch.Tables[0] } };
            string Res = DB.ExecuteNonQuery_SP("INS_SyncData", objSave).ToString();

            return true;
        }

        private bool DownloadGridDesignDetails()
        {
            SetProgressMessage("Grid Design Details");
            DataSet dsSynch = new DataSet();

            dsSynch = objSync.Get_GridDesignDetails(General.BRANCHID, 0);
            object[,] objSave = { { "GridDesignDetails", dsSynch.Tables[0] } };
            string Res = DB.ExecuteNonQuery_SP("INS_SyncData", objSave).ToString();

            return true;
        }
        private bool DownloadGridDesignMaster()
        {
            SetProgressMessage("Grid Design");
            DataSet dsSynch = new DataSet();

            dsSynch = objSync.Get_GridDesignMaster(General.BRANCHID, 0);
            // The target name is GridDesign, not GridDesignMaster.
            object[,] objSave = { { "GridDesign", dsSynch.Tables[0] } };
            string Res = DB.ExecuteNonQuery_SP("INS_SyncData", objSave).ToString();

            return true;
        }
        private bool DownloadCounter()
        {
            SetProgressMessage("Counter");
            DataSet dsSynch = new DataSet();
            Int64 clientMaxID, serverMaxID;

            // Same prefixed max-ID comparison as DownloadUsers, for the 'Counter' rows.
            DataView dvFilter = dsServerMaxIDs.Tables[0].DefaultView;
            dvFilter.RowFilter = "TableName = 'Counter'";
            serverMaxID = Convert.ToInt64(General.BRANCHID + dvFilter.ToTable().Rows[0]["MAXID"].ToString());

            dvFilter = dsMaxIDs.Tables[0].DefaultView;
            dvFilter.RowFilter = "TableName = 'Counter'";
            clientMaxID = Convert.ToInt64(General.BRANCHID + dvFilter.ToTable().Rows[0]["MAXID"].ToString());

            if (clientMaxID < serverMaxID)
            {
                dsSynch = objSync.Get_Counter(General.BRANCHID, clientMaxID);
                object[,] objSave = { { "Counter", dsSynch.Tables[0] } };
                string Res = DB.ExecuteNonQuery_SP("INS_SyncData", objSave).ToString();
            }

            return true;
        }
    }

}
