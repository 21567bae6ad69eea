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
-- The edition that van sales' download reads (module 11's IS_APP_GLOBAL): '0', neither edition's ledger keys ("1", "2"),
-- so a device's bills go to the default ledgers.
INSERT INTO Settings (BranchID, SettingsName, MODULEID, KEYS, VALUE) VALUES (1, 'IS_APP_GLOBAL', 11, 'IS_APP_GLOBAL', '0')
GO
