/*
 * Represents one ledger entry tied to an inventory transaction and sends it to or reads it from
 * the database through DB, always adding the branch from General.BRANCHID. Save writes a single
 * entry from the fields. Delete, LoadInvAccTransaction and UpdateInvTransactionID act by
 * InvTransactionMasterID alone, so that field must be set before any of them. Writes return 0 on
 * any exception. GetClosedDate stands apart: it looks up a date for a category and, unlike the
 * rest, lets errors reach the caller.
 */
using ZenbeVia;
using System;
using System.Data;

namespace IxdeNex.Transaction
{
    public class InvAccTransactions
    {
        public long InvTransAccountsID;

        public long InvTransactionMasterID;

        public int LedgerID;

        /// <summary>
        /// Debit and Credit are sent exactly as given; nothing here checks that only one of them is
        /// non-zero.
        /// </summary>
        public double Debit;

        public double Credit;

        public string Remarks;

        public bool isIncome;
        public int Save()
        {
            try
            {
                object[,] parameters = new object[,]
            {
                {
                    "@InvTransAccountsID",InvTransAccountsID
                },
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@InvTransactionMasterID",InvTransactionMasterID
                },
                {
                    "@LedgerID",LedgerID
                },
                {
                    "@Debit",Debit
                },
                {
                    "@Credit",Credit
                },
                {
                    "@Remarks",Remarks
                },
                {
                    "@isIncome",isIncome
                }
            };
                // A null scalar becomes 0 through Convert.ToInt32, and any thrown error also
                // returns 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("DAT_InvTransactionsAccounts_ADDEDIT", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@InvTransactionMasterID",InvTransactionMasterID
                }
            };
                return Convert.ToInt32(DB.ExecuteScalar_SP("DAT_InvTransactionAccountsByInvTransactionMasterID_DEL", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataSet LoadInvAccTransaction()
        {
            DataSet LoadInvAccTransaction2 = new DataSet();
            try
            {
                object[,] parameters = new object[,]
                {
                    {
                        "@BranchID",General.BRANCHID
                    },
                    {
                        "@InvTransactionMasterID",InvTransactionMasterID
                    }
                };
                LoadInvAccTransaction2 = DB.ExecuteQuery_SP("DAT_InvTransactionsAccountsByInvTransactionMasterID_SEARCH", parameters);
                // The same object is returned whether or not tables came back; if the query
                // throws, the empty DataSet made before the try is returned instead.
                if (LoadInvAccTransaction2.Tables.Count > 0)
                {
                    return LoadInvAccTransaction2;
                }
            }
            catch (Exception ex)
            {
            }
            return LoadInvAccTransaction2;
        }

        public int UpdateInvTransactionID()
        {
            try
            {
                object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@InvTransactionMasterID",InvTransactionMasterID
                }
            };
                // Keyed only on the branch and InvTransactionMasterID, and returns 0 on any error.
                return Convert.ToInt32(DB.ExecuteScalar_SP("DAT_InvTransAccounts_InvTransactionMasterID_UPD", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Category is passed through as given; only the first row of the first table is used, and
        /// any later rows are ignored.
        /// </summary>
        public DateTime GetClosedDate(string Category)
        {
            // Default when no closing date exists. Parsing "1/1/1753" depends
            // on the current culture's date order.
            DateTime Result = Convert.ToDateTime("1/1/1753");
            try
            {
                object[,] parameters = new object[,]
                {
                    {
                        "@BranchID",General.BRANCHID
                    },
                    {
                        "@Category",Category
                    }
                };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("FIN_ClosedDate_SEARCH", parameters);
                // Indexing Tables[0] throws when no table comes back; the catch then passes the
                // error on to the caller.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The first column is converted through its text form, so it too is parsed
                    // with the current culture; text that does not parse throws and is rethrown.
                    Result = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return Result;
        }

        public InvAccTransactions()
            : base()
        {
            isIncome = false;
        }
    }
}
