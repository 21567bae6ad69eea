-- Every answer of the e-way bill portal kept for an invoice (UP_EWB_InsertTAXPRO, from AltaTor's EwbServices): the
-- bill generated ("E") or cancelled ("C") and the portal's reply as JSON.
CREATE TABLE EwbTaxProLog (
    EwbTaxProLogID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvTransID BIGINT NOT NULL,
    BranchID INT NOT NULL,
    EwbType NVARCHAR(5) NULL,
    Distance NVARCHAR(20) NULL,
    Signedinvoice NVARCHAR(MAX) NULL,
    Signedqrcode NVARCHAR(MAX) NULL,
    status NVARCHAR(50) NULL,
    Ewayreturncode NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL,
    Irnstatus NVARCHAR(50) NULL,
    APIResponse NVARCHAR(MAX) NULL,
    UserID INT NULL,
    ProcessFrom NVARCHAR(50) NULL,
    EwbNo NVARCHAR(50) NULL,
    EwbDate DATETIME NULL,
    EwbValidUpto DATETIME NULL,
    EwbAlert NVARCHAR(500) NULL,
    CreatedDate DATETIME NULL
)
GO
