-- The procedures that CydaVo.Masters.AccountLedgers calls (table Ledgers, groups in acc_groups, balances from the
-- saved vouchers in tAccTransactionMaster/tAccTransactionDetails). A branch sees its own ledgers and the common ones.
-- The ledger type names that the ledger combos pass (ZenleTo.AccLedgerCombo) match the group types of acc_groups;
-- a comma list names several.
CREATE FUNCTION AccLedgerTypeMatches (@Type NVARCHAR(200), @GroupType NVARCHAR(50))
RETURNS BIT
AS
BEGIN
    DECLARE @t NVARCHAR(200) = ISNULL(@Type, 'All')
    IF @t = '' OR @t = 'All' RETURN 1
    IF @t = 'All_Without_Salaries' RETURN CASE WHEN ISNULL(@GroupType, '') = 'Salaries' THEN 0 ELSE 1 END
    IF @t = 'Cash_Bank' SET @t = 'Cash In Hand,Bank Account'
    ELSE IF @t = 'Cash_Bank_Supplier' SET @t = 'Cash In Hand,Bank Account,Supplier'
    ELSE IF @t = 'Cash_Bank_Customer' SET @t = 'Cash In Hand,Bank Account,Customer'
    ELSE IF @t = 'Cash_Bank_Supplier_Customer' SET @t = 'Cash In Hand,Bank Account,Supplier,Customer'
    ELSE IF @t = 'Cash_Bank_Suppliers_Customers_Employees' SET @t = 'Cash In Hand,Bank Account,Supplier,Customer,Employees'
    ELSE IF @t = 'Cash_Bank_Customers_Employees' SET @t = 'Cash In Hand,Bank Account,Customer,Employees'
    ELSE IF @t = 'Customer and Supplier' SET @t = 'Customer,Supplier'
    ELSE IF @t = 'Sales_Account' SET @t = 'Sales Account'
    ELSE IF @t = 'Purchase_Account' SET @t = 'Purchase Account'
    ELSE IF @t = 'Job_Works' SET @t = 'Job Work'
    ELSE IF @t = 'Indirect_Expenses' SET @t = 'In Direct Expenses'
    ELSE IF @t = 'Indirect_Income' OR @t = 'In Direct Incomes' SET @t = 'In Direct Income'
    ELSE IF @t = 'Credit Note Ledgers' SET @t = 'Sales Account'
    ELSE IF @t = 'Liabilities and Expenses' SET @t = 'Current Liabilities,Supplier,Duties and Taxes,Direct Expenses,In Direct Expenses'
    IF CHARINDEX(',' + ISNULL(@GroupType, '') + ',', ',' + @t + ',') > 0 RETURN 1
    RETURN 0
END
GO
CREATE PROCEDURE AccountLedgers_Save
    @pBranchCode INT,
    @pLedgerName NVARCHAR(200),
    @pAccGroupID INT,
    @pLedgerCode NVARCHAR(50) = NULL,
    @pAliasName NVARCHAR(200) = NULL,
    @pEditable BIT = 1,
    @pIsBillwiseApplicable BIT = 0,
    @pDeletable BIT = 1,
    @pRemarks NVARCHAR(500) = NULL,
    @pIsIncomeLedger BIT = 0,
    @pIsActive BIT = 1,
    @pUserID INT = 0,
    @pIsProtected BIT = 0,
    @pIsCommon BIT = 1,
    @pAccTransactionID INT = 0,
    @pIsCostCentreApplicable BIT = 0,
    @pArabicName NVARCHAR(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@pLedgerName, ''))) = '' OR NOT EXISTS (SELECT 1 FROM acc_groups WHERE AccountGroupID = @pAccGroupID)
    BEGIN
        SELECT 0
        RETURN
    END
    DECLARE @ID BIGINT = (SELECT ISNULL(MAX(LedgerID), 0) + 1 FROM Ledgers)
    INSERT INTO Ledgers (LedgerID, BranchID, LedgerCode, LedgerName, AccGroupID, AliasName, ArabicName, Remarks, Editable, Deletable,
                         IsBillwiseApplicable, IsIncomeLedger, IsActive, IsProtected, IsCommon, IsCostCentreApplicable,
                         AccTransactionID, UserID)
    VALUES (@ID, @pBranchCode, @pLedgerCode, @pLedgerName, @pAccGroupID, @pAliasName, @pArabicName, @pRemarks, @pEditable, @pDeletable,
            @pIsBillwiseApplicable, @pIsIncomeLedger, @pIsActive, @pIsProtected, @pIsCommon, @pIsCostCentreApplicable,
            ISNULL(@pAccTransactionID, 0), @pUserID)
    SELECT @ID
