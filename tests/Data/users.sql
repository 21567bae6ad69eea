-- The user the main-window test signs in as: admin, an administrator (user type ADM) of branch 1.
INSERT INTO UserMaster (UserName) VALUES ('admin')
GO
INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) VALUES (1, 1, 'ADM', 1)
GO
