-- Counter 1 of branch 1; the counter setting (frmCounterSetting) ties it to a system.
INSERT INTO Counters (BranchID, CounterName, Descriptions) VALUES (1, 'Counter 1', '')
GO
