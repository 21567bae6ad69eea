-- The procedures that JalroNia.Accounts.Transactions.EwayBill and the e-way bill services (AltaTor EwbServices) call
-- to keep an invoice's e-invoice and e-way bill records: each save writes the record of the invoice (a line: of the
-- invoice line) or rewrites the one it has, and returns its ID. UP_EWB_InsertTAXPRO keeps every answer of the e-way
-- bill portal (EwbTaxProLog) and sets the invoice's e-way bill number, date and validity; a cancellation (EwbType "C")
-- marks the record cancelled. USP_Eway_Save_Update keeps an e-way bill made locally.
CREATE PROCEDURE USP_SaveUpdate_EInvoice_InvMaster
    @InvMasterID BIGINT = NULL, @BranchID INT = NULL, @FinancialYearID INT = NULL, @Voucherno BIGINT = NULL,
    @Voucher NVARCHAR(500) = NULL, @VoucherType NVARCHAR(500) = NULL, @InvoiceType NVARCHAR(500) = NULL,
    @VoucherPrefix NVARCHAR(500) = NULL, @PrefixtoVoucherNo NVARCHAR(500) = NULL, @SupTyp NVARCHAR(500) = NULL,
    @InvType NVARCHAR(500) = NULL, @DocNo NVARCHAR(500) = NULL, @DocDate NVARCHAR(500) = NULL,
    @SellerGSTIN NVARCHAR(500) = NULL, @SellerLglNm NVARCHAR(500) = NULL, @SellerTrdNm NVARCHAR(500) = NULL,
    @SellerAddr1 NVARCHAR(500) = NULL, @SellerAdd2 NVARCHAR(500) = NULL, @SellerLoc NVARCHAR(500) = NULL,
    @SellerPIN NVARCHAR(500) = NULL, @SellerStCd NVARCHAR(500) = NULL, @SellerPos NVARCHAR(500) = NULL,
    @SellerPh NVARCHAR(500) = NULL, @SellerEm NVARCHAR(500) = NULL, @BuyerGSTIN NVARCHAR(500) = NULL,
    @BuyerLglNm NVARCHAR(500) = NULL, @BuyerTrdNm NVARCHAR(500) = NULL, @BuyerAddr1 NVARCHAR(500) = NULL,
    @BuyerAdd2 NVARCHAR(500) = NULL, @BuyerLoc NVARCHAR(500) = NULL, @BuyerPIN NVARCHAR(500) = NULL,
    @BuyerStCd NVARCHAR(500) = NULL, @BuyerPh NVARCHAR(500) = NULL, @BuyerEm NVARCHAR(500) = NULL,
    @DispNm NVARCHAR(500) = NULL, @DispAddr1 NVARCHAR(500) = NULL, @DispAdd2 NVARCHAR(500) = NULL,
    @DispLoc NVARCHAR(500) = NULL, @DispPIN NVARCHAR(500) = NULL, @DispStCd NVARCHAR(500) = NULL,
    @ShipGSTIN NVARCHAR(500) = NULL, @ShipLglNm NVARCHAR(500) = NULL, @ShipTrdNm NVARCHAR(500) = NULL,
    @ShipAddr1 NVARCHAR(500) = NULL, @ShipAdd2 NVARCHAR(500) = NULL, @ShipLoc NVARCHAR(500) = NULL,
    @ShipPIN NVARCHAR(500) = NULL, @ShipStCd NVARCHAR(500) = NULL, @TotAssAmt DECIMAL(18,4) = NULL,
    @TotCgstAmt DECIMAL(18,4) = NULL, @TotSgstAmt DECIMAL(18,4) = NULL, @TotIgstAmt DECIMAL(18,4) = NULL,
    @TotCesAmt DECIMAL(18,4) = NULL, @TotStCesAmt DECIMAL(18,4) = NULL, @Discount DECIMAL(18,4) = NULL,
    @OthChrg DECIMAL(18,4) = NULL, @RndOffAmt DECIMAL(18,4) = NULL, @TotInvVal DECIMAL(18,4) = NULL,
    @TotInvValFc DECIMAL(18,4) = NULL, @Status NVARCHAR(500) = NULL, @IsActive BIT = NULL,
    @RegRev NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SELECT @id = EInvoiceInvMasterID FROM einvoice_invmaster WHERE InvMasterID = @InvMasterID AND BranchID = @BranchID
    IF @id IS NULL
    BEGIN
        INSERT INTO einvoice_invmaster (
            InvMasterID, BranchID, FinancialYearID, Voucherno, Voucher, VoucherType, InvoiceType, VoucherPrefix,
            PrefixtoVoucherNo, SupTyp, InvType, DocNo, DocDate, SellerGSTIN, SellerLglNm, SellerTrdNm, SellerAddr1,
            SellerAdd2, SellerLoc, SellerPIN, SellerStCd, SellerPos, SellerPh, SellerEm, BuyerGSTIN, BuyerLglNm,
            BuyerTrdNm, BuyerAddr1, BuyerAdd2, BuyerLoc, BuyerPIN, BuyerStCd, BuyerPh, BuyerEm, DispNm, DispAddr1,
            DispAdd2, DispLoc, DispPIN, DispStCd, ShipGSTIN, ShipLglNm, ShipTrdNm, ShipAddr1, ShipAdd2, ShipLoc,
            ShipPIN, ShipStCd, TotAssAmt, TotCgstAmt, TotSgstAmt, TotIgstAmt, TotCesAmt, TotStCesAmt, Discount,
            OthChrg, RndOffAmt, TotInvVal, TotInvValFc, Status, IsActive, RegRev)
        VALUES (
            @InvMasterID, @BranchID, @FinancialYearID, @Voucherno, @Voucher, @VoucherType, @InvoiceType,
            @VoucherPrefix, @PrefixtoVoucherNo, @SupTyp, @InvType, @DocNo, @DocDate, @SellerGSTIN, @SellerLglNm,
            @SellerTrdNm, @SellerAddr1, @SellerAdd2, @SellerLoc, @SellerPIN, @SellerStCd, @SellerPos, @SellerPh,
            @SellerEm, @BuyerGSTIN, @BuyerLglNm, @BuyerTrdNm, @BuyerAddr1, @BuyerAdd2, @BuyerLoc, @BuyerPIN,
            @BuyerStCd, @BuyerPh, @BuyerEm, @DispNm, @DispAddr1, @DispAdd2, @DispLoc, @DispPIN, @DispStCd,
            @ShipGSTIN, @ShipLglNm, @ShipTrdNm, @ShipAddr1, @ShipAdd2, @ShipLoc, @ShipPIN, @ShipStCd, @TotAssAmt,
            @TotCgstAmt, @TotSgstAmt, @TotIgstAmt, @TotCesAmt, @TotStCesAmt, @Discount, @OthChrg, @RndOffAmt,
            @TotInvVal, @TotInvValFc, @Status, CASE WHEN @IsActive = 0 THEN 'N' ELSE 'Y' END, @RegRev)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
        RETURN
    END
    UPDATE einvoice_invmaster SET
        FinancialYearID = @FinancialYearID, Voucherno = @Voucherno, Voucher = @Voucher, VoucherType = @VoucherType,
        InvoiceType = @InvoiceType, VoucherPrefix = @VoucherPrefix, PrefixtoVoucherNo = @PrefixtoVoucherNo,
        SupTyp = @SupTyp, InvType = @InvType, DocNo = @DocNo, DocDate = @DocDate, SellerGSTIN = @SellerGSTIN,
        SellerLglNm = @SellerLglNm, SellerTrdNm = @SellerTrdNm, SellerAddr1 = @SellerAddr1,
        SellerAdd2 = @SellerAdd2, SellerLoc = @SellerLoc, SellerPIN = @SellerPIN, SellerStCd = @SellerStCd,
        SellerPos = @SellerPos, SellerPh = @SellerPh, SellerEm = @SellerEm, BuyerGSTIN = @BuyerGSTIN,
        BuyerLglNm = @BuyerLglNm, BuyerTrdNm = @BuyerTrdNm, BuyerAddr1 = @BuyerAddr1, BuyerAdd2 = @BuyerAdd2,
        BuyerLoc = @BuyerLoc, BuyerPIN = @BuyerPIN, BuyerStCd = @BuyerStCd, BuyerPh = @BuyerPh, BuyerEm = @BuyerEm,
        DispNm = @DispNm, DispAddr1 = @DispAddr1, DispAdd2 = @DispAdd2, DispLoc = @DispLoc, DispPIN = @DispPIN,
        DispStCd = @DispStCd, ShipGSTIN = @ShipGSTIN, ShipLglNm = @ShipLglNm, ShipTrdNm = @ShipTrdNm,
        ShipAddr1 = @ShipAddr1, ShipAdd2 = @ShipAdd2, ShipLoc = @ShipLoc, ShipPIN = @ShipPIN, ShipStCd = @ShipStCd,
        TotAssAmt = @TotAssAmt, TotCgstAmt = @TotCgstAmt, TotSgstAmt = @TotSgstAmt, TotIgstAmt = @TotIgstAmt,
        TotCesAmt = @TotCesAmt, TotStCesAmt = @TotStCesAmt, Discount = @Discount, OthChrg = @OthChrg,
        RndOffAmt = @RndOffAmt, TotInvVal = @TotInvVal, TotInvValFc = @TotInvValFc, Status = @Status,
        IsActive = CASE WHEN @IsActive = 0 THEN 'N' ELSE 'Y' END, RegRev = @RegRev
    WHERE EInvoiceInvMasterID = @id
    SELECT @id
