-- The procedures that CydaVo.Masters.AccountGroups calls (table acc_groups). A branch sees its own groups and the
-- common ones. Save returns the new AccountGroupID (0 when the name is taken), Edit and Delete the number of rows
-- changed (0 when the name is taken, the group is not deletable or still holds sub-groups or ledgers).
CREATE PROCEDURE AccountsSelectAccountGroups
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.AccountGroupID AS AGID, G.AccountGroupName AS AGName, G.ParentGroupID AS ParentAGID,
           P.AccountGroupName AS ParentAGName, G.AccountGroupID, G.AccountGroupName, G.ParentGroupID,
           G.AccountGroupID AS AccGroupID, G.AccountGroupName AS cag_name, G.AccountGroupID AS cag_code,
           G.AccountGroupCode, G.ShortName, G.ArabicName, G.Remarks, G.GroupType, G.Nature,
           G.Editable, G.Deletable, G.IsProtected, G.IsProtected AS Isprotected, G.IsCommon, G.IsCommon AS Common,
           G.ShowSummaryInTB, G.DisplayOrder, G.ReasonForModification, G.ReasonForModification AS ReasonforModification
    FROM acc_groups G LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
    WHERE G.BranchID = @BRANCHID OR G.IsCommon = 1
    ORDER BY G.AccountGroupName
END
GO
CREATE PROCEDURE AccountsSelectAccountGroupsdisplayOrder
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.AccountGroupID AS AccGroupID, G.AccountGroupName, ISNULL(P.AccountGroupName, G.Nature) AS GroupHead,
           G.ArabicName, G.DisplayOrder
    FROM acc_groups G LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
    WHERE G.BranchID = @BRANCHID OR G.IsCommon = 1
    ORDER BY G.DisplayOrder, G.AccountGroupName
END
GO
CREATE PROCEDURE AccountsSelectAccountGroupsByName
    @BRANCHID INT,
    @AccountGroupName NVARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT AccountGroupID AS AGID, AccountGroupName AS AGName, AccountGroupID, AccountGroupName, ShortName,
           ParentGroupID, Remarks, Editable, Deletable, IsProtected, IsCommon, ShowSummaryInTB, DisplayOrder
    FROM acc_groups
    WHERE (BranchID = @BRANCHID OR IsCommon = 1) AND AccountGroupName LIKE '%' + ISNULL(@AccountGroupName, '') + '%'
    ORDER BY AccountGroupName
END
GO
CREATE PROCEDURE AccountsSelectAccountGroupsByID
    @AccountGroupID INT,
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AccountGroupID, AccountGroupName, AccountGroupCode, ShortName, ArabicName, ParentGroupID, GroupType, Nature,
           Remarks, Editable, Deletable, IsProtected, IsCommon, ShowSummaryInTB, DisplayOrder, ReasonForModification
    FROM acc_groups
    WHERE AccountGroupID = @AccountGroupID AND (BranchID = @BRANCHID OR IsCommon = 1)
END
GO
CREATE PROCEDURE AccountsSelectAccountGroupsByCode
    @BRANCHID INT,
    @AccountGroupCode NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 AccountGroupID FROM acc_groups
    WHERE AccountGroupCode = @AccountGroupCode AND (BranchID = @BRANCHID OR IsCommon = 1)
    ORDER BY AccountGroupID
