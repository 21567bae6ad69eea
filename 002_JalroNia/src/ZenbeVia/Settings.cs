/*
 * Reads every stored setting row and copies each recognised value into the static
 * AccountsSettings, MainSettings and InventorySettings holders. It also fills a few General fields
 * that hold currency data and number formats. LoadAllSettings takes a DataSet from GetSettings,
 * walks the first table row by row, and switches on the s_Description column to choose the target.
 * It then converts s_Value to bool, long, int or double, or keeps it as text. Each row is
 * converted inside its own try block, so a bad value skips only that row and its target keeps what
 * it held before. Because all targets are shared static state, calling LoadAllSettings again
 * overwrites earlier values with the current rows, while keys that are absent leave their targets
 * untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
    public static partial class Settings
    {
        /// <summary>
        /// Returns nothing; callers read the results from the settings classes after it finishes.
        /// Only table 0 of the returned DataSet is read, and any further tables are ignored. The
        /// call to GetSettings sits before the outer try, so an exception thrown there leaves this
        /// method, while everything after it is swallowed by the two empty catch blocks.
        /// </summary>
        public static void LoadAllSettings()
        {
            DataSet ds = new DataSet();
            // ds is replaced by whatever GetSettings returns. A null result would make ds.Tables
            // throw inside the outer try; the outer catch absorbs that, so nothing loads and no
            // error reaches the caller.
            ds = GetSettings();
            try
            {
                // Both counts guard the later ds.Tables[0] indexing. With no tables, Tables[0]
                // would throw an IndexOutOfRangeException into the outer catch. With a table but
                // zero rows, nothing is assigned and every setting keeps its current value.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Rows are handled in table order and every case simply assigns, so if two
                        // rows share an s_Description the later row wins. For example, rows
                        // DecimalPoints=2 followed by DecimalPoints=3 leave decimalPoints at 3
                        // with the three-digit formats selected.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Per-row guard. A FormatException or OverflowException from a
                            // conversion, an ArgumentException from a missing column, or a failing
                            // currency lookup abandons only the current row. The empty catch then
                            // moves on to the next index, so one malformed setting never blocks
                            // the rest.
                            try
                            {
                                // A string switch compares ordinally and case-sensitively. A
                                // stored key of decimalpoints matches nothing and is silently
                                // ignored. A DBNull description becomes an empty string through
                                // ToString and also falls through, because there is no default
                                // case. The literals below mix casing styles, so each must match
                                // the stored text exactly.
                                switch (ds.Tables[0].Rows[i]["s_Description"].ToString())
                                {
                                    // Convert.ToInt64 on the raw text, without the "0" prefix used
                                    // elsewhere. An empty value throws FormatException, so the row
                                    // is skipped and DefaultCashLedgerID keeps its previous value.
                                    // Both '25' and ' 25 ' give 25, since integer parsing under
                                    // the current culture allows surrounding whitespace and a
                                    // leading sign.
                                    case "DEFAULT_CASH_ACC_LEDGER_ID":
                                        {
                                            Settings.AccountsSettings.DefaultCashLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // This key keeps the mixed-case Accounts_ prefix, so an
                                    // all-capitals spelling of the same name in the table would
                                    // not reach this case.
                                    case "Accounts_DEFAULT_SUSPENSE_LEDGER_ID":
                                        {
                                            // Parsed without a prefix, so a blank value is
                                            // rejected rather than mapped to 0. Text such as '12a'
                                            // throws FormatException, and the suspense ledger id
                                            // stays as it was.
                                            Settings.AccountsSettings.DefaultSuspenseLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // Kept as the raw string with no conversion, so any text is
                                    // accepted, including an empty one, which replaces the
                                    // previous value with "". Code that reads BlockOnCreditLimit
                                    // has to interpret the text itself.
                                    case "BlockSalesOnCreditLimit":
                                        {
                                            Settings.AccountsSettings.BlockOnCreditLimit = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    // Convert.ToBoolean on a string accepts only 'True' or
                                    // 'False', ignoring case and surrounding whitespace. '1',
                                    // 'yes' or an empty value throws FormatException, and the row
                                    // is skipped rather than treated as false.
                                    case "MaintainCostCenterAllocations":
                                        {
                                            Settings.AccountsSettings.MaintainCostCenter = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DefaultCostCenter":
                                        {
                                            // Prefixing "0" turns an empty value into "0", so a
                                            // blank DefaultCostCenter yields 0 instead of
                                            // throwing, and '7' becomes '07', which parses to 7.
                                            // The prefix also moves any leading sign or space
                                            // inside the number: '-3' becomes '0-3' and ' 3'
                                            // becomes '0 3', and both throw, so the row is
                                            // skipped.
                                            Settings.AccountsSettings.DefaultCostCenterID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // Same boolean rule as above: 'TRUE' and 'true' both give
                                    // true. A blank value leaves AllowSalesCounter unchanged
                                    // instead of resetting it to false.
                                    case "AllowCounterProcessingInSales":
                                        {
                                            Settings.AccountsSettings.AllowSalesCounter = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // A stored 'False' sets the flag to false explicitly. Only
                                    // text that cannot be parsed leaves the earlier value of
                                    // MaintainProjectSite in place.
                                    case "MaintainProjectSiteWiseTransactions":
                                        {
                                            Settings.AccountsSettings.MaintainProjectSite = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // Stored exactly as read, with no trimming. A DBNull value
                                    // turns into an empty string through ToString and overwrites
                                    // whatever was held before.
                                    case "SupervisorPassword":
                                        {
                                            Settings.AccountsSettings.SupervisorPassword = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MaxShortageAmount":
                                        {
                                            Settings.AccountsSettings.MaxShortageAmount = Convert.ToDouble(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // Boolean flag. A stored '0' or '1' is not accepted by
                                    // Convert.ToBoolean, so it leaves MaintainBillwiseAccount at
                                    // whatever an earlier load set.
                                    case "MaintainBillwiseAccount":
                                        {
                                            Settings.AccountsSettings.MaintainBillwiseAccount = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // Key and property are spelled differently: the
                                    // PrintAccountingVouchersAfterSave row fills
                                    // PrintAccAftersave. Searching for one name will not find the
                                    // other.
                                    case "PrintAccountingVouchersAfterSave":
                                        {
                                            Settings.AccountsSettings.PrintAccAftersave = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Accounts_DefaultBankAccountLedgerID":
                                        {
                                            // The "0" prefix maps a blank bank ledger id to 0;
                                            // '104' becomes '0104' and parses to 104.
                                            Settings.AccountsSettings.DefaultBankAccID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Accounts_DefaultExcessAccountLedgerID":
                                        {
                                            // The prefix does not change magnitude. A value too
                                            // large for a long, such as twenty nines, still throws
                                            // OverflowException, and the excess account keeps its
                                            // previous id.
                                            Settings.AccountsSettings.DefaultExcessAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Accounts_DefaultShortageAccountLedgerID":
                                        {
                                            // Like the excess account, a blank shortage ledger id
                                            // parses as 0, while text such as 'n/a' throws and
                                            // skips the row.
                                            Settings.AccountsSettings.DefaultShortageAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Accounts_DefaultCreditCardAccountLedgerID":
                                        {
                                            // Trailing whitespace survives the prefix: '45 '
                                            // becomes '045 ' and parses to 45, because integer
                                            // parsing allows trailing white space.
                                            Settings.AccountsSettings.DefaultCreditCardAccID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AllowInaccurateEntryInDayBook":
                                        {
                                            // The stored key and the property differ: AllowPostPDC
                                            // receives the value of the
                                            // AllowInaccurateEntryInDayBook row.
                                            Settings.AccountsSettings.AllowPostPDC = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AllowCollectionReportAccess":
                                        {
                                            // Boolean access flag for the collection report. An
                                            // empty value throws, so this flag cannot be cleared
                                            // by blanking the row; it needs an explicit 'False'.
                                            Settings.AccountsSettings.AllowCollectionReport = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AllowPaymentReportAccess":
                                        {
                                            // Same pattern as the collection report flag; the
                                            // payment report flag is read from its own row and is
                                            // not derived from the collection setting.
                                            Settings.AccountsSettings.AllowPaymentReport = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AllowPostingDeliveryChallan":
                                        {
                                            // AllowPostDeliveryChallan is filled from the
                                            // AllowPostingDeliveryChallan row; the two names
                                            // differ by one word.
                                            Settings.AccountsSettings.AllowPostDeliveryChallan = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MinimumShiftDuration":
                                        {
                                            // Parsed as a long with no prefix, so the stored
                                            // duration must be a whole number. '30' gives 30,
                                            // while '30.5' throws FormatException and the previous
                                            // value stays.
                                            Settings.AccountsSettings.minimumShiftDuration = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AllowMinimumShiftDuration":
                                        {
                                            // This flag is independent of minimumShiftDuration
                                            // above. Each comes from its own row, and neither
                                            // assignment checks the other.
                                            Settings.AccountsSettings.AllowMinimumShiftDuration = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Allow24Hours":
                                        {
                                            // The Allow24Hours row fills Enable24Hours.
                                            Settings.AccountsSettings.Enable24Hours = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "EnableCPEandCRE":
                                        {
                                            // Boolean with the usual rule that only 'True' or
                                            // 'False' in any casing is accepted.
                                            Settings.AccountsSettings.EnableCPEandCRE = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DefaultServiceAccount":
                                        {
                                            // Long without a prefix, so a blank
                                            // DefaultServiceAccount value throws and the existing
                                            // account id is kept.
                                            Settings.AccountsSettings.DefaultServiceAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "EnableGSTValidation":
                                        {
                                            // Boolean flag. Note that the INVENTORY_ENABLEGST row
                                            // further down fills a separate property on
                                            // InventorySettings.
                                            Settings.AccountsSettings.EnableGSTValidation = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Main_BusinessType":
                                        {
                                            // First MainSettings target. The switch mixes targets
                                            // across the three settings classes, so a key's prefix
                                            // does not decide which class receives it.
                                            Settings.MainSettings.BusinessType = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "DefaultCurrency":
                                        {
                                            // Detects a currency change. The stored id is parsed
                                            // with the "0" prefix and compared with the current
                                            // MainSettings.currency, and the lookup below runs
                                            // only when they differ. On a reload with the same id,
                                            // the cached currency data in General is kept and no
                                            // query runs.
                                            if (Settings.MainSettings.currency != Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString()))
                                            {
                                                // The id is parsed a second time and assigned before
                                                // the lookup. If GetCurrenciesByID or the row access
                                                // below throws, currency still holds the new id, so
                                                // a later reload with the same id does not repeat
                                                // the lookup.
                                                Settings.MainSettings.currency = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                                // A fresh AmountInWords instance is created here
                                                // only to fetch the currency rows for the selected
                                                // id.
                                                var objDB = new AmountInWords();
                                                var dsCurrencyTable = objDB.GetCurrenciesByID(Settings.MainSettings.currency);
                                                // The whole result set is cached in
                                                // General.DS_CURRURNCY_INFO for other code to read.
                                                // It is assigned before the short name is read, so
                                                // it changes even when that read fails.
                                                General.DS_CURRURNCY_INFO = dsCurrencyTable;
                                                // RatesShortName comes from the first row of the
                                                // first returned table. An empty result makes
                                                // Rows[0] throw, and the per-row catch absorbs it,
                                                // leaving Currency_ShortName at its old value.
                                                General.Currency_ShortName = dsCurrencyTable.Tables[0].Rows[0]["RatesShortName"].ToString();
                                            }

                                            break;
                                        }

                                    case "Main_UnitPrice_decimalPoint":
                                        {
                                            // The "0" prefix makes a blank unit price precision 0;
                                            // '4' becomes '04' and gives 4.
                                            Settings.MainSettings.UnitPrice_decimalPoint = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Inventory_TaxPercent_decimalPoint":
                                        {
                                            // Integer precision for tax percentages, read the same
                                            // way as the unit price precision; a value like '2.5'
                                            // fails Int32 parsing and the row is skipped.
                                            Settings.MainSettings.Tax_DecimalPoint = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DecimalPoints":
                                        {
                                            // Besides storing decimalPoints, this case rebuilds
                                            // the two shared currency format strings.
                                            // decimalPoints keeps the parsed number even outside 1
                                            // to 4, while the formats then fall back to two
                                            // digits: a value of 6 stores 6 but selects '0.00'.
                                            Settings.MainSettings.decimalPoints = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            if (Settings.MainSettings.decimalPoints == 2)
                                            {
                                                // Currency_Format uses optional '#' decimals and
                                                // grouping commas. With two places, 1234567.891
                                                // formats as 1,234,567.89 under a culture with comma
                                                // grouping, and 5 formats as plain 5.
                                                // Currency_Format2 has fixed decimals and no
                                                // grouping, so 5 becomes 5.00.
                                                General.Currency_Format = "#,#,#,#,#,#,#,#,#,#,#,#,#,#,##0.##";
                                                General.Currency_Format2 = "0.00";
                                            }
                                            else if (Settings.MainSettings.decimalPoints == 3)
                                            {
                                                // Three places: 2.5 shows as 2.5 through
                                                // Currency_Format and as 2.500 through
                                                // Currency_Format2, and 1234.5678 rounds to
                                                // 1,234.568 with grouping.
                                                General.Currency_Format = "#,#,#,#,#,#,#,#,#,#,#,#,#,#,###0.###";
                                                General.Currency_Format2 = "0.000";
                                            }
                                            else if (Settings.MainSettings.decimalPoints == 4)
                                            {
                                                // Four places, following the same
                                                // optional-versus-fixed split: 0.12345 gives 0.1235
                                                // with either string, while 3 gives 3 and 3.0000
                                                // respectively.
                                                General.Currency_Format = "#,#,#,#,#,#,#,#,#,#,#,#,#,#,####0.####";
                                                General.Currency_Format2 = "0.0000";
                                            }
                                            else if (Settings.MainSettings.decimalPoints == 1)
                                            {
                                                // The one-place pattern ends in '0.0', so unlike the
                                                // other branches its single decimal is mandatory.
                                                // The value 7 formats as 7.0 with both strings.
                                                General.Currency_Format = "#,#,#,#,#,#,#,#,#,#,#,#,#,#,#,0.0";
                                                General.Currency_Format2 = "0.0";
                                            }
                                            else
                                            {
                                                // Fallback for 0, 5 and any other value, including a
                                                // blank setting parsed as 0 through the prefix. It
                                                // repeats the two-place formats.
                                                General.Currency_Format = "#,#,#,#,#,#,#,#,#,#,#,#,#,#,##0.##";
                                                General.Currency_Format2 = "0.00";
                                            }

                                            break;
                                        }

                                    case "Main_RoundMethod":
                                        {
                                            // Kept as text. The three rounding-method keys are
                                            // separate rows, and none of these values is derived
                                            // from another.
                                            Settings.MainSettings.RoundingMethod = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "Main_POSROUNDMETHOD":
                                        {
                                            // POS rounding method stored as given; an empty value
                                            // replaces the earlier text with "".
                                            Settings.MainSettings.POSRoundingMethod = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "Main_ROUNDMETHODGLOBAL":
                                        {
                                            // Global rounding method text, independent of the two
                                            // above.
                                            Settings.MainSettings.RoundingMethodGLOBAL = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "AlwaysSaveModifiedTransaction":
                                        {
                                            // Boolean read from AlwaysSaveModifiedTransaction into
                                            // SaveModifiedTransSummary.
                                            Settings.MainSettings.SaveModifiedTransSummary = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AllowReminders":
                                        {
                                            // The AllowReminders row fills ShowReminders; an
                                            // unparseable value leaves the earlier flag unchanged.
                                            Settings.MainSettings.ShowReminders = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DefaultPrinterName":
                                        {
                                            // Printer name as plain text. Blank text is stored as
                                            // an empty string, not skipped.
                                            Settings.MainSettings.defaultPrinter = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "BackupOption":
                                        {
                                            // Backup option as text, stored unconverted in
                                            // backupMethods.
                                            Settings.MainSettings.backupMethods = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "FoldertoSaveBackup":
                                        {
                                            // Folder text is stored without any check that the
                                            // path exists.
                                            Settings.MainSettings.backUpPath = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "BackupNumberOfDays":
                                        {
                                            // "0" prefix: a blank value means 0 days and '30'
                                            // gives 30. A decimal value such as '7.5' fails Int32
                                            // parsing, so the row is skipped.
                                            Settings.MainSettings.backUpDuration = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "CompressBackupFiles":
                                        {
                                            // Boolean compression flag with the usual True or
                                            // False parsing.
                                            Settings.MainSettings.CompressBackupFiles = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SetBranchReconciliation":
                                        {
                                            // Boolean; the property has the same name as its key.
                                            Settings.MainSettings.SetBranchReconciliation = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "PrintGatePassInGRN":
                                        {
                                            // The PrintGatePassInGRN row fills PrintGatePass.
                                            Settings.MainSettings.PrintGatePass = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "EnableDayEnd":
                                        {
                                            // Boolean day-end flag; an empty row value does not
                                            // turn it off.
                                            Settings.MainSettings.EnableDayEnd = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Inventory_SalesAccount":
                                        {
                                            // Inventory ledger ids in this group use the "0"
                                            // prefix, so a blank value gives 0 instead of being
                                            // skipped. '2001' gives 2001.
                                            Settings.InventorySettings.defaultSalesAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Inventory_SalesReturnAccount":
                                        {
                                            // Same prefix rule; a value like '12,000' still
                                            // throws, because integer parsing here does not allow
                                            // group separators.
                                            Settings.InventorySettings.defaultSalesReturnAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SALESRETURNPAYABLEACCOUNT":
                                        {
                                            // All-capitals key, matched exactly; the property
                                            // DefaultSalesReturnPayableAcc receives a long.
                                            Settings.InventorySettings.DefaultSalesReturnPayableAcc = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Inventory_PurchaseAccount":
                                        {
                                            // Purchase account id with the "0" prefix; blank gives
                                            // 0.
                                            Settings.InventorySettings.defaultPurchaseAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Inventory_PurchaseReturnAccount":
                                        {
                                            // Purchase return account id, parsed the same way as
                                            // the purchase account.
                                            Settings.InventorySettings.defaultPurchaseReturnAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Inventory_RoundOffAccount":
                                        {
                                            // Round-off ledger id with the "0" prefix.
                                            Settings.InventorySettings.DefaultRoundOffAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ADDITIONALAMOUNTACCOUNT":
                                        {
                                            // Additional amount ledger id with the "0" prefix.
                                            Settings.InventorySettings.DefaultAdditionalAmountAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SHAREDGIFTPATH":
                                        {
                                            // Shared path stored as raw text and not validated
                                            // here.
                                            Settings.InventorySettings.SharedGiftPath = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_BTOACCOUNT":
                                        {
                                            // Ledger id with the "0" prefix. The value is not
                                            // compared with DefaultBTIAccount below; each row is
                                            // independent.
                                            Settings.InventorySettings.DefaultBTOAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_BTIACCOUNT":
                                        {
                                            // Ledger id with the "0" prefix; blank gives 0.
                                            Settings.InventorySettings.DefaultBTIAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SERVICEWARRANTYINVLEDGERID":
                                        {
                                            // Warranty ledger id with the "0" prefix. Whether it
                                            // is used depends on the
                                            // MaintainServiceWarrantyInvAccounts flag read
                                            // elsewhere in this switch.
                                            Settings.InventorySettings.ServiceWarrantyInvLedgerID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SERVICENONWARRANTYINVLEDGERID":
                                        {
                                            // Non-warranty counterpart, parsed the same way.
                                            Settings.InventorySettings.ServiceNONWarrantyInvLedgerID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_WINDOWSPRINTINGAFTERSAVE":
                                        {
                                            // The INVENTORY_WINDOWSPRINTINGAFTERSAVE row fills
                                            // printAfterSave; it is separate from
                                            // PrintAccAftersave on AccountsSettings.
                                            Settings.InventorySettings.printAfterSave = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MaintainServiceWarrantyInvAccounts":
                                        {
                                            // Mixed-case key, unlike its all-capitals non-warranty
                                            // counterpart further down; both spellings must match
                                            // the table exactly.
                                            Settings.InventorySettings.MaintainServiceWarrantyInvAccounts = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DiscontAuthorizationIfDiscountAbove":
                                        {
                                            // A double with the "0" prefix: '.5' becomes '0.5' and
                                            // gives 0.5, and a blank gives 0. A leading minus such
                                            // as '-2' becomes '0-2' and throws, so the row is
                                            // skipped.
                                            Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAINTAINSERVICENONWARRANTYINVACCOUNTS":
                                        {
                                            // All-capitals key for the non-warranty flag, spelled
                                            // differently from the warranty key above.
                                            Settings.InventorySettings.MaintainServiceNonWarrantyInvAccounts = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DefaultWarehouse":
                                        {
                                            // Warehouse id with the "0" prefix; blank gives 0.
                                            Settings.InventorySettings.defaultWareHouse = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTBILLDISCRECEIVEDLEDGERID":
                                        {
                                            // The property name is spelled
                                            // defaultBillDiscReveivedAccount; the value is a long
                                            // parsed with the "0" prefix.
                                            Settings.InventorySettings.defaultBillDiscReveivedAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTBILLDISCGIVENLEDGERID":
                                        {
                                            // Bill discount given ledger id, parsed with the "0"
                                            // prefix.
                                            Settings.InventorySettings.defaultBillDiscGivenAccount = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTPRICECODE":
                                        {
                                            // The price code stays as text, so a code such as
                                            // '001' keeps its leading zeros.
                                            Settings.InventorySettings.priceCode = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTBRANDID":
                                        {
                                            // Long without a prefix: a blank brand id throws and
                                            // the previous defaultBrand stays.
                                            Settings.InventorySettings.defaultBrand = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_POSPURCHASETAXACCOUNT":
                                        {
                                            // Long without a prefix, unlike the earlier inventory
                                            // ledger ids, so an empty purchase tax account row is
                                            // skipped instead of becoming 0.
                                            Settings.InventorySettings.purchaseTaxAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_POSSALESTAXACCOUNT":
                                        {
                                            // Same no-prefix rule as the purchase tax account.
                                            Settings.InventorySettings.salesTaxAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SetDefaultQty":
                                        {
                                            // Boolean default-quantity flag.
                                            Settings.InventorySettings.SetDefaultQty = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_FOCUSTOQTYAFTERBARCODE":
                                        {
                                            // Boolean; controls FocusToQtyAfterBarcode.
                                            Settings.InventorySettings.FocusToQtyAfterBarcode = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_MAINTAINTAXES":
                                        {
                                            // MAIN_ key into MainSettings; boolean.
                                            Settings.MainSettings.MaintainTaxes = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_MAINTAINKSAEINVOICE":
                                        {
                                            // Boolean read into MaintainKSAEInvoice.
                                            Settings.MainSettings.MaintainKSAEInvoice = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_APPLYKSAEINVOICEVALIDATIONRULES":
                                        {
                                            // A separate boolean. The code does not tie it to
                                            // MaintainKSAEInvoice; both are set from their own
                                            // rows.
                                            Settings.MainSettings.ApplyKSAEInvoiceValidationRules = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_CREATENEWCREDITNOTEAUTOMATICALLY_FOR_MODIFIEDSALES_AFTERSAVE":
                                        {
                                            // A long key name mapped to the shorter property
                                            // CreateCreditNoteAutomaticallyOnSalesEdit.
                                            Settings.MainSettings.CreateCreditNoteAutomaticallyOnSalesEdit = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_MAXIMUM_ALLOWED_LINEITEM_AMOUNT":
                                        {
                                            // An INVENTORY_ key that fills MainSettings. A double
                                            // without a prefix: '5000' gives 5000.0, and a blank
                                            // throws.
                                            Settings.MainSettings.Maximum_Allowed_LineItem_Amount = Convert.ToDouble(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_KSA_SPAN_EINVOICE_SYNC_SYSTEMCODE":
                                        {
                                            // Stored as raw text.
                                            Settings.MainSettings.KSA_EInvoice_Sync_SystemCode = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_ENABLETAXONBILLDISCOUNT":
                                        {
                                            // Boolean tax-on-bill-discount flag.
                                            Settings.MainSettings.EnableTaxOnBillDiscount = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_AUTOCHANGETRANSACTIONDATEBYMIDNIGHT":
                                        {
                                            // Boolean; the midnight date-change behaviour itself
                                            // lives in code outside this method.
                                            Settings.MainSettings.AutoChangeTransactionDateByMidnight = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALWAYS_BRING_PURCHASE_ON_SALE_UPDATE_PRODUCT_PURCHASE_TYPE":
                                        {
                                            // Despite the ALWAYS_ key name, the value is kept as
                                            // text in DefaultPurchaseFormType, not as a boolean.
                                            Settings.MainSettings.DefaultPurchaseFormType = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "ALWAYS_BRING_SALES_ON_PURCHASE_UPDATE_PRODUCT_SALES_TYPE":
                                        {
                                            // Like the purchase counterpart, stored as text in
                                            // DefaultSalesFormType.
                                            Settings.MainSettings.DefaultSalesFormType = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_ALLOWPRIVILEGECARD":
                                        {
                                            // Boolean enabling the privilege card.
                                            Settings.MainSettings.AllowPrivilegeCard = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_PRIVILEGECARDPERCENTAGE":
                                        {
                                            // Parsed with General.Val instead of a Convert method,
                                            // so how blank or non-numeric text is treated is
                                            // decided there, not here.
                                            Settings.MainSettings.PrivilegeCardPercentage = General.Val(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWPOSTDATED_TRANSACTIONS":
                                        {
                                            // Boolean. The count of allowed post-dated
                                            // transactions comes from MAIN_NUMBEROFPOSTDATEDTRANS
                                            // further down.
                                            Settings.MainSettings.AllowPostdatedTransactions = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWPREDATED_TRANSACTIONS":
                                        {
                                            // Boolean, paired with MAIN_NUMBEROFPREDATEDTRANS
                                            // further down.
                                            Settings.MainSettings.AllowPredatedTransactions = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETLASTPURCHASERATEASPRODUCT_PURCHASERATE":
                                        {
                                            // Boolean stored in
                                            // SetLastPurchaseRateAsProductPurchRate.
                                            Settings.MainSettings.SetLastPurchaseRateAsProductPurchRate = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SETPRODUCTCOSTASPURCHASEPRICE":
                                        {
                                            // An INVENTORY_ key that writes into MainSettings.
                                            Settings.MainSettings.SetProductCostasPurchasePrice = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETAVGPURCHASECOST_WITH_STDPURRATE":
                                        {
                                            // Boolean read into SetAvgPurchaseCostWithStdPurRate.
                                            Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "BRITERELHELPLINENUMBERS":
                                        {
                                            // Stored as raw text with no format check.
                                            Settings.MainSettings.BriterelHelpLineNumbers = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "GCCMGSFORDYN":
                                        {
                                            // The GCCMGSFORDYN row fills GCCMessageForDisplay as
                                            // text.
                                            Settings.MainSettings.GCCMessageForDisplay = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "DEFAULTSERVICESPAREWAREHOUSEID":
                                        {
                                            // Int32 without a prefix: a blank throws and the
                                            // previous warehouse id stays.
                                            Settings.MainSettings.DefaultServiceSpareWareHouseID = Convert.ToInt32(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETLASTSALESRATEASPRODUCT_SALESRATE":
                                        {
                                            // Boolean; the sales-side counterpart of the last
                                            // purchase rate flag.
                                            Settings.MainSettings.SetLastSalesRateAsProductSalesRate = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWNEGATIVESTOCKWARNING":
                                        {
                                            // These warning options are text, not booleans, so
                                            // whatever the row holds is kept, and an empty value
                                            // clears the previous text.
                                            Settings.InventorySettings.ShowNegativeStockWarning = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "BLOCKBILLDISCOUNT":
                                        {
                                            // Stored as text; callers compare the string.
                                            Settings.InventorySettings.BlockBillDiscount = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "STOCKTRANSFERNEGATIVESTOCK":
                                        {
                                            // Stored as text, like the other negative-stock
                                            // option.
                                            Settings.InventorySettings.StockTransferNegativeStock = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "SHOWHSNCODEWARNING":
                                        {
                                            // HSN warning option kept as text.
                                            Settings.InventorySettings.ShowHSNCodeWarning = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "LPPRICELESSTHANSELLINGPRICE":
                                        {
                                            // Text option.
                                            Settings.InventorySettings.LPPriceLessThanSellingPrice = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MRPLESSTHANSALESPRICE":
                                        {
                                            // Text option.
                                            Settings.InventorySettings.MRPLessThanSalesPrice = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "ZEROMULTIRATEVALIDATE":
                                        {
                                            // Text option, not parsed.
                                            Settings.InventorySettings.ZeroMultiRateValidate = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "WARNINGS_FOR_RATES_MARGINLESS_THAN":
                                        {
                                            // Goes to MainSettings.ShowRateWarnings as text,
                                            // although the key begins with WARNINGS_.
                                            Settings.MainSettings.ShowRateWarnings = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_SHOWSALESROUTEANDAREA":
                                        {
                                            // An INVENTORY_ key whose boolean lands in
                                            // MainSettings.
                                            Settings.MainSettings.ShowSalesRouteArea = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWCOUNTERPROCESSINGINUSERWISE":
                                        {
                                            // Boolean that fills AllowUserwiseCounter; separate
                                            // from AllowSalesCounter.
                                            Settings.AccountsSettings.AllowUserwiseCounter = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWSALESTENDERDILAOGDIALOG":
                                        {
                                            // The key is spelled ALLOWSALESTENDERDILAOGDIALOG and
                                            // must match that exact spelling.
                                            Settings.AccountsSettings.ShowTenderDialogInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWADDAMOUNMULTICURRENCYACCOUNTSTRANS":
                                        {
                                            // The key and the property name
                                            // MaintainMultiCurrencyTransactions differ.
                                            Settings.AccountsSettings.MaintainMultiCurrencyTransactions = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DONOTPOSTACCOUNTSFOREACHCASHSALES":
                                        {
                                            // Boolean.
                                            Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "UNPOSTSPDEDUCTIONSTOACCOUNT":
                                        {
                                            // The property is spelled UnPostSPDeductionstoAccount.
                                            Settings.AccountsSettings.UnPostSPDeductionstoAccount = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "LOADCOSTCENTREWISEEMPLOYEESFORSALARYPROCESS":
                                        {
                                            // Boolean.
                                            Settings.AccountsSettings.LoadCostcentrewiseEmployeesForSalaryProcess = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEAUTHORIZATIONFORSHIFTCLOSE":
                                        {
                                            // Boolean authorization flag.
                                            Settings.AccountsSettings.EnableAuthorizationforShiftClose = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETDEFAULTCUSTOMER_CASH_SALES":
                                        {
                                            // The key SETDEFAULTCUSTOMER_CASH_SALES fills
                                            // SetDefaultCustomerInSales.
                                            Settings.AccountsSettings.SetDefaultCustomerInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_ALLOWMULTIPAYMENTS":
                                        {
                                            // A MAIN_ key whose boolean goes into
                                            // AccountsSettings.
                                            Settings.AccountsSettings.AllowMultiPayments = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTPDCRECEIVABLEACCOUNTLEDGERID":
                                        {
                                            // Long without a prefix; an empty PDC receivable id
                                            // throws and the earlier value stays.
                                            Settings.AccountsSettings.DefaultPDCReceivableAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTPDCPAYABLEACCOUNTLEDGERID":
                                        {
                                            // Same rule as the receivable account.
                                            Settings.AccountsSettings.DefaultPDCPayableAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTBANKCHARGELEDGERID":
                                        {
                                            // Long without a prefix.
                                            Settings.AccountsSettings.DefaultBankChargeAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_BILLWISEMANDATORY":
                                        {
                                            // Boolean. It is stored independently of
                                            // MaintainBillwiseAccount, and the code does not
                                            // enforce one requiring the other.
                                            Settings.AccountsSettings.BillwiseMandatory = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "GLOBAL_NUMBERFORMAT":
                                        {
                                            // The number format option stays as text in
                                            // ShowNumberFormat. It is separate from the format
                                            // strings built in the DecimalPoints case.
                                            Settings.MainSettings.ShowNumberFormat = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_MAINTAINWAREHOUSE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.MaintainWarehouse = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_NUMBEROFPOSTDATEDTRANS":
                                        {
                                            // Int32 without a prefix. '3' gives 3, and '' throws,
                                            // so a blank row keeps the previous count.
                                            Settings.MainSettings.NumberofPostDatedTrans = Convert.ToInt32(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_NUMBEROFPREDATEDTRANS":
                                        {
                                            // Same parsing as the post-dated count.
                                            Settings.MainSettings.NumberofPreDatedTrans = Convert.ToInt32(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ALLOWMULTIUNITS":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.AllowMultiunits = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ALLOWMULTIRATE":
                                        {
                                            // Boolean. Several multi-rate options later in this
                                            // switch are read from their own rows and not checked
                                            // against this one.
                                            Settings.InventorySettings.AllowMultiRate = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_BATCHCRITERIA":
                                        {
                                            // Batch criteria kept as text.
                                            Settings.InventorySettings.BatchCriteria = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_SHOWVOUCHERSELECTORONSTARUP":
                                        {
                                            // The property name keeps the spelling Starup from the
                                            // key.
                                            Settings.MainSettings.ShowVoucherSelectoronStarup = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTBARCODELABEL":
                                        {
                                            // Barcode label name as text.
                                            Settings.InventorySettings.defaultBarcodeLabel = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_LOADCUSTOMERLASTRATE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.LoadCustomerLastRate = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWPURCHASECOSTCHANGEWARNING":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowPurchaseCostChangeWarning = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWMANNUALPRODUCTSELECTIONINSALES":
                                        {
                                            // The property keeps the spelling Mannual from the
                                            // key.
                                            Settings.InventorySettings.AllowMannualProductSelectionInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "BLOCKSERIALAGAINSTNONSTOCKITEMINPOS":
                                        {
                                            // Boolean stored as BlockNonStockSerialSelling, a name
                                            // different from the key.
                                            Settings.InventorySettings.BlockNonStockSerialSelling = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETAUTHORIZATIONINSALES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.SetAuthorizationinSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SHOWACCOUNTRECEIVABLEDETAILSINPURCHASE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowAccountReceivableInPurchase = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SHOWACCOUNTPAYABLEDETAILSINSALES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowAccountPayableInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWPRODUCTDUPLICATIONMESSAGE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowProductDuplicationMessage = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "NEEDPOAPPROVALFORPRINTOUT":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.NeedPOApprovalForPrintout = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "GIFTONBILLING":
                                        {
                                            // Boolean, paired with the text option GIFTONBILLINGAS
                                            // below.
                                            Settings.InventorySettings.GiftOnBilling = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "GIFTONBILLINGAS":
                                        {
                                            // Text, read from its own row even when GiftOnBilling
                                            // is false.
                                            Settings.InventorySettings.GiftOnBillingAs = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "SETPRODUCTQTYLIMITINSALES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.SetProductQtyLimitinSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLEQTYSLABOFFER":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableQtySlabOffer = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLEMULTIFOC":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableMultiFOC = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MOBILENUMBERMANDOTRYINSALES":
                                        {
                                            // The property keeps the spelling Mandotry.
                                            Settings.InventorySettings.MobileNumberMandotryInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "UPDATEPURCHASEPRICEONPURCHASEBT":
                                        {
                                            // The property is spelled
                                            // UpdatePurhasePriceUpdateOnPurchaseBT.
                                            Settings.InventorySettings.UpdatePurhasePriceUpdateOnPurchaseBT = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEADDITIONALSTOCKADJUSTMENT":
                                        {
                                            // The property is named EnableAddStockAdjustment.
                                            Settings.InventorySettings.EnableAddStockAdjustment = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEDUMMYTRANSATIONONCE":
                                        {
                                            // The property keeps the spelling Transation.
                                            Settings.InventorySettings.EnableDummyTransation = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTCSTACCOUNT":
                                        {
                                            // The tax ledger ids from here on are longs without a
                                            // prefix. A blank value throws and keeps the previous
                                            // id, while '3050' gives 3050.
                                            Settings.InventorySettings.InputCSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTCSTACCOUNT":
                                        {
                                            // Same parsing as the input CST account.
                                            Settings.InventorySettings.OutputCSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTCESSACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.InputCessAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTCESSACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.OutputCessAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTADDCESSACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.InputAddCessAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTADDCESSACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.OutputAddCessAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_EXPENSESTAXACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.ExpensesTaxAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INCOMETAXACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.IncomeTaxAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTSGSTACCOUNT":
                                        {
                                            // Long, no prefix. INVENTORY_INPUTSGSTLEDGERID further
                                            // down fills a separate property, InputSGSTLedgerID.
                                            Settings.InventorySettings.InputSGSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTSGSTACCOUNT":
                                        {
                                            // Long; separate from OutputSGSTLedgerID set later.
                                            Settings.InventorySettings.OutputSGSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTCGSTACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.InputCGSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTCGSTACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.OutputCGSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTIGSTACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.InputIGSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTIGSTACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.OutputIGSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTCALAMITYCESSACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.InputCalamityCessAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTCALAMITYCESSACCOUNT":
                                        {
                                            // The key says OUTPUTCALAMITYCESSACCOUNT, but the
                                            // property is OutputSalesCalamityCessAccount.
                                            Settings.InventorySettings.OutputSalesCalamityCessAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTTCSPAIDACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.OutputTCSPaidAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTTCSPAYABLEACCOUNT":
                                        {
                                            // Long, no prefix.
                                            Settings.InventorySettings.OutputTCSPayableAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_USEPURCHASENORMALTYPE":
                                        {
                                            // Boolean. The code does not make it exclusive with
                                            // the interstate and form flags that follow.
                                            Settings.InventorySettings.PurchaseNormalType = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_USEPURCHASEINTERSTATETYPE":
                                        {
                                            // Boolean, read independently of PurchaseNormalType.
                                            Settings.InventorySettings.PurchaseInterstateType = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_USEPURCHASEFORM62":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.PurchaseForm62 = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEKARNATAKATAXREPORTFORMAT":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableKarnatakaTaxReportFormat = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWDEFAULTFORMSANDHIDEOTHERFORMS":
                                        {
                                            // The key SHOWDEFAULTFORMSANDHIDEOTHERFORMS fills
                                            // ShowPrevForms.
                                            Settings.InventorySettings.ShowPrevForms = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_CONSIDERSALESPRICEASCALAMITYINCLUDED":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ConsiderSalesPriceasCalamityIncluded = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLEGST":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableGST = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLEEINVOICE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableEInvoice = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLEEWB":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableEWB = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_EINVOICEAUTHTOKEN":
                                        {
                                            // The token is kept as raw text.
                                            Settings.InventorySettings.EInvoiceAuthToken = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_EINVOICEOWNERID":
                                        {
                                            // Text; an identifier such as '0042' keeps its leading
                                            // zeros.
                                            Settings.InventorySettings.EInvoiceOwnerID = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_EINVOICEPROVIDER":
                                        {
                                            // Provider name as text.
                                            Settings.InventorySettings.EinvoiceProvider = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTFORMTYPEFORPOS":
                                        {
                                            // The POS form types and prefixes are plain text, so
                                            // an empty row clears the previous value.
                                            Settings.InventorySettings.DefaultFormTypeForPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTPREFIXFORPOS":
                                        {
                                            // Text prefix.
                                            Settings.InventorySettings.DefaultPrefixForPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSRFORMTYPEFORPOS":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSRFormTypeForPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSRPREFIXFORPOS":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSRPrefixForPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSOFORMTYPEFORPOS":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSOFormTypeForPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSOPREFIXFORPOS":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSOPrefixForPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSIB2CPREFIX":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSIB2CPrefix = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSIB2BPREFIX":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSIB2BPrefix = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSRB2CPREFIX":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSRB2CPrefix = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSRB2BPREFIX":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSRB2BPrefix = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSEPREFIXFORPPOS":
                                        {
                                            // The key says PPOS; the property keeps that spelling.
                                            Settings.InventorySettings.DefaultSEPrefixForPPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTSREPREFIXFORPPOS":
                                        {
                                            // Text.
                                            Settings.InventorySettings.DefaultSREPrefixForPPOS = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAINTAINSALESROUTECREDITLIMIT":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.MaintainSalesRouteCreditLimit = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "COUNTRYID":
                                        {
                                            // Int32 without a prefix; a blank COUNTRYID throws and
                                            // keeps the previous id.
                                            Settings.MainSettings.CountryID = Convert.ToInt32(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_REGIONALLANGUAGE":
                                        {
                                            // Language as text.
                                            Settings.MainSettings.RegionalLanguage = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAINTAINMULTILANGUAGE":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.MaintainMultilanguage = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAINTAINSYNCHRONIZATION":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.MaintainSynchronization = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "AUTOPOSTINGTRANSACTIONS_FROM_MOBILE":
                                        {
                                            // The key AUTOPOSTINGTRANSACTIONS_FROM_MOBILE fills
                                            // AutoPostingTransaction.
                                            Settings.MainSettings.AutoPostingTransaction = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ALLOWEDITPOSTEDTRANSACTIONS":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.AllowEditPostedTransactions = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_PURCHASECSTACCOUNT":
                                        {
                                            // Long without a prefix; separate from InputCSTAccount
                                            // above.
                                            Settings.InventorySettings.purchaseCSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SALESCSTACCOUNT":
                                        {
                                            // Long; separate from OutputCSTAccount.
                                            Settings.InventorySettings.salesCSTAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SETQTY1FORWEIGHINGSCALEITEM_VALUEMODE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SHOWCASHSALESSEPERATEMENU":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowCashSalesSeperateMenu = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_KEEPUSERACTIONINDAYS":
                                        {
                                            // Int32 without a prefix: '90' gives 90, and '90 days'
                                            // throws, so the row is skipped.
                                            Settings.InventorySettings.KeepUserActionInDays = Convert.ToInt32(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_SALESMANINCENTIVEPERCENTAGE":
                                        {
                                            // A double with the "0" prefix: '2.5' becomes '02.5'
                                            // and gives 2.5, and a blank gives 0.
                                            Settings.AccountsSettings.SalesmanIncentive = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTINCENTIVELEDGERID":
                                        {
                                            // Long without a prefix.
                                            Settings.AccountsSettings.DefaultIncentiveLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAINTAINMASTERENTRY":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.MaintainMasterEntry = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAINTAININVENTORYTRANSACTIONSENTRY":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.MaintainInventoryTransactionsEntry = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_MAINTAINALLBRANCHWITHCOMMONINVENTORY":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.MaintainAllBranchWithCommonInventory = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_AUTOSYNCSIANDPI_BT":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.autoSyncSIandPI_BT = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ALLOWSALESDETAILEDEDIT":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.AllowSalesDetailedEdit = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_MAINTAINUNTALLIEDBILLS":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.MaintainUntalliedBills = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SYNCCUSTOMERSONLY":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.SyncCustomersOnly = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SENDSMS_TO_SALESINVOICE":
                                        {
                                            // An INVENTORY_ key whose boolean fills
                                            // MainSettings.SendSMS.
                                            Settings.MainSettings.SendSMS = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SMSURL":
                                        {
                                            // The URL is kept as raw text and not validated.
                                            Settings.MainSettings.SMSURL = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_SYNCMETHOD":
                                        {
                                            // Sync method as text.
                                            Settings.MainSettings.SyncMethod = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_SYNCINTERVALS":
                                        {
                                            // Int32 with the "0" prefix: blank gives 0 and '15'
                                            // gives 15.
                                            Settings.MainSettings.SyncIntervals = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_LOADDUMMYPRODUCTS":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.LoadDummyProducts = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MARGINROUNDTO":
                                        {
                                            // Int32 without a prefix; '10' gives 10.
                                            Settings.InventorySettings.MarginRoundTo = Convert.ToInt32(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_PLUPATH":
                                        {
                                            // Path stored as text.
                                            Settings.MainSettings.PLUPath = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_REPORTROWLIMIT":
                                        {
                                            // Row limit kept as a string, not a number; readers
                                            // must parse it.
                                            Settings.MainSettings.ReportRowLimit = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_ENABLESECONDDISPLAY":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.EnableSecondDisplay = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SHOWNONSTOCKITEMSINSALES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowNonStockItemsinSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "Settings_Inventory_ShowPrinterSelection":
                                        {
                                            // This key keeps a mixed-case spelling and must match
                                            // it exactly.
                                            Settings.InventorySettings.ShowPrinterSelection = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_MAINTAINPRODUCTON":
                                        {
                                            // An INVENTORY_ key that fills
                                            // MainSettings.MaintainProducton.
                                            Settings.MainSettings.MaintainProducton = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_ISGROUPEDPRINTOFPRODUCTQUANTITY":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.IsGroupedPrintofProductQuantity = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_USEPRODUCTIMAGES":
                                        {
                                            // Boolean, paired with ProductImagePath below.
                                            Settings.InventorySettings.UseProductImages = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_PRODUCTIMAGEPATH":
                                        {
                                            // Path as text, read even when UseProductImages is
                                            // false.
                                            Settings.InventorySettings.ProductImagePath = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_REDEEEMVALUESSEPERATEDBYCOMMA":
                                        {
                                            // A comma-separated list kept as one string; it is not
                                            // split here.
                                            Settings.InventorySettings.RedeeemValuesSeperatedByComma = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_MAINTAINSCHEMES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.MaintainSchemes = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_WEIGHINGSCALEBARCODETYPE":
                                        {
                                            // Barcode type as text.
                                            Settings.InventorySettings.WeighingScaleBarcodeType = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_PPOSPRICECATEGORY":
                                        {
                                            // Int32 with the "0" prefix; blank gives 0.
                                            Settings.InventorySettings.PPOSPriceCategory = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ISREFERENCENUMBERMANDATORYINPURCHASE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.IsReferenceNumberMandatoryInPurchase = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "BTOUSINGMSP":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.BTOUsingMSP = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());

                                            break;
                                        }

                                    case "CARRYFORWARD_PO_QTY_TO_PURCHASEAGAINSTREFERENCEDOCUMENT":
                                        {
                                            // A long key name mapped to
                                            // CarryForwardPurchaseOrderQtyToPurchase.
                                            Settings.InventorySettings.CarryForwardPurchaseOrderQtyToPurchase = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWREPRINTAUTHORISATION":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.ShowReprintAuthorisation = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "BLOCKHOLDITEMS":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.BlockHoldItems = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWTRANSITMODESTOCKTRANSFERALERT":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowTransitModeStockTransferAlert = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWUSERMESSAGES":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.ShowUserMessages = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "USEBRANCHWISESALESPRICE":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.UseBranchWiseSalesPrice = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "USETEMPLATESELECTIONFORPRINTING":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.UseTemplateSelectionForPrinting = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "GLOBAL_MAINTAINCOUNTERWISEPREFIXFORTRANSACTION":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.MaintainCounterWisePrefixForTransaction = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "REFRESHSTOCKAFTERSYNC":
                                        {
                                            // Boolean, separate from the server-side flag below.
                                            Settings.MainSettings.RefreshStockAfterSync = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "REFRESHSERVERSTOCKAFTERSYNC":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.RefreshServerStockAfterSync = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETTINGS_MAIN_SHOWBTINOTIFICATION":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.ShowBTINotification = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "APPLYVATONPURCHASETOBTO":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.ApplyVATOnPurchaseToBTO = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAINTAINSEPERATEPREFIXFORCASHSALES":
                                        {
                                            // Boolean, paired with CASHSALESVOUCHERPREFIX below.
                                            Settings.MainSettings.MaintainSeperatePrefixforCashSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "CASHSALESVOUCHERPREFIX":
                                        {
                                            // The prefix is text and is read even when the flag
                                            // above is false.
                                            Settings.MainSettings.CashSalesVoucherPrefix = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }
                                    case "SECONDDISPLAYIMAGESPATH":
                                        {
                                            // Path as text.
                                            Settings.MainSettings.SecondDisplayImagesPath = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }
                                    case "AutoUpdateReleaseUpTo":
                                        {
                                            // Kept as text, not parsed as a version.
                                            Settings.MainSettings.AutoUpdateReleaseUpTo = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }
                                    case "SETAUTHORIZATION_STOCKTRANSFER":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.SetAuthorizationStockTransfer = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    // A pattern case with a guard. It matches only when the
                                    // description equals the upper-cased literal
                                    // INVENTORY_SETPRODUCTCOSTWITHVATAMOUNT as produced by
                                    // ToUpper. A row spelled in the mixed case shown in the
                                    // literal therefore does not match.
                                    case var @case when @case == "Inventory_SetProductCostWithVATAmount".ToUpper():
                                        {
                                            Settings.InventorySettings.SetProductCostWithVATAmount = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_SHOWRATE_BEFORETAX":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ShowRateBeforeTax = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "STOPSCANNINGONWRONGBARCODE":
                                        {
                                            // Boolean, separate from the sales-specific flag
                                            // below.
                                            Settings.InventorySettings.StopScanningOnWrongBarcode = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "STOPSCANNINGONWRONGBARCODE_IN_SALES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.StopScanningOnWrongBarcodeInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "EXCLUDESCHEMEPRODUCTAMOUNTFROMPRIVILEGECARD":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ALLOWONLYSCANPRODUCTMARKEDASWEIGHINGSCALEITEMS":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "LOADLISTEDPRODUCTPRICES":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.LoadListedProductPrices = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ADVANCEDPRODUCTSEARCHING":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.AdvancedProductSearching = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INCLUDESEARCHITEMALIAS_ITEMNAME2":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.IncludeSearchItemAlias_ItemName2 = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ALLOWUPDATESALESPRICEFROMPURCHASE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ALLOWUPDATEMULTIRATEINPURCHASE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.AllowUpdateMultiRateinPurchase = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_USECOSTFORSTOCKTRANSFERTOBRANCH":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.UseCostForStockTransferToBranch = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLESALESINVOICEDRAFTOPTION":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableSalesInvoiceDraftOption = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "USEPOPUPWINDOWFORITEMSEARCH":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.UsePopupWindowForItemSearch = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEMULTIWAREHOUSEBILLING":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableMultiWarehouseBilling = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_ENABLESUPPLIERWISEITEMCODE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableSupplierWiseItemCode = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "LISTBARCODEITEMSINITEMLOOKUP":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.ListBarcodeItemsInItemLookup = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "GLOBAL_ENABLEORDERMANGMENT":
                                        {
                                            // A GLOBAL_ key that fills InventorySettings; the
                                            // property keeps the spelling Mangment.
                                            Settings.InventorySettings.EnableOrderMangment = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEIMPORTPURCHASE":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableImportPurchase = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SETAUTHORIZATION_IN_VOID":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.SetAuthorizationInVoid = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "BLOCKQTYCHANGEOPTIONINPPOSSALES":
                                        {
                                            // The key mentions PPOS, while the property is
                                            // BlockQtyChangeOptionInPOS.
                                            Settings.InventorySettings.BlockQtyChangeOptionInPOS = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ENABLEGOOGLETRANSLATIONOFPRODUCTNAME":
                                        {
                                            // Boolean.
                                            Settings.InventorySettings.EnableGoogleTranslationOfProductName = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_LASTSYSTEMGENERATEDBARCODE":
                                        {
                                            // Kept as text so that leading zeros survive: '000123'
                                            // stays '000123' rather than becoming 123.
                                            Settings.InventorySettings.LastSystemGeneratedBarcode = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_REPORTMODE":
                                        {
                                            // Text.
                                            Settings.MainSettings.ReportMode = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_INVOICEPRINTINGSTYLE":
                                        {
                                            // Text.
                                            Settings.MainSettings.InvoicePrintingStyle = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_FILEATTACHMENTMETHOD":
                                        {
                                            // Text.
                                            Settings.MainSettings.FileAttachmentMethod = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_FILEATTACHMENTFOLDER":
                                        {
                                            // Folder as text, not checked for existence.
                                            Settings.MainSettings.FileAttachmentFolder = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "DEFAULTINCENTIVEACC1":
                                        {
                                            // Long with the "0" prefix; blank gives 0.
                                            Settings.AccountsSettings.DefaultIncentiveAcc1 = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DEFAULTINCENTIVEACC2":
                                        {
                                            // Same parsing as the first incentive account.
                                            Settings.AccountsSettings.DefaultIncentiveAcc2 = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "DEFAULTLOANACC":
                                        {
                                            // Long with the "0" prefix.
                                            Settings.AccountsSettings.DefaultLoanAcc = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "SHOWEMPLOYEESWHILESELECTINGSALESAREA":
                                        {
                                            // The key SHOWEMPLOYEESWHILESELECTINGSALESAREA fills
                                            // ShowEmployeesInSales.
                                            Settings.AccountsSettings.ShowEmployeesInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "CLIENTPPOSBRANCHID":
                                        {
                                            // The branch id stays a string, unlike most ids in
                                            // this switch.
                                            Settings.MainSettings.ClientPPOSBranchID = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_ENABLEVANSALE":
                                        {
                                            // Boolean.
                                            Settings.MainSettings.EnableVanSale = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_VANSALEPRODUCTSERIAL":
                                        {
                                            // Text.
                                            Settings.MainSettings.VanSaleProductSerial = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_PPOSEMAIL":
                                        {
                                            // Address text stored as read.
                                            Settings.MainSettings.PPOSEmail = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_OTPEMAIL":
                                        {
                                            // Text.
                                            Settings.MainSettings.OTPEmail = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "SHOWPARTYBALANCEINSALES":
                                        {
                                            // Boolean.
                                            Settings.AccountsSettings.ShowPartyBalanceInSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTINDIRECTEXPENSEACCOUNT":
                                        {
                                            // This account is kept as text, unlike most ledger ids
                                            // here, which are parsed as long.
                                            Settings.AccountsSettings.DefaultIndirectExpenseAccount = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTPURCHASEASSETSACCOUNT":
                                        {
                                            // Also text.
                                            Settings.AccountsSettings.DefaultPurchaseAssetsAccount = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTCOUPONSALESACCOUNT":
                                        {
                                            // Long without a prefix.
                                            Settings.AccountsSettings.DefaultCouponSalesAccount = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTCUSTOMERLEDGERID":
                                        {
                                            // Long without a prefix.
                                            Settings.AccountsSettings.DefaultCustomerLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "ACCOUNTS_DEFAULTOPENINGSTOCKVALUELEDGERID":
                                        {
                                            // Long without a prefix.
                                            Settings.AccountsSettings.DefaultOpeningStockValueLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_INPUTSGSTLEDGERID":
                                        {
                                            // Long without a prefix; separate from
                                            // InputSGSTAccount.
                                            Settings.InventorySettings.InputSGSTLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_OUTPUTSGSTLEDGERID":
                                        {
                                            // Long; separate from OutputSGSTAccount.
                                            Settings.InventorySettings.OutputSGSTLedgerID = Convert.ToInt64(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTBANKCARDACCOUNT":
                                        {
                                            // An INVENTORY_ key stored as text in
                                            // AccountsSettings.
                                            Settings.AccountsSettings.DefaultBankCardAccount = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_DEFAULTUPIACCOUNT":
                                        {
                                            // Text in AccountsSettings.
                                            Settings.AccountsSettings.DefaultUPIAccount = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "MAIN_FLANGUAGE":
                                        {
                                            // Text.
                                            Settings.MainSettings.FLanguage = ds.Tables[0].Rows[i]["s_Value"].ToString();
                                            break;
                                        }

                                    case "INVENTORY_SETMAGININGSALES":
                                        {
                                            // The property is spelled SetMagininSales.
                                            Settings.InventorySettings.SetMagininSales = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "MAIN_ENABLEPRODUCTIMPORT":
                                        {
                                            // A MAIN_ key whose boolean goes to InventorySettings.
                                            Settings.InventorySettings.EnableProductImport = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }

                                    case "INVENTORY_PRODUCT_EDIT_MODE_VALIDATION":
                                        {
                                            // Last recognised key. Any description not listed
                                            // above falls out of the switch with no effect, and
                                            // the loop moves to the next row.
                                            Settings.InventorySettings.ProductEditmodeValidation = Convert.ToBoolean(ds.Tables[0].Rows[i]["s_Value"].ToString());
                                            break;
                                        }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
