namespace JalroNia
{
    partial class frmMain
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            branchTransferInToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869646646);
            branchTransferInToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            branchTransferInToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561511481);
            branchTransferInToolStripMenuItem.Click += new System.EventHandler(this.branchTransferInToolStripMenuItem_Click_1);
            // 
            // excessStockToolStripMenuItem
            // 
            excessStockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708353182))));
            excessStockToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192688011);
            excessStockToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            excessStockToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10112537);
            excessStockToolStripMenuItem.Click += new System.EventHandler(this.excessStockToolStripMenuItem_Click);
            // 
            // shortageStockToolStripMenuItem
            // 
            shortageStockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756053280))));
            shortageStockToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418389835);
            shortageStockToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            shortageStockToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735249140);
            shortageStockToolStripMenuItem.Click += new System.EventHandler(this.shortageStockToolStripMenuItem_Click);
            // 
            // damageStockToolStripMenuItem
            // 
            damageStockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514014732))));
            damageStockToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000542348);
            damageStockToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            damageStockToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371594257);
            damageStockToolStripMenuItem.Click += new System.EventHandler(this.damageStockToolStripMenuItem_Click);
            // 
            // goodsDeliveryToolStripMenuItem
            // 
            goodsDeliveryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561505380))));
            goodsDeliveryToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10112973);
            goodsDeliveryToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            goodsDeliveryToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954898777);
            goodsDeliveryToolStripMenuItem.Click += new System.EventHandler(this.goodsDeliveryToolStripMenuItem_Click);
            // 
            // goodsDeliveryReturnToolStripMenuItem
            // 
            goodsDeliveryReturnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016189867))));
            goodsDeliveryReturnToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1515005300);
            goodsDeliveryReturnToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            goodsDeliveryReturnToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917334100);
            goodsDeliveryReturnToolStripMenuItem.Click += new System.EventHandler(this.goodsDeliveryReturnToolStripMenuItem_Click);
            // 
            // goodsReceiptToolStripMenuItem
            // 
            goodsReceiptToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760755728))));
            goodsReceiptToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420800628);
            goodsReceiptToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            goodsReceiptToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624991734);
            goodsReceiptToolStripMenuItem.Click += new System.EventHandler(this.goodsReceiptToolStripMenuItem_Click);
            // 
            // goodsRecieptReturnToolStripMenuItem
            // 
            goodsRecieptReturnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048262916))));
            goodsRecieptReturnToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1255069646);
            goodsRecieptReturnToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            goodsRecieptReturnToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43938569);
            goodsRecieptReturnToolStripMenuItem.Click += new System.EventHandler(this.goodsRecieptReturnToolStripMenuItem_Click);
            // 
            // mnuBrandwiseItemwisesalesReport
            // 
            mnuBrandwiseItemwisesalesReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688875748))));
            mnuBrandwiseItemwisesalesReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603722624);
            mnuBrandwiseItemwisesalesReport.Size = new System.Drawing.Size(206, 22);
            mnuBrandwiseItemwisesalesReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39619477);
            mnuBrandwiseItemwisesalesReport.Click += new System.EventHandler(this.mnuBrandwiseItemwisesalesReport_Click);
            // 
            // mnuItemwiseGoodsRequestReport
            // 
            mnuItemwiseGoodsRequestReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8693791))));
            mnuItemwiseGoodsRequestReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670536556);
            mnuItemwiseGoodsRequestReport.Size = new System.Drawing.Size(206, 22);
            mnuItemwiseGoodsRequestReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802187272);
            mnuItemwiseGoodsRequestReport.Click += new System.EventHandler(this.mnuItemwiseGoodsRequestReport_Click);
            // 
            // transactionSummaryToolStripMenuItem
            // 
            transactionSummaryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552754643))));
            transactionSummaryToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949708256);
            transactionSummaryToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            transactionSummaryToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561404994);
            transactionSummaryToolStripMenuItem.Click += new System.EventHandler(this.transactionSummaryToolStripMenuItem_Click);
            // 
            // inventoryRegisterToolStripMenuItem
            // 
            inventoryRegisterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350453694))));
            inventoryRegisterToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832730079);
            inventoryRegisterToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            inventoryRegisterToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517334362);
            inventoryRegisterToolStripMenuItem.Click += new System.EventHandler(this.inventoryRegisterToolStripMenuItem_Click);
            // 
            // MnuStockReport
            // 
            MnuStockReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347748853))));
            MnuStockReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130244506);
            MnuStockReport.Size = new System.Drawing.Size(192, 22);
            MnuStockReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987299172);
            MnuStockReport.Click += new System.EventHandler(this.stockReportToolStripMenuItem_Click);
            // 
            // MnuStockLedgerReport
            // 
            MnuStockLedgerReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517366588))));
            MnuStockLedgerReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418387581);
            MnuStockLedgerReport.Size = new System.Drawing.Size(192, 22);
            MnuStockLedgerReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708190878);
            MnuStockLedgerReport.Click += new System.EventHandler(this.stockLedgerReportToolStripMenuItem_Click);
            //
            // mnuExpiryReport
            // 
            mnuExpiryReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27854304))));
            mnuExpiryReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263044889);
            mnuExpiryReport.Size = new System.Drawing.Size(192, 22);
            mnuExpiryReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360094625);
            mnuExpiryReport.Click += new System.EventHandler(this.mnuExpiryReport_Click);
            //
            // stockListToolStripMenuItem
            // 
            stockListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814851715))));
            stockListToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345744686);
            stockListToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            stockListToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8551443);
            stockListToolStripMenuItem.Visible = false;
            stockListToolStripMenuItem.Click += new System.EventHandler(this.stockListToolStripMenuItem_Click);
            // 
            // MnuDailyBalanceRpt
            // 
            MnuDailyBalanceRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418615321))));
            MnuDailyBalanceRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393645112);
            MnuDailyBalanceRpt.Size = new System.Drawing.Size(192, 22);
            MnuDailyBalanceRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102884439);
            MnuDailyBalanceRpt.Click += new System.EventHandler(this.MnuDailyBalanceRpt_Click);
            // 
            // MnuStockJournalsRpt
            // 
            MnuStockJournalsRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openingStockToolStripMenuItem,
            this.MnuStockTransferRpt,
            this.MnuDamageStockRpt,
            this.MnuExcessStockRpt,
            this.MnuShortageStockRpt,
            this.MnuBranchTransferOutRpt,
            this.MnuBranchTransferINRpt,
            this.mnuBranchTransferSummary,
            this.mnuBranchTransferInSummary,
            this.mnuStockTransferTransit});
            MnuStockJournalsRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400937223))));
            MnuStockJournalsRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91657730);
            MnuStockJournalsRpt.Size = new System.Drawing.Size(192, 22);
            MnuStockJournalsRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27958390);
            // 
            // openingStockToolStripMenuItem
            // 
            this.openingStockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514011674))));
            openingStockToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650804951);
            openingStockToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            openingStockToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58607312);
            openingStockToolStripMenuItem.Click += new System.EventHandler(this.openingStockToolStripMenuItem_Click);
            // 
            // MnuStockTransferRpt
            // 
            MnuStockTransferRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760757148))));
            MnuStockTransferRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63562079);
            MnuStockTransferRpt.Size = new System.Drawing.Size(232, 22);
            MnuStockTransferRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832769933);
            MnuStockTransferRpt.Click += new System.EventHandler(this.MnuStockTransferRpt_Click);
            // 
            // MnuDamageStockRpt
            // 
            MnuDamageStockRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479432500))));
            MnuDamageStockRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949708512);
            MnuDamageStockRpt.Size = new System.Drawing.Size(232, 22);
            MnuDamageStockRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442459132);
            MnuDamageStockRpt.Click += new System.EventHandler(this.MnuDamageStockRpt_Click);
            // 
            // MnuExcessStockRpt
            // 
            MnuExcessStockRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58507180))));
            MnuExcessStockRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167014946);
            MnuExcessStockRpt.ShowShortcutKeys = false;
            MnuExcessStockRpt.Size = new System.Drawing.Size(232, 22);
            MnuExcessStockRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63567551);
            MnuExcessStockRpt.Click += new System.EventHandler(this.MnuExcessStockRpt_Click);
            // 
            // MnuShortageStockRpt
            // 
            MnuShortageStockRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747093975))));
            MnuShortageStockRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80049645);
            MnuShortageStockRpt.Size = new System.Drawing.Size(232, 22);
            MnuShortageStockRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667719964);
            MnuShortageStockRpt.Click += new System.EventHandler(this.MnuShortageStockRpt_Click);
            // 
            // MnuBranchTransferOutRpt
            // 
            MnuBranchTransferOutRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22291467))));
            MnuBranchTransferOutRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250083312);
            MnuBranchTransferOutRpt.Size = new System.Drawing.Size(232, 22);
            MnuBranchTransferOutRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609959274);
            MnuBranchTransferOutRpt.Click += new System.EventHandler(this.MnuBranchTransferOutRpt_Click);
            // 
            // MnuBranchTransferINRpt
            // 
            MnuBranchTransferINRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350453962))));
            MnuBranchTransferINRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005356173);
            MnuBranchTransferINRpt.Size = new System.Drawing.Size(232, 22);
            MnuBranchTransferINRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735451204);
            MnuBranchTransferINRpt.Click += new System.EventHandler(this.MnuBranchTransferINRpt_Click);
            // 
            // mnuBranchTransferSummary
            // 
            mnuBranchTransferSummary.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39782543))));
            mnuBranchTransferSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706714437);
            mnuBranchTransferSummary.Size = new System.Drawing.Size(232, 22);
            mnuBranchTransferSummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600521774);
            mnuBranchTransferSummary.Click += new System.EventHandler(this.mnuBranchTransferSummary_Click);
            // 
            // mnuBranchTransferInSummary
            // 
            mnuBranchTransferInSummary.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87854781))));
            mnuBranchTransferInSummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1815079833);
            mnuBranchTransferInSummary.Size = new System.Drawing.Size(232, 22);
            mnuBranchTransferInSummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58664522);
            mnuBranchTransferInSummary.Click += new System.EventHandler(this.mnuBranchTransferInSummary_Click);
            // 
            // mnuStockTransferTransit
            // 
            mnuStockTransferTransit.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667557776))));
            mnuStockTransferTransit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366419437);
            mnuStockTransferTransit.Size = new System.Drawing.Size(232, 22);
            mnuStockTransferTransit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250082626);
            mnuStockTransferTransit.Visible = false;
            mnuStockTransferTransit.Click += new System.EventHandler(this.mnuStockTransferTransit_Click);
            // 
            // MnuTransactionAnalysisRpt
            // 
            MnuTransactionAnalysisRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442424330))));
            MnuTransactionAnalysisRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -386949090);
            MnuTransactionAnalysisRpt.Size = new System.Drawing.Size(192, 22);
            MnuTransactionAnalysisRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558799626);
            MnuTransactionAnalysisRpt.Click += new System.EventHandler(this.MnuInventyAnalysisRpt_Click);
            //
            // MnuProductSumm
            // 
            MnuProductSumm.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348698976))));
            MnuProductSumm.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91656906);
            MnuProductSumm.Size = new System.Drawing.Size(192, 22);
            MnuProductSumm.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120089328);
            MnuProductSumm.Click += new System.EventHandler(this.MnuProductSumm_Click);
            // 
            // MnuDailyStatementRpt
            // 
            MnuDailyStatementRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuDailySummary,
            this.MnuDailyStatementsSales,
            this.MnuDailyStatementsPurchase,
            this.MnuDailyStatementsAll});
            MnuDailyStatementRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286371582))));
            MnuDailyStatementRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510092928);
            MnuDailyStatementRpt.Size = new System.Drawing.Size(192, 22);
            MnuDailyStatementRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650806023);
            // 
            // MnuDailySummary
            // 
            MnuDailySummary.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910526729))));
            MnuDailySummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616369530);
            MnuDailySummary.Size = new System.Drawing.Size(125, 22);
            MnuDailySummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854651609);
            MnuDailySummary.Visible = false;
            MnuDailySummary.Click += new System.EventHandler(this.MnuDailySummary_Click);
            // 
            // MnuDailyStatementsSales
            // 
            MnuDailyStatementsSales.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840628118))));
            MnuDailyStatementsSales.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558489020);
            MnuDailyStatementsSales.Size = new System.Drawing.Size(125, 22);
            MnuDailyStatementsSales.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708469326);
            MnuDailyStatementsSales.Click += new System.EventHandler(this.MnuDailyStatementsSales_Click);
            // 
            // MnuDailyStatementsPurchase
            // 
            MnuDailyStatementsPurchase.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249850832))));
            MnuDailyStatementsPurchase.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808770109);
            MnuDailyStatementsPurchase.Size = new System.Drawing.Size(125, 22);
            MnuDailyStatementsPurchase.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603816886);
            MnuDailyStatementsPurchase.Click += new System.EventHandler(this.MnuDailyStatementsPurchase_Click);
            // 
            // MnuDailyStatementsAll
            // 
            MnuDailyStatementsAll.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780712675))));
            MnuDailyStatementsAll.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735252878);
            MnuDailyStatementsAll.Size = new System.Drawing.Size(125, 22);
            MnuDailyStatementsAll.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833007357);
            MnuDailyStatementsAll.Click += new System.EventHandler(this.MnuDailyStatementsAll_Click);
            // 
            // MnuStockFlowRpt
            // 
            MnuStockFlowRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516391972))));
            MnuStockFlowRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22526665);
            MnuStockFlowRpt.Size = new System.Drawing.Size(192, 22);
            MnuStockFlowRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80048521);
            MnuStockFlowRpt.Click += new System.EventHandler(this.MnuStockFlowRpt_Click);

            // 
            // MnuGharphicalReport
            // 
            MnuGharphicalReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesSummaryToolStripMenuItem2,
            this.incomeExpenseToolStripMenuItem});
            MnuGharphicalReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617458695))));
            MnuGharphicalReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116474654);
            MnuGharphicalReport.Size = new System.Drawing.Size(192, 22);
            MnuGharphicalReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516361272);
            // 
            // salesSummaryToolStripMenuItem2
            // 
            this.salesSummaryToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603952490))));
            salesSummaryToolStripMenuItem2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052371447);
            salesSummaryToolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
            salesSummaryToolStripMenuItem2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420799228);
            salesSummaryToolStripMenuItem2.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem2_Click);
            // 
            // incomeExpenseToolStripMenuItem
            // 
            this.incomeExpenseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580607961))));
            incomeExpenseToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007226097);
            incomeExpenseToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            incomeExpenseToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580437977);
            incomeExpenseToolStripMenuItem.Click += new System.EventHandler(this.incomeExpenseToolStripMenuItem_Click);
            // 
            // MnuInventorySummary
            // 
            MnuInventorySummary.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692453590))));
            MnuInventorySummary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707142776);
            MnuInventorySummary.Size = new System.Drawing.Size(192, 22);
            MnuInventorySummary.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609763956);
            MnuInventorySummary.Click += new System.EventHandler(this.MnuInventorySummary_Click);
            // 
            // mnuServiceReport
            // 
            mnuServiceReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378579519))));
            mnuServiceReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672227612);
            mnuServiceReport.Size = new System.Drawing.Size(192, 22);
            mnuServiceReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048094982);
            mnuServiceReport.Click += new System.EventHandler(this.mnuServiceReport_Click);

            // 
            // MnuDashBoard1
            // 
            MnuDashBoard1.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672459238))));
            MnuDashBoard1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1167014416);
            MnuDashBoard1.ShowShortcutKeys = false;
            MnuDashBoard1.Size = new System.Drawing.Size(192, 22);
            MnuDashBoard1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1815080681);
            MnuDashBoard1.Click += new System.EventHandler(this.dashBoardToolStripMenuItem_Click);
            // 
            // MnuSalesmanIncentive
            // 
            MnuSalesmanIncentive.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782984440))));
            MnuSalesmanIncentive.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782826732);
            MnuSalesmanIncentive.Size = new System.Drawing.Size(192, 22);
            MnuSalesmanIncentive.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63702875);
            MnuSalesmanIncentive.Click += new System.EventHandler(this.MnuSalesmanIncentive_Click);
            // 
            // MnuPrivilageCardRpt
            // 
            MnuPrivilageCardRpt.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126843406))));
            MnuPrivilageCardRpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600523354);
            MnuPrivilageCardRpt.Size = new System.Drawing.Size(192, 22);
            MnuPrivilageCardRpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672225898);
            MnuPrivilageCardRpt.Click += new System.EventHandler(this.MnuPrivilageCardRpt_Click);

            // 
            // daysFromLastTransToolStripMenuItem
            // 
            daysFromLastTransToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.totalVisitsToolStripMenuItem,
            this.lastVisitDetailsToolStripMenuItem});
            daysFromLastTransToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116878899))));
            daysFromLastTransToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116979281);
            daysFromLastTransToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            daysFromLastTransToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116475464);
            daysFromLastTransToolStripMenuItem.Click += new System.EventHandler(this.daysFromLastTransToolStripMenuItem_Click);
            // 
            // totalVisitsToolStripMenuItem
            // 
            this.totalVisitsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600488660))));
            totalVisitsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832726483);
            totalVisitsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            totalVisitsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808769145);
            totalVisitsToolStripMenuItem.Click += new System.EventHandler(this.totalVisitsToolStripMenuItem_Click);
            // 
            // lastVisitDetailsToolStripMenuItem
            // 
            this.lastVisitDetailsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617460415))));
            lastVisitDetailsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126677798);
            lastVisitDetailsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            lastVisitDetailsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954937119);
            lastVisitDetailsToolStripMenuItem.Click += new System.EventHandler(this.lastVisitDetailsToolStripMenuItem_Click);
            // 
            // fOCRegisterReportToolStripMenuItem
            // 
            fOCRegisterReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10082719))));
            fOCRegisterReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202796521);
            fOCRegisterReportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            fOCRegisterReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202796433);
            fOCRegisterReportToolStripMenuItem.Click += new System.EventHandler(this.fOCRegisterReportToolStripMenuItem_Click);
            // 
            // discountReportToolStripMenuItem
            // 
            discountReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inventoryToolStripMenuItem,
            this.collectionToolStripMenuItem});
            discountReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808934925))));
            discountReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130249438);
            discountReportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            discountReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8862327);
            // 
            // inventoryToolStripMenuItem
            // 
            this.inventoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249853912))));
            inventoryToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558398968);
            inventoryToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            inventoryToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838061467);
            inventoryToolStripMenuItem.Click += new System.EventHandler(this.inventoryToolStripMenuItem_Click);
            // 
            // collectionToolStripMenuItem
            // 
            this.collectionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400935209))));
            collectionToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242767945);
            collectionToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            collectionToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509250527);
            collectionToolStripMenuItem.Click += new System.EventHandler(this.collectionToolStripMenuItem_Click);

            // 
            // MnuitemsUsedForService
            // 
            MnuitemsUsedForService.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63595085))));
            MnuitemsUsedForService.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048094100);
            MnuitemsUsedForService.Size = new System.Drawing.Size(192, 22);
            MnuitemsUsedForService.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782823550);
            MnuitemsUsedForService.Click += new System.EventHandler(this.itemsUsedForServiceToolStripMenuItem_Click);

            // 
            // mnuAdvancedReports
            // 
            mnuAdvancedReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fastMovingProductsToolStripMenuItem,
            this.unsoldProductsToolStripMenuItem,
            this.lPOReportToolStripMenuItem,
            this.mnuDiagnosisReport,
            this.mnuRoutewiseSalesAndCollections,
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem,
            this.mnuCustomerwisePriceList,
            this.mnuPrintDetails,
            this.mnuInventoryStatusReport,
            this.voidReportToolStripMenuItem});
            mnuAdvancedReports.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27860526))));
            mnuAdvancedReports.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956129200);
            mnuAdvancedReports.Size = new System.Drawing.Size(192, 22);
            mnuAdvancedReports.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -212991812);
            // 
            // fastMovingProductsToolStripMenuItem
            // 
            fastMovingProductsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509350885))));
            fastMovingProductsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286406750);
            fastMovingProductsToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            fastMovingProductsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397701960);
            fastMovingProductsToolStripMenuItem.Click += new System.EventHandler(this.fastMovingProductsToolStripMenuItem_Click);
            // 
            // unsoldProductsToolStripMenuItem
            // 
            unsoldProductsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667561208))));
            unsoldProductsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558490774);
            unsoldProductsToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            unsoldProductsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 88022757);
            unsoldProductsToolStripMenuItem.Click += new System.EventHandler(this.unsoldProductsToolStripMenuItem_Click);
            // 
            // lPOReportToolStripMenuItem
            // 
            lPOReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8696669))));
            lPOReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130248770);
            lPOReportToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            lPOReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80050325);
            lPOReportToolStripMenuItem.Click += new System.EventHandler(this.lPOReportToolStripMenuItem_Click);
            mnuDiagnosisReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558651150))));
            mnuDiagnosisReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347851787);
            mnuDiagnosisReport.Size = new System.Drawing.Size(294, 22);
            mnuDiagnosisReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558797376);
            mnuDiagnosisReport.Click += new System.EventHandler(this.mnuDiagnosisReport_Click);
            mnuRoutewiseSalesAndCollections.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650903563))));
            mnuRoutewiseSalesAndCollections.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393646418);
            mnuRoutewiseSalesAndCollections.Size = new System.Drawing.Size(294, 22);
            mnuRoutewiseSalesAndCollections.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747001247);
            mnuRoutewiseSalesAndCollections.Click += new System.EventHandler(this.mnuRoutewiseSalesAndCollections_Click);

            //
            // mnubranchInventoryRequestPendingReportToolStripMenuItem
            // 
            mnubranchInventoryRequestPendingReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031416545))));
            mnubranchInventoryRequestPendingReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949711362);
            mnubranchInventoryRequestPendingReportToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            mnubranchInventoryRequestPendingReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1815078671);
            mnubranchInventoryRequestPendingReportToolStripMenuItem.Click += new System.EventHandler(this.mnubranchInventoryRequestPendingReportToolStripMenuItem_Click);
            // mnuCustomerwisePriceList
            // 
            mnuCustomerwisePriceList.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667559754))));
            mnuCustomerwisePriceList.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91658454);
            mnuCustomerwisePriceList.Size = new System.Drawing.Size(294, 22);
            mnuCustomerwisePriceList.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420797144);
            mnuCustomerwisePriceList.Click += new System.EventHandler(this.mnuCustomerwisePriceList_Click);
            // 
            // mnuPrintDetails
            // 
            mnuPrintDetails.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424319265))));
            mnuPrintDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517338272);
            mnuPrintDetails.Size = new System.Drawing.Size(294, 22);
            mnuPrintDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417802764);
            mnuPrintDetails.Click += new System.EventHandler(this.mnuPrintDetails_Click);
            // 
            // mnuInventoryStatusReport
            // 
            mnuInventoryStatusReport.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688870954))));
            mnuInventoryStatusReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032548907);
            mnuInventoryStatusReport.Size = new System.Drawing.Size(294, 22);
            mnuInventoryStatusReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345740890);
            mnuInventoryStatusReport.Click += new System.EventHandler(this.mnuInventoryStatusReport_Click);
            //
            // voidReportToolStripMenuItem
            // 
            voidReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360191739);
            voidReportToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            voidReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058466003);
            voidReportToolStripMenuItem.Click += new System.EventHandler(this.voidReportToolStripMenuItem_Click);

            // 
            // counterReportToolStripMenuItem
            // 
            counterReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192793561))));
            counterReportToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844352104);
            counterReportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            counterReportToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616370756);
            counterReportToolStripMenuItem.Visible = false;
            counterReportToolStripMenuItem.Click += new System.EventHandler(this.counterReportToolStripMenuItem_Click);
            // 
            // mnuSearchInvoice
            // 
            this.mnuSearchInvoice.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563539577))));
            this.mnuSearchInvoice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421942476);
            this.mnuSearchInvoice.Size = new System.Drawing.Size(150, 22);
            this.mnuSearchInvoice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116989767);
            this.mnuSearchInvoice.Click += new System.EventHandler(this.mnuSearchInvoice_Click);
            // 
            // mnuDashBoardviewer
            // 
            mnuDashBoardviewer.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580601631))));
            mnuDashBoardviewer.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360090319);
            mnuDashBoardviewer.Size = new System.Drawing.Size(150, 22);
            mnuDashBoardviewer.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832756861);
            mnuDashBoardviewer.Visible = false;
            mnuDashBoardviewer.Click += new System.EventHandler(this.mnuDashBoardviewer_Click);
            // 
            // vanSalesToolStripMenuItem
            // 
            vanSalesToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            vanSalesToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838071977);
            vanSalesToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            vanSalesToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 806194025);
            vanSalesToolStripMenuItem.Click += new System.EventHandler(this.vanSalesToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.mnuCloudDbBackup,
            this.refreshConnectionsToolStripMenuItem});
            windowsMenu.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910567645);
            windowsMenu.Size = new System.Drawing.Size(68, 20);
            windowsMenu.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1255076714);
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199492511))));
            this.newWindowToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833364393);
            this.newWindowToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.newWindowToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953023334);
            this.newWindowToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561084117))));
            this.cascadeToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616375436);
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.cascadeToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552843401);
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707110298))));
            this.tileVerticalToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424415363);
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.tileVerticalToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 806192933);
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // MnuTileHorizontal
            // 
            MnuTileHorizontal.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840625470))));
            MnuTileHorizontal.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953023014);
            MnuTileHorizontal.Size = new System.Drawing.Size(235, 22);
            MnuTileHorizontal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2063325);
            MnuTileHorizontal.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191731966))));
            this.closeAllToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692429340);
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.closeAllToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80038525);
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63764034))));
            this.arrangeIconsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420792906);
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.arrangeIconsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917346910);
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // tsToolbar
            // 
            this.tsToolbar.Checked = true;
            this.tsToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsToolbar.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116480122);
            this.tsToolbar.Size = new System.Drawing.Size(235, 22);
            this.tsToolbar.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987290816);
            this.tsToolbar.Click += new System.EventHandler(this.tsToolbar_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780718863))));
            this.calculatorToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747004461);
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.calculatorToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954905975);
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // dateChangeToolStripMenuItem
            // 
            this.dateChangeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031415523))));
            this.dateChangeToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 88026513);
            this.dateChangeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Control)));
            this.dateChangeToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dateChangeToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561397196);
            this.dateChangeToolStripMenuItem.Click += new System.EventHandler(this.dateChangeToolStripMenuItem_Click);
            // 
            // mnuCounterChange
            // 
            this.mnuCounterChange.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869687136))));
            mnuCounterChange.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603731104);
            mnuCounterChange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Control)));
            mnuCounterChange.Size = new System.Drawing.Size(235, 22);
            mnuCounterChange.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780491679);
            mnuCounterChange.Click += new System.EventHandler(this.mnuCounterChange_Click);
            // 
            // mnuSyncCentralizedCards
            // 
            this.mnuSyncCentralizedCards.Checked = true;
            this.mnuSyncCentralizedCards.CheckState = System.Windows.Forms.CheckState.Checked;
            mnuSyncCentralizedCards.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397689050);
            mnuSyncCentralizedCards.Size = new System.Drawing.Size(235, 22);
            mnuSyncCentralizedCards.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202832623);
            mnuSyncCentralizedCards.Visible = false;
            mnuSyncCentralizedCards.Click += new System.EventHandler(mnuSyncCentralizedCards_Click);

            // 
            // switchToolStripMenuItem
            // 
            switchToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514999054);
            switchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.Control)));
            switchToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            switchToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242773259);
            switchToolStripMenuItem.Visible = false;
            switchToolStripMenuItem.Click += new System.EventHandler(this.switchToolStripMenuItem_Click);
            // 
            // generalPrinterSettingsToolStripMenuItem
            // 
            this.generalPrinterSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420567248))));
            this.generalPrinterSettingsToolStripMenuItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479402464);
            this.generalPrinterSettingsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.generalPrinterSettingsToolStripMenuItem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708184438);
        }
    }
}
