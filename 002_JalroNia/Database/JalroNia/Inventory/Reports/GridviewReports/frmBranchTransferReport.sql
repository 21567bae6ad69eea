-- frmBranchTransferReport (Inventory > Reports > Branch Transfer Out / In): the branch's transfers out (BTO, the
-- receiving branch in RefBranchID) or in (BTI, the sending branch in RefBranchID) between two dates, one row a voucher
-- line; the report heads each voucher (ASTOCKNO) with the other branch, the date and the transfer number and totals
-- its lines. -1 is any other branch.
CREATE PROCEDURE BranchTransferReport
    @DateFrom DATETIME, @DateTo DATETIME, @BranchID BIGINT, @VType NVARCHAR(50), @ToBranchID BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS ASTOCKNO, ISNULL(BR.BranchName, '') AS SBRANCHNAME, M.TransactionDate AS DDATETIME,
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, '') AS STRANSFERNO, ISNULL(M.PartyName, '') AS SSUPPLIERNAME,
        ISNULL(P.ProductName, '') AS STITLE, ISNULL(U.UnitName, '') AS UOMDESC, ISNULL(D.Quantity, 0) AS AQTY,
        ISNULL(D.UnitPrice, 0) AS RATE, ISNULL(D.NetAmount, 0) AS NETAMT, ISNULL(M.VoucherNumber, '') AS StockNo,
        ISNULL(CONVERT(NVARCHAR(10), B.ExpiryDate, 103), '') AS EXPDATE, ISNULL(M.Remarks, '') AS SNARRATION
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
        LEFT JOIN Branch BR ON BR.BranchID = M.RefBranchID
    WHERE M.BranchID = @BranchID AND M.VoucherType = CASE WHEN @VType = 'Branch Transfer In' THEN 'BTI' ELSE 'BTO' END
        AND M.TransactionDate >= @DateFrom AND M.TransactionDate <= @DateTo
        AND (ISNULL(@ToBranchID, -1) = -1 OR M.RefBranchID = @ToBranchID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID, D.InvTransDetailID
END
GO
