-- IxdeNex.Transaction.InventoryTransactionMaster: the inventory voucher header (tb_InvTransactionMaster) and the
-- loads the voucher forms read back. Stock moves through the details' StockIn/StockOut (InventoryTransactionsDetails.sql).
CREATE VIEW InventoryTransactionMaster AS SELECT * FROM tb_InvTransactionMaster
GO
CREATE VIEW Inventory_InvTransactionDetail AS
    SELECT D.*, D.InvTransactionMasterID AS InvTransMasterID, D.WareHouseID AS WarehouseID FROM tb_InvTransactionDetails D
GO
-- Saves the header: a new voucher (@InvTransactionMasterID = 0) is inserted, an existing one updated and its old lines,
-- serials and taxable rows removed (the form saves all lines again). Returns the master id; 0 when another voucher of
-- the same type, form, prefix and year already holds the number.
CREATE PROCEDURE AddInvTransactionMaster
    @InvTransactionMasterID BIGINT, @BranchID BIGINT, @FinancialYearID INT, @CounterID BIGINT, @EmployeeID BIGINT,
    @UserID BIGINT, @InventoryLedgerID BIGINT, @LedgerID BIGINT, @PartyName NVARCHAR(200), @ReferalAgentID BIGINT,
    @TableID INT, @SeatNumber NVARCHAR(50), @TokenNumber NVARCHAR(50), @KOTMasterID BIGINT, @NoofGuest INT,
    @DeviceCode NVARCHAR(50), @Address1 NVARCHAR(250), @Address2 NVARCHAR(250), @Address3 NVARCHAR(250),
    @Address4 NVARCHAR(250), @VoucherPrefix NVARCHAR(20), @VoucherNumber NVARCHAR(50), @TransactionDate DATETIME,
    @Remarks NVARCHAR(1000), @FromWarehouseID BIGINT, @ToWarehouseID BIGINT, @VoucherType NVARCHAR(50),
    @VoucherForm NVARCHAR(50), @OrderNumber BIGINT, @OrderDate DATETIME, @QuotationNumber BIGINT,
    @QuotationDate DATETIME, @DueDate DATETIME, @DeliveryNoteNumber NVARCHAR(50), @DeliveryDate DATETIME,
    @PurchaseInvoiceNumber NVARCHAR(50), @PurchaseInvoiceDate DATETIME, @DespatchDocumentNumber NVARCHAR(50),
    @DespatchDate DATETIME, @VehicelID BIGINT, @DriverID BIGINT, @SalesManID BIGINT, @DeliveryManID BIGINT,
    @TotalGross FLOAT, @TotalDiscount FLOAT, @BillDiscount FLOAT, @GrandTotal FLOAT, @TotalProfit FLOAT,
    @RoundAmount FLOAT, @CashReceived FLOAT, @CashReturned FLOAT, @SRAmount FLOAT, @SalesManIncentive FLOAT,
    @AdvanceAmt FLOAT, @ShortageAmount FLOAT, @AdjustmentAmount FLOAT, @StockUpdate BIT, @AccountUpdate BIT,
    @GatePassNo NVARCHAR(50), @VatAmount FLOAT, @IsLocked BIT, @CounterShiftID BIGINT, @PriceCategoryID INT,
    @RefBranchID INT, @RefInvTransactionMasterID BIGINT, @IsPosted BIT, @PrivilageCardId INT,
    @PrivilageAddAMount FLOAT, @PrivilageRedeem FLOAT, @CardOrderNo INT, @IsInvoiced BIT,
    @MannualInvoiceNumber NVARCHAR(50), @InOut NVARCHAR(20), @CashAmt FLOAT, @BankAmt FLOAT, @CreditAmt FLOAT,
    @CurrencyID BIGINT, @ExchangeRate FLOAT, @CostCentreID BIGINT, @CashOrCredit NVARCHAR(20), @CouponAmt FLOAT,
    @ProjectID INT, @CUSTOMER_TYPE NVARCHAR(20), @TaxOnDiscount FLOAT, @DraftTransactionMasterID BIGINT, @RandomKey INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID
               AND VoucherType = @VoucherType AND ISNULL(VoucherForm, '') = ISNULL(@VoucherForm, '')
               AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '') AND VoucherNumber = @VoucherNumber
               AND ISNULL(Status, '') <> 'D' AND InvTransactionMasterID <> @InvTransactionMasterID)
    BEGIN
        SELECT CAST(0 AS BIGINT)
        RETURN
    END
    IF @InvTransactionMasterID > 0 AND EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @InvTransactionMasterID)
    BEGIN
        UPDATE tb_InvTransactionMaster SET BranchID = @BranchID, FinancialYearID = @FinancialYearID, CounterID = @CounterID,
            EmployeeID = @EmployeeID, UserID = @UserID, InventoryLedgerID = @InventoryLedgerID, LedgerID = @LedgerID,
            PartyName = @PartyName, ReferalAgentID = @ReferalAgentID, TableID = @TableID, SeatNumber = @SeatNumber,
            TokenNumber = @TokenNumber, KOTMasterID = @KOTMasterID, NoofGuest = @NoofGuest, DeviceCode = @DeviceCode,
            Address1 = @Address1, Address2 = @Address2, Address3 = @Address3, Address4 = @Address4,
            VoucherPrefix = @VoucherPrefix, VoucherNumber = @VoucherNumber, TransactionDate = @TransactionDate,
            Remarks = @Remarks, FromWarehouseID = @FromWarehouseID, ToWarehouseID = @ToWarehouseID,
            VoucherType = @VoucherType, VoucherForm = @VoucherForm, OrderNumber = @OrderNumber, OrderDate = @OrderDate,
            QuotationNumber = @QuotationNumber, QuotationDate = @QuotationDate, DueDate = @DueDate,
            DeliveryNoteNumber = @DeliveryNoteNumber, DeliveryDate = @DeliveryDate,
            PurchaseInvoiceNumber = @PurchaseInvoiceNumber, PurchaseInvoiceDate = @PurchaseInvoiceDate,
            DespatchDocumentNumber = @DespatchDocumentNumber, DespatchDate = @DespatchDate, VehicelID = @VehicelID,
            DriverID = @DriverID, SalesManID = @SalesManID, DeliveryManID = @DeliveryManID, TotalGross = @TotalGross,
            TotalDiscount = @TotalDiscount, BillDiscount = @BillDiscount, GrandTotal = @GrandTotal,
            TotalProfit = @TotalProfit, RoundAmount = @RoundAmount, CashReceived = @CashReceived,
            CashReturned = @CashReturned, SRAmount = @SRAmount, SalesManIncentive = @SalesManIncentive,
            AdvanceAmt = @AdvanceAmt, ShortageAmount = @ShortageAmount, AdjustmentAmount = @AdjustmentAmount,
            StockUpdate = @StockUpdate, AccountUpdate = @AccountUpdate, GatePassNo = @GatePassNo, VatAmount = @VatAmount,
            IsLocked = @IsLocked, CounterShiftID = @CounterShiftID, PriceCategoryID = @PriceCategoryID,
            RefBranchID = @RefBranchID, RefInvTransactionMasterID = @RefInvTransactionMasterID, IsPosted = @IsPosted,
            PrivilageCardId = @PrivilageCardId, PrivilageAddAMount = @PrivilageAddAMount,
            PrivilageRedeem = @PrivilageRedeem, CardOrderNo = @CardOrderNo, IsInvoiced = @IsInvoiced,
            MannualInvoiceNumber = @MannualInvoiceNumber, InOut = @InOut, CashAmt = @CashAmt, BankAmt = @BankAmt,
            CreditAmt = @CreditAmt, CurrencyID = @CurrencyID, ExchangeRate = @ExchangeRate,
            CostCentreID = @CostCentreID, CashOrCredit = @CashOrCredit, CouponAmt = @CouponAmt, ProjectID = @ProjectID,
            CUSTOMER_TYPE = @CUSTOMER_TYPE, TaxOnDiscount = @TaxOnDiscount,
            DraftTransactionMasterID = @DraftTransactionMasterID, RandomKey = @RandomKey, ModifiedDate = GETDATE()
        WHERE InvTransactionMasterID = @InvTransactionMasterID
        EXEC InvReleaseSourceAdjQty @InvTransactionMasterID
        DELETE FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID
        DELETE FROM tb_InvTransSerials WHERE InvTransactionMasterID = @InvTransactionMasterID
        DELETE FROM tb_InvTaxableDetails WHERE InvTransactionMasterID = @InvTransactionMasterID
        SELECT @InvTransactionMasterID
        RETURN
    END
    INSERT INTO tb_InvTransactionMaster (BranchID, FinancialYearID, CounterID, EmployeeID, UserID, InventoryLedgerID,
        LedgerID, PartyName, ReferalAgentID, TableID, SeatNumber, TokenNumber, KOTMasterID, NoofGuest, DeviceCode,
        Address1, Address2, Address3, Address4, VoucherPrefix, VoucherNumber, TransactionDate, Remarks,
        FromWarehouseID, ToWarehouseID, VoucherType, VoucherForm, OrderNumber, OrderDate, QuotationNumber,
        QuotationDate, DueDate, DeliveryNoteNumber, DeliveryDate, PurchaseInvoiceNumber, PurchaseInvoiceDate,
        DespatchDocumentNumber, DespatchDate, VehicelID, DriverID, SalesManID, DeliveryManID, TotalGross,
        TotalDiscount, BillDiscount, GrandTotal, TotalProfit, RoundAmount, CashReceived, CashReturned, SRAmount,
        SalesManIncentive, AdvanceAmt, ShortageAmount, AdjustmentAmount, StockUpdate, AccountUpdate, GatePassNo,
        VatAmount, IsLocked, CounterShiftID, PriceCategoryID, RefBranchID, RefInvTransactionMasterID, IsPosted,
        PrivilageCardId, PrivilageAddAMount, PrivilageRedeem, CardOrderNo, IsInvoiced, MannualInvoiceNumber, InOut,
        CashAmt, BankAmt, CreditAmt, CurrencyID, ExchangeRate, CostCentreID, CashOrCredit, CouponAmt, ProjectID,
        CUSTOMER_TYPE, TaxOnDiscount, DraftTransactionMasterID, RandomKey, Status, TransactionTime)
    VALUES (@BranchID, @FinancialYearID, @CounterID, @EmployeeID, @UserID, @InventoryLedgerID,
        @LedgerID, @PartyName, @ReferalAgentID, @TableID, @SeatNumber, @TokenNumber, @KOTMasterID, @NoofGuest, @DeviceCode,
        @Address1, @Address2, @Address3, @Address4, @VoucherPrefix, @VoucherNumber, @TransactionDate, @Remarks,
        @FromWarehouseID, @ToWarehouseID, @VoucherType, @VoucherForm, @OrderNumber, @OrderDate, @QuotationNumber,
        @QuotationDate, @DueDate, @DeliveryNoteNumber, @DeliveryDate, @PurchaseInvoiceNumber, @PurchaseInvoiceDate,
        @DespatchDocumentNumber, @DespatchDate, @VehicelID, @DriverID, @SalesManID, @DeliveryManID, @TotalGross,
        @TotalDiscount, @BillDiscount, @GrandTotal, @TotalProfit, @RoundAmount, @CashReceived, @CashReturned, @SRAmount,
        @SalesManIncentive, @AdvanceAmt, @ShortageAmount, @AdjustmentAmount, @StockUpdate, @AccountUpdate, @GatePassNo,
        @VatAmount, @IsLocked, @CounterShiftID, @PriceCategoryID, @RefBranchID, @RefInvTransactionMasterID, @IsPosted,
        @PrivilageCardId, @PrivilageAddAMount, @PrivilageRedeem, @CardOrderNo, @IsInvoiced, @MannualInvoiceNumber, @InOut,
        @CashAmt, @BankAmt, @CreditAmt, @CurrencyID, @ExchangeRate, @CostCentreID, @CashOrCredit, @CouponAmt, @ProjectID,
        @CUSTOMER_TYPE, @TaxOnDiscount, @DraftTransactionMasterID, @RandomKey, '', GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE UpdateInvTransactionMasterTimeStampTracker @InvTransactionMasterID BIGINT, @BranchID BIGINT, @FinancialYearID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET TimeStampTracker = GETDATE()
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID AND FinancialYearID = @FinancialYearID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE p_SaveMaster2 @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @CreditCardDetails NVARCHAR(500),
    @Cash_Tip FLOAT, @Card_Tip FLOAT, @Notes1 NVARCHAR(500), @Notes2 NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET CreditCardDetails = @CreditCardDetails, Cash_Tip = @Cash_Tip, Card_Tip = @Card_Tip,
        Notes1 = @Notes1, Notes2 = @Notes2
    WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND BranchID = @Branch_ID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @InvTransactionMaster_ID ELSE 0 END
END
GO
CREATE PROCEDURE p_SaveMaster3 @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @Tot_SchemeDiscount FLOAT,
    @Tot_SGST FLOAT, @Tot_CGST FLOAT, @Tot_IGST FLOAT, @Tot_Cess FLOAT, @Tot_AdditionalCess FLOAT,
    @Tot_CalamityCess FLOAT, @Tot_TCS FLOAT, @Tot_TDS FLOAT, @ship_legalName NVARCHAR(200),
    @ship_tradeName NVARCHAR(200), @ship_GstIn NVARCHAR(50), @ship_pinCode BIGINT, @ship_address1 NVARCHAR(250),
    @ship_address2 NVARCHAR(250), @ship_location NVARCHAR(100), @ship_stateCode BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET Tot_SchemeDiscount = @Tot_SchemeDiscount, Tot_SGST = @Tot_SGST,
        Tot_CGST = @Tot_CGST, Tot_IGST = @Tot_IGST, Tot_Cess = @Tot_Cess, Tot_AdditionalCess = @Tot_AdditionalCess,
        Tot_CalamityCess = @Tot_CalamityCess, Tot_TCS = @Tot_TCS, Tot_TDS = @Tot_TDS, ship_legalName = @ship_legalName,
        ship_tradeName = @ship_tradeName, ship_GstIn = @ship_GstIn, ship_pinCode = @ship_pinCode,
        ship_address1 = @ship_address1, ship_address2 = @ship_address2, ship_location = @ship_location,
        ship_stateCode = @ship_stateCode
    WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND BranchID = @Branch_ID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @InvTransactionMaster_ID ELSE 0 END
END
GO
CREATE PROCEDURE p_SaveMasterEInvoiceFields @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @GUID_Number NVARCHAR(50),
    @ACKNumber NVARCHAR(50), @ACKDate NVARCHAR(50), @QRCode NVARCHAR(2000)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET GUID_Number = @GUID_Number, ACKNumber = @ACKNumber, ACKDate = @ACKDate, QRCode = @QRCode
    WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND BranchID = @Branch_ID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @InvTransactionMaster_ID ELSE 0 END
END
GO
CREATE PROCEDURE p_SaveTaxableDetails @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @isTaxableAddedLess NVARCHAR(20),
    @TaxPerc FLOAT, @TaxableAmount FLOAT, @TaxAmount FLOAT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tb_InvTaxableDetails (InvTransactionMasterID, BranchID, isTaxableAddedLess, TaxPerc, TaxableAmount, TaxAmount)
    VALUES (@InvTransactionMaster_ID, @Branch_ID, @isTaxableAddedLess, @TaxPerc, @TaxableAmount, @TaxAmount)
    SELECT @InvTransactionMaster_ID
END
GO
CREATE PROCEDURE Proc_UpdateSupplyType @InvTransactionMasterID BIGINT, @BranchID BIGINT, @FinancialYearID INT, @SupplyType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET SupplyType = @SupplyType
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Proc_UpdateInvTransactionMaster_IsInvoiced @BranchID BIGINT, @VoucherType NVARCHAR(50), @VoucherNumber BIGINT,
    @IsInvoiced BIT, @FinancialYearID INT, @VoucherForm NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @InvTransactionMasterId BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = @IsInvoiced
    WHERE (InvTransactionMasterID = @InvTransactionMasterId AND @InvTransactionMasterId > 0)
       OR (@InvTransactionMasterId = 0 AND BranchID = @BranchID AND FinancialYearID = @FinancialYearID
           AND VoucherType = @VoucherType AND VoucherNumber = CAST(@VoucherNumber AS NVARCHAR(50))
           AND (@VoucherForm = '' OR VoucherForm = @VoucherForm) AND ISNULL(VoucherPrefix, '') = @VoucherPrefix)
END
GO
CREATE PROCEDURE p_UpdateInvTransactionMasterInvoiced @Branch_ID BIGINT, @InvTransactionMaster_ID BIGINT, @IsInvoiced BIT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = @IsInvoiced WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
-- The header as the voucher forms read it back (frmSalesInvoices.LoadInvoice and its siblings).
-- The POS screens read the same header under their names (frmPOSGlobal.LoadInvTransMaster: ISMASTERSETTLED, SERIALNUMBER, ...).
CREATE VIEW vw_InvTransactionMasterLoad AS
SELECT M.InvTransactionMasterID AS InventoryTransactionMasterID, M.InvTransactionMasterID, M.BranchID, M.FinancialYearID,
    M.VoucherType, M.VoucherForm, M.VoucherPrefix, M.VoucherNumber, M.TransactionDate AS VoucherDate, M.TransactionDate,
    M.LedgerID, M.InventoryLedgerID AS AccountLedgerID, M.InventoryLedgerID, M.PartyName AS LedgerName, M.PartyName,
    M.Address1 AS LedgerAddressLine1, M.Address2 AS LedgerAddressLine2, M.Address3 AS LedgerAddressLine3,
    M.Address4 AS MobileNumber, M.SalesManID, M.EmployeeID, M.PriceCategoryID, M.OrderDate, M.OrderNumber,
    M.DeliveryNoteNumber AS ReferenceNumber, M.DeliveryDate AS ReferenceDate, M.DeliveryNoteNumber AS DeliveryNumber,
    M.DeliveryDate, M.TokenNumber AS VatNumber, M.CUSTOMER_TYPE AS CustomerType, M.Remarks AS Narration, M.Remarks,
    M.CashReceived AS CashReceivedAmount, M.BillDiscount, M.TaxOnDiscount AS TaxonDiscountAmount,
    M.AdjustmentAmount AS AdditionalCost, M.SRAmount AS SpecialDiscountAmount, M.CouponAmt AS CouponAmount,
    M.GrandTotal AS NetAmount, M.GrandTotal, M.TotalGross, M.TotalDiscount, M.VatAmount, M.RoundAmount,
    M.IsLocked, M.StockUpdate AS AllowStockUpdate, M.DespatchDate, M.DespatchDocumentNumber AS DespatchNumber,
    M.DriverID AS DriverCode, M.MannualInvoiceNumber, M.QuotationNumber, M.QuotationDate,
    M.PurchaseInvoiceNumber AS PurchaseNumber, M.PurchaseInvoiceDate AS PurchaseDate, M.DeliveryManID AS DeliverymanCode,
    M.GatePassNo AS GatePassNumber, M.DueDate, M.VehicelID AS VehicleCode, M.VehicelID AS VehicleID, M.SalesManIncentive AS SalesManIncharge,
    M.IsInvoiced AS ISMASTERSETTLED, M.EmployeeID AS EMPLOYEEa_MASTERID, M.PriceCategoryID AS P_CATEGORYID,
    M.VoucherNumber AS REFNO, M.VoucherNumber AS SERIALNUMBER, M.OrderDate AS REFDATE, M.OrderNumber AS INVENTORYBILLNUMBER,
    ISNULL(M.ModifiedDate, M.CreatedDate) AS MODIFIEDDATETIME, M.Address4 AS PARTYMOBILENO, M.Address1 AS PartyAddress,
    M.CashReceived AS ROUNDEDOFFAMOUNT, M.SRAmount AS LOYALTYPOINTS, M.GatePassNo AS PrivilageCardDetails,
    M.BankAmt AS REMVCARDOTPPTS, M.PrivilageCardId AS REMVCARDMASTERID, M.PrivilageAddAMount AS ADDOTPPTS,
    M.PrivilageRedeem AS REMVOTPPTS, M.PrivilageRedeem AS TOTALREMVOTPPTS, M.CouponAmt AS TOTALCOUPONDISCOUNT, M.CUSTOMER_TYPE,
    M.InvTransactionMasterID AS InvTransMasterID, CAST(CASE WHEN ISNULL(M.Status, '') = 'D' THEN 1 ELSE 0 END AS BIT) AS IsCancel,
    CAST(CASE WHEN ISNULL(M.Status, '') = 'D' THEN 1 ELSE 0 END AS BIT) AS Cancelled,
    M.FromWarehouseID AS WarehouseID, M.FromWarehouseID, M.FromWarehouseID AS FromGoDownID, M.ToWarehouseID, M.CostCentreID, M.ProjectID,
    M.BankAmt AS OnlineCardAmount, M.CashAmt, M.BankAmt, M.CreditAmt, M.IsPosted, M.PrivilageCardId AS PrivilageCardID,
    M.PrivilageAddAMount AS AdditionalPrivilageAmount, M.PrivilageRedeem AS RedeemAmount,
    M.AdvanceAmt AS SOAdvanceAmount, CAST(0 AS FLOAT) AS SOOnlineCardAmount, M.GrandTotal AS TotalAmount,
    M.CashOrCredit, M.IsInvoiced, M.Status, M.RefInvTransactionMasterID, M.RefBranchID, M.CounterID, M.UserID,
    M.PartyName AS SubLedgerName, M.Address1 AS DeliveryAddress, M.TaxOnDiscount,
    M.VoucherType AS VoucherTypeName, M.PartyName AS Particulars, M.DeliveryNoteNumber AS Reference, M.BillDiscount AS DiscountAmount,
    -- (po) frmPurchaseOrders' load: its date, bill discount, additional amount, approval and round-off box.
    M.TransactionDate AS TransDate, M.BillDiscount AS Discount, M.AdjustmentAmount AS AdditionalAmount,
    CASE WHEN M.ApprovalStatus = 'Accept' THEN 1 ELSE 0 END AS POApproved, CASE WHEN ISNULL(M.RoundAmount, 0) <> 0 THEN 1 ELSE 0 END AS IsRound,
    -- (pe) frmPurchaseEstimates' load: the combos take ids (salesman, driver, delivery man, warehouse), the boxes the numbers.
    M.SalesManID AS SalesmanName, M.PartyName AS LedgerNameAlias, M.Address1 AS LedgerAddress, M.DeliveryNoteNumber AS ReferenceNo,
    M.DespatchDate AS InvoiceDate, M.DespatchDocumentNumber AS InvoiceNo, M.DriverID, M.OrderNumber AS OrderNo,
    M.QuotationNumber AS QuotationNo, M.PurchaseInvoiceNumber AS PINo, M.PurchaseInvoiceDate AS PIDate,
    M.DeliveryNoteNumber AS DeliveryNo, M.DeliveryManID AS DeliveryMan, M.GatePassNo, M.SalesManIncentive AS SalesmanIncentive,
    M.FromWarehouseID AS WarehouseName, M.IsPosted AS PostingStatus,
    -- (bt) frmBranchTransfer's load: the party and address boxes, challan numbers, driver and delivery man, the approval; no
    -- voucher keeps a PDT (hand terminal) verification, so none is recorded.
    M.PartyName AS AcName, M.Address1 AS Address, M.CashReceived AS CashRcvd, M.SRAmount, M.DespatchDocumentNumber AS OfficialDespNo,
    M.DriverID AS DriverEmployeeID, M.PurchaseInvoiceNumber AS PINumber, M.DeliveryNoteNumber AS DeliveryChallanNo,
    M.DeliveryDate AS DeliveryChallanDate, M.DeliveryManID, M.ApprovalStatus, 0 AS PDTVerified,
    -- (seg) frmSalesEstimateGlobal's load, as its save keeps them: the party, price category and salesman combos, the
    -- reference number and its date (PurchaseInvoiceNumber/Date), despatch number, driver, delivery note, the due date
    -- (the box it fills from GATEPASSDATE), the salesman's incentive and the cash and card amounts.
    M.LedgerID AS PartyLedgerID, M.PriceCategoryID AS PriceCategory, M.SalesManID AS Salesman,
    M.PurchaseInvoiceNumber AS RefVchNo, M.PurchaseInvoiceDate AS RefVchDate, M.PurchaseInvoiceDate AS PurchaseOrderDate,
    M.DespatchDocumentNumber AS DespatchNo, M.DriverID AS Driver, M.DeliveryNoteNumber AS DeliveryNoteNumber,
    M.DeliveryDate AS DeliveryNoteDate, M.DueDate AS GatePassDate, M.SalesManIncentive AS SalesIncentivePercent,
    M.BankAmt AS CardAmount, M.CashAmt AS CashPaid
FROM tb_InvTransactionMaster M
WHERE ISNULL(M.Status, '') <> 'D'
GO
CREATE PROCEDURE CD_SP_InvTransMasterSelectByVoucher @BranchID BIGINT, @FinancialYearID INT, @VoucherNumber NVARCHAR(50),
    @VoucherPrefix NVARCHAR(20), @VoucherType NVARCHAR(50), @VoucherForm NVARCHAR(50),
    @SearchWithMannualInvoiceNumber BIT = 0, @MannualInvoiceNumber NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_InvTransactionMasterLoad
    WHERE BranchID = @BranchID AND FinancialYearID = @FinancialYearID AND VoucherType = @VoucherType
      AND (ISNULL(@VoucherForm, '') = '' OR VoucherForm = @VoucherForm)
      AND ((@SearchWithMannualInvoiceNumber = 1 AND MannualInvoiceNumber = @MannualInvoiceNumber)
        OR (ISNULL(@SearchWithMannualInvoiceNumber, 0) = 0 AND VoucherNumber = @VoucherNumber AND ISNULL(VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')))
END
GO
CREATE PROCEDURE SP_GET_INVTRANSMASTER_BY_MASTERID @BRANCHID BIGINT, @INVTRANSACTIONMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_InvTransactionMasterLoad WHERE InvTransactionMasterID = @INVTRANSACTIONMASTERID AND BranchID = @BRANCHID
END
GO
-- The lines as the voucher forms read them back, with the item's code and name.
CREATE PROCEDURE SP_GET_INVTRANSDETAILS_BY_INVTRANSACTIONID @INVTRANSACTIONMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransDetailID, D.InvTransactionMasterID, D.RowNumber, D.ProductBatchID, D.ProductID,
        CAST(0 AS BIGINT) AS VendorProductID,
        ISNULL(NULLIF(B.BarCode, ''), ISNULL(CAST(B.AutoBarcode AS NVARCHAR(50)), '')) AS BarCodeNo, ISNULL(P.ProductCode, '') AS ProductCode,
        ISNULL(P.ProductName, D.ProductDescription) AS ProductName, D.ProductDescription AS Description,
        D.Quantity AS Qty, D.Free, D.UnitID, ISNULL(P.BasicUnitID, D.UnitID) AS StockUnitID, CAST(1 AS FLOAT) AS Unit, CAST(1 AS FLOAT) AS QtyConversion,
        D.UnitPrice AS BasicRate, D.UnitPrice AS Rate, D.GrossValue AS BasicAmount, D.DiscountPer1 AS DiscPercent,
        D.DiscountAmt1 AS DiscAmount, D.VatPercentage AS TaxPercent, D.TotalVatAmount AS TaxAmount,
        D.RateWithTax AS NetRate, D.NetValue, D.NetAmount, D.NetAmount AS Amount, D.MRP, D.CostPerItem,
        D.TotalProfit, '' AS WarrantyTerms, D.WareHouseID AS GodownID, '' AS GodownName, D.SalesManID AS SalesExecutiveID,
        CAST(1 AS FLOAT) AS ExchangeRate, '' AS SerialNo, '' AS SerialNos, D.Color, D.Specification, D.Memo, D.InvStatus,
        D.StockIn, D.StockOut, D.WareHouseID,
        -- frmSalesEstimateGlobal's load: the item's name, the batch's barcode and stock, the unit's name, the unit price
        -- and the price with its tax (the line's net amount a unit), the free quantity and what later vouchers took on.
        ISNULL(P.ProductName, D.ProductDescription) AS Name, ISNULL(NULLIF(B.BarCode, ''), ISNULL(CAST(B.AutoBarcode AS NVARCHAR(50)), '')) AS Barcode,
        D.ProductDescription, ISNULL((SELECT SUM(ISNULL(S.StockIn, 0) - ISNULL(S.StockOut, 0)) FROM tb_InvTransactionDetails S
            WHERE S.ProductBatchID = D.ProductBatchID AND S.BranchID = D.BranchID), 0) AS ClosingQty,
        ISNULL(U.UnitName, '') AS UnitOfMeasure, D.UnitPrice, CAST(1 AS FLOAT) AS UnitConversion,
        CASE WHEN ISNULL(D.Quantity, 0) <> 0 THEN ISNULL(D.NetAmount, 0) / D.Quantity ELSE 0 END AS UnitPriceWithTax,
        ISNULL(D.Free, 0) AS FreeQty, ISNULL(D.AdjQty, 0) AS InventedQty,
        -- frmPurchaseOrders' load: the quantity, the discount and VAT as rate and amount (Discount/DiscountAmount beside
        -- VAT/VATAmount), the batch's number and expiry, the sales rate and cost a unit the order saved (its SalesPrice
        -- and Cost cells). Its next names (AddLessInValueOnCostPrice, ContainerSize, ...) the code shows no meaning for.
        D.Quantity, D.DiscountPer1 AS Discount, D.DiscountAmt1 AS DiscountAmount, D.VatPercentage AS VAT,
        D.TotalVatAmount AS VATAmount, ISNULL(B.BatchNo, '') AS BatchNumber, B.ExpiryDate AS BatchExpiryDate,
        D.StdSalesPrice AS SaleRateExcludingVAT, D.CostPerItem AS CostPriceExcludingVAT
    FROM tb_InvTransactionDetails D
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE D.InvTransactionMasterID = @INVTRANSACTIONMASTERID AND D.BranchID = @BRANCHID
    ORDER BY D.InvTransDetailID
END
GO
-- Deleting a voucher: its lines (and so its stock) and its inventory account rows go, the header stays marked 'D'.
CREATE PROCEDURE CD_SP_DeleteInvTransmasterAndAcctransByMasterID @InvTransactionMasterID BIGINT, @UserID BIGINT, @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC InvReleaseSourceAdjQty @InvTransactionMasterID
    DELETE FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    DELETE FROM tb_InvTransSerials WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    DELETE FROM InvTransactionsAccounts WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    -- its postings: the accounts voucher that the form saved for it (InvTransactionID)
    IF OBJECT_ID('tAccTransactionMaster') IS NOT NULL
    BEGIN
        DELETE FROM tAccTransactionDetails WHERE AccTransactionMasterID IN (SELECT AccTransactionMasterID FROM tAccTransactionMaster
            WHERE InvTransactionID = @InvTransactionMasterID AND BranchID = @Branch_ID)
        DELETE FROM tAccTransactionMaster WHERE InvTransactionID = @InvTransactionMasterID AND BranchID = @Branch_ID
    END
    UPDATE tb_InvTransactionMaster SET Status = 'D', ModifiedDate = GETDATE(), UserID = @UserID
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
-- A voucher's lines with what later vouchers took of them (AdjQty): a sales return lists an invoice's lines with the
-- quantity already returned, an invoice an order's lines with the quantity already invoiced.
CREATE VIEW vw_InvPendingTransDetails AS
SELECT D.InvTransactionMasterID, D.InvTransDetailID AS InvTransactionDetailID, D.InvTransDetailID, D.BranchID,
    D.ProductID, D.ProductBatchID, ISNULL(P.ProductCode, '') AS ProductCode, ISNULL(P.ProductName, D.ProductDescription) AS ProductName,
    '' AS ArabicName, D.ProductDescription, ISNULL(B.BarCode, '') AS Barcode, ISNULL(B.AutoBarcode, 0) AS AutoBarcode,
    ISNULL(B.BatchNo, '') AS BatchNo, D.Quantity, D.Free, ISNULL(D.AdjQty, 0) AS ReturnedQty,
    ISNULL(D.AdjQty, 0) AS ReturnedQuantity, D.Quantity - ISNULL(D.AdjQty, 0) AS PendingQty, D.UnitID, '' AS UnitName,
    D.UnitPrice, D.ValuationPrice, D.RateWithTax AS RatePlusTax, D.RateWithTax AS InclusivePrice, D.GrossValue,
    D.DiscountPer1 AS DiscPer1, D.DiscountPer1 AS DiscountPercentage, D.VatPercentage, D.TotalVatAmount, D.NetValue,
    D.NetAmount, D.CostPerItem AS PurchasePrice, D.MRP, D.WareHouseID AS WarehouseID, '' AS Warehouse,
    D.CessPerc, D.Cess AS CessAmt, D.SGSTPerc, D.SGST, D.CGSTPerc, D.CGST, D.IGSTPerc, D.IGST,
    D.AdditionalCessPerc AS AdditionalCessPer, D.AdditionalCess AS AdditionalCessAmt
FROM tb_InvTransactionDetails D
LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
GO
CREATE PROCEDURE POL_SP_SelITransMaster_SelectPendingTransDeatilsByVoucherNumber @BranchID BIGINT, @VoucherType NVARCHAR(50),
    @VoucherNumber BIGINT, @VoucherFormName NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @FinancialYearID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT V.* FROM vw_InvPendingTransDetails V
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = V.InvTransactionMasterID
    WHERE M.BranchID = @BranchID AND M.FinancialYearID = @FinancialYearID AND M.VoucherType = @VoucherType
      AND M.VoucherNumber = CAST(@VoucherNumber AS NVARCHAR(50)) AND ISNULL(M.VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
      AND (ISNULL(@VoucherFormName, '') = '' OR M.VoucherForm = @VoucherFormName) AND ISNULL(M.Status, '') <> 'D'
    ORDER BY V.InvTransDetailID
END
GO
CREATE PROCEDURE POL_SP_SelITransMaster_SelectPendingTransDeatilsByMasterID @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_InvPendingTransDetails WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID
    ORDER BY InvTransDetailID
END
GO
CREATE PROCEDURE POL_SP_SelTransMasterSelectPendingTransDeatilsByMasterID @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM vw_InvPendingTransDetails WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID
    ORDER BY InvTransDetailID
END
GO
-- The sales summary search (frmSalesSummarySearch): the sales invoices of a period with what was paid on them.
CREATE PROCEDURE Sp_SelectInvTransactionForSearch @PBranchID BIGINT, @PFromDate DATETIME, @PToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [Voucher No],
        M.TransactionDate AS [Date], M.PartyName AS [Party], M.GrandTotal AS [Grand Total],
        ISNULL(M.CashAmt, 0) + ISNULL(M.BankAmt, 0) AS [Paid],
        M.GrandTotal - ISNULL(M.CashAmt, 0) - ISNULL(M.BankAmt, 0) AS [Balance]
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @PBranchID AND M.VoucherType = 'SAL' AND ISNULL(M.Status, '') <> 'D'
      AND M.TransactionDate >= @PFromDate AND M.TransactionDate <= @PToDate
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- The sales orders of a period not yet invoiced (frmNonInvoicedSalesOrder); warehouse 0 lists every warehouse.
CREATE PROCEDURE CD_SP_SelectNonInvoicedSalesOrder @Branch_Id BIGINT, @FromDate DATETIME, @ToDate DATETIME, @WarehouseID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [VOUCHER NO], M.TransactionDate AS [DATE],
        M.PartyName AS [PARTY], M.Address4 AS [MOBILE], M.GrandTotal AS [AMOUNT], ISNULL(M.AdvanceAmt, 0) AS [ADVANCE],
        M.GrandTotal - ISNULL(M.AdvanceAmt, 0) AS [BALANCE]
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @Branch_Id AND M.VoucherType = 'SOR' AND ISNULL(M.IsInvoiced, 0) = 0 AND ISNULL(M.Status, '') <> 'D'
      AND M.TransactionDate >= @FromDate AND M.TransactionDate <= @ToDate
      AND (ISNULL(@WarehouseID, 0) = 0 OR M.FromWarehouseID = @WarehouseID)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- A voucher still open for change: its id while it stands and is not invoiced, else 0.
CREATE PROCEDURE Sp_SelectINVTransactionMasterIsInovoicedByINVID @PBranchID BIGINT, @PInvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(InvTransactionMasterID), 0) FROM tb_InvTransactionMaster
    WHERE InvTransactionMasterID = @PInvTransactionMasterID AND BranchID = @PBranchID
      AND ISNULL(IsInvoiced, 0) = 0 AND ISNULL(Status, '') <> 'D'
END
GO
-- A hand-terminal (PDT) transaction taken into a voucher (UpdatePDTInvoiced, after the stock, branch transfer, purchase
-- return and goods receipt screens save one made from it): marked invoiced, so the check above no longer offers it.
CREATE PROCEDURE SP_UPD_PDTINVOICED_BY_INVTRANMASTERID @INVTRANSACTIONMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1, ModifiedDate = GETDATE()
    WHERE InvTransactionMasterID = @INVTRANSACTIONMASTERID AND BranchID = @BRANCHID
    SELECT @@ROWCOUNT
END
GO
-- Item serials (IMEI) kept with the lines (tb_InvTransSerials). The serial entry dialog (frmProductSerials) warns of the
-- other vouchers of its type that have a serial typed: their numbers, one a line ('' when none).
CREATE PROCEDURE SP_SELECT_DUPLIICATESERIAL @BRANCHID BIGINT, @SERIAL NVARCHAR(100), @VoucherType NVARCHAR(50),
    @OLDINVTRANSACTIONMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @s NVARCHAR(4000), @id BIGINT
    SET @s = ''
    SELECT @id = MIN(S.InvTransactionMasterID) FROM tb_InvTransSerials S
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransactionMasterID
    WHERE S.BranchID = @BRANCHID AND S.SerialNo = @SERIAL AND M.VoucherType = @VoucherType
        AND S.InvTransactionMasterID <> ISNULL(@OLDINVTRANSACTIONMASTERID, 0) AND ISNULL(M.Status, '') <> 'D'
    WHILE @id IS NOT NULL
    BEGIN
        SELECT @s = @s + ISNULL(VoucherPrefix, '') + VoucherNumber + CHAR(10) FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @id
        SELECT @id = MIN(S.InvTransactionMasterID) FROM tb_InvTransSerials S
            JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransactionMasterID
        WHERE S.BranchID = @BRANCHID AND S.SerialNo = @SERIAL AND M.VoucherType = @VoucherType
            AND S.InvTransactionMasterID <> ISNULL(@OLDINVTRANSACTIONMASTERID, 0) AND ISNULL(M.Status, '') <> 'D'
            AND S.InvTransactionMasterID > @id
    END
    SELECT @s
END
GO
-- A serial in stock (the sales screens refuse one that is not): the times it came in less the times it went out, by
-- the vouchers' stock direction, leaving out the voucher being edited.
CREATE PROCEDURE SP_GET_NOOFIMESINOTHERENTRIES @BRANCHID BIGINT, @SERIAL NVARCHAR(100), @OLDINVTRANSACTIONMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(dbo.fn_InvStockDirection(M.VoucherType)), 0) FROM tb_InvTransSerials S
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransactionMasterID
    WHERE S.BranchID = @BRANCHID AND S.SerialNo = @SERIAL AND ISNULL(M.Status, '') <> 'D'
        AND S.InvTransactionMasterID <> ISNULL(@OLDINVTRANSACTIONMASTERID, 0)
END
GO
-- A serial the party may return (frmSalesReturns): the times it went out to the party less the times it came back.
CREATE PROCEDURE SP_GET_NOOFIMEIORDERS @BRANCHID BIGINT, @SERIAL NVARCHAR(100), @OLDINVTRANSACTIONMASTERID BIGINT,
    @PARTY_LEDGER_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(-SUM(dbo.fn_InvStockDirection(M.VoucherType)), 0) FROM tb_InvTransSerials S
        JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = S.InvTransactionMasterID
    WHERE S.BranchID = @BRANCHID AND S.SerialNo = @SERIAL AND M.LedgerID = @PARTY_LEDGER_ID AND ISNULL(M.Status, '') <> 'D'
        AND S.InvTransactionMasterID <> ISNULL(@OLDINVTRANSACTIONMASTERID, 0)
END
GO
-- A voucher cancelled with its reason (InventoryTransactionMaster.Cancel, frmCancelReason): deleted as
-- CD_SP_DeleteInvTransmasterAndAcctransByMasterID deletes it (its lines, stock and postings go, the header stays marked
-- 'D', which the voucher lookups pass over), the reason kept in its remarks.
CREATE PROCEDURE USP_INV_DELETE_TRANSACTION @MASTERID BIGINT, @U_ID BIGINT, @BRANCHID BIGINT, @REMARKS NVARCHAR(1000)
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #r (N INT)
    INSERT INTO #r EXEC CD_SP_DeleteInvTransmasterAndAcctransByMasterID @MASTERID, @U_ID, @BRANCHID
    UPDATE tb_InvTransactionMaster SET Remarks = @REMARKS WHERE InvTransactionMasterID = @MASTERID AND BranchID = @BRANCHID
    SELECT ISNULL(MAX(N), 0) FROM #r
END
GO
-- A gate pass goes with an invoice whose lines take goods out of stock: the number of such lines.
CREATE PROCEDURE InventoryTransactionMasterCheckForGatePassRequired @InvTransactionMasterID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM tb_InvTransactionDetails
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @BranchID AND ISNULL(StockOut, 0) > 0
END
GO
-- The header's status ('D' deleted, or what the caller passes): the lines, serials and account rows of a deleted
-- voucher go with it, as in CD_SP_DeleteInvTransmasterAndAcctransByMasterID.
CREATE PROCEDURE CD_SP_DeleteInvTransmasterAndAcctransByMasterID_New @InvTransactionMasterID BIGINT, @UserID BIGINT,
    @Branch_ID BIGINT, @Status NVARCHAR(10) = 'D'
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@Status, 'D') = 'D'
    BEGIN
        EXEC CD_SP_DeleteInvTransmasterAndAcctransByMasterID @InvTransactionMasterID, @UserID, @Branch_ID
        RETURN
    END
    UPDATE tb_InvTransactionMaster SET Status = @Status, ModifiedDate = GETDATE(), UserID = @UserID
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE CD_SP_UpdateInvTransactionMaster_Status @InvTransactionMasterID BIGINT, @UserID BIGINT, @Branch_ID BIGINT, @Status NVARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET Status = @Status, ModifiedDate = GETDATE(), UserID = @UserID
    WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE p_UpdateInvTransactionMasterLocked @Branch_ID BIGINT, @InvTransactionMaster_ID BIGINT, @IsLocked BIT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsLocked = @IsLocked WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
-- A sales order approved from its form (btnSetApproved): 1 when the order was found.
CREATE PROCEDURE SetSalesOrderApproved @BranchID BIGINT, @ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET ApprovalStatus = 'APPROVED' WHERE InvTransactionMasterID = @ID AND BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
-- The card and UPI settlements saved with a voucher (tblSettlementDetails), as the invoice form lists them again.
CREATE PROCEDURE Proc_LoadSettlementDetails @InvTransactionMasterID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.SettlementDetailID, S.InvTransactionMasterID, CASE WHEN S.Description = 'UPI' THEN 'UPI' ELSE 'BANK/CARD' END AS SettlementType,
        S.LedgerID AS AccountID, '' AS AccountName, S.Description AS SettlementMode, S.Amount, '' AS ReferenceNo, S.PaymentTypeID
    FROM tblSettlementDetails S
    WHERE S.InvTransactionMasterID = @InvTransactionMasterID AND S.BranchID = @BranchID AND ISNULL(S.Description, '') <> 'Cash'
    ORDER BY S.SettlementDetailID
END
GO
-- A voucher made from earlier ones (a delivery or invoice from orders, a purchase from receipts) records each source;
-- the source is then no longer pending (IsInvoiced) and the converted-transactions window lists the sources.
CREATE PROCEDURE POL_SP_Sel_InsertConvertedSOGDTransactions @BranchID BIGINT, @InvTransMasterID BIGINT, @SOTransMasterID BIGINT, @SOBranchID INT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tb_InvConvertedTransactions (BranchID, InvTransMasterID, SOTransMasterID, SOBranchID)
    VALUES (@BranchID, @InvTransMasterID, @SOTransMasterID, @SOBranchID)
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 1 WHERE InvTransactionMasterID = @SOTransMasterID
END
GO
CREATE PROCEDURE CD_SP_SelectConvertedTransDetailsByMasterID @Branch_ID BIGINT, @InvTransMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS [Voucher Type], ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS [Voucher No],
        M.TransactionDate AS [Date], M.PartyName AS [Party], M.GrandTotal AS [Amount]
    FROM tb_InvConvertedTransactions C
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = C.SOTransMasterID
    WHERE C.InvTransMasterID = @InvTransMasterID AND C.BranchID = @Branch_ID
    ORDER BY C.ConvertedTransactionID
END
GO
-- Editing or deleting a converted voucher releases its sources again.
CREATE PROCEDURE CD_SP_DeleteConvertedTransactions @Branch_ID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET IsInvoiced = 0
    WHERE InvTransactionMasterID IN (SELECT SOTransMasterID FROM tb_InvConvertedTransactions
        WHERE InvTransMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID)
    DELETE FROM tb_InvConvertedTransactions WHERE InvTransMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
    SELECT @@ROWCOUNT
END
GO
-- The lines of a voucher for its print and e-invoice (InventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID(id)).
CREATE PROCEDURE sp_SelectInvTransactionDetailByInvMasterID @PInvTransactionMasterID BIGINT, @PBranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC SP_GET_INVTRANSDETAILS_BY_INVTRANSACTIONID @PInvTransactionMasterID, @PBranchID
END
GO
-- The global edition's lookup of a voucher by number (LoadInvTransactionMasterByVouchNo with IS_APP_GLOBAL): the same
-- header as CD_SP_InvTransMasterSelectByVoucher.
CREATE PROCEDURE CD_SP_InvTransMasterSelectByVoucherGlobal @BranchID BIGINT, @FinancialYearID INT, @VoucherNumber NVARCHAR(50),
    @VoucherPrefix NVARCHAR(20), @VoucherType NVARCHAR(50), @VoucherForm NVARCHAR(50),
    @SearchWithMannualInvoiceNumber BIT = 0, @MannualInvoiceNumber NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC CD_SP_InvTransMasterSelectByVoucher @BranchID, @FinancialYearID, @VoucherNumber, @VoucherPrefix, @VoucherType,
        @VoucherForm, @SearchWithMannualInvoiceNumber, @MannualInvoiceNumber
END
GO
-- A sales quotation (SQ) taken into an invoice by its prefix and number (LoadQuatationMasterByQuoteNumber and
-- LoadQuatationDetailsByQuoteNumber): its header and its lines under the names the invoice forms read.
CREATE PROCEDURE SP_GET_QUOTATIONMASTER_BY_VRPRRANDQUATENO @BRANCHID BIGINT, @QUATENO NVARCHAR(50), @VOUCHERPREFIX NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherPrefix, M.VoucherNumber, M.TransactionDate AS VoucherDate, M.LedgerID,
        M.PartyName, M.Address1 AS PartyAddress, M.Address4 AS MobileNumber, M.EmployeeID, M.Remarks, M.BillDiscount,
        M.AdjustmentAmount AS AdditionalAmount, M.VatAmount AS TotalTaxAmt, M.DueDate, M.DeliveryDate,
        M.DeliveryNoteNumber AS DeliveryNumber, M.DeliveryDate AS ReferenceDate, M.DespatchDate,
        M.DespatchDocumentNumber AS DespatchNumber, M.DriverID, M.DeliveryManID AS DeliveryMan, M.GatePassNo AS GatepassNo,
        M.MannualInvoiceNumber AS ManualInvoiceNumber, M.PurchaseInvoiceNumber AS PINumber,
        M.PurchaseInvoiceDate AS PurchaseIndentDate, M.OrderDate AS PurchaseOrderDate, M.VoucherNumber AS QuotationNumber,
        M.TransactionDate AS QuotationDate, M.IsLocked, M.StockUpdate AS StockPosted, M.SalesManIncentive AS SalesmanInc,
        M.SalesManIncentive AS SMIncentive, M.FromWarehouseID AS FromLocationID, M.ToWarehouseID AS ToLocationID,
        CAST(0 AS FLOAT) AS FreightAmt, CAST(0 AS FLOAT) AS ManufactureRateAmt, CAST(0 AS BIGINT) AS ClubID,
        M.PriceCategoryID AS StdPriceListMID, CAST(0 AS BIT) AS StoreClosed, M.VehicelID AS VehicleID
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = 'SQ' AND M.VoucherNumber = @QUATENO
      AND ISNULL(M.VoucherPrefix, '') = ISNULL(@VOUCHERPREFIX, '') AND ISNULL(M.Status, '') <> 'D'
END
GO
CREATE PROCEDURE SP_GET_QUOTATIONDETAILS_BY_VRPRANDQUATENO @BRANCHID BIGINT, @QUATENO NVARCHAR(50), @VOUCHERPREFIX NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransDetailID, D.ProductID AS ItemMId, D.ProductBatchID, ISNULL(P.ProductCode, '') AS ItemCode,
        ISNULL(P.ProductName, D.ProductDescription) AS ItemName, ISNULL(B.BatchNo, '') AS ItemBatchCode,
        ISNULL(P.HSNCode, '') AS HSNCode, D.UnitID, '' AS UQC, D.Quantity, D.UnitPrice AS Rate,
        D.DiscountPer1 AS DiscountPer, D.DiscountAmt1 AS DiscountAmt, CAST(0 AS FLOAT) AS DiscountPer2,
        CAST(0 AS FLOAT) AS DiscountAmt2, D.NetValue AS TaxableAmt, D.NetAmount AS Amount, D.VatPercentage,
        D.TotalVatAmount, D.SalesManID AS EmployeeID, B.ExpiryDate, B.MfgDate AS ManufactureDate, '' AS SerialNumber,
        '' AS PartyBatchNumber, '' AS LotCodeNumber, '' AS CardNumber, '' AS MachineNumber, CAST(0 AS FLOAT) AS SystemRunHours,
        CAST(0 AS BIGINT) AS ItemTrackingMID
    FROM tb_InvTransactionDetails D
    INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
    LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
    LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = 'SQ' AND M.VoucherNumber = @QUATENO
      AND ISNULL(M.VoucherPrefix, '') = ISNULL(@VOUCHERPREFIX, '') AND ISNULL(M.Status, '') <> 'D'
    ORDER BY D.InvTransDetailID
END
GO
-- frmNonInvoicedGoodsDelivery: the branch's goods deliveries of the period with a line not yet taken into an invoice.
-- The form writes its total row's text into [Vch Prefix] and a currency text into [AMOUNT], so both are text columns
-- (of a table, so that they are text even when no delivery is listed).
CREATE PROCEDURE POS_SelectNonInvoicedGoodsDelivery @BRANCHID BIGINT, @FROMDATE DATETIME, @TODATE DATETIME
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #GD (MASTERID BIGINT, FINANCIALYEARID INT, [Vch Type] NVARCHAR(50), VoucherForm NVARCHAR(50),
        [Vch Prefix] NVARCHAR(20), [Vch No] NVARCHAR(50), [DATE] DATETIME, [PARTY] NVARCHAR(200), [AMOUNT] NVARCHAR(30))
    INSERT INTO #GD (MASTERID, FINANCIALYEARID, [Vch Type], VoucherForm, [Vch Prefix], [Vch No], [DATE], [PARTY], [AMOUNT])
    SELECT M.InvTransactionMasterID, M.FinancialYearID, M.VoucherType, M.VoucherForm, ISNULL(M.VoucherPrefix, ''),
        M.VoucherNumber, M.TransactionDate, M.PartyName, CONVERT(NVARCHAR(30), M.GrandTotal)
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BRANCHID AND M.VoucherType = 'GoodsDelivery' AND ISNULL(M.IsInvoiced, 0) = 0
      AND ISNULL(M.Status, '') <> 'D' AND M.TransactionDate >= @FROMDATE AND M.TransactionDate <= @TODATE
      AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID
                  AND ISNULL(D.AdjQty, 0) < D.Quantity)
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
    SELECT MASTERID, FINANCIALYEARID, [Vch Type], VoucherForm, [Vch Prefix], [Vch No], [DATE], [PARTY], [AMOUNT] FROM #GD
    DROP TABLE #GD
