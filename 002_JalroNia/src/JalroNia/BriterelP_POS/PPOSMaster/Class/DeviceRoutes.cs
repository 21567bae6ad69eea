/*
 * Manages which routes are assigned to a device identified by DeviceNameID. The route list can
 * come from the local database or from the web service, and GetDevicesRoutesDS returns the
 * device's current assignments. DeleteDeviceRoutes removes the device's routes on the server.
 * UploadDevicesRoutes saves one route per checked grid row. Both use the DeviceNameID field, which
 * the constructor does not set. The load methods return an empty DataTable on failure.
 */
using System;
using ZenbeVia;
using System.Data;
using DevExpress.XtraEditors;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class DeviceRoutes
    {
        public int DeviceRouteID;
        public int BranchID;
        public int RouteID;
        public string DeviceNameID;
        private JalroNia.com.briterel.ppos3.WebService objWS = new JalroNia.com.briterel.ppos3.WebService();
        public DeviceRoutes()
        {
            DeviceRouteID =0;
            BranchID =  1;
            RouteID = 0;
        }

        public DataTable LoadRoutesFromLocal()
        {
            DataTable dt = new DataTable();
            object[,] paramsArray = { { "@BranchID", ZenbeVia.General.VanSaleBranchID } };
            try
            {
                // If the procedure returns no tables, Tables[0] throws, and the caught path
                // returns the empty table.
                dt = DB.ExecuteQuery_SP("spPOSMAS_Get_Client_RoutesFromLocal", paramsArray).Tables[0];
                return dt;
            }
            catch (Exception e)
            {
                return dt;
            }
        }

        public DataTable LoadAllRoutes()
        {
          DataTable dt = new DataTable();
            try
            {
                dt =objWS.GetAllRoutes(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID)).Tables[0];
                 return dt;
            }
            catch (Exception e)
            {
                 return dt;
            }
        }
        public DataTable LoadDevicesRoutes(string DeviceNameID)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = objWS.GetDevicesRoutesDS(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID), DeviceNameID).Tables[0];
                return dt;
            }
            catch (Exception e)
            {
                 return dt;
            }
        }

        public int DeleteDeviceRoutes()
        {
            try
            {
                // Returns the service's result, or 0 if the call throws.
                return objWS.DeleteDevicesRoutes_New(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID), DeviceNameID);
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Nothing is caught here, so a service error or a missing Check or RouteID column reaches
        /// the caller. Rows saved before the failure stay saved. Otherwise the method returns 1
        /// whatever the service replied.
        /// </summary>
        public int UploadDevicesRoutes(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                int intRouteID;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {

                    // A null Check value converts to false, so the row is skipped.
                    if (Convert.ToBoolean(dgv.Rows[i].Cells["Check"].Value))
                    {
                        // The ID is built as text with "0" in front, for example RouteID 12
                        // gives "012", which is 12.
                        intRouteID = Convert.ToInt32("0" + dgv.Rows[i].Cells["RouteID"].Value.ToString());

                        // One service call per checked row, and the result is not checked.
                        objWS.Save_DevicesRoutes_New(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID), DeviceNameID, intRouteID);
                    }
                }
            }

            return 1;
        }

    }
}
