-- The financial year of branch 1 that covers the day the database is made: the calendar year.
INSERT INTO FinancialYear (BranchID, DateFrom, DateTo, Status, Remarks)
VALUES (1, CAST(CAST(YEAR(GETDATE()) AS VARCHAR(4)) + '-01-01' AS DATETIME), CAST(CAST(YEAR(GETDATE()) AS VARCHAR(4)) + '-12-31' AS DATETIME), 'Y', '')
GO