END
GO
-- frmsSalesToDamage: the vouchers already made against an item load request, which they name by its number
-- (DeliveryNoteNumber); the request itself is not one of them.
CREATE PROCEDURE SELECTINVTRANSMASTERSBYVOUCHERNO_SP @VOUCHERNO NVARCHAR(50), @BRANCHID BIGINT, @VOUCHERTYPE NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.VoucherType, M.VoucherPrefix, M.VoucherNumber, M.TransactionDate
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BRANCHID AND M.DeliveryNoteNumber = @VOUCHERNO AND M.VoucherType <> @VOUCHERTYPE
      AND ISNULL(M.Status, '') <> 'D'
END
GO

-- IxdeNex.Transaction.InventoryTransactionMaster (InventoryTransactionMaster.TaxAndOrderStatus.cs): the approval of a voucher that
-- another branch or user must accept (branch transfers, stock transactions and transfers to branches). A voucher waits
-- while ApprovalStatus is empty; accepting or rejecting it keeps the status, the user (WaiterID), the time
-- (ModifiedDate) and the reason, and turns on the notification that the main windows' panels show.
-- The rows changed are the result (the model tests it for 0), so row counting stays on.
CREATE PROCEDURE p_AcceptOrRejectTransactions @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @Status NVARCHAR(20),
    @WaiterID BIGINT, @RejectionReason NVARCHAR(500) = ''
