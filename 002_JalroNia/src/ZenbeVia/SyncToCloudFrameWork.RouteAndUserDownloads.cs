/*
 * Copies master-data rows from the server into the local database, one table per method. The
 * ID-gated methods look up the highest ID for their table in both shared DataSets, dsServerMaxIDs
 * for the server and dsMaxIDs for the local side, so both must be filled before any of these
 * methods runs. When the local maximum is lower, the method fetches rows through objSync using the
 * head-office branch ID and the local maximum, then passes the returned table to an upsert stored
 * procedure. The user-rights and grid-design methods skip that comparison and pass 0. Every method
 * shows a progress message first and returns true once it completes; any exception goes to the
 * caller.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        private bool DownloadSalesManRoute()
        {
            SetProgressMessage ("Downloading SalesManRoute...");
            DataSet ds = new DataSet();
            long ServerId, LocalId;
            // Setting RowFilter on DefaultView changes the view that every reader of this table
            // shares, and the filter stays set after this method returns; ToTable then copies only
            // the matching rows.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='SalesManRoute'";
            // Rows[0] throws if no row has this TableName. The "0" prefix lets an empty or DBNull
            // MaxID parse as 0: an empty value becomes "0", which gives 0, and "57" becomes "057",
            // which gives 57.
            ServerId = Convert.ToInt64 ("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='SalesManRoute'";
            LocalId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            // When the local maximum equals or exceeds the server's, nothing is fetched; for
            // example, local 120 and server 120 skips the server call.
            if (LocalId < ServerId)
            {
                ds = objSync.Get_SalesManRoute (General.HO_BRANCHID, LocalId);
                // The whole fetched table goes to the stored procedure as one parameter, so all
                // its rows are upserted in a single call.
                object[,] objSyncParam = new object[1, 2] { { "@SalesManRoute", ds.Tables[0] } };
                string strOut = DB.ExecuteNonQuery_SP  ("UpSert_SalesManRoute", objSyncParam).ToString();
            }
            return true;
        }
        private bool DownloadVehicles()
        {
            SetProgressMessage("Downloading Vehicles...");
            DataSet ds = new DataSet();
            long ServerId, LocalId;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Vehicle'";
            ServerId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Vehicle'";
            LocalId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (LocalId < ServerId)
            {
                ds = objSync.Get_Vehicles(General.HO_BRANCHID, LocalId);
                object[,] objSyncParam = new object[1, 2] { { "@Vehicles", ds.Tables[0] } };
                string strOut = DB.ExecuteNonQuery_SP("UpSert_Vehicles", objSyncParam).ToString();
            }
            return true;
        }
        private bool DownloadEmpDesignations()
        {
            SetProgressMessage("Downloading EmpDesignations...");
            DataSet ds = new DataSet();
            long ServerId, LocalId;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            // The filter text must match the TableName stored in both max-ID DataSets exactly, or
            // Rows[0] below has no row to read.
            dv.RowFilter = "TableName='EmpDesignation'";
            ServerId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='EmpDesignation'";
            LocalId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (LocalId < ServerId)
            {
                ds = objSync.Get_EmpDesignations (General.HO_BRANCHID, LocalId);
                object[,] objSyncParam = new object[1, 2] { { "@EmpDesignation", ds.Tables[0] } };
                string strOut = DB.ExecuteNonQuery_SP("UpSert_EmpDesignation", objSyncParam).ToString();
            }
            return true;
        }
        private bool DownloadUsers()
        {
            SetProgressMessage("Downloading Users...");
            DataSet ds = new DataSet();
            long ServerId, LocalId;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Users'";
            ServerId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Users'";
            LocalId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (LocalId < ServerId)
            {
                ds = objSync.Get_Users (General.HO_BRANCHID, LocalId);
                object[,] objSyncParam = new object[1, 2] { { "@Users", ds.Tables[0] } };
                string strOut = DB.ExecuteNonQuery_SP("UpSert_Users", objSyncParam).ToString();
            }
            return true;
        }
        private bool DownloadUserRights()
        {
            SetProgressMessage("Downloading User Rights...");
            DataSet ds = new DataSet();
            // Unlike the ID-gated downloads, this runs on every call and passes 0 instead of a
            // local maximum ID.
            ds = objSync.Get_UserRights (General.HO_BRANCHID, 0);
            object[,] objSyncParam = new object[1, 2] { { "@UserRight", ds.Tables[0] } };
            string strOut = DB.ExecuteNonQuery_SP("UpSert_Userrights", objSyncParam).ToString();
            return true;
        }
        private bool DownloadGridDesignDetails()
        {
            SetProgressMessage("Downlading GridDesignDetails...");
            DataSet ds = new DataSet();
            // Same as user rights: there is no max-ID comparison, and 0 is the ID argument.
            ds = objSync.Get_GridDesignDetails (General.HO_BRANCHID, 0);
            object[,] objSyncParam = new object[1, 2] { { "@GridDesignDetails", ds.Tables[0] } };
            string strOut = DB.ExecuteNonQuery_SP("UpSert_GridDesignDetails", objSyncParam).ToString();
            return true;
        }
        private bool DownloadGridDesignMaster()
        {
            SetProgressMessage("Downloading GridDesignMaster...");
            DataSet ds = new DataSet();
            ds = objSync.Get_GridDesignMaster (General.HO_BRANCHID, 0);
            object[,] objSyncParam = new object[1, 2] { { "@GridDesignMaster", ds.Tables[0] } };
            string strOut = DB.ExecuteNonQuery_SP("UpSert_GridDesignMaster", objSyncParam).ToString();
            return true;
        }
        private bool DownloadCounter()
        {
            SetProgressMessage("Downloading Counter...");
            DataSet ds = new DataSet();
            long ServerId, LocalId;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Counter'";
            ServerId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='Counter'";
            LocalId = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (LocalId < ServerId)
            {
                // Counter rows follow the same incremental rule and are fetched only when the
                // server's maximum is higher than the local one.
                ds = objSync.Get_Counter (General.HO_BRANCHID, LocalId);
                object[,] objSyncParam = new object[1, 2] { { "@Counter", ds.Tables[0] } };
                string strOut = DB.ExecuteNonQuery_SP("UpSert_Counter", objSyncParam).ToString();
            }
            return true;
        }
    }
}
