using JalroNia.Properties;
using System.Windows.Forms;

namespace JalroNia
{
    partial class frmMainGlobal
    {
        private void InitializeComponentPart9()
        {
            // 
            // MnuFAMTransaction
            // 
            this.MnuFAMTransaction.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2089555);
            // 
            // mnuDepreciationProcessing
            // 
            this.mnuDepreciationProcessing.Image = global::JalroNia.Properties.Resources.Scheme_settings;
            this.mnuDepreciationProcessing.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80039519);
            this.mnuDepreciationProcessing.Size = new System.Drawing.Size(201, 22);
            this.mnuDepreciationProcessing.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393650778);
            this.mnuDepreciationProcessing.Click += new System.EventHandler(this.MnuDepreciationProcessing_Click);
            // 
            // mnuFAMReports
            //
            this.mnuFAMReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDepreciationReports});
            this.mnuFAMReports.Image = global::JalroNia.Properties.Resources.Service_Report;
            this.mnuFAMReports.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688837982);
            this.mnuFAMReports.Size = new System.Drawing.Size(139, 22);
            this.mnuFAMReports.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420764440);
            // 
            // mnuDepreciationReports
            // 
            this.mnuDepreciationReports.Image = global::JalroNia.Properties.Resources.Shelfs;
            this.mnuDepreciationReports.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1255077242);
            this.mnuDepreciationReports.Size = new System.Drawing.Size(184, 22);
            this.mnuDepreciationReports.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625002376);
            this.mnuDepreciationReports.Click += new System.EventHandler(this.MnuDepreciationReports_Click);
            // 
            // MnuManufacture
            // 
            this.MnuManufacture.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuBillofMaterials,
            this.MnuProduction,
            this.reportToolStripMenuItem});
            this.MnuManufacture.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146021970);
            this.MnuManufacture.Size = new System.Drawing.Size(134, 20);
            this.MnuManufacture.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058362951);
            this.MnuManufacture.Visible = false;
            // 
            // MnuBillofMaterials
            // 
            this.MnuBillofMaterials.Image = global::JalroNia.Properties.Resources.credit_note;
            this.MnuBillofMaterials.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194264065);
            this.MnuBillofMaterials.Size = new System.Drawing.Size(155, 22);
            this.MnuBillofMaterials.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708181616);
            this.MnuBillofMaterials.Click += new System.EventHandler(this.MnuBillofMaterials_Click);
            // 
            // MnuProduction
            // 
            this.MnuProduction.Image = global::JalroNia.Properties.Resources.product_list;
            this.MnuProduction.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1053999427);
            this.MnuProduction.Size = new System.Drawing.Size(155, 22);
            this.MnuProduction.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760978086);
            this.MnuProduction.Click += new System.EventHandler(this.MnuProduction_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuProductionRpt,
            this.bOMReportToolStripMenuItem});
            this.reportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.reportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664136153);
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.reportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102853563);
            // 
            // MnuProductionRpt
            // 
            this.MnuProductionRpt.Image = global::JalroNia.Properties.Resources.Service_Report;
            this.MnuProductionRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263035679);
            this.MnuProductionRpt.Size = new System.Drawing.Size(171, 22);
            this.MnuProductionRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007236693);
            this.MnuProductionRpt.Click += new System.EventHandler(this.MnuProductionRpt_Click);
            // 
            // bOMReportToolStripMenuItem
            // 
            this.bOMReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.reports_icon;
            this.bOMReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609059255);
            this.bOMReportToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.bOMReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345737574);
            this.bOMReportToolStripMenuItem.Click += new System.EventHandler(this.bOMReportToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowToolStripMenuItem,
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.MnuTileHorizontal,
            this.closeAllToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.tsToolbar,
            this.calculatorToolStripMenuItem,
            this.dateChangeToolStripMenuItem,
            this.mnuCounterChange,
            this.mnuSyncCentralizedCards,
            this.switchToolStripMenuItem,
            this.generalPrinterSettingsToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.mnuChangePassword,
            this.dashBoardDesignerToolStripMenuItem,
            this.mnuSync,
            this.mnuCloudDbBackup});
            this.windowsMenu.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60122248);
            this.windowsMenu.Size = new System.Drawing.Size(68, 20);
            this.windowsMenu.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735258774);
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Image = global::JalroNia.Properties.Resources.new_window;
            this.newWindowToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126666402);
            this.newWindowToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.newWindowToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102881329);
            this.newWindowToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Image = global::JalroNia.Properties.Resources.cascade;
            this.cascadeToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558801458);
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.cascadeToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130236900);
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Tilevertical;
            this.tileVerticalToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580451455);
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.tileVerticalToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706716801);
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // MnuTileHorizontal
            // 
            this.MnuTileHorizontal.Image = global::JalroNia.Properties.Resources.Tilehorizontal;
            this.MnuTileHorizontal.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032536237);
            this.MnuTileHorizontal.Size = new System.Drawing.Size(235, 22);
            this.MnuTileHorizontal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054001137);
            this.MnuTileHorizontal.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Image = global::JalroNia.Properties.Resources.CloseAll;
            this.closeAllToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278541304);
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.closeAllToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393649734);
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.ArrangeIcons;
            this.arrangeIconsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167000460);
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.arrangeIconsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925861380);
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // tsToolbar
            // 
            this.tsToolbar.Checked = true;
            this.tsToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsToolbar.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43930909);
            this.tsToolbar.Size = new System.Drawing.Size(235, 22);
            this.tsToolbar.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479408990);
            this.tsToolbar.Click += new System.EventHandler(this.tsToolbar_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Image = global::JalroNia.Properties.Resources.calculater;
            this.calculatorToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600535198);
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.calculatorToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058398809);
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // dateChangeToolStripMenuItem
            // 
            this.dateChangeToolStripMenuItem.Image = global::JalroNia.Properties.Resources.contents;
            this.dateChangeToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558486436);
            this.dateChangeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Control)));
            this.dateChangeToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dateChangeToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769045495);
            this.dateChangeToolStripMenuItem.Click += new System.EventHandler(this.dateChangeToolStripMenuItem_Click);
            // 
            // mnuCounterChange
            // 
            this.mnuCounterChange.Image = global::JalroNia.Properties.Resources.sales2161;
            this.mnuCounterChange.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360091895);
            this.mnuCounterChange.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCounterChange.Size = new System.Drawing.Size(235, 22);
            this.mnuCounterChange.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 88026601);
            this.mnuCounterChange.Click += new System.EventHandler(this.mnuCounterChange_Click);
            // 
            // mnuSyncCentralizedCards
            // 
            this.mnuSyncCentralizedCards.Checked = true;
            this.mnuSyncCentralizedCards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSyncCentralizedCards.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558409730);
            this.mnuSyncCentralizedCards.Size = new System.Drawing.Size(235, 22);
            this.mnuSyncCentralizedCards.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833322905);
            this.mnuSyncCentralizedCards.Visible = false;
            this.mnuSyncCentralizedCards.Click += new System.EventHandler(this.mnuSyncCentralizedCards_Click);
            // 
            // switchToolStripMenuItem
            // 
            this.switchToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558486382);
            this.switchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.N)));
            this.switchToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.switchToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360091743);
            this.switchToolStripMenuItem.Visible = false;
            this.switchToolStripMenuItem.Click += new System.EventHandler(this.switchToolStripMenuItem_Click);
            // 
            // generalPrinterSettingsToolStripMenuItem
            // 
            this.generalPrinterSettingsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.settings;
            this.generalPrinterSettingsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706722059);
            this.generalPrinterSettingsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.generalPrinterSettingsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516367940);
            this.generalPrinterSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalPrinterSettingsToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::JalroNia.Properties.Resources.refresh;
            this.refreshToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8851525);
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.refreshToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28298706);
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // mnuChangePassword
            // 
            this.mnuChangePassword.Image = global::JalroNia.Properties.Resources.Key_16x16;
            this.mnuChangePassword.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692436830);
            this.mnuChangePassword.Size = new System.Drawing.Size(235, 22);
            this.mnuChangePassword.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192682295);
            this.mnuChangePassword.Click += new System.EventHandler(this.mnuChangePassword_Click);
            // 
            // dashBoardDesignerToolStripMenuItem
            // 
            this.dashBoardDesignerToolStripMenuItem.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.dashBoardDesignerToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130239534);
            this.dashBoardDesignerToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dashBoardDesignerToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102825593);
            this.dashBoardDesignerToolStripMenuItem.Visible = false;
            this.dashBoardDesignerToolStripMenuItem.Click += new System.EventHandler(this.dashBoardDesignerToolStripMenuItem_Click);
            // 
            // mnuSync
            // 
            this.mnuSync.Image = global::JalroNia.Properties.Resources.Refresh2;
            this.mnuSync.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102835451);
            this.mnuSync.Size = new System.Drawing.Size(235, 22);
            this.mnuSync.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987614676);
            this.mnuSync.Visible = false;
            this.mnuSync.Click += new System.EventHandler(this.mnuSync_Click);
            // 
            // mnuCloudDbBackup
            // 
            this.mnuCloudDbBackup.Image = global::JalroNia.Properties.Resources.saveHS;
            this.mnuCloudDbBackup.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -386955960);
            this.mnuCloudDbBackup.Size = new System.Drawing.Size(235, 22);
            this.mnuCloudDbBackup.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007233831);
            this.mnuCloudDbBackup.Visible = false;
            this.mnuCloudDbBackup.Click += new System.EventHandler(this.mnuCloudDbBackup_Click);
            // 
            // MnuLanguages
            // 
            this.MnuLanguages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEnglish,
            this.tsArabic,
            this.tsMalayalam});
            this.MnuLanguages.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706721949);
            this.MnuLanguages.Size = new System.Drawing.Size(76, 20);
            this.MnuLanguages.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054006155);
            // 
            // tsEnglish
            // 
            this.tsEnglish.Checked = true;
            this.tsEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsEnglish.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918855786);
            this.tsEnglish.Size = new System.Drawing.Size(133, 22);
            this.tsEnglish.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747242987);
            this.tsEnglish.Click += new System.EventHandler(this.tsEnglish_Click);
            // 
            // tsArabic
            // 
            this.tsArabic.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226871238);
            this.tsArabic.Size = new System.Drawing.Size(133, 22);
            this.tsArabic.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63612890);
            this.tsArabic.Click += new System.EventHandler(this.tsArabic_Click);
            // 
            // tsMalayalam
            // 
            this.tsMalayalam.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8851917);
            this.tsMalayalam.Size = new System.Drawing.Size(133, 22);
            this.tsMalayalam.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625000238);
            this.tsMalayalam.Visible = false;
            this.tsMalayalam.Click += new System.EventHandler(this.tsMalayalam_Click);
            // 
            // MnuDashBoard
            // 
            this.MnuDashBoard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryReportsToolStripMenuItem,
            this.itemWiseReportsToolStripMenuItem});
            this.MnuDashBoard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350431578);
            this.MnuDashBoard.Size = new System.Drawing.Size(76, 20);
            this.MnuDashBoard.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688802382);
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
            this.summaryReportsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.summaryReportsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192682963);
            this.summaryReportsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.summaryReportsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242774153);
            // 
            // salesSummaryToolStripMenuItem1
            // 
            this.salesSummaryToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.salesSummaryToolStripMenuItem1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2057393);
            this.salesSummaryToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.salesSummaryToolStripMenuItem1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854651647);
            this.salesSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem1_Click_1);
            // 
            // salesReturnSummaryToolStripMenuItem1
            // 
            this.salesReturnSummaryToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.salesReturnSummaryToolStripMenuItem1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286396674);
            this.salesReturnSummaryToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.salesReturnSummaryToolStripMenuItem1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833073859);
            this.salesReturnSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesReturnSummaryToolStripMenuItem1_Click);
            // 
            // salesOrderToolStripMenuItem2
            // 
            this.salesOrderToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.salesOrderToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261918432);
            this.salesOrderToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesOrderToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479023716);
            this.salesOrderToolStripMenuItem2.Click += new System.EventHandler(this.salesOrderToolStripMenuItem2_Click);
            // 
            // purchaseToolStripMenuItem2
            // 
            this.purchaseToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.purchase;
            this.purchaseToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670539052);
            this.purchaseToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.purchaseToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366322355);
            this.purchaseToolStripMenuItem2.Click += new System.EventHandler(this.purchaseToolStripMenuItem2_Click);
            // 
            // purhcaseReturnToolStripMenuItem
            // 
            this.purhcaseReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.purhcaseReturnToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39628995);
            this.purhcaseReturnToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.purhcaseReturnToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800705517);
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
            this.itemWiseReportsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Item_Wise_Summary;
            this.itemWiseReportsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479401486);
            this.itemWiseReportsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.itemWiseReportsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371598191);
            // 
            // salesToolStripMenuItem2
            // 
            this.salesToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.salesToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600382586);
            this.salesToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769250219);
            this.salesToolStripMenuItem2.Click += new System.EventHandler(this.salesToolStripMenuItem2_Click);
            // 
            // salesReturnToolStripMenuItem2
            // 
            this.salesReturnToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.salesReturnToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953017342);
            this.salesReturnToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesReturnToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558579956);
            this.salesReturnToolStripMenuItem2.Click += new System.EventHandler(this.salesReturnToolStripMenuItem2_Click);
            // 
            // salesOrderToolStripMenuItem3
            // 
            this.salesOrderToolStripMenuItem3.Image = global::JalroNia.Properties.Resources.PurchaseOrder;
            this.salesOrderToolStripMenuItem3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91664914);
            this.salesOrderToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.salesOrderToolStripMenuItem3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808517887);
            this.salesOrderToolStripMenuItem3.Click += new System.EventHandler(this.salesOrderToolStripMenuItem3_Click);
            // 
            // purchaseToolStripMenuItem3
            // 
            this.purchaseToolStripMenuItem3.Image = global::JalroNia.Properties.Resources.purchase;
            this.purchaseToolStripMenuItem3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509260255);
            this.purchaseToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.purchaseToolStripMenuItem3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401064795);
            this.purchaseToolStripMenuItem3.Click += new System.EventHandler(this.purchaseToolStripMenuItem3_Click);
            // 
            // purchaseReturnToolStripMenuItem3
            // 
            this.purchaseReturnToolStripMenuItem3.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.purchaseReturnToolStripMenuItem3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600528744);
            this.purchaseReturnToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.purchaseReturnToolStripMenuItem3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832770563);
            this.purchaseReturnToolStripMenuItem3.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem3_Click);
            // 
            // purchaseOrderToolStripMenuItem2
            // 
            this.purchaseOrderToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.purchaseOrderToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600528684);
            this.purchaseOrderToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.purchaseOrderToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880251536);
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
            this.mnuCheckForUpdate,
            this.ticketToolStripMenuItem});
            this.helpMenu.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510085008);
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854919251);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::JalroNia.Properties.Resources.about;
            this.aboutToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910569861);
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.aboutToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558408082);
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // testFormToolStripMenuItem
            // 
            this.testFormToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Registeration;
            this.testFormToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706723615);
            this.testFormToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.testFormToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516369492);
            this.testFormToolStripMenuItem.Click += new System.EventHandler(this.testFormToolStripMenuItem_Click);
            // 
            // shortCutsToolStripMenuItem
            // 
            this.shortCutsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shortcut;
            this.shortCutsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558480078);
            this.shortCutsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.shortCutsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167006480);
            this.shortCutsToolStripMenuItem.Click += new System.EventHandler(this.shortCutsToolStripMenuItem_Click);
            // 
            // mnuOnlinePaidservice
            // 
            this.mnuOnlinePaidservice.Image = global::JalroNia.Properties.Resources.Schemes;
            this.mnuOnlinePaidservice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706723775);
            this.mnuOnlinePaidservice.Size = new System.Drawing.Size(224, 22);
            this.mnuOnlinePaidservice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949701970);
            this.mnuOnlinePaidservice.Click += new System.EventHandler(this.mnuOnlinePaidservice_Click);
            // 
            // mnuUpdateBriterelERP
            // 
            this.mnuUpdateBriterelERP.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuUpdateBriterelERP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102833847);
            this.mnuUpdateBriterelERP.Size = new System.Drawing.Size(224, 22);
            this.mnuUpdateBriterelERP.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226872604);
            this.mnuUpdateBriterelERP.Click += new System.EventHandler(this.mnuUpdateBriterelERP_Click);
            // 
            // mnuUpdateLanguageDictionary
            // 
            this.mnuUpdateLanguageDictionary.Image = global::JalroNia.Properties.Resources.ledger1;
            this.mnuUpdateLanguageDictionary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111177474);
            this.mnuUpdateLanguageDictionary.Size = new System.Drawing.Size(224, 22);
            this.mnuUpdateLanguageDictionary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202785771);
            this.mnuUpdateLanguageDictionary.Click += new System.EventHandler(this.MnuUpdateLanguageDictionary_Click);
            // 
            // mnuPDTRegistration
            // 
            this.mnuPDTRegistration.Image = global::JalroNia.Properties.Resources.Key_16x16;
            this.mnuPDTRegistration.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342817288);
            this.mnuPDTRegistration.Size = new System.Drawing.Size(224, 22);
            this.mnuPDTRegistration.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667715610);
            this.mnuPDTRegistration.Click += new System.EventHandler(this.mnuPDTRegistration_Click);
            // 
            // mnuAddons
            // 
            this.mnuAddons.Image = global::JalroNia.Properties.Resources.addon;
            this.mnuAddons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350433102);
            this.mnuAddons.Size = new System.Drawing.Size(224, 22);
            this.mnuAddons.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707136308);
            this.mnuAddons.Click += new System.EventHandler(this.mnuAddons_Click);
            // 
            // mnuSubscriptionInfo
            // 
            this.mnuSubscriptionInfo.Image = global::JalroNia.Properties.Resources.Updateimages;
            this.mnuSubscriptionInfo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840516208);
            this.mnuSubscriptionInfo.Size = new System.Drawing.Size(224, 22);
            this.mnuSubscriptionInfo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561399380);
            this.mnuSubscriptionInfo.Click += new System.EventHandler(this.mnuSubscriptionInfo_Click);
            // 
            // mnuCheckForUpdate
            // 
            this.mnuCheckForUpdate.Image = global::JalroNia.Properties.Resources.updateimage;
            this.mnuCheckForUpdate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032541635);
            this.mnuCheckForUpdate.Size = new System.Drawing.Size(224, 22);
            this.mnuCheckForUpdate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102833495);
            this.mnuCheckForUpdate.Click += new System.EventHandler(this.mnuCheckForUpdate_Click);
            // 
            // ticketToolStripMenuItem
            // 
            this.ticketToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22517355);
            this.ticketToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.ticketToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 60125516);
            this.ticketToolStripMenuItem.Click += new System.EventHandler(this.ticketToolStripMenuItem_Click);
            // 
            // pnlRemainder
            // 
            this.pnlRemainder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRemainder.ControlCode = null;
            this.pnlRemainder.Controls.Add(this.dgvReminder);
            this.pnlRemainder.Controls.Add(this.label2);
            this.pnlRemainder.Controls.Add(this.label1);
            this.pnlRemainder.Location = new System.Drawing.Point(962, 489);
            this.pnlRemainder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782815850);
            this.pnlRemainder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRemainder.Size = new System.Drawing.Size(262, 149);
            this.pnlRemainder.TabIndex = 4;
            this.pnlRemainder.Visible = false;
            // 
            // dgvReminder
            // 
            this.dgvReminder.AllowUserToAddRows = false;
            this.dgvReminder.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))))};
            this.dgvReminder.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReminder.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393874764), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True};
            this.dgvReminder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReminder.ControlCode = null;
            this.dgvReminder.CustomeErrorText = "";
            this.dgvReminder.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910398833), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0))), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False};
            this.dgvReminder.FirstVisibleWritableColumnIndex = 0;
            this.dgvReminder.GridViewCode = null;
            this.dgvReminder.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReminder.Location = new System.Drawing.Point(3, 20);
            this.dgvReminder.MoveToNextOnEnterKey = true;
            this.dgvReminder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609064183);
            this.dgvReminder.ReadOnly = true;
            this.dgvReminder.RequiredColumnIndex = 0;
            this.dgvReminder.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514716574), 8F), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True};
            this.dgvReminder.RowHeadersWidth = 15;
            this.dgvReminder.ShowAutoSummary = false;
            this.dgvReminder.ShowInserRowButton = false;
            this.dgvReminder.ShowSummaryRow = false;
            this.dgvReminder.Size = new System.Drawing.Size(255, 124);
            this.dgvReminder.TabIndex = 0;
            this.dgvReminder.UserNavigation = false;
            this.dgvReminder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReminder_CellDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558629558), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label2.Location = new System.Drawing.Point(239, 2);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358252);
            this.label2.Size = new System.Drawing.Size(18, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561639896);
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271882617);
            this.label1.Size = new System.Drawing.Size(184, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840516510);
            // 
            // pnlNotification
            // 
            this.pnlNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNotification.ControlCode = null;
            this.pnlNotification.Controls.Add(this.label5);
            this.pnlNotification.Controls.Add(this.label6);
            this.pnlNotification.Controls.Add(this.dgvNotification);
            this.pnlNotification.Location = new System.Drawing.Point(964, 489);
            this.pnlNotification.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261915684);
            this.pnlNotification.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNotification.Size = new System.Drawing.Size(262, 149);
            this.pnlNotification.TabIndex = 12;
            this.pnlNotification.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99923845), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label5.Location = new System.Drawing.Point(239, 2);
            this.label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854630943);
            this.label5.Size = new System.Drawing.Size(18, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286765260);
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(8, 4);
            this.label6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345579632);
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91668320);
            // 
            // dgvNotification
            // 
            this.dgvNotification.AllowUserToAddRows = false;
            this.dgvNotification.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255))))) };
            this.dgvNotification.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvNotification.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824420), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dgvNotification.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotification.ControlCode = null;
            this.dgvNotification.CustomeErrorText = "";
            this.dgvNotification.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87724989), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
            this.dgvNotification.FirstVisibleWritableColumnIndex = 0;
            this.dgvNotification.GridViewCode = null;
        }
    }
}
