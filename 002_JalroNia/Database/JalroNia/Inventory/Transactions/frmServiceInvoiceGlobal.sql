-- frmServiceInvoiceGlobal's product information panel (RefreshProductInfo, the line's product code): the branch's
-- purchases of the product (first result) and its sales (second), latest first, of one party when @ledgerID is given.
CREATE PROCEDURE spGetProductDetailsWrtVch @BranchID BIGINT, @ProductID NVARCHAR(50), @ledgerID BIGINT = 0, @ReturnQty INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherNumber AS [Voucher No], M.TransactionDate AS [Date], M.PartyName AS Party, D.Quantity AS Qty,
        D.UnitPrice AS Rate, D.NetAmount AS Amount
    FROM tb_InvTransactionDetails D
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.BranchID = @BranchID AND M.VoucherType = 'PUR' AND (P.ProductCode = @ProductID OR CAST(P.ProductID AS NVARCHAR(50)) = @ProductID)
        AND (@ledgerID = 0 OR M.LedgerID = @ledgerID)
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
    SELECT M.VoucherNumber AS [Voucher No], M.TransactionDate AS [Date], M.PartyName AS Party, D.Quantity AS Qty,
        D.UnitPrice AS Rate, D.NetAmount AS Amount
    FROM tb_InvTransactionDetails D
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.BranchID = @BranchID AND M.VoucherType = 'SAL' AND (P.ProductCode = @ProductID OR CAST(P.ProductID AS NVARCHAR(50)) = @ProductID)
        AND (@ledgerID = 0 OR M.LedgerID = @ledgerID)
    ORDER BY M.TransactionDate DESC, M.InvTransactionMasterID DESC
END
GO
-- The line's scheme discount (LoadSchemeDiscount, when schemes are kept): the discount of the scheme the product is put
-- under (Master_Products.SchemeID, frmSchemeSettings) while it runs on the date.
CREATE PROCEDURE SPGetScheme @strBranchCode BIGINT, @productID BIGINT, @DateVal DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.GetSaleSchemeDiscount(@strBranchCode, ISNULL(P.SchemeID, 0), @DateVal) AS SDPer
    FROM Master_Products P WHERE P.ProductID = @productID AND ISNULL(P.SchemeID, 0) > 0
END
GO
