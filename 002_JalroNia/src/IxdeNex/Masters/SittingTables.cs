/*
 * Keeps one seating table's fields and reads and writes seating tables and their location names
 * for the current branch. Every call sends General.BRANCHID with its own values as name-value
 * pairs to the DB helpers. Save and Delete read the public fields, so assign them before calling.
 * The Load methods either bind the first returned table to a control or return the DataSet. Errors
 * are caught inside each method: int methods then return 0, DataSet methods return what they hold
 * so far, and void methods leave the control unchanged.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class SittingTables
    {
        public int TableID;
        public string TableNo;
        public int PriceCategoryID;
        public int NoofSeats;
        public string Location;

        /// <summary>
        /// Starts every field at 0 or an empty string, so Save sends no nulls unless a caller
        /// assigns one.
        /// </summary>
        public SittingTables()
        {
            TableID = 0;
            TableNo = "";
            PriceCategoryID = 0;
            NoofSeats = 0;
            Location = "";
        }

        /// <summary>
        /// Returns the scalar from Inventory_SaveSittingTables as an int. A null result converts to
        /// 0, and any exception also yields 0, so a return of 0 looks the same whether the call
        /// failed or the procedure returned 0.
        /// </summary>
        public int Save()
        {
            try
            {
                
                object[,] parameters = {{ "@TableID", TableID },
                                           { "@TableNo", TableNo },
                                           { "@BranchID", General.BRANCHID},
                                           { "@PriceCategoryID", PriceCategoryID},
                                           { "@NoofSeats", NoofSeats},
                                           { "@Location", Location}};
               return Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_SaveSittingTables", parameters));

            }
            catch (Exception Ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Returns the branch's location names. If the call throws, the empty DataSet created first
        /// is returned, so callers should check Tables.Count before indexing Tables[0].
        /// </summary>
        public DataSet SelectDistinctLocation()
        {
            DataSet SelectDistinctLocationset = new DataSet();
            try
            {
                object[,] parameters = { { "@BranchID", General.BRANCHID } };
                SelectDistinctLocationset = DB.ExecuteQuery_SP("Inventory_DistinctLocationNames", parameters);
            }
            catch (Exception Ex)
            {
                return SelectDistinctLocationset;
            }
            return SelectDistinctLocationset;
        }
        /// <summary>
        /// Uses the same procedure as SelectDistinctLocation. The Location column is both shown and
        /// used as the value, so the selected value is the name itself. If no table comes back or
        /// the call throws, the combo box keeps its previous source.
        /// </summary>
        public void LoadLocationToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbLocation)
        {

            DataSet LocationDataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                LocationDataset = DB.ExecuteQuery_SP("Inventory_DistinctLocationNames", param);

                if (LocationDataset.Tables.Count > 0)
                {
                     cbLocation.DataSource = LocationDataset.Tables[0];
                    cbLocation.DisplayMember = "Location";
                    cbLocation.ValueMember = "Location";

                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Deletes by TableID within the branch. The result converts as in Save, and any exception
        /// gives 0.
        /// </summary>
        public int Delete()
        {
            try
            {


                object[,] parameters = { { "@TableID", TableID },
                                           { "@BranchID", General.BRANCHID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_DeleteSittingtables", parameters));

            }
            catch (Exception Ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Sends only the branch, with no location name. Exceptions are caught here and the caller
        /// gets no signal of them.
        /// </summary>
        public void DeleteLocations()
        {
            object[,] parameters = { { "@BranchID", General.BRANCHID } };
            try
            {
                DB.ExecuteNonQuery_SP("Inventory_DeleteSittingLocations",parameters);


            }
            catch (Exception Ex)
            {
                
            }
        }
        /// <summary>
        /// Sends the given name with the branch to Inventory_SaveSittingLocations. Errors are
        /// caught and not reported.
        /// </summary>
        public void SaveLocation(string Location)
        {
            object[,] parameters = {{ "@BranchID", General.BRANCHID},                                      
                                           { "@Location", Location}};
            try
            {
                DB.ExecuteNonQuery_SP("Inventory_SaveSittingLocations", parameters);

            }
            catch (Exception Ex)
            {

            }
        }
       
        /// <summary>
        /// Binds the first returned table to dgv. The grid is left as it was when nothing comes
        /// back or the call throws.
        /// </summary>
        public void LoadTablesToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {

            DataSet LocationDataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                LocationDataset = DB.ExecuteQuery_SP("Inventory_Loadsittingtables", param);

                if (LocationDataset.Tables.Count > 0)
                {
                    dgv.DataSource = LocationDataset.Tables[0];

                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Returns the same data the grid overload binds. The Tables.Count check does not change
        /// the result, because both paths return LocationDataset, which is still the empty DataSet
        /// when the call throws.
        /// </summary>
        public DataSet LoadTablesToGrid()
        {

            DataSet LocationDataset = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                LocationDataset = DB.ExecuteQuery_SP("Inventory_Loadsittingtables", param);

                if (LocationDataset.Tables.Count > 0)
                {
                    return LocationDataset;

                }
            }
            catch (Exception Ex)
            {
            }
            return LocationDataset;
        }
    }
}
