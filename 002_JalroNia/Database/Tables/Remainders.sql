-- The reminders of a branch (System > Reminders; JalroNia.General.Classes.Remainders): a name, a text, the day, and how
-- many days before it the main windows start showing it.
CREATE TABLE Remainders (
    RemainderID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    RemainderName NVARCHAR(200) NOT NULL,
    Descriptions NVARCHAR(1000) NULL,
    RemaindingDate DATETIME NOT NULL,
    Numberofdays INT NOT NULL DEFAULT 0
)
GO
