/*
 * Holds one employee's identity documents: numbers, plus issue and expiry dates kept as strings.
 * It saves, loads and deletes them through stored procedures, keyed by EmployeeID and the branch
 * in General. Set EmployeeID before any call. Save also needs the document fields set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;

namespace ValraTo.Masters
{
    #region..Properties..
    public class EmpDocuments
    {
        public long EmployeeID;
        public string PassportNo;
        public string ResidenseNo;
        public string VisaNo;
        public string DrivgLicenseNo;
        public string InsuranceNo;
        public string Insurance2No;
        public string Medical;
        public string Contract;
        public string Vacation;
        /// <summary>
        /// Dates are kept as strings and passed unchanged to the procedure, so their format is
        /// whatever the caller supplies.
        /// </summary>
        public string PassIssueDate;
        public string PassExpDate;
        public string ResiIssueDate;
        public string ResiExpDate;
        public string VisaIssueDate;
        public string VisaExpDate;
        public string DriveLicIssueDate;
        public string DriveLicExpDate;
        public string InsuranceIssueDate;
        public string InsuranceExpDate;
        public string Insurance2IssueDate;
        public string Insurance2ExpDate; 
        public string MedicalIssueDate;
        public string MedicalExpDate;
        public string ContractIssueDate;
        public string ContractExpDate;
        public string VacationIssueDate;
        public string VacationExpDate;
        #endregion
        
        public int Save()
        {
            try
            {
                // Several fields go to parameters with other names: DriveLicExpDate to
                // @externdate, Medical to @tradelic, Contract to @extlic and Vacation to
                // @timesheet. Keep this mapping in step with the procedure when renaming fields.
                object[,] param = { { "@empid", EmployeeID }, { "@passno", PassportNo }, 
                { "@reninsno", ResidenseNo }, { "@visano", VisaNo }, 
                { "@driveno", DrivgLicenseNo }, { "@insno", InsuranceNo }, { "@passissuedate", PassIssueDate }, 
                { "@passexpdate", PassExpDate }, { "@resiissuedate", ResiIssueDate }, { "@resiexpdate", ResiExpDate }, 
                { "@visaissuedate", VisaIssueDate }, { "@visaexpdate", VisaExpDate }, 
                { "@driveissuedate", DriveLicIssueDate }, { "@externdate", DriveLicExpDate },
                { "@insissuedate", InsuranceIssueDate }, { "@insexpdate", InsuranceExpDate}, 
                { "@branchID", ZenbeVia.General.BRANCHID }, { "@ins2no", Insurance2No }, 
                { "@ins2issuedate", Insurance2IssueDate }, { "@ins2expdate", Insurance2ExpDate}, 
                { "@tradelic", Medical }, { "@medissuedate", MedicalIssueDate }, { "@medexpdate", MedicalExpDate}, 
                { "@extlic", Contract }, { "@contissuedate", ContractIssueDate }, { "@contexpdate", ContractExpDate }, 
                { "@timesheet", Vacation }, { "@timeissuedate", VacationIssueDate }, { "@timeexpdate", VacationExpDate } };
                // Returns the scalar as an int; a thrown exception gives 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_InsertEmpDocumentMaster", param));

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Every path returns a DataSet. If the query throws before its assignment, the caller gets
        /// the empty DataSet made first, so callers should check Tables.Count rather than test for
        /// null.
        /// </summary>
        public DataSet LoadEmpDocuments()
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] param = {{"@empid",EmployeeID},{"@branchID",General.BRANCHID}};
                ds = DB.ExecuteQuery_SP("sp_SelectEmpDocumentMaster",param);
                if (ds.Tables.Count > 0)
                {
                    return ds;

                }
            }
            catch (Exception ex)
            {
                return ds;
            }

            return ds;
        }
        /// <summary>
        /// Sends only EmployeeID and branch, so all document data for that employee in the branch
        /// is the target.
        /// </summary>
        public int DeleteEmpDocuments()
        {
            try
            {
                object[,] param = { { "@empid", EmployeeID }, { "@branchID", General.BRANCHID } };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_DeleteEmpDocuments", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
