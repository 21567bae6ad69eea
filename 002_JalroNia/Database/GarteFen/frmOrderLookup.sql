-- The kitchen-wise order prints of the order lookups frmOrderLookup (PrintKitchenKOT, Terminal_Id) and frmOrderLookup2
-- (pGetPrinterDesignKOTwiseForPrintWithInvTranMasterID, SOKOTNumber): one print a kitchen of the order's items, the
-- number naming the kitchen the print goes to.
CREATE PROCEDURE PrintKitchenKOT
    @Branch_Id BIGINT, @InventoryTransaction_Id BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT K.KitchenID AS Terminal_Id, K.KitchenName
    FROM tb_InvTransactionDetails D
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    INNER JOIN INVKitchens K ON K.KitchenID = G.KitchenID
    WHERE D.InvTransactionMasterID = @InventoryTransaction_Id AND D.BranchID = @Branch_Id
    ORDER BY K.KitchenID
END
GO
CREATE PROCEDURE pGetPrinterDesignKOTwiseForPrintWithInvTranMasterID
    @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT K.KitchenID AS SOKOTNumber, K.KitchenName
    FROM tb_InvTransactionDetails D
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    INNER JOIN Master_ProductGroups G ON G.ProductGroupID = P.ProductGroupID
    INNER JOIN INVKitchens K ON K.KitchenID = G.KitchenID
    WHERE D.InvTransactionMasterID = @InvTransactionMasterID AND D.BranchID = @BranchID
    ORDER BY K.KitchenID
END
GO
