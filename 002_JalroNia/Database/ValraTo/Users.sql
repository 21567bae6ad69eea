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
-- The users master (frmMasterView's users list, frmUsers, frmChangePassword): a user is one UserMaster row and its row in
-- UserBranches for the branch it is saved in. A name already taken by an active user is refused (0), as the form's
-- name check warns.
CREATE PROCEDURE spPOS_User_Insert
    @BranchID BIGINT,
    @CounterID BIGINT = 0,
    @UserName NVARCHAR(100),
    @Password NVARCHAR(200),
    @UserTypeCode NVARCHAR(20),
    @UserID BIGINT = 0,
    @EmployeeID BIGINT = 0,
    @MaxDiscPercAllowed DECIMAL(18,4) = 0,
    @PassKey NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@UserName, ''))) = '' OR EXISTS (SELECT 1 FROM UserMaster WHERE UserName = @UserName AND Active = 1)
    BEGIN
        SELECT 0
        RETURN
    END
    DECLARE @NewID BIGINT
    INSERT INTO UserMaster (UserName, Password, EmployeeID, MaxDiscPercAllowed, PassKey, Active, CreatedUserID, CreatedDate)
    VALUES (@UserName, @Password, ISNULL(@EmployeeID, 0), ISNULL(@MaxDiscPercAllowed, 0), @PassKey, 1, @UserID, GETDATE())
    SET @NewID = SCOPE_IDENTITY()
    INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault, CounterID)
    VALUES (@NewID, @BranchID, @UserTypeCode, 1, ISNULL(@CounterID, 0))
    SELECT @NewID
END
GO
CREATE PROCEDURE spPOS_User_Edit
    @UserID BIGINT,
    @BranchID BIGINT,
    @CounterID BIGINT = 0,
    @UserName NVARCHAR(100),
    @Password NVARCHAR(200),
    @UserTypeCode NVARCHAR(20),
    @_UserID BIGINT = 0,
    @EmployeeID BIGINT = 0,
    @MaxDiscPercAllowed DECIMAL(18,4) = 0,
    @PassKey NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@UserName, ''))) = '' OR NOT EXISTS (SELECT 1 FROM UserMaster WHERE UserID = @UserID)
        OR EXISTS (SELECT 1 FROM UserMaster WHERE UserName = @UserName AND Active = 1 AND UserID <> @UserID)
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE UserMaster SET UserName = @UserName, Password = @Password, EmployeeID = ISNULL(@EmployeeID, 0),
        MaxDiscPercAllowed = ISNULL(@MaxDiscPercAllowed, 0), PassKey = @PassKey, ModifiedUserID = @_UserID, ModifiedDate = GETDATE()
    WHERE UserID = @UserID
    IF EXISTS (SELECT 1 FROM UserBranches WHERE UserID = @UserID AND BranchID = @BranchID)
        UPDATE UserBranches SET UserTypeCode = @UserTypeCode, CounterID = ISNULL(@CounterID, 0) WHERE UserID = @UserID AND BranchID = @BranchID
    ELSE
        INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault, CounterID)
        VALUES (@UserID, @BranchID, @UserTypeCode, 0, ISNULL(@CounterID, 0))
    SELECT @UserID
END
GO
-- A user leaves the branch; a user left with no branch is made inactive (its name is free again).
CREATE PROCEDURE spPOS_User_Delete
    @UserID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n INT
    DELETE FROM UserBranches WHERE UserID = @UserID AND BranchID = @BranchID
    SET @n = @@ROWCOUNT
    IF @n > 0 AND NOT EXISTS (SELECT 1 FROM UserBranches WHERE UserID = @UserID)
        UPDATE UserMaster SET Active = 0 WHERE UserID = @UserID
    SELECT @n
END
GO
-- The signed-in user's password change: only with the current password (letter case counts, as at the sign-in).
CREATE PROCEDURE spPOS_User_UpdatePassword
    @BranchID BIGINT,
    @UserName NVARCHAR(100),
    @Passwd NVARCHAR(200),
    @NewPasswd NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE UserMaster SET Password = @NewPasswd, ModifiedDate = GETDATE()
    WHERE UserName = @UserName AND Active = 1 AND CAST(Password AS VARBINARY(400)) = CAST(@Passwd AS VARBINARY(400))
        AND UserID IN (SELECT UserID FROM UserBranches WHERE BranchID = @BranchID)
    SELECT @@ROWCOUNT
END
GO
-- The users list of frmMasterView, read by position: 2 UserID, 3 UserName, 6 UserTypeCode, 7 CounterID, 8 EmployeeID,
-- 10 Password (as stored), 12 MaxDiscPercAllowed, 13 PassKey.
CREATE PROCEDURE spPOS_User_SelectAll
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT UB.BranchID, UB.IsDefault, U.UserID, U.UserName, B.BranchName, U.UserName AS [Name], UB.UserTypeCode, UB.CounterID,
        U.EmployeeID, ISNULL(C.CounterName, '') AS CounterName, U.Password, ISNULL(E.EmployeeName, '') AS EmployeeName,
        U.MaxDiscPercAllowed, ISNULL(U.PassKey, '') AS PassKey, ISNULL(T.UserTypeName, '') AS UserTypeName
    FROM UserMaster U
    INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    LEFT JOIN Branch B ON B.BranchID = UB.BranchID
    LEFT JOIN UserTypes T ON T.UserTypeCode = UB.UserTypeCode
    LEFT JOIN Counters C ON C.CounterID = UB.CounterID
    LEFT JOIN Employees E ON E.EmployeeID = U.EmployeeID
    WHERE UB.BranchID = @BranchID AND U.Active = 1
    ORDER BY U.UserID
END
GO
-- One user of the branch (the password checks of bill management, database reset and the collection report).
CREATE PROCEDURE spPOS_User_SelectBycode
    @UserID BIGINT,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName, U.Password, U.Password AS UserPassword, UB.UserTypeCode, UB.CounterID, U.EmployeeID,
        U.MaxDiscPercAllowed, U.PassKey
    FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE U.UserID = @UserID AND UB.BranchID = @BranchID
END
GO
CREATE PROCEDURE spPOS_User_SelectCountByName
    @UserName NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM UserMaster WHERE UserName = @UserName AND Active = 1
END
GO
-- The users of the branch whose password is the authorisation code given.
CREATE PROCEDURE spPOS_User_SelectBycodeS
    @BranchID BIGINT,
    @pswd NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName, U.EmployeeID, UB.UserTypeCode
    FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @BranchID AND U.Active = 1 AND CAST(U.Password AS VARBINARY(400)) = CAST(@pswd AS VARBINARY(400))
END
GO
-- The users of a branch for the user combos (ZenleTo.UserCombo, the main windows' message box): name, and the text the
-- combos take as their value, the user's id (their callers read it back as a number).
CREATE PROCEDURE spPOS_User_SelectAllForDropdown
    @BranchID BIGINT,
    @UserTypeCode NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserID, U.UserName, CAST(U.UserID AS NVARCHAR(20)) AS DropDownText, UB.UserTypeCode
    FROM UserMaster U INNER JOIN UserBranches UB ON UB.UserID = U.UserID
    WHERE UB.BranchID = @BranchID AND U.Active = 1
    ORDER BY U.UserName
END
GO
