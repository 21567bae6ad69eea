-- The administrator: user admin, password admin, stored as ZenbeVia.General.Encrypt("admin") as ValraTo.Masters.Users
-- stores it; user type 001 in branch 1, one of the two types ZenbeVia.UserRights grants every right.
INSERT INTO UserTypes (UserTypeCode, UserTypeName, Remarks, IsEditable, IsDeletable) VALUES ('001', 'Administrator', '', 0, 0)
GO
INSERT INTO UserMaster (UserName, Password) VALUES ('admin', 'sepbb')
GO
INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) VALUES (1, 1, '001', 1)
GO
