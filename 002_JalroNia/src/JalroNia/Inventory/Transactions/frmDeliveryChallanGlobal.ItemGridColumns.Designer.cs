namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle d = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle e = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle f = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle g = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle i = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle j = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle k = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle m = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle o = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle r = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle s = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle t = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle v = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle x = new System.Windows.Forms.DataGridViewCellStyle();
            //
            //dgvInventory
            //
            d.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            d.BackColor = System.Drawing.SystemColors.Window;
            d.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1766477426 - -238587437 ^ 2005061043), 10.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            d.ForeColor = System.Drawing.SystemColors.ControlText;
            d.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            d.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            d.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = d;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 176);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111529348);
            this.dgvInventory.RequiredColumnIndex = 0;
            e.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            e.BackColor = System.Drawing.SystemColors.Control;
            e.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1360328099) ^ -1360323727), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            e.ForeColor = System.Drawing.SystemColors.WindowText;
            e.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            e.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            e.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = e;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(1088, 251);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
            //
            //PCode
            //
            this.PCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350106466);
            this.PCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350142460);
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            //
            //BarCode
            //
            this.BarCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262704349);
            this.BarCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048405590);
            //
            //ProductBatchID
            //
            this.ProductBatchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894306072);
            this.ProductBatchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869291434);
            this.ProductBatchID.Visible = false;
            //
            //Product
            //
            this.Product.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558570996);
            this.Product.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911655285);
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            //
            //ProductID
            //
            this.ProductID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032781735);
            this.ProductID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910399217);
            this.ProductID.Visible = false;
            //
            //Brand
            //
            this.Brand.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400779127);
            this.Brand.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103073925);
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            //
            //BrandID
            //
            this.BrandID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508930375);
            this.BrandID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808579863);
            this.BrandID.Visible = false;
            //
            //Qty
            //
            f.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            f.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118411839), 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            f.NullValue = null;
            this.Qty.DefaultCellStyle = f;
            this.Qty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449838);
            this.Qty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558257670);
            this.Qty.Width = 60;
            //
            //Unit
            //
            this.Unit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561461665);
            this.Unit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563126869);
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            //
            //UnitID
            //
            this.UnitID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1360328099) ^ -1360324561);
            this.UnitID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692067742);
            this.UnitID.Visible = false;
            //
            //RatePlusTax
            //
            g.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = g;
            this.RatePlusTax.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279606455);
            this.RatePlusTax.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954569957);
            this.RatePlusTax.Visible = false;
            //
            //UnitPrice
            //
            i.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = i;
            this.UnitPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130141254);
            this.UnitPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663769755);
            //
            //Gross
            //
            j.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            j.NullValue = null;
            this.Gross.DefaultCellStyle = j;
            this.Gross.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347637969);
            this.Gross.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558611366);
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            //
            //DiscPerc
            //
            k.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            k.NullValue = null;
            this.DiscPerc.DefaultCellStyle = k;
            this.DiscPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102987367);
            this.DiscPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43772757);
            this.DiscPerc.Width = 40;
            //
            //Discount
            //
            m.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            m.NullValue = null;
            this.Discount.DefaultCellStyle = m;
            this.Discount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383555458);
            this.Discount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378708995);
            this.Discount.Width = 55;
            //
            //NetValue
            //
            o.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            o.NullValue = null;
            this.NetValue.DefaultCellStyle = o;
            this.NetValue.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917007464);
            this.NetValue.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418759101);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            //
            //Total
            //
            p.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            p.ForeColor = System.Drawing.Color.Red;
            p.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418719025);
            p.NullValue = null;
            this.Total.DefaultCellStyle = p;
            this.Total.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191602506);
            this.Total.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769259557);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            //
            //StockDetails
            //
            this.StockDetails.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869333846);
            this.StockDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561503465);
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            //
            //MBarcode
            //
            this.MBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869279662);
            this.MBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561643120);
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            //
            //Margin
            //
            this.Margin.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911669075);
            this.Margin.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387289864);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            //
            //VatPerc
            //
            r.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            r.NullValue = null;
            this.VatPerc.DefaultCellStyle = r;
            this.VatPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800455767);
            this.VatPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956482102);
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            //
            //VatAmount
            //
            s.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            s.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146215026);
            this.VatAmount.DefaultCellStyle = s;
            this.VatAmount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058057589);
            this.VatAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833115481);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            //
            //CSTPerc
            //
            this.CSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625196532);
            this.CSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048399634);
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            //
            //CST
            //
            this.CST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397510114);
            this.CST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706372519);
            this.CST.Visible = false;
            this.CST.Width = 75;
            //
            //SalesPrice
            //
            this.SalesPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63711467);
            this.SalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358070328);
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            //
            //Size
            //
            this.Size.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417524820);
            this.Size.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116766545);
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            //
            //StickerQty
            //
            this.StickerQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87703115);
            this.StickerQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833171947);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            //
            //Cost
            //
            this.Cost.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052149163);
            this.Cost.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016577889);
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            //
            //BatchCreated
            //
            this.BatchCreated.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262709261);
            this.BatchCreated.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800464923);
            this.BatchCreated.Visible = false;
            //
            //BarcodePrinted
            //
            this.BarcodePrinted.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756211766);
            this.BarcodePrinted.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840723140);
            this.BarcodePrinted.Visible = false;
            //
            //SMCode
            //
            this.SMCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43754125);
            this.SMCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558277032);
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            //
            //SalesMan
            //
            this.SalesMan.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561503601);
            this.SalesMan.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949506738);
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            //
            //PurchasePrice
            //
            this.PurchasePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918534178);
            this.PurchasePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780863843);
            this.PurchasePrice.Visible = false;
            //
            //Stock
            //
            this.Stock.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048405826);
            this.Stock.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111509928);
            this.Stock.Visible = false;
            //
            //RemoveCol
            //
            this.RemoveCol.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 878366452);
            this.RemoveCol.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833118385);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59824934);
            this.RemoveCol.ToolTipText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625196040);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            //
            //MinSalePrice
            //
            this.MinSalePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347644295);
            this.MinSalePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586028213);
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            //
            //Free
            //
            this.Free.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118404601);
            this.Free.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561630236);
            this.Free.Visible = false;
            this.Free.Width = 40;
            //
            //ProductDescription
            //
            this.ProductDescription.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833117629);
            this.ProductDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120430290);
            this.ProductDescription.Visible = false;
            //
            //Serial
            //
            this.Serial.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058029657);
            this.Serial.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286727874);
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            //
            //NosQty
            //
            this.NosQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271856055);
            this.NosQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706377857);
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            //
            //GrossConvert
            //
            this.GrossConvert.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286621244);
            this.GrossConvert.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580525285);
            this.GrossConvert.ReadOnly = true;
            this.GrossConvert.Visible = false;
            //
            //SOTransDetailsID
            //
            this.SOTransDetailsID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342622664);
            this.SOTransDetailsID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258662352);
            this.SOTransDetailsID.Visible = false;
            //
            //GDTransDetailsID
            //
            this.GDTransDetailsID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308614027);
            this.GDTransDetailsID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102660989);
            this.GDTransDetailsID.Visible = false;
            //
            //btnFlavor
            //
            this.btnFlavor.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1360328099) ^ -1360233715);
            this.btnFlavor.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7547284);
            this.btnFlavor.Visible = false;
            this.btnFlavor.Width = 30;
            //
            //Flavors
            //
            this.Flavors.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672400160);
            this.Flavors.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802073258);
            this.Flavors.ReadOnly = true;
            this.Flavors.Visible = false;
            //
            //WarehouseID
            //
            this.WarehouseID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625188392);
            this.WarehouseID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202614635);
            this.WarehouseID.Visible = false;
            //
            //Profit
            //
            t.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            t.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663772471), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            t.ForeColor = System.Drawing.Color.Blue;
            this.Profit.DefaultCellStyle = t;
            this.Profit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193203713);
            this.Profit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350142284);
            this.Profit.Visible = false;
            //
            //SchemeQtyLimit
            //
            this.SchemeQtyLimit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348665030);
            this.SchemeQtyLimit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880544868);
            this.SchemeQtyLimit.Visible = false;
            //
            //SchemeFreeQty
            //
            this.SchemeFreeQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894255066);
            this.SchemeFreeQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63604010);
            this.SchemeFreeQty.Visible = false;
            //
            //IsSchemeProcessed
            //
            this.IsSchemeProcessed.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586027337);
            this.IsSchemeProcessed.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558624528);
            this.IsSchemeProcessed.Visible = false;
            //
            //ArabicName
            //
            this.ArabicName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417519096);
            this.ArabicName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378687921);
            this.ArabicName.Visible = false;
            //
            //Image
            //
            this.Image.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869423088);
            this.Image.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418875699);
            this.Image.Visible = false;
            //
            //IMF
            //
            this.IMF.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509392675);
            this.IMF.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609684304);
            this.IMF.Visible = false;
            this.IMF.Width = 40;
            //
            //BatchNo
            //
            this.BatchNo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 100055603);
            this.BatchNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987721368);
            this.BatchNo.Visible = false;
            //
            //NLA_SalesPrice
            //
            this.NLA_SalesPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43825079);
            this.NLA_SalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672409204);
            this.NLA_SalesPrice.Visible = false;
            //
            //BoxQty
            //
            this.BoxQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87946009);
            this.BoxQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917464064);
            this.BoxQty.Visible = false;
            //
            //ItemType
            //
            this.ItemType.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600532588);
            this.ItemType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910419459);
            this.ItemType.ReadOnly = true;
            this.ItemType.Visible = false;
            //
            //Location
            //
            this.Location.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-6258476 + 1426700704 ^ 1420503498);
            this.Location.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126384562);
            this.Location.ReadOnly = true;
            this.Location.Visible = false;
            //
            //RefBranchID
            //
            this.RefBranchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609138279);
            this.RefBranchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782830814);
            this.RefBranchID.ReadOnly = true;
            this.RefBranchID.Visible = false;
            //
            //IsSchemeItem
            //
            this.IsSchemeItem.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378688865);
            this.IsSchemeItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735502370);
            this.IsSchemeItem.Visible = false;
            //
            //ActualPrice
            //
            this.ActualPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366562601);
            this.ActualPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99927373);
            this.ActualPrice.Visible = false;
            //
            //SchemeType
            //
            this.SchemeType.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016574219);
            this.SchemeType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63604130);
            this.SchemeType.ReadOnly = true;
            this.SchemeType.Visible = false;
            //
            //btnPrintBarcode
            //
            this.btnPrintBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 263143779);
            this.btnPrintBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242913135);
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Width = 25;
            //
            //Customer_LSP
            //
            this.Customer_LSP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987366320);
            this.Customer_LSP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118329629);
            this.Customer_LSP.Visible = false;
            //
            //Memo
            //
            this.Memo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031732455);
            this.Memo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838112535);
            this.Memo.Visible = false;
            //
            //MemoEditor
            //
            this.MemoEditor.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80188901);
            this.MemoEditor.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39735001);
            this.MemoEditor.Visible = false;
            //
            //UnitDiscount
            //
            this.UnitDiscount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755990824);
            this.UnitDiscount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 878568480);
            this.UnitDiscount.ReadOnly = true;
            this.UnitDiscount.Visible = false;
            //
            //SGSTPerc
            //
            this.SGSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510414662);
            this.SGSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126440620);
            //
            //SGST
            //
            this.SGST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016565221);
            this.SGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102972713);
            //
            //CGSTPerc
            //
            this.CGSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514163988);
            this.CGSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558625990);
            //
            //CGST
            //
            this.CGST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910417113);
            this.CGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126431884);
            //
            //IGSTPerc
            //
            this.IGSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279567579);
            this.IGSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91359820);
            //
            //IGST
            //
            this.IGST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710680277);
            this.IGST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561699340);
            //
            //CessPerc
            //
            this.CessPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769238435);
            this.CessPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838232453);
            //
            //Cess
            //
            this.Cess.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949563150);
            this.Cess.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878347618);
            //
            //AddnlCessPerc
            //
            this.AddnlCessPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911602671);
            this.AddnlCessPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616018752);
            //
            //AddnlCessAmt
            //
            this.AddnlCessAmt.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286315014);
            this.AddnlCessAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735501460);
            //
            //MRP
            //
            this.MRP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342562780);
            this.MRP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120431718);
            //
            //rlButton1
            //
            this.rlButton1.Location = new System.Drawing.Point(1043, 139);
            this.rlButton1.Maximum = 999999999;
            this.rlButton1.Minimum = -999999999;
            this.rlButton1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424229937);
            this.rlButton1.Size = new System.Drawing.Size(38, 21);
            this.rlButton1.TabIndex = 169;
            this.rlButton1.RightClick += this.rlButton1_RightClick;
            this.rlButton1.LeftClick += this.rlButton1_LeftClick;
            //
            //pnlWarehouseStock
            //
            this.pnlWarehouseStock.ControlCode = null;
            this.pnlWarehouseStock.Controls.Add(this.dgvWarehouseStock);
            this.pnlWarehouseStock.Controls.Add(this.lblWarehouseStockProductName);
            this.pnlWarehouseStock.Location = new System.Drawing.Point(657, 183);
            this.pnlWarehouseStock.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393800304);
            this.pnlWarehouseStock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlWarehouseStock.Size = new System.Drawing.Size(346, 252);
            this.pnlWarehouseStock.TabIndex = 158;
            this.pnlWarehouseStock.Visible = false;
            //
            //dgvWarehouseStock
            //
            this.dgvWarehouseStock.AllowUserToAddRows = false;
            this.dgvWarehouseStock.AllowUserToDeleteRows = false;
            v.BackColor = System.Drawing.Color.FromArgb(((int)(228)), ((int)(242)), ((int)(255)));
            this.dgvWarehouseStock.AlternatingRowsDefaultCellStyle = v;
            this.dgvWarehouseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseStock.ControlCode = null;
            this.dgvWarehouseStock.CustomeErrorText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1870759168 - -1702469464 ^ -168321569);
            x.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            x.BackColor = System.Drawing.SystemColors.Window;
            x.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894281846), 8.0f);
            x.ForeColor = System.Drawing.SystemColors.ControlText;
            x.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            x.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            x.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseStock.DefaultCellStyle = x;
            this.dgvWarehouseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseStock.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-6258476 + 1426700704 ^ 1420642370);
            this.dgvWarehouseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseStock.Location = new System.Drawing.Point(3, 25);
            this.dgvWarehouseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseStock.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780676791);
            this.dgvWarehouseStock.ReadOnly = true;
            this.dgvWarehouseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseStock.RowHeadersVisible = false;
            this.dgvWarehouseStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarehouseStock.ShowAutoSummary = false;
            this.dgvWarehouseStock.ShowInserRowButton = false;
            this.dgvWarehouseStock.ShowSummaryRow = false;
            this.dgvWarehouseStock.Size = new System.Drawing.Size(340, 224);
            this.dgvWarehouseStock.TabIndex = 112;
            this.dgvWarehouseStock.UserNavigation = false;
            //
            //lblWarehouseStockProductName
            //
            this.lblWarehouseStockProductName.AutoSize = true;
            this.lblWarehouseStockProductName.ControlCode = null;
            this.lblWarehouseStockProductName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358087738), 10.0f, System.Drawing.FontStyle.Bold);
            this.lblWarehouseStockProductName.ForeColor = System.Drawing.Color.Blue;
            this.lblWarehouseStockProductName.Location = new System.Drawing.Point(3, 5);
            this.lblWarehouseStockProductName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925745674);
            this.lblWarehouseStockProductName.Size = new System.Drawing.Size(95, 17);
            this.lblWarehouseStockProductName.TabIndex = 123;
            this.lblWarehouseStockProductName.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747227055);
            //
            //pnlPrivilage
            //
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlPrivilage.ControlCode = null;
            this.pnlPrivilage.Controls.Add(this.lblAddNewPrivCard);
            this.pnlPrivilage.Controls.Add(this.btnPrivlegeApply);
            this.pnlPrivilage.Controls.Add(this.btnPrevilageReset);
            this.pnlPrivilage.Controls.Add(this.pnlRedeem);
            this.pnlPrivilage.Controls.Add(this.lblRedeemPoints);
            this.pnlPrivilage.Controls.Add(this.txtPBalance);
            this.pnlPrivilage.Controls.Add(this.label42);
            this.pnlPrivilage.Controls.Add(this.lblPrivilageClose);
            this.pnlPrivilage.Controls.Add(this.txtRedeem);
            this.pnlPrivilage.Controls.Add(this.label41);
            this.pnlPrivilage.Controls.Add(this.txtAddPrvAmount);
            this.pnlPrivilage.Controls.Add(this.label40);
            this.pnlPrivilage.Controls.Add(this.txtPrevOldBalance);
            this.pnlPrivilage.Controls.Add(this.label39);
            this.pnlPrivilage.Controls.Add(this.txtPCardMobileNo);
            this.pnlPrivilage.Controls.Add(this.label38);
            this.pnlPrivilage.Controls.Add(this.txtPCardAddress);
            this.pnlPrivilage.Controls.Add(this.label28);
            this.pnlPrivilage.Controls.Add(this.txtPCardCustomer);
            this.pnlPrivilage.Controls.Add(this.label11);
            this.pnlPrivilage.Controls.Add(this.txtCardNo);
            this.pnlPrivilage.Controls.Add(this.lbl);
            this.pnlPrivilage.Controls.Add(this.label9);
            this.pnlPrivilage.Location = new System.Drawing.Point(51, 221);
            this.pnlPrivilage.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146134534);
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(450, 192);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            //
            //lblAddNewPrivCard
            //
            this.lblAddNewPrivCard.AutoSize = true;
            this.lblAddNewPrivCard.Location = new System.Drawing.Point(158, 126);
            this.lblAddNewPrivCard.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371928151);
            this.lblAddNewPrivCard.Size = new System.Drawing.Size(51, 13);
            this.lblAddNewPrivCard.TabIndex = 42;
            this.lblAddNewPrivCard.TabStop = true;
            this.lblAddNewPrivCard.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670871816);
            this.lblAddNewPrivCard.Visible = false;
            this.lblAddNewPrivCard.LinkClicked += this.lblAddNewPrivCard_LinkClicked;
            //
            //btnPrivlegeApply
            //
            this.btnPrivlegeApply.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489780186);
            this.btnPrivlegeApply.ControlCode = null;
            this.btnPrivlegeApply.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393875940), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrivlegeApply.Location = new System.Drawing.Point(366, 120);
            this.btnPrivlegeApply.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692550946);
            this.btnPrivlegeApply.Size = new System.Drawing.Size(74, 23);
            this.btnPrivlegeApply.TabIndex = 30;
            this.btnPrivlegeApply.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916988210);
            this.btnPrivlegeApply.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659056869);
            this.btnPrivlegeApply.UseVisualStyleBackColor = true;
            this.btnPrivlegeApply.Click += this.btnPrivlegeApply_Click;
            //
            //btnPrevilageReset
            //
            this.btnPrevilageReset.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199374329);
            this.btnPrevilageReset.ControlCode = null;
            this.btnPrevilageReset.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838224569), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevilageReset.Location = new System.Drawing.Point(294, 120);
            this.btnPrevilageReset.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192882823);
            this.btnPrevilageReset.Size = new System.Drawing.Size(74, 23);
            this.btnPrevilageReset.TabIndex = 30;
            this.btnPrevilageReset.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780850679);
            this.btnPrevilageReset.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510329282);
            this.btnPrevilageReset.UseVisualStyleBackColor = true;
            this.btnPrevilageReset.Click += this.btnPrevilageReset_Click;
            //
            //pnlRedeem
            //
            this.pnlRedeem.ControlCode = null;
            this.pnlRedeem.Controls.Add(this.btnRedeem100);
            this.pnlRedeem.Controls.Add(this.btnRedeem200);
            this.pnlRedeem.Controls.Add(this.btnRedeem0);
            this.pnlRedeem.Controls.Add(this.btnRedeem150);
            this.pnlRedeem.Controls.Add(this.btnRedeem50);
            this.pnlRedeem.Location = new System.Drawing.Point(0, 145);
            this.pnlRedeem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350513250);
            this.pnlRedeem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRedeem.Size = new System.Drawing.Size(449, 41);
            this.pnlRedeem.TabIndex = 29;
            //
            //btnRedeem100
            //
            this.btnRedeem100.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191606592);
            this.btnRedeem100.ControlCode = null;
            this.btnRedeem100.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39395047), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem100.Location = new System.Drawing.Point(188, 4);
            this.btnRedeem100.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048387116);
            this.btnRedeem100.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem100.TabIndex = 25;
            this.btnRedeem100.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650522443);
            this.btnRedeem100.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116760213);
            this.btnRedeem100.UseVisualStyleBackColor = true;
            this.btnRedeem100.Click += this.btnRedeem100_Click_1;
            //
            //btnRedeem200
            //
            this.btnRedeem200.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911666861);
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286768742), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(26, 4);
            this.btnRedeem200.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146187668);
            this.btnRedeem200.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem200.TabIndex = 23;
            this.btnRedeem200.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254850282);
            this.btnRedeem200.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258847432);
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += this.btnRedeem100_Click_1;
            //
            //btnRedeem0
            //
            this.btnRedeem0.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111540316);
            this.btnRedeem0.ControlCode = null;
            this.btnRedeem0.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449548), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem0.Location = new System.Drawing.Point(350, 4);
            this.btnRedeem0.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350066488);
            this.btnRedeem0.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem0.TabIndex = 27;
            this.btnRedeem0.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510453558);
            this.btnRedeem0.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514715096);
            this.btnRedeem0.UseVisualStyleBackColor = true;
            this.btnRedeem0.Click += this.btnRedeem100_Click_1;
            //
            //btnRedeem150
            //
            this.btnRedeem150.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420434088);
            this.btnRedeem150.ControlCode = null;
            this.btnRedeem150.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052143163), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem150.Location = new System.Drawing.Point(107, 4);
            this.btnRedeem150.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10479711);
            this.btnRedeem150.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem150.TabIndex = 24;
            this.btnRedeem150.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514136222);
            this.btnRedeem150.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916985086);
            this.btnRedeem150.UseVisualStyleBackColor = true;
            this.btnRedeem150.Click += this.btnRedeem100_Click_1;
            //
            //btnRedeem50
            //
            this.btnRedeem50.ButtonValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783108956);
            this.btnRedeem50.ControlCode = null;
            this.btnRedeem50.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516527006), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem50.Location = new System.Drawing.Point(269, 4);
            this.btnRedeem50.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116760165);
            this.btnRedeem50.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem50.TabIndex = 26;
            this.btnRedeem50.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249710198);
            this.btnRedeem50.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243131025);
            this.btnRedeem50.UseVisualStyleBackColor = true;
            this.btnRedeem50.Click += this.btnRedeem100_Click_1;
            //
            //lblRedeemPoints
            //
            this.lblRedeemPoints.AutoSize = true;
            this.lblRedeemPoints.ControlCode = null;
            this.lblRedeemPoints.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192525419), 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemPoints.ForeColor = System.Drawing.Color.Red;
            this.lblRedeemPoints.Location = new System.Drawing.Point(3, 122);
            this.lblRedeemPoints.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869292378);
            this.lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            this.lblRedeemPoints.TabIndex = 28;
            this.lblRedeemPoints.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91428922);
            //
            //txtPBalance
            //
            this.txtPBalance.AllowEmptyString = true;
            this.txtPBalance.AutoFocusToPreviousControl = true;
            this.txtPBalance.AutoFoucsToNextControl = true;
            this.txtPBalance.ControlCode = null;
            this.txtPBalance.ControlValue = null;
            this.txtPBalance.EnableSpecialChar = true;
            this.txtPBalance.HideSelection = false;
            this.txtPBalance.IsValueChanged = false;
            this.txtPBalance.Location = new System.Drawing.Point(367, 94);
            this.txtPBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1226986250);
            this.txtPBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8566027);
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label42
            //
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(318, 98);
            this.label42.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910379787);
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710750567);
            //
            //lblPrivilageClose
            //
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667429580), 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            this.lblPrivilageClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552458787);
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844515022);
            this.lblPrivilageClose.Click += this.lblPrivilageClose_Click;
            //
            //txtRedeem
            //
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(367, 72);
            this.txtRedeem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516976878);
            this.txtRedeem.ReadOnly = true;
            this.txtRedeem.Size = new System.Drawing.Size(73, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358086132);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += this.txtRedeem_TextChanged;
            //
            //label41
            //
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(317, 76);
            this.label41.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120407348);
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873481127);
            //
            //txtAddPrvAmount
            //
            this.txtAddPrvAmount.AllowEmptyString = true;
            this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
            this.txtAddPrvAmount.AutoFoucsToNextControl = true;
            this.txtAddPrvAmount.ControlCode = null;
            this.txtAddPrvAmount.ControlValue = null;
            this.txtAddPrvAmount.EnableSpecialChar = true;
            this.txtAddPrvAmount.HideSelection = false;
            this.txtAddPrvAmount.IsValueChanged = false;
            this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            this.txtAddPrvAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242246645);
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514715128);
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label40
            //
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(338, 53);
            this.label40.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63578922);
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371867251);
            //
            //txtPrevOldBalance
            //
            this.txtPrevOldBalance.AllowEmptyString = true;
            this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
            this.txtPrevOldBalance.AutoFoucsToNextControl = true;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.ControlValue = null;
            this.txtPrevOldBalance.EnableSpecialChar = true;
            this.txtPrevOldBalance.HideSelection = false;
            this.txtPrevOldBalance.IsValueChanged = false;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            this.txtPrevOldBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146173870);
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400805397);
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //label39
            //
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(299, 30);
            this.label39.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202588169);
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558593998);
            //
            //txtPCardMobileNo
            //
            this.txtPCardMobileNo.AllowEmptyString = true;
            this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
            this.txtPCardMobileNo.AutoFoucsToNextControl = true;
            this.txtPCardMobileNo.ControlCode = null;
            this.txtPCardMobileNo.ControlValue = null;
            this.txtPCardMobileNo.EnableSpecialChar = true;
            this.txtPCardMobileNo.HideSelection = false;
            this.txtPCardMobileNo.IsValueChanged = false;
            this.txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
            this.txtPCardMobileNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308640459);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
        }
    }
}
