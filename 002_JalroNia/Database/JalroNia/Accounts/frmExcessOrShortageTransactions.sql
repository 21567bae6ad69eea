-- Excess or shortage entries (frmExcessOrShortageTransactions; frmExcessOrShortageReportDialog opens one by number): the
-- entry's number (the branch's last + 1), its save with the accounts voucher the form posted (@VCH_ExcessOrShortageID
-- is that voucher's id; the new entry's id is returned), its change, and an entry found by its voucher's number in the
-- financial year.
CREATE PROCEDURE ExcessOrShortagesGetMaxID
    @BRANCHID INT,
    @VCH_ExcessOrShortageID BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(VCH_VrNo), 0) + 1 FROM ExcessOrShortages WHERE BranchID = @BRANCHID
END
GO
CREATE PROCEDURE ExcessOrShortagesMasterInsert
    @BRANCHID INT, @COM_EmpID INT, @FAC_LEDGERID BIGINT, @DATE DATETIME, @VCH_VrNo BIGINT, @REMARKS NVARCHAR(1000), @CounterID BIGINT,
    @VCH_Shift BIGINT, @UserID BIGINT, @VCH_ExcessOrShortageID BIGINT, @AMOUNT FLOAT, @STR_EXCESSORSHORTAGE NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ExcessOrShortages (BranchID, COM_EmpID, FAC_LedgerID, VCH_VrDate, VCH_VrNo, VCH_Naration, CounterID, VCH_Shift, UserID,
        VCH_AccMasterID, VCH_Amount, STR_EXCESSORSHORTAGE)
    VALUES (@BRANCHID, @COM_EmpID, @FAC_LEDGERID, @DATE, @VCH_VrNo, @REMARKS, @CounterID, @VCH_Shift, @UserID, @VCH_ExcessOrShortageID,
        @AMOUNT, @STR_EXCESSORSHORTAGE)
    SELECT SCOPE_IDENTITY()
END
GO
CREATE PROCEDURE ExcessOrShortagesMasterUpdate
    @VCH_ExcessOrShortageID BIGINT, @BRANCHID INT, @COM_EmpID INT, @FAC_LEDGERID BIGINT, @DATE DATETIME, @VCH_VrNo BIGINT,
    @REMARKS NVARCHAR(1000), @CounterID BIGINT, @VCH_Shift BIGINT, @UserID BIGINT, @AMOUNT FLOAT, @STR_EXCESSORSHORTAGE NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE ExcessOrShortages SET COM_EmpID = @COM_EmpID, FAC_LedgerID = @FAC_LEDGERID, VCH_VrDate = @DATE, VCH_Naration = @REMARKS,
        UserID = @UserID, VCH_Amount = @AMOUNT, STR_EXCESSORSHORTAGE = @STR_EXCESSORSHORTAGE
    WHERE VCH_ExcessOrShortageID = @VCH_ExcessOrShortageID AND BranchID = @BRANCHID
    IF @@ROWCOUNT = 0 SELECT 0 ELSE SELECT @VCH_ExcessOrShortageID
END
GO
CREATE PROCEDURE ExcessOrShortageDetailsByVouchernumber
    @BRANCHID INT,
    @VoucherNo NVARCHAR(50),
    @FINANCIALYEARID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT E.VCH_ExcessOrShortageID, E.COM_EmpID, E.FAC_LedgerID, E.VCH_VrDate, E.VCH_VrNo, E.VCH_Naration, E.VCH_Amount,
           E.STR_EXCESSORSHORTAGE, E.VCH_AccMasterID, E.CounterID, E.VCH_Shift, ISNULL(L.LedgerName, '') AS LedgerName
    FROM ExcessOrShortages E JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = E.VCH_AccMasterID
         LEFT JOIN Ledgers L ON L.LedgerID = E.FAC_LedgerID
    WHERE E.BranchID = @BRANCHID AND M.IsDeleted = 0 AND CAST(M.VoucherNumber AS NVARCHAR(50)) = @VoucherNo
      AND (@FINANCIALYEARID <= 0 OR M.FinancialYearID = @FINANCIALYEARID)
END
GO
