-- Void Report (frmVoidReportDialog -> frmVoidReport): the branch's voided items (VoidItems) of the bills dated in the
-- period, of one counter and one user when chosen (-1 any), of one reason when a status other than ALL is chosen: when
-- voided, the bill ("prefix number") and its date, the item, the counter, the system it was voided on (SERVER), the
-- user, the reason, the value voided (TOTAL) and its cost (the quantity at the batch's purchase price).
CREATE PROCEDURE get_void_report_sum
    @BranchID BIGINT, @CounterID BIGINT, @UserID BIGINT, @FromDate DATETIME, @Todate DATETIME, @Status NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), V.VoidedOn, 103) AS VOID_DATE, CONVERT(NVARCHAR(8), V.VoidedOn, 108) AS VOID_TIME,
        LTRIM(ISNULL(V.Prefix, '') + ' ' + CAST(V.VoucherNo AS NVARCHAR(20))) AS INVOICE_REF,
        CONVERT(NVARCHAR(10), V.TransactionDate, 103) AS INVOICE_DATE, ISNULL(P.ProductName, '') AS ITEM_DESC,
        ISNULL(P.ProductCode, '') AS ITEM_CODE, ISNULL(C.CounterName, '') AS COUNTER, ISNULL(V.PCName, '') AS SERVER,
        ISNULL(U.UserName, '') AS USER_NAME, ISNULL(V.Remarks, '') AS REASON, V.Total AS TOTAL,
        V.Qty * ISNULL(B.StdPurchasePrice, 0) AS COST
    FROM VoidItems V
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = V.ProductBatchID
        LEFT JOIN Master_Products P ON P.ProductID = B.ProductID
        LEFT JOIN Counters C ON C.CounterID = V.CounterID
        LEFT JOIN UserMaster U ON U.UserID = V.UserID
    WHERE V.BranchID = @BranchID
        AND V.TransactionDate >= CAST(@FromDate AS DATE) AND V.TransactionDate < DATEADD(DAY, 1, CAST(@Todate AS DATE))
        AND (@CounterID <= 0 OR V.CounterID = @CounterID) AND (@UserID <= 0 OR V.UserID = @UserID)
        AND (ISNULL(@Status, 'ALL') = 'ALL' OR V.Remarks = @Status)
    ORDER BY V.VoidedOn, V.VoidItemID
END
GO
