-- The settings a new company holds. BackupOption: no automatic backup chosen yet (the main windows compare it with
-- "Auto" and "Local Backup" when they open, and stop their opening where it is missing).
INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, 'BackupOption', '')
GO