END
GO
CREATE PROCEDURE usp_save_update_einvoice_invdetails
    @InvDetailsID BIGINT = NULL, @BranchID INT = NULL, @InvMasterID BIGINT = NULL, @Voucherno BIGINT = NULL,
    @Prefix NVARCHAR(500) = NULL, @PrefixtoVno NVARCHAR(500) = NULL, @VoucherType NVARCHAR(500) = NULL,
    @InvoiceType NVARCHAR(500) = NULL, @SlNo BIGINT = NULL, @InvType NVARCHAR(500) = NULL,
    @DocNo NVARCHAR(500) = NULL, @Barcde NVARCHAR(500) = NULL, @PrdDesc NVARCHAR(500) = NULL,
    @IsServc NVARCHAR(500) = NULL, @HsnCd NVARCHAR(500) = NULL, @Qty DECIMAL(18,4) = NULL,
    @FreeQty DECIMAL(18,4) = NULL, @Unit NVARCHAR(500) = NULL, @UnitPrice DECIMAL(18,4) = NULL,
    @TotAmt DECIMAL(18,4) = NULL, @Discount DECIMAL(18,4) = NULL, @PreTaxVal DECIMAL(18,4) = NULL, @AssAmt DECIMAL(18,4) = NULL,
    @GstRt DECIMAL(18,4) = NULL, @IgstAmt DECIMAL(18,4) = NULL, @CgstAmt DECIMAL(18,4) = NULL,
    @SgstAmt DECIMAL(18,4) = NULL, @CesRt DECIMAL(18,4) = NULL, @CesAmt DECIMAL(18,4) = NULL,
    @CesNonAdvlAmt DECIMAL(18,4) = NULL, @StateCesRt DECIMAL(18,4) = NULL, @StateCesAmt DECIMAL(18,4) = NULL,
    @StateCesNonAdvlAmt DECIMAL(18,4) = NULL, @OthChrg DECIMAL(18,4) = NULL, @TotItemVal DECIMAL(18,4) = NULL,
    @OrdLineRef BIGINT = NULL, @OrgCntry NVARCHAR(500) = NULL, @PrdSlNo BIGINT = NULL, @BchNm NVARCHAR(500) = NULL,
    @BchExpDt NVARCHAR(500) = NULL, @BchWrDt NVARCHAR(500) = NULL, @AttribNm NVARCHAR(500) = NULL,
    @AttribVal NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SELECT @id = EInvoiceInvDetailsID FROM einvoice_invdetails WHERE InvDetailsID = @InvDetailsID AND BranchID = @BranchID
    IF @id IS NULL
    BEGIN
        INSERT INTO einvoice_invdetails (
            InvDetailsID, BranchID, InvMasterID, Voucherno, Prefix, PrefixtoVno, VoucherType, InvoiceType, SlNo,
            InvType, DocNo, Barcde, PrdDesc, IsServc, HsnCd, Qty, FreeQty, Unit, UnitPrice, TotAmt, Discount,
            PreTaxVal, AssAmt, GstRt, IgstAmt, CgstAmt, SgstAmt, CesRt, CesAmt, CesNonAdvlAmt, StateCesRt, StateCesAmt,
            StateCesNonAdvlAmt, OthChrg, TotItemVal, OrdLineRef, OrgCntry, PrdSlNo, BchNm, BchExpDt, BchWrDt,
            AttribNm, AttribVal)
        VALUES (
            @InvDetailsID, @BranchID, @InvMasterID, @Voucherno, @Prefix, @PrefixtoVno, @VoucherType, @InvoiceType,
            @SlNo, @InvType, @DocNo, @Barcde, @PrdDesc, @IsServc, @HsnCd, @Qty, @FreeQty, @Unit, @UnitPrice,
            @TotAmt, @Discount, @PreTaxVal, @AssAmt, @GstRt, @IgstAmt, @CgstAmt, @SgstAmt, @CesRt, @CesAmt, @CesNonAdvlAmt,
            @StateCesRt, @StateCesAmt, @StateCesNonAdvlAmt, @OthChrg, @TotItemVal, @OrdLineRef, @OrgCntry,
            @PrdSlNo, @BchNm, @BchExpDt, @BchWrDt, @AttribNm, @AttribVal)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
        RETURN
    END
    UPDATE einvoice_invdetails SET
        InvMasterID = @InvMasterID, Voucherno = @Voucherno, Prefix = @Prefix, PrefixtoVno = @PrefixtoVno,
        VoucherType = @VoucherType, InvoiceType = @InvoiceType, SlNo = @SlNo, InvType = @InvType, DocNo = @DocNo,
        Barcde = @Barcde, PrdDesc = @PrdDesc, IsServc = @IsServc, HsnCd = @HsnCd, Qty = @Qty, FreeQty = @FreeQty,
        Unit = @Unit, UnitPrice = @UnitPrice, TotAmt = @TotAmt, Discount = @Discount, PreTaxVal = @PreTaxVal, AssAmt = @AssAmt,
        GstRt = @GstRt, IgstAmt = @IgstAmt, CgstAmt = @CgstAmt, SgstAmt = @SgstAmt, CesRt = @CesRt,
        CesAmt = @CesAmt, CesNonAdvlAmt = @CesNonAdvlAmt, StateCesRt = @StateCesRt, StateCesAmt = @StateCesAmt,
        StateCesNonAdvlAmt = @StateCesNonAdvlAmt, OthChrg = @OthChrg, TotItemVal = @TotItemVal,
        OrdLineRef = @OrdLineRef, OrgCntry = @OrgCntry, PrdSlNo = @PrdSlNo, BchNm = @BchNm, BchExpDt = @BchExpDt,
        BchWrDt = @BchWrDt, AttribNm = @AttribNm, AttribVal = @AttribVal
    WHERE EInvoiceInvDetailsID = @id
    SELECT @id