END
GO
-- 'E': another ledger has the name, 'C': another ledger has the code, 'N': neither.
CREATE PROCEDURE AccountLedgers_CheckForDup
    @pBranchCode INT,
    @pLedgerName NVARCHAR(200),
    @pAccGroupID INT = 0,
    @pLedgerCode NVARCHAR(50) = NULL,
    @pLedgerID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Ledgers WHERE LedgerName = @pLedgerName AND LedgerID <> ISNULL(@pLedgerID, 0)
               AND (BranchID = @pBranchCode OR IsCommon = 1))
        SELECT 'E'
    ELSE IF ISNULL(@pLedgerCode, '') <> '' AND EXISTS (SELECT 1 FROM Ledgers WHERE LedgerCode = @pLedgerCode
               AND LedgerID <> ISNULL(@pLedgerID, 0) AND (BranchID = @pBranchCode OR IsCommon = 1))
        SELECT 'C'
    ELSE
        SELECT 'N'
END
GO
CREATE PROCEDURE AccountLedgers_Edit
    @pLedgerID INT,
    @pBranchCode INT,
    @pLedgerName NVARCHAR(200),
    @pAccGroupID INT,
    @pLedgerCode NVARCHAR(50) = NULL,
    @pAliasName NVARCHAR(200) = NULL,
    @pEditable BIT = 1,
    @pIsBillwiseApplicable BIT = 0,
    @pDeletable BIT = 1,
    @pRemarks NVARCHAR(500) = NULL,
    @pIsIncomeLedger BIT = 0,
    @pIsActive BIT = 1,
    @pUserID INT = 0,
    @pIsProtected BIT = 0,
    @pIsCommon BIT = 1,
    @pAccTransactionID INT = 0,
    @pIsCostCentreApplicable BIT = 0,
    @pArabicName NVARCHAR(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@pLedgerName, ''))) = ''
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Ledgers SET LedgerCode = @pLedgerCode, LedgerName = @pLedgerName, AccGroupID = @pAccGroupID, AliasName = @pAliasName,
           ArabicName = @pArabicName, Remarks = @pRemarks, Editable = @pEditable, Deletable = @pDeletable,
           IsBillwiseApplicable = @pIsBillwiseApplicable, IsIncomeLedger = @pIsIncomeLedger, IsActive = @pIsActive,
           IsCommon = @pIsCommon, IsCostCentreApplicable = @pIsCostCentreApplicable,
           AccTransactionID = ISNULL(@pAccTransactionID, 0), UserID = @pUserID
    WHERE LedgerID = @pLedgerID AND (BranchID = @pBranchCode OR IsCommon = 1)
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE AccountLedgers_UpdateAccTransactionID
    @pLedgerID INT,
    @pAccTransactionID INT,
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Ledgers SET AccTransactionID = ISNULL(@pAccTransactionID, 0) WHERE LedgerID = @pLedgerID
    SELECT @@ROWCOUNT
