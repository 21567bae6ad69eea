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
-- The suspense ledger of the template's ledgers (Ledgers 2), which Settings.LoadAllSettings reads into
-- AccountsSettings.DefaultSuspenseLedgerID (the ledger and party masters post new opening balances against it).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'Accounts_DEFAULT_SUSPENSE_LEDGER_ID', '2')
GO
-- No supervisor password chosen yet: frmDailyFinishedStocks compares the typed password with SupervisorPassword
-- (AccountsSettings.SupervisorPassword) and refuses every entry where the setting is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'SupervisorPassword', '')
GO
-- The batch criteria of BatchCriteria (FIFO), which Settings.LoadAllSettings reads into InventorySettings.BatchCriteria:
-- the item masters (frmItems, frmItemsGlobal) select it in their batch criteria combo as they open, and throw where it is missing.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'INVENTORY_BATCHCRITERIA', 'FIFO')
GO
-- Two decimal places, the formats' own fallback: Settings.LoadAllSettings reads DecimalPoints into
-- MainSettings.decimalPoints, which the amounts of the transactions and reports are rounded to (0 where it is missing).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'DecimalPoints', '2')
GO
-- Masters kept at this branch: Settings.LoadAllSettings reads MAINTAINMASTERENTRY into MainSettings.MaintainMasterEntry,
-- without which the item masters (frmItems, frmItemsGlobal), frmWarehouse and the master lists refuse every add and edit.
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'MAINTAINMASTERENTRY', 'True')
GO
