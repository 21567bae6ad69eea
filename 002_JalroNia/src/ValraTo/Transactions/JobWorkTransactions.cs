/*
 * Saves and reads job-work vouchers as one master row plus detail lines through stored procedures,
 * with the public fields as the parameter source. The master fields feed Save_Master, while the
 * line fields hold one detail row at a time, so each line needs its own fill and Save_Details
 * call. Save_Details, LoadJobTransDetails and DeleteJobEntry all key on JobWarkMasterID, so that
 * field must hold the master's id before they run. Write methods return 0 on any exception, and
 * load methods return an empty DataSet instead of throwing.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ValraTo.Transactions
{
    public class JobWorkTransactions
    {
        public JobWorkTransactions()
        { }
        
        
        /// <summary>
        /// Shared key linking the master to its detail lines; it is also sent to Save_Master
        /// itself.
        /// </summary>
        public long JobWarkMasterID;
        public string Vprefix;
        public long Vno;
        public long AccledgerID;
        public long AccTransMasterID;
        public System.DateTime TransDate;
        public double GrandTotal;
        public string Descriptions;

        /// <summary>
        /// Per-line fields: they are overwritten for each detail row before Save_Details.
        /// </summary>
        public long SlNo;
        public long EmployeeID;
        public string EmployeeName;
        public long JobID;
        public string JobCode;
        public string JobName;
        public double qty;
        public double rate;
        public double Amount;
        public string Remarks;

        /// <summary>
        /// Sends the master fields together with the current branch, financial year and user from
        /// General; the scalar passes through Convert.ToInt32 before being widened to long.
        /// </summary>
        public long Save_Master()
        {
            try
            {
                object[,] param =
                { 
                    {"@JobWarkMasterID",JobWarkMasterID}, 
                    {"@Vprefix", Vprefix },
					{"@Vno",Vno},
                    {"@BranchId", General.BRANCHID }, 
                    {"@AccledgerID", AccledgerID },
                    {"@TransDate",TransDate}, 
                    {"@GrandTotal",GrandTotal},
					{"@FINANCIALYEARID",General.FINANCIALYEARID},
                    {"@AccTransMasterID",AccTransMasterID},
					{"@Descriptions",Descriptions},
					{"@Userid",General.USERID}
                };
                 return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_SaveJobWorkMaster", param));
            }
            catch (Exception)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// No branch or user is sent for lines, and Amount goes in as given rather than being
        /// derived from qty and rate here.
        /// </summary>
        public long Save_Details()
        {
            try
            {
                object[,] param =
                { 
					{"@JobWarkMasterID",JobWarkMasterID},
                    {"@SlNo", SlNo },
					{"@EmployeeID",EmployeeID},
					{"@EmployeeName",EmployeeName},
                    {"@JobID", JobID }, 
                    {"@JobCode", JobCode },
					{"@JobName",JobName},
					{"@qty",qty},
					{"@rate",rate},
                    {"@Amount",Amount},
					{"@Remarks",Remarks},

                };
                return Convert.ToInt64(DB.ExecuteScalar_SP("Sp_SaveJobWorkdetail", param));
          
            }
            catch (Exception)
            {
                return 0;
            }
            

        }
        /// <summary>
        /// Looks the voucher up by the Vno and Vprefix pair; both branches return the same set, so
        /// callers must check Tables.Count themselves.
        /// </summary>
        public DataSet LoadJobTransMaster()
        {
            DataSet dslo = new DataSet();
            try
            {
                object[,] param =
                    { 
                        {"@Vno",Vno}, 
                        {"@Vprefix",Vprefix}
                    };
                dslo = DB.ExecuteQuery_SP("Sp_LoadJobTransMaster", param);
                if (dslo.Tables.Count > 0)
                {
                    return dslo;
                }
                else
                {
                    return dslo;
                }
            }
            catch (Exception)
            {
                // If the query throws, this is the DataSet created at the start, with no tables.
                return dslo;
            }

        }
        /// <summary>
        /// Returns all tables the procedure yields for the master in JobWarkMasterID, or an empty
        /// DataSet on failure.
        /// </summary>
        public DataSet LoadJobTransDetails()
        {
            DataSet dslo = new DataSet();
            try
            {
                object[,] param =
                    { 
                        {"@JobWarkMasterID",JobWarkMasterID}
                    };
                dslo = DB.ExecuteQuery_SP("Sp_LoadJobTransDetails", param);
                if (dslo.Tables.Count > 0)
                {
                    return dslo;
                }
                else
                {
                    return dslo;
                }
            }
            catch (Exception)
            {
                return dslo;
            }

        }
        /// <summary>
        /// Removes the voucher by master id within the current branch; what happens to its detail
        /// lines is left to the procedure.
        /// </summary>
        public int DeleteJobEntry()
        {
            try
            {
                object[,] param =
                { 
                    {"@JobWarkMasterID",JobWarkMasterID}, 
                    {"@BranchId", General.BRANCHID },  
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("Sp_DeleteJobWorkMaster", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
    }
}
