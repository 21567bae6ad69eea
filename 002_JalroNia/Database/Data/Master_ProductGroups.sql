-- The top of the product group tree: the group master saves a group only under a parent group, so a new company
-- holds one root (not editable, not deletable; "Primary", the program's word for the top level in the unit master).
INSERT INTO Master_ProductGroups (BranchID, GroupName, ShortName, ParentGroupID, ChildCount, SchemeID, IsEditable, IsDeletable, GStatus)
VALUES (1, 'Primary', 'Primary', 0, 0, 0, 0, 0, 'Active')
GO
