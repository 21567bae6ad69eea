-- An employee project log voucher (frmJobWorkEntry, ValraTo.Transactions.JobWorkTransactions): its lines (the job
-- works each employee did, qty at rate) are in JobWorkDetails.
CREATE TABLE JobWorkMaster (
    JobWarkMasterID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchId INT NOT NULL,
    Vprefix NVARCHAR(20) NULL,
    Vno BIGINT NOT NULL,
    AccledgerID BIGINT NULL,
    AccTransMasterID BIGINT NULL,
    TransDate DATETIME NOT NULL,
    GrandTotal DECIMAL(18,4) NOT NULL DEFAULT 0,
    Descriptions NVARCHAR(500) NULL,
    FinancialYearID INT NULL,
    UserID INT NULL
)
GO
