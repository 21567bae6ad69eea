/*
 * Reads and writes job work records (code, name, unit rate, remarks) through HR stored procedures,
 * scoped to the branch and user in ZenbeVia.General rather than to fields on the instance. Save
 * and delete take JobID from the instance, and Save also takes its text and rate fields. The two
 * LoadJobWorks overloads run the same query: one binds the result into a grid with set column
 * widths and the other returns the table. Save and delete turn any exception into a 0 result,
 * while both loaders let a failed query reach the caller.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;

namespace ValraTo.Masters
{
    public class JobWorks
    {
        public int JobID;
        public string JobCode;
        public string JobName;
        public double UnitRate;
        public string Remarks;
        

        /// <summary>
        /// Save current Job Works.
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            
            try
            {
                // JobID travels with the save, so whether the procedure inserts or updates depends
                // on how it handles that value.
                object[,] parameters = new object[,]
					    {
							{ "@JobID" , JobID},
							{ "@JobCode" , JobCode},
							{ "@JobName" , JobName},
							{ "@Remarks" , Remarks},
							{ "@UnitRate" , UnitRate},
						    { "@BranchID" , ZenbeVia.General.BRANCHID},
                            { "@CreatedUserID" , ZenbeVia.General.USERID}
                        };

                // A null scalar converts to 0, which is also what any caught exception returns.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[SaveJobWorks]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Load Job details
        /// </summary>
        /// <param name="dgv"></param>
        public void LoadJobWorks(ref DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
                {
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                };
            // This call sits outside the try, so a failing query throws to the caller instead of
            // being swallowed like the formatting below.
            ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllJobWorks]", parameters);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    // These column names must match those returned by [HR].[GetAllJobWorks],
                    // spaces included; JobID stays bound but hidden so the row key travels with
                    // each row without being shown.
                    dgv.Columns["JobID"].Visible = false;
                    dgv.Columns["Job Code"].Width = 60;
                    dgv.Columns["Job Name"].Width = 100;
                    dgv.Columns["Unit Rate"].Width = 100;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Load all job works
        /// </summary>
        /// <returns></returns>
        public DataTable LoadJobWorks()
        {
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
                {
                    {"@BranchID",ZenbeVia.General.BRANCHID}
                };
            ds = ZenbeVia.DB.ExecuteQuery_SP("[HR].[GetAllJobWorks]", parameters);
            // With no try block, a failing query or a result with no tables raises an exception to
            // the caller.
            return ds.Tables[0];
        }

        /// <summary>
        /// Deleting job works
        /// </summary>
        /// <returns></returns>
        public int delete()
        {
            
            try
            {
                // Only JobID and the session branch identify the row; the name, rate and remarks
                // fields are not sent.
                object[,] parameters = new object[,]
				    {
						{ "@JobID" , JobID},
						{ "@BranchID" , ZenbeVia.General.BRANCHID},
                    };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[HR].[DeleteJobWorks]", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
