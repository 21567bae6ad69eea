-- The KOT touch screen of the older layout (GarteFen.Transactions.frmTouchSales): its order or bill queued for the
-- print service, and its kitchens' tickets (the kitchens of the items' groups, the kitchen's printer).
CREATE PROCEDURE spKOT_Insert
    @BranchID BIGINT, @InvTransactionMasterID BIGINT, @VoucherType NVARCHAR(50) = '', @FormType NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC InsertKitchenPrint @BranchId = @BranchID, @InvTransMasterID = @InvTransactionMasterID, @VoucherType = @VoucherType, @FormType = @FormType
END
GO
CREATE PROCEDURE spKOT_SalesOrderKitchenWise
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT K.KitchenID, K.KitchenName, ISNULL(K.PrinterName, '') AS PrinterName, 1 AS PrintCopies, K.KitchenName AS DesignUsed
    FROM INVKitchens K
    WHERE K.BranchID = @BranchID AND K.KitchenID IN (SELECT G.KitchenID FROM tb_InvTransactionDetails D
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
        INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
        WHERE D.InvTransactionMasterID = @InvTransactionMasterID)
    ORDER BY K.KitchenID
END
GO
CREATE PROCEDURE spKOT_SalesInvoiceKitchenWise
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spKOT_SalesOrderKitchenWise @BranchID = @BranchID, @InvTransactionMasterID = @InvTransactionMasterID
END
GO