END
GO
CREATE PROCEDURE MA_SaveUpdate_EWayBill_InvMaster
    @InvMasterID BIGINT = NULL, @BranchID INT = NULL, @FinancialYearID INT = NULL, @Voucherno BIGINT = NULL,
    @Voucher NVARCHAR(500) = NULL, @VoucherType NVARCHAR(500) = NULL, @InvoiceType NVARCHAR(500) = NULL,
    @VoucherPrefix NVARCHAR(500) = NULL, @PrefixtoVoucherNo NVARCHAR(500) = NULL, @SupTyp NVARCHAR(500) = NULL,
    @InvType NVARCHAR(500) = NULL, @DocNo NVARCHAR(500) = NULL, @DocDate NVARCHAR(500) = NULL,
    @SellerGSTIN NVARCHAR(500) = NULL, @SellerLglNm NVARCHAR(500) = NULL, @SellerTrdNm NVARCHAR(500) = NULL,
    @SellerAddr1 NVARCHAR(500) = NULL, @SellerAdd2 NVARCHAR(500) = NULL, @SellerLoc NVARCHAR(500) = NULL,
    @SellerPIN NVARCHAR(500) = NULL, @SellerStCd NVARCHAR(500) = NULL, @SellerPos NVARCHAR(500) = NULL,
    @SellerPh NVARCHAR(500) = NULL, @SellerEm NVARCHAR(500) = NULL, @BuyerGSTIN NVARCHAR(500) = NULL,
    @BuyerLglNm NVARCHAR(500) = NULL, @BuyerTrdNm NVARCHAR(500) = NULL, @BuyerAddr1 NVARCHAR(500) = NULL,
    @BuyerAdd2 NVARCHAR(500) = NULL, @BuyerLoc NVARCHAR(500) = NULL, @BuyerPIN NVARCHAR(500) = NULL,
    @BuyerStCd NVARCHAR(500) = NULL, @BuyerPh NVARCHAR(500) = NULL, @BuyerEm NVARCHAR(500) = NULL,
    @DispNm NVARCHAR(500) = NULL, @DispAddr1 NVARCHAR(500) = NULL, @DispAdd2 NVARCHAR(500) = NULL,
    @DispLoc NVARCHAR(500) = NULL, @DispPIN NVARCHAR(500) = NULL, @DispStCd NVARCHAR(500) = NULL,
    @ShipGSTIN NVARCHAR(500) = NULL, @ShipLglNm NVARCHAR(500) = NULL, @ShipTrdNm NVARCHAR(500) = NULL,
    @ShipAddr1 NVARCHAR(500) = NULL, @ShipAdd2 NVARCHAR(500) = NULL, @ShipLoc NVARCHAR(500) = NULL,
    @ShipPIN NVARCHAR(500) = NULL, @ShipStCd NVARCHAR(500) = NULL, @TotAssAmt DECIMAL(18,4) = NULL,
    @TotCgstAmt DECIMAL(18,4) = NULL, @TotSgstAmt DECIMAL(18,4) = NULL, @TotIgstAmt DECIMAL(18,4) = NULL,
    @TotCesAmt DECIMAL(18,4) = NULL, @TotStCesAmt DECIMAL(18,4) = NULL, @Discount DECIMAL(18,4) = NULL,
    @OthChrg DECIMAL(18,4) = NULL, @RndOffAmt DECIMAL(18,4) = NULL, @TotInvVal DECIMAL(18,4) = NULL,
    @TotInvValFc DECIMAL(18,4) = NULL, @Status NVARCHAR(500) = NULL, @IsActive BIT = NULL,
    @RegRev NVARCHAR(500) = NULL, @TransMode NVARCHAR(500) = NULL, @TransDistance NVARCHAR(500) = NULL,
    @TransporterName NVARCHAR(500) = NULL, @TransporterId NVARCHAR(500) = NULL, @VehicleNo NVARCHAR(500) = NULL,
    @TransDocNo NVARCHAR(500) = NULL, @TransDocDate NVARCHAR(500) = NULL, @VehicleType NVARCHAR(500) = NULL,
    @DispGSTIN NVARCHAR(500) = NULL, @transactionType INT = NULL, @subSupplyType NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SELECT @id = EwaybillInvMasterID FROM ewbill_invmaster WHERE InvMasterID = @InvMasterID AND BranchID = @BranchID
    IF @id IS NULL
    BEGIN
        INSERT INTO ewbill_invmaster (
            InvMasterID, BranchID, FinancialYearID, Voucherno, Voucher, VoucherType, InvoiceType, VoucherPrefix,
            PrefixtoVoucherNo, SupTyp, InvType, DocNo, DocDate, SellerGSTIN, SellerLglNm, SellerTrdNm, SellerAddr1,
            SellerAdd2, SellerLoc, SellerPIN, SellerStCd, SellerPos, SellerPh, SellerEm, BuyerGSTIN, BuyerLglNm,
            BuyerTrdNm, BuyerAddr1, BuyerAdd2, BuyerLoc, BuyerPIN, BuyerStCd, BuyerPh, BuyerEm, DispNm, DispAddr1,
            DispAdd2, DispLoc, DispPIN, DispStCd, ShipGSTIN, ShipLglNm, ShipTrdNm, ShipAddr1, ShipAdd2, ShipLoc,
            ShipPIN, ShipStCd, TotAssAmt, TotCgstAmt, TotSgstAmt, TotIgstAmt, TotCesAmt, TotStCesAmt, Discount,
            OthChrg, RndOffAmt, TotInvVal, TotInvValFc, Status, IsActive, RegRev, TransMode, TransDistance,
            TransporterName, TransporterId, VehicleNo, TransDocNo, TransDocDate, VehicleType, DispGSTIN,
            transactionType, subSupplyType)
        VALUES (
            @InvMasterID, @BranchID, @FinancialYearID, @Voucherno, @Voucher, @VoucherType, @InvoiceType,
            @VoucherPrefix, @PrefixtoVoucherNo, @SupTyp, @InvType, @DocNo, @DocDate, @SellerGSTIN, @SellerLglNm,
            @SellerTrdNm, @SellerAddr1, @SellerAdd2, @SellerLoc, @SellerPIN, @SellerStCd, @SellerPos, @SellerPh,
            @SellerEm, @BuyerGSTIN, @BuyerLglNm, @BuyerTrdNm, @BuyerAddr1, @BuyerAdd2, @BuyerLoc, @BuyerPIN,
            @BuyerStCd, @BuyerPh, @BuyerEm, @DispNm, @DispAddr1, @DispAdd2, @DispLoc, @DispPIN, @DispStCd,
            @ShipGSTIN, @ShipLglNm, @ShipTrdNm, @ShipAddr1, @ShipAdd2, @ShipLoc, @ShipPIN, @ShipStCd, @TotAssAmt,
            @TotCgstAmt, @TotSgstAmt, @TotIgstAmt, @TotCesAmt, @TotStCesAmt, @Discount, @OthChrg, @RndOffAmt,
            @TotInvVal, @TotInvValFc, @Status, CASE WHEN @IsActive = 0 THEN 'N' ELSE 'Y' END, @RegRev, @TransMode,
            @TransDistance, @TransporterName, @TransporterId, @VehicleNo, @TransDocNo, @TransDocDate, @VehicleType,
            @DispGSTIN, @transactionType, @subSupplyType)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
        RETURN
    END
    UPDATE ewbill_invmaster SET
        FinancialYearID = @FinancialYearID, Voucherno = @Voucherno, Voucher = @Voucher, VoucherType = @VoucherType,
        InvoiceType = @InvoiceType, VoucherPrefix = @VoucherPrefix, PrefixtoVoucherNo = @PrefixtoVoucherNo,
        SupTyp = @SupTyp, InvType = @InvType, DocNo = @DocNo, DocDate = @DocDate, SellerGSTIN = @SellerGSTIN,
        SellerLglNm = @SellerLglNm, SellerTrdNm = @SellerTrdNm, SellerAddr1 = @SellerAddr1,
        SellerAdd2 = @SellerAdd2, SellerLoc = @SellerLoc, SellerPIN = @SellerPIN, SellerStCd = @SellerStCd,
        SellerPos = @SellerPos, SellerPh = @SellerPh, SellerEm = @SellerEm, BuyerGSTIN = @BuyerGSTIN,
        BuyerLglNm = @BuyerLglNm, BuyerTrdNm = @BuyerTrdNm, BuyerAddr1 = @BuyerAddr1, BuyerAdd2 = @BuyerAdd2,
        BuyerLoc = @BuyerLoc, BuyerPIN = @BuyerPIN, BuyerStCd = @BuyerStCd, BuyerPh = @BuyerPh, BuyerEm = @BuyerEm,
        DispNm = @DispNm, DispAddr1 = @DispAddr1, DispAdd2 = @DispAdd2, DispLoc = @DispLoc, DispPIN = @DispPIN,
        DispStCd = @DispStCd, ShipGSTIN = @ShipGSTIN, ShipLglNm = @ShipLglNm, ShipTrdNm = @ShipTrdNm,
        ShipAddr1 = @ShipAddr1, ShipAdd2 = @ShipAdd2, ShipLoc = @ShipLoc, ShipPIN = @ShipPIN, ShipStCd = @ShipStCd,
        TotAssAmt = @TotAssAmt, TotCgstAmt = @TotCgstAmt, TotSgstAmt = @TotSgstAmt, TotIgstAmt = @TotIgstAmt,
        TotCesAmt = @TotCesAmt, TotStCesAmt = @TotStCesAmt, Discount = @Discount, OthChrg = @OthChrg,
        RndOffAmt = @RndOffAmt, TotInvVal = @TotInvVal, TotInvValFc = @TotInvValFc, Status = @Status,
        IsActive = CASE WHEN @IsActive = 0 THEN 'N' ELSE 'Y' END, RegRev = @RegRev, TransMode = @TransMode,
        TransDistance = @TransDistance, TransporterName = @TransporterName, TransporterId = @TransporterId,
        VehicleNo = @VehicleNo, TransDocNo = @TransDocNo, TransDocDate = @TransDocDate, VehicleType = @VehicleType,
        DispGSTIN = @DispGSTIN, transactionType = @transactionType, subSupplyType = @subSupplyType
    WHERE EwaybillInvMasterID = @id
    SELECT @id
