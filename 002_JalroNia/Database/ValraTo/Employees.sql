-- The procedures that ValraTo.Masters.Employees calls (frmEmployee, the master views, the employee combos). Insert
-- returns the new EmployeeID, or 0 when the branch already has an employee of that code or name (the form then says
-- it could not save); the updates return the EmployeeID, 0 when nothing changed, or -1 when the cost centre of an
-- employee with processed salaries is changed (frmEmployee: "Cannot Change Department Once Payroll Data Exist");
-- delete returns the rows removed, 0 for an employee that salaries or leaves refer to. The lists give both the
-- table's names and the short names frmMasterView reads (EmpCode, EmpName, DesigantionID, Add1, BG, Rmarks, ...).
CREATE PROCEDURE spInsertEmployee
    @IN_BranchID INT, @IN_EmployeeCode NVARCHAR(50), @IN_EmployeeName NVARCHAR(200), @IN_ShortName NVARCHAR(100) = '',
    @IN_Gender NVARCHAR(20) = '', @IN_DesignationID INT = 0, @IN_AccLedgerID BIGINT = 0, @IN_DOJ DATETIME = NULL,
    @IN_Probotion_Period1 NVARCHAR(50) = '', @IN_CreatedUserID INT = 0, @IN_IsActive BIT = 1,
    @IN_Address1 NVARCHAR(200) = '', @IN_Address2 NVARCHAR(200) = '', @IN_Address3 NVARCHAR(200) = '',
    @IN_StateName NVARCHAR(100) = '', @IN_PIN NVARCHAR(20) = '', @IN_Phone1 NVARCHAR(50) = '', @IN_Mobile NVARCHAR(50) = '',
    @IN_Email NVARCHAR(100) = '', @IN_Nationality NVARCHAR(100) = '', @IN_BloodGroup NVARCHAR(20) = '',
    @IN_PassportNo NVARCHAR(50) = '', @IN_PassportExpDate DATETIME = NULL, @IN_VisaDetails NVARCHAR(200) = '',
    @IN_VisaExpDate DATETIME = NULL, @IN_DOB DATETIME = NULL, @IN_IsResign BIT = 0, @IN_ResignDate DATETIME = NULL,
    @IN_Qualification NVARCHAR(200) = '', @IN_Notes NVARCHAR(500) = '', @IN_Remarks NVARCHAR(500) = '',
    @IN_WindowsEmpImage VARBINARY(MAX) = NULL, @IN_WageType NVARCHAR(50) = '', @IN_WageAmt DECIMAL(18,4) = 0,
    @IN_CL DECIMAL(18,4) = 0, @IN_DA DECIMAL(18,4) = 0, @IN_PF DECIMAL(18,4) = 0, @IN_IncentivePerc DECIMAL(18,4) = 0,
    @IN_OTAmount DECIMAL(18,4) = 0, @IN_TotalWorkingHrs DECIMAL(18,4) = 0, @IN_CostCentreID INT = 0,
    @IN_SalesTarget DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Employees WHERE BranchID = @IN_BranchID
               AND (EmployeeCode = @IN_EmployeeCode OR EmployeeName = @IN_EmployeeName))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName, ShortName, Gender, DesignationID, AccLedgerID, DOJ,
        Probotion_Period1, IsActive, Address1, Address2, Address3, StateName, PIN, Phone1, Mobile, Email, Nationality,
        BloodGroup, PassportNo, PassportExpDate, VisaDetails, VisaExpDate, DOB, IsResign, ResignDate, Qualification,
        Notes, Remarks, WindowsEmpImage, WageType, WageAmt, CL, DA, PF, IncentivePerc, OTAmount, TotalWorkingHrs,
        CostCentreID, SalesTarget, CreatedUserID, CreatedDate)
    VALUES (@IN_BranchID, @IN_EmployeeCode, @IN_EmployeeName, @IN_ShortName, @IN_Gender, @IN_DesignationID,
        @IN_AccLedgerID, @IN_DOJ, @IN_Probotion_Period1, @IN_IsActive, @IN_Address1, @IN_Address2, @IN_Address3,
        @IN_StateName, @IN_PIN, @IN_Phone1, @IN_Mobile, @IN_Email, @IN_Nationality, @IN_BloodGroup, @IN_PassportNo,
        @IN_PassportExpDate, @IN_VisaDetails, @IN_VisaExpDate, @IN_DOB, @IN_IsResign, @IN_ResignDate,
        @IN_Qualification, @IN_Notes, @IN_Remarks, @IN_WindowsEmpImage, @IN_WageType, @IN_WageAmt, @IN_CL, @IN_DA,
        @IN_PF, @IN_IncentivePerc, @IN_OTAmount, @IN_TotalWorkingHrs, @IN_CostCentreID, @IN_SalesTarget,
        @IN_CreatedUserID, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE spUpdateEmployee
    @IN_EmployeeID INT, @IN_BranchID INT, @IN_EmployeeCode NVARCHAR(50), @IN_EmployeeName NVARCHAR(200),
    @IN_ShortName NVARCHAR(100) = '', @IN_Address1 NVARCHAR(200) = '', @IN_Address2 NVARCHAR(200) = '',
    @IN_Address3 NVARCHAR(200) = '', @IN_StateName NVARCHAR(100) = '', @IN_PIN NVARCHAR(20) = '',
    @IN_Phone1 NVARCHAR(50) = '', @IN_Mobile NVARCHAR(50) = '', @IN_Email NVARCHAR(100) = '',
    @IN_DesignationID INT = 0, @IN_AccLedgerID BIGINT = 0, @IN_Nationality NVARCHAR(100) = '',
    @IN_Gender NVARCHAR(20) = '', @IN_BloodGroup NVARCHAR(20) = '', @IN_PassportNo NVARCHAR(50) = '',
    @IN_PassportExpDate DATETIME = NULL, @IN_VisaDetails NVARCHAR(200) = '', @IN_VisaExpDate DATETIME = NULL,
    @IN_DOB DATETIME = NULL, @IN_DOJ DATETIME = NULL, @IN_IsResign BIT = 0, @IN_ResignDate DATETIME = NULL,
    @IN_Qualification NVARCHAR(200) = '', @IN_Notes NVARCHAR(500) = '', @IN_Remarks NVARCHAR(500) = '',
    @IN_WindowsEmpImage VARBINARY(MAX) = NULL, @IN_ModifiedUserID INT = 0, @IN_IsActive BIT = 1,
    @IN_Probotion_Period1 NVARCHAR(50) = '', @IN_WageType NVARCHAR(50) = '', @IN_WageAmt DECIMAL(18,4) = 0,
    @IN_IsNameChanged BIT = 0, @IN_CL DECIMAL(18,4) = 0, @IN_DA DECIMAL(18,4) = 0, @IN_PF DECIMAL(18,4) = 0,
    @IN_IncentivePerc DECIMAL(18,4) = 0, @IN_OTAmount DECIMAL(18,4) = 0, @IN_TotalWorkingHrs DECIMAL(18,4) = 0,
    @IN_CostCentreID INT = 0, @IN_SalesTarget DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Employees WHERE BranchID = @IN_BranchID AND EmployeeID <> @IN_EmployeeID
               AND (EmployeeCode = @IN_EmployeeCode OR EmployeeName = @IN_EmployeeName))
    BEGIN
        SELECT 0
        RETURN
    END
    IF EXISTS (SELECT 1 FROM Employees e WHERE e.EmployeeID = @IN_EmployeeID AND e.BranchID = @IN_BranchID
               AND e.CostCentreID <> @IN_CostCentreID)
       AND EXISTS (SELECT 1 FROM SalaryTransactionDetails d WHERE d.EmployeeID = @IN_EmployeeID AND d.BranchID = @IN_BranchID)
    BEGIN
        SELECT -1
        RETURN
    END
    UPDATE Employees SET EmployeeCode = @IN_EmployeeCode, EmployeeName = @IN_EmployeeName, ShortName = @IN_ShortName,
        Address1 = @IN_Address1, Address2 = @IN_Address2, Address3 = @IN_Address3, StateName = @IN_StateName,
        PIN = @IN_PIN, Phone1 = @IN_Phone1, Mobile = @IN_Mobile, Email = @IN_Email, DesignationID = @IN_DesignationID,
        AccLedgerID = @IN_AccLedgerID, Nationality = @IN_Nationality, Gender = @IN_Gender, BloodGroup = @IN_BloodGroup,
        PassportNo = @IN_PassportNo, PassportExpDate = @IN_PassportExpDate, VisaDetails = @IN_VisaDetails,
        VisaExpDate = @IN_VisaExpDate, DOB = @IN_DOB, DOJ = @IN_DOJ, IsResign = @IN_IsResign,
        ResignDate = @IN_ResignDate, Qualification = @IN_Qualification, Notes = @IN_Notes, Remarks = @IN_Remarks,
        WindowsEmpImage = @IN_WindowsEmpImage, IsActive = @IN_IsActive, Probotion_Period1 = @IN_Probotion_Period1,
        WageType = @IN_WageType, WageAmt = @IN_WageAmt, CL = @IN_CL, DA = @IN_DA, PF = @IN_PF,
        IncentivePerc = @IN_IncentivePerc, OTAmount = @IN_OTAmount, TotalWorkingHrs = @IN_TotalWorkingHrs,
        CostCentreID = @IN_CostCentreID, SalesTarget = @IN_SalesTarget, ModifiedUserID = @IN_ModifiedUserID,
        ModifiedDate = GETDATE()
    WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @IN_EmployeeID ELSE 0 END
