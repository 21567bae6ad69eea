using System.Windows.Forms;
using JalroNia.Production;
using System.Diagnostics;
namespace JalroNia
{
    partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.generalPrinterSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalPrinterSettingsToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.refreshToolStripMenuItem.Text = global::JalroNia.BaseForms.Messages.Refresh;
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // mnuChangePassword
            // 
            this.mnuChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("mnuChangePassword.Image")));
            this.mnuChangePassword.Name = "mnuChangePassword";
            this.mnuChangePassword.Size = new System.Drawing.Size(235, 22);
            this.mnuChangePassword.Text = global::JalroNia.BaseForms.Messages.ChangePassword;
            this.mnuChangePassword.Click += new System.EventHandler(this.mnuChangePassword_Click);
            // 
            // dashBoardDesignerToolStripMenuItem
            // 
            this.dashBoardDesignerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dashBoardDesignerToolStripMenuItem.Image")));
            this.dashBoardDesignerToolStripMenuItem.Name = "dashBoardDesignerToolStripMenuItem";
            this.dashBoardDesignerToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dashBoardDesignerToolStripMenuItem.Text = global::JalroNia.BaseForms.Messages.DashBoardDesign;
            this.dashBoardDesignerToolStripMenuItem.Visible = false;
            this.dashBoardDesignerToolStripMenuItem.Click += new System.EventHandler(this.dashBoardDesignerToolStripMenuItem_Click);
            // 
            // mnuSync
            // 
            this.mnuSync.Image = ((System.Drawing.Image)(resources.GetObject("mnuSync.Image")));
            this.mnuSync.Name = "mnuSync";
            this.mnuSync.Size = new System.Drawing.Size(235, 22);
            this.mnuSync.Text = "E-Commerce Sync";
            this.mnuSync.Visible = false;
            this.mnuSync.Click += new System.EventHandler(this.mnuSync_Click);
            // 
            // mnuCloudDbBackup
            // 
            this.mnuCloudDbBackup.Image = ((System.Drawing.Image)(resources.GetObject("mnuCloudDbBackup.Image")));
            this.mnuCloudDbBackup.Name = "mnuCloudDbBackup";
            this.mnuCloudDbBackup.Size = new System.Drawing.Size(235, 22);
            this.mnuCloudDbBackup.Text = "Cloud Db Backup";
            this.mnuCloudDbBackup.Visible = false;
            this.mnuCloudDbBackup.Click += new System.EventHandler(this.mnuCloudDbBackup_Click);
            // 
            // refreshConnectionsToolStripMenuItem
            // 
            this.refreshConnectionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Services;
            this.refreshConnectionsToolStripMenuItem.Name = "refreshConnectionsToolStripMenuItem";
            this.refreshConnectionsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.refreshConnectionsToolStripMenuItem.Text = "Refresh Connections";
            this.refreshConnectionsToolStripMenuItem.Click += new System.EventHandler(this.refreshConnectionsToolStripMenuItem_Click);
            // 
            // mnuFAM
            // 
            this.mnuFAM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuFAMMasters,
            this.MnuFAMTransaction,
            this.mnuFAMReports});
            this.mnuFAM.Name = "mnuFAM";
            this.mnuFAM.Size = new System.Drawing.Size(78, 20);
            this.mnuFAM.Text = "&ASSETS";
            this.mnuFAM.Visible = false;
            this.mnuFAM.Click += new System.EventHandler(this.MnuFAM_Click);
            // 
            // MnuFAMMasters
            // 
            this.MnuFAMMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAssetTypes,
            this.MnuAssetDepartment,
            this.mnuFixedAssetRegister});
            this.MnuFAMMasters.Image = ((System.Drawing.Image)(resources.GetObject("MnuFAMMasters.Image")));
            this.MnuFAMMasters.Name = "MnuFAMMasters";
            this.MnuFAMMasters.Size = new System.Drawing.Size(139, 22);
            this.MnuFAMMasters.Text = "&Masters";
            // 
            // MnuAssetTypes
            // 
            this.MnuAssetTypes.Image = ((System.Drawing.Image)(resources.GetObject("MnuAssetTypes.Image")));
            this.MnuAssetTypes.Name = "MnuAssetTypes";
            this.MnuAssetTypes.Size = new System.Drawing.Size(178, 22);
            this.MnuAssetTypes.Text = "&Asset Types";
            this.MnuAssetTypes.Click += new System.EventHandler(this.MnuAssetTypes_Click);
            // 
            // MnuAssetDepartment
            // 
            this.MnuAssetDepartment.Image = ((System.Drawing.Image)(resources.GetObject("MnuAssetDepartment.Image")));
            this.MnuAssetDepartment.Name = "MnuAssetDepartment";
            this.MnuAssetDepartment.Size = new System.Drawing.Size(178, 22);
            this.MnuAssetDepartment.Text = "&Asset Department";
            this.MnuAssetDepartment.Click += new System.EventHandler(this.MnuAssetDepartment_Click);
            // 
            // mnuFixedAssetRegister
            // 
            this.mnuFixedAssetRegister.Image = ((System.Drawing.Image)(resources.GetObject("mnuFixedAssetRegister.Image")));
            this.mnuFixedAssetRegister.Name = "mnuFixedAssetRegister";
            this.mnuFixedAssetRegister.Size = new System.Drawing.Size(178, 22);
            this.mnuFixedAssetRegister.Text = "&Fixed Asset Register";
            this.mnuFixedAssetRegister.Click += new System.EventHandler(this.MnuFixedAssetRegister_Click);
            // 
            // MnuFAMTransaction
            // 
            this.MnuFAMTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDepreciationProcessing});
            this.MnuFAMTransaction.Image = ((System.Drawing.Image)(resources.GetObject("MnuFAMTransaction.Image")));
            this.MnuFAMTransaction.Name = "MnuFAMTransaction";
            this.MnuFAMTransaction.Size = new System.Drawing.Size(139, 22);
            this.MnuFAMTransaction.Text = "&Transactions";
            // 
            // mnuDepreciationProcessing
            // 
            this.mnuDepreciationProcessing.Image = ((System.Drawing.Image)(resources.GetObject("mnuDepreciationProcessing.Image")));
            this.mnuDepreciationProcessing.Name = "mnuDepreciationProcessing";
            this.mnuDepreciationProcessing.Size = new System.Drawing.Size(201, 22);
            this.mnuDepreciationProcessing.Text = "&Depreciation Processing";
            this.mnuDepreciationProcessing.Click += new System.EventHandler(this.MnuDepreciationProcessing_Click);
            // 
            // mnuFAMReports
            // 
            this.mnuFAMReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDepreciationReports});
            this.mnuFAMReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuFAMReports.Image")));
            this.mnuFAMReports.Name = "mnuFAMReports";
            this.mnuFAMReports.Size = new System.Drawing.Size(139, 22);
            this.mnuFAMReports.Text = global::JalroNia.BaseForms.Messages.Reports;
            // 
            // mnuDepreciationReports
            // 
            this.mnuDepreciationReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuDepreciationReports.Image")));
            this.mnuDepreciationReports.Name = "mnuDepreciationReports";
            this.mnuDepreciationReports.Size = new System.Drawing.Size(184, 22);
            this.mnuDepreciationReports.Text = "&Depreciation Reports";
            this.mnuDepreciationReports.Click += new System.EventHandler(this.MnuDepreciationReports_Click);
            // 
            // MnuHRHeader
            // 
            this.MnuHRHeader.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuHRMaster,
            this.MnuHRTransactions,
            this.MnuHRReport});
            this.MnuHRHeader.Name = "MnuHRHeader";
            this.MnuHRHeader.Size = new System.Drawing.Size(35, 20);
            this.MnuHRHeader.Text = "&HR";
            // 
            // MnuHRMaster
            // 
            this.MnuHRMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuEmployee,
            this.MnuBenifitAndDeductions,
            this.MnuEmpDesignation,
            this.MnuLeaveType,
            this.MnuJobWroks,
            this.MnuEmpDocuments,
            this.mnuHRMore});
            this.MnuHRMaster.Image = ((System.Drawing.Image)(resources.GetObject("MnuHRMaster.Image")));
            this.MnuHRMaster.Name = "MnuHRMaster";
            this.MnuHRMaster.Size = new System.Drawing.Size(139, 22);
            this.MnuHRMaster.Text = global::JalroNia.BaseForms.Messages.Entry;
            // 
            // MnuEmployee
            // 
            this.MnuEmployee.Image = ((System.Drawing.Image)(resources.GetObject("MnuEmployee.Image")));
            this.MnuEmployee.Name = "MnuEmployee";
            this.MnuEmployee.Size = new System.Drawing.Size(202, 22);
            this.MnuEmployee.Text = "E&mployee";
            this.MnuEmployee.Click += new System.EventHandler(this.EmployeeToolStripMenuItem_Click);
            // 
            // MnuBenifitAndDeductions
            // 
            this.MnuBenifitAndDeductions.Image = ((System.Drawing.Image)(resources.GetObject("MnuBenifitAndDeductions.Image")));
            this.MnuBenifitAndDeductions.Name = "MnuBenifitAndDeductions";
            this.MnuBenifitAndDeductions.Size = new System.Drawing.Size(202, 22);
            this.MnuBenifitAndDeductions.Text = "&Benifits ,Deducts";
            this.MnuBenifitAndDeductions.Visible = false;
            this.MnuBenifitAndDeductions.Click += new System.EventHandler(this.benefitsAndToolStripMenuItem_Click);
            // 
            // MnuEmpDesignation
            // 
            this.MnuEmpDesignation.Image = ((System.Drawing.Image)(resources.GetObject("MnuEmpDesignation.Image")));
            this.MnuEmpDesignation.Name = "MnuEmpDesignation";
            this.MnuEmpDesignation.Size = new System.Drawing.Size(202, 22);
            this.MnuEmpDesignation.Text = "Employee &Designation";
            this.MnuEmpDesignation.Click += new System.EventHandler(this.employeeDesignationToolStripMenuItem_Click);
            // 
            // MnuLeaveType
            // 
            this.MnuLeaveType.Image = ((System.Drawing.Image)(resources.GetObject("MnuLeaveType.Image")));
            this.MnuLeaveType.Name = "MnuLeaveType";
            this.MnuLeaveType.Size = new System.Drawing.Size(202, 22);
            this.MnuLeaveType.Text = "Leave &Type";
            this.MnuLeaveType.Visible = false;
            this.MnuLeaveType.Click += new System.EventHandler(this.MnuLeaveType_Click);
            // 
            // MnuJobWroks
            // 
            this.MnuJobWroks.Image = ((System.Drawing.Image)(resources.GetObject("MnuJobWroks.Image")));
            this.MnuJobWroks.Name = "MnuJobWroks";
            this.MnuJobWroks.Size = new System.Drawing.Size(202, 22);
            this.MnuJobWroks.Text = "&Job Works";
            this.MnuJobWroks.Click += new System.EventHandler(this.MnuJobWroks_Click);
            // 
            // MnuEmpDocuments
            // 
            this.MnuEmpDocuments.Image = ((System.Drawing.Image)(resources.GetObject("MnuEmpDocuments.Image")));
            this.MnuEmpDocuments.Name = "MnuEmpDocuments";
            this.MnuEmpDocuments.Size = new System.Drawing.Size(202, 22);
            this.MnuEmpDocuments.Text = "Employee &Documents";
            this.MnuEmpDocuments.Click += new System.EventHandler(this.MnuEmpDocuments_Click);
            // 
            // mnuHRMore
            // 
            this.mnuHRMore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuM_BenefitsAndDeducts,
            this.mnuEmpDeducts,
            this.employeeLoanMasterToolStripMenuItem});
            this.mnuHRMore.Image = ((System.Drawing.Image)(resources.GetObject("mnuHRMore.Image")));
            this.mnuHRMore.Name = "mnuHRMore";
            this.mnuHRMore.Size = new System.Drawing.Size(202, 22);
            this.mnuHRMore.Text = "&More";
            // 
            // mnuM_BenefitsAndDeducts
            // 
            this.mnuM_BenefitsAndDeducts.Name = "mnuM_BenefitsAndDeducts";
            this.mnuM_BenefitsAndDeducts.Size = new System.Drawing.Size(194, 22);
            this.mnuM_BenefitsAndDeducts.Text = "Benefits And Deducts";
            this.mnuM_BenefitsAndDeducts.Click += new System.EventHandler(this.mnuM_BenefitsAndDeducts_Click);
            // 
            // mnuEmpDeducts
            // 
            this.mnuEmpDeducts.Name = "mnuEmpDeducts";
            this.mnuEmpDeducts.Size = new System.Drawing.Size(194, 22);
            this.mnuEmpDeducts.Text = "Employee Deducts";
            this.mnuEmpDeducts.Click += new System.EventHandler(this.mnuEmpDeducts_Click);
            // 
            // employeeLoanMasterToolStripMenuItem
            // 
            this.employeeLoanMasterToolStripMenuItem.Name = "employeeLoanMasterToolStripMenuItem";
            this.employeeLoanMasterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.employeeLoanMasterToolStripMenuItem.Text = "Employee Loan Master";
            this.employeeLoanMasterToolStripMenuItem.Visible = false;
            this.employeeLoanMasterToolStripMenuItem.Click += new System.EventHandler(this.employeeLoanMasterToolStripMenuItem_Click);
            // 
            // MnuHRTransactions
            // 
            this.MnuHRTransactions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuEmpBenifitDeduction,
            this.MnuLeaveEntry,
            this.MnuEmpTimeManagement,
            this.MnuSalaryProcess,
            this.MnuJobWorkEntry,
            this.MnuIncentiveProcess,
            this.mnuPunchDetails,
            this.mnuImportPunchDetails,
            this.mnuHourlyWageTransaction,
            this.mnuLoanProcess});
            this.MnuHRTransactions.Image = ((System.Drawing.Image)(resources.GetObject("MnuHRTransactions.Image")));
            this.MnuHRTransactions.Name = "MnuHRTransactions";
            this.MnuHRTransactions.Size = new System.Drawing.Size(139, 22);
            this.MnuHRTransactions.Text = "&Transactions";
            // 
            // MnuEmpBenifitDeduction
            // 
            this.MnuEmpBenifitDeduction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editDeleteToolStripMenuItem1});
            this.MnuEmpBenifitDeduction.Image = ((System.Drawing.Image)(resources.GetObject("MnuEmpBenifitDeduction.Image")));
            this.MnuEmpBenifitDeduction.Name = "MnuEmpBenifitDeduction";
            this.MnuEmpBenifitDeduction.Size = new System.Drawing.Size(257, 22);
            this.MnuEmpBenifitDeduction.Text = "Employee &Benifit, Deduction";
            this.MnuEmpBenifitDeduction.Visible = false;
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // editDeleteToolStripMenuItem1
            // 
            this.editDeleteToolStripMenuItem1.Name = "editDeleteToolStripMenuItem1";
            this.editDeleteToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.editDeleteToolStripMenuItem1.Text = "Edit/Delete";
            this.editDeleteToolStripMenuItem1.Click += new System.EventHandler(this.editDeleteToolStripMenuItem1_Click);
            // 
            // MnuLeaveEntry
            // 
            this.MnuLeaveEntry.Image = ((System.Drawing.Image)(resources.GetObject("MnuLeaveEntry.Image")));
            this.MnuLeaveEntry.Name = "MnuLeaveEntry";
            this.MnuLeaveEntry.Size = new System.Drawing.Size(257, 22);
            this.MnuLeaveEntry.Text = "&Employee Leave";
            this.MnuLeaveEntry.Click += new System.EventHandler(this.MnuLeaveEntry_Click);
            // 
            // MnuEmpTimeManagement
            // 
            this.MnuEmpTimeManagement.Image = (System.Drawing.Image)resources.GetObject("MnuEmpTimeManagement.Image");
            this.MnuEmpTimeManagement.Name = "MnuEmpTimeManagement";
            this.MnuEmpTimeManagement.Size = new System.Drawing.Size(257, 22);
            this.MnuEmpTimeManagement.Text = "Employee Time Management";
            this.MnuEmpTimeManagement.Visible = false;
            this.MnuEmpTimeManagement.Click += new System.EventHandler(this.employeeTimeManagementToolStripMenuItem_Click);
            // 
            // MnuSalaryProcess
            // 
            this.MnuSalaryProcess.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalaryProcess.Image")));
            this.MnuSalaryProcess.Name = "MnuSalaryProcess";
            this.MnuSalaryProcess.Size = new System.Drawing.Size(257, 22);
            this.MnuSalaryProcess.Text = "Salary &Process";
            this.MnuSalaryProcess.Click += new System.EventHandler(this.MnuSalaryProcess_Click);
            // 
            // MnuJobWorkEntry
            // 
            this.MnuJobWorkEntry.Image = ((System.Drawing.Image)(resources.GetObject("MnuJobWorkEntry.Image")));
            this.MnuJobWorkEntry.Name = "MnuJobWorkEntry";
            this.MnuJobWorkEntry.Size = new System.Drawing.Size(257, 22);
            this.MnuJobWorkEntry.Text = "&Employee Project Log";
            this.MnuJobWorkEntry.Visible = false;
            this.MnuJobWorkEntry.Click += new System.EventHandler(this.MnuJobWorkEntry_Click);
            // 
            // MnuIncentiveProcess
            // 
            this.MnuIncentiveProcess.Image = ((System.Drawing.Image)(resources.GetObject("MnuIncentiveProcess.Image")));
            this.MnuIncentiveProcess.Name = "MnuIncentiveProcess";
            this.MnuIncentiveProcess.Size = new System.Drawing.Size(257, 22);
            this.MnuIncentiveProcess.Text = "&Overtime, Incentive";
            this.MnuIncentiveProcess.Visible = false;
            this.MnuIncentiveProcess.Click += new System.EventHandler(this.MnuIncentiveProcess_Click);
            // 
            // mnuPunchDetails
            // 
            this.mnuPunchDetails.Image = ((System.Drawing.Image)(resources.GetObject("mnuPunchDetails.Image")));
            this.mnuPunchDetails.Name = "mnuPunchDetails";
            this.mnuPunchDetails.Size = new System.Drawing.Size(257, 22);
            this.mnuPunchDetails.Text = "Punch &Details";
            this.mnuPunchDetails.Visible = false;
            this.mnuPunchDetails.Click += new System.EventHandler(this.mnuPunchDetails_Click);
            // 
            // mnuImportPunchDetails
            // 
            this.mnuImportPunchDetails.Image = ((System.Drawing.Image)(resources.GetObject("mnuImportPunchDetails.Image")));
            this.mnuImportPunchDetails.Name = "mnuImportPunchDetails";
            this.mnuImportPunchDetails.Size = new System.Drawing.Size(257, 22);
            this.mnuImportPunchDetails.Text = "Import Punch";
            this.mnuImportPunchDetails.Visible = false;
            this.mnuImportPunchDetails.Click += new System.EventHandler(this.mnuImportPunchDetails_Click);
            // 
            // mnuHourlyWageTransaction
            // 
            this.mnuHourlyWageTransaction.Image = ((System.Drawing.Image)(resources.GetObject("mnuHourlyWageTransaction.Image")));
            this.mnuHourlyWageTransaction.Name = "mnuHourlyWageTransaction";
            this.mnuHourlyWageTransaction.Size = new System.Drawing.Size(257, 22);
            this.mnuHourlyWageTransaction.Text = "Hourly &Wage Transaction";
            this.mnuHourlyWageTransaction.Visible = false;
            this.mnuHourlyWageTransaction.Click += new System.EventHandler(this.mnuHourlyWageTransaction_Click);
            // 
            // mnuLoanProcess
            // 
            this.mnuLoanProcess.Image = ((System.Drawing.Image)(resources.GetObject("mnuLoanProcess.Image")));
            this.mnuLoanProcess.Name = "mnuLoanProcess";
            this.mnuLoanProcess.Size = new System.Drawing.Size(257, 22);
            this.mnuLoanProcess.Text = "&Loan Process";
            this.mnuLoanProcess.Visible = false;
            this.mnuLoanProcess.Click += new System.EventHandler(this.mnuLoanProcess_Click);
            // 
            // MnuHRReport
            // 
            this.MnuHRReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeeDocumentsToolStripMenuItem,
            this.MnuEmployeeDetails,
            this.MnuSalarySlip,
            this.MnuSalaryReport,
            this.mnuLoanReport});
            this.MnuHRReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuHRReport.Image")));
            this.MnuHRReport.Name = "MnuHRReport";
            this.MnuHRReport.Size = new System.Drawing.Size(139, 22);
            this.MnuHRReport.Text = "&Reports";
            // 
            // employeeDocumentsToolStripMenuItem
            // 
            this.employeeDocumentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("employeeDocumentsToolStripMenuItem.Image")));
            this.employeeDocumentsToolStripMenuItem.Name = "employeeDocumentsToolStripMenuItem";
            this.employeeDocumentsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.employeeDocumentsToolStripMenuItem.Text = "Employee &Documents";
            this.employeeDocumentsToolStripMenuItem.Click += new System.EventHandler(this.employeeDocumentsToolStripMenuItem_Click);
            // 
            // MnuEmployeeDetails
            // 
            this.MnuEmployeeDetails.Image = ((System.Drawing.Image)(resources.GetObject("MnuEmployeeDetails.Image")));
            this.MnuEmployeeDetails.Name = "MnuEmployeeDetails";
            this.MnuEmployeeDetails.Size = new System.Drawing.Size(190, 22);
            this.MnuEmployeeDetails.Text = "&Employee Details";
            this.MnuEmployeeDetails.Click += new System.EventHandler(this.MnuEmployeeDetails_Click);
            // 
            // MnuSalarySlip
            // 
            this.MnuSalarySlip.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalarySlip.Image")));
            this.MnuSalarySlip.Name = "MnuSalarySlip";
            this.MnuSalarySlip.Size = new System.Drawing.Size(190, 22);
            this.MnuSalarySlip.Text = "Salary &Slip";
            this.MnuSalarySlip.Click += new System.EventHandler(this.MnuSalarySlip_Click);
            // 
            // MnuSalaryReport
            // 
            this.MnuSalaryReport.Image = ((System.Drawing.Image)(resources.GetObject("MnuSalaryReport.Image")));
            this.MnuSalaryReport.Name = "MnuSalaryReport";
            this.MnuSalaryReport.Size = new System.Drawing.Size(190, 22);
            this.MnuSalaryReport.Text = "Salary &Report";
            this.MnuSalaryReport.Click += new System.EventHandler(this.MnuSalaryReport_Click);
            // 
            // mnuLoanReport
            // 
            this.mnuLoanReport.Image = ((System.Drawing.Image)(resources.GetObject("mnuLoanReport.Image")));
            this.mnuLoanReport.Name = "mnuLoanReport";
            this.mnuLoanReport.Size = new System.Drawing.Size(190, 22);
            this.mnuLoanReport.Text = "Loan Report";
            this.mnuLoanReport.Visible = false;
            this.mnuLoanReport.Click += new System.EventHandler(this.mnuLoanReport_Click);
            // 
            // MnuManufacture
            // 
            this.MnuManufacture.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuBillofMaterials,
            this.MnuProduction,
            this.reportToolStripMenuItem});
            this.MnuManufacture.Name = "MnuManufacture";
            this.MnuManufacture.Size = new System.Drawing.Size(134, 20);
            this.MnuManufacture.Text = "Manufacture";
            this.MnuManufacture.Visible = false;
            // 
            // MnuBillofMaterials
            // 
            this.MnuBillofMaterials.Image = ((System.Drawing.Image)(resources.GetObject("MnuBillofMaterials.Image")));
            this.MnuBillofMaterials.Name = "MnuBillofMaterials";
            this.MnuBillofMaterials.Size = new System.Drawing.Size(155, 22);
            this.MnuBillofMaterials.Text = "Bill of Materials";
            this.MnuBillofMaterials.Click += new System.EventHandler(this.MnuBillofMaterials_Click);
            // 
            // MnuProduction
            // 
            this.MnuProduction.Image = ((System.Drawing.Image)(resources.GetObject("MnuProduction.Image")));
            this.MnuProduction.Name = "MnuProduction";
            this.MnuProduction.Size = new System.Drawing.Size(155, 22);
            this.MnuProduction.Text = "Production";
            this.MnuProduction.Click += new System.EventHandler(this.MnuProduction_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuProductionRpt,
            this.bOMReportToolStripMenuItem});
            this.reportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportToolStripMenuItem.Image")));
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.reportToolStripMenuItem.Text = global::JalroNia.BaseForms.Messages.Reports;
            // 
            // MnuProductionRpt
            // 
            this.MnuProductionRpt.Image = ((System.Drawing.Image)(resources.GetObject("MnuProductionRpt.Image")));
            this.MnuProductionRpt.Name = "MnuProductionRpt";
            this.MnuProductionRpt.Size = new System.Drawing.Size(171, 22);
            this.MnuProductionRpt.Text = "&Production";
            this.MnuProductionRpt.Click += new System.EventHandler(this.MnuProductionRpt_Click);
            // 
            // bOMReportToolStripMenuItem
            // 
            this.bOMReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bOMReportToolStripMenuItem.Image")));
            this.bOMReportToolStripMenuItem.Name = "bOMReportToolStripMenuItem";
            this.bOMReportToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.bOMReportToolStripMenuItem.Text = global::JalroNia.BaseForms.Messages.BOMReport;
            this.bOMReportToolStripMenuItem.Click += new System.EventHandler(this.bOMReportToolStripMenuItem_Click);
            // 
            // MnuLanguages
            // 
            this.MnuLanguages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEnglish,
            this.tsArabic,
            this.tsMalayalam});
            this.MnuLanguages.Name = "MnuLanguages";
            this.MnuLanguages.Size = new System.Drawing.Size(76, 20);
            this.MnuLanguages.Text = "L&anguages";
            // 
            // tsEnglish
            // 
            this.tsEnglish.Checked = true;
            this.tsEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsEnglish.Name = "tsEnglish";
            this.tsEnglish.Size = new System.Drawing.Size(133, 22);
            this.tsEnglish.Text = global::JalroNia.BaseForms.Messages.English;
            this.tsEnglish.Click += new System.EventHandler(this.tsEnglish_Click);
            // 
            // tsArabic
            // 
            this.tsArabic.Name = "tsArabic";
            this.tsArabic.Size = new System.Drawing.Size(133, 22);
            this.tsArabic.Text = "Arabic";
            this.tsArabic.Click += new System.EventHandler(this.tsArabic_Click);
            // 
            // tsMalayalam
            // 
            this.tsMalayalam.Name = "tsMalayalam";
            this.tsMalayalam.Size = new System.Drawing.Size(133, 22);
            this.tsMalayalam.Text = "Malayalam";
            this.tsMalayalam.Visible = false;
            this.tsMalayalam.Click += new System.EventHandler(this.tsMalayalam_Click);
            // 
            // MnuDashBoard
            // 
            this.MnuDashBoard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryReportsToolStripMenuItem,
            this.itemWiseReportsToolStripMenuItem});
            this.MnuDashBoard.Name = "MnuDashBoard";
            this.MnuDashBoard.Size = new System.Drawing.Size(76, 20);
            this.MnuDashBoard.Text = "D&ashBoard";
            this.MnuDashBoard.Visible = false;
            // 
            // summaryReportsToolStripMenuItem
            // 
            this.summaryReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesSummaryToolStripMenuItem1,
            this.salesReturnSummaryToolStripMenuItem1,
            this.salesOrderToolStripMenuItem2,
            this.purchaseToolStripMenuItem2,
            this.purhcaseReturnToolStripMenuItem});
            this.summaryReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("summaryReportsToolStripMenuItem.Image")));
            this.summaryReportsToolStripMenuItem.Name = "summaryReportsToolStripMenuItem";
            this.summaryReportsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.summaryReportsToolStripMenuItem.Text = "&Summary Reports";
            // 
            // salesSummaryToolStripMenuItem1
            // 
            this.salesSummaryToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("salesSummaryToolStripMenuItem1.Image")));
            this.salesSummaryToolStripMenuItem1.Name = "salesSummaryToolStripMenuItem1";
            this.salesSummaryToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.salesSummaryToolStripMenuItem1.Text = "SD&ashBoard";
            this.salesSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem1_Click_1);
            // 
            // salesReturnSummaryToolStripMenuItem1
            // 
            this.salesReturnSummaryToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("salesReturnSummaryToolStripMenuItem1.Image")));
            this.salesReturnSummaryToolStripMenuItem1.Name = "salesReturnSummaryToolStripMenuItem1";
            this.salesReturnSummaryToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.salesReturnSummaryToolStripMenuItem1.Text = "SQ&uotation";
            this.salesReturnSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesReturnSummaryToolStripMenuItem1_Click);
            // 
            // salesOrderToolStripMenuItem2
            // 
            this.salesOrderToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("salesOrderToolStripMenuItem2.Image")));
            this.salesOrderToolStripMenuItem2.Name = "salesOrderToolStripMenuItem2";
            this.salesOrderToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesOrderToolStripMenuItem2.Text = "O&rders Summary";
            this.salesOrderToolStripMenuItem2.Click += new System.EventHandler(this.salesOrderToolStripMenuItem2_Click);
            // 
            // purchaseToolStripMenuItem2
            // 
            this.purchaseToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("purchaseToolStripMenuItem2.Image")));
            this.purchaseToolStripMenuItem2.Name = "purchaseToolStripMenuItem2";
            this.purchaseToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.purchaseToolStripMenuItem2.Text = "Stoc&k Summary";
            this.purchaseToolStripMenuItem2.Click += new System.EventHandler(this.purchaseToolStripMenuItem2_Click);
            // 
            // purhcaseReturnToolStripMenuItem
            // 
            this.purhcaseReturnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("purhcaseReturnToolStripMenuItem.Image")));
            this.purhcaseReturnToolStripMenuItem.Name = "purhcaseReturnToolStripMenuItem";
            this.purhcaseReturnToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.purhcaseReturnToolStripMenuItem.Text = "Front&Ofice Summary";
            this.purhcaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purhcaseReturnToolStripMenuItem_Click);
            // 
            // itemWiseReportsToolStripMenuItem
            // 
            this.itemWiseReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesToolStripMenuItem2,
            this.salesReturnToolStripMenuItem2,
            this.salesOrderToolStripMenuItem3,
            this.purchaseToolStripMenuItem3,
            this.purchaseReturnToolStripMenuItem3,
            this.purchaseOrderToolStripMenuItem2});
            this.itemWiseReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("itemWiseReportsToolStripMenuItem.Image")));
            this.itemWiseReportsToolStripMenuItem.Name = "itemWiseReportsToolStripMenuItem";
            this.itemWiseReportsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.itemWiseReportsToolStripMenuItem.Text = "Item Wise Reports";
            // 
            // salesToolStripMenuItem2
            // 
            this.salesToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("salesToolStripMenuItem2.Image")));
            this.salesToolStripMenuItem2.Name = "salesToolStripMenuItem2";
            this.salesToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesToolStripMenuItem2.Text = "&Sales";
            this.salesToolStripMenuItem2.Click += new System.EventHandler(this.salesToolStripMenuItem2_Click);
            // 
            // salesReturnToolStripMenuItem2
            // 
            this.salesReturnToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("salesReturnToolStripMenuItem2.Image")));
            this.salesReturnToolStripMenuItem2.Name = "salesReturnToolStripMenuItem2";
            this.salesReturnToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesReturnToolStripMenuItem2.Text = "Sales Re&turn";
            this.salesReturnToolStripMenuItem2.Click += new System.EventHandler(this.salesReturnToolStripMenuItem2_Click);
            // 
            // salesOrderToolStripMenuItem3
            // 
            this.salesOrderToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("salesOrderToolStripMenuItem3.Image")));
            this.salesOrderToolStripMenuItem3.Name = "salesOrderToolStripMenuItem3";
            this.salesOrderToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.salesOrderToolStripMenuItem3.Text = "Sales &Orders";
            this.salesOrderToolStripMenuItem3.Click += new System.EventHandler(this.salesOrderToolStripMenuItem3_Click);
            // 
            // purchaseToolStripMenuItem3
            // 
            this.purchaseToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("purchaseToolStripMenuItem3.Image")));
            this.purchaseToolStripMenuItem3.Name = "purchaseToolStripMenuItem3";
            this.purchaseToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.purchaseToolStripMenuItem3.Text = "&Purchase";
            this.purchaseToolStripMenuItem3.Click += new System.EventHandler(this.purchaseToolStripMenuItem3_Click);
            // 
            // purchaseReturnToolStripMenuItem3
            // 
            this.purchaseReturnToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("purchaseReturnToolStripMenuItem3.Image")));
            this.purchaseReturnToolStripMenuItem3.Name = "purchaseReturnToolStripMenuItem3";
            this.purchaseReturnToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.purchaseReturnToolStripMenuItem3.Text = "Purchase R&eturn";
            this.purchaseReturnToolStripMenuItem3.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem3_Click);
            // 
            // purchaseOrderToolStripMenuItem2
            // 
            this.purchaseOrderToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("purchaseOrderToolStripMenuItem2.Image")));
            this.purchaseOrderToolStripMenuItem2.Name = "purchaseOrderToolStripMenuItem2";
            this.purchaseOrderToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.purchaseOrderToolStripMenuItem2.Text = "Purchase &Order";
            this.purchaseOrderToolStripMenuItem2.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem2_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.testFormToolStripMenuItem,
            this.shortCutsToolStripMenuItem,
            this.mnuOnlinePaidservice,
            this.mnuUpdateBriterelERP,
            this.mnuUpdateLanguageDictionary,
            this.mnuPDTRegistration,
            this.mnuAddons,
            this.mnuSubscriptionInfo,
            this.mnuCheckForUpdate});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.aboutToolStripMenuItem.Text = "A&bout";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // testFormToolStripMenuItem
            // 
            this.testFormToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("testFormToolStripMenuItem.Image")));
            this.testFormToolStripMenuItem.Name = "testFormToolStripMenuItem";
            this.testFormToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.testFormToolStripMenuItem.Text = "TestForm";
            this.testFormToolStripMenuItem.Click += new System.EventHandler(this.testFormToolStripMenuItem_Click);
            // 
            // shortCutsToolStripMenuItem
            // 
            this.shortCutsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("shortCutsToolStripMenuItem.Image")));
            this.shortCutsToolStripMenuItem.Name = "shortCutsToolStripMenuItem";
            this.shortCutsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.shortCutsToolStripMenuItem.Text = "Short Cuts";
            this.shortCutsToolStripMenuItem.Click += new System.EventHandler(this.shortCutsToolStripMenuItem_Click);
            // 
            // mnuOnlinePaidservice
            // 
            this.mnuOnlinePaidservice.Image = ((System.Drawing.Image)(resources.GetObject("mnuOnlinePaidservice.Image")));
            this.mnuOnlinePaidservice.Name = "mnuOnlinePaidservice";
            this.mnuOnlinePaidservice.Size = new System.Drawing.Size(224, 22);
            this.mnuOnlinePaidservice.Text = "Our &Services";
            this.mnuOnlinePaidservice.Click += new System.EventHandler(this.mnuOnlinePaidservice_Click);
            // 
            // mnuUpdateBriterelERP
            // 
            this.mnuUpdateBriterelERP.Image = ((System.Drawing.Image)(resources.GetObject("mnuUpdateBriterelERP.Image")));
            this.mnuUpdateBriterelERP.Name = "mnuUpdateBriterelERP";
            this.mnuUpdateBriterelERP.Size = new System.Drawing.Size(224, 22);
            this.mnuUpdateBriterelERP.Text = "Update &Briterel ERP";
            this.mnuUpdateBriterelERP.Click += new System.EventHandler(this.mnuUpdateBriterelERP_Click);
            // 
            // mnuUpdateLanguageDictionary
            // 
            this.mnuUpdateLanguageDictionary.Image = ((System.Drawing.Image)(resources.GetObject("mnuUpdateLanguageDictionary.Image")));
            this.mnuUpdateLanguageDictionary.Name = "mnuUpdateLanguageDictionary";
            this.mnuUpdateLanguageDictionary.Size = new System.Drawing.Size(224, 22);
            this.mnuUpdateLanguageDictionary.Text = "Update &Language Dictionary";
            this.mnuUpdateLanguageDictionary.Click += new System.EventHandler(this.MnuUpdateLanguageDictionary_Click);
            // 
            // mnuPDTRegistration
            // 
            this.mnuPDTRegistration.Image = ((System.Drawing.Image)(resources.GetObject("mnuPDTRegistration.Image")));
            this.mnuPDTRegistration.Name = "mnuPDTRegistration";
            this.mnuPDTRegistration.Size = new System.Drawing.Size(224, 22);
            this.mnuPDTRegistration.Text = "PDT Re&gistration";
            this.mnuPDTRegistration.Click += new System.EventHandler(this.mnuPDTRegistration_Click);
            // 
            // mnuAddons
            // 
            this.mnuAddons.Image = ((System.Drawing.Image)(resources.GetObject("mnuAddons.Image")));
            this.mnuAddons.Name = "mnuAddons";
            this.mnuAddons.Size = new System.Drawing.Size(224, 22);
            this.mnuAddons.Text = "Add&ons";
            this.mnuAddons.Click += new System.EventHandler(this.mnuAddons_Click);
            // 
            // mnuSubscriptionInfo
            // 
            this.mnuSubscriptionInfo.Image = ((System.Drawing.Image)(resources.GetObject("mnuSubscriptionInfo.Image")));
            this.mnuSubscriptionInfo.Name = "mnuSubscriptionInfo";
            this.mnuSubscriptionInfo.Size = new System.Drawing.Size(224, 22);
            this.mnuSubscriptionInfo.Text = "Subscription Info";
            this.mnuSubscriptionInfo.Click += new System.EventHandler(this.mnuSubscriptionInfo_Click);
            // 
            // mnuCheckForUpdate
            // 
            this.mnuCheckForUpdate.Image = ((System.Drawing.Image)(resources.GetObject("mnuCheckForUpdate.Image")));
            this.mnuCheckForUpdate.Name = "mnuCheckForUpdate";
            this.mnuCheckForUpdate.Size = new System.Drawing.Size(224, 22);
            this.mnuCheckForUpdate.Text = "Subscription &Expires In";
            this.mnuCheckForUpdate.Click += new System.EventHandler(this.mnuCheckForUpdate_Click);
            // 
            // lblHelpLineNumbers
            // 
            this.lblHelpLineNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelpLineNumbers.BackColor = System.Drawing.SystemColors.Control;
            this.lblHelpLineNumbers.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblHelpLineNumbers.ForeColor = System.Drawing.Color.Teal;
            this.lblHelpLineNumbers.Location = new System.Drawing.Point(80, 611);
            this.lblHelpLineNumbers.Name = "lblHelpLineNumbers";
            this.lblHelpLineNumbers.Size = new System.Drawing.Size(1149, 33);
            this.lblHelpLineNumbers.TabIndex = 42;
            this.lblHelpLineNumbers.Text = "For Training and Support Contact  number: 000000000000  EMail ID : info@vendor.ex" +
    "ample   Website: www.vendor.example";
            this.lblHelpLineNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHelpLineNumbers.Visible = false;
            // 
            // btnShowUsrMsg
            // 
            this.btnShowUsrMsg.BackColor = System.Drawing.Color.Transparent;
            this.btnShowUsrMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowUsrMsg.BackgroundImage")));
            this.btnShowUsrMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowUsrMsg.ButtonValue = null;
            this.btnShowUsrMsg.ControlCode = null;
            this.btnShowUsrMsg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowUsrMsg.ForeColor = System.Drawing.Color.White;
            this.btnShowUsrMsg.Location = new System.Drawing.Point(1016, 0);
            this.btnShowUsrMsg.Name = "btnShowUsrMsg";
            this.btnShowUsrMsg.Size = new System.Drawing.Size(39, 23);
            this.btnShowUsrMsg.TabIndex = 38;
            this.btnShowUsrMsg.UseVisualStyleBackColor = false;
            this.btnShowUsrMsg.Visible = false;
            this.btnShowUsrMsg.Click += new System.EventHandler(this.btnShowUsrMsg_Click);
            // 
            // pnlUserMessages
            // 
            this.pnlUserMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserMessages.ControlCode = null;
            this.pnlUserMessages.Controls.Add(this.btnMsgMinimize);
            this.pnlUserMessages.Controls.Add(this.cbMsgUsersTo);
            this.pnlUserMessages.Controls.Add(this.btnSendMessage);
            this.pnlUserMessages.Controls.Add(this.txtUserMessage);
            this.pnlUserMessages.Controls.Add(this.dgvUserMessages);
            this.pnlUserMessages.Controls.Add(this.label9);
            this.pnlUserMessages.Location = new System.Drawing.Point(84, 280);
            this.pnlUserMessages.Name = "pnlUserMessages";
            this.pnlUserMessages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlUserMessages.Size = new System.Drawing.Size(376, 294);
            this.pnlUserMessages.TabIndex = 36;
            this.pnlUserMessages.Visible = false;
            // 
            // btnMsgMinimize
            // 
            this.btnMsgMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMsgMinimize.ButtonValue = null;
            this.btnMsgMinimize.ControlCode = null;
            this.btnMsgMinimize.FlatAppearance.BorderSize = 0;
        }
    }
}
