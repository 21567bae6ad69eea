-- The DashBoard menu's item-wise reports (frmDashboardItemWiseReport): one branch's items in the vouchers of a kind in
-- a period, quantity and amounts added up by item (codes as SPDashboardSummaryReport takes them). SizeValue is the
-- line's specification (the totals row writes "Total" in it); ItemCode is hidden by the form.
CREATE SCHEMA Dashboards
GO
CREATE PROCEDURE Dashboards.ItemWiseSalesSummary
    @Branch BIGINT,
    @DateFrom DATETIME,
    @DateTo DATETIME,
    @VoucherType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Code NVARCHAR(50) = CASE @VoucherType WHEN 'SI' THEN 'SAL' WHEN 'SR' THEN 'SLR' WHEN 'SO' THEN 'SOR'
        WHEN 'PI' THEN 'PUR' WHEN 'PR' THEN 'PRN' ELSE @VoucherType END
    SELECT P.ProductCode AS ItemCode, P.ProductName AS ItemName, ISNULL(D.Specification, '') AS SizeValue,
        SUM(D.Quantity) AS Qty,
        CASE WHEN SUM(D.Quantity) = 0 THEN 0 ELSE ROUND(SUM(D.GrossValue) / SUM(D.Quantity), 2) END AS Rate,
        SUM(ISNULL(D.NetAmount, 0)) AS NetAmount, SUM(ISNULL(D.SGST, 0)) AS SGSTAmount,
        SUM(ISNULL(D.CGST, 0)) AS CGSTAmount, SUM(ISNULL(D.IGST, 0)) AS IGSTAmount
    FROM tb_InvTransactionDetails D
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    INNER JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.BranchID = @Branch AND M.VoucherType = @Code
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(day, 1, CAST(@DateTo AS DATE))
    GROUP BY P.ProductCode, P.ProductName, ISNULL(D.Specification, '')
    ORDER BY P.ProductName
END
GO