END
GO
CREATE PROCEDURE spUpdateEmployeeWindows
    @IN_EmployeeID INT, @IN_BranchID INT, @IN_EmployeeCode NVARCHAR(50), @IN_EmployeeName NVARCHAR(200),
    @IN_ShortName NVARCHAR(100) = '', @IN_Address1 NVARCHAR(200) = '', @IN_Address2 NVARCHAR(200) = '',
    @IN_Address3 NVARCHAR(200) = '', @IN_StateName NVARCHAR(100) = '', @IN_PIN NVARCHAR(20) = '',
    @IN_Phone1 NVARCHAR(50) = '', @IN_Mobile NVARCHAR(50) = '', @IN_Email NVARCHAR(100) = '',
    @IN_DesignationID INT = 0, @IN_AccLedgerID BIGINT = 0, @IN_Nationality NVARCHAR(100) = '',
    @IN_Gender NVARCHAR(20) = '', @IN_BloodGroup NVARCHAR(20) = '', @IN_PassportNo NVARCHAR(50) = '',
    @IN_PassportExpDate DATETIME = NULL, @IN_VisaDetails NVARCHAR(200) = '', @IN_VisaExpDate DATETIME = NULL,
    @IN_DOB DATETIME = NULL, @IN_DOJ DATETIME = NULL, @IN_IsResign BIT = 0, @IN_ResignDate DATETIME = NULL,
    @IN_Qualification NVARCHAR(200) = '', @IN_Notes NVARCHAR(500) = '', @IN_Remarks NVARCHAR(500) = '',
    @IN_WindowsEmpImage VARBINARY(MAX) = NULL, @IN_ModifiedUserID INT = 0, @IN_IsActive BIT = 1,
    @IN_Probotion_Period1 NVARCHAR(50) = '', @IN_WageType NVARCHAR(50) = '', @IN_WageAmt DECIMAL(18,4) = 0,
    @IN_IsNameChanged BIT = 0, @IN_CL DECIMAL(18,4) = 0, @IN_DA DECIMAL(18,4) = 0, @IN_PF DECIMAL(18,4) = 0,
    @IN_IncentivePerc DECIMAL(18,4) = 0, @IN_OTAmount DECIMAL(18,4) = 0, @IN_TotalWorkingHrs DECIMAL(18,4) = 0,
    @IN_CostCentreID INT = 0, @IN_SalesTarget DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    EXEC spUpdateEmployee @IN_EmployeeID, @IN_BranchID, @IN_EmployeeCode, @IN_EmployeeName, @IN_ShortName,
        @IN_Address1, @IN_Address2, @IN_Address3, @IN_StateName, @IN_PIN, @IN_Phone1, @IN_Mobile, @IN_Email,
        @IN_DesignationID, @IN_AccLedgerID, @IN_Nationality, @IN_Gender, @IN_BloodGroup, @IN_PassportNo,
        @IN_PassportExpDate, @IN_VisaDetails, @IN_VisaExpDate, @IN_DOB, @IN_DOJ, @IN_IsResign, @IN_ResignDate,
        @IN_Qualification, @IN_Notes, @IN_Remarks, @IN_WindowsEmpImage, @IN_ModifiedUserID, @IN_IsActive,
        @IN_Probotion_Period1, @IN_WageType, @IN_WageAmt, @IN_IsNameChanged, @IN_CL, @IN_DA, @IN_PF,
        @IN_IncentivePerc, @IN_OTAmount, @IN_TotalWorkingHrs, @IN_CostCentreID, @IN_SalesTarget
