/*
 * Records repayments against an employee loan and shows loan and repayment lists in a web
 * GridView. A caller fills the public fields, then calls Save, Edit or delete. Each method packs
 * those fields with General.BRANCHID and General.USERID into name/value pairs and runs a stored
 * procedure through DB. Edit also calls UpdatePaidAmount, so EmpTransID and UpdatedPaidMount must
 * be set before Edit, and Edit commits or rolls back the DB transaction that both calls share.
 * Failures are swallowed and come back as 0 or as the DataSet built so far.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace ValraTo.Transactions
{
   public class EmpLoanRecovery
   {
       #region PublicVariables

       /// <summary>
       /// Identifies the loan that a recovery belongs to; Save and UpdatePaidAmount send it, while
       /// Edit keys on EmpLoanRecoveryID instead.
       /// </summary>
       public long EmpTransID;
       public long EmployeeID;
       public long DoneByEmpID;
       public long EmpLoanRecoveryID;
       /// <summary>
       /// Held as long, so this class cannot carry a fractional recovery amount.
       /// </summary>
       public long RecoveryAmount;
       /// <summary>
       /// Passed unchanged to UpdateEmpLoanPaidAmount; no method here computes it from
       /// RecoveryAmount.
       /// </summary>
       public long UpdatedPaidMount;
       public long OldRecAmt;
       public DateTime RecoveryDate;
       public string Remarks;
       /// <summary>
       /// GridviewBindLoanRecovery filters on this code, while GridviewBindLoanTransaction filters
       /// on EmployeeID.
       /// </summary>
       public string EmpCode;

       #endregion

       #region Event Handlers

       /// <summary>
       /// Save EmpLoanRecovery
       /// </summary>
       public DataSet Save()
       {
           // Created before the try so that the catch can return an empty DataSet when the insert
           // throws.
           DataSet DS = new DataSet();
           try
           {
               object[,] values =
                      {
                           {"@EmpTransID",EmpTransID},
                           {"@BranchID", General.BRANCHID},
                           {"@RecoveryAmount",RecoveryAmount},
                           {"@RecoveryDate",RecoveryDate},
                           {"@DoneByEmpID",DoneByEmpID},
                           {"@Remarks",Remarks},
                           {"@UserID",General.USERID}  
                       };
               //Function For Returning Datasets Data               
               DB.CommitTrans();
               // The stored procedure's result sets go back to the caller unchanged.
               DS = DB.ExecuteQuery_SP("InsertEmpLoanTransactionRecovery", values);
               //End
               return DS;
           }
           catch (Exception)
           {
               // Any exception rolls back the transaction and returns the DataSet, which may have
               // no tables, so callers must check Tables.Count rather than expect an exception.
               DB.RollbackTrans();
               return DS;
           }
           finally
           {

           }
       }

       /// <summary>
       /// Edit EmpLoanRecovery
       /// </summary>
       public int Edit()
       {
           try
           {
               object[,] values =
                      {
                           {"@EmpLoanRecoveryID",EmpLoanRecoveryID},
                           {"@BranchID", General.BRANCHID},
                           {"@RecoveryAmount",RecoveryAmount},
                           {"@RecoveryDate",RecoveryDate},
                           {"@DoneByEmpID",DoneByEmpID},
                           {"@Remarks",Remarks},
                           {"@UserID",General.USERID}  
                       };
               //Function For Returning Datasets Data               
               int RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("UpdateEmpLoanTransactionRecovery", values));
               // Only a status of 1 from the update triggers the paid-amount update; any other
               // status skips it and is committed and returned as it is.
               if (RetVal == 1)
               {
                   // UpdatePaidAmount runs inside the same DB transaction, so both changes are
                   // kept together or undone together. For example, if the update returns 1 and
                   // the paid update returns 0, Edit rolls back and returns 0.
                   if (UpdatePaidAmount()!=1)
                   {
                       DB.RollbackTrans();
                       return 0;
                   }
                  
               }
               DB.CommitTrans();
               //End
               return RetVal;
           }
           catch (Exception)
           {
               // Zero covers both an exception and a failed paid-amount update, so the caller
               // cannot tell them apart.
               DB.RollbackTrans();
               return 0;
           }
           finally
           {

           }
       }

       /// <summary>
       /// Writes UpdatedPaidMount as the paid amount for EmpTransID and returns the procedure's
       /// scalar status; Edit treats only 1 as success. On an exception this method rolls back the
       /// shared transaction itself and returns 0.
       /// </summary>
       public int UpdatePaidAmount()
       {
           try
           {
               object[,] values =
                      {
                           {"@EmpTransID",EmpTransID},
                           {"@BranchID", General.BRANCHID},
                           {"@UpdatedPaidMount",UpdatedPaidMount},
                           {"@UserID",General.USERID}  
                       };
               //Function For Returning Datasets Data               
               int RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("UpdateEmpLoanPaidAmount", values));
               //End
               return RetVal;
           }
           catch (Exception)
           {
               DB.RollbackTrans();
               return 0;
           }
           finally
           {

           }
       }

       /// <summary>
       /// Deletes EmpLoanRecovery Selected Grid Data
       /// </summary>
       /// <param name="idarray">EmpLoanRecoveryID Array</param>
       /// <param name="idcount">EmpLoanRecoveryID Count</param>
       public int delete(int[] idarray, int idcount)
       {
           try
           {
               // Starts at 2, so an idcount of 0 skips the loop and returns 2. Otherwise only the
               // last call's status is kept: statuses 1 then 0 return 0.
               int RetVal = 2;
               // The loop is bounded by idcount, not idarray.Length. A count larger than the array
               // throws IndexOutOfRangeException, which the catch turns into 0.
               for (int i = 0; i < idcount; i++)
               {
                   object[,] values =
                           {{"@EmpLoanRecoveryID",idarray[i]},                              
                            {"@BranchID",General.BRANCHID},
                   };
                   //Function For Returning Datasets Data                    
                   RetVal = Convert.ToInt32(DB.ExecuteScalar_SP("EmpLoanTransactionRecoverydelete", values));
                   //End
               }
               return RetVal;
           }
           catch (Exception)
           {
               // No transaction call is made here, so deletes that ran before the exception stay
               // in place.
               return 0;
           }
           finally
           {

           }
       }

       /// <summary>
       /// Lists this branch's loan transactions for the current EmployeeID.
       /// </summary>
       public void GridviewBindLoanTransaction(ref System.Web.UI.WebControls.GridView dgv)
       {
           object[,] values = { { "@BranchID", General.BRANCHID }, {"@EmployeeID", EmployeeID } };
           DataSet DS = new DataSet();
           DS = DB.ExecuteQuery_SP("EmpLoanTransactionView", values);
           // An empty table would render no rows. So a blank row is added and bound, and its cells
           // are then merged into one message cell.
           if (DS.Tables[0].Rows.Count == 0)
           {
               DS.Tables[0].Rows.Add(DS.Tables[0].NewRow());
               dgv.DataSource = DS;
               dgv.DataBind();
               // The column count is read from the bound row before its cells are cleared, so the
               // message cell spans every column.
               int TotalCols = dgv.Rows[0].Cells.Count;
               dgv.Rows[0].Cells.Clear();
               dgv.Rows[0].Cells.Add(new TableCell());
               dgv.Rows[0].Cells[0].ColumnSpan = TotalCols;
               dgv.Rows[0].Cells[0].Text = "No Records Found";
           }
           else
           {
               dgv.DataSource = DS.Tables[0];
               dgv.DataBind();
           }
       }


       /// <summary>
       /// Handles an empty result the same way as GridviewBindLoanTransaction, but reads recovery
       /// rows filtered by EmpCode.
       /// </summary>
       public void GridviewBindLoanRecovery(ref System.Web.UI.WebControls.GridView dgv)
       {
           object[,] values = { { "@BranchID", General.BRANCHID }, { "@EmployeeCode", EmpCode } };
           DataSet DS = new DataSet();
           DS = DB.ExecuteQuery_SP("EmpLoanRecoveryTransactionView", values);
           if (DS.Tables[0].Rows.Count == 0)
           {
               DS.Tables[0].Rows.Add(DS.Tables[0].NewRow());
               dgv.DataSource = DS;
               dgv.DataBind();
               int TotalCols = dgv.Rows[0].Cells.Count;
               dgv.Rows[0].Cells.Clear();
               dgv.Rows[0].Cells.Add(new TableCell());
               dgv.Rows[0].Cells[0].ColumnSpan = TotalCols;
               dgv.Rows[0].Cells[0].Text = "No Records Found";
           }
           else
           {
               dgv.DataSource = DS.Tables[0];
               dgv.DataBind();
           }
       }

       #endregion
   }
}
