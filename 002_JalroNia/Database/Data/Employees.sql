-- The salesman a new company's first sale is made by: frmSalesInvoices.Validate refuses, without a message, to save an
-- invoice whose salesman box (cbSalesMan, the employees of spLoadEmployeeCombo) has nothing chosen, even with salesmen
-- not enabled, so the branch holds one employee to choose.
INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (1, '1', 'Administrator')
GO