END
GO
CREATE PROCEDURE spDeleteEmployee
    @IN_EmployeeID INT, @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM SalaryTransactionDetails WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID)
       OR EXISTS (SELECT 1 FROM EmpLeaveEntryDetails WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID)
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM EmpBenefitsDeducts WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID
    DELETE FROM Employees WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spUpdateEmployeeCostCentre
    @IN_EmployeeID INT, @IN_BranchID INT, @IN_CostCentreID INT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Employees SET CostCentreID = @IN_CostCentreID WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE spLoadEmployee
    @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeID, e.EmployeeCode, e.EmployeeName, e.EmployeeCode AS EmpCode, e.EmployeeName AS EmpName,
        e.ShortName, e.ShortName AS ShotName, e.AccLedgerID, e.DesignationID, e.DesignationID AS DesigantionID,
        d.DesignationName, e.Address1 AS Add1, e.Address2 AS Add2, e.Address3 AS Add3, e.StateName, e.PIN,
        e.Phone1 AS Phone, e.Mobile, e.Email, e.Qualification AS Qualifictn, e.BloodGroup AS BG, e.Nationality,
        e.PassportNo, e.PassportExpDate, e.VisaExpDate, e.VisaDetails, e.ResignDate, e.DOB, e.DOJ,
        e.Probotion_Period1 AS ProbotionPeriod, e.Remarks AS Rmarks, e.Notes, e.Gender, e.IsResign AS Resign,
        e.IsActive, e.WageType, e.WageAmt, e.CL, e.DA, e.PF, e.IncentivePerc, e.SalesTarget, e.CostCentreID,
        c.CostCentreName AS CentreName, e.OTAmount, e.TotalWorkingHrs, e.WindowsEmpImage
    FROM Employees e
    LEFT JOIN EmpDesignations d ON d.DesignationID = e.DesignationID
    LEFT JOIN CostCentres c ON c.CostCentreID = e.CostCentreID
    WHERE e.BranchID = @IN_BranchID
    ORDER BY e.EmployeeName
