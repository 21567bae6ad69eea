// Names loadAccTransactionDetails (FrmAccTransactionPDC.DetailLoading.cs) reads and the designer does not
// hold: the detail-grid columns it fills (each named as its field; the designer's grid has none of them, so they
// stand outside it) and the voucher type, Dr/Cr side and cheque status names it compares by their enum names.
namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionPDC
    {
        /// <summary>
        /// Each column is a readonly field made with the form instance, with only its Name set,
        /// equal to the field's own name. Readonly fixes the reference, not the column's
        /// properties, so code can still change its width, header or value type.
        /// </summary>
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnSlNo" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnForexAmount = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnForexAmount" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnExchangeRate = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnExchangeRate" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnRemainingFOREXAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnRemainingFOREXAMOUNT" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnNarration = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnNarration" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnClearingChequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnClearingChequeNumber" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnCheckNumber = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnCheckNumber" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnCost = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnCost" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnBillDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnBillDiscount" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnDeductAmount = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnDeductAmount" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnDebitOrCredit = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnDebitOrCredit" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnTaxOrder = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnTaxOrder" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnLedgerID" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnMappingTaxLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnMappingTaxLedgerID" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnBillWiseTransactions = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnBillWiseTransactions" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnChequeDate = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnChequeDate" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnExternalID = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnExternalID" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnBillNo = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnBillNo" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnCostCentreId = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnCostCentreId" };
        private readonly System.Windows.Forms.DataGridViewTextBoxColumn ClmnIsCleared = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ClmnIsCleared" };

        /// <summary>
        /// These enums are private and nested, so they are visible only inside
        /// FrmAccTransactionPDC. They carry no explicit values, so each member's number is its
        /// position counting from 0.
        /// </summary>
        private static class Enums
        {
            /// <summary>
            /// Because the comparison is by name, a member's ToString text is what must match, so
            /// renaming a member, even changing only its case, changes which values match. The
            /// implicit numbers run from SaleBill = 0 to EntryVoucher = 14, so inserting a member
            /// shifts every later one.
            /// </summary>
            public enum VoucherType
            {
                SaleBill,
                SalesMFG,
                SaleService,
                CreditNotes,
                CreditNoteService,
                SalesReturn,
                PurchaseBill,
                PurchaseMFG,
                PurchaseService,
                DebitNote,
                DebitNoteService,
                PurchaseReturn,
                JournalVoucher,
                Payments,
                EntryVoucher
            }

            /// <summary>
            /// Dr is 0 and Cr is 1. ToString yields exactly "Dr" or "Cr", so under an ordinal
            /// string comparison a side spelled "DR" would not match.
            /// </summary>
            public enum LedgerClosingType
            {
                Dr,
                Cr
            }

            /// <summary>
            /// Only two statuses are named: Cleared is 0 and Bounced is 1. A status text that
            /// matches neither name falls through any comparison against these members.
            /// </summary>
            public enum ChequeStatus
            {
                Cleared,
                Bounced
            }
        }
    }
}