END
GO
-- A ledger that a voucher names, or that is not deletable, stays.
CREATE PROCEDURE AccountLedgers_Delete
    @pLedgerID INT,
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tAccTransactionDetails D JOIN tAccTransactionMaster M ON M.AccTransactionMasterID = D.AccTransactionMasterID
               WHERE (D.DebitLedgerID = @pLedgerID OR D.CreditLedgerID = @pLedgerID) AND M.IsDeleted = 0
                 AND M.AccTransactionMasterID <> (SELECT AccTransactionID FROM Ledgers WHERE LedgerID = @pLedgerID))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE tAccTransactionMaster SET IsDeleted = 1
    WHERE AccTransactionMasterID = (SELECT AccTransactionID FROM Ledgers WHERE LedgerID = @pLedgerID AND Deletable = 1)
    DELETE FROM Ledgers WHERE LedgerID = @pLedgerID AND (BranchID = @pBranchCode OR IsCommon = 1) AND Deletable = 1
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE AccountLedgers_Select
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID AS ALID, L.LedgerName AS ALName, L.AccGroupID AS PrimaryAGID, L.LedgerCode AS Code,
           L.LedgerID, L.LedgerName, L.LedgerCode, L.LedgerCode AS PartyCode, L.LedgerName AS Ledger_Name,
           L.AccGroupID, G.AccountGroupName, G.GroupType, G.GroupType AS Ledger_Type, L.AliasName, L.ArabicName, L.Remarks,
           L.Editable AS IsEditable, L.Deletable AS IsDeletable, L.Editable, L.Deletable, L.IsBillwiseApplicable,
           L.IsActive, L.IsCommon, L.IsProtected AS Isprotected, L.IsCostCentreApplicable AS IsCCApplicable,
           L.IsCostCentreApplicable, L.IsIncomeLedger, L.AccTransactionID,
           L.LedgerID AS PK_SLNO, G.AccountGroupName AS GroupName, L.LedgerCode AS AliasCode,
           L.LedgerID AS LEDGER_ID, L.LedgerCode AS LEDGER_CODE, G.AccountGroupName AS ACC_GROUP
    FROM Ledgers L LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.BranchID = @pBranchCode OR L.IsCommon = 1
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedgers_SelectByID
    @pLedgerID INT,
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode, L.AccGroupID, G.AccountGroupName, G.GroupType, L.AliasName, L.ArabicName,
           L.Remarks, L.Editable, L.Deletable, L.IsBillwiseApplicable, L.IsActive, L.IsCommon, L.IsProtected,
           L.IsCostCentreApplicable, L.IsIncomeLedger, L.AccTransactionID, L.CostCentreID
    FROM Ledgers L LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.LedgerID = @pLedgerID AND (L.BranchID = @pBranchCode OR L.IsCommon = 1)
END
GO
CREATE PROCEDURE AccountLedgers_SelectByCode
    @pBranchCode INT,
    @pLedgerCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode, L.AccGroupID, G.AccountGroupName, G.GroupType, L.AliasName, L.Remarks,
           L.IsBillwiseApplicable, L.IsActive, L.IsCostCentreApplicable
    FROM Ledgers L LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.LedgerCode = @pLedgerCode AND (L.BranchID = @pBranchCode OR L.IsCommon = 1)
END
GO
CREATE PROCEDURE AccountLedgers_SelectByName
    @pBranchCode INT,
    @pLedgerName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode, L.AccGroupID, G.AccountGroupName, G.GroupType, L.AliasName, L.Remarks,
           L.IsBillwiseApplicable, L.IsActive, L.IsCostCentreApplicable
    FROM Ledgers L LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.LedgerName = @pLedgerName AND (L.BranchID = @pBranchCode OR L.IsCommon = 1)
END
GO
CREATE PROCEDURE AccountLedgers_Search
    @pBranchCode INT,
    @pWorID NVARCHAR(200) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID AS ALID, L.LedgerName AS ALName, L.LedgerCode AS Code, L.LedgerID, L.LedgerName, L.LedgerCode,
           G.AccountGroupName, L.AliasName, L.Remarks
    FROM Ledgers L LEFT JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1)
      AND (L.LedgerName LIKE '%' + ISNULL(@pWorID, '') + '%' OR L.LedgerCode LIKE '%' + ISNULL(@pWorID, '') + '%')
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedgers_SelectPartyBankNames
    @pLedgerID INT = 0,
    @pBranchCode INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT DISTINCT D.BankName FROM tAccTransactionDetails D
    WHERE (D.LedgerID = @pLedgerID OR D.RelatedLedgerID = @pLedgerID) AND ISNULL(D.BankName, '') <> ''
    ORDER BY D.BankName
END
GO
-- The index of the Dr/Cr choice a new ledger of the group opens with: 0 (Dr) for assets and expenses, 1 (Cr) else.
CREATE PROCEDURE AccountLedgers_SelectForCombo
    @pAccGrpID INT,
    @pBranchCode INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN ISNULL((SELECT Nature FROM acc_groups WHERE AccountGroupID = @pAccGrpID), 'Assets') IN ('Assets', 'Expenses')
                THEN 0 ELSE 1 END
