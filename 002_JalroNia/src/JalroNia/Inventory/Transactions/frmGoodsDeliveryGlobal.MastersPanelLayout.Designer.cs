using DevExpress.XtraGrid.Columns;
using System;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
	public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            this.NetValue.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802397446);
            this.NetValue.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917007464);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle24.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle24;
            this.Total.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824352);
            this.Total.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873523353);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            this.StockDetails.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87703279);
            this.StockDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956449884);
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            this.MBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191622952);
            this.MBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689015732);
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            this.Margin.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508939715);
            this.Margin.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670876328);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617162023);
            dataGridViewCellStyle25.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle25;
            this.VatPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609967604);
            this.VatPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558576072);
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258813724);
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle26;
            this.VatAmount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769243385);
            this.VatAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360309757);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            this.CSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844556590);
            this.CSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672072660);
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            this.CST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007481087);
            this.CST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576514966);
            this.CST.Visible = false;
            this.CST.Width = 75;
            this.SalesPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833115635);
            this.SalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508939731);
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            this.Size.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844500154);
            this.Size.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833115229);
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            this.StickerQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254875946);
            this.StickerQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672020138);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            this.Cost.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345557786);
            this.Cost.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708460348);
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            this.BatchCreated.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609960384);
            this.BatchCreated.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952682360);
            this.BatchCreated.Visible = false;
            this.BarcodePrinted.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910365833);
            this.BarcodePrinted.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558604262);
            this.BarcodePrinted.Visible = false;
            this.SMCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808523387);
            this.SMCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625186866);
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            this.SalesMan.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193938997);
            this.SalesMan.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286727910);
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            this.PurchasePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242302265);
            this.PurchasePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869277360);
            this.PurchasePrice.Visible = false;
            this.Stock.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243112753);
            this.Stock.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048405826);
            this.Stock.Visible = false;
            this.RemoveCol.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193186139);
            this.RemoveCol.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254830662);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710749441);
            this.RemoveCol.ToolTipText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348809366);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            this.MinSalePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869279298);
            this.MinSalePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854646003);
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            this.Free.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120438914);
            this.Free.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580743133);
            this.Free.Visible = false;
            this.Free.Width = 40;
            this.ProductDescription.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400800671);
            this.ProductDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516950726);
            this.ProductDescription.Visible = false;
            this.Serial.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031570389);
            this.Serial.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659091733);
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            this.AdjQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102938895);
            this.AdjQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479249754);
            this.AdjQty.Visible = false;
            this.BatchNo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22033379);
            this.BatchNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517109478);
            this.BatchNo.Visible = false;
            this.SOTransDetailsID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949625768);
            this.SOTransDetailsID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166926240);
            this.SOTransDetailsID.Visible = false;
            this.WarehouseID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116765435);
            this.WarehouseID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650494159);
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            this.ItemType.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580727657);
            this.ItemType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600532588);
            this.ItemType.Visible = false;
            this.Customer_LSP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116838313);
            this.Customer_LSP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513960528);
            this.Customer_LSP.Visible = false;
            this.ArabicName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192530705);
            this.ArabicName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342568236);
            this.ArabicName.Visible = false;
            this.CGSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833171541);
            this.CGSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558625990);
            this.CGST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99941933);
            this.CGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130102356);
            this.SGSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191574722);
            this.SGSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854623037);
            this.SGST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603571036);
            this.SGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387289972);
            this.IGSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808479593);
            this.IGSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833061345);
            this.IGST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706414077);
            this.IGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802449846);
            this.CessPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869333574);
            this.CessPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688996746);
            this.CessAmt.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166687394);
            this.CessAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202597729);
            this.AddnlCessPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756169262);
            this.AddnlCessPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243137595);
            this.AddnlCessAmt.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360309567);
            this.AddnlCessAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672078554);
            this.Memo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378859365);
            this.Memo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735331878);
            this.Memo.Visible = false;
            this.MemoEditor.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166924812);
            this.MemoEditor.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -953096762);
            this.MemoEditor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransDocNo.Name = "dgvTransDocNo";
            this.dgvTransDocNo.Visible = false;
            this.dgvSalesOrderDetail.Name = "dgvSalesOrderDetail";
            this.dgvSalesOrderDetail.Visible = false;
            this.dgvTotalQuantityTxt.Name = "dgvTotalQuantityTxt";
            this.dgvTotalQuantityTxt.Visible = false;
            this.dgvBagTxt.Name = "dgvBagTxt";
            this.dgvBagTxt.Visible = false;
            this.dgvPacketTxt.Name = "dgvPacketTxt";
            this.dgvPacketTxt.Visible = false;
            this.dgvSalesSpecficationNo.Name = "dgvSalesSpecficationNo";
            this.dgvSalesSpecficationNo.Visible = false;
            this.dgvHSNCodeTxt.Name = "dgvHSNCodeTxt";
            this.dgvHSNCodeTxt.Visible = false;
            this.dgvItmAssessbleAmtTxt.Name = "dgvItmAssessbleAmtTxt";
            this.dgvItmAssessbleAmtTxt.Visible = false;
            this.dgvTaxCodeTxt.Name = "dgvTaxCodeTxt";
            this.dgvTaxCodeTxt.Visible = false;
            this.dgvUOMNoTxt.Name = "dgvUOMNoTxt";
            this.dgvUOMNoTxt.Visible = false;
            this.dgvLocationTxt.Name = "dgvLocationTxt";
            this.dgvLocationTxt.Visible = false;
            this.dgvItemRemarksTxt.Name = "dgvItemRemarksTxt";
            this.dgvItemRemarksTxt.Visible = false;
            this.dgvExpiryDateTxt.Name = "dgvExpiryDateTxt";
            this.dgvExpiryDateTxt.Visible = false;
            this.dgvStatusTxt.Name = "dgvStatusTxt";
            this.dgvStatusTxt.Visible = false;
            this.dgvDeliveryStatusTxt.Name = "dgvDeliveryStatusTxt";
            this.dgvDeliveryStatusTxt.Visible = false;
            this.dgvOrderTypeTxt.Name = "dgvOrderTypeTxt";
            this.dgvOrderTypeTxt.Visible = false;
            this.dgvMfgDateTxt.Name = "dgvMfgDateTxt";
            this.dgvMfgDateTxt.Visible = false;
            this.dgvLotNoTxt.Name = "dgvLotNoTxt";
            this.dgvLotNoTxt.Visible = false;
            this.dgvDepartmentTxt.Name = "dgvDepartmentTxt";
            this.dgvDepartmentTxt.Visible = false;
            this.MemoEditor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MemoEditor.Visible = false;
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146217022), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(14, 66);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878471142);
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Enabled = false;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516523830), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(57, 66);
            this.txtVrNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111370820);
            this.txtVrNumber.Size = new System.Drawing.Size(131, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838222381);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.txtRefNumber);
            this.pnlMasters.Controls.Add(this.label44);
            this.pnlMasters.Controls.Add(this.txtQuotePrefix);
            this.pnlMasters.Controls.Add(this.btnQuoteNo);
            this.pnlMasters.Controls.Add(this.txtQuotationNo);
            this.pnlMasters.Controls.Add(this.label22);
            this.pnlMasters.Controls.Add(this.cbBankAccount);
            this.pnlMasters.Controls.Add(this.btnMannaulInvNumber);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.lblLedgerBal);
            this.pnlMasters.Controls.Add(this.cbWarehouse);
            this.pnlMasters.Controls.Add(this.btnMore);
            this.pnlMasters.Controls.Add(this.lblWarehouse);
            this.pnlMasters.Controls.Add(this.txtOrderCardNo);
            this.pnlMasters.Controls.Add(this.lblOrdCardNo);
            this.pnlMasters.Controls.Add(this.txtMobileNo);
            this.pnlMasters.Controls.Add(this.lblMobile);
            this.pnlMasters.Controls.Add(this.btnPartySearch);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbSalesMan);
            this.pnlMasters.Controls.Add(this.txtMannualInvoiceNumber);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(3, 41);
            this.pnlMasters.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755977150);
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1000, 129);
            this.pnlMasters.TabIndex = 57;
            // 
            // txtRefNumber
            // 
            this.txtRefNumber.AllowEmptyString = true;
            this.txtRefNumber.AutoFocusToPreviousControl = true;
            this.txtRefNumber.AutoFoucsToNextControl = true;
            this.txtRefNumber.ControlCode = null;
            this.txtRefNumber.ControlValue = null;
            this.txtRefNumber.EnableSpecialChar = true;
            this.txtRefNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63591766), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNumber.HideSelection = false;
            this.txtRefNumber.IsValueChanged = false;
            this.txtRefNumber.Location = new System.Drawing.Point(517, 98);
            this.txtRefNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387101784);
            this.txtRefNumber.Size = new System.Drawing.Size(125, 21);
            this.txtRefNumber.TabIndex = 214;
            this.txtRefNumber.TextChanged += new System.EventHandler(this.txtRefNumber_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442821920), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(470, 98);
            this.label44.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420464038);
            this.label44.Size = new System.Drawing.Size(45, 15);
            this.label44.TabIndex = 213;
            this.label44.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517461706);
            // 
            // txtQuotePrefix
            // 
            this.txtQuotePrefix.AllowEmptyString = true;
            this.txtQuotePrefix.AutoFocusToPreviousControl = true;
            this.txtQuotePrefix.AutoFoucsToNextControl = true;
            this.txtQuotePrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuotePrefix.ControlCode = null;
            this.txtQuotePrefix.ControlValue = null;
            this.txtQuotePrefix.EnableSpecialChar = true;
            this.txtQuotePrefix.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418721149), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuotePrefix.HideSelection = false;
            this.txtQuotePrefix.IsValueChanged = false;
            this.txtQuotePrefix.Location = new System.Drawing.Point(50, 55);
            this.txtQuotePrefix.MaxLength = 3;
            this.txtQuotePrefix.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366542347);
            this.txtQuotePrefix.Size = new System.Drawing.Size(39, 26);
            this.txtQuotePrefix.TabIndex = 212;
            // 
            // btnQuoteNo
            // 
            this.btnQuoteNo.ButtonValue = null;
            this.btnQuoteNo.ControlCode = null;
            this.btnQuoteNo.Location = new System.Drawing.Point(176, 56);
            this.btnQuoteNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166872916);
            this.btnQuoteNo.Size = new System.Drawing.Size(22, 23);
            this.btnQuoteNo.TabIndex = 211;
            this.btnQuoteNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508984387);
            this.btnQuoteNo.UseVisualStyleBackColor = true;
            this.btnQuoteNo.Click += new System.EventHandler(this.btnQuoteNo_Click);
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.AllowEmptyString = true;
            this.txtQuotationNo.AutoFocusToPreviousControl = true;
            this.txtQuotationNo.AutoFoucsToNextControl = true;
            this.txtQuotationNo.ControlCode = null;
            this.txtQuotationNo.ControlValue = null;
            this.txtQuotationNo.EnableSpecialChar = true;
            this.txtQuotationNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005057819), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtQuotationNo.ForeColor = System.Drawing.Color.Red;
            this.txtQuotationNo.HideSelection = false;
            this.txtQuotationNo.IsValueChanged = false;
            this.txtQuotationNo.Location = new System.Drawing.Point(95, 57);
            this.txtQuotationNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350492832);
            this.txtQuotationNo.Size = new System.Drawing.Size(78, 21);
            this.txtQuotationNo.TabIndex = 210;
            this.txtQuotationNo.TextChanged += new System.EventHandler(this.txtQuotationNo_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279628265), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label22.Location = new System.Drawing.Point(-4, 57);
            this.label22.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63758233);
            this.label22.Size = new System.Drawing.Size(66, 13);
            this.label22.TabIndex = 209;
            this.label22.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1509955800);
            // 
            // cbBankAccount
            // 
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659053849), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new System.Drawing.Point(878, 37);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87807457);
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(74, 32);
            this.cbBankAccount.TabIndex = 152;
            this.cbBankAccount.Visible = false;
            // 
            // btnMannaulInvNumber
            // 
            this.btnMannaulInvNumber.ButtonValue = null;
            this.btnMannaulInvNumber.ControlCode = null;
            this.btnMannaulInvNumber.Location = new System.Drawing.Point(418, 55);
            this.btnMannaulInvNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031487773);
            this.btnMannaulInvNumber.Size = new System.Drawing.Size(22, 23);
            this.btnMannaulInvNumber.TabIndex = 112;
            this.btnMannaulInvNumber.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917093702);
            this.btnMannaulInvNumber.UseVisualStyleBackColor = true;
            this.btnMannaulInvNumber.Click += new System.EventHandler(this.btnMannaulInvNumber_Click);
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(801, 74);
            this.chkInSearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254686420);
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 111;
            this.chkInSearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -272051645);
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // lblLedgerBal
            // 
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLedgerBal.Location = new System.Drawing.Point(858, 7);
            this.lblLedgerBal.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855097955);
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 110;
            this.lblLedgerBal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111302776);
            this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(293, 31);
            this.cbWarehouse.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1708811);
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(141, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 35;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
            // 
            // btnMore
            // 
            this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(821, 30);
            this.btnMore.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617230325);
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 75;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Visible = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227177376), 9F);
            this.lblWarehouse.Location = new System.Drawing.Point(216, 34);
            this.lblWarehouse.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911642685);
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 109;
            this.lblWarehouse.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561619280);
            this.lblWarehouse.Visible = false;
            // 
            // txtOrderCardNo
            // 
            this.txtOrderCardNo.AllowEmptyString = true;
            this.txtOrderCardNo.AutoFocusToPreviousControl = true;
            this.txtOrderCardNo.AutoFoucsToNextControl = true;
            this.txtOrderCardNo.ControlCode = null;
            this.txtOrderCardNo.ControlValue = null;
            this.txtOrderCardNo.EnableSpecialChar = true;
            this.txtOrderCardNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747230575), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderCardNo.HideSelection = false;
            this.txtOrderCardNo.IsValueChanged = false;
            this.txtOrderCardNo.Location = new System.Drawing.Point(983, 66);
            this.txtOrderCardNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418519515);
            this.txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
            this.txtOrderCardNo.TabIndex = 79;
            this.txtOrderCardNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227175220);
            this.txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOrderCardNo.Visible = false;
            this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
            // 
            // lblOrdCardNo
            // 
            this.lblOrdCardNo.AutoSize = true;
            this.lblOrdCardNo.ControlCode = null;
            this.lblOrdCardNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514716996), 9F);
            this.lblOrdCardNo.Location = new System.Drawing.Point(961, 39);
            this.lblOrdCardNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342674842);
            this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
            this.lblOrdCardNo.TabIndex = 78;
            this.lblOrdCardNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833224047);
            this.lblOrdCardNo.Visible = false;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = false;
            this.txtMobileNo.AutoFoucsToNextControl = false;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.EnableSpecialChar = true;
            this.txtMobileNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814744483), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsValueChanged = false;
            this.txtMobileNo.Location = new System.Drawing.Point(517, 74);
            this.txtMobileNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347621293);
            this.txtMobileNo.Size = new System.Drawing.Size(125, 21);
            this.txtMobileNo.TabIndex = 41;
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342577234), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(453, 77);
            this.lblMobile.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199414197);
            this.lblMobile.Size = new System.Drawing.Size(62, 15);
            this.lblMobile.TabIndex = 75;
            this.lblMobile.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371905477);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(830, 4);
            this.btnPartySearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603543810);
            this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
            this.btnPartySearch.TabIndex = 74;
            this.btnPartySearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43676389);
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563105547), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(517, 51);
            this.txtAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118431665);
            this.txtAddress.Size = new System.Drawing.Size(287, 21);
            this.txtAddress.TabIndex = 40;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833130627), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(460, 55);
            this.label6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800433553);
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586032735);
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603533122), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(516, 28);
            this.txtPartyName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120448184);
            this.txtPartyName.Size = new System.Drawing.Size(287, 21);
            this.txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227177376), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(471, 31);
            this.label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8568765);
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007467473);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199381863);
            this.dtpRefDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838263735), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(700, 97);
            this.dtpRefDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279608347);
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052143163), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(642, 98);
            this.label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808538297);
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360277675);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956476916);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(516, 3);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609981448);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(311, 21);
            this.cbParty.TabIndex = 38;
            this.cbParty.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63615626);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706981630), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(451, 5);
            this.lblParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393772210);
            this.lblParty.Size = new System.Drawing.Size(62, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667376852);
            this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.AllowDrop = true;
            this.cbSalesMan.AllowEmptyString = false;
            this.cbSalesMan.AllowNonListItem = false;
            this.cbSalesMan.AutoFocusToPreviousControl = true;
            this.cbSalesMan.AutoFoucsToNextControl = false;
            this.cbSalesMan.ControlCode = null;
            this.cbSalesMan.ControlValue = null;
            this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesMan.FormattingEnabled = true;
            this.cbSalesMan.HasControlKeyPressed = false;
            this.cbSalesMan.IsValueChanged = false;
            this.cbSalesMan.Location = new System.Drawing.Point(293, 78);
            this.cbSalesMan.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387305598);
            this.cbSalesMan.RefreshOnFocus = false;
            this.cbSalesMan.Size = new System.Drawing.Size(141, 21);
            this.cbSalesMan.TabIndex = 37;
            this.cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
            this.cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
            // 
            // txtMannualInvoiceNumber
            // 
            this.txtMannualInvoiceNumber.AllowEmptyString = true;
            this.txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
            this.txtMannualInvoiceNumber.ControlCode = null;
            this.txtMannualInvoiceNumber.ControlValue = null;
            this.txtMannualInvoiceNumber.EnableSpecialChar = true;
            this.txtMannualInvoiceNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802406854), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMannualInvoiceNumber.HideSelection = false;
            this.txtMannualInvoiceNumber.IsValueChanged = false;
            this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(293, 55);
            this.txtMannualInvoiceNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561619274);
            this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
            this.txtMannualInvoiceNumber.TabIndex = 36;
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007454171), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(241, 78);
            this.lblSalesman.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800452353);
            this.lblSalesman.Size = new System.Drawing.Size(24, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39438187);
            this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22164221), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(227, 57);
            this.label8.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747204503);
            this.label8.Size = new System.Drawing.Size(62, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761197854);
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199381863);
            this.dtpTransDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508932525), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(293, 7);
            this.dtpTransDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424208887);
            this.dtpTransDate.Size = new System.Drawing.Size(141, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120058), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(254, 9);
            this.label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780850511);
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840711806);
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.labelControl1);
            this.pnlLoadVoucher.Controls.Add(this.btnpnlclear);
            this.pnlLoadVoucher.Controls.Add(this.btnPnlClose);
            this.pnlLoadVoucher.Controls.Add(this.label2);
            this.pnlLoadVoucher.Controls.Add(this.btnloadAllVchr);
            this.pnlLoadVoucher.Controls.Add(this.cbprefix);
            this.pnlLoadVoucher.Controls.Add(this.cbvouchertype);
            this.pnlLoadVoucher.Controls.Add(this.cbFormType);
            this.pnlLoadVoucher.Controls.Add(this.txtPIVno);
            this.pnlLoadVoucher.Controls.Add(this.label45);
            this.pnlLoadVoucher.Controls.Add(this.label46);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(266, 193);
            this.pnlLoadVoucher.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 806308971);
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(581, 174);
            this.pnlLoadVoucher.TabIndex = 218;
            this.pnlLoadVoucher.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005058501), 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600583786);
            this.labelControl1.Size = new System.Drawing.Size(579, 48);
            this.labelControl1.TabIndex = 173;
        }
    }
}
