-- IxdeNex.Transaction.InventoryTransactionMaster.LoadItemLoadRequestDetails (InventoryTransactionMaster.5.cs): the lines
-- of an item load request (or any voucher) with its products, under the names its readers use
-- (frmVANItemLoadRequestGlobal shows them, frmStockTransaction and frmsSalesToDamage copy them into their grids).
CREATE PROCEDURE POS_SP_SelectTransferAcceptItemwise @Branch_ID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransactionMasterID, D.ProductID, D.ProductBatchID, P.ProductCode, P.ProductName AS Product,
        P.ProductName AS ProductName, B.AutoBarcode AS AutoBarCode, B.BarCode AS Barcode, B.BatchNo AS BatchNo,
        B.BatchNo AS ProductBatchNo, B.ExpiryDate, D.Quantity, D.Free AS FreeQty, D.Free AS Bonus, D.UnitID,
        U.UnitCode AS UnitShortName, U.UnitName AS Unit, D.UnitPrice AS ItemRate, D.UnitPrice AS Rate,
        D.UnitPrice AS BasicPrice, D.GrossValue AS GrossAmount, D.TotalDiscount AS Discount, 0 AS FreightAmount,
        1 AS ConversionRate, '' AS AlternateStockUnit, '' AS WHBIN, 0 AS NoOfPkts, 0 AS ItemWeight,
        M.Remarks, M.FromWarehouseID AS FromGoDownID
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE D.InvTransactionMasterID = @InvTransactionMasterID AND D.BranchID = @Branch_ID
    ORDER BY D.RowNumber, D.InvTransDetailID
END
GO
