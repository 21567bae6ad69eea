-- The branch sync's downloads (ZenbeVia.SyncFramework) of the tables outside the round trip whose uploads are written
-- (SyncFramework.Masters.sql, SyncFramework.Transactions.sql): each takes the rows that other branches uploaded as the
-- sync server hands them back, a table type with the upload's columns in its order (the table's own, then the columns
-- the upload pages by). Like the round trip's downloads (SyncFramework.sql) each updates the row held here with the same
-- id and branch (a row modified and sent again) and adds the rows whose id is not held yet, so no row comes in twice.

CREATE TYPE SyncSections AS TABLE (
    SectionID BIGINT NULL, SectionCode NVARCHAR(50) NULL, SectionName NVARCHAR(100) NULL, ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL, isCommon BIT NULL, BranchID INT NULL, CreatedUser INT NULL, CreatedAt DATETIME NULL,
    UpdatedUser INT NULL, UpdatedAt DATETIME NULL)
GO

-- Other branches' sections (SyncFramework.DownloadSections; uploaded by spInvSyncSections).
CREATE PROCEDURE SYNC_INSERTSECTIONS
    @SECTIONDETAILS SyncSections READONLY
AS
BEGIN
    UPDATE t SET
        SectionCode = d.SectionCode, SectionName = d.SectionName, ShortName = d.ShortName, Remarks = d.Remarks,
        isCommon = d.isCommon, CreatedUser = d.CreatedUser, CreatedAt = d.CreatedAt, UpdatedUser = d.UpdatedUser,
        UpdatedAt = d.UpdatedAt
    FROM tblSections t JOIN @SECTIONDETAILS d ON d.SectionID = t.SectionID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tblSections ON
    INSERT INTO tblSections (
        SectionID, SectionCode, SectionName, ShortName, Remarks, isCommon, BranchID, CreatedUser, CreatedAt,
        UpdatedUser, UpdatedAt)
    SELECT
        d.SectionID, d.SectionCode, d.SectionName, d.ShortName, d.Remarks, d.isCommon, d.BranchID, d.CreatedUser,
        d.CreatedAt, d.UpdatedUser, d.UpdatedAt
    FROM @SECTIONDETAILS d WHERE NOT EXISTS (SELECT 1 FROM tblSections t WHERE t.SectionID = d.SectionID)
    SET IDENTITY_INSERT tblSections OFF
END
GO

CREATE TYPE SyncProductCategories AS TABLE (
    ProductCategoryID BIGINT NULL, BranchID INT NULL, ProductCategoryCode NVARCHAR(50) NULL,
    ProductCategoryName NVARCHAR(150) NULL, ShortName NVARCHAR(50) NULL, Remarks NVARCHAR(500) NULL, isCommon BIT NULL,
    UserID INT NULL, RECID BIGINT NULL)
GO

-- Item categories (DownloadProductCategory; Sync_Get_ProductCategorys).
CREATE PROCEDURE SYNC_INSERTCATEGORY
    @CATEGORYDETAILS SyncProductCategories READONLY
AS
BEGIN
    UPDATE t SET
        ProductCategoryCode = d.ProductCategoryCode, ProductCategoryName = d.ProductCategoryName,
        ShortName = d.ShortName, Remarks = d.Remarks, isCommon = d.isCommon, UserID = d.UserID
    FROM Master_ProductCategories t JOIN @CATEGORYDETAILS d ON d.ProductCategoryID = t.ProductCategoryID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_ProductCategories ON
    INSERT INTO Master_ProductCategories (
        ProductCategoryID, BranchID, ProductCategoryCode, ProductCategoryName, ShortName, Remarks, isCommon, UserID)
    SELECT
        d.ProductCategoryID, d.BranchID, d.ProductCategoryCode, d.ProductCategoryName, d.ShortName, d.Remarks,
        d.isCommon, d.UserID
    FROM @CATEGORYDETAILS d WHERE NOT EXISTS (SELECT 1 FROM Master_ProductCategories t WHERE t.ProductCategoryID = d.ProductCategoryID)
    SET IDENTITY_INSERT Master_ProductCategories OFF
END
GO

CREATE TYPE SyncTaxCategories AS TABLE (
    TaxCategoryID BIGINT NULL, BranchID INT NULL, TaxCategoryName NVARCHAR(150) NULL, SVatPerc FLOAT NULL,
    PVatPerc FLOAT NULL, SCST FLOAT NULL, PCST FLOAT NULL, UserID INT NULL, SSGSTPercentage FLOAT NULL,
    SCGSTPercentage FLOAT NULL, SIGSTPercentage FLOAT NULL, SCessPercentage FLOAT NULL, SAddCessPercentage FLOAT NULL,
    SCCessPercentage FLOAT NULL, PSGSTPercentage FLOAT NULL, PCGSTPercentage FLOAT NULL, PIGSTPercentage FLOAT NULL,
    PCessPercentage FLOAT NULL, PAddCessPercentage FLOAT NULL, PCCessPercentage FLOAT NULL, CreatedDate DATETIME NULL,
    RECID BIGINT NULL)
GO

-- Tax categories (DownloadTaxCategory; Sync_Get_TaxCategory).
CREATE PROCEDURE SYNC_INSERTTAXCATEGORY
    @TAXCATEGORYDETAILS SyncTaxCategories READONLY
AS
BEGIN
    UPDATE t SET
        TaxCategoryName = d.TaxCategoryName, SVatPerc = d.SVatPerc, PVatPerc = d.PVatPerc, SCST = d.SCST, PCST = d.PCST,
        UserID = d.UserID, SSGSTPercentage = d.SSGSTPercentage, SCGSTPercentage = d.SCGSTPercentage,
        SIGSTPercentage = d.SIGSTPercentage, SCessPercentage = d.SCessPercentage,
        SAddCessPercentage = d.SAddCessPercentage, SCCessPercentage = d.SCCessPercentage,
        PSGSTPercentage = d.PSGSTPercentage, PCGSTPercentage = d.PCGSTPercentage, PIGSTPercentage = d.PIGSTPercentage,
        PCessPercentage = d.PCessPercentage, PAddCessPercentage = d.PAddCessPercentage,
        PCCessPercentage = d.PCCessPercentage, CreatedDate = d.CreatedDate
    FROM InvTaxCategory t JOIN @TAXCATEGORYDETAILS d ON d.TaxCategoryID = t.TaxCategoryID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT InvTaxCategory ON
    INSERT INTO InvTaxCategory (
        TaxCategoryID, BranchID, TaxCategoryName, SVatPerc, PVatPerc, SCST, PCST, UserID, SSGSTPercentage,
        SCGSTPercentage, SIGSTPercentage, SCessPercentage, SAddCessPercentage, SCCessPercentage, PSGSTPercentage,
        PCGSTPercentage, PIGSTPercentage, PCessPercentage, PAddCessPercentage, PCCessPercentage, CreatedDate)
    SELECT
        d.TaxCategoryID, d.BranchID, d.TaxCategoryName, d.SVatPerc, d.PVatPerc, d.SCST, d.PCST, d.UserID,
        d.SSGSTPercentage, d.SCGSTPercentage, d.SIGSTPercentage, d.SCessPercentage, d.SAddCessPercentage,
        d.SCCessPercentage, d.PSGSTPercentage, d.PCGSTPercentage, d.PIGSTPercentage, d.PCessPercentage,
        d.PAddCessPercentage, d.PCCessPercentage, d.CreatedDate
    FROM @TAXCATEGORYDETAILS d WHERE NOT EXISTS (SELECT 1 FROM InvTaxCategory t WHERE t.TaxCategoryID = d.TaxCategoryID)
    SET IDENTITY_INSERT InvTaxCategory OFF
END
GO

CREATE TYPE SyncUnitOfMeasures AS TABLE (
    UnitID BIGINT NULL, BranchID INT NULL, UnitCode NVARCHAR(50) NULL, UnitName NVARCHAR(100) NULL,
    UnitType NVARCHAR(50) NULL, Remarks NVARCHAR(500) NULL, MultipleFactor FLOAT NULL, SecondUnitID INT NULL,
    DecimalPoints FLOAT NULL, TotalUnitinBaseUnit FLOAT NULL, UserID INT NULL, RECID BIGINT NULL)
GO

-- Units of measure (DownloadUnitOfMeasures; Sync_Get_UnitOfMeasures).
CREATE PROCEDURE SYNC_INSERTUNITOFMEASURE
    @DSUNITOFMEASURE SyncUnitOfMeasures READONLY
AS
BEGIN
    UPDATE t SET
        UnitCode = d.UnitCode, UnitName = d.UnitName, UnitType = d.UnitType, Remarks = d.Remarks,
        MultipleFactor = d.MultipleFactor, SecondUnitID = d.SecondUnitID, DecimalPoints = d.DecimalPoints,
        TotalUnitinBaseUnit = d.TotalUnitinBaseUnit, UserID = d.UserID
    FROM Master_Units t JOIN @DSUNITOFMEASURE d ON d.UnitID = t.UnitID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_Units ON
    INSERT INTO Master_Units (
        UnitID, BranchID, UnitCode, UnitName, UnitType, Remarks, MultipleFactor, SecondUnitID, DecimalPoints,
        TotalUnitinBaseUnit, UserID)
    SELECT
        d.UnitID, d.BranchID, d.UnitCode, d.UnitName, d.UnitType, d.Remarks, d.MultipleFactor, d.SecondUnitID,
        d.DecimalPoints, d.TotalUnitinBaseUnit, d.UserID
    FROM @DSUNITOFMEASURE d WHERE NOT EXISTS (SELECT 1 FROM Master_Units t WHERE t.UnitID = d.UnitID)
    SET IDENTITY_INSERT Master_Units OFF
