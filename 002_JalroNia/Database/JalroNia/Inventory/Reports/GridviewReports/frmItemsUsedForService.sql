-- Items Used For Service (Inventory > Reports, frmItemsUsedForServiceDialog -> frmItemsUsedForService; the service report
-- dialog lists the same services): the services are the items of type SERVICE, by the batch a job names
-- (tb_InvServiceTransactions.ServiceID, as the service screen's combo gives it).
CREATE PROCEDURE ITEMS_USED_FOR_SERVICE_GETSERVICES
    @INT_BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID AS Id, P.ProductName AS Service
    FROM Master_Products P JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
    WHERE UPPER(ISNULL(P.ItemType, '')) = 'SERVICE'
    ORDER BY P.ProductName
END
GO
-- The parts the branch's service jobs consumed in the period: the lines of each job's SERVICE voucher (the job's
-- InvTransMasterID, dated as the service screen saved it), one row a line with the job's service, the article serviced
-- (its remarks and serial number), whether the job was under warranty (the service tab's IsWarrantyService, else the
-- job card's IsWarranty: T or 1), the customer, rate and value. -1 = any service, item or group; @ISWARRANTYSERVICE
-- B both, Y / T / true under warranty only, anything else those not under warranty.
CREATE PROCEDURE SP_REP_ITEMSUSEDFORSERVICE
    @BRANCHID BIGINT, @PRODUCTID BIGINT, @PRODUCTGROUPID BIGINT, @FROMDATE DATETIME, @TODATE DATETIME, @SERVICEID BIGINT,
    @ISWARRANTYSERVICE NVARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), M.TransactionDate, 103) AS InvoiceDate, ISNULL(SP.ProductName, '') AS ServiceName,
        ISNULL(P.ProductCode, '') AS ProductCode, ISNULL(P.ProductName, '') AS ProductName,
        LTRIM(ISNULL(S.ProductRemarks, '') + ' ' + ISNULL(S.SerialNo, '')) AS Specification,
        CAST(ISNULL(D.Quantity, 0) AS FLOAT) AS Quantity,
        CASE WHEN ISNULL(NULLIF(S.IsWarrantyService, ''), S.IsWarranty) IN ('T', '1') THEN 'Warranty' ELSE 'Non Warranty' END AS Type,
        ISNULL(S.CustomerName, '') AS CustomerName, CAST(ISNULL(D.UnitPrice, 0) AS FLOAT) AS UnitPrice,
        CAST(ISNULL(D.NetAmount, 0) AS FLOAT) AS TotalPrice
    FROM tb_InvServiceTransactions S
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransMasterID
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch SB ON SB.ProductBatchID = S.ServiceID
        LEFT JOIN Master_Products SP ON SP.ProductID = SB.ProductID
    WHERE S.BranchID = @BRANCHID AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@FROMDATE AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@TODATE AS DATE))
        AND (@SERVICEID <= 0 OR S.ServiceID = @SERVICEID)
        AND (@PRODUCTID <= 0 OR D.ProductID = @PRODUCTID)
        AND (@PRODUCTGROUPID <= 0 OR P.ProductGroupID = @PRODUCTGROUPID)
        AND (@ISWARRANTYSERVICE = 'B'
            OR (@ISWARRANTYSERVICE IN ('Y', 'T', 'true') AND ISNULL(NULLIF(S.IsWarrantyService, ''), S.IsWarranty) IN ('T', '1'))
            OR (@ISWARRANTYSERVICE NOT IN ('Y', 'T', 'true') AND ISNULL(NULLIF(S.IsWarrantyService, ''), ISNULL(S.IsWarranty, '')) NOT IN ('T', '1')))
    ORDER BY M.TransactionDate, S.JobNo, D.InvTransDetailID
END
GO
