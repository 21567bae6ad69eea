/*
 * Keeps one kitchen's ID, name and printer name and passes them, with General.BRANCHID, to the
 * kitchens procedures for saving, deleting and loading. Save and Delete return the scalar result
 * as an int, or 0 when anything throws. The loaders send only BranchID to
 * SP_INVKitchens_GetByBranch and either return the DataSet or bind its first table to a grid or
 * combo. LoadKitchensByID also sends the KitchenID field. SelectKitchenMessaggeMasters reads from
 * a kitchen-message procedure instead. A loader that fails returns an empty DataSet or leaves its
 * control unchanged.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;

namespace IxdeNex.Masters
{
    public class Kitchens
    {
        public int KitchenID;
        public string KitchenName;
        public string PrinterName;

        /// <summary>
        /// KitchenID starts at 0, which is the value Save sends when the caller never sets an ID.
        /// </summary>
        public Kitchens()
        {
            KitchenID = 0;
        }

        public int Save()
        {
            try
            {

                // KitchenID goes out with the name and printer, so this one call carries either 0
                // or an ID the caller has set. PrinterName is sent as given and is not checked
                // here.
                object[,] param =
                {
                    {"KitchenID",KitchenID},
                    {"KitchenName",KitchenName},
                    {"BranchID",General.BRANCHID},
                    {"PrinterName",PrinterName} 
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INVKitchens_Insert", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Delete()
        {
            try
            {

                // Only KitchenID and the branch are sent, so KitchenID must be set to the kitchen
                // being removed.
                object[,] param =
                {
                    {"KitchenID",KitchenID},
                    {"BranchID",General.BRANCHID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_INVKitchens_Delete", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public DataSet SelectKitchens()
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVKitchens_GetByBranch", param);
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
        public DataSet SelectKitchenMessaggeMasters()
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                // This sends only BranchID, to a kitchen-message procedure rather than a kitchens
                // one.
                DS = DB.ExecuteQuery_SP("SP_INVKitchenMessage_SelectForKOTMaster", param);
                return DS;
            }
            catch (Exception ex)
            {
                return DS;
            }
        }
        public void LoadKitchensToGrid(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] param = 
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVKitchens_GetByBranch", param);
                // An empty result leaves the grid's existing DataSource in place, and exceptions
                // are swallowed without changing it.
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }

        public DataSet LoadKitchensToGrid()
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVKitchens_GetByBranch", param);
            }
            catch (Exception ex)
            {
            }
            // On an exception this returns the empty DataSet made first, never an exception.
            return DS;
        }
        public void LoadKitchensToDropdown(ref ComboBox cbKitchens)
        {
            DataSet DS = new DataSet();
            object[,] param =
            {
                {"BranchID",General.BRANCHID}
            };
            try
            {
                DS = DB.ExecuteQuery_SP("SP_INVKitchens_GetByBranch", param);
                if (DS.Tables.Count > 0)
                {
                    // The combo shows KitchenName and yields KitchenID as its value, taken from
                    // the returned table's columns.
                    cbKitchens.DataSource = DS.Tables[0];
                    cbKitchens.DisplayMember = "KitchenName";
                    cbKitchens.ValueMember = "KitchenID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        public DataSet LoadKitchensByID()
        {
            DataSet DS = new DataSet();
            try
            {
                // Unlike the other loaders, this one sends KitchenID along with BranchID, so the
                // field must be set before the call.
                object[,] param = {
                        { "KitchenID" , KitchenID},
                        { "BranchID", General.BRANCHID}
                        };
                DS = DB.ExecuteQuery_SP("SP_INVKitchens_GetByBranch", param);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
                return DS;
            }
            catch (Exception ex)
            {
                // On an exception the empty DataSet created first is returned, so callers can test
                // Tables.Count rather than catch anything.
                return DS;
            }
        }

    }
}