END
GO

CREATE TYPE SyncBrands AS TABLE (
    BrandID BIGINT NULL, BranchID INT NULL, BrandName NVARCHAR(150) NULL, BrandShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL, isCommon BIT NULL, UserID INT NULL, RECID BIGINT NULL)
GO

-- Brands (DownloadBrands; Sync_Get_Brands).
CREATE PROCEDURE SYNC_INSERTBRANDS
    @DSBRANDS SyncBrands READONLY
AS
BEGIN
    UPDATE t SET
        BrandName = d.BrandName, BrandShortName = d.BrandShortName, Remarks = d.Remarks, isCommon = d.isCommon,
        UserID = d.UserID
    FROM tblBrands t JOIN @DSBRANDS d ON d.BrandID = t.BrandID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tblBrands ON
    INSERT INTO tblBrands (
        BrandID, BranchID, BrandName, BrandShortName, Remarks, isCommon, UserID)
    SELECT
        d.BrandID, d.BranchID, d.BrandName, d.BrandShortName, d.Remarks, d.isCommon, d.UserID
    FROM @DSBRANDS d WHERE NOT EXISTS (SELECT 1 FROM tblBrands t WHERE t.BrandID = d.BrandID)
    SET IDENTITY_INSERT tblBrands OFF
END
GO

CREATE TYPE SyncAccTransactionMaster AS TABLE (
    AccTransactionMasterID BIGINT NULL, BranchID INT NULL, FinancialYearID INT NULL, EmployeeID INT NULL,
    CounterID INT NULL, InvTransactionID INT NULL, TransactionDate DATETIME NULL, BankDate DATETIME NULL,
    VoucherPrefix NVARCHAR(20) NULL, VoucherNumber INT NULL, ReferenceNumber NVARCHAR(100) NULL,
    ReferenceDate DATETIME NULL, DueDate DATETIME NULL, Particulars NVARCHAR(500) NULL, TotalDebit DECIMAL(18,4) NULL,
    TotalCredit DECIMAL(18,4) NULL, BillwiseTotalAdjAmt DECIMAL(18,4) NULL, EmpIncentive DECIMAL(18,4) NULL,
    CommonNarration NVARCHAR(1000) NULL, LocationID INT NULL, Remarks NVARCHAR(1000) NULL,
    VoucherType NVARCHAR(50) NULL, FormType NVARCHAR(100) NULL, DebitNoteTransID INT NULL, CreditNoteTransID INT NULL,
    CurrencyID INT NULL, CurrencyRate DECIMAL(18,6) NULL, DrCr NVARCHAR(10) NULL, CounterShiftID INT NULL,
    IsSalesView BIT NULL, IsPosted BIT NULL, RefBranchID INT NULL, OnlineTrans NVARCHAR(10) NULL, RandomKey INT NULL,
    UUID NVARCHAR(50) NULL, IsLocked BIT NULL, IsDeleted BIT NULL, UserID INT NULL, LastUpdatedUserID INT NULL,
    MaxID BIGINT NULL)
GO

-- Accounts vouchers (DownloadAccTransactionMaster; SYNC_GETACCTRANSACTIONMASTER).
CREATE PROCEDURE SYNC_INSERTACCTRANSACTIONMASTER
    @DSACCTRANSACTIONMASTER SyncAccTransactionMaster READONLY
AS
BEGIN
    UPDATE t SET
        FinancialYearID = d.FinancialYearID, EmployeeID = d.EmployeeID, CounterID = d.CounterID,
        InvTransactionID = d.InvTransactionID, TransactionDate = d.TransactionDate, BankDate = d.BankDate,
        VoucherPrefix = d.VoucherPrefix, VoucherNumber = d.VoucherNumber, ReferenceNumber = d.ReferenceNumber,
        ReferenceDate = d.ReferenceDate, DueDate = d.DueDate, Particulars = d.Particulars, TotalDebit = d.TotalDebit,
        TotalCredit = d.TotalCredit, BillwiseTotalAdjAmt = d.BillwiseTotalAdjAmt, EmpIncentive = d.EmpIncentive,
        CommonNarration = d.CommonNarration, LocationID = d.LocationID, Remarks = d.Remarks,
        VoucherType = d.VoucherType, FormType = d.FormType, DebitNoteTransID = d.DebitNoteTransID,
        CreditNoteTransID = d.CreditNoteTransID, CurrencyID = d.CurrencyID, CurrencyRate = d.CurrencyRate,
        DrCr = d.DrCr, CounterShiftID = d.CounterShiftID, IsSalesView = d.IsSalesView, IsPosted = d.IsPosted,
        RefBranchID = d.RefBranchID, OnlineTrans = d.OnlineTrans, RandomKey = d.RandomKey, UUID = d.UUID,
        IsLocked = d.IsLocked, IsDeleted = d.IsDeleted, UserID = d.UserID, LastUpdatedUserID = d.LastUpdatedUserID
    FROM tAccTransactionMaster t JOIN @DSACCTRANSACTIONMASTER d ON d.AccTransactionMasterID = t.AccTransactionMasterID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tAccTransactionMaster ON
    INSERT INTO tAccTransactionMaster (
        AccTransactionMasterID, BranchID, FinancialYearID, EmployeeID, CounterID, InvTransactionID, TransactionDate,
        BankDate, VoucherPrefix, VoucherNumber, ReferenceNumber, ReferenceDate, DueDate, Particulars, TotalDebit,
        TotalCredit, BillwiseTotalAdjAmt, EmpIncentive, CommonNarration, LocationID, Remarks, VoucherType, FormType,
        DebitNoteTransID, CreditNoteTransID, CurrencyID, CurrencyRate, DrCr, CounterShiftID, IsSalesView, IsPosted,
        RefBranchID, OnlineTrans, RandomKey, UUID, IsLocked, IsDeleted, UserID, LastUpdatedUserID)
    SELECT
        d.AccTransactionMasterID, d.BranchID, d.FinancialYearID, d.EmployeeID, d.CounterID, d.InvTransactionID,
        d.TransactionDate, d.BankDate, d.VoucherPrefix, d.VoucherNumber, d.ReferenceNumber, d.ReferenceDate, d.DueDate,
        d.Particulars, d.TotalDebit, d.TotalCredit, d.BillwiseTotalAdjAmt, d.EmpIncentive, d.CommonNarration,
        d.LocationID, d.Remarks, d.VoucherType, d.FormType, d.DebitNoteTransID, d.CreditNoteTransID, d.CurrencyID,
        d.CurrencyRate, d.DrCr, d.CounterShiftID, d.IsSalesView, d.IsPosted, d.RefBranchID, d.OnlineTrans, d.RandomKey,
        d.UUID, d.IsLocked, d.IsDeleted, d.UserID, d.LastUpdatedUserID
    FROM @DSACCTRANSACTIONMASTER d WHERE NOT EXISTS (SELECT 1 FROM tAccTransactionMaster t WHERE t.AccTransactionMasterID = d.AccTransactionMasterID)
    SET IDENTITY_INSERT tAccTransactionMaster OFF
END
GO

CREATE TYPE SyncAccTransactionDetails AS TABLE (
    AccTransactionDetailsID BIGINT NULL, AccTransactionMasterID INT NULL, BranchID INT NULL, LedgerID INT NULL,
    RelatedLedgerID INT NULL, ParticularsLedgerID INT NULL, DebitLedgerID INT NULL, CreditLedgerID INT NULL,
    Amount DECIMAL(18,4) NULL, Discount DECIMAL(18,4) NULL, Debit DECIMAL(18,4) NULL, Credit DECIMAL(18,4) NULL,
    Incentives DECIMAL(18,4) NULL, Narration NVARCHAR(1000) NULL, AdjAmount DECIMAL(18,4) NULL, BankDate DATETIME NULL,
    ChequeNumber NVARCHAR(50) NULL, isDr BIT NULL, isDisplay BIT NULL, CheckStatus NVARCHAR(20) NULL,
    CheckBouncedDate DATETIME NULL, BillwiseDetails NVARCHAR(4000) NULL, CostCentreID INT NULL,
    BankName NVARCHAR(200) NULL, NameOnCheque NVARCHAR(200) NULL, ProjectID INT NULL, RandomKey INT NULL,
    BankCharge DECIMAL(18,4) NULL, PaymentType NVARCHAR(50) NULL, MAXID BIGINT NULL)
GO

-- Their lines (DownloadAccTransactionDetails; SYNC_GETACCTRANSACTIONDETAIL).
CREATE PROCEDURE SYNC_INSERTACCTRANSACTIONDETAIL
    @DSACCTRANSACTIONDETAIL SyncAccTransactionDetails READONLY