AS
BEGIN
    UPDATE tb_InvTransactionMaster SET ApprovalStatus = @Status, WaiterID = @WaiterID, RejectionReason = @RejectionReason,
        ShowNotification = 1, ModifiedDate = GETDATE()
    WHERE InvTransactionMasterID = @InvTransactionMaster_ID AND ISNULL(Status, '') <> 'D'
END
GO
-- Who accepted or rejected the voucher, when, and why (frmBranchTransfer's approval label); no row while it waits.
CREATE PROCEDURE g_SelectApproveRejectTransactionUsers @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT U.UserName, M.ModifiedDate AS ApproveRejectDate,
        M.ApprovalStatus AS StatusText, M.RejectionReason AS RejectComment
    FROM tb_InvTransactionMaster M LEFT JOIN UserMaster U ON U.UserID = M.WaiterID
    WHERE M.InvTransactionMasterID = @InvTransactionMaster_ID AND ISNULL(M.ApprovalStatus, '') <> ''
END
GO
CREATE PROCEDURE p_UpdateAcceptRejectNotification @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @ShowNotification BIT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET ShowNotification = @ShowNotification WHERE InvTransactionMasterID = @InvTransactionMaster_ID
    SELECT @@ROWCOUNT
END
GO

-- InventoryTransactionMaster.GetVoucherPrefix (InventoryTransactionMaster.VoucherAndOrderLookups.cs): the prefixes the branch's vouchers of
-- a type and form carry in the financial year, for the prefix combo (its value, VoucherSeriesTypeID, is the first
-- voucher saved under the prefix).
CREATE PROCEDURE SP_SelectVoucherWisePurchasePrefix @PBranchID BIGINT, @PFinancialYearID INT, @PVoucherType NVARCHAR(50),
    @PFormType NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(VoucherPrefix, '') AS Prefix, MIN(InvTransactionMasterID) AS VoucherSeriesTypeID
    FROM tb_InvTransactionMaster
    WHERE BranchID = @PBranchID AND FinancialYearID = @PFinancialYearID AND VoucherType = @PVoucherType
        AND (ISNULL(@PFormType, '') = '' OR VoucherForm = @PFormType) AND ISNULL(Status, '') <> 'D'
    GROUP BY ISNULL(VoucherPrefix, '')
    ORDER BY ISNULL(VoucherPrefix, '')
END
GO

-- IxdeNex.Transaction.InventoryTransactionMaster.LoadItemLoadRequestDetails (InventoryTransactionMaster.DeletesAndTableLoads.cs): the lines
-- of an item load request (or any voucher) with its products, under the names its readers use
-- (frmVANItemLoadRequestGlobal shows them, frmStockTransaction and frmsSalesToDamage copy them into their grids).
CREATE PROCEDURE POS_SP_SelectTransferAcceptItemwise @Branch_ID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransactionMasterID, D.ProductID, D.ProductBatchID, P.ProductCode, P.ProductName AS Product,
        P.ProductName AS ProductName, B.AutoBarcode AS AutoBarCode, B.BarCode AS Barcode, B.BatchNo AS BatchNo,
        B.BatchNo AS ProductBatchNo, B.ExpiryDate, D.Quantity, D.Free AS FreeQty, D.Free AS Bonus, D.UnitID,
        U.UnitCode AS UnitShortName, U.UnitName AS Unit, D.UnitPrice AS ItemRate, D.UnitPrice AS Rate,
        D.UnitPrice AS BasicPrice, D.GrossValue AS GrossAmount, D.TotalDiscount AS Discount, 0 AS FreightAmount,
        1 AS ConversionRate, '' AS AlternateStockUnit, '' AS WHBIN, 0 AS NoOfPkts, 0 AS ItemWeight,
        M.Remarks, M.FromWarehouseID AS FromGoDownID
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE D.InvTransactionMasterID = @InvTransactionMasterID AND D.BranchID = @Branch_ID
    ORDER BY D.RowNumber, D.InvTransDetailID
END
GO

-- IxdeNex.Transaction.InventoryTransactionMaster.LoadPendingTransitPurchaseOrderProducts (InventoryTransactionMaster.VoucherLoading.cs)
-- for the purchase order transit screens (frmPurchaseOrderTransit and its global twin): the order's lines still to be
-- received (ordered less what purchases made from it took, AdjQty), under the names the screens read.
CREATE PROCEDURE SP_GET_PENDINGTRANSITPURCHASEORDERPRODUCTS @INVTRANSACTIONMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransDetailID, D.ProductID, D.ProductBatchID AS ProdStockID, P.ProductCode,
        ISNULL(P.ProductName, D.ProductDescription) AS ProductDescription,
        D.Quantity - ISNULL(D.AdjQty, 0) AS Quantity, U.UnitCode AS sUnitName, D.UnitPrice AS nRate,
        (D.Quantity - ISNULL(D.AdjQty, 0)) * D.UnitPrice AS nBasicValue, D.DiscountPer1 AS nDiscountPerc,
        D.TotalDiscount AS nDiscount, D.NetValue AS nNetValue, D.TotalVatAmount AS nTaxValue,
        D.NetAmount AS nItemNetAmount, D.CostPerItem AS nCostPrice, D.MRP AS nIDTypeMfgPrice,
        D.ProductDescription AS sRemarks
    FROM tb_InvTransactionDetails D
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE D.InvTransactionMasterID = @INVTRANSACTIONMASTERID AND D.BranchID = @BRANCHID
        AND D.Quantity - ISNULL(D.AdjQty, 0) > 0
    ORDER BY D.RowNumber, D.InvTransDetailID
END
GO
-- InventoryTransactionMaster.LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment, for frmStockAdjusters' loading of
-- a stock count voucher: each counted line with the book stock of its batch in the warehouse (GrossTotalBC, also
-- Stock) beside the counted quantity (AverageQty); the screen turns their difference into the shortage or excess.
CREATE PROCEDURE SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_STOCKCOUNTADJ @BRANCHID BIGINT, @FinancialYearID INT,
    @VoucherNumber NVARCHAR(50), @VoucherPrefix NVARCHAR(20), @VoucherType NVARCHAR(50), @VOUCHERFORM NVARCHAR(50), @WAREHOUSEID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.PartyName AS LedgerName, B.AutoBarcode, M.VoucherPrefix, M.VoucherNumber, P.ProductCode AS Code, D.ProductID,
        D.ProductBatchID, P.ProductName, D.UnitPrice AS Rate, D.Quantity AS AverageQty,
        ISNULL((SELECT SUM(S.StockIn - S.StockOut) FROM tb_InvTransactionDetails S
                WHERE S.ProductBatchID = D.ProductBatchID AND S.ProductID = D.ProductID AND S.BranchID = @BRANCHID
                    AND S.WareHouseID = @WAREHOUSEID), 0) AS GrossTotalBC,
        ISNULL((SELECT SUM(S.StockIn - S.StockOut) FROM tb_InvTransactionDetails S
                WHERE S.ProductBatchID = D.ProductBatchID AND S.ProductID = D.ProductID AND S.BranchID = @BRANCHID
                    AND S.WareHouseID = @WAREHOUSEID), 0) AS Stock
    FROM tb_InvTransactionMaster M
        INNER JOIN tb_InvTransactionDetails D ON D.InvTransactionMasterID = M.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_ProductBatch B ON B.ProductBatchID = D.ProductBatchID
    WHERE M.BranchID = @BRANCHID AND M.FinancialYearID = @FinancialYearID AND M.VoucherType = @VoucherType
        AND M.VoucherNumber = @VoucherNumber AND ISNULL(M.VoucherPrefix, '') = ISNULL(@VoucherPrefix, '')
        AND (ISNULL(@VOUCHERFORM, '') = '' OR M.VoucherForm = @VOUCHERFORM) AND ISNULL(M.Status, '') <> 'D'
    ORDER BY D.RowNumber, D.InvTransDetailID
END
GO
-- InventoryTransactionMaster.GetBTIMaterID: the receiving branch's voucher (@BRANCHID) made from the transfer out
-- @BTOMASTERID of branch @BTOBRANCHID (it keeps the transfer in RefInvTransactionMasterID), with its number; the
-- transfer screens read that number as VrNumber (frmStockTransferToBranch) and as PartyName (frmBranchTransfer).
CREATE PROCEDURE SP_SELECT_BRANCHTRANSFER_BY_BTOMASTERID @BRANCHID BIGINT, @BTOMASTERID BIGINT, @BTOBRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransactionMasterID, VoucherNumber AS VrNumber, VoucherNumber AS PartyName, VoucherType
    FROM tb_InvTransactionMaster
    WHERE BranchID = @BRANCHID AND RefInvTransactionMasterID = @BTOMASTERID AND RefBranchID = @BTOBRANCHID AND ISNULL(Status, '') <> 'D'
END
GO

-- IxdeNex.Transaction.InventoryTransactionMaster.InsertConvertedILRSTTransactions (InventoryTransactionMaster.PendingTransactions.cs):
-- the stock transfer made against an item load request (frmStockTransaction, frmsSalesToDamage) keeps the request it
-- issued in RefInvTransactionMasterID; spGETILRINFO then reports the request as issued.
CREATE PROCEDURE POL_SP_Sel_InsertConvertedILRSTTransactions @BranchID BIGINT, @MaterialIssueToStockInvTransMasterID BIGINT,
    @ProductionRetGDInvTransMasterID BIGINT, @ProductionRetGDBranchID BIGINT
AS
BEGIN
    UPDATE tb_InvTransactionMaster SET RefInvTransactionMasterID = @ProductionRetGDInvTransMasterID, RefBranchID = @ProductionRetGDBranchID
    WHERE InvTransactionMasterID = @MaterialIssueToStockInvTransMasterID AND BranchID = @BranchID
END
GO
-- InventoryTransactionMaster.SelectPendingPurchaseOrders: the purchase orders of a type (of one supplier, or of all
-- when @LedgerID is 0) dated in the period that still have lines to receive (@PendingPO), with what is left on them.
CREATE PROCEDURE POL_SP_SelITransMasterConsolidatePurchaseOrders @BranchID BIGINT, @VoucherType NVARCHAR(50), @LedgerID BIGINT,
    @StartDate DATETIME, @EndDate DATETIME, @PendingPO BIT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo, M.VoucherNumber,
        M.TransactionDate, M.LedgerID, M.PartyName, M.GrandTotal,
        (SELECT SUM(D.Quantity - ISNULL(D.AdjQty, 0)) FROM tb_InvTransactionDetails D
         WHERE D.InvTransactionMasterID = M.InvTransactionMasterID) AS PendingQty
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType = @VoucherType AND (ISNULL(@LedgerID, 0) = 0 OR M.LedgerID = @LedgerID)
        AND M.TransactionDate >= @StartDate AND M.TransactionDate <= @EndDate AND ISNULL(M.Status, '') <> 'D'
        AND (ISNULL(@PendingPO, 0) = 0 OR EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
             WHERE D.InvTransactionMasterID = M.InvTransactionMasterID AND D.Quantity - ISNULL(D.AdjQty, 0) > 0))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- InventoryTransactionMaster.SelectConsolidatedOtherBranchPurchaseOrders: as POL_SP_SelITransMasterConsolidatePurchaseOrders,
