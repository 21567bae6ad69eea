-- The procedures of the employee documents (ValraTo.Masters.EmpDocuments, frmEmpDocuments) and their expiry report
-- (frmDocExpiryRptView, which picks the dates due within 90 days itself). Saving writes the employee's documents or
-- rewrites them and returns 1; delete returns the rows removed.
CREATE PROCEDURE sp_InsertEmpDocumentMaster
    @empid INT, @branchID INT, @passno NVARCHAR(100) = '', @passissuedate NVARCHAR(50) = '', @passexpdate NVARCHAR(50) = '',
    @reninsno NVARCHAR(100) = '', @resiissuedate NVARCHAR(50) = '', @resiexpdate NVARCHAR(50) = '',
    @visano NVARCHAR(100) = '', @visaissuedate NVARCHAR(50) = '', @visaexpdate NVARCHAR(50) = '',
    @driveno NVARCHAR(100) = '', @driveissuedate NVARCHAR(50) = '', @externdate NVARCHAR(50) = '',
    @insno NVARCHAR(100) = '', @insissuedate NVARCHAR(50) = '', @insexpdate NVARCHAR(50) = '',
    @ins2no NVARCHAR(100) = '', @ins2issuedate NVARCHAR(50) = '', @ins2expdate NVARCHAR(50) = '',
    @tradelic NVARCHAR(100) = '', @medissuedate NVARCHAR(50) = '', @medexpdate NVARCHAR(50) = '',
    @extlic NVARCHAR(100) = '', @contissuedate NVARCHAR(50) = '', @contexpdate NVARCHAR(50) = '',
    @timesheet NVARCHAR(100) = '', @timeissuedate NVARCHAR(50) = '', @timeexpdate NVARCHAR(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpDocuments WHERE EMPLOYEE_ID = @empid AND BRANCH_ID = @branchID
    INSERT INTO EmpDocuments (EMPLOYEE_ID, BRANCH_ID, PASSPORT_NO, PASSPORT_ISSUE_DATE, PASSPORT_EXPIRY_DATE,
        RESIDENSE_NO, RESIDENSE_ISSUE_DATE, RESIDENSE_EXPIRY, VISA_NO, VISA_ISSUE_DATE, VISA_EXPIRY_DATE,
        DRIVING_LICENSE_NO, DRIVING_LICENSE_ISSUE_DATE, DRIVING_LICENSE_EXPIRY_DATE, INSURANCE_NO, INSURANCE_ISSUE_DATE,
        INSURANCE_EXPIRY_DATE, INSURANCE2_NO, INSURANCE2_ISSUE_DATE, INSURANCE2_EXPIRY_DATE, MEDICAL, MEDICAL_ISSUE_DATE,
        MEDICAL_EXPIRY_DATE, CONTRACT, CONTRACT_ISSUE_DATE, CONTRACT_EXPIRY_DATE, VACATION, VACATION_ISSUE_DATE,
        VACATION_EXPIRY_DATE)
    VALUES (@empid, @branchID, @passno, @passissuedate, @passexpdate, @reninsno, @resiissuedate, @resiexpdate, @visano,
        @visaissuedate, @visaexpdate, @driveno, @driveissuedate, @externdate, @insno, @insissuedate, @insexpdate, @ins2no,
        @ins2issuedate, @ins2expdate, @tradelic, @medissuedate, @medexpdate, @extlic, @contissuedate, @contexpdate,
        @timesheet, @timeissuedate, @timeexpdate)
    SELECT 1
END
GO
CREATE PROCEDURE sp_SelectEmpDocumentMaster
    @empid INT, @branchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM EmpDocuments WHERE EMPLOYEE_ID = @empid AND BRANCH_ID = @branchID
END
GO
CREATE PROCEDURE sp_DeleteEmpDocuments
    @empid INT, @branchID INT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM EmpDocuments WHERE EMPLOYEE_ID = @empid AND BRANCH_ID = @branchID
    SELECT @@ROWCOUNT
END
GO
CREATE PROCEDURE HR_USP_DOCEXPIRYRPT
    @BRANCHID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT d.EMPLOYEE_ID AS EMPID, e.EmployeeName AS FULLNAME, d.PASSPORT_EXPIRY_DATE AS PASSPORT_EXP,
        d.RESIDENSE_EXPIRY AS RESIDENCE_EXP, d.VISA_EXPIRY_DATE AS VISA_EXP,
        d.DRIVING_LICENSE_EXPIRY_DATE AS DRIVERLICENCE_EXP, d.INSURANCE_EXPIRY_DATE AS INSURANCECARD_EXP,
        d.INSURANCE2_EXPIRY_DATE AS INSURANCECARD2_EXP, d.MEDICAL_EXPIRY_DATE AS MEDICALCARD_EXP,
        d.CONTRACT_EXPIRY_DATE AS CONTRACT_EXP, d.VACATION_ISSUE_DATE AS VACATION_ISSUES,
        d.VACATION_EXPIRY_DATE AS VACATION_EXP
    FROM EmpDocuments d JOIN Employees e ON e.EmployeeID = d.EMPLOYEE_ID
    WHERE d.BRANCH_ID = @BRANCHID
    ORDER BY e.EmployeeName
END
GO
