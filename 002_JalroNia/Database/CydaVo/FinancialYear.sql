-- The financial years CydaVo.Masters.FinancialYear offers when the login starts (those visible on start-up).
CREATE PROCEDURE SpLoadOnFinancialStartup
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT FinancialYearID AS FINANCIALYEARID, DateFrom AS FINANCIALPERIODFROM, DateTo AS FINANCIALPERIODTO, Status AS INVENTORYSTATUS, Remarks
    FROM FinancialYear WHERE BranchID = @BranchID AND VisibleOnStartUp = 1 ORDER BY DateFrom DESC
END
GO
