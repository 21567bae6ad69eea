/*
 * Keeps one section record in public fields and passes them, with the branch and user IDs read
 * from General at call time, to DB.ExecuteScalar_SP under the names spSections_Save,
 * spSections_Edit or spSections_Delete. Set the fields first; Edit and Delete also need SectionID.
 * Each of the three returns the scalar converted to int, and any exception becomes 0, so 0 stands
 * for both a failure and a zero answer. The list loaders use spSections_GetAll for the current
 * branch and leave their target control untouched when the call fails or yields no tables.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

//for defining Section fields,properties,save & edit procedure
namespace IxdeNex.Masters
{
	/// Various Section is saved,edited & deleted from/to the class.
    public class Sections
    {
        /// <summary>
        /// These public fields are the whole record state: callers fill them before Save or Edit,
        /// and Edit sends the same values plus SectionID.
        /// </summary>
        public string SectionName;
        public string SectionCode;
        public string Remarks;
        public string ShortName;
        public bool isCommon;
        /// <summary>
        /// Starts at 0 and is never set inside this class, so Edit and Delete use whatever ID the
        /// caller assigned, or 0 if none was.
        /// </summary>
        public long SectionID = 0;

        public Sections()
        {
                }
        //Save Sectiondetails method
        public int Save()
        {
            try
            {
                object[,] param = {
                                    { "@SectionName",SectionName},
                                    { "@SectionCode",SectionCode},
                                    { "@ShortName",ShortName},
                                    { "@BranchID", General.BRANCHID},
                                    { "@Remarks",Remarks},
                                    { "@isCommon",isCommon},
                                    { "@UserID",General.USERID}
                                  };
                // Convert.ToInt32 turns a null result into 0 and throws on DBNull or a non-numeric
                // value, which the catch below also maps to 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSections_Save", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //Edit Section information
        public int Edit()
        {
            try
            {
                object[,] param = {
                                    { "@SectionID",SectionID},
                                    { "@SectionName",SectionName},
                                    { "@ShortName",ShortName},
                                    { "@isCommon",isCommon},
                                    { "@BranchID", General.BRANCHID},
                                    { "@SectionCode",SectionCode},
                                    { "@Remarks",Remarks},
                                    { "@UserID",General.USERID}

                                  };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSections_Edit", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //Method for deleting Section
        public int Delete()
        {
            try
            {
                // Only the ID and branch are sent; the name, code and remarks fields play no part
                // in a delete.
                object[,] param = {
                                    { "@SectionID",SectionID},
                                    { "@BranchID", General.BRANCHID},
                                  }; ;
                return Convert.ToInt32(DB.ExecuteScalar_SP("spSections_Delete", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //Method for displaying Sections on Gridview
        public void LoadSections(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spSections_GetAll", param);
                // The grid gets only the first table, and only when at least one table came back;
                // otherwise it keeps its previous source.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex) { }
        }
        public DataSet LoadSections()
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spSections_GetAll", param);
            }
            catch (Exception ex){ }
            // On failure the fresh DataSet with no tables is returned, so callers must check
            // Tables.Count before reading Tables[0].
            return ds;
        }
        //Method for displaying Sections on Combobox
        public void LoadSectionsToDropdown(ref ComboBox cbGroupCategorys)
        {
            DataSet ds = new DataSet();
            object[,] param = { { "@BranchID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spSections_GetAll", param);
                if (ds.Tables.Count > 0)
                {
                    // The box shows the SectionName column and reports SectionID as its value,
                    // both taken from the first table.
                    cbGroupCategorys.DataSource = ds.Tables[0];
                    cbGroupCategorys.DisplayMember = "SectionName";
                    cbGroupCategorys.ValueMember = "SectionID";
                }
            }
            catch (Exception ex) { }
        }
    }
}
