-- The section list of IxdeNex.Masters.Section (the section combo of the master merge and the stock flow report): the
-- sections that the section master (Sections, tblSections) keeps.
CREATE PROCEDURE Section_Select
    @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT SectionID, SectionName, SectionCode, ShortName, Remarks FROM tblSections WHERE BranchID = @BranchID OR isCommon = 1
    ORDER BY SectionName
END
GO
