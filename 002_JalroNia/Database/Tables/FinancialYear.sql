-- The financial years of a branch (CydaVo.Masters.FinancialYear; the login's financial-year step, the main windows'
-- status bar, spGetGeneralValues). Status is the year's state as frmFinancialYear offers it (Y, F, C);
-- VisibleOnStartUp offers the year in the login's year selector.
CREATE TABLE FinancialYear (
    FinancialYearID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    DateFrom DATETIME NOT NULL,
    DateTo DATETIME NOT NULL,
    Status NVARCHAR(20) NOT NULL DEFAULT 'Y',
    Remarks NVARCHAR(500) NULL,
    VisibleOnStartUp BIT NOT NULL DEFAULT 1,
    PrevStockValue DECIMAL(18,4) NOT NULL DEFAULT 0,
    CreatedUserID BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE())
)
GO
