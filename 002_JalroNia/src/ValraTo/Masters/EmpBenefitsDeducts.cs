/*
 * Stores, edits and deletes an employee's benefit or deduction rows through stored procedures, and
 * loads them into web or WinForms grids and drop-downs. The caller sets the public fields, then
 * calls Save, Edit or Delete. Each of those sends the fields together with the branch from the
 * shared General state, and returns the procedure's scalar as an int, or 0 when an exception is
 * thrown. The loaders read the branch only, so they need no fields set.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Masters
{
    #region..Properties..
    public class EmpBenefitsDeducts
    {
        
        public long EmployeeID;
        public long BenefitDeductionID;
        /// <summary>
        /// Identifies an existing row. Edit, Delete and deleteMultipleRow use it as the key; Save
        /// does not send it.
        /// </summary>
        public long EmpBenefitDeductID;
        public bool AffectOnLeave;
        public double Amount;

        #endregion
        public EmpBenefitsDeducts()
        {
        }
        /// <summary>
        /// The branch and user come from General, not from this object, so they need not be set
        /// here. Convert.ToInt32 turns a null scalar into 0, the same value the catch returns.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] param = {
                                {"@branchid",General.BRANCHID},{"@empid",EmployeeID},
                {"@benfitdeductid",BenefitDeductionID},
                {"@affectleave",AffectOnLeave},{"@amt",Amount},{"@userid",General.USERID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_inserEmpBenefitsDeducts", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends the same values as Save, plus EmpBenefitDeductID, so the row to update is picked
        /// by that ID within the current branch.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param = {{"@empbenefitdeductid",EmpBenefitDeductID},
                {"@branchid",General.BRANCHID},{"@empid",EmployeeID},
                {"@benfitdeductid",BenefitDeductionID},
                {"@affectleave",AffectOnLeave},{"@amt",Amount},
                {"@userid",General.USERID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("sp_updateEmpBenefitsDeducts", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes by EmpBenefitDeductID and branch only; the other fields are ignored.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] param = { { "@empbenefitdeductid", EmpBenefitDeductID }, { "@branchid", General.BRANCHID } };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_Deletebenefitsdeducts", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only the first idcount entries of idarray are used, so idcount must not exceed
        /// idarray.Length. Each ID is a separate procedure call, and there is no catch, so an
        /// exception stops the loop. Rows handled before it stay deleted. For example, with idarray
        /// {4, 9, 12} and idcount 2, only 4 and 9 are sent.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {

            for (int i = 0; i < idcount; i++)
            {
                object[,] param = { { "@empbenefitdeductid", idarray[i] }, { "@branchid", General.BRANCHID } };
                ZenbeVia.DB.ExecuteNonQuery_SP("sp_Deletebenefitsdeducts", param);
            }
        }
        

        public void LoadEmployeeBenefitsDeducts(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = {
                                {"@branchid",General.BRANCHID}};
            // The query runs outside the try, so a failure here reaches the caller; only the
            // binding below is guarded.
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_loadbenefitsdeducts",param);
            try
            {
                // When no table comes back, the grid keeps its previous source and is not rebound.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();

                }
            }
            catch (Exception ex)
            {
            }
  
        }

        public void LoadEmpBenefitsandDeductsCombo(ref System.Web.UI.WebControls.DropDownList ddl)
        {
            DataSet ds = new DataSet();
            object[,] param = {
                                {"@branchid",General.BRANCHID},{"@type",""}};
            ds  = ZenbeVia.DB.ExecuteQuery_SP("sp_loadEmpBenfitsDeducts", param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    ddl.DataSource = ds.Tables[0];
                    // The displayed text and the value come from different columns, so the
                    // selected value is executionid, not the name.
                    ddl.DataTextField = "empbenfitdeductname";
                    ddl.DataValueField = "executionid";
                    ddl.DataBind();
                }
            }
            catch (Exception ex)
            {
            }

        }

        public void LoadEmpBenefitsandDeductsCombo(ref System.Web.UI.WebControls.DropDownList ddl,string type)
        {
            DataSet ds = new DataSet();
            object[,] param = {
                                {"@branchid",General.BRANCHID},{"@type",type}};
            ds  = ZenbeVia.DB.ExecuteQuery_SP("sp_loadEmpBenfitsDeducts", param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    ddl.DataSource = ds.Tables[0];
                    ddl.DataTextField = "empbenfitdeductname";
                    ddl.DataValueField = "executionid";
                    ddl.DataBind();
                }
            }
            catch (Exception ex)
            {
            }

        }
        
       
       
        /// <summary>
        /// Uses a different procedure and different column names (benefitdeductname,
        /// benefitdeductid) from the web drop-downs, and sets no DataBind call.
        /// </summary>
        public void LoadEmpBenefitsandDeductsCombo(ref ZenbeVia.Windows.Forms.ComboBox cb)
        {
            DataSet ds = new DataSet();
            object[,] param = {
                                {"@branchid",General.BRANCHID}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_loadbenefitsdeductscombo", param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    cb.DataSource = ds.Tables[0];
                    cb.DisplayMember = "benefitdeductname";
                    cb.ValueMember = "benefitdeductid";
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Runs the same query as the GridView overload, but only assigns DataSource.
        /// </summary>
        public void LoadEmployeeBenefitsDeducts(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = {
                                {"@branchid",General.BRANCHID}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_loadbenefitsdeducts", param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Returns whatever ExecuteQuery_SP returns; the DataSet created first is replaced before
        /// it is used.
        /// </summary>
        public DataSet LoadEmployeeBenefitsDeducts()
        {
            DataSet ds = new DataSet();
            object[,] param = {
                                {"@branchid",General.BRANCHID}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_loadbenefitsdeducts", param);
            try
            {
                
            }
            catch (Exception ex)
            {
            }
            return ds;
        }


    }
}