END
GO
CREATE PROCEDURE spLoadEmployeeForGrid
    @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spLoadEmployee @IN_BranchID
END
GO
-- One employee of the branch, or, called with IN_EmpType instead of an ID (Employees.LoadEmployee), all of them.
CREATE PROCEDURE spLoadEmployeeById
    @IN_BranchID INT, @IN_EmployeeID INT = NULL, @IN_EmpType NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeID, e.EmployeeCode, e.EmployeeName, e.EmployeeCode AS EmpCode, e.EmployeeName AS EmpName,
        e.AccLedgerID, e.DesignationID, d.DesignationName, e.WageType, e.WageAmt, e.CL, e.DA, e.PF,
        e.IncentivePerc, e.OTAmount, e.TotalWorkingHrs, e.CostCentreID, e.IsActive, e.IsResign, e.Mobile, e.Email
    FROM Employees e
    LEFT JOIN EmpDesignations d ON d.DesignationID = e.DesignationID
    WHERE e.BranchID = @IN_BranchID AND (@IN_EmployeeID IS NULL OR e.EmployeeID = @IN_EmployeeID)
    ORDER BY e.EmployeeName
END
GO
CREATE PROCEDURE spLoadEmployeeByIdForGR
    @IN_EmployeeID INT, @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    EXEC spLoadEmployeeById @IN_BranchID, @IN_EmployeeID
