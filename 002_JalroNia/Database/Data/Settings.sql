-- The settings a new company holds. BackupOption: no automatic backup chosen yet (the main windows compare it with
-- "Auto" and "Local Backup" when they open, and stop their opening where it is missing).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'BackupOption', '')
GO
-- The cash ledger of the template's ledgers (Ledgers 1), which Settings.LoadAllSettings reads into
-- AccountsSettings.DefaultCashLedgerID (the cash book and the cash voucher screens take it).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'DEFAULT_CASH_ACC_LEDGER_ID', '1')
GO
-- No rate warning chosen yet: the item masters compare WARNINGS_FOR_RATES_MARGINLESS_THAN (MainSettings.ShowRateWarnings)
-- with their warning kinds as a price box is left, and throw where the setting is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'WARNINGS_FOR_RATES_MARGINLESS_THAN', '')
GO
-- No negative stock warning chosen yet: the purchase return's save compares SHOWNEGATIVESTOCKWARNING
-- (InventorySettings.ShowNegativeStockWarning) with "Yes" by calling Equals on it, and throws where the setting is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'SHOWNEGATIVESTOCKWARNING', '')
GO
-- No redeem amounts chosen yet: the POS sale screen's Shown (frmPOS / frmPOSGlobal.InitializeRedeemPoints) trims
-- INVENTORY_REDEEEMVALUESSEPERATEDBYCOMMA (InventorySettings.RedeeemValuesSeperatedByComma), and throws where it is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'INVENTORY_REDEEEMVALUESSEPERATEDBYCOMMA', '')
GO
-- No backup folder chosen yet: the KOT app's Backup button (frmOtherMenus.DoDBBackups) splits FoldertoSaveBackup
-- (MainSettings.backUpPath) into folders, and throws where it is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'FoldertoSaveBackup', '')
GO
-- Inventory transactions entered (the settings window has no box for it): the POS Finish (frmPOS.btnFinish_Click) and
-- the KOT Save (frmTouchSales.btnSave_Click) refuse a sale, and the purchase and return forms disable their Save,
-- while MAINTAININVENTORYTRANSACTIONSENTRY (MainSettings.MaintainInventoryTransactionsEntry) is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'MAINTAININVENTORYTRANSACTIONSENTRY', 'True')
GO
-- The batch criterion of the template's BatchCriteria row (FIFO), which Settings.LoadAllSettings reads into
-- InventorySettings.BatchCriteria: frmItems' and frmItemsGlobal's InitializeCombo select it in their batch box as they open.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'INVENTORY_BATCHCRITERIA', 'FIFO')
GO
-- This branch keeps its own masters: Settings.LoadAllSettings reads MAINTAINMASTERENTRY into
-- MainSettings.MaintainMasterEntry, without which the item masters' save refuses every item ("You are not allowed to
-- add/edit this Master"); the settings window's box for it stays locked (frmAppSettings.pnlBranch_Click).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'MAINTAINMASTERENTRY', 'True')
GO
-- Cash sales posted to accounts apart: Settings.LoadAllSettings reads DONOTPOSTACCOUNTSFOREACHCASHSALES into
-- AccountsSettings.DoNotPostAccountsForEachCashSales; without it frmSalesInvoices.SaveAccounts posts each cash sale,
-- whose cash line sums a grid column named by a hidden string, so the sale is never saved (the window has no box for it).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'DONOTPOSTACCOUNTSFOREACHCASHSALES', 'True')
GO
-- The suspense ledger of the template's ledgers (Ledgers 2), which Settings.LoadAllSettings reads into
-- AccountsSettings.DefaultSuspenseLedgerID (the ledger and party masters post new opening balances against it).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'Accounts_DEFAULT_SUSPENSE_LEDGER_ID', '2')
GO
-- No supervisor password chosen yet: frmDailyFinishedStocks compares the typed password with SupervisorPassword
-- (AccountsSettings.SupervisorPassword) and refuses every entry where the setting is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'SupervisorPassword', '')
GO
