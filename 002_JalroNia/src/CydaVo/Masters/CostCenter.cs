/*
 * Keeps one cost centre's name, short name, remarks and ID in public fields and maps them onto
 * stored-procedure calls for saving, editing, deleting, checking names and loading lists. Writes
 * and the name check take the branch from General.BRANCHID, and Save and Edit also take the user
 * from General.USERID, so those values must be set before any call. Writes return the converted
 * scalar, or 0 on any exception. Loaders either return a DataSet or bind the first result table to
 * a web GridView, DataGridView, web DropDownList or ComboBox, and leave the control unchanged when
 * no table comes back.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace CydaVo.Masters
{
    public class CostCenter
    {
        public string CostCentreName;
        public string ShortName;
        public string remarks;
        public long CostCentreID;
        public CostCenter()
        {
        }

        /// <summary>
        /// No CostCentreID is sent, so the procedure receives only the branch, the three text
        /// fields and the user. A null scalar and a thrown exception both produce 0.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] Spparam = {
                                { "@BranchID",General.BRANCHID},
                                { "@CostCentreName",CostCentreName },
                                { "@ShortName", ShortName},
                                { "@Remarks", remarks},
                                { "@USERID", General.USERID },
                                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_CostCenter_Insert", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes the same parameters as Save plus CostCentreID, which must hold the ID of the row
        /// being edited.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] Spparam = {
                                { "@CostCentreID",CostCentreID},
                                { "@BranchID",General.BRANCHID},
                                { "@CostCentreName",CostCentreName },
                                { "@ShortName", ShortName},
                                { "@Remarks", remarks},
                                { "@USERID", General.USERID },
                                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_CostCenter_Edit", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The row is identified by the CostCentreID field together with the current
        /// General.BRANCHID, not by a branch field.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] Spparam = {
                                {"@CostCentreID",CostCentreID},
                                {"@BranchID",General.BRANCHID}
                                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_CostCenter_Delete", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }

        /// <summary>
        /// A web GridView needs DataBind after DataSource is set, whereas the DataGridView overload
        /// below only sets DataSource.
        /// </summary>
        public void LoadCostCentres(ref GridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID } };
            DS = DB.ExecuteQuery_SP("STP_Load_CostCentre", Spparam);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
                dgv.DataBind();
            }
        }

        public void LoadCostCentres(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID } };
            DS = DB.ExecuteQuery_SP("STP_Load_CostCentre", Spparam);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
            }
        }

        /// <summary>
        /// On add (isEdit false), the ID sent is 0 whatever the field holds; on edit, the field's
        /// CostCentreID is sent, for example 12. The name sent is the argument, which hides the
        /// field of the same name. The method returns true only when the scalar is above 0. An
        /// exception gives false, the same result as no match.
        /// </summary>
        public bool CheckCostCenterExistsOrNot(string Action, bool isEdit, string CostCentreName)
        {
            long CostCentreId = 0;
            if (isEdit)
            {
                CostCentreId = CostCentreID;
            }

            try
            {
                int returnValue = 0;
                object[,] Spparam = {
                                { "@BranchID",General.BRANCHID},
                                { "@CostCentreName",CostCentreName },
                                { "@Action", Action},
                                { "@CostCentreID", CostCentreId},
                                };
                returnValue = Convert.ToInt32(DB.ExecuteScalar_SP("STP_CostCenter_CheckExistingData", Spparam));
                return (returnValue > 0);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public DataSet LoadCostCentres()
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID } };
            DS = DB.ExecuteQuery_SP("STP_Load_CostCentre", Spparam);
            return DS;
        }

        /// <summary>
        /// Uses a separate search procedure and passes SearchValue through unchanged alongside the
        /// current branch.
        /// </summary>
        public void LoadCostCentres(ref GridView dgv, string SearchValue)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID }, { "@SearchValue", SearchValue } };
            DS = DB.ExecuteQuery_SP("STP_Load_CostCentre_search", Spparam);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
                dgv.DataBind();
            }
        }

        /// <summary>
        /// Sends only the ID, not the branch. Both branches of the table check return the same
        /// DataSet. If the query throws, the empty DataSet created at the start is returned, so
        /// callers see zero tables rather than an exception.
        /// </summary>
        public DataSet LoadCostCentresByID(long CostCentreID)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] Spparam = {
                                { "@CostCentreID",CostCentreID },
                                };
                DS = DB.ExecuteQuery_SP("STP_Load_CostCentreByCostCenterID", Spparam);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
                else
                {
                    return DS;
                }
            }
            catch (Exception ex)
            {

                return DS;
            }



        }

        /// <summary>
        /// Shows CostCentreName and posts CostCentreID as the value, so the procedure's table must
        /// have both columns. Any exception is swallowed and leaves the list unbound. This overload
        /// passes General.BRANCHID as it is, with no substitute for 0.
        /// </summary>
        public void LoadCostCentresToDropdown(ref System.Web.UI.WebControls.DropDownList cbParentAccountGroup)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID } };
            try
            {
                DS = DB.ExecuteQuery_SP("STP_Load_CostCentre_Dropdown", Spparam);
                if (DS.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = DS.Tables[0];
                    cbParentAccountGroup.DataTextField = "CostCentreName";
                    cbParentAccountGroup.DataValueField = "CostCentreID";
                    cbParentAccountGroup.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A General.BRANCHID of 0 is replaced by branch 1 before the query; for example, 0 becomes
        /// 1, while 5 stays 5.
        /// </summary>
        public void LoadCostCentresToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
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
            object[,] Spparam = { { "@branchid", branchId } };
            try
            {
                DS = DB.ExecuteQuery_SP("STP_Load_CostCentre_Dropdown", Spparam);
                if (DS.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = DS.Tables[0];
                    cbParentAccountGroup.DisplayMember = "CostCentreName";
                    cbParentAccountGroup.ValueMember = "CostCentreID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks up the name within the current branch. As in LoadCostCentresByID, a failed query
        /// returns the empty starting DataSet.
        /// </summary>
        public DataSet LoadCostCentreByName(string CostCentreName)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] Spparam = {
                                { "@branchid", General.BRANCHID },
                                { "@CostCentreName", CostCentreName }
                                };
                DS = DB.ExecuteQuery_SP("STP_Load_CostCentreByCostCenterName", Spparam);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
                else
                {
                    return DS;
                }
            }
            catch (Exception ex)
            {

                return DS;
            }



        }
    }
}
