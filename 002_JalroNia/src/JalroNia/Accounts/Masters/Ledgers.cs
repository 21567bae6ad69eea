// The ledger record of a party that frmNewParties reads by PartyID and writes back after a tax-number
// check. Procedures are named as the methods (Ledgers_GetByPartyID, Ledgers_Upsert); parameters are "@" + field.
using System;
using System.Data;

namespace JalroNia.Accounts.Masters
{
    public class Ledgers
    {
        public long PartyID;
        public string TypeFld31, LedgerAssignment, LedgerName, FormTypeCode, FormType, TAN, IFSCode;
        public decimal CreditMax;
        public bool ForeignCurrency, CTS, allowCreditPeriod;
        public long TCS_CategoryID;
        public int StateCode, IsPartner;

        /// <summary>
        /// The party's ledger, or null when the party has none.
        /// </summary>
        public Ledgers GetByPartyID(long PartyID)
        {
            object[,] Params = new object[,] { { "@PartyID", PartyID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("Ledgers_GetByPartyID", Params);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            DataRow r = ds.Tables[0].Rows[0];
            Ledgers l = new Ledgers();
            l.PartyID = PartyID;
            l.TypeFld31 = Text(r, "TypeFld31");
            l.LedgerAssignment = Text(r, "LedgerAssignment");
            l.LedgerName = Text(r, "LedgerName");
            l.FormTypeCode = Text(r, "FormTypeCode");
            l.FormType = Text(r, "FormType");
            l.TAN = Text(r, "TAN");
            // Stays null when none is stored, which frmNewParties checks before filling it.
            l.IFSCode = Text(r, "IFSCode");
            l.CreditMax = ZenbeVia.General.ValDecimal(r["CreditMax"]);
            l.ForeignCurrency = Flag(r, "ForeignCurrency");
            l.CTS = Flag(r, "CTS");
            l.allowCreditPeriod = Flag(r, "allowCreditPeriod");
            l.TCS_CategoryID = ZenbeVia.General.ToInt64(r["TCS_CategoryID"]);
            l.StateCode = ZenbeVia.General.ToInt32(r["StateCode"]);
            l.IsPartner = ZenbeVia.General.ToInt32(r["IsPartner"]);
            return l;
        }

        /// <summary>
        /// Writes the ledger of PartyID; returns the procedure's scalar, 0 on failure.
        /// </summary>
        public int Upsert()
        {
            try
            {
                object[,] Params = new object[,] {
                    {"@PartyID", PartyID},
                    {"@TypeFld31", TypeFld31},
                    {"@LedgerAssignment", LedgerAssignment},
                    {"@LedgerName", LedgerName},
                    {"@FormTypeCode", FormTypeCode},
                    {"@FormType", FormType},
                    {"@CreditMax", CreditMax},
                    {"@ForeignCurrency", ForeignCurrency},
                    {"@TAN", TAN},
                    {"@CTS", CTS},
                    {"@allowCreditPeriod", allowCreditPeriod},
                    {"@TCS_CategoryID", TCS_CategoryID},
                    {"@StateCode", StateCode},
                    {"@IFSCode", IFSCode},
                    {"@IsPartner", IsPartner}};
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Ledgers_Upsert", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static string Text(DataRow r, string column)
        {
            return r[column] == DBNull.Value ? null : r[column].ToString();
        }

        private static bool Flag(DataRow r, string column)
        {
            return r[column] != DBNull.Value && Convert.ToBoolean(r[column]);
        }
    }
}
