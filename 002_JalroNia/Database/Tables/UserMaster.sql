-- The users of the company, one set for every caller: ValraTo.Masters.Users (spPOS_User_*: the login, the users master,
-- the password change, the pass-key sign-in) and the main windows (EAZ_SP_*). Password holds the text
-- ZenbeVia.General.Encrypt makes of the password, as Users.Save/Edit/loginUser send it. A user's branches and its user
-- type in each are in UserBranches.
CREATE TABLE UserMaster (
    UserID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserName NVARCHAR(100) NOT NULL,
    Password NVARCHAR(200) NOT NULL DEFAULT '',
    EmployeeID BIGINT NOT NULL DEFAULT 0,
    MaxDiscPercAllowed DECIMAL(18,4) NOT NULL DEFAULT 0,
    PassKey NVARCHAR(200) NULL,
    Active BIT NOT NULL DEFAULT 1,
    CreatedUserID BIGINT NULL,
    CreatedDate DATETIME NULL DEFAULT (GETDATE()),
    ModifiedUserID BIGINT NULL,
    ModifiedDate DATETIME NULL
)
GO
