/*
 * Wraps branch stored procedures: adding, editing and deleting branches, reading the next branch
 * code, and loading branch lists into a data set or onto Windows Forms and ASP.NET grids and
 * dropdowns. Each method packs name/value pairs into an object[,] array, hands it with a procedure
 * name to DB, and converts what comes back. No state is kept; the acting user and company come
 * from General.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace ZenbeVia
{
    public class Branch
    {

        /// <summary>
        /// Returns the spBranch_Add scalar as an int. A null scalar converts to 0, and any
        /// exception, such as a DBNull scalar that cannot convert, is also returned as 0.
        /// </summary>
        public int Save(Int64 CompanyID,string BranchCode, string BranchName, string Address1, string Address2, string City, string District , string State , string Country, string PINCode, string Phone, string Mobile, string Fax, string Email, string TIN, String RegistrationNumber, string BranchManager, string Remarks , string UserName, string Password, DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                object[,] parameter = {

                        {"@CompanyID" , CompanyID  },{"@BranchCode" , BranchCode },
                        {"@BranchName",BranchName  }, {"@Address1",Address1},
                        {"@Address2",Address2   },{"@City",City  },
                        {"@District",District    },{"@State",State},{"@Country",Country},{"@PINCode",PINCode},
                        {"@Phone",Phone    },{"@Mobile",Mobile},{"@Fax",Fax},{"@Email",Email},
                        {"@TIN",TIN},{"@RegistrationNumber",RegistrationNumber},
                        {"@BranchManager" , BranchManager },{"@Remarks", Remarks},
                        {"@UserName",General.USERID},{"@Password",UserName},{"@ActualPassword",Password},{"@DateFrom",DateFrom},{"@DateTo",DateTo}
                    };
                int Retvalue=Convert.ToInt32(DB.ExecuteScalar_SP("spBranch_Add", parameter));
                return Retvalue;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends the same fields as Save plus BranchID, but no login or date-range values; returns
        /// the spBranch_Edit scalar, or 0 on any exception.
        /// </summary>
        public int Edit(Int64 BranchID, Int64 CompanyID, string BranchCode, string BranchName, string Address1, string Address2, string City, string District, string State, string Country, string PINCode, string Phone, string Mobile, string Fax, string Email, string TIN, String RegistrationNumber, string BranchManager, string Remarks)
        {
            try
            {
                object[,] parameter = {
                        {"@BranchID",BranchID},
                        {"@CompanyID" , CompanyID  },{"@BranchCode" , BranchCode },
                        {"@BranchName",BranchName  }, {"@Address1",Address1},
                        {"@Address2",Address2   },{"@City",City  },
                        {"@District",District    },{"@State",State},{"@Country",Country},{"@PINCode",PINCode},
                        {"@Phone",Phone    },{"@Mobile",Mobile},{"@Fax",Fax},{"@Email",Email},
                        {"@TIN",TIN},{"@RegistrationNumber",RegistrationNumber},
                        {"@BranchManager" , BranchManager },{"@Remarks", Remarks}, {"@UserName",General.USERID}
                    };
                int Retvalue = Convert.ToInt32(DB.ExecuteScalar_SP("spBranch_Edit", parameter));
                return Retvalue;

            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the spBranch_Delete scalar, or 0 on any exception.
        /// </summary>
        public int Delete(Int64 BranchID )
        {
            try
            {
                object[,] parameter = { { "@BranchID", BranchID } };
                int Retvalue = Convert.ToInt32(DB.ExecuteScalar_SP("spBranch_Delete", parameter));
                return Retvalue;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Calls spBranch_SelectAll with no company filter, unlike the overload below; when no
        /// tables come back, the grid keeps its old DataSource.
        /// </summary>
        public void LoadBranch(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            ds = DB.ExecuteQuery_SP("spBranch_SelectAll");
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Unlike most methods here, this has no try block, so exceptions from the query propagate
        /// to the caller.
        /// </summary>
        public DataSet LoadBranch()
        {
            DataSet ds = new DataSet();
            object[,] Otherparameter = { { "@CompanyID", General.COMPANYID } };

            ds = DB.ExecuteQuery_SP("spBranch_SelectAll", Otherparameter);
            return ds;
        }

        /// <summary>
        /// Queries spBranch_SelectByBranchName by ID. Every path returns DsUnit, so an exception
        /// from the query call hands back the empty DataSet created above.
        /// </summary>
        public DataSet LoadBranchByID( Int64 BranchID)
        {
            DataSet DsUnit = new DataSet();
            try
            {
                object[,] parameter = { { "@BranchID", BranchID } };
                DsUnit = DB.ExecuteQuery_SP("spBranch_SelectByBranchName", parameter);
                if (DsUnit.Tables.Count > 0)
                {
                    return DsUnit;
                }
            }
            catch (Exception Ex)
            {
                return DsUnit;
            }
            return DsUnit;
        }
        /// <summary>
        /// Parses the scalar's text, so a scalar of 7 becomes 7; a null scalar or non-numeric text
        /// throws inside the try and returns 0.
        /// </summary>
        public Int64 GetNextBranchCode(Int64 CompanyID)
        {
            try
            {
                object[,] parameter = { { "@CompanyID", CompanyID } };
                return Int64.Parse(DB.ExecuteScalar_SP("spBranch_GetNextBranchCode", parameter).ToString());
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes the first idcount ids one call at a time and returns only the last result, or 2
        /// when idcount is 0; for {5, 9} with idcount 2 it returns the result for 9. With no try
        /// block, errors propagate after earlier deletions have already run.
        /// </summary>
        public int delete(int[] idarray,int idcount)
        {
            int Retvalue = 2;
            for (int i = 0; i < idcount; i++)
            {
            
                object[,] parameter = { { "@BranchID", idarray[i] } };
                Retvalue = Convert.ToInt32(DB.ExecuteScalar_SP("spBranch_Delete", parameter));

            }
            return Retvalue;
        }

        /// <summary>
        /// Expects spBranch_SelectAll to return at least one table; DataBind makes the web grid
        /// render the new source.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] Otherparameter = { { "@CompanyID", General.COMPANYID } };
            DataSet Ds = new DataSet();
            Ds = DB.ExecuteQuery_SP("spBranch_SelectAll", Otherparameter);
            dgv.DataSource = Ds.Tables[0];
            dgv.DataBind();
        }
        /// <summary>
        /// Shows BranchName and posts BranchID for each item; exceptions are ignored.
        /// </summary>
        public void LoadBranchsToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            DataSet Dsbrands = new DataSet();
            object[,] Otherparameter = { { "@CompanyID", General.COMPANYID } };

            try
            {
                Dsbrands = DB.ExecuteQuery_SP("spBranch_SelectAll", Otherparameter);
                if (Dsbrands.Tables.Count > 0)
                {
                    cbBrands.DataSource = Dsbrands.Tables[0];
                    cbBrands.DataTextField = "BranchName";
                    cbBrands.DataValueField = "BranchID";
                    cbBrands.DataBind();
                }
            }
            catch (Exception Ex)
            {
            }
        }

    }
}
