-- Show/Hide Ledgers (frmHideLedgres): the ledgers and groups hidden from a user type, listed with their names
-- (REPORTINGHEADNAME), one added (one already hidden for the type is refused with 0) and one removed by its row id.
CREATE PROCEDURE VW_SP_GETHIDELEDGERS
    @BranchId INT,
    @UserTypeCode NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT H.PIKEYID, H.IsGroup AS ISGROUP,
           CASE WHEN H.IsGroup = 1 THEN ISNULL(G.AccountGroupName, '') ELSE ISNULL(L.LedgerName, '') END AS REPORTINGHEADNAME
    FROM HideLedgers H LEFT JOIN acc_groups G ON H.IsGroup = 1 AND G.AccountGroupID = H.LedgerID
         LEFT JOIN Ledgers L ON H.IsGroup = 0 AND L.LedgerID = H.LedgerID
    WHERE H.BranchID = @BranchId AND H.UserTypeCode = @UserTypeCode
    ORDER BY H.IsGroup DESC, H.PIKEYID
END
GO
CREATE PROCEDURE VW_SP_SAVEHIDELEDGER
    @BranchId INT,
    @UsertypeCode NVARCHAR(20),
    @LedgerId FLOAT,
    @isGroup BIT
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@LedgerId, 0) <= 0 OR EXISTS (SELECT 1 FROM HideLedgers WHERE BranchID = @BranchId AND UserTypeCode = @UsertypeCode
        AND LedgerID = CAST(@LedgerId AS BIGINT) AND IsGroup = @isGroup)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO HideLedgers (BranchID, UserTypeCode, LedgerID, IsGroup) VALUES (@BranchId, @UsertypeCode, CAST(@LedgerId AS BIGINT), @isGroup)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE VW_SP_F9BTNSUPPDELELEGER
    @BranchId INT,
    @AccReportingHeadId INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM HideLedgers WHERE PIKEYID = @AccReportingHeadId AND BranchID = @BranchId
    SELECT @@ROWCOUNT
END
GO
