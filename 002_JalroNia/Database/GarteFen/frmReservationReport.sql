-- The KOT app's reservation report (GarteFen.Report.frmReservationReport, through
-- IxdeNex.Masters.Products.SelectReservationProductsOfaDate): the reservations (vouchers 'PRS', saved by frmReservation
-- from the KOT app's other menus) to be delivered on the date: each item's total quantity and amount (first result, the
-- summary) and every reservation line with its voucher, customer and delivery date (second, the details).
CREATE PROCEDURE SP_SelectRestaurantReservationDayWise
    @nBranchID BIGINT, @TransDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #Line (VoucherNumber NVARCHAR(50), PartyName NVARCHAR(250), Mobile NVARCHAR(100), DeliveryDate DATETIME,
        ProductName NVARCHAR(250), Quantity FLOAT, Amount FLOAT)
    INSERT INTO #Line (VoucherNumber, PartyName, Mobile, DeliveryDate, ProductName, Quantity, Amount)
    SELECT M.VoucherNumber, ISNULL(M.PartyName, ''), ISNULL(M.Address4, ''), M.DeliveryDate, ISNULL(P.ProductName, ''),
        ISNULL(D.Quantity, 0), ISNULL(D.NetAmount, 0)
    FROM tb_InvTransactionMaster M
    INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    WHERE M.BranchID = @nBranchID AND M.VoucherType = 'PRS' AND ISNULL(M.Status, '') <> 'D'
      AND CONVERT(VARCHAR(10), M.DeliveryDate, 120) = CONVERT(VARCHAR(10), @TransDate, 120)
    SELECT ProductName AS [Item], SUM(Quantity) AS [Quantity], SUM(Amount) AS [Amount]
    FROM #Line GROUP BY ProductName ORDER BY ProductName
    SELECT VoucherNumber AS [Reservation No], PartyName AS [Customer], Mobile, DeliveryDate AS [Delivery Date],
        ProductName AS [Item], Quantity, Amount
    FROM #Line ORDER BY VoucherNumber, ProductName
END
GO
