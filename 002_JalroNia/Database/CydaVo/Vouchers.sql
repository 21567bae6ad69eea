-- The voucher forms (CydaVo.Masters.Vouchers; the list of System > Vouchers, frmMasterViewAdvanced's FRM_VOUCHER, and
-- the entry form frmVoucher). A voucher type is kept once for each form in a branch and financial year.
CREATE PROCEDURE Vouchers_SAVE
    @BRANCHID BIGINT,
    @FormType NVARCHAR(100),
    @VoucherType NVARCHAR(100),
    @Descriptions NVARCHAR(500),
    @LastVoucherPrefix NVARCHAR(20),
    @LastVoucherNumber BIGINT,
    @PrintDesignFileName NVARCHAR(300),
    @USERID BIGINT,
    @isDefault BIT,
    @FINANCIALYEARID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@VoucherType, '') = '' OR EXISTS (SELECT 1 FROM Vouchers WHERE BranchID = @BRANCHID AND FinancialYearID = @FINANCIALYEARID
        AND VoucherType = @VoucherType AND FormType = ISNULL(@FormType, ''))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Vouchers (BranchID, FinancialYearID, FormType, VoucherType, Descriptions, LastVoucherPrefix, LastVoucherNumber,
        PrintDesignFileName, isDefault, UserID)
    VALUES (@BRANCHID, @FINANCIALYEARID, ISNULL(@FormType, ''), @VoucherType, @Descriptions, ISNULL(@LastVoucherPrefix, ''),
        ISNULL(@LastVoucherNumber, 0), ISNULL(@PrintDesignFileName, ''), ISNULL(@isDefault, 0), @USERID)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE Vouchers_EDIT
    @ID BIGINT,
    @BRANCHID BIGINT,
    @FormType NVARCHAR(100),
    @VoucherType NVARCHAR(100),
    @LastVoucherPrefix NVARCHAR(20),
    @LastVoucherNumber BIGINT,
    @Descriptions NVARCHAR(500),
    @PrintDesignFileName NVARCHAR(300),
    @USERID BIGINT,
    @isDefault BIT,
    @FINANCIALYEARID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@VoucherType, '') = '' OR EXISTS (SELECT 1 FROM Vouchers WHERE BranchID = @BRANCHID AND FinancialYearID = @FINANCIALYEARID
        AND VoucherType = @VoucherType AND FormType = ISNULL(@FormType, '') AND ID <> @ID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Vouchers SET FormType = ISNULL(@FormType, ''), VoucherType = @VoucherType, LastVoucherPrefix = ISNULL(@LastVoucherPrefix, ''),
        LastVoucherNumber = ISNULL(@LastVoucherNumber, 0), Descriptions = @Descriptions, PrintDesignFileName = ISNULL(@PrintDesignFileName, ''),
        isDefault = ISNULL(@isDefault, 0), UserID = @USERID
    WHERE ID = @ID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Vouchers_DELETE
    @ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Vouchers WHERE ID = @ID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Vouchers_DELETE_MULTIROWS
    @ID BIGINT,
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM Vouchers WHERE ID = @ID AND BranchID = @BRANCHID
END
GO
-- The list: by branch (and financial year when given), or one voucher by its ID; the columns the master view's edit reads.
CREATE PROCEDURE Vouchers_DT
    @BRANCHID BIGINT,
    @FINANCIALYEARID BIGINT = NULL,
    @ID BIGINT = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT ID AS VID, VoucherType AS VType, FormType, LastVoucherPrefix, LastVoucherNumber, Descriptions AS description,
        PrintDesignFileName AS PrintDesignFile, isDefault AS IsDefaultVoucher
    FROM Vouchers
    WHERE BranchID = @BRANCHID AND (@FINANCIALYEARID IS NULL OR FinancialYearID = @FINANCIALYEARID) AND (@ID IS NULL OR ID = @ID)
    ORDER BY VoucherType, FormType
END
GO
CREATE PROCEDURE Vouchers_SELECT
    @BRANCHID BIGINT,
    @FINANCIALYEARID BIGINT = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT ID, VoucherType, FormType, LastVoucherPrefix, LastVoucherNumber, Descriptions, PrintDesignFileName, isDefault
    FROM Vouchers
    WHERE BranchID = @BRANCHID AND (@FINANCIALYEARID IS NULL OR FinancialYearID = @FINANCIALYEARID)
    ORDER BY VoucherType, FormType
END
GO
-- The forms named so far (frmVoucher's form combo).
CREATE PROCEDURE Vouchers_FormType_SELECT
    @BRANCHID BIGINT,
    @FINANCIALYEARID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT FormType FROM Vouchers
    WHERE BranchID = @BRANCHID AND FinancialYearID = @FINANCIALYEARID AND FormType <> '' ORDER BY FormType
END
GO
-- The forms of one voucher type.
CREATE PROCEDURE Vouchers_FormType_DT
    @BRANCHID BIGINT,
    @FINANCIALYEARID BIGINT,
    @VoucherType NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ID, FormType, VoucherType, LastVoucherPrefix, LastVoucherNumber FROM Vouchers
    WHERE BranchID = @BRANCHID AND FinancialYearID = @FINANCIALYEARID AND VoucherType = @VoucherType ORDER BY FormType
END
GO
-- The invoice designer's form combo: the forms of a voucher type (TYPENAME shown, FCODE its value).
CREATE PROCEDURE SP_FormTypes
    @BRANCHID BIGINT,
    @YEARID BIGINT,
    @FORMTYPE NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT FormType AS TYPENAME, FormType AS FCODE FROM Vouchers
    WHERE BranchID = @BRANCHID AND FinancialYearID = @YEARID AND VoucherType = @FORMTYPE AND FormType <> '' ORDER BY FormType
END
GO
-- The import's form of a party (ImportExcel, ImportExcelGlobal): the ID of the branch's voucher of that form, else 0.
CREATE PROCEDURE GetVoucherCheck
    @FormType NVARCHAR(100),
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT TOP 1 ID FROM Vouchers WHERE FormType = @FormType AND BranchID = @BranchID ORDER BY ID), 0) AS ID
END
GO
CREATE PROCEDURE spVouchersByName
    @FORMTYPE NVARCHAR(100),
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC GetVoucherCheck @FORMTYPE, @BRANCHID
END
GO
-- The next number of a voucher type in the branch (the ledger and party masters' opening balance vouchers): one above
-- the last kept under its prefix, none deleted; the prefix is the one asked for, or without @isVoucherPrefix the type's
-- voucher form's last prefix when it has one.
CREATE PROCEDURE Vouchers_Numbers_SEL
    @BRANCHID BIGINT,
    @VoucherType NVARCHAR(100),
    @FormType NVARCHAR(100) = '',
    @VoucherPrefix NVARCHAR(20) = '',
    @isVoucherPrefix BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Prefix NVARCHAR(20) = ISNULL(@VoucherPrefix, '')
    IF ISNULL(@isVoucherPrefix, 0) = 0
        SET @Prefix = ISNULL((SELECT TOP 1 LastVoucherPrefix FROM Vouchers WHERE BranchID = @BRANCHID AND VoucherType = @VoucherType
                                AND FormType = ISNULL(@FormType, '') AND ISNULL(LastVoucherPrefix, '') <> '' ORDER BY isDefault DESC, ID DESC), @Prefix)
    SELECT @Prefix AS LastVoucherPrefix1,
           ISNULL((SELECT MAX(VoucherNumber) FROM tAccTransactionMaster WHERE BranchID = @BRANCHID AND VoucherType = @VoucherType
                   AND VoucherPrefix = @Prefix AND IsDeleted = 0), 0) + 1 AS LastVoucherNumber
END
GO
CREATE PROCEDURE Vouchers_Numbers_DT
    @BRANCHID BIGINT,
    @VoucherType NVARCHAR(100),
    @FormType NVARCHAR(100) = '',
    @VoucherPrefix NVARCHAR(20) = '',
    @isVoucherPrefix BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC Vouchers_Numbers_SEL @BRANCHID, @VoucherType, @FormType, @VoucherPrefix, @isVoucherPrefix
END
GO
-- The branch's voucher forms for a drop-down list.
CREATE PROCEDURE Vouchers_DDL_DT
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ID, VoucherType, FormType FROM Vouchers WHERE BranchID = @BRANCHID ORDER BY VoucherType, FormType
END
GO