AS
BEGIN
    UPDATE t SET
        AccTransactionMasterID = d.AccTransactionMasterID, LedgerID = d.LedgerID, RelatedLedgerID = d.RelatedLedgerID,
        ParticularsLedgerID = d.ParticularsLedgerID, DebitLedgerID = d.DebitLedgerID, CreditLedgerID = d.CreditLedgerID,
        Amount = d.Amount, Discount = d.Discount, Debit = d.Debit, Credit = d.Credit, Incentives = d.Incentives,
        Narration = d.Narration, AdjAmount = d.AdjAmount, BankDate = d.BankDate, ChequeNumber = d.ChequeNumber,
        isDr = d.isDr, isDisplay = d.isDisplay, CheckStatus = d.CheckStatus, CheckBouncedDate = d.CheckBouncedDate,
        BillwiseDetails = d.BillwiseDetails, CostCentreID = d.CostCentreID, BankName = d.BankName,
        NameOnCheque = d.NameOnCheque, ProjectID = d.ProjectID, RandomKey = d.RandomKey, BankCharge = d.BankCharge,
        PaymentType = d.PaymentType
    FROM tAccTransactionDetails t JOIN @DSACCTRANSACTIONDETAIL d ON d.AccTransactionDetailsID = t.AccTransactionDetailsID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tAccTransactionDetails ON
    INSERT INTO tAccTransactionDetails (
        AccTransactionDetailsID, AccTransactionMasterID, BranchID, LedgerID, RelatedLedgerID, ParticularsLedgerID,
        DebitLedgerID, CreditLedgerID, Amount, Discount, Debit, Credit, Incentives, Narration, AdjAmount, BankDate,
        ChequeNumber, isDr, isDisplay, CheckStatus, CheckBouncedDate, BillwiseDetails, CostCentreID, BankName,
        NameOnCheque, ProjectID, RandomKey, BankCharge, PaymentType)
    SELECT
        d.AccTransactionDetailsID, d.AccTransactionMasterID, d.BranchID, d.LedgerID, d.RelatedLedgerID,
        d.ParticularsLedgerID, d.DebitLedgerID, d.CreditLedgerID, d.Amount, d.Discount, d.Debit, d.Credit, d.Incentives,
        d.Narration, d.AdjAmount, d.BankDate, d.ChequeNumber, d.isDr, d.isDisplay, d.CheckStatus, d.CheckBouncedDate,
        d.BillwiseDetails, d.CostCentreID, d.BankName, d.NameOnCheque, d.ProjectID, d.RandomKey, d.BankCharge,
        d.PaymentType
    FROM @DSACCTRANSACTIONDETAIL d WHERE NOT EXISTS (SELECT 1 FROM tAccTransactionDetails t WHERE t.AccTransactionDetailsID = d.AccTransactionDetailsID)
    SET IDENTITY_INSERT tAccTransactionDetails OFF
END
GO

CREATE TYPE SyncEmployees AS TABLE (
    EmployeeID BIGINT NULL, BranchID INT NULL, EmployeeCode NVARCHAR(50) NULL, EmployeeName NVARCHAR(200) NULL,
    ShortName NVARCHAR(100) NULL, Gender NVARCHAR(20) NULL, DesignationID INT NULL, AccLedgerID BIGINT NULL,
    DOJ DATETIME NULL, Probotion_Period1 NVARCHAR(50) NULL, IsActive BIT NULL, Address1 NVARCHAR(200) NULL,
    Address2 NVARCHAR(200) NULL, Address3 NVARCHAR(200) NULL, StateName NVARCHAR(100) NULL, PIN NVARCHAR(20) NULL,
    Phone1 NVARCHAR(50) NULL, Mobile NVARCHAR(50) NULL, Email NVARCHAR(100) NULL, Nationality NVARCHAR(100) NULL,
    BloodGroup NVARCHAR(20) NULL, PassportNo NVARCHAR(50) NULL, PassportExpDate DATETIME NULL,
    VisaDetails NVARCHAR(200) NULL, VisaExpDate DATETIME NULL, DOB DATETIME NULL, IsResign BIT NULL,
    ResignDate DATETIME NULL, Qualification NVARCHAR(200) NULL, Notes NVARCHAR(500) NULL, Remarks NVARCHAR(500) NULL,
    WindowsEmpImage VARBINARY(MAX) NULL, WageType NVARCHAR(50) NULL, WageAmt DECIMAL(18,4) NULL, CL DECIMAL(18,4) NULL,
    DA DECIMAL(18,4) NULL, PF DECIMAL(18,4) NULL, IncentivePerc DECIMAL(18,4) NULL, OTAmount DECIMAL(18,4) NULL,
    TotalWorkingHrs DECIMAL(18,4) NULL, CostCentreID INT NULL, SalesTarget DECIMAL(18,4) NULL, CreatedUserID INT NULL,
    CreatedDate DATETIME NULL, ModifiedUserID INT NULL, ModifiedDate DATETIME NULL, MaxID BIGINT NULL)
GO

-- Employees (SyncFramework.DownloadEmployees; Sync_Get_Employees).
CREATE PROCEDURE Insert_Employees
    @dtEmployees SyncEmployees READONLY
AS
BEGIN
    UPDATE t SET
        EmployeeCode = d.EmployeeCode, EmployeeName = d.EmployeeName, ShortName = d.ShortName, Gender = d.Gender,
        DesignationID = d.DesignationID, AccLedgerID = d.AccLedgerID, DOJ = d.DOJ,
        Probotion_Period1 = d.Probotion_Period1, IsActive = d.IsActive, Address1 = d.Address1, Address2 = d.Address2,
        Address3 = d.Address3, StateName = d.StateName, PIN = d.PIN, Phone1 = d.Phone1, Mobile = d.Mobile,
        Email = d.Email, Nationality = d.Nationality, BloodGroup = d.BloodGroup, PassportNo = d.PassportNo,
        PassportExpDate = d.PassportExpDate, VisaDetails = d.VisaDetails, VisaExpDate = d.VisaExpDate, DOB = d.DOB,
        IsResign = d.IsResign, ResignDate = d.ResignDate, Qualification = d.Qualification, Notes = d.Notes,
        Remarks = d.Remarks, WindowsEmpImage = d.WindowsEmpImage, WageType = d.WageType, WageAmt = d.WageAmt, CL = d.CL,
        DA = d.DA, PF = d.PF, IncentivePerc = d.IncentivePerc, OTAmount = d.OTAmount,
        TotalWorkingHrs = d.TotalWorkingHrs, CostCentreID = d.CostCentreID, SalesTarget = d.SalesTarget,
        CreatedUserID = d.CreatedUserID, CreatedDate = d.CreatedDate, ModifiedUserID = d.ModifiedUserID,
        ModifiedDate = d.ModifiedDate
    FROM Employees t JOIN @dtEmployees d ON d.EmployeeID = t.EmployeeID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Employees ON
    INSERT INTO Employees (
        EmployeeID, BranchID, EmployeeCode, EmployeeName, ShortName, Gender, DesignationID, AccLedgerID, DOJ,
        Probotion_Period1, IsActive, Address1, Address2, Address3, StateName, PIN, Phone1, Mobile, Email, Nationality,
        BloodGroup, PassportNo, PassportExpDate, VisaDetails, VisaExpDate, DOB, IsResign, ResignDate, Qualification,
        Notes, Remarks, WindowsEmpImage, WageType, WageAmt, CL, DA, PF, IncentivePerc, OTAmount, TotalWorkingHrs,
        CostCentreID, SalesTarget, CreatedUserID, CreatedDate, ModifiedUserID, ModifiedDate)
    SELECT
        d.EmployeeID, d.BranchID, d.EmployeeCode, d.EmployeeName, d.ShortName, d.Gender, d.DesignationID, d.AccLedgerID,
        d.DOJ, d.Probotion_Period1, d.IsActive, d.Address1, d.Address2, d.Address3, d.StateName, d.PIN, d.Phone1,
        d.Mobile, d.Email, d.Nationality, d.BloodGroup, d.PassportNo, d.PassportExpDate, d.VisaDetails, d.VisaExpDate,
        d.DOB, d.IsResign, d.ResignDate, d.Qualification, d.Notes, d.Remarks, d.WindowsEmpImage, d.WageType, d.WageAmt,
        d.CL, d.DA, d.PF, d.IncentivePerc, d.OTAmount, d.TotalWorkingHrs, d.CostCentreID, d.SalesTarget,
        d.CreatedUserID, d.CreatedDate, d.ModifiedUserID, d.ModifiedDate
    FROM @dtEmployees d WHERE NOT EXISTS (SELECT 1 FROM Employees t WHERE t.EmployeeID = d.EmployeeID)
    SET IDENTITY_INSERT Employees OFF
END
GO

CREATE TYPE SyncFinancialYears AS TABLE (
    FinancialYearID BIGINT NULL, BranchID BIGINT NULL, DateFrom DATETIME NULL, DateTo DATETIME NULL,
    Status NVARCHAR(20) NULL, Remarks NVARCHAR(500) NULL, VisibleOnStartUp BIT NULL, PrevStockValue DECIMAL(18,4) NULL,
    CreatedUserID BIGINT NULL, CreatedDate DATETIME NULL, MaxID BIGINT NULL)
GO

-- Financial years (DownloadFinancialYears; Sync_Get_FinancialYears).
CREATE PROCEDURE Insert_FinancialYears
    @dtFinancialYears SyncFinancialYears READONLY
