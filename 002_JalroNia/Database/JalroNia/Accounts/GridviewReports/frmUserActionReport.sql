-- The user actions report (System > User Actions Report): the branch's actions between the days, of one user (0: all),
-- one counter (-1: all), a form (TransactionType, part of its name; empty: all) and an action (part of its text).
CREATE PROCEDURE SProcUserActionReport
    @UserID BIGINT = 0,
    @FromDate DATETIME,
    @Todate DATETIME,
    @BranchID BIGINT,
    @Counterid BIGINT = -1,
    @TransactionType NVARCHAR(200) = '',
    @Action NVARCHAR(1000) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT A.UserID, ISNULL(U.UserName, '') AS UserName, A.ActionPerformed AS Action, CONVERT(VARCHAR(10), A.ActionTime, 103) AS Date,
        A.CounterID AS Counter, CONVERT(VARCHAR(8), A.ActionTime, 108) AS Time, A.ActionForm AS TransactionType,
        ISNULL(A.VoucherNumber, '') AS VoucherNo, A.ActionName, A.PCName
    FROM UserActions A LEFT JOIN UserMaster U ON U.UserID = A.UserID
    WHERE A.BranchID = @BranchID AND A.ActionTime >= @FromDate AND A.ActionTime < DATEADD(day, 1, @Todate)
        AND (ISNULL(@UserID, 0) = 0 OR A.UserID = @UserID)
        AND (ISNULL(@Counterid, -1) = -1 OR A.CounterID = @Counterid)
        AND (ISNULL(@TransactionType, '') = '' OR A.ActionForm LIKE '%' + @TransactionType + '%')
        AND (ISNULL(@Action, '') = '' OR A.ActionPerformed LIKE '%' + @Action + '%')
    ORDER BY A.UserActionID
END
GO
