/*
 * Fills a combo box with the branch's warehouses from the local database, showing the Name column
 * and using the ID column as the value.
 */
using System;
using System.Data;
using ZenbeVia;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class Warehouse
    {
        public string WarehouseName;
        public string ShortName;
        public string Remarks;
        public string WarehouseType;
        public bool IsStockWarehouse;
        public long WarehouseID;
        public bool isCommon;

        public void LoadWarehouseToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbWarehouses, string Type)
        {
            DataSet ds = new DataSet();
            object[,] Pa = { { "BranchID", ZenbeVia.General.VanSaleBranchID } };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("GetAllWarehouses_New", Pa);
                // If the procedure returns no tables or throws, the combo box keeps its previous
                // items. The empty catch shows nothing to the user.
                if (ds.Tables.Count > 0)
                {
                    // The table must have columns named Name and ID for the two member settings
                    // below.
                    cbWarehouses.DataSource = ds.Tables[0];
                    cbWarehouses.DisplayMember = "Name";
                    cbWarehouses.ValueMember = "ID";
                }
            }
            catch (Exception exc)
            {

            }

        }
    }
}
