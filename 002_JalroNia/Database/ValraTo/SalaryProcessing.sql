-- The procedures of the salary processing (ValraTo.Transactions.SalaryProcessing, frmSalaryProcessing) and the
-- salary slip and salary report that read what it saved.
--
-- SP_LoadEmployeesToGrid gives the employees of a salary period (@Type: Monthly = FIXED SALARY, Daily = DAILY WAGE
-- and HOURLY WAGE, any other = PIECE RATE) who joined by @ToDate and had not resigned before it, with what the form
-- adds up: Salary (the wage), TotNetSal (the employee's earnings heads and benefits), TotOTAmount (the deduction
-- heads and deductions of frmEmpBenefitsDeductionsMaster), EmployeeCL (casual leave allowed, which the form leaves
-- uncut), and the instalments of the employee's loans running in the month (Advance; AdvanceAmount the loans).
CREATE PROCEDURE SP_LoadEmployeesToGrid
    @Type NVARCHAR(20), @ToDate DATETIME, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT e.EmployeeID AS salAccountID, e.EmployeeID, e.EmployeeCode AS Account, e.EmployeeName, e.WageAmt AS Salary,
        e.CL AS EmployeeCL, e.AccLedgerID AS LedgerID, e.EmployeeName AS LedgerName,
        ISNULL((SELECT SUM(x.Amount) FROM EmpBenefitsDeducts x JOIN BenefitsAndDeductions b
                ON b.BenefitDeductionID = x.BenefitDeductionID
                WHERE x.EmployeeID = e.EmployeeID AND b.BenefitDeductType = 'Earnings'), 0)
        + ISNULL((SELECT SUM(m.Amount) FROM HrMiscBenefits m WHERE m.Employee_ID = e.EmployeeID AND m.Type = 'Benefit'
                AND m.Benefits_Status = 1), 0) AS TotNetSal,
        ISNULL((SELECT SUM(x.Amount) FROM EmpBenefitsDeducts x JOIN BenefitsAndDeductions b
                ON b.BenefitDeductionID = x.BenefitDeductionID
                WHERE x.EmployeeID = e.EmployeeID AND b.BenefitDeductType = 'Deductions'), 0)
        + ISNULL((SELECT SUM(m.Amount) FROM HrMiscBenefits m WHERE m.Employee_ID = e.EmployeeID AND m.Type = 'Deduction'
                AND m.Benefits_Status = 1), 0) AS TotOTAmount,
        ISNULL((SELECT SUM(l.LOAN_AMOUNT / l.NOOFMONTH) FROM HrEmployeeLoanDetails l WHERE l.EMPID = e.EmployeeID
                AND l.BRANCHID = e.BranchID AND l.CREATEDDATE <= @ToDate
                AND DATEDIFF(month, l.CREATEDDATE, @ToDate) < l.NOOFMONTH), 0) AS Advance,
        ISNULL((SELECT SUM(l.LOAN_AMOUNT) FROM HrEmployeeLoanDetails l WHERE l.EMPID = e.EmployeeID
                AND l.BRANCHID = e.BranchID AND l.CREATEDDATE <= @ToDate
                AND DATEDIFF(month, l.CREATEDDATE, @ToDate) < l.NOOFMONTH), 0) AS AdvanceAmount,
        e.CostCentreID, c.CostCentreName AS CentreName, e.DA, e.PF, d.DesignationName AS Designation
    FROM Employees e
    LEFT JOIN CostCentres c ON c.CostCentreID = e.CostCentreID
    LEFT JOIN EmpDesignations d ON d.DesignationID = e.DesignationID
    WHERE e.BranchID = @BranchID AND e.IsActive = 1 AND (e.DOJ IS NULL OR e.DOJ <= @ToDate)
      AND (e.IsResign = 0 OR e.ResignDate >= @ToDate)
      AND ((@Type = 'Monthly' AND e.WageType = 'FIXED SALARY')
        OR (@Type = 'Daily' AND e.WageType IN ('DAILY WAGE', 'HOURLY WAGE'))
        OR (@Type NOT IN ('Monthly', 'Daily') AND e.WageType = 'PIECE RATE'))
    ORDER BY e.EmployeeName
END
GO
CREATE PROCEDURE SP_LoadEmployeesToControls
    @Type NVARCHAR(20), @EmployeeID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT EmployeeID, EmployeeCode, EmployeeName, WageType, WageAmt AS Salary, CL AS EmployeeCL, DA, PF, OTAmount,
        TotalWorkingHrs, CostCentreID
    FROM Employees WHERE EmployeeID = @EmployeeID