AS
BEGIN
    UPDATE t SET
        DateFrom = d.DateFrom, DateTo = d.DateTo, Status = d.Status, Remarks = d.Remarks,
        VisibleOnStartUp = d.VisibleOnStartUp, PrevStockValue = d.PrevStockValue, CreatedUserID = d.CreatedUserID,
        CreatedDate = d.CreatedDate
    FROM FinancialYear t JOIN @dtFinancialYears d ON d.FinancialYearID = t.FinancialYearID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT FinancialYear ON
    INSERT INTO FinancialYear (
        FinancialYearID, BranchID, DateFrom, DateTo, Status, Remarks, VisibleOnStartUp, PrevStockValue, CreatedUserID,
        CreatedDate)
    SELECT
        d.FinancialYearID, d.BranchID, d.DateFrom, d.DateTo, d.Status, d.Remarks, d.VisibleOnStartUp, d.PrevStockValue,
        d.CreatedUserID, d.CreatedDate
    FROM @dtFinancialYears d WHERE NOT EXISTS (SELECT 1 FROM FinancialYear t WHERE t.FinancialYearID = d.FinancialYearID)
    SET IDENTITY_INSERT FinancialYear OFF
END
GO

CREATE TYPE SyncBillwiseDetails AS TABLE (
    BillwiseID BIGINT NULL, BranchID BIGINT NULL, TransDetailID INT NULL, AdjustedTransDetailID INT NULL,
    Amount DECIMAL(18,4) NULL, IsPDC BIT NULL, BillwiseMaster_ID BIGINT NULL, LocalMaxID BIGINT NULL,
    ServerMaxID BIGINT NULL)
GO

-- Bill settlements (DownloadBillwiseDetails; Get_BillwiseDetailsForUpload).
CREATE PROCEDURE Insert_BillwiseDetails
    @dtBillwiseDetails SyncBillwiseDetails READONLY
AS
BEGIN
    UPDATE t SET
        TransDetailID = d.TransDetailID, AdjustedTransDetailID = d.AdjustedTransDetailID, Amount = d.Amount,
        IsPDC = d.IsPDC
    FROM AccTransactionBillwise t JOIN @dtBillwiseDetails d ON d.BillwiseID = t.BillwiseID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT AccTransactionBillwise ON
    INSERT INTO AccTransactionBillwise (
        BillwiseID, BranchID, TransDetailID, AdjustedTransDetailID, Amount, IsPDC)
    SELECT
        d.BillwiseID, d.BranchID, d.TransDetailID, d.AdjustedTransDetailID, d.Amount, d.IsPDC
    FROM @dtBillwiseDetails d WHERE NOT EXISTS (SELECT 1 FROM AccTransactionBillwise t WHERE t.BillwiseID = d.BillwiseID)
    SET IDENTITY_INSERT AccTransactionBillwise OFF
END
GO

CREATE TYPE SyncCostCentres AS TABLE (
    CostCentreID BIGINT NULL, BranchID INT NULL, CostCentreName NVARCHAR(100) NULL, ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL, UserID INT NULL, MaxID BIGINT NULL)
GO

-- Cost centres (DownloadCostCentres; Get_CostCenterDataInBatches).
CREATE PROCEDURE Insert_CostCentres
    @dtCostCentres SyncCostCentres READONLY
AS
BEGIN
    UPDATE t SET
        CostCentreName = d.CostCentreName, ShortName = d.ShortName, Remarks = d.Remarks, UserID = d.UserID
    FROM CostCentres t JOIN @dtCostCentres d ON d.CostCentreID = t.CostCentreID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT CostCentres ON
    INSERT INTO CostCentres (
        CostCentreID, BranchID, CostCentreName, ShortName, Remarks, UserID)
    SELECT
        d.CostCentreID, d.BranchID, d.CostCentreName, d.ShortName, d.Remarks, d.UserID
    FROM @dtCostCentres d WHERE NOT EXISTS (SELECT 1 FROM CostCentres t WHERE t.CostCentreID = d.CostCentreID)
    SET IDENTITY_INSERT CostCentres OFF
END
GO

CREATE TYPE SyncEmpDesignations AS TABLE (
    DesignationID BIGINT NULL, BranchID INT NULL, DesignationName NVARCHAR(100) NULL, ShortName NVARCHAR(50) NULL,
    Remarks NVARCHAR(500) NULL, IsEditable BIT NULL, IsDeletable BIT NULL, UserRole NVARCHAR(100) NULL,
    UserGroupID INT NULL, AttendanceCategory NVARCHAR(100) NULL, PaymentMode NVARCHAR(50) NULL, CreatedUserID INT NULL,
    CreatedDate DATETIME NULL, ModifiedUserID INT NULL, ModifiedDate DATETIME NULL, MaxID BIGINT NULL)
GO

-- Designations (DataTableType 23; Proc_Get_New_EmpDesignations).
CREATE PROCEDURE Proc_Post_EmpDesignation
    @dt SyncEmpDesignations READONLY
AS
BEGIN
    UPDATE t SET
        DesignationName = d.DesignationName, ShortName = d.ShortName, Remarks = d.Remarks, IsEditable = d.IsEditable,
        IsDeletable = d.IsDeletable, UserRole = d.UserRole, UserGroupID = d.UserGroupID,
        AttendanceCategory = d.AttendanceCategory, PaymentMode = d.PaymentMode, CreatedUserID = d.CreatedUserID,
        CreatedDate = d.CreatedDate, ModifiedUserID = d.ModifiedUserID, ModifiedDate = d.ModifiedDate
    FROM EmpDesignations t JOIN @dt d ON d.DesignationID = t.DesignationID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT EmpDesignations ON
    INSERT INTO EmpDesignations (
        DesignationID, BranchID, DesignationName, ShortName, Remarks, IsEditable, IsDeletable, UserRole, UserGroupID,
        AttendanceCategory, PaymentMode, CreatedUserID, CreatedDate, ModifiedUserID, ModifiedDate)
    SELECT
        d.DesignationID, d.BranchID, d.DesignationName, d.ShortName, d.Remarks, d.IsEditable, d.IsDeletable, d.UserRole,
        d.UserGroupID, d.AttendanceCategory, d.PaymentMode, d.CreatedUserID, d.CreatedDate, d.ModifiedUserID,
        d.ModifiedDate
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM EmpDesignations t WHERE t.DesignationID = d.DesignationID)
    SET IDENTITY_INSERT EmpDesignations OFF
END
GO

CREATE TYPE SyncParties AS TABLE (
    PartyID BIGINT NULL, BranchID BIGINT NULL, LedgerID BIGINT NULL, PartyCode NVARCHAR(50) NULL,
    PartyName NVARCHAR(200) NULL, DisplayName NVARCHAR(200) NULL, ArabicName NVARCHAR(200) NULL,
    PartyType NVARCHAR(20) NULL, Address1 NVARCHAR(300) NULL, Address2 NVARCHAR(300) NULL, Address3 NVARCHAR(300) NULL,
    Address4 NVARCHAR(300) NULL, OfficePhone NVARCHAR(50) NULL, WorkPhone NVARCHAR(50) NULL,
    MobilePhone NVARCHAR(50) NULL, ContactPhone NVARCHAR(50) NULL, FaxNumber NVARCHAR(100) NULL,
    WebURL NVARCHAR(200) NULL, Email NVARCHAR(200) NULL, BillwiseBillApplicable BIT NULL, CreditDays INT NULL,
    CreditAmount FLOAT NULL, PriceCategoryID BIGINT NULL, FormTypeID BIGINT NULL, PartyPhoto VARBINARY(MAX) NULL,
    StartDate DATETIME NULL, ExpiryDate DATETIME NULL, IsActive BIT NULL, IsCommon BIT NULL,
    TaxNumber NVARCHAR(50) NULL, CSTNumber NVARCHAR(50) NULL, PartyCategoryID BIGINT NULL, SalesRouteID BIGINT NULL,
    VisitSeq FLOAT NULL, Document1 VARBINARY(MAX) NULL, Document2 VARBINARY(MAX) NULL, DocumentName1 NVARCHAR(200) NULL,
    DocumentName2 NVARCHAR(200) NULL, BankAcNumber1 NVARCHAR(50) NULL, BankAcName1 NVARCHAR(200) NULL,
    BankDetails1 NVARCHAR(500) NULL, BankAcNumber2 NVARCHAR(50) NULL, BankAcName2 NVARCHAR(200) NULL,
    BankDetails2 NVARCHAR(500) NULL, Stopcredit BIT NULL, BuildinNo NVARCHAR(50) NULL, PlotId NVARCHAR(50) NULL,
    PostalCode NVARCHAR(50) NULL, CitySub NVARCHAR(100) NULL, Country NVARCHAR(100) NULL, CountrySub NVARCHAR(100) NULL,
    PartyIdType NVARCHAR(50) NULL, IDNumber NVARCHAR(50) NULL, legalName NVARCHAR(200) NULL,
    tradeName NVARCHAR(200) NULL, RegistrationType NVARCHAR(50) NULL, AadharNo NVARCHAR(50) NULL,
    PANNo NVARCHAR(50) NULL, StateName NVARCHAR(100) NULL, StateCode NVARCHAR(20) NULL, TCSCategoryID BIGINT NULL,
    CostCentreId INT NULL, UserID BIGINT NULL, MaxID BIGINT NULL)
GO

-- Parties (DataTableType 6; Proc_Get_New_Parties).
CREATE PROCEDURE Proc_Post_Parties
    @dt SyncParties READONLY
