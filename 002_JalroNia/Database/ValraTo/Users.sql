-- The procedures ValraTo.Masters.Users calls. Passwords arrive as ZenbeVia.General.Encrypt makes them and are stored and
-- compared as they arrive, letter case included. A user's rows in UserBranches give its branches and its user type there; the sign-in answers
-- the user's default branch first.
CREATE PROCEDURE spPOS_User_SelectByCredentials
    @UserName NVARCHAR(100),
    @Passwd NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, UB.BranchID, UB.UserTypeCode, U.EmployeeID, B.UseMainBranchInventory, B.BranchName, U.MaxDiscPercAllowed, UB.CounterID
    FROM UserMaster U
    INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    LEFT JOIN Branch B ON B.BranchID = UB.BranchID
    WHERE U.UserName = @UserName AND CAST(U.Password AS VARBINARY(400)) = CAST(@Passwd AS VARBINARY(400)) AND U.Active = 1
    ORDER BY UB.IsDefault DESC, UB.BranchID
END
GO
CREATE PROCEDURE spPOS_User_SelectByPasskey
    @PassKey NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, UB.BranchID, UB.UserTypeCode, U.UserName, U.EmployeeID, B.UseMainBranchInventory, B.BranchName
    FROM UserMaster U
    INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    LEFT JOIN Branch B ON B.BranchID = UB.BranchID
    WHERE U.PassKey = @PassKey AND ISNULL(@PassKey, '') <> '' AND U.Active = 1
    ORDER BY UB.IsDefault DESC, UB.BranchID
END
GO
-- The users of a branch for the user combos (ZenleTo.UserCombo, the main windows' message box): name, and the text the
-- combos take as their value.
CREATE PROCEDURE spPOS_User_SelectAllForDropdown
    @BranchID BIGINT,
    @UserTypeCode NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName, U.UserName AS DropDownText, UB.UserTypeCode
    FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @BranchID AND U.Active = 1
    ORDER BY U.UserName
END
GO
