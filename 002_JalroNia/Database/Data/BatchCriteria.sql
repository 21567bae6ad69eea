-- FIFO: the batch criterion the inventory code compares the setting against (InventorySettings.BatchCriteria).
INSERT INTO BatchCriteria (BatchCriteriaID, BatchName, BatchCriteriaName) VALUES ('FIFO', 'FIFO', 'FIFO')
GO
