using System;
using System.Data;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// The built-in ledger statement that frmLedgerStatement shows when no custom
    /// LedgerStatement.repx is present. The period and the ledger name are report parameters;
    /// the statement rows are its data source.
    /// </summary>
    public class LedgerStatement : XtraReport
    {
        private readonly Parameter pFromDate = new Parameter { Name = "FromDate" };
        private readonly Parameter pToDate = new Parameter { Name = "ToDate" };
        private readonly Parameter pLedger = new Parameter { Name = "Ledger" };

        public LedgerStatement()
        {
            Parameters.Add(pFromDate);
            Parameters.Add(pToDate);
            Parameters.Add(pLedger);
        }

        public DateTime FromDate
        {
            get { return pFromDate.Value is DateTime ? (DateTime)pFromDate.Value : DateTime.MinValue; }
            set { pFromDate.Value = value; }
        }

        public DateTime ToDate
        {
            get { return pToDate.Value is DateTime ? (DateTime)pToDate.Value : DateTime.MinValue; }
            set { pToDate.Value = value; }
        }

        public string Ledger
        {
            get { return Convert.ToString(pLedger.Value); }
            set { pLedger.Value = value; }
        }

        /// <summary>Takes the statement rows the ledger report built.</summary>
        public void showReport(DataTable dt)
        {
            DataSource = dt;
        }
    }
}
