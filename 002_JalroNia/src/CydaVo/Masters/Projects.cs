/*
 * Keeps one project's name, party, addresses and IDs in public fields and sends them to stored
 * procedures scoped to the current General.BRANCHID. Upsert and Delete return the converted
 * scalar, or 0 on any exception. The loaders fetch a party's or a ledger's projects and either
 * return the DataSet or bind its first table to a web GridView, DataGridView, web DropDownList or
 * ComboBox. In the lists, ProjectName is shown and ProjectID serves as the value. The ComboBox
 * overloads substitute branch 1 when General.BRANCHID is 0.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace CydaVo.Masters
{
    public class Projects
    {
        public string ProjectName;
        public string PartyName;
        public string Address1;
        public string Address2;
        public string Address3;
        public long ProjectID;
        public long PartyID;
        /// <summary>
        /// Sets the name and address strings to empty, so Upsert sends "" rather than null for
        /// them. PartyName is left null and the numeric IDs start at 0.
        /// </summary>
        public Projects()
        {
            ProjectName = "";
            Address1 = "";
            Address2 = "";
            Address3 = "";
        }

        /// <summary>
        /// Sends ProjectID together with the branch, name, PartyID and three address lines;
        /// PartyName is not sent. A null scalar and an exception both give 0.
        /// </summary>
        public int Upsert()
        {
            try
            {
                object[,] Spparam = {
                                {"@ProjectID",ProjectID},
                                {"@BranchID",General.BRANCHID},
                                {"@ProjectName",ProjectName},
                                {"@PartyID", PartyID},
                                {"@Address1", Address1},
                                {"@Address2", Address2},
                                {"@Address3", Address3},
                                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_Projects_Upsert", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes by the ProjectID field within the current General.BRANCHID.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] Spparam = {
                                {"@ProjectID",ProjectID},
                                {"@BranchID",General.BRANCHID}
                                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_Projects_Delete", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Filters by branch and party. The web GridView needs DataBind after its DataSource is
        /// set.
        /// </summary>
        public void LoadProjects(ref GridView dgv, int _PartyID)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID }, { "@PartyID", (_PartyID) } };
            DS = DB.ExecuteQuery_SP("STP_Load_Projects", Spparam);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// Runs the same query as the GridView overload, and the table is assigned as DataSource
        /// with no DataBind call.
        /// </summary>
        public void LoadProjects(ref DataGridView dgv, int _PartyID)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID }, { "@PartyID", (_PartyID) } };
            DS = DB.ExecuteQuery_SP("STP_Load_Projects", Spparam);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
            }
        }

        /// <summary>
        /// Takes the party as a long rather than an int and returns the DataSet without checking
        /// its tables.
        /// </summary>
        public DataSet LoadProjects(long _PartyID)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID }, { "@PartyID", (_PartyID) } };
            DS = DB.ExecuteQuery_SP("STP_Load_Projects", Spparam);
            return DS;
        }

        /// <summary>
        /// Any exception is swallowed and leaves the list unbound. General.BRANCHID is passed as it
        /// is, with no substitute for 0.
        /// </summary>
        public void LoadProjectsToDropdown(ref System.Web.UI.WebControls.DropDownList cbProject, long _PartyID)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID }, { "@PartyID", (_PartyID) } };
            try
            {
                DS = DB.ExecuteQuery_SP("STP_Load_Projects", Spparam);
                if (DS.Tables.Count > 0)
                {
                    cbProject.DataSource = DS.Tables[0];
                    cbProject.DataTextField = "ProjectName";
                    cbProject.DataValueField = "ProjectID";
                    cbProject.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Filters by ledger instead of by party through a separate procedure and binds the same
        /// ProjectName/ProjectID pair.
        /// </summary>
        public void LoadProjectsToDropdownByLedgerID(ref System.Web.UI.WebControls.DropDownList cbProject, long _LedgerID)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID }, { "@LedgerID", (_LedgerID) } };
            try
            {
                DS = DB.ExecuteQuery_SP("STP_Load_ProjectsByLedgerID", Spparam);
                if (DS.Tables.Count > 0)
                {
                    cbProject.DataSource = DS.Tables[0];
                    cbProject.DataTextField = "ProjectName";
                    cbProject.DataValueField = "ProjectID";
                    cbProject.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A General.BRANCHID of 0 is sent as 1; for example, 0 becomes 1, while 3 stays 3.
        /// DisplayMember and ValueMember take the place of the web list's text and value fields.
        /// </summary>
        public void LoadProjectsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProject, long _PartyID)
        {
            DataSet DS = new DataSet();
            long branchId = 0;
            if (General.BRANCHID == 0)
            {
                branchId = 1;
            }
            else
            {
                branchId = General.BRANCHID;
            }
            object[,] Spparam = { { "@branchid", branchId }, { "@PartyID", (_PartyID) } };
            try
            {
                DS = DB.ExecuteQuery_SP("STP_Load_Projects", Spparam);
                if (DS.Tables.Count > 0)
                {
                    cbProject.DataSource = DS.Tables[0];
                    cbProject.DisplayMember = "ProjectName";
                    cbProject.ValueMember = "ProjectID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Ledger-based variant of the ComboBox loader, with the same substitution of branch 1 for
        /// branch 0 and the same swallowing of exceptions.
        /// </summary>
        public void LoadProjectsToDropdownByLedgerID(ref ZenbeVia.Windows.Forms.ComboBox cbProject, long _LedgerID)
        {
            DataSet DS = new DataSet();
            long branchId = 0;
            if (General.BRANCHID == 0)
            {
                branchId = 1;
            }
            else
            {
                branchId = General.BRANCHID;
            }
            object[,] Spparam = { { "@branchid", branchId }, { "@LedgerID", (_LedgerID) } };
            try
            {
                DS = DB.ExecuteQuery_SP("STP_Load_ProjectsByLedgerID", Spparam);
                if (DS.Tables.Count > 0)
                {
                    cbProject.DataSource = DS.Tables[0];
                    cbProject.DisplayMember = "ProjectName";
                    cbProject.ValueMember = "ProjectID";
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
