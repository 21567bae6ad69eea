/*
 * Stores fixed-asset depreciation vouchers through stored procedures: a master record holds the
 * voucher, period, ledgers and total, and detail records hold one asset's amount each, linked by
 * DepreciationTransMasterID. Each method packs fields into a two-column name/value array, adds
 * BranchID (and sometimes UserID) from ZenbeVia.General, and passes it to ZenbeVia.DB. The save
 * and delete methods catch every exception and report failure as 0 or false, while the load method
 * lets exceptions pass to the caller.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.FAM.Transactions
{
    public class FAMDepreciationTransactionMaster
    {
        public long DepreciationTransMasterID;
        public long OldDepreciationTransMasterID;
        public string VoucherPrefix;
        public string VoucherType;
        public string VoucherForm;
        public string VoucherNumber;
        public DateTime TransactionDate;
        public Int32 EmployeeID;
        public Int32 DepreciationMonth;
        public Int32 DepreciationYear;
        public Int32 NoofAssets;
        public double TotalDepreciationAmount;
        public string Remarks;

        public Int32 DepreciationAssetLedgerID;
        public Int32 DepreciationExpenseLedgerID;
        public long AccTransactionMasterID;

        public FAMDepreciationTransactionMaster()
        {
            DepreciationTransMasterID = 0;
            OldDepreciationTransMasterID = 0;
            VoucherPrefix = "";
            VoucherType = "FAD";
            VoucherForm = "";
            VoucherNumber = "-1";


            // TransactionDate is not set here, so it stays default(DateTime), DateTime.MinValue,
            // and Save sends that unless a caller assigns a date first.
            EmployeeID = 0;
            DepreciationMonth = 1;
            DepreciationYear = 1;
            NoofAssets = 1;
            TotalDepreciationAmount = 0;
            Remarks = "";

            DepreciationAssetLedgerID = 0;
            DepreciationExpenseLedgerID = 0;
            AccTransactionMasterID = 0;
        }

        public long Save()
        {
            long Flag = 0;

            // BranchID and UserID come from the shared ZenbeVia.General values, not from this
            // object, so the same instance saved under another branch or user sends different
            // parameters.
            object[,] prmArray ={
                   {"DepreciationTransMasterID",this.DepreciationTransMasterID},
                   {"BranchID",ZenbeVia.General.BRANCHID},
                   {"VoucherPrefix",this.VoucherPrefix},
                   {"VoucherNumber",this.VoucherNumber},
                   {"TransactionDate",this.TransactionDate},
                   {"DepreciationMonth",this.DepreciationMonth},
                   {"DepreciationYear",this.DepreciationYear},
                   {"DepreciationAssetLedgerID",this.DepreciationAssetLedgerID},
                   {"DepreciationExpenseLedgerID",this.DepreciationExpenseLedgerID},
                   {"NoofAssets",this.NoofAssets},
                   {"TotalDepreciationAmount",this.TotalDepreciationAmount},
                   {"Remarks",this.Remarks},
                   {"EmployeeID",this.EmployeeID},
                   {"UserID",ZenbeVia.General.USERID},
                   {"AccTransactionMasterID",this.AccTransactionMasterID}};

            try
            {
                // Convert.ToInt64 turns a null scalar into 0, but throws on a DBNull or a
                // non-numeric value, which the catch below turns into a return of 0.
                Flag = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("FAM.FAMDepreciationTransactionMasterSave", prmArray));
                // A non-positive result is not rejected: it skips this branch and is still
                // returned at the end, so a scalar of -1 comes back as -1, and only an exception
                // forces 0.
                if (Flag > 0)
                {
                    return Flag;
                }
            }
            catch (Exception)
            {
                Flag = 0;
            }

            return Flag;
        }

        /// <summary>
        /// Works from its two arguments rather than this instance's fields, so any instance can
        /// delete any voucher in the current branch.
        /// </summary>
        public bool Delete(long DepreciationTransMasterID, long AccTransactionMasterID)
        {
            long Flag = 0;
            object[,] prmArray ={
               {"BranchID",ZenbeVia.General.BRANCHID},
                   {"DepreciationTransMasterID",DepreciationTransMasterID},
                   {"AccTransactionMasterID",AccTransactionMasterID},
                   {"UserID",ZenbeVia.General.USERID}};

            try
            {
                Flag = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("FAM.FAMDepreciationTransactionMasterDelete", prmArray));
                // Only a positive scalar counts as success; zero, a negative value or any
                // exception from the call all produce false.
                if (Flag > 0)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                Flag = 0;
            }

            return false;
        }

        /// <summary>
        /// Has no try/catch, so a database failure raises an exception here instead of returning an
        /// empty DataSet.
        /// </summary>
        public DataSet LoadDepreciationTransactions(long DepreciationTransMasterID, string VoucherNumber, string VoucherPrefix)
        {
            DataSet dsResults = new DataSet();

            object[,] prmArray ={{"BranchID",ZenbeVia.General.BRANCHID},
                                    {"DepreciationTransMasterID",DepreciationTransMasterID},
                                    {"VoucherNumber",VoucherNumber},
                                    {"VoucherPrefix",VoucherPrefix}
                                    };

            // The empty DataSet created above is replaced by whatever the procedure call returns.
            dsResults = ZenbeVia.DB.ExecuteQuery_SP("FAM.FAMDepreciationTransactionLoad", prmArray);
            return dsResults;
        }
    }

    /// <summary>
    /// One row per asset in a depreciation voucher, tied to its master through
    /// DepreciationTransMasterID.
    /// </summary>
    public class FAMDepreciationTransactionDetails
    {
        public long DepreciationTransMasterID;
        public Int32 AssetID;
        public string AssetRemarks;
        public double AssetDepreciationAmount;

        /// <summary>
        /// AssetID is not set, so it stays 0 until a caller assigns it.
        /// </summary>
        public FAMDepreciationTransactionDetails()
        {
            DepreciationTransMasterID = 0;
            AssetRemarks = "";
            AssetDepreciationAmount = 0;
        }

        public long Save()
        {
            long Flag = 0;

            object[,] prmArray ={
                {"DepreciationTransMasterID",this.DepreciationTransMasterID},
                {"BranchID",ZenbeVia.General.BRANCHID},
                {"AssetID",this.AssetID},
                {"AssetDepreciationAmount",this.AssetDepreciationAmount},
                {"AssetRemarks",this.AssetRemarks}};
            try
            {
                // Follows the master Save pattern: the scalar is returned whether positive or not,
                // and 0 is returned only when the call or conversion throws.
                Flag = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("FAM.FAMDepreciationTransactionDetailsSave", prmArray));
                if (Flag > 0)
                {
                    return Flag;
                }
            }
            catch (Exception)
            {
                Flag = 0;
            }
            return Flag;
        }
    }
}
