-- The users, their branches and user types, and the procedures the main windows (frmMain, frmMainGlobal) call when
-- they open for the user the login signed in: the user by name, and the user's default branch with the user type.
CREATE TABLE UserMaster (
    UserID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserName NVARCHAR(100) NOT NULL
)
GO
