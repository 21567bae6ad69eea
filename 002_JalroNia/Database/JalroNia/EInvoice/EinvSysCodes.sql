-- The procedures that JalroNia.EInvoice.EinvSysCodes calls. Insert returns the new ID, 0 when the branch has the code;
-- delete returns the rows removed, 0 for a code that has its production certificate. The list gives each code with its
-- compliance request and whether its certificate was generated (empty when not), from EInvoiceConfig.
CREATE PROCEDURE INV_EINVOICE_SYSTEMCODES_INSERT
    @BranchID INT, @SystemCode NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@SystemCode, '') = '' OR EXISTS (SELECT 1 FROM EInvoiceSystemCodes WHERE BranchID = @BranchID AND SystemCode = @SystemCode)
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO EInvoiceSystemCodes (BranchID, SystemCode, CreatedOn) VALUES (@BranchID, @SystemCode, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE INV_EINVOICE_SYSTEMCODES_DELETE
    @BranchID INT, @SystemCode NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EInvoiceSystemCodes WHERE BranchID = @BranchID AND SystemCode = @SystemCode
        AND NOT EXISTS (SELECT 1 FROM EInvoiceConfig WHERE BRANCHID = @BranchID AND SYSTEMCODE = @SystemCode
                        AND ISNULL(PRODCERTIFICATE, '') <> '')
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE INV_EINVOICE_SYSTEMCODES_SELECT_SYSTEMCODE
    @BranchID INT, @SystemCode NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    SELECT SystemCodeID, SystemCode, CreatedOn FROM EInvoiceSystemCodes WHERE BranchID = @BranchID AND SystemCode = @SystemCode
END
GO
CREATE PROCEDURE INV_EINVOICE_SYSTEMCODES_SELECT_ALL
    @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT s.SystemCodeID, s.SystemCode, s.CreatedOn, ISNULL(c.COMPLIANCEREQID, '') AS CompReqId,
        ISNULL(c.PRODCERTIFICATE, '') AS Certificate_Generated
    FROM EInvoiceSystemCodes s
    LEFT JOIN EInvoiceConfig c ON c.BRANCHID = s.BranchID AND c.SYSTEMCODE = s.SystemCode
    WHERE s.BranchID = @BranchID
    ORDER BY s.CreatedOn
END
GO
