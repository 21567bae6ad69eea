/*
 * Models one detail line of an accounting transaction, copying its public fields into name/value
 * parameter arrays and passing them to DB calls, and reads detail rows back as DataSets. A caller
 * constructs the object, whose constructor supplies non-null defaults, then fills the fields and
 * calls one of the save methods. Each save method sends its array with the name
 * spAccTransaction_Details to DB.ExecuteScalar_SP and converts the result to a long. On an
 * exception the save methods set General.LAST_TRANSACTION_ERR_CODE to 300 and return 0 instead of
 * throwing. Reads and payment-type updates are scoped to the current General.BRANCHID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using System.Data.SqlClient;
using CydaVo.Masters;
namespace CydaVo.Transactions
{
    /// <summary>
    /// A mutable record whose fields are read directly by the save methods, so they must be set
    /// before Save, SaveForPDC or SaveMJV is called; Save_SingleEntry takes its ledgers and amounts
    /// as arguments instead.
    /// </summary>
    public class AccTransactionDetails
    {
        #region Fields
        public long AccTransactionMasterID, LedgerID, RelatedLedgerID;
        /// <summary>
        /// Save and SaveForPDC send Amount and Discount, while the Journal path of Save and
        /// Save_SingleEntry send Debit and Credit; a line uses only one of these pairs.
        /// </summary>
        public double Amount, Discount, Debit, Credit;
        public int RandomKey;
        public double Incentives;
        public long ProjectSiteID;
        public string Narration;
        public long CurrencyID;
        public double ExchangeRate;
        public double AdjAmount;
        public DateTime BankDate;
        public string ChequeNumber;
        public long ParticularsLedgerID;
        public bool isDr;
        public bool isDisplay;

        /// <summary>
        /// Drives branching in Save, SaveForPDC and Save_SingleEntry by exact string comparison, so
        /// any other spelling or casing takes the default branch.
        /// </summary>
        public string voucherType;
        /// <summary>
        /// Overwritten by Save when General.IS_APP_GLOBAL is false and always by Save_SingleEntry,
        /// so a value set by the caller survives only in those other cases and in SaveForPDC.
        /// </summary>
        public string CheckStatus;
        public DateTime CheckBouncedDate;
        public string BillwiseDetails;
        public long BranchID;
        public int CostCentreID,ProjectID;
        public string BankName;
        public string NameOnCheque;
        public List<DetailTransModel> DetailTrans;
        #endregion

        #region Methods
        /// <summary>
        /// Returns the value produced by the database call, or 0 when either ledger ID is zero or
        /// the call throws. The two zero cases can be told apart only by checking
        /// General.LAST_TRANSACTION_ERR_CODE.
        /// </summary>
        public long Save()
        {
            // A zero BranchID is replaced with the session branch before anything else, so this
            // replacement also happens when the ledger check below rejects the line.
            if (BranchID == 0)
                BranchID = General.BRANCHID;
            // Both sides of the entry are required. No error code is set here, unlike the catch
            // block.
            if (LedgerID == 0 || RelatedLedgerID == 0)
                return 0;
            try
            {
                // When IS_APP_GLOBAL is false, CheckStatus is derived from voucherType: the two
                // bank voucher types get "PDC" and every other type, Journal included, gets
                // "Received".
                if (!General.IS_APP_GLOBAL)
                {
                    if (voucherType == "Cheque Issue - Bank" || voucherType == "Bank Deposit")
                    {
                        CheckStatus = "PDC";
                    }
                    else
                    {
                        CheckStatus = "Received";
                    }
                }
                object[,] ObjData;
                // Journal lines send Debit and Credit instead of Amount and Discount; the other
                // parameter names and their order match the non-Journal array.
                if (this.voucherType != "Journal")
                    ObjData = new object[,] {
                        {"AccTransactionMasterID",this.AccTransactionMasterID},
                        {"BranchID",this.BranchID},
                        {"LedgerID",this.LedgerID},
                        {"RelatedLedgerID",this.RelatedLedgerID},                       
                        {"Amount",this.Amount},
                        {"Discount",this.Discount},
                        {"Incentives",this.Incentives},
                        {"Narration",this.Narration},
                        {"AdjAmount",this.AdjAmount},
                        {"BankDate",this.BankDate},
                        {"ChequeNumber",this.ChequeNumber},
                        {"ParticularsLedgerID",this.ParticularsLedgerID},
                        {"isDr",this.isDr},
                        {"isDisplay",this.isDisplay},
                        {"CheckStatus",this.CheckStatus},
                        {"CheckBouncedDate",this.CheckBouncedDate},
                        {"BillwiseDetails",this.BillwiseDetails},
                        {"CostCentreID",this.CostCentreID},
                        {"BankName",this.BankName},
                        {"NameOnCheque",this.NameOnCheque},
                        {"ProjectID",this.ProjectID},
                        {"RandomKey",this.RandomKey}
                   };
                else
                    ObjData = new object[,] {
                        {"AccTransactionMasterID",this.AccTransactionMasterID},
                        {"BranchID",this.BranchID},
                        {"LedgerID",this.LedgerID},
                        {"RelatedLedgerID",this.RelatedLedgerID},                       
                        {"Debit",this.Debit},
                        {"Credit",this.Credit},
                        
                        {"Incentives",this.Incentives},
                        {"Narration",this.Narration},                      
                        {"AdjAmount",this.AdjAmount},
                        {"BankDate",this.BankDate},
                        {"ChequeNumber",this.ChequeNumber},
                        {"ParticularsLedgerID",this.ParticularsLedgerID},
                        {"isDr",this.isDr},
                        {"isDisplay",this.isDisplay},
                        {"CheckStatus",this.CheckStatus},
                        {"CheckBouncedDate",this.CheckBouncedDate},
                        {"BillwiseDetails",this.BillwiseDetails},
                        {"CostCentreID",this.CostCentreID},
                        {"BankName",this.BankName},
                        {"NameOnCheque",this.NameOnCheque},
                        {"ProjectID",this.ProjectID},
                        {"RandomKey",this.RandomKey}
                   };
                // Convert.ToInt64 throws on DBNull, and that case also falls into the catch block
                // and returns 0.
                return Convert.ToInt64(DB.ExecuteScalar_SP("spAccTransaction_Details", ObjData));

            }
            catch (Exception ex)
            {
                // Records failure for the caller instead of rethrowing; the exception itself is
                // discarded.
                General.LAST_TRANSACTION_ERR_CODE = 300;

                return 0;
            }

        }

        /// <summary>
        /// Loads the other detail rows of the same master in the current branch. For example, with
        /// MasterID 5 and DetailID 12 it returns every branch row of master 5 except row 12. The
        /// objData array is not passed anywhere; the query text is built by concatenation.
        /// </summary>
        public DataSet GetRelatedLedgerID(long MasterID, long DetailID)
        {
            DataSet dt = new DataSet(); ;
            try
            {
                object[,] objData = {
                        {"AccTransactionMasterID",MasterID},
                        {"BranchID",General.BRANCHID},
                            {"AccTransactionDetailsID",DetailID}
                            
                   };
                dt = DB.ExecuteQuery("Select RelatedLedgerID,AccTransactionMasterID,AccTransactionDetailsID,BranchID from tAccTransactionDetails where AccTransactionMasterID=" + MasterID.ToString() + " and AccTransactionDetailsID<>" + DetailID.ToString() + " and BranchID=" + General.BRANCHID.ToString());
                return dt;
            }

            catch (Exception ex)
            {
                // After the message box the method returns the DataSet created at the start, which
                // has no tables.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            return dt;
        }

        /// <summary>
        /// Works like Save, but it never changes CheckStatus and always uses the Amount/Discount
        /// layout. A PDC voucher returns 1 without writing anything, so a positive result does not
        /// always mean a row was written.
        /// </summary>
        public long SaveForPDC()
        {
            if (BranchID == 0)
                BranchID = General.BRANCHID;
            if (LedgerID == 0 || RelatedLedgerID == 0)
                return 0;
            try
            {
                if (this.voucherType != "PDC")
                {
                    object[,] ObjData = new object[,] {
                        {"AccTransactionMasterID",this.AccTransactionMasterID},
                        {"BranchID",this.BranchID},
                        {"LedgerID",this.LedgerID},
                        {"RelatedLedgerID",this.RelatedLedgerID},                       
                        {"Amount",this.Amount},
                        {"Discount",this.Discount},
                        {"Incentives",this.Incentives},
                        {"Narration",this.Narration},                      
                        {"AdjAmount",this.AdjAmount},
                        {"BankDate",this.BankDate},
                        {"ChequeNumber",this.ChequeNumber},
                        {"ParticularsLedgerID",this.ParticularsLedgerID},
                        {"isDr",this.isDr},
                        {"isDisplay",this.isDisplay},
                        {"CheckStatus",this.CheckStatus},
                        {"CheckBouncedDate",this.CheckBouncedDate},
                        {"BillwiseDetails",this.BillwiseDetails},
                        {"CostCentreID",this.CostCentreID},                        
                        {"BankName",this.BankName},
                        {"NameOnCheque",this.NameOnCheque},
                        {"ProjectID",this.ProjectID},
                        {"RandomKey",this.RandomKey}
                   };
                    return Convert.ToInt64(DB.ExecuteScalar_SP("spAccTransaction_Details", ObjData));
                }
                else
                    return 1;
            }
            catch (Exception ex)
            {
                General.LAST_TRANSACTION_ERR_CODE = 300;

                return 0;
            }

        }
        /// <summary>
        /// Sets BankCharge on a single detail row identified by master, detail and current branch.
        /// The Bankcharge decimal is written into the SQL text through string concatenation. Errors
        /// are shown in a message box and not returned.
        /// </summary>
        public void UpdatePayemntType(long MasterID, long DetailID, decimal Bankcharge = 0)
        {
            try
            {
                DataSet dt = new DataSet();
                object[,] objData = {
                        {"AccTransactionMasterID",MasterID},
                        {"BranchID",General.BRANCHID},
                        {"AccTransactionDetailsID",DetailID},
                        {"BankCharge",Bankcharge}
                   };
                dt = DB.ExecuteQuery("Update tAccTransactionDetails set BankCharge=" + Bankcharge + " where AccTransactionMasterID=" + MasterID.ToString() + " and AccTransactionDetailsID=" + DetailID.ToString() + " and BranchID=" + General.BRANCHID.ToString());
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        /// <summary>
        /// Sends the payment type and bank charge for an existing detail row to
        /// spSaveAccPayemntModeReference through DB.ExecuteQuery_SP. The resulting DataSet is
        /// discarded, and errors are only shown in a message box.
        /// </summary>
        public void SavePayemntType(long MasterID, long DetailID, string paymentType, decimal Bankcharge = 0)
        {
            try
            {                
                DataSet dt = new DataSet();
                object[,] objData = {
                        {"AccTransactionMasterID",MasterID},
                        {"BranchID",General.BRANCHID},
                        {"AccTransactionDetailsID",DetailID},
                        {"PaymentType",paymentType},
                        {"Bankcharge",Bankcharge}
                   };
                dt = DB.ExecuteQuery_SP("spSaveAccPayemntModeReference", objData);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        /// <summary>
        /// Saves a Debit/Credit line whose ledgers come from the arguments, while the other columns
        /// still come from the fields. Unlike Save, it has no zero-ledger guard and ignores
        /// General.IS_APP_GLOBAL. It also changes isDr, ParticularsLedgerID and CheckStatus on the
        /// object. For example, Save_SingleEntry(10, 20, 500, 0) sets isDr true and
        /// ParticularsLedgerID 20, then sends LedgerID 10, RelatedLedgerID 20, Debit 500 and Credit
        /// 0.
        /// </summary>
        public long Save_SingleEntry(long _LedgerID, long _RelatedLedgerID, double _Debit, double _Credit)
        {
            if (BranchID == 0)
                BranchID = General.BRANCHID;
            // isDr is set to true for a debit line and false for a credit-only line. A line with
            // neither keeps whatever isDr already held.
            if (_Debit > 0)
                isDr = true;
            else if (_Credit > 0)
                isDr = false;
            // ParticularsLedgerID always mirrors the related ledger for single entries, replacing
            // any earlier value on the object.
            ParticularsLedgerID = _RelatedLedgerID;
            try
            {

                if (voucherType == "Cheque Issue - Bank" || voucherType == "Bank Deposit")
                {
                    CheckStatus = "PDC";
                }
                else
                {
                    CheckStatus = "Received";
                }
                object[,] ObjData = {
                        {"AccTransactionMasterID",this.AccTransactionMasterID},
                        {"BranchID",this.BranchID},
                        {"LedgerID",_LedgerID},
                        {"RelatedLedgerID",_RelatedLedgerID},
                        {"Debit",_Debit},
                        {"Credit",_Credit},

                        {"Incentives",this.Incentives},
                        {"Narration",this.Narration},
                       
                        {"AdjAmount",this.AdjAmount},
                        {"BankDate",this.BankDate},
                        {"ChequeNumber",this.ChequeNumber},
                        {"ParticularsLedgerID",this.ParticularsLedgerID},
                        {"isDr",this.isDr},
                        {"isDisplay",this.isDisplay},
                        {"CheckStatus",this.CheckStatus},
                        {"CheckBouncedDate",this.CheckBouncedDate},
                        {"BillwiseDetails",this.BillwiseDetails},
                        {"CostCentreID",this.CostCentreID},
                        {"BankName",this.BankName},
                        {"NameOnCheque",this.NameOnCheque},
                        {"ProjectID",this.ProjectID},
                        {"RandomKey",this.RandomKey}
                   };
                return Convert.ToInt64(DB.ExecuteScalar_SP("spAccTransaction_Details", ObjData));

            }
            catch (Exception ex)
            {
                General.LAST_TRANSACTION_ERR_CODE = 300;

                return 0;
            }
        }

        /// <summary>
        /// Forwards the object's own LedgerID, RelatedLedgerID, Debit and Credit to
        /// Save_SingleEntry, so the voucherType-based CheckStatus rule and the side effects there
        /// apply.
        /// </summary>
        public long SaveMJV()
        {

            return Save_SingleEntry(this.LedgerID, this.RelatedLedgerID, this.Debit, this.Credit);

        }

        /// <summary>
        /// Exchanges two long variables through their references.
        /// </summary>
        void swap(ref Int64 a, ref Int64 b)
        {
            try
            {
                Int64 temp;
                temp = a;
                a = b;
                b = temp;
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Returns the DataSet from spAccTransaction_GetDataByID for the master in the current
        /// branch. On an exception it returns an empty DataSet with no tables instead, so callers
        /// should check Tables.Count before indexing Tables[0].
        /// </summary>
        public DataSet LoadAccTransactionDetailsByMasterID(long AccTransactionMasterID)
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] objData = {
                        {"AccTransactionMasterID",AccTransactionMasterID},
                        {"BranchID",General.BRANCHID}
                   };
                dt = DB.ExecuteQuery_SP("spAccTransaction_GetDataByID", objData);
                if (dt.Tables.Count > 0)
                {
                    return dt;
                }

            }
            catch (Exception ex)
            {
                return dt;

            }

            return dt;

        }

        /// <summary>
        /// Same pattern as LoadAccTransactionDetailsByMasterID, but it reads through
        /// spAccTransaction_GetDataByID_ForPDC; a failure also yields a DataSet with no tables.
        /// </summary>
        public DataSet LoadAccTransactionDetailsByMasterIDForPDC(long AccTransactionMasterID)
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] objData = {
                        {"AccTransactionMasterID",AccTransactionMasterID},
                        {"BranchID",General.BRANCHID}
                   };
                dt = DB.ExecuteQuery_SP("spAccTransaction_GetDataByID_ForPDC", objData);
                if (dt.Tables.Count > 0)
                {
                    return dt;
                }

            }
            catch (Exception ex)
            {

                return dt;

            }

            return dt;
        }
        /// <summary>
        /// Same pattern again, using spAccTransaction_GetDataByID_TaxOnExp; exceptions are
        /// swallowed and yield an empty DataSet.
        /// </summary>
        public DataSet LoadTaxOnExpAccTransactionDetailsByMasterID(long AccTransactionMasterID)
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] objData = {
                        {"AccTransactionMasterID",AccTransactionMasterID},
                        {"BranchID",General.BRANCHID}
                   };
                dt = DB.ExecuteQuery_SP("spAccTransaction_GetDataByID_TaxOnExp", objData);
                if (dt.Tables.Count > 0)
                {
                    return dt;
                }

            }
            catch (Exception ex)
            {

                return dt;

            }

            return dt;
        }
        #endregion
        /// <summary>
        /// Sets defaults so that the string and date parameters sent by the save methods are never
        /// null.
        /// </summary>
        public AccTransactionDetails()
        {
            this.RandomKey = 0;
            // CurrencyID defaults to 1.
            CurrencyID = 1;
            BankDate = DateTime.Today;
            ChequeNumber = "";
            isDr = true;
            // CheckBouncedDate gets a fixed past date parsed from a string; it is sent as-is by
            // every save path.
            CheckBouncedDate = Convert.ToDateTime("1-jan-1960");
            BillwiseDetails = "";
            // Zero here means "not chosen"; the save methods replace it with General.BRANCHID.
            BranchID = 0;
            CostCentreID = 0;
            BankName = "";
            NameOnCheque = "";
            ProjectID = 0;
            // Starts as an empty list rather than null, so callers can add items without a null
            // check.
            DetailTrans = new List<DetailTransModel>();
        }

    }
}
