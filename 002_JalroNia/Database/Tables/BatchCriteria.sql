-- How an item's stock is taken from its batches (the item master's batch-criteria combo).
CREATE TABLE BatchCriteria (
    BatchCriteriaID NVARCHAR(50) NOT NULL PRIMARY KEY,
    BatchName NVARCHAR(100) NOT NULL,
    BatchCriteriaName NVARCHAR(100) NULL
)
GO
