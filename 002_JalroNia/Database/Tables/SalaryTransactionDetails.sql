-- One employee's figures in a salary processing voucher (SalaryTransactionMaster), as SalaryProcessing.SaveDetails
-- sends them.
CREATE TABLE SalaryTransactionDetails (
    SalaryDetailID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SalaryMasterID INT NOT NULL,
    BranchID INT NOT NULL,
    EmployeeID INT NOT NULL,
    Leaves DECIMAL(18,4) NOT NULL DEFAULT 0,
    Casualleave DECIMAL(18,4) NOT NULL DEFAULT 0,
    Basic DECIMAL(18,4) NOT NULL DEFAULT 0,
    PF DECIMAL(18,4) NOT NULL DEFAULT 0,
    DA DECIMAL(18,4) NOT NULL DEFAULT 0,
    Bonus DECIMAL(18,4) NOT NULL DEFAULT 0,
    incentive DECIMAL(18,4) NOT NULL DEFAULT 0,
    OtherCut DECIMAL(18,4) NOT NULL DEFAULT 0,
    NetSalary DECIMAL(18,4) NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500) NULL,
    TotalHrs NVARCHAR(20) NULL,
    OTHrs NVARCHAR(20) NULL,
    OTAmt DECIMAL(18,4) NOT NULL DEFAULT 0,
    ESI DECIMAL(18,4) NOT NULL DEFAULT 0,
    CurBalance DECIMAL(18,4) NOT NULL DEFAULT 0,
    BalToPay DECIMAL(18,4) NOT NULL DEFAULT 0,
    CostCentreID INT NOT NULL DEFAULT 0,
    SPDeduction DECIMAL(18,4) NOT NULL DEFAULT 0
)
GO