-- the pending purchase orders of the other branches (their orders to the head office), with the branch that placed them.
CREATE PROCEDURE POL_SP_SelITransMasterConsolidateOtherBranchPurchaseOrders @BranchID BIGINT, @VoucherType NVARCHAR(50),
    @LedgerID BIGINT, @StartDate DATETIME, @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID, M.BranchID, B.BranchName, ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VoucherNo,
        M.VoucherNumber, M.TransactionDate, M.LedgerID, M.PartyName, M.GrandTotal,
        (SELECT SUM(D.Quantity - ISNULL(D.AdjQty, 0)) FROM tb_InvTransactionDetails D
         WHERE D.InvTransactionMasterID = M.InvTransactionMasterID) AS PendingQty
    FROM tb_InvTransactionMaster M LEFT JOIN Branch B ON B.BranchID = M.BranchID
    WHERE M.BranchID <> @BranchID AND M.VoucherType = @VoucherType AND (ISNULL(@LedgerID, 0) = 0 OR M.LedgerID = @LedgerID)
        AND M.TransactionDate >= @StartDate AND M.TransactionDate <= @EndDate AND ISNULL(M.Status, '') <> 'D'
        AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D
                    WHERE D.InvTransactionMasterID = M.InvTransactionMasterID AND D.Quantity - ISNULL(D.AdjQty, 0) > 0)
    ORDER BY M.BranchID, M.TransactionDate, M.InvTransactionMasterID
