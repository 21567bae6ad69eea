-- The supervisor password of the POS screens (PelneTo.frmAuthorisations): the active user of the branch whose
-- (encrypted) password it is, and the log of the action allowed.
CREATE PROCEDURE spPOSAuthorisation
    @BRANCHID BIGINT, @USERPASSWORD NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.EmployeeID AS EMPID, U.UserName AS EMPCODE, U.UserID
    FROM UserMaster U INNER JOIN UserBranches B ON B.UserID = U.UserID
    WHERE B.BranchID = @BRANCHID AND U.Active = 1 AND U.Password = @USERPASSWORD
END
GO
CREATE PROCEDURE spInsertActivityLog
    @BRANCHID BIGINT, @EMPID BIGINT, @Counter BIGINT, @COMPUTER NVARCHAR(300), @FORM NVARCHAR(100),
    @FormCode NVARCHAR(100), @MACHINENAME NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ActivityLog (BranchID, EmpID, CounterID, Computer, Form, FormCode, MachineName)
    VALUES (@BRANCHID, @EMPID, @Counter, @COMPUTER, @FORM, @FormCode, @MACHINENAME)
    SELECT SCOPE_IDENTITY()
END
GO
