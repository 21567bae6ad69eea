CREATE PROCEDURE EAZ_SP_GET_USER_BY_USERNAME
    @username NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT UserID AS userid, UserName AS username FROM UserMaster WHERE UserName = @username
END
GO
CREATE PROCEDURE EAZ_SP_SEL_USER_LOGIN_DEF_BRANCH
    @userid BIGINT,
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT BranchID AS branchid, UserTypeCode AS usertypecode FROM UserBranches
    WHERE UserID = @userid ORDER BY CASE WHEN BranchID = @branchid THEN 0 WHEN IsDefault = 1 THEN 1 ELSE 2 END
END
GO
-- The branch's current financial year, which the main windows show for a user who has not chosen one.
CREATE PROCEDURE EAZ_SP_SEL_FIN_YEAR_SETTINGS
    @branchid BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 FinancialYearID AS FINANCIALYEARID, DateFrom AS periodfrom, DateTo AS periodto
    FROM FinancialYear WHERE BranchID = @branchid
    ORDER BY CASE WHEN Status = 'OPEN' AND GETDATE() >= DateFrom AND GETDATE() < DATEADD(day, 1, DateTo) THEN 0 ELSE 1 END, DateFrom DESC
END
GO
