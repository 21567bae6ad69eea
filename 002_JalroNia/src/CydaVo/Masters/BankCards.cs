/*
 * Saves, edits and reads bank-card records through named stored procedures, each scoped to
 * ZenbeVia.General.BRANCHID. Callers fill the public fields, then call Save for a new record or
 * Edit for an existing one. Both return the procedure's scalar as an int, or 0 on any exception.
 * The load methods show the error and return an empty DataSet when a query fails.
 */
using System;

namespace CydaVo.Masters
{
    public class BankCards
    {

        public int LedgerID;
        public string CardName;
        public string Remarks;
        /// <summary>
        /// Only Edit sends this; Save omits it, and the constructor leaves it at the int default of
        /// 0.
        /// </summary>
        public int PaymentTypeID;
        public BankCards()
        {
            LedgerID = 0;
            CardName = "";
            Remarks = "";
        }
        public int Save()
        {
            try
            {
                // CommunicationMode is fixed to "Card" here and in Edit, unlike the UPI class
                // where it comes from a field.
                object[,] prams = {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@CardName",CardName},
                    {"@Remarks",Remarks},
                    {"@CommunicationMode","Card"},
                    {"@LedgerID",LedgerID},
                    {"@UserID",ZenbeVia.General.USERID}
                };
                // Convert.ToInt32 maps a null scalar to 0, and a DBNull throws and is caught
                // below, so a 0 return cannot tell failure from an empty result.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Sp_Save_BankCards", prams));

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
                // Same parameters as Save plus @PaymentTypeID, so PaymentTypeID must be set before
                // calling.
                object[,] prams = {
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@CardName",CardName},
                    {"@Remarks",Remarks},
                    {"@CommunicationMode","Card"},
                    {"@LedgerID",LedgerID},
                    {"@UserID",ZenbeVia.General.USERID},
                    {"@PaymentTypeID",PaymentTypeID}
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Sp_Edit_BankCards", prams));

            }
            catch (Exception)
            {
                return 0;
            }
        }
        public System.Data.DataSet LoadBankCards()
        {
            System.Data.DataSet dsLoadTransaction = new System.Data.DataSet();
            try
            {
                object[,] prams = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                dsLoadTransaction = ZenbeVia.DB.ExecuteQuery_SP("Sp_Select_Bank_Cards", prams);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
            // On failure this is the fresh DataSet with no tables, so callers should check
            // Tables.Count before reading Tables[0].
            return dsLoadTransaction;
        }
        public System.Data.DataSet LoadCardLedgerID(string CARDID, string CARDNAME)
        {
            System.Data.DataSet dsLoadTransaction = new System.Data.DataSet();
            try
            {
                // Both filters go as strings next to the branch ID; errors are handled as in
                // LoadBankCards.
                object[,] prams = { { "@BranchID", ZenbeVia.General.BRANCHID },
                    { "@CARDID", CARDID },
                    { "@CARDNAME", CARDNAME } };
                dsLoadTransaction = ZenbeVia.DB.ExecuteQuery_SP("Sp_Card_Type_Ledger_ID", prams);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
            return dsLoadTransaction;
        }
        public  void LoadBankCardtypeCombo(ref ZenbeVia.Windows.Forms.ComboBox cbBankcardtype)
        {
            System.Data.DataSet dsPaymentTypes = new System.Data.DataSet();
            object[,] prams = { { "@BranchID", ZenbeVia.General.BRANCHID } };
            try
            {
                dsPaymentTypes = ZenbeVia.DB.ExecuteQuery_SP("Sp_Select_Payment_Type", prams);
                // With no tables the combo box is left unbound instead of throwing; the first
                // table needs Name and Id columns for display text and value.
                if (dsPaymentTypes.Tables.Count > 0)
                {
                    cbBankcardtype.DataSource = dsPaymentTypes.Tables[0];
                    cbBankcardtype.DisplayMember = "Name";
                    cbBankcardtype.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }
    }
}
