-- The schema of the depreciation vouchers' procedures.
CREATE SCHEMA FAM
GO
-- The procedures (schema FAM) of the depreciation vouchers (JalroNia.FAM.Transactions.FAMDepreciationTransactionMaster
-- and FAMDepreciationTransactionDetails). Saving a new voucher (ID 0) returns its ID, 0 when the branch has that
-- voucher number; saving an existing one rewrites it and drops its assets, which the form saves again. Delete returns
-- 1 when the voucher went. The load gives the voucher (by ID, or by number and prefix) and then its assets.
CREATE PROCEDURE FAM.FAMDepreciationTransactionMasterSave
    @DepreciationTransMasterID INT = 0, @BranchID INT, @VoucherPrefix NVARCHAR(20) = '', @VoucherNumber NVARCHAR(20),
    @TransactionDate DATETIME, @DepreciationMonth INT, @DepreciationYear INT, @DepreciationAssetLedgerID INT = 0,
    @DepreciationExpenseLedgerID INT = 0, @NoofAssets INT = 0, @TotalDepreciationAmount DECIMAL(18,4) = 0,
    @Remarks NVARCHAR(500) = '', @EmployeeID INT = 0, @UserID INT = NULL, @AccTransactionMasterID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM FAMDepreciationTransactionMaster WHERE BranchID = @BranchID
               AND VoucherNumber = @VoucherNumber AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
               AND DepreciationTransMasterID <> ISNULL(@DepreciationTransMasterID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@DepreciationTransMasterID, 0) > 0
    BEGIN
        UPDATE FAMDepreciationTransactionMaster SET VoucherPrefix = @VoucherPrefix, VoucherNumber = @VoucherNumber,
            TransactionDate = @TransactionDate, DepreciationMonth = @DepreciationMonth,
            DepreciationYear = @DepreciationYear, DepreciationAssetLedgerID = @DepreciationAssetLedgerID,
            DepreciationExpenseLedgerID = @DepreciationExpenseLedgerID, NoofAssets = @NoofAssets,
            TotalDepreciationAmount = @TotalDepreciationAmount, Remarks = @Remarks, EmployeeID = @EmployeeID,
            UserID = @UserID, AccTransactionMasterID = @AccTransactionMasterID
        WHERE DepreciationTransMasterID = @DepreciationTransMasterID AND BranchID = @BranchID
        DELETE FROM FAMDepreciationTransactionDetails
        WHERE DepreciationTransMasterID = @DepreciationTransMasterID AND BranchID = @BranchID
        SELECT @DepreciationTransMasterID
        RETURN
    END
    INSERT INTO FAMDepreciationTransactionMaster (BranchID, VoucherPrefix, VoucherNumber, TransactionDate,
        DepreciationMonth, DepreciationYear, DepreciationAssetLedgerID, DepreciationExpenseLedgerID, NoofAssets,
        TotalDepreciationAmount, Remarks, EmployeeID, UserID, AccTransactionMasterID)
    VALUES (@BranchID, @VoucherPrefix, @VoucherNumber, @TransactionDate, @DepreciationMonth, @DepreciationYear,
        @DepreciationAssetLedgerID, @DepreciationExpenseLedgerID, @NoofAssets, @TotalDepreciationAmount, @Remarks,
        @EmployeeID, @UserID, @AccTransactionMasterID)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE FAM.FAMDepreciationTransactionDetailsSave
    @DepreciationTransMasterID INT, @BranchID INT, @AssetID INT, @AssetDepreciationAmount DECIMAL(18,4) = 0,
    @AssetRemarks NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO FAMDepreciationTransactionDetails (DepreciationTransMasterID, BranchID, AssetID, AssetDepreciationAmount,
        AssetRemarks)
    VALUES (@DepreciationTransMasterID, @BranchID, @AssetID, @AssetDepreciationAmount, @AssetRemarks)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE FAM.FAMDepreciationTransactionMasterDelete
    @BranchID INT, @DepreciationTransMasterID INT, @AccTransactionMasterID BIGINT = 0, @UserID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM FAMDepreciationTransactionDetails
    WHERE DepreciationTransMasterID = @DepreciationTransMasterID AND BranchID = @BranchID
    DELETE FROM FAMDepreciationTransactionMaster
    WHERE DepreciationTransMasterID = @DepreciationTransMasterID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN 1 ELSE 0 END
END
GO
CREATE PROCEDURE FAM.FAMDepreciationTransactionLoad
    @BranchID INT, @DepreciationTransMasterID INT = 0, @VoucherNumber NVARCHAR(20) = '', @VoucherPrefix NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SELECT @id = DepreciationTransMasterID FROM FAMDepreciationTransactionMaster
    WHERE BranchID = @BranchID AND ((ISNULL(@DepreciationTransMasterID, 0) > 0
            AND DepreciationTransMasterID = @DepreciationTransMasterID)
        OR (ISNULL(@DepreciationTransMasterID, 0) = 0 AND VoucherNumber = @VoucherNumber
            AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')))
    SELECT DepreciationTransMasterID, VoucherPrefix, VoucherNumber, TransactionDate, DepreciationMonth,
        DepreciationYear, DepreciationAssetLedgerID, DepreciationExpenseLedgerID, NoofAssets, TotalDepreciationAmount,
        Remarks, EmployeeID, AccTransactionMasterID
    FROM FAMDepreciationTransactionMaster WHERE DepreciationTransMasterID = @id
    SELECT x.AssetID, a.Barcode AS AssetBarcode, a.AssetCode, a.AssetName, d.AssetDepartmentName AS DepartmentName,
        x.AssetDepreciationAmount, x.AssetRemarks
    FROM FAMDepreciationTransactionDetails x
    JOIN Master_Assets a ON a.AssetID = x.AssetID
    LEFT JOIN AssetDepartments d ON d.AssetDepartmentID = a.AssetDepartmentID
    WHERE x.DepreciationTransMasterID = @id
    ORDER BY x.DepreciationTransDetailsID
END
GO