END
GO
-- Saves a new voucher (@SalaryMasterID 0) and returns its ID; 0 when the voucher number is taken in the branch's
-- financial year. With an ID it rewrites that voucher's master as Sp_EditSalaryTransactionMaster does.
CREATE PROCEDURE SP_InsertSalaryTransactionMaster
    @SalaryMasterID INT = 0, @BranchID INT, @VPrefix NVARCHAR(20) = '', @VNo BIGINT, @TransDate DATETIME,
    @SalaryLedID BIGINT = 0, @MonthYear DATETIME = NULL, @CalculationDays INT = 0, @Fromdate DATETIME,
    @Todate DATETIME, @SalaryPeriod NVARCHAR(20) = 'Monthly', @TransactionID BIGINT = 0, @UID INT = NULL,
    @VoucherType NVARCHAR(20) = '', @LoadedHourlyEmp BIT = 0, @FinancialYearID INT = NULL, @CostCentreID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @vt NVARCHAR(20)
    SET @vt = CASE WHEN ISNULL(@VoucherType, '') = '' THEN 'NORMAL' ELSE @VoucherType END
    IF ISNULL(@SalaryMasterID, 0) > 0
    BEGIN
        UPDATE SalaryTransactionMaster SET VPrefix = @VPrefix, VNo = @VNo, TransDate = @TransDate,
            SalaryLedID = @SalaryLedID, MonthYear = @MonthYear, CalculationDays = @CalculationDays, Fromdate = @Fromdate,
            Todate = @Todate, SalaryPeriod = @SalaryPeriod, TransactionID = @TransactionID, UserID = @UID,
            CostCentreID = @CostCentreID
        WHERE SalaryMasterID = @SalaryMasterID AND BranchID = @BranchID
        DELETE FROM SalaryTransactionDetails WHERE SalaryMasterID = @SalaryMasterID AND BranchID = @BranchID
        SELECT @SalaryMasterID
        RETURN
    END
    IF EXISTS (SELECT 1 FROM SalaryTransactionMaster WHERE BranchID = @BranchID AND VNo = @VNo
               AND ISNULL(VPrefix, '') = ISNULL(@VPrefix, '') AND VoucherType = @vt
               AND ISNULL(FinancialYearID, 0) = ISNULL(@FinancialYearID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    INSERT INTO SalaryTransactionMaster (BranchID, VPrefix, VNo, TransDate, SalaryLedID, MonthYear, CalculationDays,
        Fromdate, Todate, SalaryPeriod, TransactionID, VoucherType, LoadedHourlyEmp, FinancialYearID, CostCentreID,
        UserID, CreatedDate)
    VALUES (@BranchID, @VPrefix, @VNo, @TransDate, @SalaryLedID, @MonthYear, @CalculationDays, @Fromdate, @Todate,
        @SalaryPeriod, @TransactionID, @vt, @LoadedHourlyEmp, @FinancialYearID, @CostCentreID, @UID, GETDATE())
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
CREATE PROCEDURE SP_InsertSalaryTransactionDetails
    @SalaryMasterID INT, @EmployeeID INT, @Leaves DECIMAL(18,4) = 0, @Casualleave DECIMAL(18,4) = 0,
    @Basic DECIMAL(18,4) = 0, @PF DECIMAL(18,4) = 0, @DA DECIMAL(18,4) = 0, @Bonus DECIMAL(18,4) = 0,
    @incentive DECIMAL(18,4) = 0, @OtherCut DECIMAL(18,4) = 0, @NetSalary DECIMAL(18,4) = 0,
    @Remarks NVARCHAR(500) = '', @BranchID INT, @TotalHrs NVARCHAR(20) = '', @OTHrs NVARCHAR(20) = '',
    @OTAmt DECIMAL(18,4) = 0, @ESI DECIMAL(18,4) = 0, @CurBalance DECIMAL(18,4) = 0, @BalToPay DECIMAL(18,4) = 0,
    @CostCentreID INT = 0, @SPDeduction DECIMAL(18,4) = 0
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO SalaryTransactionDetails (SalaryMasterID, BranchID, EmployeeID, Leaves, Casualleave, Basic, PF, DA,
        Bonus, incentive, OtherCut, NetSalary, Remarks, TotalHrs, OTHrs, OTAmt, ESI, CurBalance, BalToPay,
        CostCentreID, SPDeduction)
    VALUES (@SalaryMasterID, @BranchID, @EmployeeID, @Leaves, @Casualleave, @Basic, @PF, @DA, @Bonus, @incentive,
        @OtherCut, @NetSalary, @Remarks, @TotalHrs, @OTHrs, @OTAmt, @ESI, @CurBalance, @BalToPay, @CostCentreID,
        @SPDeduction)
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
GO
-- Rewrites a voucher's master and drops its employees, which the form saves again; 1 when it was found.
CREATE PROCEDURE Sp_EditSalaryTransactionMaster
    @SalaryMasterID INT, @VPrefix NVARCHAR(20) = '', @VNo BIGINT, @TransDate DATETIME, @SalaryLedID BIGINT = 0,
    @MonthYear DATETIME = NULL, @CalculationDays INT = 0, @Fromdate DATETIME, @Todate DATETIME,
    @SalaryPeriod NVARCHAR(20) = 'Monthly', @UID INT = NULL, @CostCentreID INT = 0
AS
BEGIN
    SET NOCOUNT ON
    UPDATE SalaryTransactionMaster SET VPrefix = @VPrefix, VNo = @VNo, TransDate = @TransDate,
        SalaryLedID = @SalaryLedID, MonthYear = @MonthYear, CalculationDays = @CalculationDays, Fromdate = @Fromdate,
        Todate = @Todate, SalaryPeriod = @SalaryPeriod, UserID = @UID, CostCentreID = @CostCentreID
    WHERE SalaryMasterID = @SalaryMasterID
    IF @@ROWCOUNT = 0
    BEGIN
        SELECT CAST(0 AS BIT)
        RETURN
    END
    DELETE FROM SalaryTransactionDetails WHERE SalaryMasterID = @SalaryMasterID
    SELECT CAST(1 AS BIT)
END
GO
CREATE PROCEDURE Sp_LoadSalaryMaster
    @VPrefix NVARCHAR(20) = '', @VNo BIGINT, @BranchID INT, @VoucherType NVARCHAR(20) = 'NORMAL',
    @FinancialYearID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT SalaryMasterID AS ID, SalaryMasterID, VPrefix, VNo, TransDate AS VrDate, SalaryLedID AS AccLedgerSlave,
        CalculationDays AS TotalDays, MonthYear AS FYear, Fromdate AS fromDate, Todate AS toDate, SalaryPeriod,
        LoadedHourlyEmp AS LoadHourlyEmployee, CostCentreID AS CCTagID, TransactionID AS AccTransMaster, VoucherType
    FROM SalaryTransactionMaster
    WHERE BranchID = @BranchID AND VNo = @VNo AND ISNULL(VPrefix, '') = ISNULL(@VPrefix, '')
      AND VoucherType = CASE WHEN ISNULL(@VoucherType, '') = '' THEN 'NORMAL' ELSE @VoucherType END
      AND ISNULL(FinancialYearID, 0) = ISNULL(@FinancialYearID, 0)
END
GO
-- A voucher's employees, under the model's names and the names frmSalaryProcessing's loader reads.
CREATE PROCEDURE SP_LoadSalaryDetails
    @MasterID INT, @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT d.SalaryDetailID, d.EmployeeID, d.EmployeeID AS EmployeeTag, e.EmployeeCode AS EmpNo,
        e.EmployeeName AS EmpName, e.EmployeeName, d.Leaves, d.Casualleave, d.Basic, d.Basic AS BasicPay, d.PF, d.DA,
        d.DA AS Allowance, d.Bonus, d.incentive, d.incentive AS Commission, d.OtherCut, d.NetSalary, d.Remarks,
        d.TotalHrs, d.TotalHrs AS WorkHours, d.OTHrs, d.OTAmt, d.ESI, d.CurBalance, d.BalToPay, d.SPDeduction,
        d.CostCentreID, d.CostCentreID AS CCTagID, c.CostCentreName AS cCCName
    FROM SalaryTransactionDetails d
    JOIN Employees e ON e.EmployeeID = d.EmployeeID
    LEFT JOIN CostCentres c ON c.CostCentreID = d.CostCentreID
    WHERE d.SalaryMasterID = @MasterID AND d.BranchID = @BranchID
    ORDER BY d.SalaryDetailID
END
GO
CREATE PROCEDURE Sp_DeleteSalary
    @VPrefix NVARCHAR(20) = '', @VNo BIGINT, @BranchID INT, @MasterID INT, @VoucherType NVARCHAR(20) = '',
    @FinancialYearID INT = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM SalaryTransactionMaster WHERE SalaryMasterID = @MasterID AND BranchID = @BranchID
                   AND VNo = @VNo AND ISNULL(VPrefix, '') = ISNULL(@VPrefix, ''))
    BEGIN
        SELECT 0
        RETURN
    END
    DELETE FROM SalaryTransactionDetails WHERE SalaryMasterID = @MasterID AND BranchID = @BranchID
    DELETE FROM SalaryTransactionMaster WHERE SalaryMasterID = @MasterID AND BranchID = @BranchID
    SELECT 1
END
GO
-- Whether a voucher of the branch already covers a day of @FromDate..@ToDate. frmSalaryProcessing passes the
-- voucher type and the period the other way round ('' and 'SP'), so neither narrows the check.
CREATE PROCEDURE SP_IsProcessed
    @BranchID INT, @FromDate DATETIME, @ToDate DATETIME, @VoucherType NVARCHAR(20) = '',
    @SalaryPeriod NVARCHAR(20) = 'Monthly'
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(CASE WHEN EXISTS (SELECT 1 FROM SalaryTransactionMaster WHERE BranchID = @BranchID
        AND Fromdate <= @ToDate AND Todate >= @FromDate) THEN 1 ELSE 0 END AS BIT)
END
GO
-- The salary slip of an employee for the vouchers in @dFromDate..@dToDate (frmSalarySlip): the earnings and
-- deductions the vouchers saved, under the slip's headings.
CREATE PROCEDURE gen_GetSalarySlip
    @iBRANCHID INT, @dFromDate DATETIME, @dToDate DATETIME, @iEmpID INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT (SELECT TOP 1 CompanyName FROM Company WHERE ParentID IS NULL ORDER BY id DESC) AS CompName, e.EmployeeName AS EmpName,
        ISNULL(g.DesignationName, '') AS Designation, ISNULL(c.CostCentreName, '') AS DeptName,
        SUM(d.Basic) AS Basic, SUM(d.DA) AS HRA, SUM(d.Bonus) AS Conveyance, SUM(d.incentive) AS Personal,
        SUM(d.PF) AS PF, SUM(d.ESI) AS ESI, SUM(d.SPDeduction) AS ProfTax, SUM(d.OtherCut) AS IncomeTax,
        0 AS NewPension, SUM(d.CurBalance) AS LoanAmount, SUM(d.NetSalary) AS NetPay
    FROM SalaryTransactionDetails d
    JOIN SalaryTransactionMaster m ON m.SalaryMasterID = d.SalaryMasterID
    JOIN Employees e ON e.EmployeeID = d.EmployeeID
    LEFT JOIN EmpDesignations g ON g.DesignationID = e.DesignationID
    LEFT JOIN CostCentres c ON c.CostCentreID = e.CostCentreID
    WHERE d.BranchID = @iBRANCHID AND d.EmployeeID = @iEmpID AND m.Fromdate >= @dFromDate AND m.Todate <= @dToDate
    GROUP BY e.EmployeeName, g.DesignationName, c.CostCentreName
END
GO
-- The salary report (frmSalaryReport): each employee's saved salaries in the period, grouped by designation (GPName),
-- for one employee or, with @EMPID -1, all. The report opens a group where GPName changes and adds a group's total
-- only once a named group was opened, so the employees without a designation come after the others.
CREATE PROCEDURE PROC_RPT_SALARY
    @BRANCHID INT, @FROMDATE DATETIME, @TODATE DATETIME, @EMPID INT = -1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(g.DesignationName, '') AS GPName, e.EmployeeCode AS EmpCode, e.EmployeeName AS EmpName,
        ISNULL(g.DesignationName, '') AS DesignationName, e.WageType AS Category, COUNT(*) AS COUNT,
        SUM(d.Basic + d.DA + d.Bonus + d.incentive) AS CTC, SUM(d.Basic) AS BasicPay,
        SUM(d.DA + d.Bonus + d.incentive) AS REIMBURSE, 0 AS OvertimeHrs, 0 AS OvertimeActHrs,
        SUM(d.OTAmt) AS OvertimeAmt, SUM(d.Leaves) AS Week_OffDays, SUM(d.OtherCut) AS Week_OffAmt,
        0 AS NightAbsentDays, 0 AS NightAbsentAmt, SUM(d.PF + d.ESI + d.SPDeduction) AS Extra1,
        SUM(d.Basic + d.DA + d.Bonus + d.incentive + d.OTAmt) AS TotalEarnings, SUM(d.NetSalary) AS NetAmount
    FROM SalaryTransactionDetails d
    JOIN SalaryTransactionMaster m ON m.SalaryMasterID = d.SalaryMasterID
    JOIN Employees e ON e.EmployeeID = d.EmployeeID
    LEFT JOIN EmpDesignations g ON g.DesignationID = e.DesignationID
    WHERE d.BranchID = @BRANCHID AND m.Fromdate >= @FROMDATE AND m.Todate <= @TODATE
      AND (ISNULL(@EMPID, -1) <= 0 OR d.EmployeeID = @EMPID)
    GROUP BY g.DesignationName, e.EmployeeCode, e.EmployeeName, e.WageType
    ORDER BY CASE WHEN g.DesignationName IS NULL THEN 1 ELSE 0 END, g.DesignationName, e.EmployeeName
END
GO
