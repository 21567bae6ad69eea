-- Branch Transfer Summary / Branch Transfer In Summary (frmBranchTransferSummaryReport): the branch's transfers out (BTO)
-- or in (BTI) of the period by the other branch (RefBranchID; -1 every branch): the transfers and their total. The menus
-- pass the kind as a voucher name: a purchase or a transfer FROM a branch is a transfer in, the rest (a sale, a transfer
-- TO a branch) a transfer out.
CREATE PROCEDURE Prc_Rpt_BranchTransferSummary
    @BranchId BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @VH_TYPE NVARCHAR(100), @TOBranchId BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Type NVARCHAR(10)
    SET @Type = CASE WHEN UPPER(ISNULL(@VH_TYPE, '')) LIKE '%PURCHASE%' OR UPPER(ISNULL(@VH_TYPE, '')) LIKE '%FROM BRANCH%' THEN 'BTI' ELSE 'BTO' END
    SELECT ISNULL(BR.BranchName, '') AS BRANCH_NAME, COUNT(*) AS TRANSFERS, SUM(CAST(ISNULL(M.GrandTotal, 0) AS FLOAT)) AS TOTAL
    FROM tb_InvTransactionMaster M
        LEFT JOIN Branch BR ON BR.BranchID = M.RefBranchID
    WHERE M.BranchID = @BranchId AND M.VoucherType = @Type AND ISNULL(M.Status, '') <> 'D'
        AND M.TransactionDate >= CAST(@DateFrom AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@DateTo AS DATE))
        AND (ISNULL(@TOBranchId, -1) <= 0 OR M.RefBranchID = @TOBranchId)
    GROUP BY M.RefBranchID, BR.BranchName
    ORDER BY BR.BranchName
END
GO
-- The same report in the global main window.
CREATE PROCEDURE Prc_Rpt_BranchTransferSummary_Global
    @BranchId BIGINT, @DateFrom DATETIME, @DateTo DATETIME, @VH_TYPE NVARCHAR(100), @TOBranchId BIGINT = -1
AS
BEGIN
    SET NOCOUNT ON
    EXEC Prc_Rpt_BranchTransferSummary @BranchId, @DateFrom, @DateTo, @VH_TYPE, @TOBranchId
END
GO
