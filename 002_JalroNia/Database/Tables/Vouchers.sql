-- The voucher forms of a branch and financial year (CydaVo.Masters.Vouchers, System > Vouchers): a voucher type's
-- form (numbering series) with its last prefix and number, description, print design file and default flag.
CREATE TABLE Vouchers (
    ID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL DEFAULT 1,
    FinancialYearID BIGINT NOT NULL DEFAULT 0,
    FormType NVARCHAR(100) NOT NULL DEFAULT '',
    VoucherType NVARCHAR(100) NOT NULL,
    Descriptions NVARCHAR(500) NULL,
    LastVoucherPrefix NVARCHAR(20) NULL DEFAULT '',
    LastVoucherNumber BIGINT NOT NULL DEFAULT 0,
    PrintDesignFileName NVARCHAR(300) NULL DEFAULT '',
    isDefault BIT NOT NULL DEFAULT 0,
    UserID BIGINT NULL DEFAULT 0,
    CreatedDate DATETIME NULL DEFAULT GETDATE()
)
GO
