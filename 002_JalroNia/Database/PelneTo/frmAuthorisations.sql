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
-- The discount password of the POS screens' discount panels (frmPOSGlobal, frmPOS): a user of the branch by password
-- who may give a discount (MaxDiscPercAllowed above 0, or the administrator's type).
CREATE VIEW vw_POSDiscountAuthorisers AS
SELECT B.BranchID, U.UserID, U.EmployeeID, U.UserName, U.Password, U.MaxDiscPercAllowed,
    CASE WHEN U.MaxDiscPercAllowed > 0 OR B.UserTypeCode = '001' THEN 1 ELSE 0 END AS POSDiscount
FROM UserMaster U INNER JOIN UserBranches B ON B.UserID = U.UserID
WHERE U.Active = 1
GO
CREATE PROCEDURE POS_AuthenticateDiscountAuthorizePassword
    @BranchID BIGINT, @Password NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, UserID, UserName, MaxDiscPercAllowed FROM vw_POSDiscountAuthorisers
    WHERE BranchID = @BranchID AND Password = @Password AND POSDiscount = 1
END
GO
CREATE PROCEDURE POSI_Get_DualDiscountAuthenticationByBranchIDPassword
    @BranchID BIGINT, @AuthPassword NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, UserID, UserName, MaxDiscPercAllowed FROM vw_POSDiscountAuthorisers
    WHERE BranchID = @BranchID AND Password = @AuthPassword AND POSDiscount = 1
END
GO
CREATE PROCEDURE spCheckPasswordExists
    @BranchID BIGINT, @Password NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, UserID, UserName, POSDiscount FROM vw_POSDiscountAuthorisers WHERE BranchID = @BranchID AND Password = @Password
END
GO
-- frmPOS logs the authorisation it got (the authoriser, the voucher in Remarks) in the same log.
CREATE PROCEDURE PosAuthenticationEntrySave
    @Param_BranchID BIGINT, @Param_UserID BIGINT, @Param_CounterID BIGINT, @Param_Remarks NVARCHAR(300),
    @Param_ActionID NVARCHAR(100), @Param_TransitApp NVARCHAR(100), @Param_Machine NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ActivityLog (BranchID, EmpID, CounterID, Computer, Form, FormCode, MachineName)
    VALUES (@Param_BranchID, @Param_UserID, @Param_CounterID, @Param_Remarks, @Param_ActionID, @Param_TransitApp, @Param_Machine)
    SELECT SCOPE_IDENTITY()
END
GO
-- A bill saved with a discount or on credit that a supervisor allowed (frmPOSGlobal, after the bill's commit): who
-- allowed it, at which counter and machine, and the bill (its voucher type, form and number in the remarks).
CREATE PROCEDURE SP_InvoiceDiscountApprovals
    @V_BRANCHID BIGINT, @V_AUTHORISEDID BIGINT = 0, @V_COUNTERID BIGINT = 0, @V_REMARKS NVARCHAR(500) = NULL,
    @V_FORMCODE NVARCHAR(100) = NULL, @V_INVOICEID NVARCHAR(100) = NULL, @V_HOSTNAME NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ActivityLog (BranchID, EmpID, CounterID, Computer, Form, FormCode, MachineName, Remarks)
    VALUES (@V_BRANCHID, ISNULL(@V_AUTHORISEDID, 0), ISNULL(@V_COUNTERID, 0), @V_HOSTNAME, @V_FORMCODE, @V_INVOICEID, @V_HOSTNAME, @V_REMARKS)
    SELECT SCOPE_IDENTITY()
END
GO
