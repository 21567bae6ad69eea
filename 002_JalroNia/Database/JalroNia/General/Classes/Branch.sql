-- The branches master (JalroNia.General.Classes.Branch: frmBranch, frmBranchInfo, the settings screen's first save).
-- A new branch comes with its financial year and its administrator (user type 001); a code or name already used is
-- refused (0).
CREATE PROCEDURE Sp_Branch_Insert
    @CompanyID BIGINT = 1,
    @FinancialYearFrom DATETIME,
    @FinancialYearTo DATETIME,
    @BranchCode NVARCHAR(50),
    @BranchName NVARCHAR(200),
    @Address1 NVARCHAR(300) = '', @Address2 NVARCHAR(300) = '', @City NVARCHAR(100) = '', @District NVARCHAR(100) = '',
    @State NVARCHAR(100) = '', @Country NVARCHAR(100) = '', @PINCode NVARCHAR(50) = '', @Phone NVARCHAR(100) = '',
    @Mobile NVARCHAR(100) = '', @Fax NVARCHAR(100) = '', @Email NVARCHAR(200) = '', @TIN NVARCHAR(100) = '',
    @RegistrationNumber NVARCHAR(100) = '', @BranchManager NVARCHAR(200) = '', @Remarks NVARCHAR(500) = '',
    @UserID BIGINT = 0,
    @UserName NVARCHAR(100) = '',
    @Password NVARCHAR(200) = '',
    @UseMainBranchInventory BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@BranchName, ''))) = '' OR EXISTS (SELECT 1 FROM Branch WHERE BranchName = @BranchName OR (BranchCode = @BranchCode AND ISNULL(@BranchCode, '') <> ''))
    BEGIN
        SELECT 0
        RETURN
    END
    DECLARE @BranchID BIGINT, @NewUser BIGINT
    INSERT INTO Branch (CompanyID, BranchCode, BranchName, BranchManager, Address1, Address2, City, District, State, CountryName, PINCode,
        Phone, Mobile, Fax, Email, TIN, RegistrationNumber, Remarks, UseMainBranchInventory, CreatedUserID, CreatedDate)
    VALUES (@CompanyID, @BranchCode, @BranchName, @BranchManager, @Address1, @Address2, @City, @District, @State, @Country, @PINCode,
        @Phone, @Mobile, @Fax, @Email, @TIN, @RegistrationNumber, @Remarks, ISNULL(@UseMainBranchInventory, 0), @UserID, GETDATE())
    SET @BranchID = SCOPE_IDENTITY()
    INSERT INTO FinancialYear (BranchID, DateFrom, DateTo, Status, CreatedUserID) VALUES (@BranchID, CAST(@FinancialYearFrom AS DATE), CAST(@FinancialYearTo AS DATE), 'OPEN', @UserID)
    IF ISNULL(@UserName, '') <> ''
    BEGIN
        SELECT @NewUser = UserID FROM UserMaster WHERE UserName = @UserName AND Active = 1
        IF @NewUser IS NULL
        BEGIN
            INSERT INTO UserMaster (UserName, Password, CreatedUserID) VALUES (@UserName, @Password, @UserID)
            SET @NewUser = SCOPE_IDENTITY()
        END
        INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault, CounterID) VALUES (@NewUser, @BranchID, '001', 0, 0)
    END
    SELECT @BranchID
END
GO
CREATE PROCEDURE Sp_Branch_Update
    @BranchID BIGINT,
    @CompanyID BIGINT = 1,
    @BranchCode NVARCHAR(50),
    @BranchName NVARCHAR(200),
    @Address1 NVARCHAR(300) = '', @Address2 NVARCHAR(300) = '', @City NVARCHAR(100) = '', @District NVARCHAR(100) = '',
    @State NVARCHAR(100) = '', @Country NVARCHAR(100) = '', @PINCode NVARCHAR(50) = '', @Phone NVARCHAR(100) = '',
    @Mobile NVARCHAR(100) = '', @Fax NVARCHAR(100) = '', @Email NVARCHAR(200) = '', @TIN NVARCHAR(100) = '',
    @RegistrationNumber NVARCHAR(100) = '', @BranchManager NVARCHAR(200) = '', @Remarks NVARCHAR(500) = '',
    @UserID BIGINT = 0,
    @UseMainBranchInventory BIT = 0
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@BranchName, ''))) = '' OR EXISTS (SELECT 1 FROM Branch WHERE BranchID <> @BranchID AND (BranchName = @BranchName OR (BranchCode = @BranchCode AND ISNULL(@BranchCode, '') <> '')))
    BEGIN
        SELECT 0
        RETURN
    END
    UPDATE Branch SET CompanyID = ISNULL(@CompanyID, CompanyID), BranchCode = @BranchCode, BranchName = @BranchName, BranchManager = @BranchManager,
        Address1 = @Address1, Address2 = @Address2, City = @City, District = @District, State = @State, CountryName = @Country,
        PINCode = @PINCode, Phone = @Phone, Mobile = @Mobile, Fax = @Fax, Email = @Email, TIN = @TIN, RegistrationNumber = @RegistrationNumber,
        Remarks = @Remarks, UseMainBranchInventory = ISNULL(@UseMainBranchInventory, 0)
    WHERE BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE Sp_Branch_UpdateSettingsDone
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Branch SET IsSettingsDone = 1 WHERE BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
-- The open financial year of the branch that holds the date (none: the date is outside the open years).
CREATE PROCEDURE Sp_Branch_CheckLoginFinancialYearStatus
    @BranchID BIGINT,
    @TransDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT FinancialYearID, DateFrom, DateTo, Status FROM FinancialYear
    WHERE BranchID = @BranchID AND Status = 'OPEN' AND @TransDate >= CAST(DateFrom AS DATE) AND @TransDate < DATEADD(day, 1, CAST(DateTo AS DATE))
END
GO
-- A branch without transactions or users is deleted with its financial years.
CREATE PROCEDURE spBranch_Delete
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF @BranchID = 1 OR EXISTS (SELECT 1 FROM tb_InvTransactionMaster WHERE BranchID = @BranchID)
        OR EXISTS (SELECT 1 FROM UserBranches UB INNER JOIN UserMaster U ON U.UserID = UB.UserID WHERE UB.BranchID = @BranchID AND U.Active = 1)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM FinancialYear WHERE BranchID = @BranchID
    DELETE FROM Branch WHERE BranchID = @BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spBranch_GetNextBranchCode
    @CompanyID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(BranchID), 0) + 1 FROM Branch
END
GO