END
GO
-- A voucher opened for editing is held (InventoryTransactionMaster.UpdateTransactionEditMode): its EditRemarks keep
-- who holds it (machine/user/time, as the screens' Edit sends it); RLSTRY (the screen left edit mode) and EXTTRY (the
-- screen closed) release it. Returns the number of vouchers changed.
CREATE PROCEDURE USP_INV_UPDATE_TMASTER_EDIT_Modes @BRANCHID BIGINT, @TTYPE NVARCHAR(20), @TMASTERID BIGINT, @EDITREMARK NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster
    SET EditRemarks = CASE WHEN @TTYPE IN ('RLSTRY', 'EXTTRY') THEN '' ELSE ISNULL(@EDITREMARK, '') END
    WHERE InvTransactionMasterID = @TMASTERID
    SELECT @@ROWCOUNT
END
GO
-- Who holds the voucher (SelectTransactionEditMode): empty when no one does, else machine;user;time, which the
-- screens split on ';' for their warning.
CREATE PROCEDURE USP_INV_SELECT_TMASTER_EDIT_Modes @BRANCHID BIGINT, @TTYPE NVARCHAR(20), @TMASTERID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT REPLACE(ISNULL(EditRemarks, ''), '/', ';') AS EditMode FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @TMASTERID
END
GO
-- The pending lines of an order as SelectPendingTransDeatilsByMasterID reads them for the database ID ME: the same lines.
CREATE PROCEDURE POL_SP_SelTransMaster_SelectPendingTransDeatilsByMasterID_ME @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    EXEC POL_SP_SelTransMasterSelectPendingTransDeatilsByMasterID @BranchID = @BranchID, @InvTransactionMasterID = @InvTransactionMasterID
END
GO
-- The saved voucher's number, eat type and year (SelectVoucherDetailsByInvMasterID: the screens log the voucher saved
-- under them); a voucher has no number series of its own here (0).
CREATE PROCEDURE Sp_SelectINVSalesMasterByInvMasterIDANDBranchID @PBranchID BIGINT, @PInvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT VoucherNumber, ISNULL(InOut, '') AS InOut, FinancialYearID, CAST(0 AS INT) AS VoucherSeriesTypeID, VoucherPrefix, VoucherType
    FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @PInvTransactionMasterID AND BranchID = @PBranchID