AS
BEGIN
    UPDATE t SET
        LedgerID = d.LedgerID, PartyCode = d.PartyCode, PartyName = d.PartyName, DisplayName = d.DisplayName,
        ArabicName = d.ArabicName, PartyType = d.PartyType, Address1 = d.Address1, Address2 = d.Address2,
        Address3 = d.Address3, Address4 = d.Address4, OfficePhone = d.OfficePhone, WorkPhone = d.WorkPhone,
        MobilePhone = d.MobilePhone, ContactPhone = d.ContactPhone, FaxNumber = d.FaxNumber, WebURL = d.WebURL,
        Email = d.Email, BillwiseBillApplicable = d.BillwiseBillApplicable, CreditDays = d.CreditDays,
        CreditAmount = d.CreditAmount, PriceCategoryID = d.PriceCategoryID, FormTypeID = d.FormTypeID,
        PartyPhoto = d.PartyPhoto, StartDate = d.StartDate, ExpiryDate = d.ExpiryDate, IsActive = d.IsActive,
        IsCommon = d.IsCommon, TaxNumber = d.TaxNumber, CSTNumber = d.CSTNumber, PartyCategoryID = d.PartyCategoryID,
        SalesRouteID = d.SalesRouteID, VisitSeq = d.VisitSeq, Document1 = d.Document1, Document2 = d.Document2,
        DocumentName1 = d.DocumentName1, DocumentName2 = d.DocumentName2, BankAcNumber1 = d.BankAcNumber1,
        BankAcName1 = d.BankAcName1, BankDetails1 = d.BankDetails1, BankAcNumber2 = d.BankAcNumber2,
        BankAcName2 = d.BankAcName2, BankDetails2 = d.BankDetails2, Stopcredit = d.Stopcredit, BuildinNo = d.BuildinNo,
        PlotId = d.PlotId, PostalCode = d.PostalCode, CitySub = d.CitySub, Country = d.Country,
        CountrySub = d.CountrySub, PartyIdType = d.PartyIdType, IDNumber = d.IDNumber, legalName = d.legalName,
        tradeName = d.tradeName, RegistrationType = d.RegistrationType, AadharNo = d.AadharNo, PANNo = d.PANNo,
        StateName = d.StateName, StateCode = d.StateCode, TCSCategoryID = d.TCSCategoryID,
        CostCentreId = d.CostCentreId, UserID = d.UserID
    FROM Parties t JOIN @dt d ON d.PartyID = t.PartyID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Parties ON
    INSERT INTO Parties (
        PartyID, BranchID, LedgerID, PartyCode, PartyName, DisplayName, ArabicName, PartyType, Address1, Address2,
        Address3, Address4, OfficePhone, WorkPhone, MobilePhone, ContactPhone, FaxNumber, WebURL, Email,
        BillwiseBillApplicable, CreditDays, CreditAmount, PriceCategoryID, FormTypeID, PartyPhoto, StartDate,
        ExpiryDate, IsActive, IsCommon, TaxNumber, CSTNumber, PartyCategoryID, SalesRouteID, VisitSeq, Document1,
        Document2, DocumentName1, DocumentName2, BankAcNumber1, BankAcName1, BankDetails1, BankAcNumber2, BankAcName2,
        BankDetails2, Stopcredit, BuildinNo, PlotId, PostalCode, CitySub, Country, CountrySub, PartyIdType, IDNumber,
        legalName, tradeName, RegistrationType, AadharNo, PANNo, StateName, StateCode, TCSCategoryID, CostCentreId,
        UserID)
    SELECT
        d.PartyID, d.BranchID, d.LedgerID, d.PartyCode, d.PartyName, d.DisplayName, d.ArabicName, d.PartyType,
        d.Address1, d.Address2, d.Address3, d.Address4, d.OfficePhone, d.WorkPhone, d.MobilePhone, d.ContactPhone,
        d.FaxNumber, d.WebURL, d.Email, d.BillwiseBillApplicable, d.CreditDays, d.CreditAmount, d.PriceCategoryID,
        d.FormTypeID, d.PartyPhoto, d.StartDate, d.ExpiryDate, d.IsActive, d.IsCommon, d.TaxNumber, d.CSTNumber,
        d.PartyCategoryID, d.SalesRouteID, d.VisitSeq, d.Document1, d.Document2, d.DocumentName1, d.DocumentName2,
        d.BankAcNumber1, d.BankAcName1, d.BankDetails1, d.BankAcNumber2, d.BankAcName2, d.BankDetails2, d.Stopcredit,
        d.BuildinNo, d.PlotId, d.PostalCode, d.CitySub, d.Country, d.CountrySub, d.PartyIdType, d.IDNumber, d.legalName,
        d.tradeName, d.RegistrationType, d.AadharNo, d.PANNo, d.StateName, d.StateCode, d.TCSCategoryID, d.CostCentreId,
        d.UserID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM Parties t WHERE t.PartyID = d.PartyID)
    SET IDENTITY_INSERT Parties OFF
END
GO

CREATE TYPE SyncPriceCategories AS TABLE (
    PriceCategoryID BIGINT NULL, BranchID INT NULL, PriceCategoryName NVARCHAR(150) NULL, ShortName NVARCHAR(50) NULL,
    DiscountPerc FLOAT NULL, MarginPerc FLOAT NULL, Remarks NVARCHAR(500) NULL, UserID INT NULL, RECID BIGINT NULL)
GO

-- Price categories (DataTableType 5; spInvSyncInvPriceCategory).
CREATE PROCEDURE Proc_Post_PriceCategory
    @dt SyncPriceCategories READONLY
AS
BEGIN
    UPDATE t SET
        PriceCategoryName = d.PriceCategoryName, ShortName = d.ShortName, DiscountPerc = d.DiscountPerc,
        MarginPerc = d.MarginPerc, Remarks = d.Remarks, UserID = d.UserID
    FROM Master_PriceCategories t JOIN @dt d ON d.PriceCategoryID = t.PriceCategoryID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_PriceCategories ON
    INSERT INTO Master_PriceCategories (
        PriceCategoryID, BranchID, PriceCategoryName, ShortName, DiscountPerc, MarginPerc, Remarks, UserID)
    SELECT
        d.PriceCategoryID, d.BranchID, d.PriceCategoryName, d.ShortName, d.DiscountPerc, d.MarginPerc, d.Remarks,
        d.UserID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM Master_PriceCategories t WHERE t.PriceCategoryID = d.PriceCategoryID)
    SET IDENTITY_INSERT Master_PriceCategories OFF
END
GO

CREATE TYPE SyncProductBarcodes AS TABLE (
    ID BIGINT NULL, BranchID INT NULL, ProductBatchID INT NULL, Barcode NVARCHAR(100) NULL, UnitID INT NULL,
    MaxID BIGINT NULL)
GO

-- Item barcodes (DataTableType 4; Sync_Get_ProductBarcodes).
CREATE PROCEDURE Proc_Post_ProductBarcode
    @dt SyncProductBarcodes READONLY
AS
BEGIN
    UPDATE t SET
        ProductBatchID = d.ProductBatchID, Barcode = d.Barcode, UnitID = d.UnitID
    FROM ProductMultiBarcodes t JOIN @dt d ON d.ID = t.ID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT ProductMultiBarcodes ON
    INSERT INTO ProductMultiBarcodes (
        ID, BranchID, ProductBatchID, Barcode, UnitID)
    SELECT
        d.ID, d.BranchID, d.ProductBatchID, d.Barcode, d.UnitID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM ProductMultiBarcodes t WHERE t.ID = d.ID)
    SET IDENTITY_INSERT ProductMultiBarcodes OFF
END
GO

CREATE TYPE SyncSalesManRoutes AS TABLE (
    SalesmanRouteID BIGINT NULL, BranchID INT NULL, SalesmanID INT NULL, SalesRouteID INT NULL,
    SalesDay NVARCHAR(50) NULL, Remarks NVARCHAR(500) NULL, UserID INT NULL, MaxID BIGINT NULL)
GO

-- Salesmen's routes (DataTableType 22; Proc_Get_New_SalesManRoute).
CREATE PROCEDURE Proc_Post_SalesManRoute
    @dt SyncSalesManRoutes READONLY
AS
BEGIN
    UPDATE t SET
        SalesmanID = d.SalesmanID, SalesRouteID = d.SalesRouteID, SalesDay = d.SalesDay, Remarks = d.Remarks,
        UserID = d.UserID
    FROM SalesmanRoutes t JOIN @dt d ON d.SalesmanRouteID = t.SalesmanRouteID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT SalesmanRoutes ON
    INSERT INTO SalesmanRoutes (
        SalesmanRouteID, BranchID, SalesmanID, SalesRouteID, SalesDay, Remarks, UserID)
    SELECT
        d.SalesmanRouteID, d.BranchID, d.SalesmanID, d.SalesRouteID, d.SalesDay, d.Remarks, d.UserID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM SalesmanRoutes t WHERE t.SalesmanRouteID = d.SalesmanRouteID)
    SET IDENTITY_INSERT SalesmanRoutes OFF
END
GO

CREATE TYPE SyncSalesRoutes AS TABLE (
    SalesRouteID BIGINT NULL, BranchID INT NULL, RouteName NVARCHAR(150) NULL, ShortName NVARCHAR(50) NULL,
    ParentRouteID INT NULL, ChildCount INT NULL, Remarks NVARCHAR(500) NULL, isActive BIT NULL, CreditLimit FLOAT NULL,
    SalesManID INT NULL, WarehouseID INT NULL, DriverID INT NULL, VehicleID INT NULL, SalesTarget FLOAT NULL,
    IncentivePerc FLOAT NULL, UserID INT NULL, MaxID BIGINT NULL)
GO

-- Sales routes (DataTableType 21; Proc_Get_New_SalesRoutes).
CREATE PROCEDURE Proc_Post_SalesRoutes
    @dt SyncSalesRoutes READONLY
