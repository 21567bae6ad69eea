-- The lists of CydaVo.Masters.PartyCategory. The model sends its parameters under the names of their types
-- ('int'), so the list procedures take @int: the branch (and, for one category, the category id first). A branch
-- sees its own categories and the common ones.
CREATE PROCEDURE sp_PartyCategory_Load
    @int BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT PartyCategoryID, PartyCategoryName, Remarks, IsEdit, IsDelete, PartyColor
    FROM PartyCategory WHERE BranchID = @int OR IsCommon = 1 ORDER BY PartyCategoryID
END
GO
