-- The reprint authorisation window (frmPrintAuthorisation, from the invoices' reprint) and Print Details
-- (frmInvoicePrintReport): a voucher's earlier prints, when, on which system and by whom, the latest first.
CREATE PROCEDURE SP_SelectPrintAuthorisationDetails
    @BranchID BIGINT, @VchrType NVARCHAR(50), @VchrCode BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CONVERT(NVARCHAR(10), P.PrintTime, 103) + ' ' + CONVERT(NVARCHAR(8), P.PrintTime, 108) AS [Time],
        ISNULL(P.MachineName, '') AS SystemName, ISNULL(U.UserName, '') AS [User]
    FROM vw_PrintDetails P LEFT JOIN UserMaster U ON U.UserID = P.EnteredUserID
    WHERE P.BranchID = @BranchID AND P.VoucherType = @VchrType AND P.VoucherNumber = CAST(@VchrCode AS NVARCHAR(50))
    ORDER BY P.PrintTime DESC, P.PrintDetailsID DESC
END
GO
-- The supervisor who allows a reprint: the active user of the branch whose (encrypted) password is given, as the POS
-- screens' supervisor password (spPOSAuthorisation) finds him.
CREATE PROCEDURE SP_SelectEmployee_PrintCount_Authorisation
    @BranchID BIGINT, @Code NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.EmployeeID, U.UserID, U.UserName
    FROM UserMaster U INNER JOIN UserBranches B ON B.UserID = U.UserID
    WHERE B.BranchID = @BranchID AND U.Active = 1 AND U.Password = @Code
END
GO
-- The reprint allowed, logged with the supervisor, counter, system and the window that asked (ActivityLog).
CREATE PROCEDURE SP_LogAdminActivities
    @BranchID BIGINT, @EmpID BIGINT, @POSID BIGINT, @ActionName NVARCHAR(500), @LanID NVARCHAR(300), @FormName NVARCHAR(100),
    @SystemName NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ActivityLog (BranchID, EmpID, CounterID, Computer, Form, FormCode, MachineName, Remarks)
    VALUES (@BranchID, @EmpID, @POSID, @LanID, 'frmPrintAuthorisation', @FormName, @SystemName, @ActionName)
    SELECT SCOPE_IDENTITY()
END
GO
