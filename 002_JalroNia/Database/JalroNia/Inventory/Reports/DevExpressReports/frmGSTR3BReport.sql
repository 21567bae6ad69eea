-- frmGSTR3BReport (Tax Reports > Summary Returns Report (GSTR3), through frmGSTR3BReportDialog): the return's tables for
-- the branch's period, from the inventory lines' GST (the VAT rate when a line has no GST split). @vOption: SEBTLR 3.1
-- outward supplies (sales and POS bills less sales returns; taxed, nil rated; none kept as zero rated, non-GST or under
-- reverse charge), GSTITC 4 the input tax of the purchases less purchase returns, SEBTNR 5 exempt and nil rated inward
-- supplies (untaxed purchase lines) inter- and intra-state, SEBTOX 3.2 inter-state supplies to unregistered persons by
-- place of supply, GSTCPC 5.1 interest and late fee (nothing kept, so none).
CREATE PROCEDURE procGETR3BREPORT
    @iBranchId BIGINT, @tFromDate DATETIME, @tToDate DATETIME, @vOption NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @CompanyState NVARCHAR(150) = (SELECT TOP 1 ISNULL(StateCode, '') + '-' + ISNULL(State, '') FROM Company)
    CREATE TABLE #L (Side NVARCHAR(10), Sign INT, GSTIN NVARCHAR(50), PlaceOfSupply NVARCHAR(150), Rate FLOAT, Taxable FLOAT,
        IGST FLOAT, CGST FLOAT, SGST FLOAT, Cess FLOAT)
    INSERT INTO #L (Side, Sign, GSTIN, PlaceOfSupply, Rate, Taxable, IGST, CGST, SGST, Cess)
    SELECT CASE WHEN M.VoucherType IN ('PUR', 'PRN') THEN 'IN' ELSE 'OUT' END,
        CASE WHEN M.VoucherType IN ('SLR', 'Sales Return', 'PRN') THEN -1 ELSE 1 END,
        ISNULL(NULLIF(P.TaxNumber, ''), ISNULL(M.ship_GstIn, '')),
        CASE WHEN ISNULL(P.StateCode, '') = '' THEN @CompanyState ELSE P.StateCode + '-' + ISNULL(P.StateName, '') END,
        CASE WHEN ISNULL(D.IGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.CGSTPerc, 0) > 0
            THEN ISNULL(D.IGSTPerc, 0) + ISNULL(D.SGSTPerc, 0) + ISNULL(D.CGSTPerc, 0) ELSE ISNULL(D.VatPercentage, 0) END,
        ISNULL(D.NetValue, 0), ISNULL(D.IGST, 0), ISNULL(D.CGST, 0), ISNULL(D.SGST, 0), ISNULL(D.Cess, 0)
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Parties P ON P.LedgerID = M.LedgerID AND M.LedgerID > 0
    WHERE M.BranchID = @iBranchId AND ISNULL(M.Status, '') <> 'D'
        AND M.VoucherType IN ('SAL', 'Sales POS', 'POS', 'Sales Invoice', 'SLR', 'Sales Return', 'PUR', 'PRN')
        AND M.TransactionDate >= CAST(@tFromDate AS DATE) AND M.TransactionDate < DATEADD(DAY, 1, CAST(@tToDate AS DATE))
    CREATE TABLE #R (SlNo INT, NatureOfSupplies NVARCHAR(200), TotalTaxableValue FLOAT, IntegratedTax FLOAT, CentralTax FLOAT,
        StateTax FLOAT, Cess FLOAT)
    IF @vOption = 'SEBTLR'
    BEGIN
        INSERT INTO #R SELECT 1, '(a) Outward taxable supplies (other than zero rated, nil rated and exempted)', ISNULL(SUM(Sign * Taxable), 0),
            ISNULL(SUM(Sign * IGST), 0), ISNULL(SUM(Sign * CGST), 0), ISNULL(SUM(Sign * SGST), 0), ISNULL(SUM(Sign * Cess), 0)
            FROM #L WHERE Side = 'OUT' AND Rate > 0
        INSERT INTO #R VALUES (2, '(b) Outward taxable supplies (zero rated)', 0, 0, 0, 0, 0)
        INSERT INTO #R SELECT 3, '(c) Other outward supplies (nil rated, exempted)', ISNULL(SUM(Sign * Taxable), 0), 0, 0, 0, 0
            FROM #L WHERE Side = 'OUT' AND Rate = 0
        INSERT INTO #R VALUES (4, '(d) Inward supplies (liable to reverse charge)', 0, 0, 0, 0, 0)
        INSERT INTO #R VALUES (5, '(e) Non-GST outward supplies', 0, 0, 0, 0, 0)
        SELECT NatureOfSupplies, TotalTaxableValue, IntegratedTax, CentralTax, StateTax, Cess FROM #R ORDER BY SlNo
    END
    ELSE IF @vOption = 'GSTITC'
    BEGIN
        INSERT INTO #R VALUES (1, '(A)(1) Import of goods', 0, 0, 0, 0, 0)
        INSERT INTO #R VALUES (2, '(A)(2) Import of services', 0, 0, 0, 0, 0)
        INSERT INTO #R VALUES (3, '(A)(3) Inward supplies liable to reverse charge', 0, 0, 0, 0, 0)
        INSERT INTO #R VALUES (4, '(A)(4) Inward supplies from ISD', 0, 0, 0, 0, 0)
        INSERT INTO #R SELECT 5, '(A)(5) All other ITC', ISNULL(SUM(Sign * Taxable), 0), ISNULL(SUM(Sign * IGST), 0),
            ISNULL(SUM(Sign * CGST), 0), ISNULL(SUM(Sign * SGST), 0), ISNULL(SUM(Sign * Cess), 0)
            FROM #L WHERE Side = 'IN' AND Rate > 0
        SELECT NatureOfSupplies AS Details, IntegratedTax, CentralTax, StateTax, Cess FROM #R ORDER BY SlNo
    END
    ELSE IF @vOption = 'SEBTNR'
        SELECT 'From a supplier under composition scheme, Exempt and Nil rated supply' AS NatureOfSupplies,
            ISNULL(SUM(CASE WHEN PlaceOfSupply <> @CompanyState THEN Sign * Taxable ELSE 0 END), 0) AS InterStateSupplies,
            ISNULL(SUM(CASE WHEN PlaceOfSupply = @CompanyState THEN Sign * Taxable ELSE 0 END), 0) AS IntraStateSupplies
        FROM #L WHERE Side = 'IN' AND Rate = 0
    ELSE IF @vOption = 'SEBTOX'
        SELECT PlaceOfSupply, SUM(Sign * Taxable) AS TotalTaxableValue, SUM(Sign * IGST) AS IntegratedTax
        FROM #L WHERE Side = 'OUT' AND GSTIN = '' AND IGST <> 0 GROUP BY PlaceOfSupply ORDER BY PlaceOfSupply
    ELSE
        SELECT NatureOfSupplies AS Details, IntegratedTax, CentralTax, StateTax, Cess FROM #R WHERE 1 = 0
END
GO
