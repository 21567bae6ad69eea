/*
 * Stores fixed keys with their English texts and passes a found text through MultiLang.GetLangText
 * on each lookup, so one key can give different text as the current language changes. Forms reach
 * it only through LanguageManager.Instance.ResourceManager[key]: the singleton holds one
 * TextTable, and the table's dictionary is static, so every lookup in the process reads one shared
 * map that the class itself only reads.
 */
using System.Collections.Generic;

namespace ZenbeVia
{
    /// <summary>
    /// Texts that forms look up by key (Instance.ResourceManager["frmAccTransaction.Debit"]).
    /// Each key gives its English text, translated through MultiLang for the current language;
    /// a key that has no text is returned as it stands.
    /// </summary>
    public sealed class LanguageManager
    {
        /// <summary>
        /// The single instance that Instance returns; the static initializer creates it before
        /// Instance first hands it out.
        /// </summary>
        private static readonly LanguageManager instance = new LanguageManager();

        public static LanguageManager Instance
        {
            get { return instance; }
        }

        private readonly TextTable resourceManager = new TextTable();

        public TextTable ResourceManager
        {
            get { return resourceManager; }
        }

        public sealed class TextTable
        {
            /// <summary>
            /// Keys use the default ordinal, case-sensitive comparer, so "frmaccTransaction.debit"
            /// finds nothing and comes back as typed. A duplicate key here would throw when the
            /// type is first initialized, because a collection initializer calls Add. Leading and
            /// trailing spaces in the texts are part of the values and reach GetLangText unchanged.
            /// </summary>
            private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
            {
                // The same texts the voucher forms compare against and show as plain strings.
                { "frmAccTransaction.Debit", "Debit" },
                { "frmAccTransaction.Credit", "Credit" },
                { "frmAccTransaction.VOUCHERTYPEJV", "Journal Voucher" },
                { "frmAccTransaction.VOUCHERTTYPEOpngJV", "Opening Journal Voucher" },
                { "frmAccTransaction.DDRollBackStarted", "Transaction Was Rollback because of corrupt data." },
                { "frmAccTransaction.GBNewTransactionFor", "New Transaction For " },
                { "frmAccTransaction.GBEditTransactionFor", "Edit Transaction For " },
                { "frmAccTransaction.GBDeleteTransactionFor", "Delete Transaction For " },
                { "frmAccTransaction.GBFormType", " Form Type : " },
                { "frmAccTransaction.GBWithVoucherNo", " With Voucher No " },
                { "GBSync_CannotSaveTransactionAsPlaceQueryIsRunning", "Sync is in progress. Unable to save transaction." },
                { "GBSync_SyncIsRunning", "Sync is running" },
                { "GBTrans_ThePageIsOpenForEditMode", "This transaction is in edit mode by " },
                { "GBTrans_ThePageIsOpenForEditModeItCannotBeDeleted", "This transaction cannot be deleted, it is in edit mode by " },
                { "GBTrans_SinceByComputer", " since, on computer " },
                { "GBTrans_AndOpened", " and opened on " },
                { "GBTrans_TransIsInEditMode", "Transaction Edit Mode" },
                { "GBTrans_TransferIsInLockedMode", "This transaction is in locked mode." },
                { "GBTrans_TransferIsInLockedModeCannotBeDeleted", "This transaction is in locked mode, it cannot be deleted." },
                { "GBTrans_YouCantDeleteTransactionsBeforeClosedDate", "Transaction could not be deleted, since its period has already been closed" },
                { "GBTrans_CannotDeleteTrans", "Cannot delete transaction" },
                { "GBTrans_CloseVoucherFormFor", "Close Voucher Form For " },
                { "GBTrans_Database", " Database " },
                { "GBManBeh_DateRestriction", "Date Restriction" },
            };

            /// <summary>
            /// Translation happens on every call rather than once at load, so each result follows
            /// the language MultiLang holds at the moment of that call.
            /// </summary>
            public string this[string key]
            {
                get
                {
                    string text;
                    // A null key comes back as null and never reaches TryGetValue, which would
                    // throw ArgumentNullException on it.
                    if (key == null || !texts.TryGetValue(key, out text)) return key;
                    return MultiLang.GetLangText(text);
                }
            }
        }
    }
}
