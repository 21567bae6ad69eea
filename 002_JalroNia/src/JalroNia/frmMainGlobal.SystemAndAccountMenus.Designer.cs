using System;
using System.Windows.Forms;


namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up menu items; reserves Ctrl+P, Ctrl+R and Ctrl+J for cash and journal entries.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGlobal));
            this.MnuApplicationSettings.Click += new System.EventHandler(this.MnuApplicationSettings_Click);
            // 
            // MnuResetDB
            // 
            this.MnuResetDB.Image = global::JalroNia.Properties.Resources.reset;
            this.MnuResetDB.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271691385);
            this.MnuResetDB.Size = new System.Drawing.Size(185, 22);
            this.MnuResetDB.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378375769);
            this.MnuResetDB.Click += new System.EventHandler(this.MnuResetDB_Click);
            // 
            // MnuBillManagement
            // 
            this.MnuBillManagement.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383361528);
            this.MnuBillManagement.Size = new System.Drawing.Size(185, 22);
            this.MnuBillManagement.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250037580);
            this.MnuBillManagement.Visible = false;
            this.MnuBillManagement.Click += new System.EventHandler(this.mnuBillManagement_Click);
            // 
            // MnuPeriodClosing
            // 
            this.MnuPeriodClosing.Image = global::JalroNia.Properties.Resources.Key_16x16;
            this.MnuPeriodClosing.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58693600);
            this.MnuPeriodClosing.Size = new System.Drawing.Size(185, 22);
            this.MnuPeriodClosing.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688802960);
            this.MnuPeriodClosing.Visible = false;
            // 
            // tSep2
            // 
            this.tSep2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053968895);
            this.tSep2.Size = new System.Drawing.Size(182, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyProfileToolStripMenuItem,
            this.mnuBranches,
            this.mnuBranchInfo,
            this.mnuDeleteInactiveTrans,
            this.mnuBankPosSettings});
            this.toolStripMenuItem6.Image = global::JalroNia.Properties.Resources.bank_recouncilation;
            this.toolStripMenuItem6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558450548);
            this.toolStripMenuItem6.Size = new System.Drawing.Size(185, 22);
            this.toolStripMenuItem6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516332002);
            // 
            // companyProfileToolStripMenuItem
            // 
            this.companyProfileToolStripMenuItem.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.companyProfileToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005399687);
            this.companyProfileToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.companyProfileToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838038375);
            this.companyProfileToolStripMenuItem.Visible = false;
            this.companyProfileToolStripMenuItem.Click += new System.EventHandler(this.companyProfileToolStripMenuItem_Click);
            // 
            // mnuBranches
            // 
            this.mnuBranches.Image = global::JalroNia.Properties.Resources.ProductList;
            this.mnuBranches.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053969985);
            this.mnuBranches.Size = new System.Drawing.Size(221, 22);
            this.mnuBranches.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417829280);
            this.mnuBranches.Click += new System.EventHandler(this.mnuBranches_Click_1);
            // 
            // mnuBranchInfo
            // 
            this.mnuBranchInfo.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.mnuBranchInfo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917311624);
            this.mnuBranchInfo.Size = new System.Drawing.Size(221, 22);
            this.mnuBranchInfo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031346693);
            this.mnuBranchInfo.Click += new System.EventHandler(this.mnuBranchInfo_Click);
            // 
            // mnuDeleteInactiveTrans
            // 
            this.mnuDeleteInactiveTrans.Image = global::JalroNia.Properties.Resources.Close;
            this.mnuDeleteInactiveTrans.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118210545);
            this.mnuDeleteInactiveTrans.Size = new System.Drawing.Size(221, 22);
            this.mnuDeleteInactiveTrans.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118210049);
            this.mnuDeleteInactiveTrans.Click += new System.EventHandler(this.mnuDeleteInactiveTrans_Click);
            // 
            // mnuBankPosSettings
            // 
            this.mnuBankPosSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.mnuBankPosSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192994107);
            this.mnuBankPosSettings.Size = new System.Drawing.Size(221, 22);
            this.mnuBankPosSettings.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873708807);
            this.mnuBankPosSettings.Click += new System.EventHandler(this.mnuBankPosSettings_Click);
            // 
            // MnuCounter
            // 
            this.MnuCounter.Image = global::JalroNia.Properties.Resources.counter1;
            this.MnuCounter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263001445);
            this.MnuCounter.Size = new System.Drawing.Size(185, 22);
            this.MnuCounter.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048167308);
            this.MnuCounter.Click += new System.EventHandler(this.MnuCounter_Click);
            // 
            // MnuShiftTool
            // 
            this.MnuShiftTool.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130267492);
            this.MnuShiftTool.Size = new System.Drawing.Size(185, 22);
            this.MnuShiftTool.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120436232);
            this.MnuShiftTool.Visible = false;
            // 
            // MnuDepartments
            // 
            this.MnuDepartments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAddDepartment,
            this.MnuDepartmentsEditAndDelete});
            this.MnuDepartments.Image = global::JalroNia.Properties.Resources.departmnet;
            this.MnuDepartments.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561137061);
            this.MnuDepartments.Size = new System.Drawing.Size(185, 22);
            this.MnuDepartments.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513919184);
            this.MnuDepartments.Visible = false;
            // 
            // MnuAddDepartment
            // 
            this.MnuAddDepartment.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854956137);
            this.MnuAddDepartment.Size = new System.Drawing.Size(135, 22);
            this.MnuAddDepartment.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116228064);
            this.MnuAddDepartment.Click += new System.EventHandler(this.MnuAddDepartment_Click);
            // 
            // MnuDepartmentsEditAndDelete
            // 
            this.MnuDepartmentsEditAndDelete.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126635036);
            this.MnuDepartmentsEditAndDelete.Size = new System.Drawing.Size(135, 22);
            this.MnuDepartmentsEditAndDelete.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420762170);
            this.MnuDepartmentsEditAndDelete.Click += new System.EventHandler(this.MnuDepartmentsEditAndDelete_Click);
            // 
            // MnuFinancialYear
            // 
            this.MnuFinancialYear.Image = global::JalroNia.Properties.Resources.financila_year;
            this.MnuFinancialYear.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873708059);
            this.MnuFinancialYear.Size = new System.Drawing.Size(185, 22);
            this.MnuFinancialYear.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576224284);
            this.MnuFinancialYear.Click += new System.EventHandler(this.MnuFinancialYear_Click);
            // 
            // MnuVouchers
            // 
            this.MnuVouchers.Image = global::JalroNia.Properties.Resources.voucher;
            this.MnuVouchers.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954891489);
            this.MnuVouchers.Size = new System.Drawing.Size(185, 22);
            this.MnuVouchers.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63526583);
            this.MnuVouchers.Click += new System.EventHandler(this.MnuVouchers_Click);
            // 
            // tSep3
            // 
            this.tSep3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585847651);
            this.tSep3.Size = new System.Drawing.Size(182, 6);
            // 
            // MnuVisualSettingsTools
            // 
            this.MnuVisualSettingsTools.Image = global::JalroNia.Properties.Resources.Settings_16x16;
            this.MnuVisualSettingsTools.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8881905);
            this.MnuVisualSettingsTools.Size = new System.Drawing.Size(185, 22);
            this.MnuVisualSettingsTools.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489582874);
            this.MnuVisualSettingsTools.Visible = false;
            // 
            // MnuBarcodeLabelDesign
            // 
            this.MnuBarcodeLabelDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuThermalBarcodeDesign,
            this.MnuLaserBarcodeDesign,
            this.MnuEmployeeCardDesign,
            this.addressLabelDesignToolStripMenuItem,
            this.mnuTemplateDesign});
            this.MnuBarcodeLabelDesign.Image = global::JalroNia.Properties.Resources.ArrangeIcons;
            this.MnuBarcodeLabelDesign.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563469469);
            this.MnuBarcodeLabelDesign.Size = new System.Drawing.Size(185, 22);
            this.MnuBarcodeLabelDesign.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421974702);
            // 
            // MnuThermalBarcodeDesign
            // 
            this.MnuThermalBarcodeDesign.Image = global::JalroNia.Properties.Resources.Label_Design;
            this.MnuThermalBarcodeDesign.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22480927);
            this.MnuThermalBarcodeDesign.Size = new System.Drawing.Size(202, 22);
            this.MnuThermalBarcodeDesign.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116957587);
            this.MnuThermalBarcodeDesign.Click += new System.EventHandler(this.MnuThermalBarcodeDesign_Click);
            // 
            // MnuLaserBarcodeDesign
            // 
            this.MnuLaserBarcodeDesign.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894599400);
            this.MnuLaserBarcodeDesign.Size = new System.Drawing.Size(202, 22);
            this.MnuLaserBarcodeDesign.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873708423);
            this.MnuLaserBarcodeDesign.Visible = false;
            // 
            // MnuEmployeeCardDesign
            // 
            this.MnuEmployeeCardDesign.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780523717);
            this.MnuEmployeeCardDesign.Size = new System.Drawing.Size(202, 22);
            this.MnuEmployeeCardDesign.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378374431);
            this.MnuEmployeeCardDesign.Visible = false;
            // 
            // addressLabelDesignToolStripMenuItem
            // 
            this.addressLabelDesignToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603763640);
            this.addressLabelDesignToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.addressLabelDesignToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911861617);
            this.addressLabelDesignToolStripMenuItem.Visible = false;
            this.addressLabelDesignToolStripMenuItem.Click += new System.EventHandler(this.addressLabelDesignToolStripMenuItem_Click);
            // 
            // mnuTemplateDesign
            // 
            this.mnuTemplateDesign.Image = global::JalroNia.Properties.Resources.Last_Visit_Report;
            this.mnuTemplateDesign.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 88058467);
            this.mnuTemplateDesign.Size = new System.Drawing.Size(202, 22);
            this.mnuTemplateDesign.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516333314);
            this.mnuTemplateDesign.Click += new System.EventHandler(this.mnuTemplateDesign_Click);
            // 
            // MnuBarcodePrint
            // 
            this.MnuBarcodePrint.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.MnuBarcodePrint.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348511380);
            this.MnuBarcodePrint.Size = new System.Drawing.Size(185, 22);
            this.MnuBarcodePrint.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63948930);
            this.MnuBarcodePrint.Click += new System.EventHandler(this.MnuBarcodePrint_Click);
            // 
            // MnuHeadersAndFooters
            // 
            this.MnuHeadersAndFooters.Image = global::JalroNia.Properties.Resources.headersandfooters;
            this.MnuHeadersAndFooters.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279306681);
            this.MnuHeadersAndFooters.Size = new System.Drawing.Size(185, 22);
            this.MnuHeadersAndFooters.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43962921);
            this.MnuHeadersAndFooters.Click += new System.EventHandler(this.MnuHeadersAndFooters_Click);
            // 
            // MnuInvoiceDesigner
            // 
            this.MnuInvoiceDesigner.Image = global::JalroNia.Properties.Resources.invoice_design;
            this.MnuInvoiceDesigner.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735292894);
            this.MnuInvoiceDesigner.Size = new System.Drawing.Size(185, 22);
            this.MnuInvoiceDesigner.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350213722);
            this.MnuInvoiceDesigner.Click += new System.EventHandler(this.MnuInvoiceDesigner_Click);
            // 
            // MnuCommands
            // 
            this.MnuCommands.Image = global::JalroNia.Properties.Resources.Command;
            this.MnuCommands.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600568738);
            this.MnuCommands.Size = new System.Drawing.Size(185, 22);
            this.MnuCommands.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650848705);
            this.MnuCommands.Click += new System.EventHandler(this.commandsToolStripMenuItem_Click);
            // 
            // MnuUserActionsRpt
            // 
            this.MnuUserActionsRpt.Image = global::JalroNia.Properties.Resources.customer;
            this.MnuUserActionsRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616341412);
            this.MnuUserActionsRpt.Size = new System.Drawing.Size(185, 22);
            this.MnuUserActionsRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707172664);
            this.MnuUserActionsRpt.Visible = false;
            this.MnuUserActionsRpt.Click += new System.EventHandler(this.MnuUserActionsRpt_Click);
            // 
            // MnuRemainders
            // 
            this.MnuRemainders.Image = global::JalroNia.Properties.Resources.Remainders;
            this.MnuRemainders.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126632058);
            this.MnuRemainders.Size = new System.Drawing.Size(185, 22);
            this.MnuRemainders.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956157524);
            this.MnuRemainders.Click += new System.EventHandler(this.MnuRemainders_Click);
            // 
            // MnuExchangeRates
            // 
            this.MnuExchangeRates.Image = global::JalroNia.Properties.Resources.Stocktransfer;
            this.MnuExchangeRates.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585850741);
            this.MnuExchangeRates.Size = new System.Drawing.Size(185, 22);
            this.MnuExchangeRates.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271689289);
            this.MnuExchangeRates.Click += new System.EventHandler(this.MnuExchangeRates_Click);
            // 
            // MnuTemplates
            // 
            this.MnuTemplates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailTemplateToolStripMenuItem,
            this.sMSTemplateToolStripMenuItem});
            this.MnuTemplates.Image = global::JalroNia.Properties.Resources.Templates;
            this.MnuTemplates.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517292178);
            this.MnuTemplates.Size = new System.Drawing.Size(185, 22);
            this.MnuTemplates.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166616358);
            // 
            // mailTemplateToolStripMenuItem
            // 
            this.mailTemplateToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Mail_tempalte;
            this.mailTemplateToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80072529);
            this.mailTemplateToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.mailTemplateToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192709287);
            this.mailTemplateToolStripMenuItem.Click += new System.EventHandler(this.mailTemplateToolStripMenuItem_Click);
            // 
            // sMSTemplateToolStripMenuItem
            // 
            this.sMSTemplateToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sms_Template;
            this.sMSTemplateToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116446606);
            this.sMSTemplateToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.sMSTemplateToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250039732);
            this.sMSTemplateToolStripMenuItem.Click += new System.EventHandler(this.sMSTemplateToolStripMenuItem_Click);
            // 
            // MnuRefreshAllBranches
            // 
            this.MnuRefreshAllBranches.Image = global::JalroNia.Properties.Resources.Refresh_Branches;
            this.MnuRefreshAllBranches.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489581602);
            this.MnuRefreshAllBranches.Size = new System.Drawing.Size(185, 22);
            this.MnuRefreshAllBranches.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869625052);
            this.MnuRefreshAllBranches.Visible = false;
            this.MnuRefreshAllBranches.Click += new System.EventHandler(this.MnuRefreshAllBranches_Click);
            // 
            // dayCloseToolStripMenuItem
            // 
            this.dayCloseToolStripMenuItem.Image = global::JalroNia.Properties.Resources.DayClose;
            this.dayCloseToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925894756);
            this.dayCloseToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.dayCloseToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60154970);
            this.dayCloseToolStripMenuItem.Click += new System.EventHandler(this.dayCloseToolStripMenuItem_Click);
            // 
            // advanceOptionsToolStripMenuItem
            // 
            this.advanceOptionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.advanceOptionsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130269376);
            this.advanceOptionsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.advanceOptionsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116959905);
            this.advanceOptionsToolStripMenuItem.Click += new System.EventHandler(this.advanceOptionsToolStripMenuItem_Click);
            // 
            // mnuAuthorisation
            // 
            this.mnuAuthorisation.Image = global::JalroNia.Properties.Resources.Authorisation;
            this.mnuAuthorisation.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258522898);
            this.mnuAuthorisation.Size = new System.Drawing.Size(185, 22);
            this.mnuAuthorisation.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1815041497);
            this.mnuAuthorisation.Click += new System.EventHandler(this.mnuAuthorisation_Click);
            // 
            // counterSettingToolStripMenuItem
            // 
            this.counterSettingToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.counterSettingToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600356156);
            this.counterSettingToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.counterSettingToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -212945292);
            this.counterSettingToolStripMenuItem.Click += new System.EventHandler(this.counterSettingToolStripMenuItem_Click);
            // 
            // companyDetailsToolStripMenuItem
            // 
            this.companyDetailsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.customer;
            this.companyDetailsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517293838);
            this.companyDetailsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.companyDetailsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378375419);
            this.companyDetailsToolStripMenuItem.Click += new System.EventHandler(this.companyDetailsToolStripMenuItem_Click);
            // 
            // branchPriceSettingsToolStripMenuItem
            // 
            this.branchPriceSettingsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.ProductList;
            this.branchPriceSettingsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8883693);
            this.branchPriceSettingsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.branchPriceSettingsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800754381);
            this.branchPriceSettingsToolStripMenuItem.Visible = false;
            this.branchPriceSettingsToolStripMenuItem.Click += new System.EventHandler(this.branchPriceSettingsToolStripMenuItem_Click);
            // 
            // branchReconsilationToolStripMenuItem
            // 
            this.branchReconsilationToolStripMenuItem.Image = global::JalroNia.Properties.Resources.brancj;
            this.branchReconsilationToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769077917);
            this.branchReconsilationToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.branchReconsilationToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880333490);
            this.branchReconsilationToolStripMenuItem.Visible = false;
            this.branchReconsilationToolStripMenuItem.Click += new System.EventHandler(this.branchReconsilationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mastersToolStripMenuItem,
            this.transactionsToolStripMenuItem,
            this.reportsToolStripMenuItem});
            this.toolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878703378);
            this.toolStripMenuItem2.Size = new System.Drawing.Size(69, 20);
            this.toolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954820529);
            // 
            // mastersToolStripMenuItem
            // 
            this.mastersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountGroupToolStripMenuItem,
            this.MnuAccledgers,
            this.mnuChartOfAccounts,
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
            this.uPIToolStripMenuItem,
            this.bankCardsToolStripMenuItem});
            this.mastersToolStripMenuItem.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.mastersToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120115356);
            this.mastersToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.mastersToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780524483);
            // 
            // accountGroupToolStripMenuItem
            // 
            this.accountGroupToolStripMenuItem.Image = global::JalroNia.Properties.Resources.acc_group;
            this.accountGroupToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987258166);
            this.accountGroupToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.accountGroupToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348509914);
            this.accountGroupToolStripMenuItem.Click += new System.EventHandler(this.accountGroupToolStripMenuItem_Click);
            // 
            // MnuAccledgers
            // 
            this.MnuAccledgers.Image = global::JalroNia.Properties.Resources.ledger;
            this.MnuAccledgers.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242806115);
            this.MnuAccledgers.Size = new System.Drawing.Size(213, 22);
            this.MnuAccledgers.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878703208);
            this.MnuAccledgers.Click += new System.EventHandler(this.MnuAccledgers_Click);
            // 
            // mnuChartOfAccounts
            // 
            this.mnuChartOfAccounts.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.mnuChartOfAccounts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350397612);
            this.mnuChartOfAccounts.Size = new System.Drawing.Size(213, 22);
            this.mnuChartOfAccounts.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616342134);
            this.mnuChartOfAccounts.Click += new System.EventHandler(this.mnuChartOfAccounts_Click);
            // 
            // MnuCostCenter
            // 
            this.MnuCostCenter.Image = global::JalroNia.Properties.Resources.costcenter;
            this.MnuCostCenter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833334567);
            this.MnuCostCenter.Size = new System.Drawing.Size(213, 22);
            this.MnuCostCenter.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8884229);
            this.MnuCostCenter.Click += new System.EventHandler(this.MnuCostCenter_Click);
            // 
            // MnuProjectSites
            // 
            this.MnuProjectSites.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAccProjectSiteAdd,
            this.mnuProjectSitesEditAndDelete});
            this.MnuProjectSites.Image = global::JalroNia.Properties.Resources.projectsites;
            this.MnuProjectSites.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261885356);
            this.MnuProjectSites.Size = new System.Drawing.Size(213, 22);
            this.MnuProjectSites.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917308504);
            this.MnuProjectSites.Visible = false;
            // 
            // mnuAccProjectSiteAdd
            // 
            this.mnuAccProjectSiteAdd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10156065);
            this.mnuAccProjectSiteAdd.Size = new System.Drawing.Size(132, 22);
            this.mnuAccProjectSiteAdd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1738539);
            this.mnuAccProjectSiteAdd.Click += new System.EventHandler(this.mnuAccProjectSiteAdd_Click);
            // 
            // mnuProjectSitesEditAndDelete
            // 
            this.mnuProjectSitesEditAndDelete.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194302965);
            this.mnuProjectSitesEditAndDelete.Size = new System.Drawing.Size(132, 22);
            this.mnuProjectSitesEditAndDelete.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116952843);
            // 
            // MnuBranchLedger
            // 
            this.MnuBranchLedger.Image = global::JalroNia.Properties.Resources.Branch_Ledgers;
            this.MnuBranchLedger.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2090763);
            this.MnuBranchLedger.Size = new System.Drawing.Size(213, 22);
            this.MnuBranchLedger.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417745052);
            this.MnuBranchLedger.Click += new System.EventHandler(this.MnuBranchLedger_Click);
            // 
            // currenciesToolStripMenuItem
            // 
            this.currenciesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.currency;
            this.currenciesToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603761400);
            this.currenciesToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.currenciesToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118207077);
            this.currenciesToolStripMenuItem.Click += new System.EventHandler(this.currenciesToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048055562);
            this.toolStripSeparator13.Size = new System.Drawing.Size(210, 6);
            // 
            // MnuPartyCategory
            // 
            this.MnuPartyCategory.Image = global::JalroNia.Properties.Resources.party;
            this.MnuPartyCategory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417825972);
            this.MnuPartyCategory.Size = new System.Drawing.Size(213, 22);
            this.MnuPartyCategory.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371645179);
            this.MnuPartyCategory.Click += new System.EventHandler(this.MnuPartyCategory_Click);
            // 
            // customersToolStripMenuItem
            // 
            this.customersToolStripMenuItem.Image = global::JalroNia.Properties.Resources.customer;
            this.customersToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707166888);
            this.customersToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.customersToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242827045);
            this.customersToolStripMenuItem.Click += new System.EventHandler(this.customersToolStripMenuItem_Click);
            // 
            // MnuSuppliers
            // 
            this.MnuSuppliers.Image = global::JalroNia.Properties.Resources.supplier;
            this.MnuSuppliers.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517298282);
            this.MnuSuppliers.Size = new System.Drawing.Size(213, 22);
            this.MnuSuppliers.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166954586);
            this.MnuSuppliers.Click += new System.EventHandler(this.MnuSuppliers_Click);
            // 
            // MnuReferalAgent
            // 
            this.MnuReferalAgent.Image = global::JalroNia.Properties.Resources.referal_agent;
            this.MnuReferalAgent.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10156683);
            this.MnuReferalAgent.Size = new System.Drawing.Size(213, 22);
            this.MnuReferalAgent.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710413435);
            this.MnuReferalAgent.Visible = false;
            // 
            // MnuPrivilageCards
            // 
            this.MnuPrivilageCards.Image = global::JalroNia.Properties.Resources.Accounts_Payable___aging;
            this.MnuPrivilageCards.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286429584);
            this.MnuPrivilageCards.Size = new System.Drawing.Size(213, 22);
            this.MnuPrivilageCards.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27934268);
            this.MnuPrivilageCards.Click += new System.EventHandler(this.MnuPrivilageCards_Click);
            // 
            // MnucustomerSupplierLedger
            // 
            this.MnucustomerSupplierLedger.Image = global::JalroNia.Properties.Resources.Customer_Visit_Report;
            this.MnucustomerSupplierLedger.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366378103);
            this.MnucustomerSupplierLedger.Size = new System.Drawing.Size(213, 22);
            this.MnucustomerSupplierLedger.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39596435);
            this.MnucustomerSupplierLedger.Click += new System.EventHandler(this.MnucustomerSupplierLedger_Click);
            // 
            // uPIToolStripMenuItem
            // 
            this.uPIToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -212948992))));
            this.uPIToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271695835);
            this.uPIToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.uPIToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345555688);
            this.uPIToolStripMenuItem.Click += new System.EventHandler(this.uPIToolStripMenuItem_Click);
            // 
            // bankCardsToolStripMenuItem
            // 
            this.bankCardsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782784694))));
            this.bankCardsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393685932);
            this.bankCardsToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.bankCardsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120401750);
            this.bankCardsToolStripMenuItem.Click += new System.EventHandler(this.bankCardsToolStripMenuItem_Click);
            // 
            // transactionsToolStripMenuItem
            // 
            this.transactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cashPaymentsToolStripMenuItem,
            this.mnuCashRcpt,
            this.toolStripSeparator16,
            this.bankPaymentContraToolStripMenuItem,
            this.bankRecieptContraToolStripMenuItem,
            this.toolStripSeparator1,
            this.bankPaymentContraToolStripMenuItem1,
            this.bankReceiptContraToolStripMenuItem,
            this.toolStripSeparator17,
            this.mnuOpeningBalance,
            this.journalEntryToolStripMenuItem,
            this.toolStripMenuItem21,
            this.toolStripSeparator18,
            this.debitNoteToolStripMenuItem,
            this.creditNoteToolStripMenuItem,
            this.toolStripSeparator19,
            this.postDatedChequesToolStripMenuItem,
            this.MnuBankReconcillation,
            this.toolStripSeparator20,
            this.fundTransferToolStripMenuItem,
            this.closingBalanceToolStripMenuItem,
            this.MnuPDC,
            this.mnumultiJournalEntry,
            this.MnuTaxOnExp,
            this.toolStripSeparator2,
            this.cashPaymentEstimateToolStripMenuItem,
            this.cashRecieptEstimateToolStripMenuItem});
            this.transactionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.transaction2;
            this.transactionsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910602329);
            this.transactionsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.transactionsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27932898);
            // 
            // cashPaymentsToolStripMenuItem
            // 
            this.cashPaymentsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.payments;
            this.cashPaymentsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102842505);
            this.cashPaymentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.cashPaymentsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.cashPaymentsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585843011);
            this.cashPaymentsToolStripMenuItem.Click += new System.EventHandler(this.cashPaymentsToolStripMenuItem_Click);
            // 
            // mnuCashRcpt
            // 
            this.mnuCashRcpt.Image = global::JalroNia.Properties.Resources.receipts;
            this.mnuCashRcpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000579886);
            this.mnuCashRcpt.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.mnuCashRcpt.Size = new System.Drawing.Size(210, 22);
            this.mnuCashRcpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509293043);
            this.mnuCashRcpt.Click += new System.EventHandler(this.mnuCashRcpt_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561435140);
            this.toolStripSeparator16.Size = new System.Drawing.Size(207, 6);
            // 
            // bankPaymentContraToolStripMenuItem
            // 
            this.bankPaymentContraToolStripMenuItem.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.bankPaymentContraToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2089743);
            this.bankPaymentContraToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.bankPaymentContraToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420758802);
            this.bankPaymentContraToolStripMenuItem.Click += new System.EventHandler(this.bankPaymentContraToolStripMenuItem_Click);
            // 
            // bankRecieptContraToolStripMenuItem
            // 
            this.bankRecieptContraToolStripMenuItem.Image = global::JalroNia.Properties.Resources.bank_receipts;
            this.bankRecieptContraToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7426530);
            this.bankRecieptContraToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.bankRecieptContraToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782786270);
            this.bankRecieptContraToolStripMenuItem.Click += new System.EventHandler(this.bankRecieptContraToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120113274);
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // bankPaymentContraToolStripMenuItem1
            // 
            this.bankPaymentContraToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.bankPaymentContraToolStripMenuItem1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509292315);
            this.bankPaymentContraToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            this.bankPaymentContraToolStripMenuItem1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552816443);
            this.bankPaymentContraToolStripMenuItem1.Click += new System.EventHandler(this.bankPaymentContraToolStripMenuItem1_Click);
            // 
            // bankReceiptContraToolStripMenuItem
            // 
            this.bankReceiptContraToolStripMenuItem.Image = global::JalroNia.Properties.Resources.bank_receipts;
            this.bankReceiptContraToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242130457);
            this.bankReceiptContraToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.bankReceiptContraToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558774750);
            this.bankReceiptContraToolStripMenuItem.Click += new System.EventHandler(this.bankReceiptContraToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350362678);
            this.toolStripSeparator17.Size = new System.Drawing.Size(207, 6);
            // 
            // mnuOpeningBalance
            // 
            this.mnuOpeningBalance.Image = global::JalroNia.Properties.Resources.opening_balance;
            this.mnuOpeningBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1360328099 ^ -1360118421);
            this.mnuOpeningBalance.Size = new System.Drawing.Size(210, 22);
            this.mnuOpeningBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918774268);
            this.mnuOpeningBalance.Click += new System.EventHandler(this.mnuOpeningBalance_Click);
            // 
            // journalEntryToolStripMenuItem
            // 
            this.journalEntryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.journal_enrtry;
            this.journalEntryToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561141545);
            this.journalEntryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.journalEntryToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.journalEntryToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479369846);
            this.journalEntryToolStripMenuItem.Click += new System.EventHandler(this.journalEntryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Image = global::JalroNia.Properties.Resources.journal_enrtry;
            this.toolStripMenuItem21.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048054076);
            this.toolStripMenuItem21.Size = new System.Drawing.Size(210, 22);
            this.toolStripMenuItem21.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1016583541 ^ -1016259223);
            this.toolStripMenuItem21.Visible = false;
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910605399);
            this.toolStripSeparator18.Size = new System.Drawing.Size(207, 6);
            // 
            // debitNoteToolStripMenuItem
            // 
            this.debitNoteToolStripMenuItem.Image = global::JalroNia.Properties.Resources.debit_note;
            this.debitNoteToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99720863);
            this.debitNoteToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.debitNoteToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1746956969);
            this.debitNoteToolStripMenuItem.Click += new System.EventHandler(this.debitNoteToolStripMenuItem_Click);
            // 
            // creditNoteToolStripMenuItem
            // 
            this.creditNoteToolStripMenuItem.Image = global::JalroNia.Properties.Resources.credit_note;
            this.creditNoteToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609997132 ^ -1609802534);
            this.creditNoteToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.creditNoteToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561510191);
            this.creditNoteToolStripMenuItem.Click += new System.EventHandler(this.creditNoteToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760940946);
            this.toolStripSeparator19.Size = new System.Drawing.Size(207, 6);
            this.toolStripSeparator19.Visible = false;
            // 
            // postDatedChequesToolStripMenuItem
            // 
            this.postDatedChequesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentsToolStripMenuItem,
            this.recieptsToolStripMenuItem});
            this.postDatedChequesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.post_dated_cheque;
            this.postDatedChequesToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552815977);
            this.postDatedChequesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.postDatedChequesToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688800296);
            this.postDatedChequesToolStripMenuItem.Visible = false;
            // 
            // paymentsToolStripMenuItem
            // 
            this.paymentsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.payment;
            this.paymentsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692401838);
            this.paymentsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.paymentsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840549232);
            this.paymentsToolStripMenuItem.Click += new System.EventHandler(this.paymentsToolStripMenuItem_Click);
            // 
            // recieptsToolStripMenuItem
            // 
            this.recieptsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.receipts;
            this.recieptsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99721011);
            this.recieptsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.recieptsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167037538);
            this.recieptsToolStripMenuItem.Click += new System.EventHandler(this.recieptsToolStripMenuItem_Click);
            // 
            // MnuBankReconcillation
            // 
            this.MnuBankReconcillation.Image = global::JalroNia.Properties.Resources.bank_recouncilation;
            this.MnuBankReconcillation.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854951019);
            this.MnuBankReconcillation.Size = new System.Drawing.Size(210, 22);
            this.MnuBankReconcillation.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833336103);
            this.MnuBankReconcillation.Click += new System.EventHandler(this.MnuBankReconcillation_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63523413);
            this.toolStripSeparator20.Size = new System.Drawing.Size(207, 6);
            this.toolStripSeparator20.Visible = false;
            // 
            // fundTransferToolStripMenuItem
            // 
            this.fundTransferToolStripMenuItem.Image = global::JalroNia.Properties.Resources.fund_transform;
            this.fundTransferToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782782796);
            this.fundTransferToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.fundTransferToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007263979);
            this.fundTransferToolStripMenuItem.Visible = false;
            this.fundTransferToolStripMenuItem.Click += new System.EventHandler(this.fundTransferToolStripMenuItem_Click);
            // 
            // closingBalanceToolStripMenuItem
            // 
            this.closingBalanceToolStripMenuItem.Image = global::JalroNia.Properties.Resources.closing_balance;
            this.closingBalanceToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342783752);
            this.closingBalanceToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.closingBalanceToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420755296);
            this.closingBalanceToolStripMenuItem.Visible = false;
            this.closingBalanceToolStripMenuItem.Click += new System.EventHandler(this.closingBalanceToolStripMenuItem_Click);
            // 
            // MnuPDC
            // 
            this.MnuPDC.Image = global::JalroNia.Properties.Resources.PDC;
            this.MnuPDC.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130274274);
            this.MnuPDC.Size = new System.Drawing.Size(210, 22);
            this.MnuPDC.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894560776);
            this.MnuPDC.Click += new System.EventHandler(this.MnuPDC_Click);
            // 
            // mnumultiJournalEntry
            // 
            this.mnumultiJournalEntry.Image = global::JalroNia.Properties.Resources.All;
            this.mnumultiJournalEntry.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 88062423);
            this.mnumultiJournalEntry.Size = new System.Drawing.Size(210, 22);
            this.mnumultiJournalEntry.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167038144);
            this.mnumultiJournalEntry.Click += new System.EventHandler(this.mnumultiJournalEntry_Click);
            // 
            // MnuTaxOnExp
            // 
            this.MnuTaxOnExp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuTOEPayments,
            this.MnuTOECashPayment,
            this.MnuTOEDebitNote,
            this.MnuTOECreditNote,
            this.MnuTOEBankPayment,
            this.MnuTOEExpenses,
            this.MnuTOEIncome});
            this.MnuTaxOnExp.Image = global::JalroNia.Properties.Resources.EmployeeDesignation;
            this.MnuTaxOnExp.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058391773);
            this.MnuTaxOnExp.Size = new System.Drawing.Size(210, 22);
            this.MnuTaxOnExp.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800749401);
            this.MnuTaxOnExp.Visible = false;
            // 
            // MnuTOEPayments
            // 
            this.MnuTOEPayments.Image = global::JalroNia.Properties.Resources.payments;
            this.MnuTOEPayments.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706687711);
            this.MnuTOEPayments.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEPayments.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250043880);
            this.MnuTOEPayments.Visible = false;
            this.MnuTOEPayments.Click += new System.EventHandler(this.MnuTOEPayments_Click);
            // 
            // MnuTOECashPayment
            // 
            this.MnuTOECashPayment.Image = global::JalroNia.Properties.Resources.payments;
            this.MnuTOECashPayment.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424378823);
            this.MnuTOECashPayment.Size = new System.Drawing.Size(155, 22);
            this.MnuTOECashPayment.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442487864);
            this.MnuTOECashPayment.Visible = false;
            this.MnuTOECashPayment.Click += new System.EventHandler(this.MnuTOECashPayment_Click);
            // 
            // MnuTOEDebitNote
            // 
            this.MnuTOEDebitNote.Image = global::JalroNia.Properties.Resources.debit_note;
            this.MnuTOEDebitNote.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894600990);
            this.MnuTOEDebitNote.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEDebitNote.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844277154);
            this.MnuTOEDebitNote.Visible = false;
            this.MnuTOEDebitNote.Click += new System.EventHandler(this.MnuTOEDebitNote_Click);
            // 
            // MnuTOECreditNote
            // 
            this.MnuTOECreditNote.Image = global::JalroNia.Properties.Resources.credit_note;
            this.MnuTOECreditNote.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1515036308);
            this.MnuTOECreditNote.Size = new System.Drawing.Size(155, 22);
            this.MnuTOECreditNote.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417473108);
            this.MnuTOECreditNote.Visible = false;
            this.MnuTOECreditNote.Click += new System.EventHandler(this.MnuTOECreditNote_Click);
            // 
            // MnuTOEBankPayment
            // 
            this.MnuTOEBankPayment.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.MnuTOEBankPayment.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517297672);
            this.MnuTOEBankPayment.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEBankPayment.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735295634);
            this.MnuTOEBankPayment.Visible = false;
            this.MnuTOEBankPayment.Click += new System.EventHandler(this.MnuTOEBankPayment_Click);
            // 
            // MnuTOEExpenses
            // 
            this.MnuTOEExpenses.Image = global::JalroNia.Properties.Resources.expense_report;
            this.MnuTOEExpenses.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111207642);
            this.MnuTOEExpenses.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEExpenses.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880329974);
            this.MnuTOEExpenses.Visible = false;
            this.MnuTOEExpenses.Click += new System.EventHandler(this.MnuTOEExpenses_Click);
            // 
            // MnuTOEIncome
            // 
            this.MnuTOEIncome.Image = global::JalroNia.Properties.Resources.income_report;
            this.MnuTOEIncome.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760942038);
            this.MnuTOEIncome.Size = new System.Drawing.Size(155, 22);
            this.MnuTOEIncome.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735295752);
            this.MnuTOEIncome.Visible = false;
            this.MnuTOEIncome.Click += new System.EventHandler(this.MnuTOEIncome_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561433580);
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // cashPaymentEstimateToolStripMenuItem
            // 
            this.cashPaymentEstimateToolStripMenuItem.Image = global::JalroNia.Properties.Resources.payments;
            this.cashPaymentEstimateToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130273684);
            this.cashPaymentEstimateToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.cashPaymentEstimateToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600554224);
            this.cashPaymentEstimateToolStripMenuItem.Visible = false;
            this.cashPaymentEstimateToolStripMenuItem.Click += new System.EventHandler(this.cashPaymentEstimateToolStripMenuItem_Click);
            // 
            // cashRecieptEstimateToolStripMenuItem
            // 
            this.cashRecieptEstimateToolStripMenuItem.Image = global::JalroNia.Properties.Resources.receipts;
            this.cashRecieptEstimateToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987254686);
            this.cashRecieptEstimateToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.cashRecieptEstimateToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350390192);
            this.cashRecieptEstimateToolStripMenuItem.Visible = false;
            this.cashRecieptEstimateToolStripMenuItem.Click += new System.EventHandler(this.cashRecieptEstimateToolStripMenuItem_Click);
        }
    }
}
