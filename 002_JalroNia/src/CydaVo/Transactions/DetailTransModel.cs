/*
 * Carries one ledger line of a transaction: the ledger, a related ledger, narration text, and its
 * debit and credit amounts.
 */
using Newtonsoft.Json;
using CydaVo.Masters;
using ZenbeVia;
using System.Xml.Schema;




namespace CydaVo.Transactions
{
    public class DetailTransModel
    {
        public long LedgerID { get; set; }
        public long RelatedLedgerID { get; set; }
        public string Narration { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }

    }
}