END
GO
-- A voucher's ship-to party and its TCS (LoadInvTransactionMaster3: the purchase and transfer screens' e-invoice boxes).
CREATE PROCEDURE CD_SP_InvTransMasterSelectByID3 @InvTransactionMasterID BIGINT, @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT InvTransactionMasterID, ship_legalName AS ShipToPartyName, ship_tradeName AS ShipToTradeName, ship_GstIn AS ShipToGSTIN,
        ship_address1 AS Address1, ship_address2 AS Address2, ship_location AS City, ship_pinCode AS PinCode,
        ship_stateCode AS StateCode, ISNULL(Tot_TCS, 0) AS TCS, ISNULL(Tot_TCS, 0) AS Tot_TCS
    FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @InvTransactionMasterID AND BranchID = @Branch_ID
END
GO
-- A voucher's extra account rows (additional charges, InvTransactionsAccounts) as the purchase screens load them back:
-- the ledger, its code third, the amounts.
CREATE PROCEDURE CD_SP_LoadInvAccTran @Branch_ID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT A.InvTransAccountsID, A.LedgerID, L.LedgerCode, L.LedgerName, ISNULL(A.Debit, 0) AS DebitAmount,
        ISNULL(A.Credit, 0) AS CreditAmount, A.Remarks, '' AS ReferenceNo, A.isIncome
    FROM InvTransactionsAccounts A LEFT JOIN Ledgers L ON L.LedgerID = A.LedgerID
    WHERE A.BranchID = @Branch_ID AND A.InvTransactionMasterID = @InvTransactionMasterID
    ORDER BY A.InvTransAccountsID
