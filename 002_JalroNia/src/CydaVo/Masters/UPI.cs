/*
 * Saves, edits and reads UPI records through named stored procedures for the current branch. It
 * follows the same pattern as the bank-card class. Here, though, the communication mode comes from
 * the PaymentType field rather than a fixed value. Save and Edit return the procedure's scalar as
 * an int, or 0 on any exception. The load methods show the error message and return an empty
 * DataSet on failure.
 */
using System;

namespace CydaVo.Masters
{
    public class UPI
    {
        public int LedgerID;
        public string UPIName;
        public string Remarks;
        public int PaymentTypeID;
        public string PaymentType;
        /// <summary>
        /// PaymentTypeID and PaymentType are left at their defaults of 0 and null.
        /// </summary>
        public UPI()
        {
            LedgerID = 0;
            UPIName = "";
            Remarks = "";
        }
        public int Save()
        {
            try
            {
                object[,] prams = {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@UPIName",UPIName},
                    {"@Remarks",Remarks},
                    {"@CommunicationMode",PaymentType},
                    {"@LedgerID",LedgerID},
                    {"@UserID",ZenbeVia.General.USERID},
                };
                // A null scalar converts to 0, and a DBNull throws and is caught, so callers see 0
                // for both failure and no result.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Sp_Save_UPI", prams));

            }
            catch (Exception)
            {
                return 0;
            }
        }
        public int Edit()
        {
            try
            {
                // Differs from Save only by adding @PaymentTypeID, which must be set beforehand.
                object[,] prams = {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@UPIName",UPIName},
                    {"@Remarks",Remarks},
                    {"@CommunicationMode",PaymentType},
                    {"@LedgerID",LedgerID},
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@PaymentTypeID",PaymentTypeID}
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Sp_Edit_UPI", prams));

            }
            catch (Exception)
            {
                return 0;
            }
        }
        public System.Data.DataSet LoadUPI()
        {
            System.Data.DataSet dsLoadTransaction = new System.Data.DataSet();
            try
            {
                object[,] prams = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                dsLoadTransaction = ZenbeVia.DB.ExecuteQuery_SP("[Sp_Select_UPI]", prams);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
            // If the query threw, this DataSet has no tables.
            return dsLoadTransaction;
        }
        public System.Data.DataSet LoadUPILedger(string UNPID,string UPINAME)
        {
            System.Data.DataSet dsLoadTransaction = new System.Data.DataSet();
            try
            {
                // The two filter strings are passed next to the branch ID; the error path matches
                // LoadUPI.
                object[,] prams = { { "@BranchID", ZenbeVia.General.BRANCHID },
                 { "@UNPID", UNPID },{ "@UPINAME", UPINAME }};
                dsLoadTransaction = ZenbeVia.DB.ExecuteQuery_SP("Sp_UPI_Type_Ledger_ID", prams);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
            return dsLoadTransaction;
        }
        public void LoadUPItypeCombo(ref ZenbeVia.Windows.Forms.ComboBox cbUPItype)
        {
            System.Data.DataSet dsPaymentTypes = new System.Data.DataSet();
            object[,] prams = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                // Same payment-type query as the bank-card combo loader; the combo is bound only
                // when a table comes back, using its Name and Id columns.
                dsPaymentTypes = ZenbeVia.DB.ExecuteQuery_SP("Sp_Select_Payment_Type", prams);
                if (dsPaymentTypes.Tables.Count > 0)
                {
                    cbUPItype.DataSource = dsPaymentTypes.Tables[0];
                    cbUPItype.DisplayMember = "Name";
                    cbUPItype.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }
    }
}
