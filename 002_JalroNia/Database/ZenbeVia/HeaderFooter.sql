-- The report headers and footers of a branch that ZenbeVia.HeaderFooter reads (the login loads them through
-- General.getGeneralValues) and saves.
CREATE PROCEDURE spGRIDHEADERFOOTER
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT Header1, Header2, Header3, Header4, Header5, Header6, Header7, Header8, Header9, Header10,
        Footer1, Footer2, Footer3, Footer4, Footer5, Footer6, Footer7, Footer8, Footer9, Footer10
    FROM GridHeaderFooter WHERE BranchID = @BranchID
END
GO
