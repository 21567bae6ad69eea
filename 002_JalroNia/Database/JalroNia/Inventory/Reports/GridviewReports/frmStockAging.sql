-- frmStockAging (Inventory > Reports > Stock Aging): what is still in stock on the as-on date, one row a receipt (a
-- voucher line that brought the batch in) with the part of it not yet issued, the issues of a batch taken from its
-- oldest receipts first. DB: the receipt's age in days on the as-on date; DAYOLDn: what is left of it when it is at
-- most P_AGEINGDAYSn days old, PENDINGQTYn: when it is older ("n Days+"); TOTAL: what is left of it. The third column
-- is "voucher type  voucher form" and the sixth "prefix number", as the report's double-click reads them. -1 is no
-- filter.
CREATE PROCEDURE rptpStockAging
    @P_BRANCHID BIGINT, @P_ASON DATETIME, @P_PRODUCTID BIGINT = -1, @P_PRODUCTBATCHID BIGINT = -1, @P_GROUPID BIGINT = -1,
    @P_CATEGORYID BIGINT = -1, @P_AGEINGDAYS1 INT = 0, @P_AGEINGDAYS2 INT = 0, @P_AGEINGDAYS3 INT = 0,
    @P_AGEINGDAYS4 INT = 0, @P_AGEINGDAYS5 INT = 0, @P_AGEINGDAYS6 INT = 0, @P_AGEINGDAYS7 INT = 0
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #R (DetailID BIGINT, MasterID BIGINT, ProductID BIGINT, BatchID BIGINT, TDate DATETIME, Qty FLOAT,
        Earlier FLOAT, Issued FLOAT, Age INT)
    INSERT INTO #R (DetailID, MasterID, ProductID, BatchID, TDate, Qty, Earlier, Issued, Age)
    SELECT D.InvTransDetailID, M.InvTransactionMasterID, D.ProductID, D.ProductBatchID, M.TransactionDate,
        ISNULL(D.StockIn, 0), 0, 0, DATEDIFF(DAY, M.TransactionDate, @P_ASON)
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.BranchID = @P_BRANCHID AND ISNULL(D.StockIn, 0) > 0 AND M.TransactionDate < DATEADD(DAY, 1, @P_ASON)
        AND (ISNULL(@P_PRODUCTID, -1) <= 0 OR D.ProductID = @P_PRODUCTID)
        AND (ISNULL(@P_PRODUCTBATCHID, -1) <= 0 OR D.ProductBatchID = @P_PRODUCTBATCHID)
        AND (ISNULL(@P_GROUPID, -1) <= 0 OR P.ProductGroupID = @P_GROUPID)
        AND (ISNULL(@P_CATEGORYID, -1) <= 0 OR P.ProductCategoryID = @P_CATEGORYID)
    UPDATE #R SET Earlier = ISNULL((SELECT SUM(X.Qty) FROM #R X WHERE X.BatchID = #R.BatchID AND X.ProductID = #R.ProductID
            AND (X.TDate < #R.TDate OR (X.TDate = #R.TDate AND X.DetailID < #R.DetailID))), 0),
        Issued = ISNULL((SELECT SUM(ISNULL(D.StockOut, 0)) FROM tb_InvTransactionDetails D
            INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
            WHERE M.BranchID = @P_BRANCHID AND D.ProductID = #R.ProductID AND D.ProductBatchID = #R.BatchID
                AND M.TransactionDate < DATEADD(DAY, 1, @P_ASON)), 0)
    -- Left: the receipt less what the issues took from it after the earlier receipts were used up.
    UPDATE #R SET Qty = CASE WHEN Issued <= Earlier THEN Qty WHEN Issued >= Earlier + Qty THEN 0 ELSE Earlier + Qty - Issued END
    SELECT ISNULL(P.ProductCode, '') AS PRODUCTCODE, P.ProductName AS PRODUCTNAME,
        CONVERT(NVARCHAR(10), R.TDate, 103) AS TRANSDATE,
        ISNULL(M.VoucherType, '') + ' ' + ISNULL(M.VoucherForm, '') AS VOUCHER,
        ISNULL(P.ReOrderLevel, 0) AS REORDERLEVEL,
        ISNULL(M.VoucherPrefix, '') + ' ' + ISNULL(M.VoucherNumber, '') AS REFERENCENO,
        R.Age AS DB,
        CASE WHEN R.Age <= @P_AGEINGDAYS1 THEN R.Qty ELSE 0 END AS DAYOLD1,
        CASE WHEN R.Age > @P_AGEINGDAYS1 THEN R.Qty ELSE 0 END AS PENDINGQTY1,
        CASE WHEN R.Age <= @P_AGEINGDAYS2 THEN R.Qty ELSE 0 END AS DAYOLD2,
        CASE WHEN R.Age > @P_AGEINGDAYS2 THEN R.Qty ELSE 0 END AS PENDINGQTY2,
        CASE WHEN R.Age <= @P_AGEINGDAYS3 THEN R.Qty ELSE 0 END AS DAYOLD3,
        CASE WHEN R.Age > @P_AGEINGDAYS3 THEN R.Qty ELSE 0 END AS PENDINGQTY3,
        R.Qty AS TOTAL
    FROM #R R
        INNER JOIN Master_Products P ON P.ProductID = R.ProductID
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = R.MasterID
    WHERE R.Qty > 0
    ORDER BY P.ProductName, R.TDate, R.DetailID
END
GO
