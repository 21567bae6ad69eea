-- The company combo (ZenleTo.CompanyCombo: the branch screens' company).
CREATE PROCEDURE companymaster_SELALL
AS
BEGIN
    SET NOCOUNT ON
    SELECT id AS companyID, CompanyName AS companyName FROM Company WHERE ParentID IS NULL ORDER BY id
END
GO