END
GO
CREATE PROCEDURE AccountLedger_SelectByAccGrpTypevat
    @pBranchCode INT,
    @pAccGroupType NVARCHAR(200) = 'All',
    @pLedgerID INT = 0,
    @pUserTypeCode NVARCHAR(20) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode, L.LedgerName AS Ledger_Name, G.GroupType AS Ledger_Type, L.AccGroupID
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1)
      AND ((L.IsActive = 1 AND dbo.AccLedgerTypeMatches(@pAccGroupType, G.GroupType) = 1) OR L.LedgerID = @pLedgerID)
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedger_SelectLedgerCodeByAccGrpTypevat
    @pBranchCode INT,
    @pAccGroupType NVARCHAR(200) = 'All',
    @pLedgerID INT = 0,
    @pUserTypeCode NVARCHAR(20) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerCode, L.LedgerName
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1)
      AND ((L.IsActive = 1 AND dbo.AccLedgerTypeMatches(@pAccGroupType, G.GroupType) = 1) OR L.LedgerID = @pLedgerID)
    ORDER BY L.LedgerCode
END
GO
CREATE PROCEDURE AccountLedger_SelectByAccGrpType
    @pBranchCode INT,
    @pAccGroupType NVARCHAR(200) = 'All',
    @pLedgerID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1)
      AND ((L.IsActive = 1 AND dbo.AccLedgerTypeMatches(@pAccGroupType, G.GroupType) = 1) OR L.LedgerID = @pLedgerID)
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedger_SelectByAccGrpTypeOrLegerId
    @pBranchCode INT,
    @pAccGroupType NVARCHAR(200) = 'All',
    @pLedgerID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1)
      AND ((L.IsActive = 1 AND dbo.AccLedgerTypeMatches(@pAccGroupType, G.GroupType) = 1) OR L.LedgerID = @pLedgerID)
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedger_SelectByLedgerCode
    @pBranchCode INT,
    @pLedgerCode NVARCHAR(50) = '',
    @pAccGrpType NVARCHAR(200) = 'All',
    @pLedgerID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerCode, L.LedgerName
    FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1) AND L.IsActive = 1
      AND dbo.AccLedgerTypeMatches(@pAccGrpType, G.GroupType) = 1
      AND (L.LedgerCode LIKE ISNULL(@pLedgerCode, '') + '%' OR L.LedgerName LIKE '%' + ISNULL(@pLedgerCode, '') + '%')
    ORDER BY L.LedgerCode
END
GO
CREATE PROCEDURE AccountLedger_SelectCustomers
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1) AND L.IsActive = 1 AND G.GroupType = 'Customer'
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedger_SelectSuppliers
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1) AND L.IsActive = 1 AND G.GroupType = 'Supplier'
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedger_SelectReferalAgents
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1) AND L.IsActive = 1 AND G.GroupType = 'ReferalAgent'
    ORDER BY L.LedgerName
END
GO
CREATE PROCEDURE AccountLedger_SelectDutiesAndTaxes
    @pType NVARCHAR(50) = 'ALLTAX',
    @pBranchCode INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT L.LedgerID, L.LedgerName, L.LedgerCode FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE (L.BranchID = @pBranchCode OR L.IsCommon = 1) AND L.IsActive = 1
      AND G.GroupType = CASE @pType WHEN 'SALESCMB' THEN 'Sales Account' WHEN 'PURCHASECMB' THEN 'Purchase Account'
                                    WHEN 'DISCOUNTCMB' THEN 'In Direct Expenses' WHEN 'SERVICECMB' THEN 'In Direct Income'
                                    ELSE 'Duties and Taxes' END
    ORDER BY L.LedgerName
END
GO
-- The next free number code: one above the highest all-digit code.
CREATE PROCEDURE AccountLedger_GetNextLedgerCode
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(CAST(LedgerCode AS INT)), 0) + 1 FROM Ledgers
    WHERE (BranchID = @pBranchCode OR IsCommon = 1) AND LedgerCode NOT LIKE '%[^0-9]%' AND LEN(LedgerCode) BETWEEN 1 AND 9
