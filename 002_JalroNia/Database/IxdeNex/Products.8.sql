-- The stock valuation methods (StockValueMethodCombo of the stock report, balance sheet and profit and loss dialogs):
-- the one the dialogs preset and the stock report computes, the mean cost of what came in.
CREATE PROCEDURE SP_ERP_StockValueMethod_SEL
AS
BEGIN
    SET NOCOUNT ON
    SELECT 'Average' AS MethodID, 'Average' AS StockValueMethodName
END
GO
