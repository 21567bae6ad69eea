/*
 * Gives vehicle records database access. Save, Edit and Delete send this object's public fields,
 * together with the static General.BRANCHID and, for Save and Edit, General.USERID, to stored
 * procedures through DB, and return the scalar result as an int. The loaders return a DataSet or
 * bind the first result table to a desktop or web grid or dropdown. VehicleID must be set before
 * Edit and Delete, while LoadVehicleByID takes its ID as an argument.
 */
using System;
using System.Data;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class Vehicles
    {

        /// <summary>
        /// The text and number fields go unchanged to the insert and update procedures; Odometer is
        /// sent as a string.
        /// </summary>
        public string VehicleName;
        public string VehicleNumber;
        public string Model;
        public string Manufacturer;
        public string OwnerName;
        public string Color;
        public string Odometer;
        public string Remarks;
        public int NoOfWheels;
        public int Capacity;
        public bool IsRental;
        public bool IsCommon;
        public long VehicleID;

        public int Save()
        {
            try
            {
                // Sends every field except VehicleID. A null scalar or any exception yields 0.
                return System.Convert.ToInt32(DB.ExecuteScalar_SP("Sp_InsertVehicle", new object[,] { { "@VehicleName", this.VehicleName }, { "@VehicleNumber", this.VehicleNumber }, { "@NoOfWheels", this.NoOfWheels }, { "@Capacity", this.Capacity }, { "@Model", this.Model }, { "@Manufacturer", this.Manufacturer }, { "@OwnerName", this.OwnerName }, { "@Color", this.Color }, { "@IsRental", this.IsRental }, { "@IsCommon", this.IsCommon }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@UserID", ZenbeVia.General.USERID },{"@Odometer",this.Odometer },{ "@Remarks",this.Remarks } }));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                // VehicleID selects the row; the other fields are the new values, with the same
                // 0-on-exception result as Save.
                return System.Convert.ToInt32(DB.ExecuteScalar_SP("Sp_UpdateVehicle", new object[,] { { "@VehicleID", this.VehicleID }, { "@VehicleName", this.VehicleName }, { "@VehicleNumber", this.VehicleNumber }, { "@NoOfWheels", this.NoOfWheels }, { "@Capacity", this.Capacity }, { "@Model", this.Model }, { "@Manufacturer", this.Manufacturer }, { "@OwnerName", this.OwnerName }, { "@Color", this.Color }, { "@IsRental", this.IsRental }, { "@IsCommon", this.IsCommon }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@UserID", ZenbeVia.General.USERID }, { "@Odometer", this.Odometer },{ "@Remarks",this.Remarks } }));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                // Sends the VehicleID field with the branch; returns 0 on any exception.
                return System.Convert.ToInt32(DB.ExecuteScalar_SP("Sp_DeleteVehicle", new object[,] { { "@VehicleID", VehicleID }, { "@BranchID", ZenbeVia.General.BRANCHID } }));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Assigns DataSource alone, with no DataBind call; with no tables or on error the grid is
        /// left unchanged.
        /// </summary>
        public void LoadVehicle(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectVehicle", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the query result, or the empty DataSet above if the call throws.
        /// </summary>
        public DataSet LoadVehicle()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectVehicle", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
            }
            catch
            {
            }
            return ds;
        }

        /// <summary>
        /// Uses the dropdown-specific procedure; each item shows VehicleName and has VehicleID as
        /// its value.
        /// </summary>
        public void LoadVehicleToDropdown(ref ComboBox cbVehicles)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectVehicleToDropdown", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
                if (ds.Tables.Count > 0)
                {
                    cbVehicles.DataSource = ds.Tables[0];
                    cbVehicles.DisplayMember = "VehicleName";
                    cbVehicles.ValueMember = "VehicleID";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The VehicleID argument, not the field of the same name, is what is sent, and no BranchID
        /// is included; returns the result, or the empty DataSet if the call throws.
        /// </summary>
        public DataSet LoadVehicleByID(long VehicleID)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectVehicleById", new object[,] { { "@VehicleID", VehicleID } });
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Same procedure and columns as the ComboBox overload, but the web control needs the
        /// DataBind call to render the items.
        /// </summary>
        public void LoadVehiclesToDropdown(ref System.Web.UI.WebControls.DropDownList cbvehicle)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectVehicleToDropdown", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
                if (ds.Tables.Count > 0)
                {
                    cbvehicle.DataSource = ds.Tables[0];
                    cbvehicle.DataTextField = "VehicleName";
                    cbvehicle.DataValueField = "VehicleID";
                    cbvehicle.DataBind();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Has no try block, so query errors propagate, and Tables[0] throws when the result has no
        /// tables.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] paramEntities = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet dSet = new DataSet();
            dSet = DB.ExecuteQuery_SP("Sp_SelectVehicle", paramEntities);
            dgv.DataSource = dSet.Tables[0];
            dgv.DataBind();
        }

        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] paramEntities = new object[,] { { "@VehicleID", idarray[i] } };
                DB.ExecuteNonQuery_SP("Sp_DeleteVehicle", paramEntities);
            }
        }
    }
}