AS
BEGIN
    UPDATE t SET
        RouteName = d.RouteName, ShortName = d.ShortName, ParentRouteID = d.ParentRouteID, ChildCount = d.ChildCount,
        Remarks = d.Remarks, isActive = d.isActive, CreditLimit = d.CreditLimit, SalesManID = d.SalesManID,
        WarehouseID = d.WarehouseID, DriverID = d.DriverID, VehicleID = d.VehicleID, SalesTarget = d.SalesTarget,
        IncentivePerc = d.IncentivePerc, UserID = d.UserID
    FROM SalesRoutes t JOIN @dt d ON d.SalesRouteID = t.SalesRouteID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT SalesRoutes ON
    INSERT INTO SalesRoutes (
        SalesRouteID, BranchID, RouteName, ShortName, ParentRouteID, ChildCount, Remarks, isActive, CreditLimit,
        SalesManID, WarehouseID, DriverID, VehicleID, SalesTarget, IncentivePerc, UserID)
    SELECT
        d.SalesRouteID, d.BranchID, d.RouteName, d.ShortName, d.ParentRouteID, d.ChildCount, d.Remarks, d.isActive,
        d.CreditLimit, d.SalesManID, d.WarehouseID, d.DriverID, d.VehicleID, d.SalesTarget, d.IncentivePerc, d.UserID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM SalesRoutes t WHERE t.SalesRouteID = d.SalesRouteID)
    SET IDENTITY_INSERT SalesRoutes OFF
END
GO

CREATE TYPE SyncVehicles AS TABLE (
    VehicleID BIGINT NULL, BranchID INT NULL, VehicleName NVARCHAR(150) NULL, VehicleNumber NVARCHAR(50) NULL,
    NoOfWheels INT NULL, Capacity NVARCHAR(50) NULL, Model NVARCHAR(100) NULL, Manufacturer NVARCHAR(100) NULL,
    OwnerName NVARCHAR(150) NULL, Color NVARCHAR(50) NULL, IsRental BIT NULL, IsCommon BIT NULL, Odometer FLOAT NULL,
    Remarks NVARCHAR(500) NULL, UserID INT NULL, MaxID BIGINT NULL)
GO

-- Vehicles (DataTableType 11; Proc_Get_New_Vehicles).
CREATE PROCEDURE Proc_Post_Vehicles
    @dt SyncVehicles READONLY
AS
BEGIN
    UPDATE t SET
        VehicleName = d.VehicleName, VehicleNumber = d.VehicleNumber, NoOfWheels = d.NoOfWheels, Capacity = d.Capacity,
        Model = d.Model, Manufacturer = d.Manufacturer, OwnerName = d.OwnerName, Color = d.Color, IsRental = d.IsRental,
        IsCommon = d.IsCommon, Odometer = d.Odometer, Remarks = d.Remarks, UserID = d.UserID
    FROM Vehicles t JOIN @dt d ON d.VehicleID = t.VehicleID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Vehicles ON
    INSERT INTO Vehicles (
        VehicleID, BranchID, VehicleName, VehicleNumber, NoOfWheels, Capacity, Model, Manufacturer, OwnerName, Color,
        IsRental, IsCommon, Odometer, Remarks, UserID)
    SELECT
        d.VehicleID, d.BranchID, d.VehicleName, d.VehicleNumber, d.NoOfWheels, d.Capacity, d.Model, d.Manufacturer,
        d.OwnerName, d.Color, d.IsRental, d.IsCommon, d.Odometer, d.Remarks, d.UserID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM Vehicles t WHERE t.VehicleID = d.VehicleID)
    SET IDENTITY_INSERT Vehicles OFF
END
GO

CREATE TYPE SyncWarehouses AS TABLE (
    WarehouseID BIGINT NULL, BranchID INT NULL, WarehouseName NVARCHAR(150) NULL, ShortName NVARCHAR(50) NULL,
    WarehouseType NVARCHAR(50) NULL, IsStockWarehouse BIT NULL, Remarks NVARCHAR(500) NULL, isCommon BIT NULL,
    CashLedgerID INT NULL, NegativeStock NVARCHAR(50) NULL, UserID INT NULL, RECID BIGINT NULL)
GO

-- Warehouses (DataTableType 14; Sync_Get_Warehouses).
CREATE PROCEDURE Proc_Post_Warehouse
    @dt SyncWarehouses READONLY
AS
BEGIN
    UPDATE t SET
        WarehouseName = d.WarehouseName, ShortName = d.ShortName, WarehouseType = d.WarehouseType,
        IsStockWarehouse = d.IsStockWarehouse, Remarks = d.Remarks, isCommon = d.isCommon,
        CashLedgerID = d.CashLedgerID, NegativeStock = d.NegativeStock, UserID = d.UserID
    FROM WareHouses t JOIN @dt d ON d.WarehouseID = t.WarehouseID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT WareHouses ON
    INSERT INTO WareHouses (
        WarehouseID, BranchID, WarehouseName, ShortName, WarehouseType, IsStockWarehouse, Remarks, isCommon,
        CashLedgerID, NegativeStock, UserID)
    SELECT
        d.WarehouseID, d.BranchID, d.WarehouseName, d.ShortName, d.WarehouseType, d.IsStockWarehouse, d.Remarks,
        d.isCommon, d.CashLedgerID, d.NegativeStock, d.UserID
    FROM @dt d WHERE NOT EXISTS (SELECT 1 FROM WareHouses t WHERE t.WarehouseID = d.WarehouseID)
    SET IDENTITY_INSERT WareHouses OFF
END
GO

CREATE TYPE SyncInvTaxableDetails AS TABLE (
    InvTaxableDetailID BIGINT NULL, InvTransactionMasterID BIGINT NULL, BranchID BIGINT NULL,
    isTaxableAddedLess NVARCHAR(20) NULL, TaxPerc FLOAT NULL, TaxableAmount FLOAT NULL, TaxAmount FLOAT NULL,
    FROMID BIGINT NULL, MAXID BIGINT NULL)
GO

-- The sales' taxable amounts by rate (Get_InvTransactionTaxableDetailsForUpLoad).
CREATE PROCEDURE SP_INSERT_INVTRANSACTIONTAXABLEDETAILS
    @dsSyncData SyncInvTaxableDetails READONLY
AS
BEGIN
    UPDATE t SET
        InvTransactionMasterID = d.InvTransactionMasterID, isTaxableAddedLess = d.isTaxableAddedLess,
        TaxPerc = d.TaxPerc, TaxableAmount = d.TaxableAmount, TaxAmount = d.TaxAmount
    FROM tb_InvTaxableDetails t JOIN @dsSyncData d ON d.InvTaxableDetailID = t.InvTaxableDetailID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tb_InvTaxableDetails ON
    INSERT INTO tb_InvTaxableDetails (
        InvTaxableDetailID, InvTransactionMasterID, BranchID, isTaxableAddedLess, TaxPerc, TaxableAmount, TaxAmount)
    SELECT
        d.InvTaxableDetailID, d.InvTransactionMasterID, d.BranchID, d.isTaxableAddedLess, d.TaxPerc, d.TaxableAmount,
        d.TaxAmount
    FROM @dsSyncData d WHERE NOT EXISTS (SELECT 1 FROM tb_InvTaxableDetails t WHERE t.InvTaxableDetailID = d.InvTaxableDetailID)
    SET IDENTITY_INSERT tb_InvTaxableDetails OFF
END
GO

CREATE TYPE SyncInvCouponDetails AS TABLE (
    GiftCouponTransactionID BIGINT NULL, InvTransactionMasterID BIGINT NULL, BranchID BIGINT NULL,
    CardType NVARCHAR(100) NULL, CouponID NVARCHAR(100) NULL, Amount FLOAT NULL, FROMID BIGINT NULL, MAXID BIGINT NULL)
GO

-- The sales' gift coupons (Get_InvTransactionCouponDetailsForUpLoad).
CREATE PROCEDURE SP_INSERT_INVTRANSACTIONCOUPONDETAILS
    @dsSyncData SyncInvCouponDetails READONLY
AS
BEGIN
    UPDATE t SET
        InvTransactionMasterID = d.InvTransactionMasterID, CardType = d.CardType, CouponID = d.CouponID,
        Amount = d.Amount
    FROM tb_InvGiftCouponTransactions t JOIN @dsSyncData d ON d.GiftCouponTransactionID = t.GiftCouponTransactionID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tb_InvGiftCouponTransactions ON
    INSERT INTO tb_InvGiftCouponTransactions (
        GiftCouponTransactionID, InvTransactionMasterID, BranchID, CardType, CouponID, Amount)
    SELECT
        d.GiftCouponTransactionID, d.InvTransactionMasterID, d.BranchID, d.CardType, d.CouponID, d.Amount
    FROM @dsSyncData d WHERE NOT EXISTS (SELECT 1 FROM tb_InvGiftCouponTransactions t WHERE t.GiftCouponTransactionID = d.GiftCouponTransactionID)
    SET IDENTITY_INSERT tb_InvGiftCouponTransactions OFF
END
GO

CREATE TYPE SyncInvTransSerials AS TABLE (
    InvTransSerialID BIGINT NULL, InvTransactionMasterID BIGINT NULL, InvTransDetailID BIGINT NULL,
    BranchID BIGINT NULL, ProductBatchID BIGINT NULL, SerialNo NVARCHAR(100) NULL, VoucherType NVARCHAR(50) NULL,
    MasterID BIGINT NULL, TransactionSerialID BIGINT NULL)
GO

