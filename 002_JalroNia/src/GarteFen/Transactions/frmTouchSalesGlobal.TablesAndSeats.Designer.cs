using ZenbeVia;

namespace GarteFen.Transactions
{

    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        
        

        private void InitializeComponentPart9()
        {
            //
            // dgvPendingOrderItems
            //

            dgvPendingOrderItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            PSI, PItem, PRate, PQty, PAmount, PProductID, PProductBatchID, PTableID, PUnitID,
            dgcOrdrItemNote, dgcOrderInvId, dgcOrderRefId, dgcOrderChecked});
            dgvPendingOrderItems.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227144428);
            dgvPendingOrderItems.RequiredColumnIndex = 0;
            dgvPendingOrderItems.RowHeadersWidth = 20;
            dgvPendingOrderItems.RowTemplate.Height = 40;
            dgvPendingOrderItems.ShowAutoSummary = false;
            dgvPendingOrderItems.ShowInserRowButton = false;
            dgvPendingOrderItems.ShowSummaryRow = false;
            dgvPendingOrderItems.Size = new System.Drawing.Size(375, 207);
            dgvPendingOrderItems.TabIndex = 2;
            dgvPendingOrderItems.UserNavigation = false;
            dgvPendingOrderItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderItems_CellContentClick);
            // 
            // PSI
            // 
            PSI.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99937079);
            PSI.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956430218);
            PSI.Width = 40;
            // 
            // PItem
            // 
            PItem.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058144135);
            PItem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383644058);
            // 
            // PRate
            // 
            PRate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000745958);
            PRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118452349);
            PRate.Width = 70;
            // 
            // PQty
            // 
            PQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371884523);
            PQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1103047899);
            PQty.Width = 50;
            // 
            // PAmount
            // 
            PAmount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489783298);
            PAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769316785);
            PAmount.Width = 80;
            // 
            // PProductID
            // 
            PProductID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387307856);
            PProductID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424098313);
            PProductID.Visible = false;
            // 
            // PProductBatchID
            // 
            PProductBatchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048390662);
            PProductBatchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393931712);
            PProductBatchID.Visible = false;
            // 
            // PTableID
            // 
            PTableID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052185105);
            PTableID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286707768);
            PTableID.Visible = false;
            // 
            // PUnitID
            // 
            PUnitID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659054151);
            PUnitID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1811871);
            PUnitID.Visible = false;
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnClearSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearSearch.ButtonValue = null;
            this.btnClearSearch.ControlCode = null;
            this.btnClearSearch.FlatAppearance.BorderSize = 0;
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479036694), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(904, 375);
            this.btnClearSearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052110667);
            this.btnClearSearch.Size = new System.Drawing.Size(42, 21);
            this.btnClearSearch.TabIndex = 207;
            this.btnClearSearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199362253);
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // txtSearchProducts
            // 
            this.txtSearchProducts.AllowEmptyString = true;
            this.txtSearchProducts.AutoFocusToPreviousControl = true;
            this.txtSearchProducts.AutoFoucsToNextControl = false;
            this.txtSearchProducts.ControlCode = null;
            this.txtSearchProducts.ControlValue = null;
            this.txtSearchProducts.EnableSpecialChar = true;
            this.txtSearchProducts.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558258568), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchProducts.HideSelection = false;
            this.txtSearchProducts.IsNumericTextBox = false;
            this.txtSearchProducts.IsValueChanged = false;
            this.txtSearchProducts.Location = new System.Drawing.Point(830, 345);
            this.txtSearchProducts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756145654);
            this.txtSearchProducts.Size = new System.Drawing.Size(117, 31);
            this.txtSearchProducts.TabIndex = 206;
            this.txtSearchProducts.TextChanged += new System.EventHandler(this.txtSearchProducts_TextChanged);
            this.txtSearchProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchProducts_KeyDown);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510412460), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(508, 377);
            this.lblCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199461113);
            this.lblCode.Size = new System.Drawing.Size(52, 16);
            this.lblCode.TabIndex = 205;
            this.lblCode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016484539);
            // 
            // lblNamesearch
            // 
            this.lblNamesearch.AutoSize = true;
            this.lblNamesearch.ControlCode = null;
            this.lblNamesearch.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609388813), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNamesearch.Location = new System.Drawing.Point(833, 377);
            this.lblNamesearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254802112);
            this.lblNamesearch.Size = new System.Drawing.Size(55, 16);
            this.lblNamesearch.TabIndex = 209;
            this.lblNamesearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580701277);
            // 
            // txtPCode
            // 
            this.txtPCode.AllowEmptyString = true;
            this.txtPCode.AutoFocusToPreviousControl = false;
            this.txtPCode.AutoFoucsToNextControl = false;
            this.txtPCode.ControlCode = null;
            this.txtPCode.ControlValue = null;
            this.txtPCode.EnableSpecialChar = true;
            this.txtPCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783120914), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPCode.HideSelection = false;
            this.txtPCode.IsNumericTextBox = false;
            this.txtPCode.IsValueChanged = false;
            this.txtPCode.Location = new System.Drawing.Point(505, 345);
            this.txtPCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800529775);
            this.txtPCode.Size = new System.Drawing.Size(68, 31);
            this.txtPCode.TabIndex = 208;
            this.txtPCode.TextChanged += new System.EventHandler(this.txtPCode_TextChanged);
            this.txtPCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPCode_KeyDown);
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.ControlCode = null;
            this.lblQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558604052), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(590, 377);
            this.lblQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917034310);
            this.lblQty.Size = new System.Drawing.Size(23, 16);
            this.lblQty.TabIndex = 210;
            this.lblQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120450250);
            // 
            // txtQtyCode
            // 
            this.txtQtyCode.AllowEmptyString = true;
            this.txtQtyCode.AutoFocusToPreviousControl = false;
            this.txtQtyCode.AutoFoucsToNextControl = false;
            this.txtQtyCode.ControlCode = null;
            this.txtQtyCode.ControlValue = null;
            this.txtQtyCode.EnableSpecialChar = true;
            this.txtQtyCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667429580), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtyCode.HideSelection = false;
            this.txtQtyCode.IsNumericTextBox = true;
            this.txtQtyCode.IsValueChanged = false;
            this.txtQtyCode.Location = new System.Drawing.Point(578, 345);
            this.txtQtyCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561446369);
            this.txtQtyCode.Size = new System.Drawing.Size(50, 31);
            this.txtQtyCode.TabIndex = 211;
            this.txtQtyCode.TextChanged += new System.EventHandler(this.txtQtyCode_TextChanged);
            this.txtQtyCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyCode_KeyDown);
            // 
            // btnEatTypeDelivery
            // 
            this.btnEatTypeDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeDelivery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnEatTypeDelivery.BackgroundImage = global::JalroNia.Properties.Resources.delivery;
            this.btnEatTypeDelivery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeDelivery.ButtonValue = null;
            this.btnEatTypeDelivery.ControlCode = null;
            this.btnEatTypeDelivery.FlatAppearance.BorderSize = 0;
            this.btnEatTypeDelivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeDelivery.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052143163), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeDelivery.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeDelivery.Location = new System.Drawing.Point(12, 516);
            this.btnEatTypeDelivery.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63827379);
            this.btnEatTypeDelivery.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeDelivery.TabIndex = 218;
            this.btnEatTypeDelivery.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1756118086);
            this.btnEatTypeDelivery.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761244910);
            this.btnEatTypeDelivery.UseVisualStyleBackColor = false;
            this.btnEatTypeDelivery.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // btnEatTypeParcel
            // 
            this.btnEatTypeParcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeParcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnEatTypeParcel.BackgroundImage = global::JalroNia.Properties.Resources.Parcel;
            this.btnEatTypeParcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeParcel.ButtonValue = null;
            this.btnEatTypeParcel.ControlCode = null;
            this.btnEatTypeParcel.FlatAppearance.BorderSize = 0;
            this.btnEatTypeParcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeParcel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561638258), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeParcel.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeParcel.Location = new System.Drawing.Point(133, 516);
            this.btnEatTypeParcel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421685304);
            this.btnEatTypeParcel.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeParcel.TabIndex = 217;
            this.btnEatTypeParcel.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710678835);
            this.btnEatTypeParcel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213252828);
            this.btnEatTypeParcel.UseVisualStyleBackColor = false;
            this.btnEatTypeParcel.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // btnEatTypeOUT
            // 
            this.btnEatTypeOUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeOUT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnEatTypeOUT.BackgroundImage = global::JalroNia.Properties.Resources.TakeAway;
            this.btnEatTypeOUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeOUT.ButtonValue = null;
            this.btnEatTypeOUT.ControlCode = null;
            this.btnEatTypeOUT.FlatAppearance.BorderSize = 0;
            this.btnEatTypeOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeOUT.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956491076), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeOUT.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeOUT.Location = new System.Drawing.Point(254, 516);
            this.btnEatTypeOUT.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279532237);
            this.btnEatTypeOUT.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeOUT.TabIndex = 215;
            this.btnEatTypeOUT.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735545368);
            this.btnEatTypeOUT.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194036265);
            this.btnEatTypeOUT.UseVisualStyleBackColor = false;
            this.btnEatTypeOUT.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // btnEatTypeIN
            // 
            this.btnEatTypeIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeIN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnEatTypeIN.BackgroundImage = global::JalroNia.Properties.Resources.dineinselected;
            this.btnEatTypeIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeIN.ButtonValue = null;
            this.btnEatTypeIN.ControlCode = null;
            this.btnEatTypeIN.FlatAppearance.BorderSize = 0;
            this.btnEatTypeIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeIN.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63634520), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeIN.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeIN.Location = new System.Drawing.Point(375, 516);
            this.btnEatTypeIN.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514072288);
            this.btnEatTypeIN.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeIN.TabIndex = 216;
            this.btnEatTypeIN.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87786907);
            this.btnEatTypeIN.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514106984);
            this.btnEatTypeIN.UseVisualStyleBackColor = false;
            this.btnEatTypeIN.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // gpbTables
            // 
            this.gpbTables.BackColor = System.Drawing.Color.Transparent;
            this.gpbTables.ControlCode = null;
            this.gpbTables.Controls.Add(this.btnVacant);
            this.gpbTables.Controls.Add(this.btnOccupaid);
            this.gpbTables.Controls.Add(this.chkAutoSeatSelect);
            this.gpbTables.Controls.Add(this.grpBxSeats);
            this.gpbTables.Controls.Add(this.btnfrmTableClose);
            this.gpbTables.Controls.Add(this.lblTokenToset);
            this.gpbTables.Controls.Add(this.txtTokenNostoSet);
            this.gpbTables.Controls.Add(this.lblSelectedSeat);
            this.gpbTables.Controls.Add(this.btnSetTableAndSeat);
            this.gpbTables.Controls.Add(this.pnlTables);
            this.gpbTables.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbTables.ForeColor = System.Drawing.Color.Teal;
            this.gpbTables.Location = new System.Drawing.Point(1055, 54);
            this.gpbTables.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.gpbTables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360358285);
            this.gpbTables.Size = new System.Drawing.Size(837, 402);
            this.gpbTables.TabIndex = 65;
            this.gpbTables.TabStop = false;
            this.gpbTables.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911613461);
            // 
            // btnVacant
            // 
            this.btnVacant.BackColor = System.Drawing.Color.Transparent;
            this.btnVacant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnVacant.ButtonValue = null;
            this.btnVacant.ControlCode = null;
            this.btnVacant.FlatAppearance.BorderSize = 0;
            this.btnVacant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacant.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580773309), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVacant.ForeColor = System.Drawing.Color.Black;
            this.btnVacant.Image = global::JalroNia.Properties.Resources.vacant32;
            this.btnVacant.Location = new System.Drawing.Point(645, 89);
            this.btnVacant.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783086970);
            this.btnVacant.Size = new System.Drawing.Size(80, 54);
            this.btnVacant.TabIndex = 52;
            this.btnVacant.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780749501);
            this.btnVacant.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVacant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVacant.UseVisualStyleBackColor = false;
            // 
            // btnOccupaid
            // 
            this.btnOccupaid.BackColor = System.Drawing.Color.Transparent;
            this.btnOccupaid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOccupaid.ButtonValue = null;
            this.btnOccupaid.ControlCode = null;
            this.btnOccupaid.FlatAppearance.BorderSize = 0;
            this.btnOccupaid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOccupaid.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956447818), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOccupaid.ForeColor = System.Drawing.Color.Black;
            this.btnOccupaid.Image = global::JalroNia.Properties.Resources.Occupied32;
            this.btnOccupaid.Location = new System.Drawing.Point(705, 89);
            this.btnOccupaid.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308516645);
            this.btnOccupaid.Size = new System.Drawing.Size(80, 54);
            this.btnOccupaid.TabIndex = 51;
            this.btnOccupaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956439788);
            this.btnOccupaid.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOccupaid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOccupaid.UseVisualStyleBackColor = false;
            // 
            // chkAutoSeatSelect
            // 
            this.chkAutoSeatSelect.AutoFoucsToNextControl = true;
            this.chkAutoSeatSelect.AutoSize = true;
            this.chkAutoSeatSelect.ControlCode = null;
            this.chkAutoSeatSelect.ControlValue = null;
            this.chkAutoSeatSelect.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130084348), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoSeatSelect.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSeatSelect.IsValueChanged = false;
            this.chkAutoSeatSelect.Location = new System.Drawing.Point(153, 92);
            this.chkAutoSeatSelect.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7731966);
            this.chkAutoSeatSelect.Size = new System.Drawing.Size(111, 24);
            this.chkAutoSeatSelect.TabIndex = 7;
            this.chkAutoSeatSelect.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561446623);
            this.chkAutoSeatSelect.UseVisualStyleBackColor = true;
            this.chkAutoSeatSelect.CheckedChanged += new System.EventHandler(this.chkAutoSeatSelect_CheckedChanged);
            // 
            // grpBxSeats
            // 
            this.grpBxSeats.BackColor = System.Drawing.Color.Transparent;
            this.grpBxSeats.ControlCode = null;
            this.grpBxSeats.Controls.Add(this.btnSeatA);
            this.grpBxSeats.Controls.Add(this.btnSeatC);
            this.grpBxSeats.Controls.Add(this.btnSeatH);
            this.grpBxSeats.Controls.Add(this.btnSeatG);
            this.grpBxSeats.Controls.Add(this.btnSeatF);
            this.grpBxSeats.Controls.Add(this.btnSeatE);
            this.grpBxSeats.Controls.Add(this.btnSeatD);
            this.grpBxSeats.Controls.Add(this.btnSeatB);
            this.grpBxSeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpBxSeats.Location = new System.Drawing.Point(10, 117);
            this.grpBxSeats.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442722912);
            this.grpBxSeats.Size = new System.Drawing.Size(478, 55);
            this.grpBxSeats.TabIndex = 5;
            this.grpBxSeats.TabStop = false;
            this.grpBxSeats.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586148611);
            // 
            // btnSeatA
            // 
            this.btnSeatA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatA.ButtonValue = null;
            this.btnSeatA.ControlCode = null;
            this.btnSeatA.FlatAppearance.BorderSize = 0;
            this.btnSeatA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatA.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58370140), 14F);
            this.btnSeatA.ForeColor = System.Drawing.Color.White;
            this.btnSeatA.Location = new System.Drawing.Point(13, 14);
            this.btnSeatA.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91367016);
            this.btnSeatA.Size = new System.Drawing.Size(41, 37);
            this.btnSeatA.TabIndex = 1;
            this.btnSeatA.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032767255);
            this.btnSeatA.UseVisualStyleBackColor = false;
            this.btnSeatA.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatC
            // 
            this.btnSeatC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatC.ButtonValue = null;
            this.btnSeatC.ControlCode = null;
            this.btnSeatC.FlatAppearance.BorderSize = 0;
            this.btnSeatC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatC.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508955101), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatC.ForeColor = System.Drawing.Color.White;
            this.btnSeatC.Location = new System.Drawing.Point(131, 14);
            this.btnSeatC.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650588023);
            this.btnSeatC.Size = new System.Drawing.Size(41, 37);
            this.btnSeatC.TabIndex = 9;
            this.btnSeatC.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342583294);
            this.btnSeatC.UseVisualStyleBackColor = false;
            this.btnSeatC.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatH
            // 
            this.btnSeatH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatH.ButtonValue = null;
            this.btnSeatH.ControlCode = null;
            this.btnSeatH.FlatAppearance.BorderSize = 0;
            this.btnSeatH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatH.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417507828), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatH.ForeColor = System.Drawing.Color.White;
            this.btnSeatH.Location = new System.Drawing.Point(426, 14);
            this.btnSeatH.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418691529);
            this.btnSeatH.Size = new System.Drawing.Size(41, 37);
            this.btnSeatH.TabIndex = 14;
            this.btnSeatH.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91434220);
            this.btnSeatH.UseVisualStyleBackColor = false;
            this.btnSeatH.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatG
            // 
            this.btnSeatG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatG.ButtonValue = null;
            this.btnSeatG.ControlCode = null;
            this.btnSeatG.FlatAppearance.BorderSize = 0;
            this.btnSeatG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatG.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603555634), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatG.ForeColor = System.Drawing.Color.White;
            this.btnSeatG.Location = new System.Drawing.Point(367, 14);
            this.btnSeatG.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610070810);
            this.btnSeatG.Size = new System.Drawing.Size(41, 37);
            this.btnSeatG.TabIndex = 13;
            this.btnSeatG.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126435408);
            this.btnSeatG.UseVisualStyleBackColor = false;
            this.btnSeatG.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatF
            // 
            this.btnSeatF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatF.ButtonValue = null;
            this.btnSeatF.ControlCode = null;
            this.btnSeatF.FlatAppearance.BorderSize = 0;
            this.btnSeatF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatF.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580734413), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatF.ForeColor = System.Drawing.Color.White;
            this.btnSeatF.Location = new System.Drawing.Point(308, 14);
            this.btnSeatF.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28191942);
            this.btnSeatF.Size = new System.Drawing.Size(41, 37);
            this.btnSeatF.TabIndex = 12;
            this.btnSeatF.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048384702);
            this.btnSeatF.UseVisualStyleBackColor = false;
            this.btnSeatF.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatE
            // 
            this.btnSeatE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatE.ButtonValue = null;
            this.btnSeatE.ControlCode = null;
            this.btnSeatE.FlatAppearance.BorderSize = 0;
            this.btnSeatE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatE.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814717907), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatE.ForeColor = System.Drawing.Color.White;
            this.btnSeatE.Location = new System.Drawing.Point(249, 14);
            this.btnSeatE.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954627605);
            this.btnSeatE.Size = new System.Drawing.Size(41, 37);
            this.btnSeatE.TabIndex = 11;
            this.btnSeatE.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116761663);
            this.btnSeatE.UseVisualStyleBackColor = false;
            this.btnSeatE.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatD
            // 
            this.btnSeatD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatD.ButtonValue = null;
            this.btnSeatD.ControlCode = null;
            this.btnSeatD.FlatAppearance.BorderSize = 0;
            this.btnSeatD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatD.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387307290), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatD.ForeColor = System.Drawing.Color.White;
            this.btnSeatD.Location = new System.Drawing.Point(190, 14);
            this.btnSeatD.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146252858);
            this.btnSeatD.Size = new System.Drawing.Size(41, 37);
            this.btnSeatD.TabIndex = 10;
            this.btnSeatD.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421781450);
            this.btnSeatD.UseVisualStyleBackColor = false;
            this.btnSeatD.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatB
            // 
            this.btnSeatB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatB.ButtonValue = null;
            this.btnSeatB.ControlCode = null;
            this.btnSeatB.FlatAppearance.BorderSize = 0;
            this.btnSeatB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatB.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576495052), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatB.ForeColor = System.Drawing.Color.White;
            this.btnSeatB.Location = new System.Drawing.Point(72, 14);
            this.btnSeatB.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271952945);
            this.btnSeatB.Size = new System.Drawing.Size(41, 37);
            this.btnSeatB.TabIndex = 8;
            this.btnSeatB.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747232969);
            this.btnSeatB.UseVisualStyleBackColor = false;
            this.btnSeatB.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnfrmTableClose
            // 
            this.btnfrmTableClose.BackgroundImage = global::JalroNia.Properties.Resources.closebtncm;
            this.btnfrmTableClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnfrmTableClose.ButtonValue = null;
            this.btnfrmTableClose.ControlCode = null;
            this.btnfrmTableClose.FlatAppearance.BorderSize = 0;
            this.btnfrmTableClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfrmTableClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366582753), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfrmTableClose.Location = new System.Drawing.Point(562, 115);
            this.btnfrmTableClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350062038);
            this.btnfrmTableClose.Size = new System.Drawing.Size(77, 48);
            this.btnfrmTableClose.TabIndex = 33;
            this.btnfrmTableClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007451177);
            this.btnfrmTableClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnfrmTableClose.UseVisualStyleBackColor = true;
            this.btnfrmTableClose.Click += new System.EventHandler(this.btnfrmTableClose_Click);
            // 
            // lblTokenToset
            // 
            this.lblTokenToset.AutoSize = true;
            this.lblTokenToset.ControlCode = null;
            this.lblTokenToset.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514140526), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTokenToset.ForeColor = System.Drawing.Color.Red;
            this.lblTokenToset.Location = new System.Drawing.Point(270, 94);
            this.lblTokenToset.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833097225);
            this.lblTokenToset.Size = new System.Drawing.Size(84, 25);
            this.lblTokenToset.TabIndex = 11;
            this.lblTokenToset.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278827084);
            // 
            // txtTokenNostoSet
            // 
            this.txtTokenNostoSet.AllowEmptyString = true;
            this.txtTokenNostoSet.AutoFocusToPreviousControl = true;
            this.txtTokenNostoSet.AutoFoucsToNextControl = true;
            this.txtTokenNostoSet.ControlCode = null;
            this.txtTokenNostoSet.ControlValue = null;
            this.txtTokenNostoSet.EnableSpecialChar = true;
            this.txtTokenNostoSet.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706353195), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNostoSet.HideSelection = false;
            this.txtTokenNostoSet.IsNumericTextBox = false;
            this.txtTokenNostoSet.IsValueChanged = false;
            this.txtTokenNostoSet.Location = new System.Drawing.Point(360, 91);
            this.txtTokenNostoSet.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769295329);
            this.txtTokenNostoSet.Size = new System.Drawing.Size(88, 29);
            this.txtTokenNostoSet.TabIndex = 10;
            this.txtTokenNostoSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSelectedSeat
            // 
            this.lblSelectedSeat.AutoSize = true;
            this.lblSelectedSeat.ControlCode = null;
            this.lblSelectedSeat.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261696736), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedSeat.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedSeat.Location = new System.Drawing.Point(23, 92);
            this.lblSelectedSeat.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -832987729);
            this.lblSelectedSeat.Size = new System.Drawing.Size(26, 25);
            this.lblSelectedSeat.TabIndex = 9;
            this.lblSelectedSeat.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191604158);
            // 
            // btnSetTableAndSeat
            // 
            this.btnSetTableAndSeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSetTableAndSeat.ButtonValue = null;
            this.btnSetTableAndSeat.ControlCode = null;
            this.btnSetTableAndSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetTableAndSeat.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172498), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetTableAndSeat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSetTableAndSeat.Location = new System.Drawing.Point(474, 126);
            this.btnSetTableAndSeat.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048355318);
            this.btnSetTableAndSeat.Size = new System.Drawing.Size(82, 40);
            this.btnSetTableAndSeat.TabIndex = 6;
            this.btnSetTableAndSeat.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371850451);
            this.btnSetTableAndSeat.UseVisualStyleBackColor = false;
            this.btnSetTableAndSeat.Visible = false;
            this.btnSetTableAndSeat.Click += new System.EventHandler(this.btnSetTableAndSeat_Click_1);
            // 
            // pnlTables
            // 
            this.pnlTables.AutoScroll = true;
            this.pnlTables.BackColor = System.Drawing.Color.Transparent;
            this.pnlTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTables.ControlCode = null;
            this.pnlTables.Controls.Add(this.btnSittingTable);
            this.pnlTables.Location = new System.Drawing.Point(6, 14);
            this.pnlTables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956417954);
            this.pnlTables.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTables.Size = new System.Drawing.Size(122, 78);
            this.pnlTables.TabIndex = 0;
            // 
            // btnSittingTable
            // 
            this.btnSittingTable.BackColor = System.Drawing.Color.Transparent;
            this.btnSittingTable.BackgroundImage = global::JalroNia.Properties.Resources.tableVacant;
            this.btnSittingTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSittingTable.ButtonValue = null;
            this.btnSittingTable.ControlCode = null;
            this.btnSittingTable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSittingTable.FlatAppearance.BorderSize = 0;
            this.btnSittingTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSittingTable.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032777871), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSittingTable.ForeColor = System.Drawing.Color.White;
            this.btnSittingTable.Location = new System.Drawing.Point(3, 2);
            this.btnSittingTable.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28218120);
            this.btnSittingTable.Size = new System.Drawing.Size(79, 70);
            this.btnSittingTable.TabIndex = 17;
            this.btnSittingTable.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193184787);
            this.btnSittingTable.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSittingTable.UseVisualStyleBackColor = false;
            this.btnSittingTable.Visible = false;
            this.btnSittingTable.Click += new System.EventHandler(this.btnSittingTable_Click);
            // 
            // txtOpenProduct
            // 
            this.txtOpenProduct.AllowEmptyString = true;
            this.txtOpenProduct.AutoFocusToPreviousControl = false;
            this.txtOpenProduct.AutoFoucsToNextControl = false;
            this.txtOpenProduct.ControlCode = null;
            this.txtOpenProduct.ControlValue = null;
            this.txtOpenProduct.EnableSpecialChar = true;
            this.txtOpenProduct.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400804361), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpenProduct.HideSelection = false;
            this.txtOpenProduct.IsNumericTextBox = false;
            this.txtOpenProduct.IsValueChanged = false;
            this.txtOpenProduct.Location = new System.Drawing.Point(731, 345);
            this.txtOpenProduct.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10377087);
            this.txtOpenProduct.Size = new System.Drawing.Size(96, 31);
            this.txtOpenProduct.TabIndex = 221;
            this.txtOpenProduct.TextChanged += new System.EventHandler(this.txtOpenProduct_TextChanged);
            this.txtOpenProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOpenProduct_KeyDown);
            // 
            // lblOpenProduct
            // 
            this.lblOpenProduct.AutoSize = true;
            this.lblOpenProduct.ControlCode = null;
            this.lblOpenProduct.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286725992), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpenProduct.Location = new System.Drawing.Point(736, 377);
            this.lblOpenProduct.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286669828);
            this.lblOpenProduct.Size = new System.Drawing.Size(65, 16);
            this.lblOpenProduct.TabIndex = 222;
            this.lblOpenProduct.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869394222);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.ControlCode = null;
            this.lblRate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120408802), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(655, 377);
            this.lblRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262721397);
            this.lblRate.Size = new System.Drawing.Size(26, 16);
            this.lblRate.TabIndex = 219;
            this.lblRate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805869265);
            // 
            // txtRateCode
            // 
            this.txtRateCode.AllowEmptyString = true;
            this.txtRateCode.AutoFocusToPreviousControl = false;
            this.txtRateCode.AutoFoucsToNextControl = false;
            this.txtRateCode.ControlCode = null;
            this.txtRateCode.ControlValue = null;
            this.txtRateCode.EnableSpecialChar = true;
            this.txtRateCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418744539), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRateCode.HideSelection = false;
            this.txtRateCode.IsNumericTextBox = true;
            this.txtRateCode.IsValueChanged = false;
            this.txtRateCode.Location = new System.Drawing.Point(634, 345);
            this.txtRateCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918598020);
            this.txtRateCode.Size = new System.Drawing.Size(89, 31);
            this.txtRateCode.TabIndex = 220;
            this.txtRateCode.TextChanged += new System.EventHandler(this.txtRateCode_TextChanged);
            this.txtRateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRateCode_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.linkInsertRow);
            this.panel1.Controls.Add(this.upDownBtn);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.lblAddress);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtTokenNo);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.cbEatType);
            this.panel1.Controls.Add(this.txtDailyVNo);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.btnLoadOrderByTableNo);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.btnLoadOrder);
            this.panel1.Controls.Add(this.lblNotes);
            this.panel1.Controls.Add(this.lblMobile);
            this.panel1.Controls.Add(this.txtNotes1);
            this.panel1.Controls.Add(this.txtMobileNo);
            this.panel1.Controls.Add(this.lblPlaces);
            this.panel1.Controls.Add(this.txtNameTbBill);
            this.panel1.Controls.Add(this.btnPrevItems);
            this.panel1.Controls.Add(this.setDeiveryTime);
            this.panel1.Controls.Add(this.btnPartySearch);
            this.panel1.Controls.Add(this.lblWaiter);
            this.panel1.Controls.Add(this.cbwaiter);
            this.panel1.Controls.Add(this.lblNoGst);
            this.panel1.Controls.Add(this.txtNoOfGuests);
            this.panel1.Controls.Add(this.txtSeatNo);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.chkGuest);
            this.panel1.Controls.Add(this.chkBillNumber);
            this.panel1.Controls.Add(this.lblOrderNo1);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtOrderNo);
            this.panel1.Controls.Add(this.txtBillNum);
            this.panel1.Controls.Add(this.txtTableNoTbBill);
            this.panel1.Location = new System.Drawing.Point(6, 45);
            this.panel1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442823810);
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(497, 161);
            this.panel1.TabIndex = 16;
            // 
            // linkInsertRow
            // 
            this.linkInsertRow.AutoSize = true;
            this.linkInsertRow.ControlCode = null;
            this.linkInsertRow.Location = new System.Drawing.Point(60, 144);
            this.linkInsertRow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710638099);
            this.linkInsertRow.Size = new System.Drawing.Size(90, 13);
            this.linkInsertRow.TabIndex = 215;
            this.linkInsertRow.TabStop = true;
            this.linkInsertRow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600271362);
            this.linkInsertRow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInsertRow_LinkClicked);
            // 
            // upDownBtn
            // 
            this.upDownBtn.Location = new System.Drawing.Point(197, 5);
            this.upDownBtn.Maximum = 999999999;
            this.upDownBtn.Minimum = -999999999;
            this.upDownBtn.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048354554);
            this.upDownBtn.Size = new System.Drawing.Size(15, 22);
            this.upDownBtn.TabIndex = 110;
            this.upDownBtn.Visible = false;
            this.upDownBtn.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_UpClick);
            this.upDownBtn.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_DownClick);
            this.upDownBtn.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownBtn_Scroll);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894281388), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(218, 133);
            this.label35.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118436661);
            this.label35.Size = new System.Drawing.Size(44, 14);
            this.label35.TabIndex = 214;
            this.label35.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954639403);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479036520), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(223, 55);
            this.lblAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561699198);
            this.lblAddress.Size = new System.Drawing.Size(55, 16);
            this.lblAddress.TabIndex = 213;
            this.lblAddress.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514729800);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsNumericTextBox = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(281, 54);
            this.txtAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005014589);
            this.txtAddress.Size = new System.Drawing.Size(207, 20);
            this.txtAddress.TabIndex = 8;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Blue;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.ButtonValue = null;
            this.btnUp.ControlCode = null;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63728869), 12F);
            this.btnUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnUp.Location = new System.Drawing.Point(457, 103);
            this.btnUp.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126430508);
            this.btnUp.Size = new System.Drawing.Size(31, 29);
            this.btnUp.TabIndex = 26;
            this.btnUp.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516573300);
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118412951), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(433, 137);
            this.label22.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949503028);
            this.label22.Size = new System.Drawing.Size(34, 16);
            this.label22.TabIndex = 210;
            this.label22.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949553268);
            this.label22.Visible = false;
            // 
            // txtTokenNo
            // 
            this.txtTokenNo.AllowEmptyString = true;
            this.txtTokenNo.AutoFocusToPreviousControl = true;
            this.txtTokenNo.AutoFoucsToNextControl = true;
            this.txtTokenNo.BackColor = System.Drawing.Color.White;
            this.txtTokenNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTokenNo.ControlCode = null;
            this.txtTokenNo.ControlValue = null;
            this.txtTokenNo.Enabled = false;
            this.txtTokenNo.EnableSpecialChar = true;
            this.txtTokenNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710748931), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNo.HideSelection = false;
            this.txtTokenNo.IsNumericTextBox = false;
            this.txtTokenNo.IsValueChanged = false;
            this.txtTokenNo.Location = new System.Drawing.Point(220, 103);
            this.txtTokenNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659116113);
            this.txtTokenNo.Size = new System.Drawing.Size(58, 29);
            this.txtTokenNo.TabIndex = 13;
            this.txtTokenNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Blue;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.ButtonValue = null;
            this.btnDown.ControlCode = null;
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910399655), 12F);
            this.btnDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnDown.Location = new System.Drawing.Point(3, 103);
            this.btnDown.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258772372);
            this.btnDown.Size = new System.Drawing.Size(31, 29);
            this.btnDown.TabIndex = 86;
            this.btnDown.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016497975);
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // cbEatType
            // 
            this.cbEatType.AllowDrop = true;
            this.cbEatType.AllowEmptyString = true;
            this.cbEatType.AllowNonListItem = false;
            this.cbEatType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEatType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEatType.AutoFocusToPreviousControl = true;
            this.cbEatType.AutoFoucsToNextControl = true;
            this.cbEatType.BackColor = System.Drawing.Color.White;
            this.cbEatType.ControlCode = null;
            this.cbEatType.ControlValue = null;
            this.cbEatType.Enabled = false;
        }
    }
}