END
GO
CREATE PROCEDURE USP_Save_EWB_EWBDetails
    @InvDetailsID BIGINT = NULL, @BranchID INT = NULL, @InvMasterID BIGINT = NULL, @Voucherno BIGINT = NULL,
    @Prefix NVARCHAR(500) = NULL, @PrefixtoVno NVARCHAR(500) = NULL, @VoucherType NVARCHAR(500) = NULL,
    @InvoiceType NVARCHAR(500) = NULL, @SlNo BIGINT = NULL, @InvType NVARCHAR(500) = NULL,
    @DocNo NVARCHAR(500) = NULL, @Barcde NVARCHAR(500) = NULL, @PrdDesc NVARCHAR(500) = NULL,
    @IsServc NVARCHAR(500) = NULL, @hsnCode INT = NULL, @quantity DECIMAL(18,4) = NULL,
    @FreeQty DECIMAL(18,4) = NULL, @qtyUnit NVARCHAR(500) = NULL, @UnitPrice DECIMAL(18,4) = NULL,
    @TotAmt DECIMAL(18,4) = NULL, @Discount DECIMAL(18,4) = NULL, @PreTaxVal DECIMAL(18,4) = NULL, @AssAmt DECIMAL(18,4) = NULL,
    @GstRt DECIMAL(18,4) = NULL, @IgstAmt DECIMAL(18,4) = NULL, @CgstAmt DECIMAL(18,4) = NULL,
    @SgstAmt DECIMAL(18,4) = NULL, @CesRt DECIMAL(18,4) = NULL, @CesAmt DECIMAL(18,4) = NULL,
    @CesNonAdvlAmt DECIMAL(18,4) = NULL, @StateCesRt DECIMAL(18,4) = NULL, @StateCesAmt DECIMAL(18,4) = NULL,
    @StateCesNonAdvlAmt DECIMAL(18,4) = NULL, @OthChrg DECIMAL(18,4) = NULL, @TotItemVal DECIMAL(18,4) = NULL,
    @OrdLineRef BIGINT = NULL, @OrgCntry NVARCHAR(500) = NULL, @PrdSlNo BIGINT = NULL, @BchNm NVARCHAR(500) = NULL,
    @BchExpDt NVARCHAR(500) = NULL, @BchWrDt NVARCHAR(500) = NULL, @AttribNm NVARCHAR(500) = NULL,
    @AttribVal NVARCHAR(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SELECT @id = EwaybillInvDetailsID FROM ewbill_invdetails WHERE InvDetailsID = @InvDetailsID AND BranchID = @BranchID
    IF @id IS NULL
    BEGIN
        INSERT INTO ewbill_invdetails (
            InvDetailsID, BranchID, InvMasterID, Voucherno, Prefix, PrefixtoVno, VoucherType, InvoiceType, SlNo,
            InvType, DocNo, Barcde, PrdDesc, IsServc, hsnCode, quantity, FreeQty, qtyUnit, UnitPrice, TotAmt,
            Discount, PreTaxVal, AssAmt, GstRt, IgstAmt, CgstAmt, SgstAmt, CesRt, CesAmt, CesNonAdvlAmt, StateCesRt,
            StateCesAmt, StateCesNonAdvlAmt, OthChrg, TotItemVal, OrdLineRef, OrgCntry, PrdSlNo, BchNm, BchExpDt,
            BchWrDt, AttribNm, AttribVal)
        VALUES (
            @InvDetailsID, @BranchID, @InvMasterID, @Voucherno, @Prefix, @PrefixtoVno, @VoucherType, @InvoiceType,
            @SlNo, @InvType, @DocNo, @Barcde, @PrdDesc, @IsServc, @hsnCode, @quantity, @FreeQty, @qtyUnit,
            @UnitPrice, @TotAmt, @Discount, @PreTaxVal, @AssAmt, @GstRt, @IgstAmt, @CgstAmt, @SgstAmt, @CesRt, @CesAmt,
            @CesNonAdvlAmt, @StateCesRt, @StateCesAmt, @StateCesNonAdvlAmt, @OthChrg, @TotItemVal, @OrdLineRef,
            @OrgCntry, @PrdSlNo, @BchNm, @BchExpDt, @BchWrDt, @AttribNm, @AttribVal)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
        RETURN
    END
    UPDATE ewbill_invdetails SET
        InvMasterID = @InvMasterID, Voucherno = @Voucherno, Prefix = @Prefix, PrefixtoVno = @PrefixtoVno,
        VoucherType = @VoucherType, InvoiceType = @InvoiceType, SlNo = @SlNo, InvType = @InvType, DocNo = @DocNo,
        Barcde = @Barcde, PrdDesc = @PrdDesc, IsServc = @IsServc, hsnCode = @hsnCode, quantity = @quantity,
        FreeQty = @FreeQty, qtyUnit = @qtyUnit, UnitPrice = @UnitPrice, TotAmt = @TotAmt, Discount = @Discount, PreTaxVal = @PreTaxVal,
        AssAmt = @AssAmt, GstRt = @GstRt, IgstAmt = @IgstAmt, CgstAmt = @CgstAmt, SgstAmt = @SgstAmt,
        CesRt = @CesRt, CesAmt = @CesAmt, CesNonAdvlAmt = @CesNonAdvlAmt, StateCesRt = @StateCesRt,
        StateCesAmt = @StateCesAmt, StateCesNonAdvlAmt = @StateCesNonAdvlAmt, OthChrg = @OthChrg,
        TotItemVal = @TotItemVal, OrdLineRef = @OrdLineRef, OrgCntry = @OrgCntry, PrdSlNo = @PrdSlNo,
        BchNm = @BchNm, BchExpDt = @BchExpDt, BchWrDt = @BchWrDt, AttribNm = @AttribNm, AttribVal = @AttribVal
    WHERE EwaybillInvDetailsID = @id
    SELECT @id
END
GO
CREATE PROCEDURE UP_EWB_InsertTAXPRO
    @InvTransID BIGINT, @BranchID INT, @EwbType NVARCHAR(5) = 'E', @Distance NVARCHAR(20) = '',
    @Signedinvoice NVARCHAR(MAX) = '', @Signedqrcode NVARCHAR(MAX) = '', @status NVARCHAR(50) = '',
    @Ewayreturncode NVARCHAR(50) = '', @Remarks NVARCHAR(500) = '', @Irnstatus NVARCHAR(50) = '',
    @APIResponse NVARCHAR(MAX) = '', @UserID INT = NULL, @ProcessFrom NVARCHAR(50) = '', @EwbNo NVARCHAR(50) = '',
    @EwbDate DATETIME = NULL, @EwbValidUpto DATETIME = NULL, @EwbAlert NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO EwbTaxProLog (InvTransID, BranchID, EwbType, Distance, Signedinvoice, Signedqrcode, status,
        Ewayreturncode, Remarks, Irnstatus, APIResponse, UserID, ProcessFrom, EwbNo, EwbDate, EwbValidUpto, EwbAlert,
        CreatedDate)
    VALUES (@InvTransID, @BranchID, @EwbType, @Distance, @Signedinvoice, @Signedqrcode, @status, @Ewayreturncode,
        @Remarks, @Irnstatus, @APIResponse, @UserID, @ProcessFrom, @EwbNo, @EwbDate, @EwbValidUpto, @EwbAlert, GETDATE())
    IF @EwbType = 'C'
        UPDATE ewbill_invmaster SET IsActive = 'N' WHERE InvMasterID = @InvTransID AND BranchID = @BranchID
    ELSE
    BEGIN
        -- The generation (EwbServices after frmEWayBillEntry saved the record) passes the record's own id.
        UPDATE ewbill_invmaster SET EwbDoc_No = @EwbNo, EwayBillDate = @EwbDate, EwbValidUpto = @EwbValidUpto,
            IsActive = 'Y'
        WHERE EwaybillInvMasterID = @InvTransID AND BranchID = @BranchID
        DECLARE @found INT = @@ROWCOUNT
        IF @found = 0
        BEGIN
            UPDATE ewbill_invmaster SET EwbDoc_No = @EwbNo, EwayBillDate = @EwbDate, EwbValidUpto = @EwbValidUpto,
                IsActive = 'Y'
            WHERE InvMasterID = @InvTransID AND BranchID = @BranchID
            SET @found = @@ROWCOUNT
        END
        IF @found = 0
            INSERT INTO ewbill_invmaster (InvMasterID, BranchID, EwbDoc_No, EwayBillDate, EwbValidUpto, IsActive)
            VALUES (@InvTransID, @BranchID, @EwbNo, @EwbDate, @EwbValidUpto, 'Y')
    END
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE USP_Eway_Save_Update
    @p_InvTransactionMasterID BIGINT, @p_BranchID INT, @p_EwayDocNumber NVARCHAR(50) = '', @p_Details NVARCHAR(MAX) = ''
AS
BEGIN
    SET NOCOUNT ON
    UPDATE ewbill_invmaster SET EwbDoc_No = @p_EwayDocNumber, EwbDetails = @p_Details
    WHERE InvMasterID = @p_InvTransactionMasterID AND BranchID = @p_BranchID
    IF @@ROWCOUNT = 0
        INSERT INTO ewbill_invmaster (InvMasterID, BranchID, EwbDoc_No, EwbDetails, IsActive)
        VALUES (@p_InvTransactionMasterID, @p_BranchID, @p_EwayDocNumber, @p_Details, 'Y')
    SELECT 1
END
GO
-- EwayBill.GetEInvoiceDetailsByID names the records under the schema tnsales0001.
CREATE SCHEMA tnsales0001
GO
CREATE VIEW tnsales0001.einvoice_invmaster AS SELECT * FROM einvoice_invmaster
GO
CREATE VIEW tnsales0001.ewbill_invmaster AS SELECT * FROM ewbill_invmaster
GO
-- The e-way bill screen's and service's other names for the records above: the branch's e-way bill API login
-- (frmEWayBillEntry, EwayWeb read M_TaxPro; frmTaxProEWBAuthRegister keeps it in Branch) and the e-way bill record
-- by its own id (EwbServices reads invmaster: the record frmEWayBillEntry saved, its e-way bill number and transporter).
CREATE VIEW M_TaxPro AS
SELECT BranchID AS PK_ID, BranchID AS FK_BranchID, EWBPLAPISetting AS ActiveAuthSetting,
    EWBPLAPILoginDetails AS ActiveAuthToken, CAST(NULL AS NVARCHAR(500)) AS ActiveAppSessionKey
FROM Branch
GO
CREATE VIEW invmaster AS
SELECT EwaybillInvMasterID AS Invmasterid, BranchID, FinancialYearID AS Finyear, EwaybillInvMasterID AS Invoiceno,
    EwbDoc_No AS EWBNo, TransporterId AS TransID
FROM ewbill_invmaster
GO
-- An invoice's e-way bill as EwbServices sends it to the portal, from the record frmEWayBillEntry saved (its id as
-- @Invoiceno) and its lines, in the order GetData reads them: transaction, document, seller, buyer, dispatch, ship-to,
-- items, values, transport. The screen keeps the document date as text ("dddd, dd MMMM yyyy"): the portal's form is
-- dd/MM/yyyy. Each line's rates: IGST when it has an IGST amount, else half the rate each as CGST and SGST.
CREATE PROCEDURE PosToSalesEway
    @Invoiceno BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT 'GST' AS TaxSch, SupTyp, ISNULL(RegRev, 'N') AS RegRev, CAST(NULL AS NVARCHAR(20)) AS EcmGstin,
        'N' AS IgstOnIntra, ISNULL(transactionType, 1) AS transactionType
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT InvType AS Typ, DocNo AS No,
        CONVERT(NVARCHAR(10), CONVERT(DATETIME, SUBSTRING(DocDate, CHARINDEX(',', DocDate) + 2, 50)), 103) AS Dt,
        subSupplyType
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT SellerGSTIN AS Gstin, SellerLglNm AS LglNm, SellerTrdNm AS TrdNm, SellerAddr1 AS Addr1, SellerAdd2 AS Addr2,
        SellerLoc AS Loc, SellerPIN AS Pin, SellerStCd AS Stcd, SellerPh AS Ph, SellerEm AS Em
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT BuyerGSTIN AS Gstin, BuyerLglNm AS LglNm, BuyerTrdNm AS TrdNm, BuyerStCd AS Pos, BuyerAddr1 AS Addr1,
        BuyerAdd2 AS Addr2, BuyerLoc AS Loc, BuyerPIN AS Pin, BuyerStCd AS Stcd, BuyerPh AS Ph, BuyerEm AS Em
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT DispNm AS Nm, DispGSTIN AS gstin FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT ShipGSTIN AS Gstin, ShipLglNm AS LglNm, ShipTrdNm AS TrdNm, ShipAddr1 AS Addr1, ShipAdd2 AS Addr2,
        ShipLoc AS Loc, ShipPIN AS Pin, ShipStCd AS Stcd
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT PrdDesc AS productName, PrdDesc AS productDesc, hsnCode, quantity, qtyUnit, AssAmt AS taxableAmount,
        CASE WHEN ISNULL(IgstAmt, 0) > 0 THEN 0 ELSE GstRt / 2 END AS sgstRate,
        CASE WHEN ISNULL(IgstAmt, 0) > 0 THEN 0 ELSE GstRt / 2 END AS cgstRate,
        CASE WHEN ISNULL(IgstAmt, 0) > 0 THEN GstRt ELSE 0 END AS igstRate, ISNULL(CesRt, 0) AS cessRate,
        0 AS cessNonAdvol
    FROM ewbill_invdetails WHERE InvMasterID = @Invoiceno ORDER BY SlNo
    SELECT TotAssAmt AS AssVal, TotCgstAmt AS CgstVal, TotSgstAmt AS SgstVal, TotIgstAmt AS IgstVal,
        TotCesAmt AS CesVal, TotStCesAmt AS StCesVal, Discount, OthChrg, RndOffAmt, TotInvVal, TotInvValFc
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
    SELECT TransporterId AS TransId, TransporterName AS TransName, CAST(ISNULL(TransDistance, '0') AS INT) AS Distance,
        TransDocNo, TransDocDate AS TransDocDt, VehicleNo AS VehNo, VehicleType AS VehType,
        CAST(ISNULL(TransMode, '1') AS INT) AS TransMode
    FROM ewbill_invmaster WHERE EwaybillInvMasterID = @Invoiceno
