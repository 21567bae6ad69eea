-- frmGSTR1Report (Tax Reports > Sales Transactions Report (GSTR1), through frmGSTR1Dialog): the branch's outward
-- supplies of the period by the return's sections (@RType), from the sales lines' GST (SGST, CGST, IGST, cess; the VAT
-- rate when a line has no GST split). Sales are the sales invoices and the POS and KOT bills; a party is registered when
-- it has a tax number (GSTIN: the party's, else the voucher's ship-to GSTIN). B2B: registered parties' invoices, one row
-- an invoice and rate; B2CL: unregistered interstate invoices above 2.5 lakh; B2CS: the other unregistered sales by place
-- of supply and rate (less their returns with @Includesr); CDNR / CDNUR: sales returns of registered / unregistered
-- parties as credit notes; EXP: none kept; HSN: by HSN code and rate; DOCS: the vouchers issued, first and last number.
-- @ExcludeNA 1 leaves out lines without tax. @VoucherForm, @VoucherType ('SALE'), @IncludeSE_PE, @CDNR_PR and
-- @CDNUR_PR are taken as the form sends them.
CREATE PROCEDURE Rpt_GSTR1
    @BranchId BIGINT, @FromDate DATETIME, @ToDate DATETIME, @VoucherForm NVARCHAR(50) = '', @RType NVARCHAR(20) = '',
    @VoucherType NVARCHAR(50) = 'SALE', @ExcludeNA INT = 0, @Includesr INT = 0, @IncludeSE_PE INT = 0, @CDNR_PR INT = 0,
    @CDNUR_PR INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @CompanyState NVARCHAR(150) = (SELECT TOP 1 ISNULL(StateCode, '') + '-' + ISNULL(State, '') FROM Company)
    CREATE TABLE #L (MasterID BIGINT, IsReturn INT, GSTIN NVARCHAR(50), PartyName NVARCHAR(200), VoucherNo NVARCHAR(100),
        VDate DATETIME, InvoiceValue FLOAT, PlaceOfSupply NVARCHAR(150), HSN NVARCHAR(50), ProductName NVARCHAR(200),
        UnitName NVARCHAR(50), Qty FLOAT, Rate FLOAT, Taxable FLOAT, IGST FLOAT, CGST FLOAT, SGST FLOAT, Cess FLOAT)
    INSERT INTO #L (MasterID, IsReturn, GSTIN, PartyName, VoucherNo, VDate, InvoiceValue, PlaceOfSupply, HSN, ProductName,
        UnitName, Qty, Rate, Taxable, IGST, CGST, SGST, Cess)
    SELECT M.InvTransactionMasterID, CASE WHEN M.VoucherType IN ('SLR', 'Sales Return') THEN 1 ELSE 0 END,
        ISNULL(NULLIF(P.TaxNumber, ''), ISNULL(M.ship_GstIn, '')), ISNULL(M.PartyName, ''),
        ISNULL(M.VoucherPrefix, '') + ISNULL(M.VoucherNumber, ''), M.TransactionDate, ISNULL(M.GrandTotal, 0),
        CASE WHEN ISNULL(P.StateCode, '') = '' THEN @CompanyState ELSE P.StateCode + '-' + ISNULL(P.StateName, '') END,
        ISNULL(PR.HSNCode, ''), ISNULL(PR.ProductName, ''), ISNULL(U.UnitName, ''), ISNULL(D.Quantity, 0),
        CASE WHEN ISNULL(D.IGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.CGSTPerc, 0) > 0
            THEN ISNULL(D.IGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.CGSTPerc, 0) ELSE ISNULL(D.VatPercentage, 0) END,
        ISNULL(D.NetValue, 0), ISNULL(D.IGST, 0), ISNULL(D.CGST, 0), ISNULL(D.SGST, 0), ISNULL(D.Cess, 0)
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Parties P ON P.LedgerID = M.LedgerID AND M.LedgerID > 0
        LEFT JOIN Master_Products PR ON PR.ProductID = D.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE M.BranchID = @BranchId AND ISNULL(M.Status, '') <> 'D'
        AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return')
        AND M.TransactionDate >= CAST(@FromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@ToDate AS DATE))
    IF ISNULL(@ExcludeNA, 0) = 1
        DELETE FROM #L WHERE Rate = 0
    IF @RType = 'B2B'
        SELECT GSTIN, PartyName AS ReceiverName, VoucherNo AS InvoiceNumber, CONVERT(NVARCHAR(10), VDate, 103) AS InvoiceDate,
            InvoiceValue, PlaceOfSupply, 'N' AS ReverseCharge, 'Regular' AS InvoiceType, Rate, SUM(Taxable) AS TaxableValue,
            SUM(IGST) AS IGST, SUM(CGST) AS CGST, SUM(SGST) AS SGST, SUM(Cess) AS CessAmount
        FROM #L WHERE IsReturn = 0 AND GSTIN <> ''
        GROUP BY MasterID, GSTIN, PartyName, VoucherNo, VDate, InvoiceValue, PlaceOfSupply, Rate
        ORDER BY VDate, MasterID, Rate
    ELSE IF @RType = 'B2CL'
        SELECT VoucherNo AS InvoiceNumber, CONVERT(NVARCHAR(10), VDate, 103) AS InvoiceDate, InvoiceValue, PlaceOfSupply, Rate,
            SUM(Taxable) AS TaxableValue, SUM(IGST) AS IGST, SUM(Cess) AS CessAmount
        FROM #L WHERE IsReturn = 0 AND GSTIN = '' AND IGST > 0 AND InvoiceValue > 250000
        GROUP BY MasterID, VoucherNo, VDate, InvoiceValue, PlaceOfSupply, Rate
        ORDER BY VDate, MasterID, Rate
    ELSE IF @RType = 'B2CS'
        SELECT 'OE' AS Type, PlaceOfSupply, Rate, SUM(CASE WHEN IsReturn = 1 THEN -Taxable ELSE Taxable END) AS TaxableValue,
            SUM(CASE WHEN IsReturn = 1 THEN -IGST ELSE IGST END) AS IGST, SUM(CASE WHEN IsReturn = 1 THEN -CGST ELSE CGST END) AS CGST,
            SUM(CASE WHEN IsReturn = 1 THEN -SGST ELSE SGST END) AS SGST, SUM(CASE WHEN IsReturn = 1 THEN -Cess ELSE Cess END) AS CessAmount
        FROM #L L WHERE GSTIN = '' AND (IsReturn = 0 OR ISNULL(@Includesr, 0) = 1)
            AND NOT (IsReturn = 0 AND IGST > 0 AND InvoiceValue > 250000)
        GROUP BY PlaceOfSupply, Rate
        ORDER BY PlaceOfSupply, Rate
    ELSE IF @RType IN ('CDNR', 'CDNUR')
        SELECT GSTIN, PartyName AS ReceiverName, VoucherNo AS NoteNumber, CONVERT(NVARCHAR(10), VDate, 103) AS NoteDate,
            'C' AS NoteType, PlaceOfSupply, InvoiceValue AS NoteValue, Rate, SUM(Taxable) AS TaxableValue, SUM(IGST) AS IGST,
            SUM(CGST) AS CGST, SUM(SGST) AS SGST, SUM(Cess) AS CessAmount
        FROM #L WHERE IsReturn = 1 AND ((@RType = 'CDNR' AND GSTIN <> '') OR (@RType = 'CDNUR' AND GSTIN = ''))
        GROUP BY MasterID, GSTIN, PartyName, VoucherNo, VDate, PlaceOfSupply, InvoiceValue, Rate
        ORDER BY VDate, MasterID, Rate
    ELSE IF @RType = 'HSN'
        SELECT HSN, MIN(ProductName) AS Description, UnitName AS UQC, SUM(CASE WHEN IsReturn = 1 THEN -Qty ELSE Qty END) AS TotalQuantity,
            SUM(CASE WHEN IsReturn = 1 THEN -(Taxable + IGST + CGST + SGST + Cess) ELSE Taxable + IGST + CGST + SGST + Cess END) AS TotalValue,
            Rate, SUM(CASE WHEN IsReturn = 1 THEN -Taxable ELSE Taxable END) AS TaxableValue,
            SUM(CASE WHEN IsReturn = 1 THEN -IGST ELSE IGST END) AS IGST, SUM(CASE WHEN IsReturn = 1 THEN -CGST ELSE CGST END) AS CGST,
            SUM(CASE WHEN IsReturn = 1 THEN -SGST ELSE SGST END) AS SGST, SUM(CASE WHEN IsReturn = 1 THEN -Cess ELSE Cess END) AS CessAmount
        FROM #L WHERE IsReturn = 0 OR ISNULL(@Includesr, 0) = 1
        GROUP BY HSN, UnitName, Rate
        ORDER BY HSN, Rate
    ELSE IF @RType = 'DOCS'
        SELECT CASE WHEN IsReturn = 1 THEN 'Credit Note' ELSE 'Invoices for outward supply' END AS NatureOfDocument,
            MIN(VoucherNo) AS SrNoFrom, MAX(VoucherNo) AS SrNoTo, COUNT(DISTINCT MasterID) AS TotalNumber, 0 AS Cancelled
        FROM #L GROUP BY IsReturn ORDER BY IsReturn
    ELSE
        SELECT GSTIN, PartyName AS ReceiverName, VoucherNo AS InvoiceNumber, CONVERT(NVARCHAR(10), VDate, 103) AS InvoiceDate,
            InvoiceValue, PlaceOfSupply, Rate, SUM(Taxable) AS TaxableValue, SUM(IGST) AS IGST, SUM(Cess) AS CessAmount
        FROM #L WHERE 1 = 0 GROUP BY GSTIN, PartyName, VoucherNo, VDate, InvoiceValue, PlaceOfSupply, Rate
END
GO
