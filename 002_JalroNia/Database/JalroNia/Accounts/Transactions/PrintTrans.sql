-- The print log (PrintDetails) that PrintTrans.InsertInvPrintDetails writes after each print.
CREATE PROCEDURE TempPrintDetailsInsert
    @BRANCHID BIGINT, @InvTransactionMasterID BIGINT, @AccTransactionMasterID BIGINT, @PRINTTIME DATETIME, @MACHINENAME NVARCHAR(200),
    @ENTEREDUSERID BIGINT, @VOUCHERTYPE NVARCHAR(50), @VOUCHERFORM NVARCHAR(50), @FINANCIALYEARID BIGINT, @VOUCHERPREFIX NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO PrintDetails (BranchID, InvTransactionMasterID, AccTransactionMasterID, PrintTime, MachineName, EnteredUserID, VoucherType,
        VoucherForm, FinancialYearID, VoucherPrefix)
    VALUES (@BRANCHID, @InvTransactionMasterID, @AccTransactionMasterID, @PRINTTIME, @MACHINENAME, @ENTEREDUSERID, @VOUCHERTYPE,
        ISNULL(@VOUCHERFORM, ''), @FINANCIALYEARID, ISNULL(@VOUCHERPREFIX, ''))
    SELECT SCOPE_IDENTITY()
END
GO
-- The prints of a voucher of the branch, by its type and number (the inventory voucher the log names): the sales
-- screens' reprint check asks for their count before a reprint.
CREATE VIEW vw_PrintDetails AS
SELECT P.PrintDetailsID, P.BranchID, P.PrintTime, P.MachineName, P.EnteredUserID, M.VoucherType, M.VoucherNumber
FROM PrintDetails P INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = P.InvTransactionMasterID
GO
CREATE PROCEDURE spGetPrintedCountofTrans
    @VType NVARCHAR(50), @VrNumber BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) AS PrintedCount FROM vw_PrintDetails
    WHERE BranchID = @BranchID AND VoucherType = @VType AND VoucherNumber = CAST(@VrNumber AS NVARCHAR(50))
END
GO
-- The same log as the KOT and order screens write it after a bill's print (PrintTrans.InsertInvPrintDetails without a
-- voucher type: the voucher's own type and prefix are taken).
CREATE PROCEDURE INS_INVPRINTDETAILS
    @PC_BRANCHID BIGINT, @PV_INVTRMASTERID BIGINT, @PV_ACCTRMASTERID BIGINT, @PV_PRINTTIME DATETIME, @PC_MACHINENAME NVARCHAR(200),
    @PC_USERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO PrintDetails (BranchID, InvTransactionMasterID, AccTransactionMasterID, PrintTime, MachineName, EnteredUserID, VoucherType,
        VoucherForm, FinancialYearID, VoucherPrefix)
    SELECT @PC_BRANCHID, @PV_INVTRMASTERID, @PV_ACCTRMASTERID, @PV_PRINTTIME, @PC_MACHINENAME, @PC_USERID, M.VoucherType,
        ISNULL(M.VoucherForm, ''), ISNULL(M.FinancialYearID, 0), ISNULL(M.VoucherPrefix, '')
    FROM tb_InvTransactionMaster M WHERE M.InvTransactionMasterID = @PV_INVTRMASTERID
    SELECT SCOPE_IDENTITY()
END
GO