END
GO
-- A sales invoice as the e-way bill (TaxPro) screen shows it: the company as consignor (Company: the legal name, the
-- first tax number as GSTIN, its PIN and state code), the party (its tax number, address, postal and state code; the
-- voucher's ship-to where the party has none) as consignee, the totals, and
-- its lines with the product's HSN code and the unit's code.
CREATE PROCEDURE USP_EWayBill_EwayBillInvTrans_ByInvMasterID
    @InvoiceMasterID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.InvTransactionMasterID AS InvMasterID, m.VoucherNumber AS Voucherno, m.VoucherType, m.VoucherPrefix AS Prefix,
        ISNULL(m.VoucherPrefix, '') + m.VoucherNumber AS BillNo, m.TransactionDate AS BillDate, 'O' AS SupplyType,
        '1' AS SubSupplyType, 'INV' AS DocType, '1' AS Taxapro_Txn_Type,
        ISNULL(c.LeagelName, c.CompanyName) AS CompanyName, c.PIN AS CompanyPin, c.TaxRegNo1 AS CompanyGSTIN,
        c.City AS CompanyPlace, c.Address1 AS CompanyAddress1, c.Address2 AS CompanyAddress2,
        RIGHT('0' + c.StateCode, 2) AS CompanyState, RIGHT('0' + c.StateCode, 2) AS Dispatch_State,
        ISNULL(NULLIF(P.legalName, ''), ISNULL(m.ship_legalName, m.PartyName)) AS CustomerName,
        ISNULL(NULLIF(P.PostalCode, ''), CAST(NULLIF(m.ship_pinCode, 0) AS NVARCHAR(20))) AS CustomerPin,
        ISNULL(NULLIF(P.TaxNumber, ''), m.ship_GstIn) AS CustomerGSTIN, ISNULL(NULLIF(P.CitySub, ''), m.ship_location) AS CustomerPlace,
        ISNULL(NULLIF(P.Address1, ''), ISNULL(m.ship_address1, m.Address1)) AS CustomerAddress1,
        ISNULL(NULLIF(P.Address2, ''), ISNULL(m.ship_address2, m.Address2)) AS CustomerAddress2,
        RIGHT('0' + ISNULL(NULLIF(P.StateCode, ''), CAST(NULLIF(m.ship_stateCode, 0) AS NVARCHAR(10))), 2) AS CustomerState, RIGHT('0' + ISNULL(NULLIF(P.StateCode, ''), CAST(NULLIF(m.ship_stateCode, 0) AS NVARCHAR(10))), 2) AS Shipto_State, '' AS TransporterName, '' AS VehicleNo,
        m.GrandTotal - ISNULL(m.Tot_CGST, 0) - ISNULL(m.Tot_SGST, 0) - ISNULL(m.Tot_IGST, 0) - ISNULL(m.Tot_Cess, 0) AS TotalValue,
        ISNULL(m.Tot_CGST, 0) AS CGST, ISNULL(m.Tot_SGST, 0) AS SGST, ISNULL(m.Tot_IGST, 0) AS IGST,
        ISNULL(m.Tot_Cess, 0) AS Cess, 0 AS NonAdv, m.GrandTotal AS InvoiceAmount
    FROM tb_InvTransactionMaster m
    LEFT JOIN Company c ON c.id = (SELECT MAX(id) FROM Company WHERE ParentID IS NULL)
    LEFT JOIN Parties P ON P.LedgerID = m.LedgerID AND m.LedgerID > 0
    WHERE m.InvTransactionMasterID = @InvoiceMasterID AND m.BranchID = @BRANCHID
    SELECT d.InvTransDetailID AS InvDetailsID, d.RowNumber AS SlNo, d.RowNumber AS slno, ISNULL(b.MannualBarcode, '') AS Barcode,
        ISNULL(d.ProductDescription, p.ProductName) AS item, ISNULL(d.ProductDescription, p.ProductName) AS Description,
        ISNULL(p.HSNCode, '') AS HSNCode, d.Quantity, ISNULL(d.Free, 0) AS FreeQty, ISNULL(u.UnitCode, '') AS Unit,
        d.UnitPrice AS Price, d.GrossValue AS NetRate, ISNULL(d.TotalDiscount, 0) AS Discount, d.NetValue AS Amount,
        ISNULL(d.CGSTPerc, 0) + ISNULL(d.SGSTPerc, 0) + ISNULL(d.IGSTPerc, 0) AS GstRate, ISNULL(d.IGST, 0) AS IGSTAmt,
        ISNULL(d.CGST, 0) AS CGstAmt, ISNULL(d.SGST, 0) AS SGSTAmt, ISNULL(d.CessPerc, 0) AS CessRate,
        ISNULL(d.Cess, 0) AS CESSAmt, 0 AS StCessRate, 0 AS StCessAmt, 0 AS OtherCharges, d.NetAmount AS TotalItemValue,
        ISNULL(b.BatchNo, '') AS BatchNo
    FROM tb_InvTransactionDetails d
    LEFT JOIN Master_Products p ON p.ProductID = d.ProductID
    LEFT JOIN Master_ProductBatch b ON b.ProductBatchID = d.ProductBatchID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE d.InvTransactionMasterID = @InvoiceMasterID AND d.BranchID = @BRANCHID
    ORDER BY d.RowNumber
END
GO
-- A sales invoice as the e-invoice (IRN) screen shows it: the same consignor, consignee and lines, under the names
-- FrmEInvoiceDetails reads (a registered buyer, a tax invoice, regular transaction).
CREATE PROCEDURE USP_EInvoice_EInvoiceInvTrans_ByInvMasterID
    @InvoiceMasterID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.InvTransactionMasterID AS InvMasterID, m.VoucherNumber AS VoucherNo, m.VoucherType, m.VoucherPrefix,
        ISNULL(m.VoucherPrefix, '') + m.VoucherNumber AS DocNo, m.TransactionDate AS DocDate, 'R' AS SupplyType,
        'INV' AS DocumentType, '1' AS TransactionType, '' AS EInvoiceTypes,
        ISNULL(c.LeagelName, c.CompanyName) AS SellerLegalName, ISNULL(c.Tradename, c.CompanyName) AS SellerTradeName,
        c.PIN AS SellerPIN, c.TaxRegNo1 AS SellerGST, c.City AS SellerLocation, c.Address1 AS SellerAddrs1,
        c.Address2 AS SellerAddrs2, RIGHT('0' + c.StateCode, 2) AS SellerState, c.WorkPhone AS SellerPhone,
        c.Email AS SellerEmail,
        ISNULL(NULLIF(P.legalName, ''), ISNULL(m.ship_legalName, m.PartyName)) AS BuyerLegalName,
        ISNULL(NULLIF(P.tradeName, ''), ISNULL(m.ship_tradeName, m.PartyName)) AS BuyerTradeName,
        ISNULL(NULLIF(P.PostalCode, ''), CAST(NULLIF(m.ship_pinCode, 0) AS NVARCHAR(20))) AS BuyerPIN,
        ISNULL(NULLIF(P.TaxNumber, ''), m.ship_GstIn) AS BuyerGST, ISNULL(NULLIF(P.CitySub, ''), m.ship_location) AS BuyerLocation,
        ISNULL(NULLIF(P.Address1, ''), ISNULL(m.ship_address1, m.Address1)) AS BuyerAddrs1,
        ISNULL(NULLIF(P.Address2, ''), ISNULL(m.ship_address2, m.Address2)) AS BuyerAddrs2,
        RIGHT('0' + ISNULL(NULLIF(P.StateCode, ''), CAST(NULLIF(m.ship_stateCode, 0) AS NVARCHAR(10))), 2) AS BuyerState, ISNULL(P.Email, '') AS BuyerEmail, ISNULL(P.MobilePhone, '') AS BuyerPhone,
        '' AS ShipName, '' AS ShipTradeName, '' AS ShipAddrs1, '' AS ShipAddrs2, '' AS ShipGST, '' AS ShipLocation,
        '' AS ShipState, '' AS ShipPin,
        m.GrandTotal - ISNULL(m.Tot_CGST, 0) - ISNULL(m.Tot_SGST, 0) - ISNULL(m.Tot_IGST, 0) - ISNULL(m.Tot_Cess, 0) AS NetTotal,
        ISNULL(m.RoundAmount, 0) AS RoundOff, ISNULL(m.BillDiscount, 0) AS Discount, ISNULL(m.Tot_CGST, 0) AS CGST,
        ISNULL(m.Tot_SGST, 0) AS SGST, ISNULL(m.Tot_IGST, 0) AS IGST, ISNULL(m.Tot_Cess, 0) AS Cess, 0 AS OtherCharge,
        m.GrandTotal AS TotalInvoice
    FROM tb_InvTransactionMaster m
    LEFT JOIN Company c ON c.id = (SELECT MAX(id) FROM Company WHERE ParentID IS NULL)
    LEFT JOIN Parties P ON P.LedgerID = m.LedgerID AND m.LedgerID > 0
    WHERE m.InvTransactionMasterID = @InvoiceMasterID AND m.BranchID = @BRANCHID
    SELECT d.InvTransDetailID AS InvDetailsID, d.RowNumber AS SlNo, ISNULL(b.MannualBarcode, '') AS Barcode,
        ISNULL(d.ProductDescription, p.ProductName) AS PrdDesc, 'GOODS' AS IsService, ISNULL(p.HSNCode, '') AS HSNCode,
        d.Quantity AS Qty, ISNULL(d.Free, 0) AS FreeQty, ISNULL(u.UnitCode, '') AS Unit, d.UnitPrice,
        d.GrossValue AS TotAmt, ISNULL(d.TotalDiscount, 0) AS Discount, d.NetValue AS AssAmt,
        CAST(d.NetValue AS DECIMAL(18, 4)) AS TaxableAmt,
        ISNULL(d.CGSTPerc, 0) + ISNULL(d.SGSTPerc, 0) + ISNULL(d.IGSTPerc, 0) AS GstRt, ISNULL(d.IGST, 0) AS IgstAmt,
        ISNULL(d.CGST, 0) AS CgstAmt, ISNULL(d.SGST, 0) AS SgstAmt, ISNULL(d.CessPerc, 0) AS CesRt,
        ISNULL(d.Cess, 0) AS CesAmt, 0 AS StateCesRt, 0 AS StateCesAmt, 0 AS OtherCharge, d.NetAmount AS TotalItemValue,
        d.RowNumber AS PrdSlNo, ISNULL(b.BatchNo, '') AS BchNo
    FROM tb_InvTransactionDetails d
    LEFT JOIN Master_Products p ON p.ProductID = d.ProductID
    LEFT JOIN Master_ProductBatch b ON b.ProductBatchID = d.ProductBatchID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE d.InvTransactionMasterID = @InvoiceMasterID AND d.BranchID = @BRANCHID
    ORDER BY d.RowNumber
END
GO
-- A voucher as the e-way bill screen shows it for the bill kept locally (its JSON for the e-way bill site's upload):
-- the same consignor, consignee, totals and lines as above, under the names frmEWayBillEntry.LoadData reads.
CREATE PROCEDURE USP_EWayBill_GetEwayBillDetails
    @InvoiceMasterID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.InvTransactionMasterID AS InvMasterID, ISNULL(m.VoucherPrefix, '') + m.VoucherNumber AS DocNo,
        m.TransactionDate AS DocDate, 'O' AS SupplyType, '1' AS SubSupplyType, 'INV' AS DocType, '1' AS TransactionType,
        ISNULL(c.LeagelName, c.CompanyName) AS Fromname, c.PIN AS Frompin, c.TaxRegNo1 AS Fromgstin, c.City AS Fromplace,
        c.Address1 AS Fromaddress1, c.Address2 AS Fromaddress2, RIGHT('0' + c.StateCode, 2) AS Fromstatecode,
        RIGHT('0' + c.StateCode, 2) AS Despstatecode,
        ISNULL(NULLIF(P.legalName, ''), ISNULL(m.ship_legalName, m.PartyName)) AS Toname,
        ISNULL(NULLIF(P.PostalCode, ''), CAST(NULLIF(m.ship_pinCode, 0) AS NVARCHAR(20))) AS Topin,
        ISNULL(NULLIF(P.TaxNumber, ''), m.ship_GstIn) AS Togstin, ISNULL(NULLIF(P.CitySub, ''), m.ship_location) AS Toplace,
        ISNULL(NULLIF(P.Address1, ''), ISNULL(m.ship_address1, m.Address1)) AS Toaddress1,
        ISNULL(NULLIF(P.Address2, ''), ISNULL(m.ship_address2, m.Address2)) AS Toaddress2,
        RIGHT('0' + ISNULL(NULLIF(P.StateCode, ''), CAST(NULLIF(m.ship_stateCode, 0) AS NVARCHAR(10))), 2) AS Tostatecode,
        RIGHT('0' + ISNULL(NULLIF(P.StateCode, ''), CAST(NULLIF(m.ship_stateCode, 0) AS NVARCHAR(10))), 2) AS ShipStatecode,
        '' AS TransporterName, '' AS VehicleNumber,
        m.GrandTotal - ISNULL(m.Tot_CGST, 0) - ISNULL(m.Tot_SGST, 0) - ISNULL(m.Tot_IGST, 0) - ISNULL(m.Tot_Cess, 0) AS TotalvalueofGoods,
        ISNULL(m.Tot_CGST, 0) AS Cgst, ISNULL(m.Tot_SGST, 0) AS Sgst, ISNULL(m.Tot_IGST, 0) AS Igst,
        ISNULL(m.Tot_Cess, 0) AS Cess, 0 AS NoncessAdv, m.GrandTotal AS TotalInvoicevalue
    FROM tb_InvTransactionMaster m
    LEFT JOIN Company c ON c.id = (SELECT MAX(id) FROM Company WHERE ParentID IS NULL)
    LEFT JOIN Parties P ON P.LedgerID = m.LedgerID AND m.LedgerID > 0
    WHERE m.InvTransactionMasterID = @InvoiceMasterID AND m.BranchID = @BRANCHID
    SELECT d.RowNumber AS SlNo, ISNULL(d.ProductDescription, p.ProductName) AS Description, ISNULL(p.HSNCode, '') AS HSNCode,
        d.Quantity, ISNULL(u.UnitCode, '') AS Unit, d.NetValue AS TaxableAmount,
        ISNULL(d.CGSTPerc, 0) + ISNULL(d.SGSTPerc, 0) + ISNULL(d.IGSTPerc, 0) AS TaxRate
    FROM tb_InvTransactionDetails d
    LEFT JOIN Master_Products p ON p.ProductID = d.ProductID
    LEFT JOIN Master_Units u ON u.UnitID = d.UnitID
    WHERE d.InvTransactionMasterID = @InvoiceMasterID AND d.BranchID = @BRANCHID
    ORDER BY d.RowNumber
END
GO
-- The bill kept locally (USP_Eway_Save_Update: EwbDetails) as the e-way bill screen reads it back (EwayBill.GetByID).
CREATE VIEW tnsales0001.inventory_invtransmaster AS
SELECT InvMasterID, BranchID AS Branchid, EwbDoc_No, EwbDetails AS Json FROM ewbill_invmaster WHERE ISNULL(EwbDetails, '') <> ''
GO
