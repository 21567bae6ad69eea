using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalroNia;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Image keys must match frmMain's resource names; the side strip starts disabled.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmMain));
            this.notifyIcon1.Text = "Briterel iPOS Web Based";
            this.notifyIcon1.Visible = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.btnPendingBTO.BackColor = Color.Transparent;
            this.btnPendingBTO.BackgroundImage = (Image)componentResourceManager.GetObject("btnPendingBTO.BackgroundImage");
            this.btnPendingBTO.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnPendingBTO.FlatStyle = FlatStyle.Flat;
            this.btnPendingBTO.Location = new Point(922, 0);
            this.btnPendingBTO.Name = "btnPendingBTO";
            this.btnPendingBTO.Size = new Size(32, 24);
            this.btnPendingBTO.TabIndex = 26;
            this.btnPendingBTO.TextAlign = ContentAlignment.BottomCenter;
            this.btnPendingBTO.UseVisualStyleBackColor = false;
            this.btnPendingBTO.Visible = false;
            this.btnPendingBTO.Click += new EventHandler(this.btnPendingBTO_Click);
            this.btnSync.BackColor = Color.SteelBlue;
            this.btnSync.Location = new Point(846, 2);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new Size(66, 24);
            this.btnSync.TabIndex = 18;
            this.btnSync.Text = "SYNC";
            this.btnSync.UseVisualStyleBackColor = false;
            this.btnSync.Visible = false;
            this.btnSync.Click += new EventHandler(this.btnSync_Click);
            this.txtSyncTime.Location = new Point(639, 116);
            this.txtSyncTime.Name = "txtSyncTime";
            this.txtSyncTime.Size = new Size(43, 20);
            this.txtSyncTime.TabIndex = 16;
            this.txtSyncTime.Visible = false;
            this.txtSyncTime.TextChanged += new EventHandler(this.txtSyncTime_TextChanged);
            this.statusStrip.AllowItemReorder = true;
            this.statusStrip.Dock = DockStyle.Left;
            this.statusStrip.Enabled = false;
            this.statusStrip.Items.AddRange(new ToolStripItem[]
            {
                this.btnSales,
                this.btnCashSales,
                this.btnSalesReturn,
                this.btnPurchase,
                this.btnPurchaseRetrn,
                this.btnProducts,
                this.btnLedger,
                this.btnCashBook,
                this.btnPayment,
                this.btnReciept,
                this.btnBackup,
                this.btnStock,
                this.btnCounterShift,
                this.btnCalc,
                this.toolstripHotelReport,
                this.btnCashTender,
                this.btnDashboard,
                this.btnLock,
                this.btnQuit
            });
            this.statusStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.statusStrip.Location = new Point(0, 24);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = ToolStripRenderMode.Professional;
            this.statusStrip.Size = new Size(81, 638);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "sttbar";
            this.btnSales.Image = (Image)componentResourceManager.GetObject("btnSales.Image");
            this.btnSales.ImageTransparentColor = Color.Magenta;
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new Size(76, 35);
            this.btnSales.Text = "Sales";
            this.btnSales.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSales.Click += new EventHandler(this.btnSales_Click);
            this.btnCashSales.Image = (Image)componentResourceManager.GetObject("btnCashSales.Image");
            this.btnCashSales.ImageTransparentColor = Color.Magenta;
            this.btnCashSales.Name = "btnCashSales";
            this.btnCashSales.Size = new Size(78, 35);
            this.btnCashSales.Text = "CashSales";
            this.btnCashSales.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCashSales.Visible = false;
            this.btnCashSales.Click += new EventHandler(this.btnCashSales_Click);
            this.btnSalesReturn.Image = (Image)componentResourceManager.GetObject("btnSalesReturn.Image");
            this.btnSalesReturn.ImageTransparentColor = Color.Magenta;
            this.btnSalesReturn.Name = "btnSalesReturn";
            this.btnSalesReturn.Overflow = ToolStripItemOverflow.Never;
            this.btnSalesReturn.Size = new Size(76, 35);
            this.btnSalesReturn.Text = "SalesRt";
            this.btnSalesReturn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSalesReturn.Click += new EventHandler(this.btnSalesReturn_Click);
            this.btnPurchase.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.btnPurchaseReturn
            });
            this.btnPurchase.Image = (Image)componentResourceManager.GetObject("btnPurchase.Image");
            this.btnPurchase.ImageTransparentColor = Color.Magenta;
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new Size(76, 35);
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPurchase.ButtonClick += new EventHandler(this.btnPurchase_ButtonClick);
            this.btnPurchase.Click += new EventHandler(this.btnPurchase_Click_1);
            this.btnPurchaseReturn.Name = "btnPurchaseReturn";
            this.btnPurchaseReturn.Size = new Size(160, 22);
            this.btnPurchaseReturn.Text = "Purchase Return";
            this.btnPurchaseReturn.Visible = false;
            this.btnPurchaseReturn.Click += new EventHandler(this.btnPurchaseReturn_Click);
            this.btnPurchaseRetrn.Image = (Image)componentResourceManager.GetObject("btnPurchaseRetrn.Image");
            this.btnPurchaseRetrn.ImageTransparentColor = Color.Magenta;
            this.btnPurchaseRetrn.Name = "btnPurchaseRetrn";
            this.btnPurchaseRetrn.Size = new Size(78, 35);
            this.btnPurchaseRetrn.Text = "purchRt";
            this.btnPurchaseRetrn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPurchaseRetrn.Visible = false;
            this.btnPurchaseRetrn.Click += new EventHandler(this.btnPurchaseRetrn_Click);
            this.btnProducts.Image = (Image)componentResourceManager.GetObject("btnProducts.Image");
            this.btnProducts.ImageTransparentColor = Color.Magenta;
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.Size = new Size(76, 35);
            this.btnProducts.Text = "Products";
            this.btnProducts.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnProducts.Click += new EventHandler(this.btnProducts_Click_1);
            this.btnLedger.Image = (Image)componentResourceManager.GetObject("btnLedger.Image");
            this.btnLedger.ImageTransparentColor = Color.Magenta;
            this.btnLedger.Name = "btnLedger";
            this.btnLedger.Size = new Size(76, 35);
            this.btnLedger.Text = "Ledger";
            this.btnLedger.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnLedger.Click += new EventHandler(this.btnLedger_Click_1);
            this.btnCashBook.Image = (Image)componentResourceManager.GetObject("btnCashBook.Image");
            this.btnCashBook.ImageTransparentColor = Color.Magenta;
            this.btnCashBook.Name = "btnCashBook";
            this.btnCashBook.Size = new Size(76, 35);
            this.btnCashBook.Text = "Bank";
            this.btnCashBook.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCashBook.Click += new EventHandler(this.btnCashBook_Click_1);
            this.btnPayment.Image = (Image)componentResourceManager.GetObject("btnPayment.Image");
            this.btnPayment.ImageTransparentColor = Color.Magenta;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new Size(76, 35);
            this.btnPayment.Text = "Payment";
            this.btnPayment.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPayment.Click += new EventHandler(this.btnPayment_Click_1);
            this.btnReciept.Image = (Image)componentResourceManager.GetObject("btnReciept.Image");
            this.btnReciept.ImageTransparentColor = Color.Magenta;
            this.btnReciept.Name = "btnReciept";
            this.btnReciept.Size = new Size(76, 35);
            this.btnReciept.Text = "Reciept";
            this.btnReciept.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnReciept.Click += new EventHandler(this.btnReciept_Click_1);
            this.btnBackup.Image = (Image)componentResourceManager.GetObject("btnBackup.Image");
            this.btnBackup.ImageTransparentColor = Color.Magenta;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new Size(76, 35);
            this.btnBackup.Text = "Backup";
            this.btnBackup.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            this.btnStock.Image = (Image)componentResourceManager.GetObject("btnStock.Image");
            this.btnStock.ImageTransparentColor = Color.Magenta;
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new Size(76, 35);
            this.btnStock.Text = "Stock";
            this.btnStock.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnStock.Click += new EventHandler(this.btnStock_Click);
            this.btnCounterShift.Image = (Image)componentResourceManager.GetObject("btnCounterShift.Image");
            this.btnCounterShift.ImageTransparentColor = Color.Magenta;
            this.btnCounterShift.Name = "btnCounterShift";
            this.btnCounterShift.Size = new Size(78, 35);
            this.btnCounterShift.Text = "Shift";
            this.btnCounterShift.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCounterShift.Visible = false;
            this.btnCounterShift.Click += new EventHandler(this.btnCounterShift_Click);
            this.btnCalc.Image = (Image)componentResourceManager.GetObject("btnCalc.Image");
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(76, 35);
            this.btnCalc.Text = "Calc";
            this.btnCalc.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            this.toolstripHotelReport.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.dailySammaryReportDSRToolStripMenuItem,
                this.dailySummaryReportDSR2ToolStripMenuItem,
                this.consolidateSummaryReportToolStripMenuItem
            });
            this.toolstripHotelReport.Image = (Image)componentResourceManager.GetObject("toolstripHotelReport.Image");
            this.toolstripHotelReport.ImageTransparentColor = Color.Magenta;
            this.toolstripHotelReport.Name = "toolstripHotelReport";
            this.toolstripHotelReport.Size = new Size(76, 35);
            this.toolstripHotelReport.Text = "Report";
            this.toolstripHotelReport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolstripHotelReport.ToolTipText = "Report";
            this.toolstripHotelReport.Visible = false;
            this.dailySammaryReportDSRToolStripMenuItem.Name = "dailySammaryReportDSRToolStripMenuItem";
            this.dailySammaryReportDSRToolStripMenuItem.Size = new Size(258, 22);
            this.dailySammaryReportDSRToolStripMenuItem.Text = "Daily Sammary Report (DSR)";
            this.dailySammaryReportDSRToolStripMenuItem.Click += new EventHandler(this.dailySammaryReportDSRToolStripMenuItem_Click);
            this.dailySummaryReportDSR2ToolStripMenuItem.Name = "dailySummaryReportDSR2ToolStripMenuItem";
            this.dailySummaryReportDSR2ToolStripMenuItem.Size = new Size(258, 22);
            this.dailySummaryReportDSR2ToolStripMenuItem.Text = "Daily Summary Report (DSR2)";
            this.dailySummaryReportDSR2ToolStripMenuItem.Click += new EventHandler(this.dailySummaryReportDSR2ToolStripMenuItem_Click);
            this.consolidateSummaryReportToolStripMenuItem.Name = "consolidateSummaryReportToolStripMenuItem";
            this.consolidateSummaryReportToolStripMenuItem.Size = new Size(258, 22);
            this.consolidateSummaryReportToolStripMenuItem.Text = "Consolidate Summary Report";
            this.consolidateSummaryReportToolStripMenuItem.Click += new EventHandler(this.consolidateSummaryReportToolStripMenuItem_Click);
            this.btnCashTender.Image = (Image)componentResourceManager.GetObject("btnCashTender.Image");
            this.btnCashTender.ImageTransparentColor = Color.Magenta;
            this.btnCashTender.Name = "btnCashTender";
            this.btnCashTender.Size = new Size(76, 35);
            this.btnCashTender.Text = "Reciept";
            this.btnCashTender.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnCashTender.Visible = false;
            this.btnCashTender.Click += new EventHandler(this.btnCashTender_Click);
            this.btnDashboard.Image = (Image)componentResourceManager.GetObject("btnDashboard.Image");
            this.btnDashboard.ImageTransparentColor = Color.Magenta;
            this.btnDashboard.Name = "btnDashboard";
            this.btnDashboard.Size = new Size(76, 35);
            this.btnDashboard.Text = "DashBrd";
            this.btnDashboard.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDashboard.Visible = false;
            this.btnDashboard.Click += new EventHandler(this.btnDashboard_Click);
            this.btnLock.Image = (Image)componentResourceManager.GetObject("btnLock.Image");
            this.btnLock.ImageTransparentColor = Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new Size(76, 35);
            this.btnLock.Text = "Lock PC";
            this.btnLock.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnLock.Click += new EventHandler(this.btnLock_Click);
            this.btnQuit.Image = (Image)componentResourceManager.GetObject("btnQuit.Image");
            this.btnQuit.ImageTransparentColor = Color.Magenta;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new Size(76, 35);
            this.btnQuit.Text = "Logout";
            this.btnQuit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnQuit.Click += new EventHandler(this.btnQuit_Click_1);
            this.menuStrip.Items.AddRange(new ToolStripItem[]
            {
                this.mnuSystem,
                this.toolStripMenuItem2,
                this.MnuInventory,
                this.windowsMenu,
                this.mnuFAM,
                this.MnuHRHeader,
                this.MnuManufacture,
                this.MnuLanguages,
                this.MnuDashBoard,
                this.helpMenu
            });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(1248, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            this.mnuSystem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.MnuUsers,
                this.MnuUserTypes,
                this.MnuUserRights,
                this.MnuExportImport,
                this.tSep1,
                this.MnuApplicationSettings,
                this.MnuResetDB,
                this.MnuBillManagement,
                this.MnuPeriodClosing,
                this.tSep2,
                this.toolStripMenuItem6,
                this.MnuCounter,
                this.MnuShiftTool,
                this.MnuDepartments,
                this.MnuFinancialYear,
                this.MnuVouchers,
                this.tSep3,
                this.MnuVisualSettingsTools,
                this.MnuBarcodeLabelDesign,
                this.MnuBarcodePrint,
                this.MnuHeadersAndFooters,
                this.MnuInvoiceDesigner,
                this.MnuCommands,
                this.MnuUserActionsRpt,
                this.MnuRemainders,
                this.MnuExchangeRates,
                this.MnuTemplates,
                this.MnuRefreshAllBranches,
                this.dayCloseToolStripMenuItem,
                this.advanceOptionsToolStripMenuItem,
                this.mnuAuthorisation,
                this.counterSettingToolStripMenuItem
            });
            this.mnuSystem.Name = "mnuSystem";
            this.mnuSystem.Size = new Size(57, 20);
            this.mnuSystem.Text = "System";
            this.MnuUsers.Image = (Image)componentResourceManager.GetObject("MnuUsers.Image");
            this.MnuUsers.Name = "MnuUsers";
            this.MnuUsers.Size = new Size(182, 22);
            this.MnuUsers.Text = "Users";
            this.MnuUsers.Click += new EventHandler(this.MnuUsers_Click);
            this.MnuUserTypes.Image = (Image)componentResourceManager.GetObject("MnuUserTypes.Image");
            this.MnuUserTypes.Name = "MnuUserTypes";
            this.MnuUserTypes.Size = new Size(182, 22);
            this.MnuUserTypes.Text = "User Types";
            this.MnuUserTypes.Click += new EventHandler(this.MnuUserTypes_Click);
            this.MnuUserRights.Image = (Image)componentResourceManager.GetObject("MnuUserRights.Image");
            this.MnuUserRights.Name = "MnuUserRights";
            this.MnuUserRights.Size = new Size(182, 22);
            this.MnuUserRights.Text = "User Rights";
            this.MnuUserRights.Click += new EventHandler(this.MnuUserRights_Click);
            this.MnuExportImport.Image = (Image)componentResourceManager.GetObject("MnuExportImport.Image");
            this.MnuExportImport.Name = "MnuExportImport";
            this.MnuExportImport.Size = new Size(182, 22);
            this.MnuExportImport.Text = "Export Import";
            this.MnuExportImport.Click += new EventHandler(this.exportImportToolStripMenuItem_Click);
            this.tSep1.Name = "tSep1";
            this.tSep1.Size = new Size(179, 6);
            this.MnuApplicationSettings.Image = (Image)componentResourceManager.GetObject("MnuApplicationSettings.Image");
            this.MnuApplicationSettings.Name = "MnuApplicationSettings";
            this.MnuApplicationSettings.Size = new Size(182, 22);
            this.MnuApplicationSettings.Text = "Application Settings";
            this.MnuApplicationSettings.Click += new EventHandler(this.MnuApplicationSettings_Click);
            this.MnuResetDB.Image = (Image)componentResourceManager.GetObject("MnuResetDB.Image");
            this.MnuResetDB.Name = "MnuResetDB";
            this.MnuResetDB.Size = new Size(182, 22);
            this.MnuResetDB.Text = "Reset Database";
            this.MnuResetDB.Click += new EventHandler(this.MnuResetDB_Click);
            this.MnuBillManagement.Name = "MnuBillManagement";
            this.MnuBillManagement.Size = new Size(182, 22);
            this.MnuBillManagement.Text = "Bill Management";
            this.MnuBillManagement.Visible = false;
            this.MnuBillManagement.Click += new EventHandler(this.mnuBillManagement_Click);
            this.MnuPeriodClosing.Image = (Image)componentResourceManager.GetObject("MnuPeriodClosing.Image");
            this.MnuPeriodClosing.Name = "MnuPeriodClosing";
            this.MnuPeriodClosing.Size = new Size(182, 22);
            this.MnuPeriodClosing.Text = "Period Closing";
            this.MnuPeriodClosing.Visible = false;
            this.tSep2.Name = "tSep2";
            this.tSep2.Size = new Size(179, 6);
            this.toolStripMenuItem6.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.companyProfileToolStripMenuItem,
                this.mnuBranches,
                this.mnuBranchInfo,
                this.mnuDeleteInactiveTrans,
                this.mnuBankPosSettings
            });
            this.toolStripMenuItem6.Image = (Image)componentResourceManager.GetObject("toolStripMenuItem6.Image");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(182, 22);
            this.toolStripMenuItem6.Text = "Company Profile";
            this.companyProfileToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("companyProfileToolStripMenuItem.Image");
            this.companyProfileToolStripMenuItem.Name = "companyProfileToolStripMenuItem";
            this.companyProfileToolStripMenuItem.Size = new Size(221, 22);
            this.companyProfileToolStripMenuItem.Text = "Company Profile";
            this.companyProfileToolStripMenuItem.Click += new EventHandler(this.companyProfileToolStripMenuItem_Click);
            this.mnuBranches.Image = (Image)componentResourceManager.GetObject("mnuBranches.Image");
            this.mnuBranches.Name = "mnuBranches";
            this.mnuBranches.Size = new Size(221, 22);
            this.mnuBranches.Text = "Branch Settings";
            this.mnuBranches.Click += new EventHandler(this.mnuBranches_Click_1);
            this.mnuBranchInfo.Image = (Image)componentResourceManager.GetObject("mnuBranchInfo.Image");
            this.mnuBranchInfo.Name = "mnuBranchInfo";
            this.mnuBranchInfo.Size = new Size(221, 22);
            this.mnuBranchInfo.Text = "Branch Info";
            this.mnuBranchInfo.Click += new EventHandler(this.mnuBranchInfo_Click);
            this.mnuDeleteInactiveTrans.Image = (Image)componentResourceManager.GetObject("mnuDeleteInactiveTrans.Image");
            this.mnuDeleteInactiveTrans.Name = "mnuDeleteInactiveTrans";
            this.mnuDeleteInactiveTrans.Size = new Size(221, 22);
            this.mnuDeleteInactiveTrans.Text = "Delete Inactive Transactions";
            this.mnuDeleteInactiveTrans.Click += new EventHandler(this.mnuDeleteInactiveTrans_Click);
            this.mnuBankPosSettings.Image = (Image)componentResourceManager.GetObject("mnuBankPosSettings.Image");
            this.mnuBankPosSettings.Name = "mnuBankPosSettings";
            this.mnuBankPosSettings.Size = new Size(221, 22);
            this.mnuBankPosSettings.Text = "Bank POS Settings";
            this.mnuBankPosSettings.Click += new EventHandler(this.mnuBankPosSettings_Click);
            this.MnuCounter.Image = (Image)componentResourceManager.GetObject("MnuCounter.Image");
            this.MnuCounter.Name = "MnuCounter";
            this.MnuCounter.Size = new Size(182, 22);
            this.MnuCounter.Text = "Counters";
            this.MnuCounter.Click += new EventHandler(this.MnuCounter_Click);
            this.MnuShiftTool.Name = "MnuShiftTool";
            this.MnuShiftTool.Size = new Size(182, 22);
            this.MnuShiftTool.Text = "Shift Tool";
            this.MnuShiftTool.Visible = false;
            this.MnuDepartments.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.MnuAddDepartment,
                this.MnuDepartmentsEditAndDelete
            });
            this.MnuDepartments.Image = (Image)componentResourceManager.GetObject("MnuDepartments.Image");
            this.MnuDepartments.Name = "MnuDepartments";
            this.MnuDepartments.Size = new Size(182, 22);
            this.MnuDepartments.Text = "Departments";
            this.MnuDepartments.Visible = false;
            this.MnuAddDepartment.Name = "MnuAddDepartment";
            this.MnuAddDepartment.Size = new Size(135, 22);
            this.MnuAddDepartment.Text = "Add Department";
            this.MnuAddDepartment.Click += new EventHandler(this.MnuAddDepartment_Click);
            this.MnuDepartmentsEditAndDelete.Name = "MnuDepartmentsEditAndDelete";
            this.MnuDepartmentsEditAndDelete.Size = new Size(135, 22);
            this.MnuDepartmentsEditAndDelete.Text = "Edit";
            this.MnuDepartmentsEditAndDelete.Click += new EventHandler(this.MnuDepartmentsEditAndDelete_Click);
            this.MnuFinancialYear.Image = (Image)componentResourceManager.GetObject("MnuFinancialYear.Image");
            this.MnuFinancialYear.Name = "MnuFinancialYear";
            this.MnuFinancialYear.Size = new Size(182, 22);
            this.MnuFinancialYear.Text = "Financial Year";
            this.MnuFinancialYear.Click += new EventHandler(this.MnuFinancialYear_Click);
            this.MnuVouchers.Image = (Image)componentResourceManager.GetObject("MnuVouchers.Image");
            this.MnuVouchers.Name = "MnuVouchers";
            this.MnuVouchers.Size = new Size(182, 22);
            this.MnuVouchers.Text = "Vouchers";
            this.MnuVouchers.Click += new EventHandler(this.MnuVouchers_Click);
            this.tSep3.Name = "tSep3";
            this.tSep3.Size = new Size(179, 6);
            this.MnuVisualSettingsTools.Image = (Image)componentResourceManager.GetObject("MnuVisualSettingsTools.Image");
            this.MnuVisualSettingsTools.Name = "MnuVisualSettingsTools";
            this.MnuVisualSettingsTools.Size = new Size(182, 22);
            this.MnuVisualSettingsTools.Text = "Visual Settings";
            this.MnuVisualSettingsTools.Visible = false;
            this.MnuBarcodeLabelDesign.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.MnuThermalBarcodeDesign,
                this.MnuLaserBarcodeDesign,
                this.MnuEmployeeCardDesign,
                this.addressLabelDesignToolStripMenuItem,
                this.mnuTemplateDesign
            });
            this.MnuBarcodeLabelDesign.Image = (Image)componentResourceManager.GetObject("MnuBarcodeLabelDesign.Image");
            this.MnuBarcodeLabelDesign.Name = "MnuBarcodeLabelDesign";
            this.MnuBarcodeLabelDesign.Size = new Size(182, 22);
            this.MnuBarcodeLabelDesign.Text = "Label Designer";
            this.MnuThermalBarcodeDesign.Image = (Image)componentResourceManager.GetObject("MnuThermalBarcodeDesign.Image");
            this.MnuThermalBarcodeDesign.Name = "MnuThermalBarcodeDesign";
            this.MnuThermalBarcodeDesign.Size = new Size(202, 22);
            this.MnuThermalBarcodeDesign.Text = "Barcode Label Design";
            this.MnuThermalBarcodeDesign.Click += new EventHandler(this.MnuThermalBarcodeDesign_Click);
            this.MnuLaserBarcodeDesign.Name = "MnuLaserBarcodeDesign";
            this.MnuLaserBarcodeDesign.Size = new Size(202, 22);
            this.MnuLaserBarcodeDesign.Text = "Laser Print Design";
            this.MnuLaserBarcodeDesign.Visible = false;
            this.MnuEmployeeCardDesign.Name = "MnuEmployeeCardDesign";
            this.MnuEmployeeCardDesign.Size = new Size(202, 22);
            this.MnuEmployeeCardDesign.Text = "Employee Card Design";
            this.MnuEmployeeCardDesign.Visible = false;
            this.addressLabelDesignToolStripMenuItem.Name = "addressLabelDesignToolStripMenuItem";
            this.addressLabelDesignToolStripMenuItem.Size = new Size(202, 22);
            this.addressLabelDesignToolStripMenuItem.Text = "Address Label Design";
            this.addressLabelDesignToolStripMenuItem.Visible = false;
            this.addressLabelDesignToolStripMenuItem.Click += new EventHandler(this.addressLabelDesignToolStripMenuItem_Click);
            this.mnuTemplateDesign.Image = (Image)componentResourceManager.GetObject("mnuTemplateDesign.Image");
            this.mnuTemplateDesign.Name = "mnuTemplateDesign";
            this.mnuTemplateDesign.Size = new Size(202, 22);
            this.mnuTemplateDesign.Text = "Template Design";
            this.mnuTemplateDesign.Click += new EventHandler(this.mnuTemplateDesign_Click);
            this.MnuBarcodePrint.Image = (Image)componentResourceManager.GetObject("MnuBarcodePrint.Image");
            this.MnuBarcodePrint.Name = "MnuBarcodePrint";
            this.MnuBarcodePrint.Size = new Size(182, 22);
            this.MnuBarcodePrint.Text = "Barcode Print";
            this.MnuBarcodePrint.Click += new EventHandler(this.MnuBarcodePrint_Click);
            this.MnuHeadersAndFooters.Image = (Image)componentResourceManager.GetObject("MnuHeadersAndFooters.Image");
            this.MnuHeadersAndFooters.Name = "MnuHeadersAndFooters";
            this.MnuHeadersAndFooters.Size = new Size(182, 22);
            this.MnuHeadersAndFooters.Text = "Page Setup";
            this.MnuHeadersAndFooters.Click += new EventHandler(this.MnuHeadersAndFooters_Click);
            this.MnuInvoiceDesigner.Image = (Image)componentResourceManager.GetObject("MnuInvoiceDesigner.Image");
            this.MnuInvoiceDesigner.Name = "MnuInvoiceDesigner";
            this.MnuInvoiceDesigner.Size = new Size(182, 22);
            this.MnuInvoiceDesigner.Text = "Invoice Designer";
            this.MnuInvoiceDesigner.Click += new EventHandler(this.MnuInvoiceDesigner_Click);
            this.MnuCommands.Image = (Image)componentResourceManager.GetObject("MnuCommands.Image");
            this.MnuCommands.Name = "MnuCommands";
            this.MnuCommands.Size = new Size(182, 22);
            this.MnuCommands.Text = "Shortcuts";
            this.MnuCommands.Click += new EventHandler(this.commandsToolStripMenuItem_Click);
            this.MnuUserActionsRpt.Image = (Image)componentResourceManager.GetObject("MnuUserActionsRpt.Image");
            this.MnuUserActionsRpt.Name = "MnuUserActionsRpt";
            this.MnuUserActionsRpt.Size = new Size(182, 22);
            this.MnuUserActionsRpt.Text = "User Actions Report";
            this.MnuUserActionsRpt.Visible = false;
            this.MnuUserActionsRpt.Click += new EventHandler(this.MnuUserActionsRpt_Click);
            this.MnuRemainders.Image = (Image)componentResourceManager.GetObject("MnuRemainders.Image");
            this.MnuRemainders.Name = "MnuRemainders";
            this.MnuRemainders.Size = new Size(182, 22);
            this.MnuRemainders.Text = "Reminders";
            this.MnuRemainders.Click += new EventHandler(this.MnuRemainders_Click);
            this.MnuExchangeRates.Image = (Image)componentResourceManager.GetObject("MnuExchangeRates.Image");
            this.MnuExchangeRates.Name = "MnuExchangeRates";
            this.MnuExchangeRates.Size = new Size(182, 22);
            this.MnuExchangeRates.Text = "Exchange Rates";
            this.MnuExchangeRates.Click += new EventHandler(this.MnuExchangeRates_Click);
            this.MnuTemplates.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.mailTemplateToolStripMenuItem,
                this.sMSTemplateToolStripMenuItem
            });
            this.MnuTemplates.Image = (Image)componentResourceManager.GetObject("MnuTemplates.Image");
            this.MnuTemplates.Name = "MnuTemplates";
            this.MnuTemplates.Size = new Size(182, 22);
            this.MnuTemplates.Text = "Message Template";
            this.mailTemplateToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("mailTemplateToolStripMenuItem.Image");
            this.mailTemplateToolStripMenuItem.Name = "mailTemplateToolStripMenuItem";
            this.mailTemplateToolStripMenuItem.Size = new Size(153, 22);
            this.mailTemplateToolStripMenuItem.Text = "Mail Template";
            this.mailTemplateToolStripMenuItem.Click += new EventHandler(this.mailTemplateToolStripMenuItem_Click);
            this.sMSTemplateToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("sMSTemplateToolStripMenuItem.Image");
            this.sMSTemplateToolStripMenuItem.Name = "sMSTemplateToolStripMenuItem";
            this.sMSTemplateToolStripMenuItem.Size = new Size(153, 22);
            this.sMSTemplateToolStripMenuItem.Text = "SMS Template";
            this.sMSTemplateToolStripMenuItem.Click += new EventHandler(this.sMSTemplateToolStripMenuItem_Click);
            this.MnuRefreshAllBranches.Image = (Image)componentResourceManager.GetObject("MnuRefreshAllBranches.Image");
            this.MnuRefreshAllBranches.Name = "MnuRefreshAllBranches";
            this.MnuRefreshAllBranches.Size = new Size(182, 22);
            this.MnuRefreshAllBranches.Text = "Refresh All Branches";
            this.MnuRefreshAllBranches.Visible = false;
            this.MnuRefreshAllBranches.Click += new EventHandler(this.MnuRefreshAllBranches_Click);
            this.dayCloseToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("dayCloseToolStripMenuItem.Image");
            this.dayCloseToolStripMenuItem.Name = "dayCloseToolStripMenuItem";
            this.dayCloseToolStripMenuItem.Size = new Size(182, 22);
            this.dayCloseToolStripMenuItem.Text = "Day Close";
            this.dayCloseToolStripMenuItem.Click += new EventHandler(this.dayCloseToolStripMenuItem_Click);
            this.advanceOptionsToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("advanceOptionsToolStripMenuItem.Image");
            this.advanceOptionsToolStripMenuItem.Name = "advanceOptionsToolStripMenuItem";
            this.advanceOptionsToolStripMenuItem.Size = new Size(182, 22);
            this.advanceOptionsToolStripMenuItem.Text = "Advance Options";
            this.advanceOptionsToolStripMenuItem.Click += new EventHandler(this.advanceOptionsToolStripMenuItem_Click);
            this.mnuAuthorisation.Image = (Image)componentResourceManager.GetObject("mnuAuthorisation.Image");
            this.mnuAuthorisation.Name = "mnuAuthorisation";
            this.mnuAuthorisation.Size = new Size(182, 22);
            this.mnuAuthorisation.Text = "User Authorisation";
            this.mnuAuthorisation.Click += new EventHandler(this.mnuAuthorisation_Click);
            this.counterSettingToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("counterSettingToolStripMenuItem.Image");
            this.counterSettingToolStripMenuItem.Name = "counterSettingToolStripMenuItem";
            this.counterSettingToolStripMenuItem.Size = new Size(182, 22);
            this.counterSettingToolStripMenuItem.Text = "Counter Setting";
            this.counterSettingToolStripMenuItem.Click += new EventHandler(this.counterSettingToolStripMenuItem_Click);
            this.toolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.mastersToolStripMenuItem,
                this.transactionsToolStripMenuItem,
                this.reportsToolStripMenuItem
            });
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(69, 20);
            this.toolStripMenuItem2.Text = "Accounts";
            this.mastersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.accountGroupToolStripMenuItem,
                this.MnuAccledgers,
                this.mnuChartOfAccounts,
                this.MnuHideLedgers,
                this.MnuCostCenter,
                this.MnuProjectSites,
                this.MnuBranchLedger,
                this.currenciesToolStripMenuItem,
                this.toolStripSeparator13,
                this.MnuPartyCategory,
                this.customersToolStripMenuItem,
                this.MnuSuppliers,
                this.MnuReferalAgent,
                this.MnuPrivilageCards,
                this.MnucustomerSupplierLedger,
                this.qRPayToolStripMenuItem,
                this.bankCardsToolStripMenuItem
            });
            this.mastersToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("mastersToolStripMenuItem.Image");
            this.mastersToolStripMenuItem.Name = "mastersToolStripMenuItem";
            this.mastersToolStripMenuItem.Size = new Size(139, 22);
            this.mastersToolStripMenuItem.Text = "Settings";
            this.accountGroupToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("accountGroupToolStripMenuItem.Image");
            this.accountGroupToolStripMenuItem.Name = "accountGroupToolStripMenuItem";
            this.accountGroupToolStripMenuItem.Size = new Size(213, 22);
            this.accountGroupToolStripMenuItem.Text = "Account Group";
            this.accountGroupToolStripMenuItem.Click += new EventHandler(this.accountGroupToolStripMenuItem_Click);
            this.MnuAccledgers.Image = (Image)componentResourceManager.GetObject("MnuAccledgers.Image");
            this.MnuAccledgers.Name = "MnuAccledgers";
            this.MnuAccledgers.Size = new Size(213, 22);
            this.MnuAccledgers.Text = "Ledgers";
            this.MnuAccledgers.Click += new EventHandler(this.MnuAccledgers_Click);
            this.mnuChartOfAccounts.Image = (Image)componentResourceManager.GetObject("mnuChartOfAccounts.Image");
            this.mnuChartOfAccounts.Name = "mnuChartOfAccounts";
            this.mnuChartOfAccounts.Size = new Size(213, 22);
            this.mnuChartOfAccounts.Text = "Chart of Accounts";
            this.mnuChartOfAccounts.Click += new EventHandler(this.mnuChartOfAccounts_Click);
            this.MnuHideLedgers.Image = JalroNia.Properties.Resources.ledgers;
            this.MnuHideLedgers.Name = "MnuHideLedgers";
            this.MnuHideLedgers.Size = new Size(213, 22);
            this.MnuHideLedgers.Text = "Show/Hide Ledgers";
            this.MnuHideLedgers.Click += new EventHandler(this.MnuHideLedgers_Click);
            this.MnuCostCenter.Image = (Image)componentResourceManager.GetObject("MnuCostCenter.Image");
            this.MnuCostCenter.Name = "MnuCostCenter";
            this.MnuCostCenter.Size = new Size(213, 22);
            this.MnuCostCenter.Text = "Cost Center";
            this.MnuCostCenter.Click += new EventHandler(this.MnuCostCenter_Click);
            this.MnuProjectSites.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.mnuAccProjectSiteAdd,
                this.mnuProjectSitesEditAndDelete
            });
            this.MnuProjectSites.Image = (Image)componentResourceManager.GetObject("MnuProjectSites.Image");
            this.MnuProjectSites.Name = "MnuProjectSites";
            this.MnuProjectSites.Size = new Size(213, 22);
            this.MnuProjectSites.Text = "Project/Sites";
            this.MnuProjectSites.Visible = false;
            this.mnuAccProjectSiteAdd.Name = "mnuAccProjectSiteAdd";
            this.mnuAccProjectSiteAdd.Size = new Size(132, 22);
            this.mnuAccProjectSiteAdd.Text = "Add Project/Site";
            this.mnuAccProjectSiteAdd.Click += new EventHandler(this.mnuAccProjectSiteAdd_Click);
        }
    }
}
