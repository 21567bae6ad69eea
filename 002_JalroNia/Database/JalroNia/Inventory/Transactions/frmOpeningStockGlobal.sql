-- frmOpeningStockGlobal: as CheckProductAailability (frmOpeningStock.sql) for the global screen, before each line is
-- saved the batch's opening quantity kept by the item master is cleared.
CREATE PROCEDURE st_ResetProductQuantity @BatchID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC CheckProductAailability @BatchID = @BatchID, @BranchID = @BranchID
END
GO