END
GO
CREATE PROCEDURE AccountsAddAccountGroups
    @BRANCHID INT,
    @AccountGroupName NVARCHAR(100),
    @ShortName NVARCHAR(50) = NULL,
    @ParentGroupID INT = 0,
    @Remarks NVARCHAR(500) = NULL,
    @Editable BIT = 1,
    @Deletable BIT = 1,
    @isprotected BIT = 0,
    @Common BIT = 1,
    @User INT = 0,
    @Reasonformodification NVARCHAR(500) = NULL,
    @DisplayOrder INT = 0,
    @ArabicName NVARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@AccountGroupName, ''))) = ''
        OR EXISTS (SELECT 1 FROM acc_groups WHERE AccountGroupName = @AccountGroupName AND (BranchID = @BRANCHID OR IsCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    DECLARE @ID BIGINT = (SELECT ISNULL(MAX(AccountGroupID), 0) + 1 FROM acc_groups)
    INSERT INTO acc_groups (AccountGroupID, BranchID, AccountGroupName, ShortName, ArabicName, ParentGroupID, GroupType, Nature, Remarks,
                            Editable, Deletable, IsProtected, IsCommon, DisplayOrder, ReasonForModification, UserID)
    SELECT @ID, @BRANCHID, @AccountGroupName, @ShortName, @ArabicName, ISNULL(@ParentGroupID, 0),
           (SELECT GroupType FROM acc_groups WHERE AccountGroupID = @ParentGroupID),
           (SELECT Nature FROM acc_groups WHERE AccountGroupID = @ParentGroupID),
           @Remarks, @Editable, @Deletable, @isprotected, @Common, @DisplayOrder, @Reasonformodification, @User
    SELECT @ID
END
GO
CREATE PROCEDURE AccountsUpdateAccountGroups
    @AccountGroupID INT,
    @BRANCHID INT,
    @AccountGroupName NVARCHAR(100),
    @ShortName NVARCHAR(50) = NULL,
    @ParentGroupID INT = 0,
    @Remarks NVARCHAR(500) = NULL,
    @Editable BIT = 1,
    @Deletable BIT = 1,
    @isprotected BIT = 0,
    @Common BIT = 1,
    @User INT = 0,
    @TempUser INT = 0,
    @ReasonforModification NVARCHAR(500) = NULL,
    @ArabicName NVARCHAR(100) = NULL,
    @ShowSummaryInTb BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@AccountGroupName, ''))) = '' OR @ParentGroupID = @AccountGroupID
        OR EXISTS (SELECT 1 FROM acc_groups WHERE AccountGroupName = @AccountGroupName AND AccountGroupID <> @AccountGroupID
                   AND (BranchID = @BRANCHID OR IsCommon = 1))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE acc_groups SET AccountGroupName = @AccountGroupName, ShortName = @ShortName, ArabicName = @ArabicName,
           ParentGroupID = ISNULL(@ParentGroupID, 0),
           GroupType = ISNULL((SELECT P.GroupType FROM acc_groups P WHERE P.AccountGroupID = @ParentGroupID), GroupType),
           Nature = ISNULL((SELECT P.Nature FROM acc_groups P WHERE P.AccountGroupID = @ParentGroupID), Nature),
           Remarks = @Remarks, Editable = @Editable, Deletable = @Deletable, IsProtected = @isprotected, IsCommon = @Common,
           ShowSummaryInTB = @ShowSummaryInTb, ReasonForModification = @ReasonforModification, UserID = @User
    WHERE AccountGroupID = @AccountGroupID AND (BranchID = @BRANCHID OR IsCommon = 1) AND Editable = 1
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE AccountsDeleteAccountGroups
    @AccountGroupID INT,
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM acc_groups WHERE ParentGroupID = @AccountGroupID)
        OR EXISTS (SELECT 1 FROM Ledgers WHERE AccGroupID = @AccountGroupID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM acc_groups WHERE AccountGroupID = @AccountGroupID AND (BranchID = @BRANCHID OR IsCommon = 1) AND Deletable = 1
    SELECT @@ROWCOUNT
END
GO
-- The chart of accounts: every group and, under it, its ledgers, with the balance of each ledger (debits less
-- credits of the saved vouchers) when @ShowBalances is set.
CREATE PROCEDURE PackQueryOLDAccountsSelectAccGroupHierarchy
    @BRANCHID INT,
    @ShowBalances BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT G.Nature, P.AccountGroupName AS ParentGroup, G.AccountGroupName AS AccountGroup, L.LedgerCode, L.LedgerName,
           CASE WHEN @ShowBalances = 1 THEN
               ISNULL((SELECT SUM(P.Dr - P.Cr) FROM AccPostings P WHERE P.Source = 'A' AND P.LedgerID = L.LedgerID AND P.BranchID = @BRANCHID), 0)
           ELSE NULL END AS Balance
    FROM acc_groups G
    LEFT JOIN acc_groups P ON P.AccountGroupID = G.ParentGroupID
    LEFT JOIN Ledgers L ON L.AccGroupID = G.AccountGroupID AND (L.BranchID = @BRANCHID OR L.IsCommon = 1)
    WHERE G.BranchID = @BRANCHID OR G.IsCommon = 1
    ORDER BY G.Nature, G.AccountGroupName, L.LedgerName
END
GO
