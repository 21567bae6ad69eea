-- The item master's barcode change (frmChangeBarcode): the batches whose auto barcode is the old one take the new one.
-- The number of batches changed; 0 when the new barcode is not a number or another batch already has it.
CREATE PROCEDURE Sp_ChangeBarCode
    @BranchID INT = 1, @PrevBarCode NVARCHAR(100) = NULL, @NewBarCode NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@NewBarCode, '') = '' OR CAST(CAST(@NewBarCode AS BIGINT) AS NVARCHAR(100)) <> @NewBarCode
        OR EXISTS (SELECT 1 FROM Master_ProductBatch WHERE BranchID = @BranchID
            AND (CAST(AutoBarcode AS NVARCHAR(50)) = @NewBarCode OR MannualBarcode = @NewBarCode))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Master_ProductBatch SET AutoBarcode = CAST(@NewBarCode AS BIGINT)
    WHERE BranchID = @BranchID AND CAST(AutoBarcode AS NVARCHAR(50)) = @PrevBarCode
    SELECT @@ROWCOUNT
END
GO