-- The voucher lines' serial numbers (Get_InvTransactionSerialForUpLoad).
CREATE PROCEDURE spInsUpd_ServerDownload_InvTransactionSerial
    @InvDetailsXML SyncInvTransSerials READONLY
AS
BEGIN
    UPDATE t SET
        InvTransactionMasterID = d.InvTransactionMasterID, InvTransDetailID = d.InvTransDetailID,
        ProductBatchID = d.ProductBatchID, SerialNo = d.SerialNo, VoucherType = d.VoucherType
    FROM tb_InvTransSerials t JOIN @InvDetailsXML d ON d.InvTransSerialID = t.InvTransSerialID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tb_InvTransSerials ON
    INSERT INTO tb_InvTransSerials (
        InvTransSerialID, InvTransactionMasterID, InvTransDetailID, BranchID, ProductBatchID, SerialNo, VoucherType)
    SELECT
        d.InvTransSerialID, d.InvTransactionMasterID, d.InvTransDetailID, d.BranchID, d.ProductBatchID, d.SerialNo,
        d.VoucherType
    FROM @InvDetailsXML d WHERE NOT EXISTS (SELECT 1 FROM tb_InvTransSerials t WHERE t.InvTransSerialID = d.InvTransSerialID)
    SET IDENTITY_INSERT tb_InvTransSerials OFF
END
GO

CREATE TYPE SyncServiceTransactions AS TABLE (
    ServiceTransID BIGINT NULL, BranchID BIGINT NULL, FinancialYearID BIGINT NULL, JobNo BIGINT NULL,
    OrderDate DATETIME NULL, LedgerID BIGINT NULL, CustomerName NVARCHAR(200) NULL, Address1 NVARCHAR(300) NULL,
    Address2 NVARCHAR(300) NULL, Phone NVARCHAR(50) NULL, Mobile NVARCHAR(50) NULL, ServiceID BIGINT NULL,
    ProductRemarks NVARCHAR(500) NULL, SerialNo NVARCHAR(100) NULL, RecievedItems NVARCHAR(500) NULL,
    Complaints NVARCHAR(1000) NULL, Status NVARCHAR(50) NULL, ExpectedDeliveryDate DATETIME NULL, UserID BIGINT NULL,
    UnitRate FLOAT NULL, AdvAmt FLOAT NULL, ConsumedQtyAmount FLOAT NULL, IsWarranty NVARCHAR(5) NULL,
    ServiceDoneDate DATETIME NULL, AgentID BIGINT NULL, DespatchDate DATETIME NULL, DespathReturnDate DATETIME NULL,
    AgentRate FLOAT NULL, InvTransMasterID BIGINT NULL, IsWarrantyService NVARCHAR(5) NULL,
    ClosingRemarks NVARCHAR(500) NULL, BilledRate FLOAT NULL, InvoiceDate DATETIME NULL, InvoiceLedgerID BIGINT NULL,
    InvoiceRemarks NVARCHAR(500) NULL, InvoiceRemarks2 NVARCHAR(500) NULL, IsSynched BIT NULL, IsUploaded BIT NULL,
    ID BIGINT NULL, ServiceTransactionID BIGINT NULL)
GO

-- Service jobs (Get_ServiceTransactionMasterForUpLoad, SYNC_GETMODIFIEDSERVICEINVTRANSMAIN).
CREATE PROCEDURE spins_ServiceTransactionMasterforDownload
    @xmlMast SyncServiceTransactions READONLY
AS
BEGIN
    UPDATE t SET
        FinancialYearID = d.FinancialYearID, JobNo = d.JobNo, OrderDate = d.OrderDate, LedgerID = d.LedgerID,
        CustomerName = d.CustomerName, Address1 = d.Address1, Address2 = d.Address2, Phone = d.Phone, Mobile = d.Mobile,
        ServiceID = d.ServiceID, ProductRemarks = d.ProductRemarks, SerialNo = d.SerialNo,
        RecievedItems = d.RecievedItems, Complaints = d.Complaints, Status = d.Status,
        ExpectedDeliveryDate = d.ExpectedDeliveryDate, UserID = d.UserID, UnitRate = d.UnitRate, AdvAmt = d.AdvAmt,
        ConsumedQtyAmount = d.ConsumedQtyAmount, IsWarranty = d.IsWarranty, ServiceDoneDate = d.ServiceDoneDate,
        AgentID = d.AgentID, DespatchDate = d.DespatchDate, DespathReturnDate = d.DespathReturnDate,
        AgentRate = d.AgentRate, InvTransMasterID = d.InvTransMasterID, IsWarrantyService = d.IsWarrantyService,
        ClosingRemarks = d.ClosingRemarks, BilledRate = d.BilledRate, InvoiceDate = d.InvoiceDate,
        InvoiceLedgerID = d.InvoiceLedgerID, InvoiceRemarks = d.InvoiceRemarks, InvoiceRemarks2 = d.InvoiceRemarks2,
        IsSynched = d.IsSynched, IsUploaded = d.IsUploaded
    FROM tb_InvServiceTransactions t JOIN @xmlMast d ON d.ServiceTransID = t.ServiceTransID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tb_InvServiceTransactions ON
    INSERT INTO tb_InvServiceTransactions (
        ServiceTransID, BranchID, FinancialYearID, JobNo, OrderDate, LedgerID, CustomerName, Address1, Address2, Phone,
        Mobile, ServiceID, ProductRemarks, SerialNo, RecievedItems, Complaints, Status, ExpectedDeliveryDate, UserID,
        UnitRate, AdvAmt, ConsumedQtyAmount, IsWarranty, ServiceDoneDate, AgentID, DespatchDate, DespathReturnDate,
        AgentRate, InvTransMasterID, IsWarrantyService, ClosingRemarks, BilledRate, InvoiceDate, InvoiceLedgerID,
        InvoiceRemarks, InvoiceRemarks2, IsSynched, IsUploaded)
    SELECT
        d.ServiceTransID, d.BranchID, d.FinancialYearID, d.JobNo, d.OrderDate, d.LedgerID, d.CustomerName, d.Address1,
        d.Address2, d.Phone, d.Mobile, d.ServiceID, d.ProductRemarks, d.SerialNo, d.RecievedItems, d.Complaints,
        d.Status, d.ExpectedDeliveryDate, d.UserID, d.UnitRate, d.AdvAmt, d.ConsumedQtyAmount, d.IsWarranty,
        d.ServiceDoneDate, d.AgentID, d.DespatchDate, d.DespathReturnDate, d.AgentRate, d.InvTransMasterID,
        d.IsWarrantyService, d.ClosingRemarks, d.BilledRate, d.InvoiceDate, d.InvoiceLedgerID, d.InvoiceRemarks,
        d.InvoiceRemarks2, d.IsSynched, d.IsUploaded
    FROM @xmlMast d WHERE NOT EXISTS (SELECT 1 FROM tb_InvServiceTransactions t WHERE t.ServiceTransID = d.ServiceTransID)
    SET IDENTITY_INSERT tb_InvServiceTransactions OFF
END
GO

CREATE TYPE SyncGroupCategories AS TABLE (
    GroupCategoryID BIGINT NULL, BranchID INT NULL, GroupCategoryName NVARCHAR(150) NULL,
    GroupCategoryCode NVARCHAR(50) NULL, ShortName NVARCHAR(50) NULL, Remarks NVARCHAR(500) NULL, isCommon BIT NULL,
    UserID INT NULL, CategoryID BIGINT NULL)
GO

-- Item group categories (spInvSyncGroupCategory).
CREATE PROCEDURE sPosSyncGroupCategoryFromServer
    @Data SyncGroupCategories READONLY
AS
BEGIN
    UPDATE t SET
        GroupCategoryName = d.GroupCategoryName, GroupCategoryCode = d.GroupCategoryCode, ShortName = d.ShortName,
        Remarks = d.Remarks, isCommon = d.isCommon, UserID = d.UserID
    FROM tblProductGroupCategory t JOIN @Data d ON d.GroupCategoryID = t.GroupCategoryID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT tblProductGroupCategory ON
    INSERT INTO tblProductGroupCategory (
        GroupCategoryID, BranchID, GroupCategoryName, GroupCategoryCode, ShortName, Remarks, isCommon, UserID)
    SELECT
        d.GroupCategoryID, d.BranchID, d.GroupCategoryName, d.GroupCategoryCode, d.ShortName, d.Remarks, d.isCommon,
        d.UserID
    FROM @Data d WHERE NOT EXISTS (SELECT 1 FROM tblProductGroupCategory t WHERE t.GroupCategoryID = d.GroupCategoryID)
    SET IDENTITY_INSERT tblProductGroupCategory OFF
END
GO

CREATE TYPE SyncProductGroups AS TABLE (
    ProductGroupID BIGINT NULL, BranchID INT NULL, GroupName NVARCHAR(150) NULL, ShortName NVARCHAR(50) NULL,
    ParentGroupID INT NULL, ChildCount INT NULL, SchemeID INT NULL, IsEditable BIT NULL, IsDeletable BIT NULL,
    GStatus NVARCHAR(50) NULL, Remarks NVARCHAR(500) NULL, GroupCategoryID INT NULL, SectionID INT NULL,
    MarginPerc FLOAT NULL, DiscountPerc FLOAT NULL, KitchenID INT NULL, ArabicName NVARCHAR(150) NULL, UserID INT NULL,
    GroupID BIGINT NULL)
GO

