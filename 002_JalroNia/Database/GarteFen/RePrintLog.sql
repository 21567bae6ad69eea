-- The KOT app's reprint log (frmTouchSalesGlobal, frmTouchSales, frmOrderLookup2, frmOrderLookupGlobal): each caller's
-- names for the same row, a voucher's reprints, and how often it was printed again.
CREATE PROCEDURE SPRePrintLogInsert
    @TransmasterID BIGINT, @Branchid BIGINT, @UserID BIGINT, @HostName NVARCHAR(100), @Remarks NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO RePrintLog (BranchID, InvTransactionMasterID, UserID, HostName, Remarks)
    VALUES (@Branchid, @TransmasterID, @UserID, @HostName, @Remarks)
END
GO
CREATE PROCEDURE SaveRePrintDetails
    @TransMasterID BIGINT, @BranchID BIGINT, @CreatedUser BIGINT, @CreatedMachine NVARCHAR(100), @ReasonForModification_Print NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    EXEC SPRePrintLogInsert @TransmasterID = @TransMasterID, @Branchid = @BranchID, @UserID = @CreatedUser,
        @HostName = @CreatedMachine, @Remarks = @ReasonForModification_Print
END
GO
CREATE PROCEDURE F_NEW_RePrint_Authorisation
    @InvTransactionMasterID BIGINT, @BranchID BIGINT, @CreatedUserID BIGINT, @CreatedMachine NVARCHAR(100), @ReasonForModification NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    EXEC SPRePrintLogInsert @TransmasterID = @InvTransactionMasterID, @Branchid = @BranchID, @UserID = @CreatedUserID,
        @HostName = @CreatedMachine, @Remarks = @ReasonForModification
END
GO
CREATE PROCEDURE SP_RePrintDetail
    @ITMNM_MasterID BIGINT, @ITMNM_BranchID BIGINT, @ITMNM_CreatedUserID BIGINT, @ITMNM_CreatedSystemName NVARCHAR(100),
    @ITMNM_ModifyJustification NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    EXEC SPRePrintLogInsert @TransmasterID = @ITMNM_MasterID, @Branchid = @ITMNM_BranchID, @UserID = @ITMNM_CreatedUserID,
        @HostName = @ITMNM_CreatedSystemName, @Remarks = @ITMNM_ModifyJustification
END
GO
CREATE PROCEDURE SPRptRePrintSelectByID
    @TransMasterID BIGINT, @BranchId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT R.RePrintLogID, R.InvTransactionMasterID, R.UserID, ISNULL(U.UserName, '') AS UserName, R.HostName, R.Remarks, R.PrintedOn
    FROM RePrintLog R LEFT JOIN UserMaster U ON U.UserID = R.UserID
    WHERE R.InvTransactionMasterID = @TransMasterID AND R.BranchID = @BranchId ORDER BY R.RePrintLogID
END
GO
CREATE PROCEDURE CheckPrintCountinOrder
    @InvTransactionMasterID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS PrintCount, COUNT(*) AS [Count] FROM RePrintLog WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID
END
GO
