/*
 * Fills a web drop-down with the grades of the current branch, showing gradename and using gradeid
 * as the value.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Masters
{
    public class EmployeeGrade
    {
        public void LoadEmpGradeToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            DataSet ds = new DataSet();
            object[,] param = { 
                { "@branchid", General.BRANCHID }
            };
            // The query is inside the try, so any failure leaves the drop-down as it was.
            try
            {
                ds = DB.ExecuteQuery_SP("sp_LoadGradeForCbo",param);
                if (ds.Tables.Count > 0)
                {
                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = "gradename";
                    cbBrands.DataValueField = "gradeid";
                    cbBrands.DataBind();

                }
            }
            catch (Exception)
            {
            }
        }

    }
}
