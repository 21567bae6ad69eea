-- The user actions ZenbeVia.General keeps (SaveUserActions) and clears after the kept days (spDelete_UserActions).
CREATE PROCEDURE spTPoS_UserActions_Add
    @BranchID BIGINT,
    @UserID BIGINT = 0,
    @CounterID BIGINT = 0,
    @ActionPerformed NVARCHAR(1000) = '',
    @ActionName NVARCHAR(200) = '',
    @ActionForm NVARCHAR(200) = '',
    @PCName NVARCHAR(100) = '',
    @VoucherNumber NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO UserActions (BranchID, UserID, CounterID, ActionPerformed, ActionName, ActionForm, PCName, VoucherNumber, ActionTime)
    VALUES (@BranchID, ISNULL(@UserID, 0), ISNULL(@CounterID, 0), @ActionPerformed, @ActionName, @ActionForm, @PCName, @VoucherNumber, GETDATE())
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE spDelete_UserActions
    @BranchID BIGINT,
    @ActionTime DATETIME
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM UserActions WHERE BranchID = @BranchID AND ActionTime < @ActionTime
    SELECT @@ROWCOUNT
END
GO
