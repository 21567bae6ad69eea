-- The privilege (loyalty) cards of a branch (CydaVo.Masters.PrivilageCard, frmPrivilageCard): a card number is taken once
-- in a branch; OPBalance is the card's opening balance, to which the sales that name the card
-- (tb_InvTransactionMaster.PrivilageCardId) add their PrivilageAddAMount and from which they take their PrivilageRedeem.
CREATE TABLE PrivilageCards (
    PrivilageCardsID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID INT NOT NULL,
    CardNumber NVARCHAR(100) NOT NULL,
    CardHolderName NVARCHAR(200) NULL,
    Address1 NVARCHAR(500) NULL,
    Address2 NVARCHAR(500) NULL,
    Phone NVARCHAR(50) NULL,
    Mobile NVARCHAR(50) NULL,
    Email NVARCHAR(200) NULL,
    DOB DATETIME NULL,
    ChangeID BIGINT NOT NULL DEFAULT 0,
    CardType NVARCHAR(100) NULL,
    PriceCategoryID INT NOT NULL DEFAULT 0,
    ExpiryDate DATETIME NULL,
    ActivateDate DATETIME NULL,
    OPBalance DECIMAL(18,4) NOT NULL DEFAULT 0,
    UserID BIGINT NOT NULL DEFAULT 0,
    -- The card's id at the central loyalty card service (ZenbeVia.CentralizedLoyaltyCardServices: NULL until uploaded) and
    -- the balance the service last gave for it (its points from the bills that all branches uploaded).
    CorporateCardId BIGINT NULL,
    CardBalance FLOAT NULL
)
GO
