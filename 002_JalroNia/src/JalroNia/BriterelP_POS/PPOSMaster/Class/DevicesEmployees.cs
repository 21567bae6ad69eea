/*
 * Manages which employees are assigned to a device identified by DeviceNameID, in the same way as
 * device routes. Employees can be read from the local database or from the web service, and
 * GetDevicesEmployeesDS returns the device's current assignments. DeleteDeviceEmployees clears
 * them on the server, and UploadDevicesEmployees saves one employee per checked grid row. Both use
 * the DeviceNameID field, which must be set first. The load methods return an empty DataTable if a
 * call throws.
 */
using System;
using ZenbeVia;
using System.Data;

using DevExpress.XtraEditors;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class DevicesEmployees
    {
        public int DeviceEmployeeID;
        public int BranchID;
        public int EmployeeID;
        public string DeviceNameID;
        public string Descriptions;
        private JalroNia.com.briterel.ppos3.WebService objWS = new JalroNia.com.briterel.ppos3.WebService();

        public DevicesEmployees()
        {
            DeviceEmployeeID = 0;
            BranchID = 1;
            EmployeeID = 0;
            Descriptions = "";
        }

        public DataTable LoadDevicesEmployees(string DeviceNameID)
        {
            DataTable dt = new DataTable();
            object[,] paramsArray = { { "@BranchID", ZenbeVia.General.VanSaleBranchID } };
            try
            {
                // Keyed by the master database, the branch and the DeviceNameID parameter. Only
                // the first returned table is used.
                dt = objWS.GetDevicesEmployeesDS(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID), DeviceNameID).Tables[0];
                return dt;
            }
            catch (Exception e)
            {
                return dt;
            }
        }

        public DataTable LoadEmployeesFromLocal()
        {
            DataTable dt = new DataTable();
            object[,] paramsArray = { { "@BranchID", ZenbeVia.General.VanSaleBranchID } };
            try
            {
                // Local stored procedure. A result with no tables throws at Tables[0], and the
                // method returns the empty table.
                dt = DB.ExecuteQuery_SP("spPOSMAS_GetClientDevicesEmployeesForCombo", paramsArray).Tables[0];
                return dt;
            }
            catch (Exception e)
            {
                return dt;
            }
        }

        public DataTable LoadAllEmployees()
        {
            DataTable dt = new DataTable();
            try
            {
                dt =objWS.GetAllEmployee(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID)).Tables[0];
                return dt;
            }
            catch (Exception e)
            {
                return dt;
            }
        }

        public int DeleteDeviceEmployees()
        {
            try
            {
                // Returns the service's result, or 0 if the call throws.
                return objWS.DeleteDevicesEmployees_New(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID), DeviceNameID);
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public int UploadDevicesEmployees(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            // Any error returns 0. Each row is a separate service call, so rows saved before the
            // failing one stay saved.
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    int intEmployeeID;
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {

                        // A null Check value converts to false, so the row is skipped.
                        if (Convert.ToBoolean(dgv.Rows[i].Cells["Check"].Value))
                        {
                            // Same prefixing as for routes: EmployeeID 7 gives 7.
                            intEmployeeID = Convert.ToInt32("0" + dgv.Rows[i].Cells["EmployeeID"].Value.ToString());

                            bool a = objWS.Save_DevicesEmployees_New(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID), DeviceNameID, intEmployeeID);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return 0;
            }


            // 1 means the loop finished; the service's bool results are not checked.
            return 1;
        }
    }
}
