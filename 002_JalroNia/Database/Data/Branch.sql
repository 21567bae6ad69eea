-- Branch 1 of a new company. Its country is left blank: the login asks for the branch's settings on the first sign-in
-- (frmLogin.CheckBranchLevelSettingsDone).
INSERT INTO Branch (CompanyID, BranchCode, BranchName, DBFNAME) VALUES (1, '1', 'Main Branch', DB_NAME())
GO
