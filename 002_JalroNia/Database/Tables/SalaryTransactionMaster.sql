-- A salary processing voucher (ValraTo.Transactions.SalaryProcessing, frmSalaryProcessing): the period processed, the
-- salary expense ledger and the accounts voucher it was posted with (TransactionID). VoucherType '' is saved as
-- NORMAL, the type the form loads vouchers by.
CREATE TABLE SalaryTransactionMaster (
    SalaryMasterID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    VPrefix NVARCHAR(20) NULL,
    VNo BIGINT NOT NULL,
    TransDate DATETIME NOT NULL,
    SalaryLedID BIGINT NULL,
    MonthYear DATETIME NULL,
    CalculationDays INT NOT NULL DEFAULT 0,
    Fromdate DATETIME NOT NULL,
    Todate DATETIME NOT NULL,
    SalaryPeriod NVARCHAR(20) NULL,
    TransactionID BIGINT NOT NULL DEFAULT 0,
    VoucherType NVARCHAR(20) NOT NULL DEFAULT 'NORMAL',
    LoadedHourlyEmp BIT NOT NULL DEFAULT 0,
    FinancialYearID INT NULL,
    CostCentreID INT NOT NULL DEFAULT 0,
    UserID INT NULL,
    CreatedDate DATETIME NULL
)
GO