END
GO
-- The delivery man who takes a home-delivery order (UpdateDeliveryManofOrder).
CREATE PROCEDURE SP_UpdateDeliveryManForOrder @PBranchID BIGINT, @PInvTransactionMasterID BIGINT, @PDeliveryManID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET DeliveryManID = @PDeliveryManID WHERE InvTransactionMasterID = @PInvTransactionMasterID AND BranchID = @PBranchID
    SELECT @@ROWCOUNT
END
GO
-- An order moved to another eat type (dine-in, take-away, delivery: InOut) with its customer, table and seat
-- (UpdateTransacationEatType); returns the order's id, 0 when there is no such order.
CREATE PROCEDURE SP_UpdateTransactionEatType @PBranchID BIGINT, @PInvTransactionMasterID BIGINT, @PTransacationDate DATETIME,
    @PInOut NVARCHAR(20), @PPartyName NVARCHAR(200), @PAddress1 NVARCHAR(250), @PAddress2 NVARCHAR(250), @PAddress3 NVARCHAR(250),
    @PAddress4 NVARCHAR(250), @PTableID INT, @PSeatNumber NVARCHAR(50), @PAdjustmentAmount FLOAT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvTransactionMaster SET InOut = @PInOut, PartyName = @PPartyName, Address1 = @PAddress1, Address2 = @PAddress2,
        Address3 = @PAddress3, Address4 = @PAddress4, TableID = @PTableID, SeatNumber = @PSeatNumber, AdjustmentAmount = @PAdjustmentAmount
    WHERE InvTransactionMasterID = @PInvTransactionMasterID AND BranchID = @PBranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @PInvTransactionMasterID ELSE 0 END
END
GO
-- The pending order picker (frmPendingOrderList: a goods receipt or purchase from purchase orders, an invoice from
-- sales orders): the branch's vouchers of the type dated in the period (of the party, when one is given) with a line
-- not yet fully taken over (Quantity above AdjQty).
CREATE PROCEDURE POL_SP_SelITransMaster_SelectPendingTransDeatils @BranchID BIGINT, @VoucherType NVARCHAR(50),
    @PartyLedgerID BIGINT = 0, @StartDate DATETIME, @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.InvTransactionMasterID AS TRANS_MASTER_ID, M.BranchID AS BRANCH_ID, M.RefBranchID AS REF_BRANCH_ID,
        ISNULL(M.VoucherPrefix, '') + M.VoucherNumber AS VOUCHER_NUMBER, M.TransactionDate AS VOUCHER_DATE,
        M.PartyName AS PARTY_NAME, M.LedgerID AS PARTY_LEDGER_ID, M.FromWarehouseID AS LOCATION_ID, M.GrandTotal AS AMOUNT
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType = @VoucherType AND ISNULL(M.Status, '') <> 'D'
        AND CAST(M.TransactionDate AS DATE) BETWEEN CAST(@StartDate AS DATE) AND CAST(@EndDate AS DATE)
        AND (ISNULL(@PartyLedgerID, 0) = 0 OR M.LedgerID = @PartyLedgerID)
        AND EXISTS (SELECT 1 FROM tb_InvTransactionDetails D WHERE D.InvTransactionMasterID = M.InvTransactionMasterID
                    AND ISNULL(D.Quantity, 0) > ISNULL(D.AdjQty, 0))
    ORDER BY M.TransactionDate, M.InvTransactionMasterID
