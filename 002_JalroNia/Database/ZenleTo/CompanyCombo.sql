-- The company combo (ZenleTo.CompanyCombo: the branch info's company, which it selects by the branch's CompanyID as
-- text, so the value is text).
CREATE PROCEDURE companymaster_SELALL
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(id AS NVARCHAR(20)) AS companyID, CompanyName AS companyName FROM Company WHERE ParentID IS NULL ORDER BY id
END
GO
