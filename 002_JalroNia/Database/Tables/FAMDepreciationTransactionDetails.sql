-- Each asset's depreciation in a depreciation voucher (FAMDepreciationTransactionMaster).
CREATE TABLE FAMDepreciationTransactionDetails (
    DepreciationTransDetailsID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DepreciationTransMasterID INT NOT NULL,
    BranchID INT NOT NULL,
    AssetID INT NOT NULL,
    AssetDepreciationAmount DECIMAL(18,4) NOT NULL DEFAULT 0,
    AssetRemarks NVARCHAR(500) NULL
)
GO
