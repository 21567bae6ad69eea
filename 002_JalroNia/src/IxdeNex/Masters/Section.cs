/*
 * Holds one section record in public fields and saves, edits, deletes, lists and merges sections
 * through stored procedures scoped to General.BRANCHID. Save, Edit and Delete return the
 * procedure's scalar as Int32, or 0 on any exception, while the merge returns -1 on failure.
 * Loaders bind the Section_Select result to a desktop grid or combo box.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace IxdeNex.Masters
{
    public class Section
    {
        #region Variables
        public string SectionName;

        public string Remarks;

        public string ShortName;

        /// <summary>
        /// Read by Edit and Delete only; Save leaves it to the procedure.
        /// </summary>
        public long SectionID;
        #endregion Variables
        #region Constructors
        public Section()
        {
        }
        #endregion Constructors
        #region Public Methods
        /// <summary>
        /// Also sends General.USERID with the fields; 0 means the call threw.
        /// </summary>
        public int Save()
        {
            try
            {
                Object[,] values =
                            {
                                { "BranchID", General.BRANCHID },
                                { "SectionName", SectionName },
                                { "ShortName", ShortName },
                                { "Remarks", Remarks },
                                { "UserID",General.USERID }
                            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Section_Save", values));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                Object[,] values =
                            {
                                { "SectionID", SectionID },
                                { "BranchID", General.BRANCHID },
                                { "SectionName", SectionName },
                                { "ShortName", ShortName },
                                { "Remarks", Remarks },
                                { "UserID",General.USERID }
                            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Section_Edit", values));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Removes the row matching SectionID within the current branch; any exception yields 0.
        /// </summary>
        public int Delete()
        {
            try
            {
                Object[,] values = { { "SectionID", SectionID },
                                      { "BranchID", General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Section_Delete", values));
            }
            catch (Exception ex) { return 0; }
        }
        /// <summary>
        /// On an exception or an empty result the grid keeps its previous data source.
        /// </summary>
        public void LoadSection(ref DataGridView dgv)
        {
            DataSet Ds = new DataSet();
            Object[,] values ={
                              {"BranchID",General.BRANCHID}  
                     };
            try
            {
                Ds = DB.ExecuteQuery_SP("Section_Select", values);
                if (Ds.Tables.Count > 0)
                {
                    dgv.DataSource = Ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shows SectionName and stores SectionID as each item's value.
        /// </summary>
        public void LoadSectionToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbSection)
        {
            DataSet dsr = new DataSet();
            Object[,] values ={
                              {"BranchID",ZenbeVia.General.BRANCHID}  
                     };
            try
            {

                dsr = ZenbeVia.DB.ExecuteQuery_SP("Section_Select", values);
                if (dsr.Tables.Count > 0)
                {
                    cbSection.DataSource = dsr.Tables[0];
                    cbSection.DisplayMember = "SectionName";
                    cbSection.ValueMember = "SectionID";
                }
            }
            catch (Exception)
            {
            }

        }

        #endregion Methods
        #region Merge Methods
        /// <summary>
        /// Sends the two section ids to Section_Merge; returns -1 instead of 0 on an exception, so
        /// a failure can be told apart from a 0 result from the procedure.
        /// </summary>
        public int DepartmentMerge(long MergeFromPID, long MergeToPID)
        {
            try
            {
                Object[,] values = {
                                { "MergeFromID", MergeFromPID },
                                { "BranchID",General.BRANCHID },
                                { "MergeToID",MergeToPID}
                        };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Section_Merge", values));
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion
    }
}