END
GO
CREATE PROCEDURE spLoadEmployeeByEmployeeCode
    @IN_EmployeeCode NVARCHAR(50), @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id INT
    SELECT @id = EmployeeID FROM Employees WHERE EmployeeCode = @IN_EmployeeCode AND BranchID = @IN_BranchID
    IF @id IS NULL SET @id = -1
    EXEC spLoadEmployeeById @IN_BranchID, @id
END
GO
CREATE PROCEDURE spLoadEmployeeId
    @IN_BranchID INT, @IN_EmployeeCode NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeName FROM Employees WHERE EmployeeCode = @IN_EmployeeCode AND BranchID = @IN_BranchID
END
GO
-- The combos list the employees still working (not resigned); the employee form keeps no purchaser/salesman flags,
-- so every type lists them all.
CREATE PROCEDURE spLoadEmployeeCombo
    @IN_BranchID INT, @IN_EmpType NVARCHAR(50) = 'ALL'
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeCode, EmployeeName, EmployeeCode + ' - ' + EmployeeName AS DisplayMember
    FROM Employees WHERE BranchID = @IN_BranchID AND IsResign = 0 ORDER BY EmployeeName
END
GO
CREATE PROCEDURE spLoadEmployeeComboWithoutCode
    @IN_BranchID INT, @IN_EmpType NVARCHAR(50) = 'ALL'
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeName FROM Employees WHERE BranchID = @IN_BranchID AND IsResign = 0 ORDER BY EmployeeName
END
GO
CREATE PROCEDURE spLoadEmployeeDropdown
    @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeName FROM Employees WHERE BranchID = @IN_BranchID AND IsResign = 0 ORDER BY EmployeeName
END
GO
-- The next employee code: one more than the highest numeric code of the branch, passing over codes that ledgers the
-- branch sees already have (frmEmployee gives the employee's new ledger the employee's code and refuses a taken one).
CREATE PROCEDURE spGetEmployeeCode
    @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @code BIGINT
    SELECT @code = ISNULL(MAX(CAST(EmployeeCode AS BIGINT)), 0) + 1 FROM Employees
    WHERE BranchID = @IN_BranchID AND ISNUMERIC(EmployeeCode) = 1
    WHILE EXISTS (SELECT 1 FROM Ledgers WHERE LedgerCode = CAST(@code AS NVARCHAR(50))
                  AND (BranchID = @IN_BranchID OR IsCommon = 1))
        SET @code = @code + 1
    SELECT @code
END
GO
CREATE PROCEDURE spGetEmployeeLedgerID
    @IN_EmployeeID INT, @IN_BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT AccLedgerID FROM Employees WHERE EmployeeID = @IN_EmployeeID AND BranchID = @IN_BranchID
END
GO