END
GO
CREATE PROCEDURE AccountLedgers_IsLedgerCodeExist
    @pBranchCode INT,
    @pLedgerCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM Ledgers WHERE LedgerCode = @pLedgerCode AND (BranchID = @pBranchCode OR IsCommon = 1)
END
GO
CREATE PROCEDURE AccountLedgers_IsLedgerNameExist
    @pBranchCode INT,
    @pLedgerName NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM Ledgers WHERE LedgerName = @pLedgerName AND (BranchID = @pBranchCode OR IsCommon = 1)
END
GO
CREATE PROCEDURE AccountLedger_IsBillwiseApplicable
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT CASE WHEN EXISTS (SELECT 1 FROM Ledgers WHERE LedgerID = @pLedgerID AND IsBillwiseApplicable = 1) THEN 'True' ELSE 'False' END
END
GO
CREATE PROCEDURE AccountLedger_GetIsCashInHandLedger
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.LedgerID = @pLedgerID AND G.GroupType = 'Cash In Hand'
END
GO
CREATE PROCEDURE AccountLedgers_CheckIsLedgerUnderCashOrBank
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.LedgerID = @pLedgerID AND G.GroupType IN ('Cash In Hand', 'Bank Account')
END
GO
CREATE PROCEDURE AccountLedgers_CheckIsLedgerUnderBank
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM Ledgers L JOIN acc_groups G ON G.AccountGroupID = L.AccGroupID
    WHERE L.LedgerID = @pLedgerID AND G.GroupType = 'Bank Account'
END
GO
CREATE PROCEDURE AccountLedgers_GetIsCostCentreApplicable
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT IsCostCentreApplicable AS IsCostCenterApplicable, CostCentreID AS CostcentreID FROM Ledgers WHERE LedgerID = @pLedgerID
END
GO
CREATE PROCEDURE AccountLedgers_GetPartyPriceCategoryID
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL((SELECT PriceCategoryID FROM Ledgers WHERE LedgerID = @pLedgerID), 0)
END
GO
-- Balances: debits less credits of the ledger in the saved vouchers of the branch (their postings in AccPostings).
CREATE PROCEDURE AccountLedgers_GetLedgerBalance
    @pLedgerID INT,
    @pBranchCode INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(P.Dr - P.Cr), 0)
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @pLedgerID AND P.BranchID = @pBranchCode
END
GO
CREATE PROCEDURE AccountLedgers_GetLedgerBalanceAsOnDate
    @pLedgerID INT,
    @pBranchCode INT,
    @pAsOnDate DATETIME,
    @pCheqStatus NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(P.Dr - P.Cr), 0)
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @pLedgerID AND P.BranchID = @pBranchCode
      AND P.TransDate <= @pAsOnDate
END
GO
CREATE PROCEDURE Acc_Ledger_GetPrevoiusDayLedgerBalance
    @pLedgerID INT,
    @pBranchCode INT,
    @pTDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(P.Dr - P.Cr), 0)
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @pLedgerID AND P.BranchID = @pBranchCode
      AND P.TransDate < CAST(@pTDate AS DATE)
END
GO
CREATE PROCEDURE Acc_Ledger_GetPartiesDueByCreditDays
    @pBranchCode INT,
    @pLedgerID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(P.Dr - P.Cr), 0)
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @pLedgerID AND P.BranchID = @pBranchCode
      AND DATEADD(day, ISNULL((SELECT CreditDays FROM Ledgers WHERE LedgerID = @pLedgerID), 0), P.TransDate) <= GETDATE()
END
GO
CREATE PROCEDURE LedgerBalanceWithoutAVouNo
    @pLedgerID INT,
    @pBranchCode INT,
    @pVoucherType NVARCHAR(50),
    @pVoucherNumber INT,
    @pfinancialYrd INT = 0,
    @pVoucherPrefix NVARCHAR(20) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(P.Dr - P.Cr), 0)
    FROM AccPostings P
    WHERE P.Source = 'A' AND P.LedgerID = @pLedgerID AND P.BranchID = @pBranchCode
      AND NOT (P.VoucherType = @pVoucherType AND P.VoucherNumber = CAST(@pVoucherNumber AS NVARCHAR(50)) AND ISNULL(P.VoucherPrefix, '') = ISNULL(@pVoucherPrefix, ''))
END
GO