-- Item groups (spAppSyncProductGroup).
CREATE PROCEDURE sPosSyncProductGroupFromServer
    @ProductGroup SyncProductGroups READONLY
AS
BEGIN
    UPDATE t SET
        GroupName = d.GroupName, ShortName = d.ShortName, ParentGroupID = d.ParentGroupID, ChildCount = d.ChildCount,
        SchemeID = d.SchemeID, IsEditable = d.IsEditable, IsDeletable = d.IsDeletable, GStatus = d.GStatus,
        Remarks = d.Remarks, GroupCategoryID = d.GroupCategoryID, SectionID = d.SectionID, MarginPerc = d.MarginPerc,
        DiscountPerc = d.DiscountPerc, KitchenID = d.KitchenID, ArabicName = d.ArabicName, UserID = d.UserID
    FROM Master_ProductGroups t JOIN @ProductGroup d ON d.ProductGroupID = t.ProductGroupID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT Master_ProductGroups ON
    INSERT INTO Master_ProductGroups (
        ProductGroupID, BranchID, GroupName, ShortName, ParentGroupID, ChildCount, SchemeID, IsEditable, IsDeletable,
        GStatus, Remarks, GroupCategoryID, SectionID, MarginPerc, DiscountPerc, KitchenID, ArabicName, UserID)
    SELECT
        d.ProductGroupID, d.BranchID, d.GroupName, d.ShortName, d.ParentGroupID, d.ChildCount, d.SchemeID, d.IsEditable,
        d.IsDeletable, d.GStatus, d.Remarks, d.GroupCategoryID, d.SectionID, d.MarginPerc, d.DiscountPerc, d.KitchenID,
        d.ArabicName, d.UserID
    FROM @ProductGroup d WHERE NOT EXISTS (SELECT 1 FROM Master_ProductGroups t WHERE t.ProductGroupID = d.ProductGroupID)
    SET IDENTITY_INSERT Master_ProductGroups OFF
END
GO

CREATE TYPE SyncPrivilageCards AS TABLE (
    PrivilageCardsID BIGINT NULL, BranchID INT NULL, CardNumber NVARCHAR(100) NULL, CardHolderName NVARCHAR(200) NULL,
    Address1 NVARCHAR(500) NULL, Address2 NVARCHAR(500) NULL, Phone NVARCHAR(50) NULL, Mobile NVARCHAR(50) NULL,
    Email NVARCHAR(200) NULL, DOB DATETIME NULL, ChangeID BIGINT NULL, CardType NVARCHAR(100) NULL,
    PriceCategoryID INT NULL, ExpiryDate DATETIME NULL, ActivateDate DATETIME NULL, OPBalance DECIMAL(18,4) NULL,
    UserID BIGINT NULL, CorporateCardId BIGINT NULL, CardBalance FLOAT NULL, PrivilegeCardsID BIGINT NULL,
    PrivilageCardID BIGINT NULL)
GO

-- Another branch's privilege cards (DownloadModifiedPrevilageCardsOfOtherBranch; the cards' uploads,
-- spCRMSyncPrivilageCardsToOtherBranch and spCRMSyncModifiedPrivilageCardsToOtherBranch, end in two ids).
CREATE PROCEDURE spCRMInsertAndUpdatePrivilageCards
    @PrivilageCardTable SyncPrivilageCards READONLY
AS
BEGIN
    UPDATE t SET
        CardNumber = d.CardNumber, CardHolderName = d.CardHolderName, Address1 = d.Address1, Address2 = d.Address2,
        Phone = d.Phone, Mobile = d.Mobile, Email = d.Email, DOB = d.DOB, ChangeID = d.ChangeID, CardType = d.CardType,
        PriceCategoryID = d.PriceCategoryID, ExpiryDate = d.ExpiryDate, ActivateDate = d.ActivateDate,
        OPBalance = d.OPBalance, UserID = d.UserID, CorporateCardId = d.CorporateCardId, CardBalance = d.CardBalance
    FROM PrivilageCards t JOIN @PrivilageCardTable d ON d.PrivilageCardsID = t.PrivilageCardsID AND d.BranchID = t.BranchID
    SET IDENTITY_INSERT PrivilageCards ON
    INSERT INTO PrivilageCards (
        PrivilageCardsID, BranchID, CardNumber, CardHolderName, Address1, Address2, Phone, Mobile, Email, DOB, ChangeID,
        CardType, PriceCategoryID, ExpiryDate, ActivateDate, OPBalance, UserID, CorporateCardId, CardBalance)
    SELECT
        d.PrivilageCardsID, d.BranchID, d.CardNumber, d.CardHolderName, d.Address1, d.Address2, d.Phone, d.Mobile,
        d.Email, d.DOB, d.ChangeID, d.CardType, d.PriceCategoryID, d.ExpiryDate, d.ActivateDate, d.OPBalance, d.UserID,
        d.CorporateCardId, d.CardBalance
    FROM @PrivilageCardTable d WHERE NOT EXISTS (SELECT 1 FROM PrivilageCards t WHERE t.PrivilageCardsID = d.PrivilageCardsID)
    SET IDENTITY_INSERT PrivilageCards OFF
END
GO

-- The cards of the other branches (DownloadPrevilageCardsOfOtherBranch; @BranchID is this branch, whose own cards stay
-- as they are here).
CREATE PROCEDURE spCRMInsertUpdateOtherBranchPrivilageCards
    @BranchID BIGINT,
    @PrivilageCardTable SyncPrivilageCards READONLY
AS
BEGIN
    DECLARE @cards SyncPrivilageCards
    INSERT INTO @cards SELECT * FROM @PrivilageCardTable WHERE BranchID <> @BranchID
    EXEC spCRMInsertAndUpdatePrivilageCards @PrivilageCardTable = @cards
END
GO

CREATE TYPE SyncBillwiseMaster AS TABLE (
    BillwiseMaster_ID BIGINT NULL, AccTransactionMasterID BIGINT NULL, BranchID BIGINT NULL, LedgerID BIGINT NULL,
    Debit DECIMAL(18,4) NULL, Credit DECIMAL(18,4) NULL, Amount DECIMAL(18,4) NULL, VoucherType NVARCHAR(50) NULL,
    VoucherPrefix NVARCHAR(20) NULL, VoucherNumber BIGINT NULL, TransactionDate DATETIME NULL, LocalMaxID BIGINT NULL,
    ServerMaxID BIGINT NULL)
GO

-- Another branch's bills (DownloadBillwiseMaster; Get_BillwiseMasterForUpload): a bill is that branch's voucher line
-- (BillwiseMaster_ID), which comes down whole with the accounts vouchers' lines; its ledger and amounts are updated here.
CREATE PROCEDURE Insert_BillwiseMaster
    @dtBillwiseMaster SyncBillwiseMaster READONLY
AS
BEGIN
    UPDATE t SET
        AccTransactionMasterID = d.AccTransactionMasterID, LedgerID = d.LedgerID, Debit = d.Debit, Credit = d.Credit,
        Amount = d.Amount
    FROM tAccTransactionDetails t JOIN @dtBillwiseMaster d ON d.BillwiseMaster_ID = t.AccTransactionDetailsID AND d.BranchID = t.BranchID
END
GO

CREATE TYPE SyncInvEInvoice AS TABLE (
    InvTransactionMasterID BIGINT NULL, BranchID BIGINT NULL, VoucherType NVARCHAR(50) NULL, VoucherPrefix NVARCHAR(20) NULL,
    VoucherNumber NVARCHAR(50) NULL, GUID_Number NVARCHAR(50) NULL, ACKNumber NVARCHAR(50) NULL, ACKDate NVARCHAR(50) NULL,
    QRCode NVARCHAR(2000) NULL, FromID BIGINT NULL, MAXID BIGINT NULL)
GO

-- Another branch's e-invoice details (Get_InvTransactionMasterEInvoiceForUpLoad): the IRN, acknowledgement and QR code
-- of its sale held here (the sale itself comes down with the stock vouchers).
CREATE PROCEDURE SP_INVTRANSACTIONMASTEREINVOICE_INSERT
    @dsSyncData SyncInvEInvoice READONLY
AS
BEGIN
    UPDATE t SET GUID_Number = d.GUID_Number, ACKNumber = d.ACKNumber, ACKDate = d.ACKDate, QRCode = d.QRCode
    FROM tb_InvTransactionMaster t JOIN @dsSyncData d ON d.InvTransactionMasterID = t.InvTransactionMasterID AND d.BranchID = t.BranchID
END
GO

CREATE TYPE SyncPDCStatus AS TABLE (
    RECID BIGINT NULL, AccTransactionMasterID BIGINT NULL, BranchID BIGINT NULL, ChequeNumber NVARCHAR(50) NULL,
    CheckStatus NVARCHAR(20) NULL, BankDate DATETIME NULL, CheckBouncedDate DATETIME NULL)
GO

-- The state of another branch's cheques (DownloadPDCStatus; spACCSyncPDCStatus): the status, bank date and bounce date
-- of its voucher line held here.
CREATE PROCEDURE sPosSyncPDCStatusFromServer
    @PDCStatus SyncPDCStatus READONLY
AS
BEGIN
    UPDATE t SET ChequeNumber = d.ChequeNumber, CheckStatus = d.CheckStatus, BankDate = d.BankDate, CheckBouncedDate = d.CheckBouncedDate
    FROM tAccTransactionDetails t JOIN @PDCStatus d ON d.RECID = t.AccTransactionDetailsID AND d.BranchID = t.BranchID
END
GO