END
GO
-- The picked voucher's lines still pending, with the quantity left (the picker's lower grid).
CREATE PROCEDURE POL_SP_SelTransMasterProductDeatils_SelectPendingTransProductDeatils @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT D.InvTransactionMasterID AS TRANS_MASTER_ID, D.InvTransDetailID AS TRANS_DETAIL_ID, D.ProductID AS PRODUCT_ID,
        P.ProductCode AS PRODUCT_CODE, ISNULL(P.ProductName, D.ProductDescription) AS PRODUCT_NAME,
        ISNULL(D.Quantity, 0) - ISNULL(D.AdjQty, 0) AS ORDER_QUANTITY, M.TransactionDate AS VOUCHER_DATE,
        D.UnitID AS ORDER_UNIT_ID, U.UnitName AS ORDER_UNIT_NAME, D.ProductBatchID, D.UnitPrice
    FROM tb_InvTransactionDetails D
        INNER JOIN tb_InvTransactionMaster M ON M.InvTransactionMasterID = D.InvTransactionMasterID
        LEFT JOIN Master_Products P ON P.ProductID = D.ProductID
        LEFT JOIN Master_Units U ON U.UnitID = D.UnitID
    WHERE D.InvTransactionMasterID = @InvTransactionMasterID AND D.BranchID = @BranchID AND ISNULL(D.Quantity, 0) > ISNULL(D.AdjQty, 0)
    ORDER BY D.InvTransDetailID
END
GO
-- A voucher's supply type (GetSupplyType; Proc_UpdateSupplyType keeps it): no row while it has none.
CREATE PROCEDURE SP_SELECT_MASTERSUPPLYTYPE @INVTRANSACTIONMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SupplyType AS INVTRANSMASTER_SUPPLYTYPE FROM tb_InvTransactionMaster
    WHERE InvTransactionMasterID = @INVTRANSACTIONMASTERID AND BranchID = @BRANCHID AND ISNULL(SupplyType, '') <> ''
END
GO
-- A purchase (or return) found by the supplier's bill number (LoadInvTransactionMasterByReferenceNumber): the purchase
-- screens read its first columns by position (number, prefix, id, employee, price category, party, date, name,
-- address, bill number and date, remarks, discounts, incentive, cash paid, additional amount, despatch, driver,
-- warehouse) and the rest by name.
CREATE PROCEDURE SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERREFERENCENO @BRANCHID BIGINT, @FinancialYearID INT,
    @SEARCHINGREFERENCENUUMBER NVARCHAR(50), @VoucherType NVARCHAR(50), @VOUCHERFORM NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT M.VoucherType AS VrType, M.VoucherNumber AS VrNumber, ISNULL(M.VoucherPrefix, '') AS VrPrefix,
        M.InvTransactionMasterID AS invtransmasterid, M.BranchID, M.FinancialYearID, M.EmployeeID AS employeeid,
        M.PriceCategoryID AS pricecategoryid, M.LedgerID AS ledgerid, M.TransactionDate, M.PartyName, M.Address1,
        M.PurchaseInvoiceNumber AS ReferenceNo, ISNULL(M.PurchaseInvoiceDate, M.TransactionDate) AS ReferenceDate,
        M.VoucherForm, M.CounterID, M.UserID, M.Remarks, M.TotalDiscount, M.BillDiscount, M.GrandTotal,
        M.SalesManIncentive, M.CashReceived AS CashPaid, M.RoundAmount, M.AdjustmentAmount AS AdditionalAmount,
        ISNULL(M.DespatchDate, M.TransactionDate) AS DespatchDate, M.GatePassNo, M.DespatchDocumentNumber, M.DriverID,
        M.VehicelID, M.FromWarehouseID AS WarehouseID,
        M.OrderNumber, ISNULL(M.OrderDate, M.TransactionDate) AS OrderDate, M.QuotationNumber AS QuotationNo,
        ISNULL(M.QuotationDate, M.TransactionDate) AS QuotationDate, M.StockUpdate AS AllowStockUpdate,
        M.DeliveryManID AS DeliveryBy, ISNULL(M.DeliveryDate, M.TransactionDate) AS DeliveryDate, M.DeliveryNoteNumber AS DeliveryNo,
        ISNULL(M.DueDate, M.TransactionDate) AS DueDate, M.IsPosted, M.OrderNumber AS PurchaseOrderNo,
        ISNULL(M.OrderDate, M.TransactionDate) AS PurchaseOrderDate, M.CurrencyID AS TransCurrency,
        M.ExchangeRate AS TransExchangeRate, M.InventoryLedgerID AS debitledgerid
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BRANCHID AND M.FinancialYearID = @FinancialYearID AND M.PurchaseInvoiceNumber = @SEARCHINGREFERENCENUUMBER
        AND M.VoucherType = @VoucherType AND (ISNULL(@VOUCHERFORM, '') = '' OR M.VoucherForm = @VOUCHERFORM) AND ISNULL(M.Status, '') <> 'D'
END
GO
-- Deleting a stock transfer to a branch (frmStockTransferToBranch, frmStockTransferToBranchSE: DeleteForSI_BT): the
-- transfer goes as any voucher does (CD_SP_DeleteInvTransmasterAndAcctransByMasterID), and with it the receiving
-- branch's voucher made from it (the one that names it in RefInvTransactionMasterID).
CREATE PROCEDURE CD_SP_DeleteInvTransmasterAndAcctransSI_BT @InvTransactionMasterID BIGINT, @UserID BIGINT, @Branch_ID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ref BIGINT, @refBranch BIGINT
    SELECT @ref = MIN(InvTransactionMasterID) FROM tb_InvTransactionMaster
    WHERE RefInvTransactionMasterID = @InvTransactionMasterID AND InvTransactionMasterID <> @InvTransactionMasterID AND ISNULL(Status, '') <> 'D'
    IF @ref IS NOT NULL
    BEGIN
        SELECT @refBranch = BranchID FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = @ref
        EXEC CD_SP_DeleteInvTransmasterAndAcctransByMasterID @ref, @UserID, @refBranch
    END
    EXEC CD_SP_DeleteInvTransmasterAndAcctransByMasterID @InvTransactionMasterID, @UserID, @Branch_ID
END
GO
-- A gift coupon taken against an invoice as its save passes it (SaveGiftCouponsTransactions, true above 0): its new id.
CREATE PROCEDURE p_SaveGiftCouponsTransactions
    @InvTransactionMaster_ID BIGINT, @Branch_ID BIGINT, @CardType NVARCHAR(100), @CouponID NVARCHAR(100), @Amount NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tb_InvGiftCouponTransactions (InvTransactionMasterID, BranchID, CardType, CouponID, Amount)
    VALUES (@InvTransactionMaster_ID, @Branch_ID, @CardType, @CouponID, CAST(ISNULL(NULLIF(@Amount, ''), '0') AS FLOAT))
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
-- The coupons of an invoice as the invoice screens reload them (LoadCouponTransactionDetails): each coupon and its
-- amount; no coupon save keeps an advance or a cheque, so those stay empty.
CREATE PROCEDURE SP_GET_COUPON_TRANSACTION_BY_INV_TRANS_MASTER_ID @INVTRANSMASTERID BIGINT, @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT C.CouponID AS CouponNo, C.Amount AS OfferAmount, NULL AS AdvanceAmount, NULL AS ChequeNo, NULL AS ChequeDate
    FROM tb_InvGiftCouponTransactions C
    WHERE C.InvTransactionMasterID = @INVTRANSMASTERID AND C.BranchID = @BRANCHID
    ORDER BY C.GiftCouponTransactionID
END
GO
-- The sales return whose amount an invoice took (InsertSRAmountDetails, after the invoice's save): the return and its
-- amount kept against the invoice.
CREATE PROCEDURE Proc_InsertSRAmountDetails
    @BranchID BIGINT, @VoucherType NVARCHAR(50), @VoucherNumber BIGINT, @FinancialYearID BIGINT,
    @VoucherForm NVARCHAR(100) = '', @VoucherPrefix NVARCHAR(50) = '', @InvTransactionMasterId BIGINT = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO tb_InvSRAmountDetails (BranchID, InvTransactionMasterID, SRInvTransactionMasterID, Amount)
    SELECT @BranchID, @InvTransactionMasterId, M.InvTransactionMasterID, ISNULL(M.GrandTotal, 0)
    FROM tb_InvTransactionMaster M
    WHERE M.BranchID = @BranchID AND M.VoucherType = @VoucherType AND M.VoucherNumber = CAST(@VoucherNumber AS NVARCHAR(50))
        AND M.FinancialYearID = @FinancialYearID AND ISNULL(M.VoucherForm, '') = ISNULL(@VoucherForm, '')
        AND ISNULL(M.VoucherPrefix, '') = ISNULL(@VoucherPrefix, '') AND ISNULL(M.Status, '') <> 'D'
END
GO
-- What an invoice was settled with besides cash, as its screen shows it again (LoadSR_AmountDetails): the sales
-- returns' amount it took, its UPI and its bank/card settlements; no row when it took none of them.
CREATE PROCEDURE Proc_GetSRAmountDetails @BranchID BIGINT, @InvTransactionMasterID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @sr FLOAT, @upi FLOAT, @card FLOAT
    SELECT @sr = SUM(Amount) FROM tb_InvSRAmountDetails WHERE BranchID = @BranchID AND InvTransactionMasterID = @InvTransactionMasterID
    SELECT @upi = SUM(CASE WHEN Description = 'UPI' THEN Amount ELSE 0 END),
        @card = SUM(CASE WHEN Description = 'UPI' THEN 0 ELSE Amount END)
    FROM tblSettlementDetails
    WHERE BranchID = @BranchID AND InvTransactionMasterID = @InvTransactionMasterID AND ISNULL(Description, '') <> 'Cash'
    IF @sr IS NOT NULL OR @upi IS NOT NULL OR @card IS NOT NULL
        SELECT CAST(ISNULL(@sr, 0) AS NVARCHAR(50)) AS SRAmountWords, ISNULL(@upi, 0) AS UPI, ISNULL(@card, 0) AS BankCard
END
GO
