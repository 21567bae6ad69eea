/*
 * Holds one department's values in public fields and hands them, with General.BRANCHID and
 * General.USERID, as name-value pairs to DB.ExecuteScalar_SP for Save, Edit and Delete, each of
 * which turns any exception into 0. The load methods ask DB.ExecuteQuery_SP for the current
 * branch's departments and either bind the first table to a web GridView, a ZenbeVia grid, a
 * DropDownList or a combo box, or return the DataSet. The fields are read at call time, so set
 * them before calling Save, Edit or Delete.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Web.UI.WebControls;



namespace CydaVo.Masters
{
   public class Departments
   {
       
       public string DepartmentName;
       public string ShortName;
       public string remarks;
       /// <summary>
       /// Read by Edit and Delete only; Save doesn't send it.
       /// </summary>
       public long DepartmentID;
       
       public Departments()
       {

       }
       public int Save()
       {
           try
           {
               // Each row of the array is one pair, with the parameter name at index 0 and its
               // value at index 1; the branch and user come from General, not from this object.
               object[,] paramArray = { { "BRANCHID", General.BRANCHID },{ "DepartmentName", DepartmentName }, { "ShortName", ShortName }, { "Remarks", remarks }, { "UserID", General.USERID } };
               // Convert.ToInt32 turns the scalar into the result; any exception here is caught
               // below and returned as 0, so 0 stands for both a failure and a zero result.
               return Convert.ToInt32(DB.ExecuteScalar_SP("SpDepartmentsSave", paramArray));
           }
           catch (Exception) { return 0; }
       }
       public int Edit()
       {
           try
           {
               // These are the same pairs as Save with DepartmentID added first, so DepartmentID
               // must be set before calling.
               object[,] paramArray = { { "DepartmentID", DepartmentID}, { "BRANCHID", General.BRANCHID }, { "DepartmentName", DepartmentName }, { "ShortName", ShortName }, { "Remarks", remarks }, { "UserID", General.USERID } };
               return Convert.ToInt32(DB.ExecuteScalar_SP("SpDepartmentsUpdate", paramArray));
           }
           catch (Exception) { return 0; }
       }
       public int Delete()
       {
           try
           {
               // Only the id and branch are sent, so the name fields don't matter here.
               object[,] paramArray = { { "DepartmentID", DepartmentID }, { "BranchID", General.BRANCHID } };
               return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_DepartmentsDelete", paramArray));
           }
           catch (Exception) { return 0; }
       }
       public void LoadDepartments(ref GridView dgv)
       {
           DataSet dss = new DataSet();
           object[,] paramArray = { { "BranchID", General.BRANCHID } };
           dss = DB.ExecuteQuery_SP("Sp_DepartmentsLoad", paramArray);
           // With no tables in the result, the grid keeps whatever it was bound to before.
           if (dss.Tables.Count > 0)
           {
               dgv.DataSource = (dss.Tables[0]);
               dgv.DataBind();
           }
       }
       public void LoadDepartments(ref ZenbeVia.Windows.Forms.DataGridView dgv)
       {
           DataSet dss = new DataSet();
           object[,] paramArray = { { "BranchID", General.BRANCHID } };
           dss = DB.ExecuteQuery_SP("Sp_DepartmentsLoad", paramArray);
           if (dss.Tables.Count > 0)
           {
               // Unlike the web GridView overload, no DataBind follows the assignment.
               dgv.DataSource = (dss.Tables[0]);
           }
       }
       /// <summary>
       /// This method has no try block and no table check, so exceptions reach the caller and the
       /// DataSet comes back as fetched.
       /// </summary>
       public DataSet LoadDepartments()
       {
           DataSet dss = new DataSet();
           object[,] paramArray = { { "BranchID", General.BRANCHID } };
           dss = DB.ExecuteQuery_SP("Sp_DepartmentsLoad", paramArray);

           return dss; 

       }
       public void LoadDepartments(ref GridView dgv, string SearchValue)
       {
           DataSet dss = new DataSet();
           object[,] paramArray = { { "BranchID", General.BRANCHID }, { "SearchValue", SearchValue } };
           dss = DB.ExecuteQuery_SP("Sp_Department_LoadBySearch", paramArray);
           if (dss.Tables.Count > 0)
           {
               dgv.DataSource = (dss.Tables[0]);
               dgv.DataBind();
           }
       }
      
       public DataSet LoadDepartmentByID(long DepartmentID)
       {
           DataSet dss = new DataSet();
           try
           {
               object[,] paramArray = { { "DepartmentID", DepartmentID }, { "BranchID", General.BRANCHID } };
               dss = DB.ExecuteQuery_SP("Sp_Department_LoadByID", paramArray);
               // Both return paths give the same dss, so the caller gets the fetched DataSet with
               // or without tables, or the empty new one if the call throws.
               if (dss.Tables.Count > 0)
               {
                   return dss;
               }
           }
           catch (Exception) { return dss; }
           return dss;
       }
       public void LoadDepartmentsToDropdown(ref System.Web.UI.WebControls.DropDownList cbDepartments)
       {
           DataSet dss = new DataSet();
           object[,] paramArray = { { "BranchID", General.BRANCHID } };
           try
           {
               dss = DB.ExecuteQuery_SP("Sp_DepartmentsLoad", paramArray);
               if (dss.Tables.Count > 0)
               {
                   cbDepartments.DataSource = (dss.Tables[0]);
                   // The text is taken from DepartmentName and the value from DepartmentId; any
                   // exception in this block, DataBind included, is swallowed by the empty catch.
                   cbDepartments.DataTextField = "DepartmentName";
                   cbDepartments.DataValueField = "DepartmentId";

                   cbDepartments.DataBind();


               }
           }
           catch (Exception) { }




       }
       public void LoadDepartmentsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbDepartments)
       {
           DataSet dss = new DataSet();
           object[,] paramArray = { { "BranchID", General.BRANCHID } };
           try
           {
               dss = DB.ExecuteQuery_SP("Sp_DepartmentsLoad", paramArray);
               if (dss.Tables.Count > 0)
               {
                   cbDepartments.DataSource = (dss.Tables[0]);
                   cbDepartments.DisplayMember = "DepartmentName";
                   cbDepartments.ValueMember = "DepartmentId";


               }
           }
           catch (Exception) { }




       }
       /// <summary>
       /// Tables[0] is read without checking Count and there is no try, so an empty result or a
       /// failed call throws to the caller.
       /// </summary>
       public void GridviewBind(ref GridView dgv)
       {
           object[,] paramArray = { { "BranchID", General.BRANCHID } };

           DataSet dss = new DataSet();

           dss = DB.ExecuteQuery_SP("sp_LoadDepartments", paramArray);

           dgv.DataSource = dss.Tables[0];
           dgv.DataBind();
       }
       public int delete(int[] idarray, int idcount)
       {
           // Row starts at 2, so with idcount 0 the loop doesn't run and 2 is returned.
           int Row = 2;

           // idcount must not exceed idarray.Length. Each id gets its own call, and Row keeps only
           // the last result; for ids {4, 7} the method returns whatever the call for 7 returned.
           for (int i = 0; i < idcount; i++)
           {
               // Only DepartmentID is sent, with no branch pair, unlike Delete.
               object[,] paramArray = { { "DepartmentID", idarray[i] } };
               Row = Convert.ToInt32(DB.ExecuteScalar_SP("sp_DeleteDepartments", paramArray));
           }

           return Row;
       }

   }
}
