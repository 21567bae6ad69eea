-- The projects or sites of a party (CydaVo.Masters.Projects: the projects tab of the party masters, the voucher screens'
-- project combo); a voucher line names one in tAccTransactionDetails.ProjectID.
CREATE TABLE Projects (
    ProjectID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    PartyID BIGINT NOT NULL,
    ProjectName NVARCHAR(200) NOT NULL,
    Address1 NVARCHAR(500) NULL,
    Address2 NVARCHAR(500) NULL,
    Address3 NVARCHAR(500) NULL
)
GO
