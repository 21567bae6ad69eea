/*
 * Holds one employee record in public fields and moves it to and from the database through named
 * stored-procedure parameters built as two-column object arrays and passed to DB. Save, Edit,
 * delete and UpdateCostCentre write data; the Load and get methods read rows and either return
 * them or bind them to web grids, web dropdowns, Windows grids or combo boxes. Most calls take the
 * branch from ZenbeVia.General.BRANCHID, and the write calls take the acting user from
 * ZenbeVia.General.USERID. Callers must set EmployeeID or EmployeeCode before calling the methods
 * that read those fields. Most methods catch failures and return 0 or an empty DataSet.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web;

namespace ValraTo.Masters
{
    public class Employees
    {
        /// <summary>
        /// Column names of the employee rows that the employee lookups return.
        /// </summary>
        public enum TableFields
        {
            EmployeeID,
            EmployeeName
        }

        #region Constructor

        /// <summary>
        /// Gives every string field an empty string, every number zero, every flag false and the
        /// image bytes an empty array. The DateTime fields are not assigned here, so they stay at
        /// DateTime.MinValue and are sent that way by Save and Edit unless the caller sets them.
        /// </summary>
        public Employees()
        {
            EmployeeCode = "";
            EmployeeName = "";
            ShortName = "";
            Address1 = "";
            Address2 = "";
            Address3 = "";
            StateName = "";
            PIN = "";
            Phone = "";
            Mobile = "";
            Email = "";
            Nationality = "";
            Gender = "";
            BloodGroup= "";
            PassportNo = "";
            Qualification = "";
            Notes = "";
            Remarks = "";
            VisaDetails = "";
            EmpImage = "";
            Probotion_Period1 = "";
            WageType = "";

            DesignationID = 0;
            AccLedgerID = 0;
            CreatedUserID = 0;
            ModifiedUserID = 0;
            EmployeeID = 0;

            WageAmt = 0;       
            CL = 0;
            PF = 0;
            DA = 0;
            IncentivePerc = 0;
            OTAmount = 0;
            SalesTarget = 0;
            TotalWorkingHrs = 0;
            CostCentreID = 0;

            // An empty array is used rather than null, so the IN_WindowsEmpImage parameter always
            // carries a byte array even when no image was chosen.
            WindowsEmpImage = new byte[] { };

            IsResign = false;
            IsActive = false;
            Temporary1 = false;
            IsPurchaser = false;
            IsSalesMan = false;
            IsReceipt = false;
            IsNameChanged = false;
        }

        #endregion
        #region Variables

        public string EmployeeCode;
        public string EmployeeName;
        public string ShortName;
        public string Address1;
        public string Address2;
        public string Address3;
        public string StateName;
        public string PIN;
        public string Phone;
        public string Mobile;
        public string Email;
        public string Nationality;
        public string Gender;
        public string BloodGroup;
        public string PassportNo;
        public string Qualification;
        public string Notes;
        public string Remarks;
        public string VisaDetails;
        /// <summary>
        /// Save and Edit do not send this field; only WindowsEmpImage is passed to the database as
        /// the image.
        /// </summary>
        public string EmpImage;
        public string Probotion_Period1;
        public string WageType;

        public long DesignationID;
        public long AccLedgerID;
        /// <summary>
        /// Save and Edit read the user from ZenbeVia.General.USERID, not from CreatedUserID or
        /// ModifiedUserID, so setting these two fields has no effect on what is stored.
        /// </summary>
        public long CreatedUserID;
        public long ModifiedUserID;
        public long EmployeeID;

        /// <summary>
        /// Save and Edit send ResignDate whatever IsResign holds, so an unset date goes as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ResignDate;
        public DateTime PassportExpDate;
        public DateTime VisaExpDate;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;
        public DateTime DOB;
        public DateTime DOJ;

        public double WageAmt;
        public double CL;
        public double PF;
        public double DA;
        public double IncentivePerc;
        public double OTAmount;
        public double SalesTarget;
        public double TotalWorkingHrs;
        /// <summary>
        /// Unlike the other numeric fields, this is an int. Save and Edit send it, while
        /// UpdateCostCentre sends its own argument instead.
        /// </summary>
        public int CostCentreID;

        public byte[] WindowsEmpImage;

        public bool IsResign;
        public bool IsActive;
        public bool Temporary1;
        public bool IsPurchaser;
        public bool IsSalesMan;
        public bool IsReceipt;
        /// <summary>
        /// Only Edit sends this flag, as IN_IsNameChanged; Save does not send it.
        /// </summary>
        public bool IsNameChanged;

        #endregion
        #region Save
        /// <summary>
        /// Inserts a new employee for the current branch and returns the scalar from
        /// spInsertEmployee converted to int. A null scalar converts to 0, and a DBNull value or
        /// any database error is caught and also gives 0, so callers can treat 0 as a failed save.
        /// EmployeeID is not sent, and the Phone field goes out as IN_Phone1.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] param = new object[,] 
                {
                    {"IN_BranchID", ZenbeVia.General.BRANCHID },
                    {"IN_EmployeeCode", EmployeeCode },
                    {"IN_EmployeeName", EmployeeName},
                    {"IN_ShortName",ShortName},
                    {"IN_Gender",Gender},                
                    {"IN_DesignationID", DesignationID },
                    {"IN_AccLedgerID", AccLedgerID },
                    {"IN_DOJ", DOJ },
                    {"IN_Probotion_Period1",Probotion_Period1 },
                    {"IN_CreatedUserID", ZenbeVia.General.USERID },
                    {"IN_IsActive", IsActive },
                    {"IN_Address1",Address1 },
                    {"IN_Address2",Address2 },
                    {"IN_Address3",Address3 },
                    {"IN_StateName",StateName },
                    {"IN_PIN",PIN },
                    {"IN_Phone1",Phone },
                    {"IN_Mobile",Mobile },
                    {"IN_Email",Email },

                    {"IN_Nationality",Nationality },
                    {"IN_BloodGroup",BloodGroup },
                    {"IN_PassportNo",PassportNo },
                    {"IN_PassportExpDate",PassportExpDate },
                    {"IN_VisaDetails",VisaDetails },
                    {"IN_VisaExpDate",VisaExpDate },
                    {"IN_DOB",DOB },
                    {"IN_IsResign",IsResign },
                    {"IN_ResignDate",ResignDate },
                    {"IN_Qualification",Qualification },
                    {"IN_Notes",Notes },
                    {"IN_Remarks",Remarks },
                    {"IN_WindowsEmpImage",WindowsEmpImage },
                    {"IN_WageType",WageType },

                    {"IN_WageAmt",WageAmt },
                    {"IN_CL",CL },
                    {"IN_DA",DA },
                    {"IN_PF",PF },
                    {"IN_IncentivePerc",IncentivePerc },
                    {"IN_OTAmount",OTAmount },
                    {"IN_TotalWorkingHrs",TotalWorkingHrs },
                    {"IN_CostCentreID",CostCentreID },
                    {"IN_SalesTarget",SalesTarget }
                };
                // Convert.ToInt32 also accepts numeric types other than int, so a scalar of 42
                // returned as a decimal still gives 42.
                return Convert.ToInt32(DB.ExecuteScalar_SP("[spInsertEmployee]", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion

        #region Update
        /// <summary>
        /// Updates the row identified by EmployeeID in the current branch. It sends the same fields
        /// as Save, plus IsNameChanged and the current user as IN_ModifiedUserID. It returns the
        /// procedure's scalar as an int, or 0 when the call or the conversion fails.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param = new object[,] 
                {
                    {"IN_EmployeeID", EmployeeID },
                    {"IN_BranchID", ZenbeVia.General.BRANCHID },
                    {"IN_EmployeeCode", EmployeeCode },
                    {"IN_EmployeeName", EmployeeName},
                    {"IN_ShortName",ShortName},
                    {"IN_Address1",Address1 },
                    {"IN_Address2",Address2 },
                    {"IN_Address3",Address3 },
                    {"IN_StateName",StateName },
                    {"IN_PIN",PIN },
                    {"IN_Phone1",Phone },
                    {"IN_Mobile",Mobile },
                    {"IN_Email",Email },
                    {"IN_DesignationID", DesignationID },
                    {"IN_AccLedgerID", AccLedgerID },
                    {"IN_Nationality",Nationality },
                    {"IN_Gender",Gender},
                    {"IN_BloodGroup",BloodGroup },
                    {"IN_PassportNo",PassportNo },
                    {"IN_PassportExpDate",PassportExpDate },
                    {"IN_VisaDetails",VisaDetails },
                    {"IN_VisaExpDate",VisaExpDate },
                    {"IN_DOB",DOB },
                    {"IN_DOJ", DOJ },
                    {"IN_IsResign",IsResign },
                    {"IN_ResignDate",ResignDate },
                    {"IN_Qualification",Qualification },
                    {"IN_Notes",Notes },
                    {"IN_Remarks",Remarks },
                    {"IN_WindowsEmpImage",WindowsEmpImage },
                    {"IN_ModifiedUserID", ZenbeVia.General.USERID },
                    {"IN_IsActive", IsActive },
                    {"IN_Probotion_Period1",Probotion_Period1 },

                    {"IN_WageType",WageType },
                    {"IN_WageAmt",WageAmt },
                    {"IN_IsNameChanged",IsNameChanged },
                    {"IN_CL",CL },
                    {"IN_DA",DA },
                    {"IN_PF",PF },
                    {"IN_IncentivePerc",IncentivePerc },
                    {"IN_OTAmount",OTAmount },
                    {"IN_TotalWorkingHrs",TotalWorkingHrs },
                    {"IN_CostCentreID",CostCentreID },
                    {"IN_SalesTarget",SalesTarget }
                    
                };

                // The same parameter array goes to one of two procedures, depending on the global
                // IS_APP_GLOBAL flag. This method is the only place in this class that checks that
                // flag.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    return Convert.ToInt32(DB.ExecuteScalar_SP("[spUpdateEmployeeWindows]", param));
                }
                else
                {
                    return Convert.ToInt32(DB.ExecuteScalar_SP("[spUpdateEmployee]", param));
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Removes the employee whose EmployeeID is set, within the current branch, and returns
        /// spDeleteEmployee's scalar as an int. It returns 0 when the call or the conversion fails.
        /// </summary>
        public int delete()
        {

            try
            {
                object[,] param = new object[,] 
                {
                    {"IN_EmployeeID", EmployeeID },
                    {"IN_BranchID", ZenbeVia.General.BRANCHID },
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("[spDeleteEmployee]", param));
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// The CostCentreID argument shadows the field of the same name, so the value passed in is
        /// sent and the object's CostCentreID field is left unchanged. EmployeeID must already be
        /// set. The method returns 0 when the call fails.
        /// </summary>
        public int UpdateCostCentre(int CostCentreID)
        {

            try
            {
                object[,] param = new object[,] 
                {
                    {"IN_EmployeeID", EmployeeID },
                    {"IN_BranchID", ZenbeVia.General.BRANCHID },
                    {"IN_CostCentreID", CostCentreID },
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("[spUpdateEmployeeCostCentre]", param));
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Calls spDeleteEmployee once for each of the first idcount entries of idarray, so idcount
        /// must not exceed idarray.Length; for example, idcount 3 with a two-element array throws
        /// on the third pass. There is no try/catch, so a failure on one id stops the loop, the
        /// earlier deletes stay done, and the exception reaches the caller.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] param = new object[,] 
                {
                    {"IN_EmployeeID", idarray[i] },
                    {"IN_BranchID", ZenbeVia.General.BRANCHID },
                };
                DB.ExecuteNonQuery_SP("[spDeleteEmployee]", param);
            }
        }

        #endregion Delete


        #region Load
     
        /// <summary>
        /// For the web GridView, DataBind must follow the DataSource assignment, or the grid shows
        /// nothing. The query runs outside the try, so database errors reach the caller, and only
        /// the binding is guarded.
        /// </summary>
        public void LoadEmployees(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] 
            {
                {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
            ds = DB.ExecuteQuery_SP("spLoadEmployee", param);
            try
            {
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

        /// <summary>
        /// Uses a different procedure, spLoadEmployeeForGrid, from the web overload. A Windows
        /// DataGridView shows its rows as soon as DataSource is set, so no DataBind call is needed.
        /// Errors from the query still propagate, because only the assignment is inside the try.
        /// </summary>
        public void LoadEmployees(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] 
            {
                {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
            ds = DB.ExecuteQuery_SP("spLoadEmployeeForGrid", param);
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
        /// Returns the same spLoadEmployee result that the web grid overload binds. Nothing is
        /// caught, so database errors reach the caller.
        /// </summary>
        public DataSet LoadEmployees()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] 
            {
                {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
            ds = DB.ExecuteQuery_SP("spLoadEmployee", param);
          
                return ds;
        }

        /// <summary>
        /// Fills a web dropdown that shows EmployeeName and posts back EmployeeID. Unlike the grid
        /// loaders, the query here is inside the try, so a failure leaves the dropdown unchanged
        /// instead of throwing.
        /// </summary>
        public void LoadEmployeesDropdownMultipleValue(ref System.Web.UI.WebControls.DropDownList ddlMultipleDatavalue)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] 
            {
                {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
            try
            {
                ds = DB.ExecuteQuery_SP("spLoadEmployee", param);
                if (ds.Tables.Count > 0)
                {
                    ddlMultipleDatavalue.DataSource = ds.Tables[0];
                    ddlMultipleDatavalue.DataTextField = "EmployeeName";
                    ddlMultipleDatavalue.DataValueField = "EmployeeID";
                    ddlMultipleDatavalue.DataBind();
                }
            }
            catch (Exception ex)
            { }
        }
       
    

        /// <summary>
        /// Looks up rows by the EmployeeCode field within the current branch. Every path returns
        /// ds, which is the query result on success and the initial empty DataSet if the query
        /// throws.
        /// </summary>
        public DataSet LoadEmployeeId()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] 
            {   
                {"IN_BranchID", ZenbeVia.General.BRANCHID },
                {"IN_EmployeeCode", EmployeeCode }
            };
            try
            {
                ds = DB.ExecuteQuery_SP("spLoadEmployeeId", param);
                if (ds.Tables.Count > 0)
                { return ds; }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Needs EmployeeID set beforehand. It returns the rows from spLoadEmployeeById, or an
        /// empty DataSet when the query throws.
        /// </summary>
        public DataSet LoadEmployeeById()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
            {   
                {"IN_EmployeeID", EmployeeID },
                {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeById", param);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        /// <summary>
        /// Takes the branch as an argument instead of reading ZenbeVia.General.BRANCHID, so it can
        /// look up the EmployeeID in a branch other than the current one.
        /// </summary>
        public DataSet LoadEmployeeByIdForGR(long BranchID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
                {   
                   {"IN_EmployeeID", EmployeeID },
                   {"IN_BranchID", BranchID }
                };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeByIdForGR", param);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        /// <summary>
        /// EmpType is passed straight to the procedure to filter the list. The display text comes
        /// from a result column named DisplayMember, so the procedure must return that column
        /// alongside EmployeeID.
        /// </summary>
        public void LoadEmployeeCombo(ref ComboBox cbLoadEmployee, string EmpType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
                {   
                   {"IN_BranchID", ZenbeVia.General.BRANCHID },
                   {"IN_EmpType", EmpType }
                };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeCombo", param);
                if (ds.Tables.Count > 0)
                {
                    cbLoadEmployee.DataSource = ds.Tables[0];
                    cbLoadEmployee.DisplayMember = "DisplayMember";
                    cbLoadEmployee.ValueMember = "EmployeeID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works like LoadEmployeeCombo but calls a different procedure and shows the EmployeeName
        /// column instead of the DisplayMember column.
        /// </summary>
        public void LoadEmployeeComboWithoutCode(ref ComboBox cbLoadEmployee, string EmpType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
                {   
                   {"IN_BranchID", ZenbeVia.General.BRANCHID },
                   {"IN_EmpType", EmpType }
                };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeComboWithoutCode", param);
                if (ds.Tables.Count > 0)
                {
                    cbLoadEmployee.DataSource = ds.Tables[0];
                    cbLoadEmployee.DisplayMember = "EmployeeName";
                    cbLoadEmployee.ValueMember = "EmployeeID";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the spGetEmployeeCode scalar parsed from its text, for example "105" gives 105.
        /// A null scalar throws when ToString is called, and text that is not a number fails
        /// long.Parse. Both failures are caught and return 0, so 0 means no code was obtained.
        /// </summary>
        public long getNextEmployeeCode()
        {
            try
            {
                object[,] param = new object[,] 
                {
                     {"IN_BranchID", ZenbeVia.General.BRANCHID }
                };
                return long.Parse(DB.ExecuteScalar_SP("spGetEmployeeCode", param).ToString());
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
     
        /// <summary>
        /// Reads rows by the EmployeeCode field through spLoadEmployeeByEmployeeCode. On any
        /// failure it returns the empty DataSet created at the start.
        /// </summary>
        public DataSet getEmployeeDetailsByEmpCode()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
            {   
                {"IN_EmployeeCode", EmployeeCode },
                {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeByEmployeeCode", param);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }
        
        /// <summary>
        /// Binds the web dropdown to spLoadEmployeeDropdown, which is a different procedure from
        /// LoadEmployeesDropdownMultipleValue, using the same EmployeeName text and EmployeeID
        /// value columns.
        /// </summary>
        public void LoadEmployeeDropDown(ref System.Web.UI.WebControls.DropDownList ddlLoadEmployee)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
                {   
                   {"IN_BranchID", ZenbeVia.General.BRANCHID }
                };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeDropdown", param);
                if (ds.Tables.Count > 0)
                {
                    ddlLoadEmployee.DataSource = ds.Tables[0];
                    ddlLoadEmployee.DataTextField = "EmployeeName";
                    ddlLoadEmployee.DataValueField = "EmployeeID";
                    ddlLoadEmployee.DataBind();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the ledger id for the employee whose EmployeeID is set. A null scalar converts
        /// to 0, and a failed call or conversion is also caught and returns 0, so callers cannot
        /// tell a missing ledger apart from an error.
        /// </summary>
        public long getEmployLedgerIDByID()
        {
            try
            {
                object[,] param = new object[,] 
            {
                {"IN_EmployeeID", EmployeeID },
                 {"IN_BranchID", ZenbeVia.General.BRANCHID }
            };
                return Convert.ToInt64(DB.ExecuteScalar_SP("spGetEmployeeLedgerID", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends the branch and EmpType to spLoadEmployeeById without an EmployeeID parameter. It
        /// returns the result, or an empty DataSet if the call throws.
        /// </summary>
        public DataSet LoadEmployee(string EmpType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,] 
                {   
                   {"IN_BranchID", ZenbeVia.General.BRANCHID },
                   {"IN_EmpType", EmpType }
                };
                ds = DB.ExecuteQuery_SP("spLoadEmployeeById", param);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        #endregion Load
    }
}
