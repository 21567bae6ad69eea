namespace GarteFen.Transactions
{
    partial class frmTouchSalesGlobal
    {
        /// <summary>
        /// The part of the layout that InitializeComponent calls as InitializeComponentPart8:
        /// the bill keypad, the merge and pending-order grids, as the touch sales form of the main
        /// application (JalroNia.Inventory.Transactions.frmTouchSales) sets them, limited to this
        /// form's controls and handlers.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSalesGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTables)).BeginInit();
            this.pnlKeyboard.Controls.Add(this.btnBackSpaceTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumCancelTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNumDeleteTbBill);
            this.pnlKeyboard.Controls.Add(this.btnEnterTbBill);
            this.pnlKeyboard.Controls.Add(this.btnAddTbBill);
            this.pnlKeyboard.Controls.Add(this.btnPointTbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum0TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum9TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum7TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum8TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum6TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum4TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum5TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum3TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum1TbBill);
            this.pnlKeyboard.Controls.Add(this.btnNum2TbBill);
            // 
            // btnBackSpaceTbBill
            // 
            this.btnBackSpaceTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnBackSpaceTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackSpaceTbBill.BackgroundImage")));
            this.btnBackSpaceTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackSpaceTbBill.ButtonValue = null;
            this.btnBackSpaceTbBill.ControlCode = null;
            this.btnBackSpaceTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBackSpaceTbBill.FlatAppearance.BorderSize = 0;
            this.btnBackSpaceTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackSpaceTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackSpaceTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnBackSpaceTbBill.Location = new System.Drawing.Point(321, 3);
            this.btnBackSpaceTbBill.Name = "btnBackSpaceTbBill";
            this.btnBackSpaceTbBill.Size = new System.Drawing.Size(51, 51);
            this.btnBackSpaceTbBill.TabIndex = 68;
            this.btnBackSpaceTbBill.Text = "⌫";
            this.btnBackSpaceTbBill.UseVisualStyleBackColor = false;
            this.btnBackSpaceTbBill.Click += new System.EventHandler(this.btnNumCancelTbBill_Click);
            // 
            // btnNumCancelTbBill
            // 
            this.btnNumCancelTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumCancelTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumCancelTbBill.BackgroundImage")));
            this.btnNumCancelTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNumCancelTbBill.ButtonValue = null;
            this.btnNumCancelTbBill.ControlCode = null;
            this.btnNumCancelTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumCancelTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumCancelTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumCancelTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumCancelTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumCancelTbBill.Location = new System.Drawing.Point(321, 109);
            this.btnNumCancelTbBill.Name = "btnNumCancelTbBill";
            this.btnNumCancelTbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNumCancelTbBill.TabIndex = 67;
            this.btnNumCancelTbBill.Text = "×";
            this.btnNumCancelTbBill.UseVisualStyleBackColor = false;
            // 
            // btnNumDeleteTbBill
            // 
            this.btnNumDeleteTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNumDeleteTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNumDeleteTbBill.BackgroundImage")));
            this.btnNumDeleteTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNumDeleteTbBill.ButtonValue = null;
            this.btnNumDeleteTbBill.ControlCode = null;
            this.btnNumDeleteTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNumDeleteTbBill.FlatAppearance.BorderSize = 0;
            this.btnNumDeleteTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumDeleteTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumDeleteTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNumDeleteTbBill.Location = new System.Drawing.Point(321, 56);
            this.btnNumDeleteTbBill.Name = "btnNumDeleteTbBill";
            this.btnNumDeleteTbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNumDeleteTbBill.TabIndex = 66;
            this.btnNumDeleteTbBill.Text = "♦";
            this.btnNumDeleteTbBill.UseVisualStyleBackColor = false;
            this.btnNumDeleteTbBill.Click += new System.EventHandler(this.btnNumDeleteTbBill_Click_1);
            // 
            // btnEnterTbBill
            // 
            this.btnEnterTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnEnterTbBill.BackgroundImage = global::JalroNia.Properties.Resources.addbtn;
            this.btnEnterTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEnterTbBill.ButtonValue = null;
            this.btnEnterTbBill.ControlCode = null;
            this.btnEnterTbBill.FlatAppearance.BorderSize = 0;
            this.btnEnterTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnterTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnterTbBill.Location = new System.Drawing.Point(163, 5);
            this.btnEnterTbBill.Name = "btnEnterTbBill";
            this.btnEnterTbBill.Size = new System.Drawing.Size(155, 49);
            this.btnEnterTbBill.TabIndex = 65;
            this.btnEnterTbBill.Text = "Enter";
            this.btnEnterTbBill.UseVisualStyleBackColor = false;
            this.btnEnterTbBill.Click += new System.EventHandler(this.btnEnterTbBill_Click);
            // 
            // btnAddTbBill
            // 
            this.btnAddTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnAddTbBill.BackgroundImage = global::JalroNia.Properties.Resources.addbtn;
            this.btnAddTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddTbBill.ButtonValue = null;
            this.btnAddTbBill.ControlCode = null;
            this.btnAddTbBill.FlatAppearance.BorderSize = 0;
            this.btnAddTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddTbBill.Location = new System.Drawing.Point(163, 111);
            this.btnAddTbBill.Name = "btnAddTbBill";
            this.btnAddTbBill.Size = new System.Drawing.Size(155, 49);
            this.btnAddTbBill.TabIndex = 64;
            this.btnAddTbBill.Text = "Add";
            this.btnAddTbBill.UseVisualStyleBackColor = false;
            // 
            // btnPointTbBill
            // 
            this.btnPointTbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnPointTbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPointTbBill.BackgroundImage")));
            this.btnPointTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPointTbBill.ButtonValue = null;
            this.btnPointTbBill.ControlCode = null;
            this.btnPointTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPointTbBill.FlatAppearance.BorderSize = 0;
            this.btnPointTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPointTbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnPointTbBill.Location = new System.Drawing.Point(215, 57);
            this.btnPointTbBill.Name = "btnPointTbBill";
            this.btnPointTbBill.Size = new System.Drawing.Size(101, 49);
            this.btnPointTbBill.TabIndex = 63;
            this.btnPointTbBill.Text = "•";
            this.btnPointTbBill.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPointTbBill.UseVisualStyleBackColor = false;
            this.btnPointTbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum0TbBill
            // 
            this.btnNum0TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum0TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum0TbBill.BackgroundImage")));
            this.btnNum0TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum0TbBill.ButtonValue = null;
            this.btnNum0TbBill.ControlCode = null;
            this.btnNum0TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum0TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum0TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum0TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum0TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum0TbBill.Location = new System.Drawing.Point(162, 56);
            this.btnNum0TbBill.Name = "btnNum0TbBill";
            this.btnNum0TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum0TbBill.TabIndex = 62;
            this.btnNum0TbBill.Text = "0";
            this.btnNum0TbBill.UseVisualStyleBackColor = false;
            this.btnNum0TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum9TbBill
            // 
            this.btnNum9TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum9TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum9TbBill.BackgroundImage")));
            this.btnNum9TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum9TbBill.ButtonValue = null;
            this.btnNum9TbBill.ControlCode = null;
            this.btnNum9TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum9TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum9TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum9TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum9TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum9TbBill.Location = new System.Drawing.Point(109, 111);
            this.btnNum9TbBill.Name = "btnNum9TbBill";
            this.btnNum9TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum9TbBill.TabIndex = 61;
            this.btnNum9TbBill.Text = "9";
            this.btnNum9TbBill.UseVisualStyleBackColor = false;
            this.btnNum9TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum7TbBill
            // 
            this.btnNum7TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum7TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum7TbBill.BackgroundImage")));
            this.btnNum7TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum7TbBill.ButtonValue = null;
            this.btnNum7TbBill.ControlCode = null;
            this.btnNum7TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum7TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum7TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum7TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum7TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum7TbBill.Location = new System.Drawing.Point(3, 111);
            this.btnNum7TbBill.Name = "btnNum7TbBill";
            this.btnNum7TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum7TbBill.TabIndex = 60;
            this.btnNum7TbBill.Text = "7";
            this.btnNum7TbBill.UseVisualStyleBackColor = false;
            this.btnNum7TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum8TbBill
            // 
            this.btnNum8TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum8TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum8TbBill.BackgroundImage")));
            this.btnNum8TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum8TbBill.ButtonValue = null;
            this.btnNum8TbBill.ControlCode = null;
            this.btnNum8TbBill.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnNum8TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum8TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum8TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum8TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum8TbBill.Location = new System.Drawing.Point(56, 111);
            this.btnNum8TbBill.Name = "btnNum8TbBill";
            this.btnNum8TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum8TbBill.TabIndex = 59;
            this.btnNum8TbBill.Text = "8";
            this.btnNum8TbBill.UseVisualStyleBackColor = false;
            this.btnNum8TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum6TbBill
            // 
            this.btnNum6TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum6TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum6TbBill.BackgroundImage")));
            this.btnNum6TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum6TbBill.ButtonValue = null;
            this.btnNum6TbBill.ControlCode = null;
            this.btnNum6TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum6TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum6TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum6TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum6TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum6TbBill.Location = new System.Drawing.Point(109, 57);
            this.btnNum6TbBill.Name = "btnNum6TbBill";
            this.btnNum6TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum6TbBill.TabIndex = 58;
            this.btnNum6TbBill.Text = "6";
            this.btnNum6TbBill.UseVisualStyleBackColor = false;
            this.btnNum6TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum4TbBill
            // 
            this.btnNum4TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum4TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum4TbBill.BackgroundImage")));
            this.btnNum4TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum4TbBill.ButtonValue = null;
            this.btnNum4TbBill.ControlCode = null;
            this.btnNum4TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum4TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum4TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum4TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum4TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum4TbBill.Location = new System.Drawing.Point(3, 57);
            this.btnNum4TbBill.Name = "btnNum4TbBill";
            this.btnNum4TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum4TbBill.TabIndex = 57;
            this.btnNum4TbBill.Text = "4";
            this.btnNum4TbBill.UseVisualStyleBackColor = false;
            this.btnNum4TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum5TbBill
            // 
            this.btnNum5TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum5TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum5TbBill.BackgroundImage")));
            this.btnNum5TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum5TbBill.ButtonValue = null;
            this.btnNum5TbBill.ControlCode = null;
            this.btnNum5TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum5TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum5TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum5TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum5TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum5TbBill.Location = new System.Drawing.Point(56, 57);
            this.btnNum5TbBill.Name = "btnNum5TbBill";
            this.btnNum5TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum5TbBill.TabIndex = 56;
            this.btnNum5TbBill.Text = "5";
            this.btnNum5TbBill.UseVisualStyleBackColor = false;
            this.btnNum5TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum3TbBill
            // 
            this.btnNum3TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum3TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum3TbBill.BackgroundImage")));
            this.btnNum3TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum3TbBill.ButtonValue = null;
            this.btnNum3TbBill.ControlCode = null;
            this.btnNum3TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum3TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum3TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum3TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum3TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum3TbBill.Location = new System.Drawing.Point(109, 3);
            this.btnNum3TbBill.Name = "btnNum3TbBill";
            this.btnNum3TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum3TbBill.TabIndex = 55;
            this.btnNum3TbBill.Text = "3";
            this.btnNum3TbBill.UseVisualStyleBackColor = false;
            this.btnNum3TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum1TbBill
            // 
            this.btnNum1TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum1TbBill.BackgroundImage = global::JalroNia.Properties.Resources.numbtn;
            this.btnNum1TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum1TbBill.ButtonValue = null;
            this.btnNum1TbBill.ControlCode = null;
            this.btnNum1TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum1TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum1TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum1TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum1TbBill.Location = new System.Drawing.Point(3, 3);
            this.btnNum1TbBill.Name = "btnNum1TbBill";
            this.btnNum1TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum1TbBill.TabIndex = 54;
            this.btnNum1TbBill.Text = "1";
            this.btnNum1TbBill.UseVisualStyleBackColor = false;
            this.btnNum1TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // btnNum2TbBill
            // 
            this.btnNum2TbBill.BackColor = System.Drawing.Color.Transparent;
            this.btnNum2TbBill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNum2TbBill.BackgroundImage")));
            this.btnNum2TbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNum2TbBill.ButtonValue = null;
            this.btnNum2TbBill.ControlCode = null;
            this.btnNum2TbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNum2TbBill.FlatAppearance.BorderSize = 0;
            this.btnNum2TbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNum2TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNum2TbBill.ForeColor = System.Drawing.Color.Transparent;
            this.btnNum2TbBill.Location = new System.Drawing.Point(56, 3);
            this.btnNum2TbBill.Name = "btnNum2TbBill";
            this.btnNum2TbBill.Size = new System.Drawing.Size(51, 51);
            this.btnNum2TbBill.TabIndex = 53;
            this.btnNum2TbBill.Text = "2";
            this.btnNum2TbBill.UseVisualStyleBackColor = false;
            this.btnNum2TbBill.Click += new System.EventHandler(this.btnNum1TbBill_Click);
            // 
            // MRate
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.MRate.HeaderText = "Rate";
            this.MRate.Name = "MRate";
            this.MRate.Width = 60;
            // 
            // MQty
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MQty.DefaultCellStyle = dataGridViewCellStyle9;
            this.MQty.HeaderText = "Qty";
            this.MQty.Name = "MQty";
            this.MQty.Width = 40;
            // 
            // MAmount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.MAmount.HeaderText = "Amount";
            this.MAmount.Name = "MAmount";
            this.MAmount.Width = 70;
            // 
            // MProductID
            // 
            this.MProductID.HeaderText = "MProductID";
            this.MProductID.Name = "MProductID";
            this.MProductID.Visible = false;
            // 
            // MProductBatchID
            // 
            this.MProductBatchID.HeaderText = "MProductBatchID";
            this.MProductBatchID.Name = "MProductBatchID";
            this.MProductBatchID.Visible = false;
            // 
            // MUnitID
            // 
            this.MUnitID.HeaderText = "MUnitID";
            this.MUnitID.Name = "MUnitID";
            this.MUnitID.Visible = false;
            // 
            // MTableID
            // 
            this.MTableID.HeaderText = "MTableID";
            this.MTableID.Name = "MTableID";
            this.MTableID.Visible = false;
            this.pnlPendingOrder.Controls.Add(this.btnLoadPendingOrdrItems);
            this.pnlPendingOrder.Controls.Add(this.lblSeat);
            this.pnlPendingOrder.Controls.Add(this.btnPndngOrdrNextSeat);
            this.pnlPendingOrder.Controls.Add(this.cbPendingOrdrTableSeats);
            this.pnlPendingOrder.Controls.Add(this.btnPendingOrdClose);
            this.pnlPendingOrder.Controls.Add(this.dgvPendingOrderTokens);
            this.pnlPendingOrder.Controls.Add(this.dgvPendingOrderTables);
            // 
            // btnLoadPendingOrdrItems
            // 
            this.btnLoadPendingOrdrItems.ButtonValue = null;
            this.btnLoadPendingOrdrItems.ControlCode = null;
            this.btnLoadPendingOrdrItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadPendingOrdrItems.Location = new System.Drawing.Point(381, 0);
            this.btnLoadPendingOrdrItems.Name = "btnLoadPendingOrdrItems";
            this.btnLoadPendingOrdrItems.Size = new System.Drawing.Size(70, 30);
            this.btnLoadPendingOrdrItems.TabIndex = 39;
            this.btnLoadPendingOrdrItems.Text = "Load";
            this.btnLoadPendingOrdrItems.UseVisualStyleBackColor = true;
            this.btnLoadPendingOrdrItems.Click += new System.EventHandler(this.btnLoadPendingOrdrItems_Click);
            // 
            // lblSeat
            // 
            this.lblSeat.AutoSize = true;
            this.lblSeat.ControlCode = null;
            this.lblSeat.Location = new System.Drawing.Point(262, 7);
            this.lblSeat.Name = "lblSeat";
            this.lblSeat.Size = new System.Drawing.Size(29, 13);
            this.lblSeat.TabIndex = 38;
            this.lblSeat.Text = "Seat";
            // 
            // btnPndngOrdrNextSeat
            // 
            this.btnPndngOrdrNextSeat.ButtonValue = null;
            this.btnPndngOrdrNextSeat.ControlCode = null;
            this.btnPndngOrdrNextSeat.Location = new System.Drawing.Point(345, 1);
            this.btnPndngOrdrNextSeat.Name = "btnPndngOrdrNextSeat";
            this.btnPndngOrdrNextSeat.Size = new System.Drawing.Size(32, 28);
            this.btnPndngOrdrNextSeat.TabIndex = 37;
            this.btnPndngOrdrNextSeat.Text = "->";
            this.btnPndngOrdrNextSeat.UseVisualStyleBackColor = true;
            this.btnPndngOrdrNextSeat.Click += new System.EventHandler(this.btnPndngOrdrNextSeat_Click);
            // 
            // cbPendingOrdrTableSeats
            // 
            this.cbPendingOrdrTableSeats.AllowDrop = true;
            this.cbPendingOrdrTableSeats.AllowEmptyString = true;
            this.cbPendingOrdrTableSeats.AllowNonListItem = false;
            this.cbPendingOrdrTableSeats.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPendingOrdrTableSeats.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPendingOrdrTableSeats.AutoFocusToPreviousControl = true;
            this.cbPendingOrdrTableSeats.AutoFoucsToNextControl = true;
            this.cbPendingOrdrTableSeats.ControlCode = null;
            this.cbPendingOrdrTableSeats.ControlValue = null;
            this.cbPendingOrdrTableSeats.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPendingOrdrTableSeats.FormattingEnabled = true;
            this.cbPendingOrdrTableSeats.HasControlKeyPressed = false;
            this.cbPendingOrdrTableSeats.Location = new System.Drawing.Point(302, 2);
            this.cbPendingOrdrTableSeats.Name = "cbPendingOrdrTableSeats";
            this.cbPendingOrdrTableSeats.Size = new System.Drawing.Size(41, 24);
            this.cbPendingOrdrTableSeats.TabIndex = 36;
            this.cbPendingOrdrTableSeats.SelectedIndexChanged += new System.EventHandler(this.cbPendingOrdrTableSeats_SelectedIndexChanged);
            // 
            // btnPendingOrdClose
            // 
            this.btnPendingOrdClose.ButtonValue = null;
            this.btnPendingOrdClose.ControlCode = null;
            this.btnPendingOrdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingOrdClose.Location = new System.Drawing.Point(568, -1);
            this.btnPendingOrdClose.Name = "btnPendingOrdClose";
            this.btnPendingOrdClose.Size = new System.Drawing.Size(70, 30);
            this.btnPendingOrdClose.TabIndex = 3;
            this.btnPendingOrdClose.Text = "Close";
            this.btnPendingOrdClose.UseVisualStyleBackColor = true;
            this.btnPendingOrdClose.Click += new System.EventHandler(this.btnPendingOrdClose_Click);
            // 
            // dgvPendingOrderTokens
            // 
            this.dgvPendingOrderTokens.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvPendingOrderTokens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderTokens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TokenNumber,            this.TokenTableId,            this.TokenTableNo});
            this.dgvPendingOrderTokens.ControlCode = null;
            this.dgvPendingOrderTokens.CustomeErrorText = "";
            this.dgvPendingOrderTokens.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderTokens.GridViewCode = null;
            this.dgvPendingOrderTokens.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderTokens.Location = new System.Drawing.Point(132, 29);
            this.dgvPendingOrderTokens.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderTokens.Name = "dgvPendingOrderTokens";
            this.dgvPendingOrderTokens.RequiredColumnIndex = 0;
            this.dgvPendingOrderTokens.RowHeadersWidth = 20;
            this.dgvPendingOrderTokens.RowTemplate.Height = 40;
            this.dgvPendingOrderTokens.ShowAutoSummary = false;
            this.dgvPendingOrderTokens.ShowSummaryRow = false;
            this.dgvPendingOrderTokens.Size = new System.Drawing.Size(125, 207);
            this.dgvPendingOrderTokens.TabIndex = 1;
            this.dgvPendingOrderTokens.UserNavigation = false;
            this.dgvPendingOrderTokens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderTokens_CellClick);
            // 
            // TokenNumber
            // 
            this.TokenNumber.DataPropertyName = "TokenNumber";
            this.TokenNumber.HeaderText = "Token No";
            this.TokenNumber.Name = "TokenNumber";
            this.TokenNumber.Width = 80;
            // 
            // TokenTableId
            // 
            this.TokenTableId.DataPropertyName = "TableID";
            this.TokenTableId.HeaderText = "TableId";
            this.TokenTableId.Name = "TokenTableId";
            this.TokenTableId.Visible = false;
            // 
            // TokenTableNo
            // 
            this.TokenTableNo.DataPropertyName = "TableNo";
            this.TokenTableNo.HeaderText = "TableNo";
            this.TokenTableNo.Name = "TokenTableNo";
            this.TokenTableNo.Visible = false;
            // 
            // dgvPendingOrderTables
            // 
            this.dgvPendingOrderTables.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvPendingOrderTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderTables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PendingTables,            this.PendingTbId});
            this.dgvPendingOrderTables.ControlCode = null;
            this.dgvPendingOrderTables.CustomeErrorText = "";
            this.dgvPendingOrderTables.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderTables.GridViewCode = null;
            this.dgvPendingOrderTables.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderTables.Location = new System.Drawing.Point(5, 29);
            this.dgvPendingOrderTables.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderTables.Name = "dgvPendingOrderTables";
            this.dgvPendingOrderTables.RequiredColumnIndex = 0;
            this.dgvPendingOrderTables.RowHeadersWidth = 20;
            this.dgvPendingOrderTables.RowTemplate.Height = 40;
            this.dgvPendingOrderTables.ShowAutoSummary = false;
            this.dgvPendingOrderTables.ShowSummaryRow = false;
            this.dgvPendingOrderTables.Size = new System.Drawing.Size(124, 206);
            this.dgvPendingOrderTables.TabIndex = 0;
            this.dgvPendingOrderTables.UserNavigation = false;
            this.dgvPendingOrderTables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderTables_CellClick);
            // 
            // PendingTables
            // 
            this.PendingTables.DataPropertyName = "TableNo";
            this.PendingTables.HeaderText = "Pending Tables";
            this.PendingTables.Name = "PendingTables";
            this.PendingTables.Width = 80;
            // 
            // PendingTbId
            // 
            this.PendingTbId.DataPropertyName = "TableID";
            this.PendingTbId.HeaderText = "TableId";
            this.PendingTbId.Name = "PendingTbId";
            this.PendingTbId.Visible = false;
        }
    }
}
