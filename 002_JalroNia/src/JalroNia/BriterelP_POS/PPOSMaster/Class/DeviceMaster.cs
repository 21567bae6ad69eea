/*
 * Maintains van-sale device records on the web service for the current master database and branch.
 * SaveServer updates when DeviceID is positive and creates otherwise. The load methods fetch the
 * device list, combo data and one device's details by DeviceNameID. GetDeviceAddLimit reads device
 * count data by product serial. Most methods catch exceptions and return an empty DataSet or 0,
 * but GetDeviceAddLimit lets them through.
 */
using System;
using System.Windows.Forms;
using System.Data;

using ZenbeVia;

using System.Xml.Serialization;
using System.Net.Mail;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class

{
    public class DeviceMaster
    {
        public int DeviceID;
        public string DeviceName;
        public string DeviceNameID;
        public string DeviceCode;
        public string Descriptions;

        public string CashLedger;
        public int CashLedgerID;
        public int BankLedgerID;
        public int WarehouseID;
        public int CostCentreID;
        public bool IsActive;
        public string Status;
        private JalroNia.com.briterel.ppos3.WebService objWS = new JalroNia.com.briterel.ppos3.WebService();
        /// <summary>
        /// DeviceName, DeviceNameID and DeviceCode are left null. WarehouseID starts at 1, and
        /// Status starts as "ACTIVE".
        /// </summary>
        public DeviceMaster()
        {

            DeviceID = 0;
            Descriptions = "";
            
            CashLedger = "";
            CashLedgerID = 0;
            BankLedgerID = 0;
            WarehouseID = 1;
            CostCentreID = 0;
            IsActive = true;
            Status = "ACTIVE";
        }

        public int SaveServer()
        {
            try
            {
                // The update sends only the first letter of Status, so "ACTIVE" becomes 'A'. An
                // empty Status makes Substring throw, and the method returns 0. The create call
                // sends no status.
                if (DeviceID > 0)
                    objWS.UpdateAllDevicesNew(ZenbeVia.General.VanSaleMasterDBID, DeviceNameID, DeviceCode, DeviceName,
                        char.Parse(Status.Substring(0, 1)), CashLedger, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID.ToString()),
                        WarehouseID, CashLedgerID, BankLedgerID, CostCentreID);
                else
                    objWS.SaveClientDevicesNew(ZenbeVia.General.VanSaleMasterDBID, DeviceNameID, DeviceCode, DeviceName,
                        CashLedger, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID.ToString()),
                        WarehouseID, CashLedgerID, BankLedgerID, CostCentreID);
                // A return of 1 means only that no exception was thrown; the service's return
                // values are not checked.
                return 1;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public DataSet LoadAllClientDevices()
        {
            DataSet ds = new DataSet();
            try
            {
                // The caller always gets a DataSet, with no tables if the call threw.
                ds = objWS.GetAllDevices(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID));
                if (ds.Tables.Count > 0)
                {
                return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// The caller's DataSet is replaced only when the service returns at least one table;
        /// otherwise it keeps whatever it held.
        /// </summary>
        public void LoadClientDeviceToDropdown( ref DataSet dsDevices)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = objWS.GetClientDeviceForCombo(ZenbeVia.General.VanSaleMasterDBID);
                if (ds.Tables.Count > 0)
                {
                    dsDevices = ds;
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Both combos are bound to the same DataTable, with the same display and value columns.
        /// </summary>
        public void LoadClientDeviceNameToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cb, ZenbeVia.Windows.Forms.ComboBox cb2)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = objWS.GetClientDeviceForCombo(ZenbeVia.General.VanSaleMasterDBID);
                if (ds.Tables.Count > 0)
                {
                    cb.DataSource = ds.Tables[0];
                    cb.DisplayMember = "DeviceName";
                    cb.ValueMember = "DeviceNameID";

                    cb2.DataSource = ds.Tables[0];
                    cb2.DisplayMember = "DeviceName";
                    cb2.ValueMember = "DeviceNameID";
                }
            }
            catch (Exception e)
            {
            }
        }

        public DataSet LoadClientDeviceDetailsByID(string DeviceNameID)
        {
            DataSet ds = new DataSet();
            try
            {
                // The DeviceNameID parameter is passed, not the field of the same name.
                ds = objWS.GetClientDeviceDetailsByID(ZenbeVia.General.VanSaleMasterDBID, DeviceNameID);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }

        public DataSet GetDeviceAddLimit()
        {
            DataSet ds = new DataSet();
            // No try here, so a service error reaches the caller.
            ds = objWS.GetDevicesCount_New(ZenbeVia.General.VanSalePRODUCTSERIAL);
            return ds;
        }
    }
}
