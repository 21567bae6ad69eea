/*
 * Gives unit-of-measure records their database access. Each method passes this object's public
 * fields as name/value pairs to stored procedures through DB, together with the static
 * General.BRANCHID and, for Save and Edit, General.USERID. It then returns an int from the scalar
 * result, returns a DataSet, or binds the first result table to a web or desktop grid or dropdown.
 * Callers set fields first: UnitID for Delete, Edit and the by-ID lookups, the descriptive fields
 * for Save and Edit, and ProductBatchID for the multirate loaders. Most methods catch every
 * exception and return 0, null or an empty DataSet, or leave the control unbound.
 */
namespace IxdeNex.Masters
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Web.UI.WebControls;
    using ZenbeVia;

    public class UnitofMeasures
    {
        /// <summary>
        /// Hides the backing field from the debugger's variable windows, so only the ProductBatchID
        /// property shows there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long productBatchID;
        /// <summary>
        /// These public fields go unchanged into Sp_InsertUnit and Sp_UpdateUnit; of them, only
        /// UnitID also keys the delete and lookup calls.
        /// </summary>
        public double DecimalPoints;
        public double MultipleFactor;
        public string Remarks;
        public string UnitCode;
        public long UnitID;
        public string UnitName;
        public long SecondUnitID;
        public string UnitType;
        public double TotalUnitinBaseUnit;

        /// <summary>
        /// Sends UnitID with the branch and returns the procedure's scalar as an int. A null scalar
        /// converts to 0 and any exception also returns 0, so 0 covers both a zero result and a
        /// failure.
        /// </summary>
        public int Delete()
        {
            try
            {
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_DeleteUnit", new object[,] { { "@UnitID", this.UnitID }, { "@BranchID", ZenbeVia.General.BRANCHID } }));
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
                // UnitID picks the row to update, and every other field is sent as its new value;
                // the int result follows the same 0-on-exception rule as Delete.
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_UpdateUnit", new object[,] { 
                    { "@UnitID", this.UnitID }, 
                    { "@UnitCode", this.UnitCode }, 
                    { "@UnitName", this.UnitName }, 
                    { "@BranchID", ZenbeVia.General.BRANCHID }, 
                    { "@UnitType", this.UnitType }, 
                    { "@Remarks", this.Remarks }, 
                    { "@MultipleFactor", this.MultipleFactor }, 
                    { "@SecondUnitID", this.SecondUnitID }, 
                    { "@DecimalPoints", this.DecimalPoints }, 
                    { "@TotalUnitinBaseUnit", this.TotalUnitinBaseUnit }, 
                    { "@UserID", ZenbeVia.General.USERID }
                 }));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Binds the first result table and calls DataBind; if the result has no tables or the
        /// query throws, the grid keeps whatever it showed before.
        /// </summary>
        public void LoadUnit(ref GridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnit", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
                if (ds.Tables.Count <= 0)
                {
                    return;
                }
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the query's DataSet, or the empty DataSet created above if the call throws.
        /// </summary>
        public DataSet LoadUnit()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnit", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
            }
            catch (Exception)
            {
            }
            return ds;
        }

        /// <summary>
        /// Reads ProductBatchID, so set it first; unset, it sends the long default of 0.
        /// </summary>
        public DataSet LoadUnitForMultiRate()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnitMultirate", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", this.ProductBatchID } });
            }
            catch (Exception)
            {
            }
            return ds;
        }

        /// <summary>
        /// Same binding rules as the parameterless grid overload, with SearchValue passed through
        /// as given.
        /// </summary>
        public void LoadUnit(ref GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnitBySearch", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@SearchValue", SearchValue } });
                if (ds.Tables.Count <= 0)
                {
                    return;
                }
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns null on any exception, not an empty DataSet as most loaders here do, so callers
        /// must check for null.
        /// </summary>
        public DataSet LoadTotalUnitsInBaseUnitByUnitID()
        {
            DataSet ds = new DataSet();
            try
            {
                return DB.ExecuteQuery_SP("Sp_SelectUnitBasedonUnitID", new object[,] { { "@UnitID", this.UnitID } });
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends both IDs as strings to Sp_SelectUnitBySearch, with the branch but no SearchValue
        /// pair; returns null on any exception.
        /// </summary>
        public DataSet LoadUnitDetails(string ProductBatchID, string UnitID)
        {
            DataSet ds = new DataSet();
            try
            {
                return DB.ExecuteQuery_SP("Sp_SelectUnitBySearch", new object[,] { 
                    { "@BranchID", ZenbeVia.General.BRANCHID }, 
                    { "@ProductBatchID", ProductBatchID }, 
                    { "@UnitID", UnitID }
                 });
            }
            catch (Exception)
            {
                return null;
            }
        }

        public DataSet LoadUnitByID()
        {
            DataSet ds = new DataSet();
            try
            {
                // The query result is returned whether or not it has tables; only a throw leaves
                // the empty DataSet in ds.
                ds = DB.ExecuteQuery_SP("Sp_SelectUnitByID", new object[,] { 
                    { "@UnitID", this.UnitID }, 
                    { "@BranchID", ZenbeVia.General.BRANCHID }
                 });
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Desktop grid variant: it assigns DataSource alone, with no DataBind call, and leaves the
        /// grid unchanged when there are no tables or on error.
        /// </summary>
        public void LoadUnit(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnit", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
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
        /// Sends only BranchID. On failure it shows the exception text in an OK-only message box
        /// with the asterisk icon on the default desktop, then returns the empty DataSet.
        /// </summary>
        public DataSet CheckUnitCodeExist()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_CheckUnitCodeExist", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } });
            }
            catch (Exception exception)
            {
                ZenbeVia.General.ShowMessageBox(exception.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;
        }

        /// <summary>
        /// Shows each unit's UnitCode while the selected value is its UnitID; needs ProductBatchID
        /// set, as in LoadUnitForMultiRate.
        /// </summary>
        public void LoadUnitToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbUnits)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnitMultirate", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", this.ProductBatchID } });
                if (ds.Tables.Count > 0)
                {
                    cbUnits.DataSource = ds.Tables[0];
                    cbUnits.DisplayMember = "UnitCode";
                    cbUnits.ValueMember = "UnitID";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The web DropDownList needs the explicit DataBind below before the items appear, unlike
        /// the desktop ComboBox overload.
        /// </summary>
        public void LoadUnitToDropdown(ref DropDownList cbUnits)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("Sp_SelectUnitMultirate", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", this.ProductBatchID } });
                if (ds.Tables.Count > 0)
                {
                    cbUnits.DataSource = ds.Tables[0];
                    cbUnits.DataTextField = "UnitCode";
                    cbUnits.DataValueField = "UnitID";
                    cbUnits.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has no try block, so a failing query propagates to the caller, and Tables[0] throws if
        /// the result has no tables.
        /// </summary>
        public void GridviewBind(ref GridView dgv)
        {
            object[,] paramEntities = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
            DataSet dSet = new DataSet();
            dSet = DB.ExecuteQuery_SP("Sp_SelectUnit", paramEntities);
            dgv.DataSource = dSet.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Runs DeleteUnitType once for each of the first idcount entries of idarray, with no
        /// BranchID. An idcount above idarray.Length throws partway, after the earlier deletes have
        /// already run; an idcount of 0 or less does nothing.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] paramEntities = new object[,] { { "@UnitID", idarray[i] } };
                DB.ExecuteNonQuery_SP("DeleteUnitType", paramEntities);
            }
        }

        /// <summary>
        /// Inserts a new unit without sending UnitID; returns the scalar as an int, or 0 on any
        /// exception.
        /// </summary>
        public int Save()
        {
            try
            {
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_InsertUnit", new object[,] { 
                    { "@UnitCode", this.UnitCode }, 
                    { "@UnitName", this.UnitName }, 
                    { "@BranchID", ZenbeVia.General.BRANCHID }, 
                    { "@UnitType", this.UnitType }, 
                    { "@Remarks", this.Remarks }, 
                    { "@MultipleFactor", this.MultipleFactor }, 
                    { "@SecondUnitID", this.SecondUnitID }, 
                    { "@DecimalPoints", this.DecimalPoints }, 
                    { "@TotalUnitinBaseUnit", this.TotalUnitinBaseUnit }, 
                    { "@UserID", ZenbeVia.General.USERID }
                 }));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// A plain get/set over the debugger-hidden field; the multirate and dropdown loaders read
        /// it.
        /// </summary>
        public long ProductBatchID
        {
            get
            {
                return this.productBatchID;
            }
            set
            {
                this.productBatchID = value;
            }
        }
    }
}
