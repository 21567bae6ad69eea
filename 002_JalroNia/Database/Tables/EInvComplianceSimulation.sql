-- The sales vouchers set aside for a Saudi e-invoice unit's compliance check (six kinds the portal asks for before it
-- issues the production certificate), by the compliance request they serve.
CREATE TABLE EInvComplianceSimulation (
    SimulationID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BRANCHID INT NOT NULL,
    COMPLIANCEREQID NVARCHAR(100) NULL,
    SYSTEMCODE NVARCHAR(500) NULL,
    SalesId BIGINT NOT NULL,
    Type NVARCHAR(50) NULL
)
GO
