-- The kitchen messages IxdeNex.Masters.KitchenMessage saves (returns the message's ID) and those of the branch still to
-- print, with the kitchen's printer.
CREATE PROCEDURE SP_INVKitchenMessage_Insert
    @BranchID BIGINT, @KitchenID INT, @KitchenRemarks NVARCHAR(1000), @Waiter NVARCHAR(100), @TableNo NVARCHAR(50),
    @SeatNo NVARCHAR(50), @TokenNumber NVARCHAR(50), @ServeType NVARCHAR(50), @OrderNumber NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO INVKitchenMessages (BranchID, KitchenID, KitchenRemarks, Waiter, TableNo, SeatNo, TokenNumber, ServeType, OrderNumber)
    VALUES (@BranchID, @KitchenID, @KitchenRemarks, @Waiter, @TableNo, @SeatNo, @TokenNumber, @ServeType, @OrderNumber)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE SP_INVKitchenMessage_SelectForKitchenPrint
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.KitchenMessageID, M.KitchenMessageID AS InvTransactionmasterId, M.KitchenRemarks AS KM_KitchenRemarks,
        M.TableNo AS KM_TableNo, M.SeatNo AS KM_SeatNo, M.OrderNumber AS KM_OrderNumber, M.TokenNumber AS KM_TokenNumber,
        M.Waiter AS KM_Waiter, M.ServeType AS KM_ServeType, K.KitchenName, K.PrinterName
    FROM INVKitchenMessages M LEFT JOIN INVKitchens K ON K.KitchenID = M.KitchenID
    WHERE M.BranchID = @BranchID AND M.IsPrinted = 0
    ORDER BY M.KitchenMessageID
END
GO
