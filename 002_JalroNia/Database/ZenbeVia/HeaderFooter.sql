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
-- Page Setup's save (frmHeaderFooter): the branch's ten header and ten footer lines written whole; 1 when saved.
CREATE PROCEDURE spSAVEGRIDHEADERFOOTER
    @BranchID BIGINT,
    @Header1 NVARCHAR(500) = NULL, @Header2 NVARCHAR(500) = NULL, @Header3 NVARCHAR(500) = NULL, @Header4 NVARCHAR(500) = NULL,
    @Header5 NVARCHAR(500) = NULL, @Header6 NVARCHAR(500) = NULL, @Header7 NVARCHAR(500) = NULL, @Header8 NVARCHAR(500) = NULL,
    @Header9 NVARCHAR(500) = NULL, @Header10 NVARCHAR(500) = NULL,
    @Footer1 NVARCHAR(500) = NULL, @Footer2 NVARCHAR(500) = NULL, @Footer3 NVARCHAR(500) = NULL, @Footer4 NVARCHAR(500) = NULL,
    @Footer5 NVARCHAR(500) = NULL, @Footer6 NVARCHAR(500) = NULL, @Footer7 NVARCHAR(500) = NULL, @Footer8 NVARCHAR(500) = NULL,
    @Footer9 NVARCHAR(500) = NULL, @Footer10 NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM GridHeaderFooter WHERE BranchID = @BranchID
    INSERT INTO GridHeaderFooter (BranchID, Header1, Header2, Header3, Header4, Header5, Header6, Header7, Header8, Header9, Header10,
        Footer1, Footer2, Footer3, Footer4, Footer5, Footer6, Footer7, Footer8, Footer9, Footer10)
    VALUES (@BranchID, @Header1, @Header2, @Header3, @Header4, @Header5, @Header6, @Header7, @Header8, @Header9, @Header10,
        @Footer1, @Footer2, @Footer3, @Footer4, @Footer5, @Footer6, @Footer7, @Footer8, @Footer9, @Footer10)
    SELECT 1
END
GO
