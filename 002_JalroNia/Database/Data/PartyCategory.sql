-- The two party categories frmNewParties picks by name for a new customer or supplier.
INSERT INTO PartyCategory (PartyCategoryID, BranchID, PartyCategoryName, IsEdit, IsDelete, IsCommon) VALUES
(1, 1, 'Customer', 1, 0, 1),
(2, 1, 'Supplier', 1, 0, 1)
GO
