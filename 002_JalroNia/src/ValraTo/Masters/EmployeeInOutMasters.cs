/*
 * Holds the header of an employee in/out voucher and inserts it through one stored procedure,
 * returning the procedure's scalar as an int, or 0 on an exception.
 */
using System;
using ZenbeVia;

namespace ValraTo.Masters
{
   public class EmployeeInOutMasters
    {
        public long EmpInOutId;
        /// <summary>
        /// Save takes the branch, creating user and financial year from General, not from BranchId,
        /// CreatedUserId or FinancialYearID.
        /// </summary>
        public long BranchId;
        public long CreatedBy;
        public long CreatedUserId;
        public long ModifiedUserId;
        public int VoucherNumber;
        public int FinancialYearID;
        public DateTime TransationDate;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;
        public bool IsActive;
        public string ActionStatus;
        public string Remarks;
        public string VoucherForm;
        public string VoucherType;
        public string VoucherPrefix;

        public EmployeeInOutMasters()
        {
        }

        /// <summary>
        /// Sends TransationDate, Remarks, CreatedBy, IsActive, ActionStatus and the voucher fields.
        /// EmpInOutId, ModifiedUserId, CreatedDate and ModifiedDate are not passed.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] param = {
                                {"@branchid", General.BRANCHID},
                                { "@transdate", TransationDate },
                                { "@remarks", Remarks },
                                { "@createdby", CreatedBy },
                                { "@createduserid", General.USERID },
                                {"@isactive",IsActive },
                                { "@actionstatus", ActionStatus },
                                { "@voucherno", VoucherNumber },
                                { "@VoucherForm", VoucherForm },
                                {"@finyear", General.FINANCIALYEARID },
                                { "@VoucherType", VoucherType },
                                { "@VoucherPrefix", VoucherPrefix }

                              };
                // The square brackets are SQL Server identifier quoting around the procedure name.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[sp_insertEmpInOutMasters]", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
