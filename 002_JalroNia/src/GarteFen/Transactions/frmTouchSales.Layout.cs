namespace GarteFen.Transactions
{
    /// <summary>
    /// The part of the touch sales layout that InitializeComponent calls as its parts 2, 6 and 7:
    /// the settings of the controls no other part sets, as the touch sales form of the
    /// main application (JalroNia.Inventory.Transactions.frmTouchSales) and then frmTouchSalesGlobal
    /// set them, limited to this form's controls and handlers.
    /// </summary>
    partial class frmTouchSales
    {
        /// <summary>
        /// Bill keypad, merge and pending-order grids, seats and payment controls, as the main
        /// application's touch sales form lays them out.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtGrandtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandtotal.ForeColor = System.Drawing.Color.Red;
            this.txtGrandtotal.HideSelection = false;
            this.txtGrandtotal.Location = new System.Drawing.Point(354, 4);
            this.txtGrandtotal.Name = "txtGrandtotal";
            this.txtGrandtotal.ReadOnly = true;
            this.txtGrandtotal.Size = new System.Drawing.Size(118, 30);
            this.txtGrandtotal.TabIndex = 8;
            this.txtGrandtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDisc.ForeColor = System.Drawing.Color.Red;
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.Location = new System.Drawing.Point(78, 35);
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.Size = new System.Drawing.Size(134, 30);
            this.txtBillDisc.TabIndex = 7;
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAdAmt1TbBill
            // 
            this.txtAdAmt1TbBill.AllowEmptyString = true;
            this.txtAdAmt1TbBill.AutoFocusToPreviousControl = true;
            this.txtAdAmt1TbBill.AutoFoucsToNextControl = true;
            this.txtAdAmt1TbBill.ControlCode = null;
            this.txtAdAmt1TbBill.ControlValue = null;
            this.txtAdAmt1TbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdAmt1TbBill.ForeColor = System.Drawing.Color.Red;
            this.txtAdAmt1TbBill.HideSelection = false;
            this.txtAdAmt1TbBill.Location = new System.Drawing.Point(78, 2);
            this.txtAdAmt1TbBill.Name = "txtAdAmt1TbBill";
            this.txtAdAmt1TbBill.Size = new System.Drawing.Size(134, 30);
            this.txtAdAmt1TbBill.TabIndex = 5;
            this.txtAdAmt1TbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(266, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Grand Total";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(6, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Discount";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(6, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "Amount";
            this.pnlMerge.Controls.Add(this.btnNextMergeSeat1);
            this.pnlMerge.Controls.Add(this.btnNextMergeSeat2);
            this.pnlMerge.Controls.Add(this.dgvItemToMerge);
            this.pnlMerge.Controls.Add(this.btnMergeClose);
            this.pnlMerge.Controls.Add(this.btnSaveMerge);
            this.pnlMerge.Controls.Add(this.btnShowItemToMerge);
            this.pnlMerge.Controls.Add(this.label17);
            this.pnlMerge.Controls.Add(this.label18);
            this.pnlMerge.Controls.Add(this.cbMSeatsFrom1);
            this.pnlMerge.Controls.Add(this.cbMSeatsFrom2);
            this.pnlMerge.Controls.Add(this.dgvTablesToMerge);
            // 
            // btnNextMergeSeat1
            // 
            this.btnNextMergeSeat1.ButtonValue = null;
            this.btnNextMergeSeat1.ControlCode = null;
            this.btnNextMergeSeat1.Location = new System.Drawing.Point(260, 2);
            this.btnNextMergeSeat1.Name = "btnNextMergeSeat1";
            this.btnNextMergeSeat1.Size = new System.Drawing.Size(32, 28);
            this.btnNextMergeSeat1.TabIndex = 46;
            this.btnNextMergeSeat1.Text = "->";
            this.btnNextMergeSeat1.UseVisualStyleBackColor = true;
            this.btnNextMergeSeat1.Click += new System.EventHandler(this.btnNextMergeSeat1_Click);
            // 
            // btnNextMergeSeat2
            // 
            this.btnNextMergeSeat2.ButtonValue = null;
            this.btnNextMergeSeat2.ControlCode = null;
            this.btnNextMergeSeat2.Location = new System.Drawing.Point(435, 3);
            this.btnNextMergeSeat2.Name = "btnNextMergeSeat2";
            this.btnNextMergeSeat2.Size = new System.Drawing.Size(32, 28);
            this.btnNextMergeSeat2.TabIndex = 45;
            this.btnNextMergeSeat2.Text = "->";
            this.btnNextMergeSeat2.UseVisualStyleBackColor = true;
            this.btnNextMergeSeat2.Click += new System.EventHandler(this.btnNextMergeSeat2_Click);
            // 
            // dgvItemToMerge
            // 
            this.dgvItemToMerge.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvItemToMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MSiNo,            this.MItemName,            this.MRate,            this.MQty,            this.MAmount,            this.MProductID,            this.MProductBatchID,            this.MUnitID,            this.MTableID});
            this.dgvItemToMerge.ControlCode = null;
            this.dgvItemToMerge.CustomeErrorText = "";
            this.dgvItemToMerge.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToMerge.GridViewCode = null;
            this.dgvItemToMerge.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToMerge.Location = new System.Drawing.Point(126, 38);
            this.dgvItemToMerge.MoveToNextOnEnterKey = true;
            this.dgvItemToMerge.Name = "dgvItemToMerge";
            this.dgvItemToMerge.RequiredColumnIndex = 0;
            this.dgvItemToMerge.RowHeadersWidth = 23;
            this.dgvItemToMerge.RowTemplate.Height = 38;
            this.dgvItemToMerge.ShowAutoSummary = true;
            this.dgvItemToMerge.ShowSummaryRow = true;
            this.dgvItemToMerge.Size = new System.Drawing.Size(531, 193);
            this.dgvItemToMerge.TabIndex = 37;
            this.dgvItemToMerge.UserNavigation = false;
            // 
            // MSiNo
            // 
            this.MSiNo.HeaderText = "SI";
            this.MSiNo.Name = "MSiNo";
            this.MSiNo.Width = 25;
            // 
            // MItemName
            // 
            this.MItemName.HeaderText = "Item";
            this.MItemName.Name = "MItemName";
            this.MItemName.Width = 160;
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
            // 
            // btnMergeClose
            // 
            this.btnMergeClose.ButtonValue = null;
            this.btnMergeClose.ControlCode = null;
            this.btnMergeClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMergeClose.Location = new System.Drawing.Point(597, 2);
            this.btnMergeClose.Name = "btnMergeClose";
            this.btnMergeClose.Size = new System.Drawing.Size(65, 28);
            this.btnMergeClose.TabIndex = 44;
            this.btnMergeClose.Text = "Close";
            this.btnMergeClose.UseVisualStyleBackColor = true;
            this.btnMergeClose.Click += new System.EventHandler(this.btnMergeClose_Click);
            // 
            // btnSaveMerge
            // 
            this.btnSaveMerge.ButtonValue = null;
            this.btnSaveMerge.ControlCode = null;
            this.btnSaveMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveMerge.Location = new System.Drawing.Point(532, 2);
            this.btnSaveMerge.Name = "btnSaveMerge";
            this.btnSaveMerge.Size = new System.Drawing.Size(65, 28);
            this.btnSaveMerge.TabIndex = 43;
            this.btnSaveMerge.Text = "Save";
            this.btnSaveMerge.UseVisualStyleBackColor = true;
            this.btnSaveMerge.Click += new System.EventHandler(this.btnSaveMerge_Click);
            // 
            // btnShowItemToMerge
            // 
            this.btnShowItemToMerge.ButtonValue = null;
            this.btnShowItemToMerge.ControlCode = null;
            this.btnShowItemToMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowItemToMerge.Location = new System.Drawing.Point(467, 3);
            this.btnShowItemToMerge.Name = "btnShowItemToMerge";
            this.btnShowItemToMerge.Size = new System.Drawing.Size(65, 28);
            this.btnShowItemToMerge.TabIndex = 41;
            this.btnShowItemToMerge.Text = "Show";
            this.btnShowItemToMerge.UseVisualStyleBackColor = true;
            this.btnShowItemToMerge.Click += new System.EventHandler(this.btnShowItemToMerge_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(295, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Destination Seat";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(122, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Spliting From Seat";
            // 
            // cbMSeatsFrom1
            // 
            this.cbMSeatsFrom1.AllowDrop = true;
            this.cbMSeatsFrom1.AllowEmptyString = true;
            this.cbMSeatsFrom1.AllowNonListItem = false;
            this.cbMSeatsFrom1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMSeatsFrom1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMSeatsFrom1.AutoFocusToPreviousControl = true;
            this.cbMSeatsFrom1.AutoFoucsToNextControl = true;
            this.cbMSeatsFrom1.ControlCode = null;
            this.cbMSeatsFrom1.ControlValue = null;
            this.cbMSeatsFrom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMSeatsFrom1.FormattingEnabled = true;
            this.cbMSeatsFrom1.HasControlKeyPressed = false;
            this.cbMSeatsFrom1.Location = new System.Drawing.Point(216, 3);
            this.cbMSeatsFrom1.Name = "cbMSeatsFrom1";
            this.cbMSeatsFrom1.Size = new System.Drawing.Size(42, 24);
            this.cbMSeatsFrom1.TabIndex = 38;
            // 
            // cbMSeatsFrom2
            // 
            this.cbMSeatsFrom2.AllowDrop = true;
            this.cbMSeatsFrom2.AllowEmptyString = true;
            this.cbMSeatsFrom2.AllowNonListItem = false;
            this.cbMSeatsFrom2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMSeatsFrom2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMSeatsFrom2.AutoFocusToPreviousControl = true;
            this.cbMSeatsFrom2.AutoFoucsToNextControl = true;
            this.cbMSeatsFrom2.ControlCode = null;
            this.cbMSeatsFrom2.ControlValue = null;
            this.cbMSeatsFrom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMSeatsFrom2.FormattingEnabled = true;
            this.cbMSeatsFrom2.HasControlKeyPressed = false;
            this.cbMSeatsFrom2.Location = new System.Drawing.Point(392, 4);
            this.cbMSeatsFrom2.Name = "cbMSeatsFrom2";
            this.cbMSeatsFrom2.Size = new System.Drawing.Size(42, 24);
            this.cbMSeatsFrom2.TabIndex = 42;
            // 
            // dgvTablesToMerge
            // 
            this.dgvTablesToMerge.AllowUserToAddRows = false;
            this.dgvTablesToMerge.AllowUserToDeleteRows = false;
            this.dgvTablesToMerge.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvTablesToMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTablesToMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MTableNo,            this.MeTableID});
            this.dgvTablesToMerge.ControlCode = null;
            this.dgvTablesToMerge.CustomeErrorText = "";
            this.dgvTablesToMerge.FirstVisibleWritableColumnIndex = 0;
            this.dgvTablesToMerge.GridViewCode = null;
            this.dgvTablesToMerge.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTablesToMerge.Location = new System.Drawing.Point(3, 3);
            this.dgvTablesToMerge.MoveToNextOnEnterKey = true;
            this.dgvTablesToMerge.Name = "dgvTablesToMerge";
            this.dgvTablesToMerge.RequiredColumnIndex = 0;
            this.dgvTablesToMerge.RowHeadersWidth = 20;
            this.dgvTablesToMerge.RowTemplate.Height = 40;
            this.dgvTablesToMerge.ShowAutoSummary = false;
            this.dgvTablesToMerge.ShowSummaryRow = false;
            this.dgvTablesToMerge.Size = new System.Drawing.Size(118, 232);
            this.dgvTablesToMerge.TabIndex = 2;
            this.dgvTablesToMerge.UserNavigation = false;
            this.dgvTablesToMerge.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTablesToMerge_CellClick);
            // 
            // MTableNo
            // 
            this.MTableNo.DataPropertyName = "TableNo";
            this.MTableNo.HeaderText = "Table No";
            this.MTableNo.Name = "MTableNo";
            this.MTableNo.ReadOnly = true;
            // 
            // MeTableID
            // 
            this.MeTableID.DataPropertyName = "TableID";
            this.MeTableID.HeaderText = "TableID";
            this.MeTableID.Name = "MeTableID";
            this.MeTableID.ReadOnly = true;
            this.MeTableID.Visible = false;
            this.pnlPendingOrder.Controls.Add(this.btnLoadPendingOrdrItems);
            this.pnlPendingOrder.Controls.Add(this.lblSeat);
            this.pnlPendingOrder.Controls.Add(this.btnPndngOrdrNextSeat);
            this.pnlPendingOrder.Controls.Add(this.cbPendingOrdrTableSeats);
            this.pnlPendingOrder.Controls.Add(this.btnPendingOrdClose);
            this.pnlPendingOrder.Controls.Add(this.dgvPendingOrderItems);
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
            // dgvPendingOrderItems
            // 
            this.dgvPendingOrderItems.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvPendingOrderItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PSI,            this.PItem,            this.PRate,            this.PQty,            this.PAmount,            this.PProductID,            this.PProductBatchID,            this.PTableID,            this.PUnitID});
            this.dgvPendingOrderItems.ControlCode = null;
            this.dgvPendingOrderItems.CustomeErrorText = "";
            this.dgvPendingOrderItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderItems.GridViewCode = null;
            this.dgvPendingOrderItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderItems.Location = new System.Drawing.Point(263, 29);
            this.dgvPendingOrderItems.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderItems.Name = "dgvPendingOrderItems";
            this.dgvPendingOrderItems.RequiredColumnIndex = 0;
            this.dgvPendingOrderItems.RowHeadersWidth = 20;
            this.dgvPendingOrderItems.RowTemplate.Height = 40;
            this.dgvPendingOrderItems.ShowAutoSummary = false;
            this.dgvPendingOrderItems.ShowSummaryRow = false;
            this.dgvPendingOrderItems.Size = new System.Drawing.Size(375, 207);
            this.dgvPendingOrderItems.TabIndex = 2;
            this.dgvPendingOrderItems.UserNavigation = false;
            // 
            // PSI
            // 
            this.PSI.HeaderText = "SI";
            this.PSI.Name = "PSI";
            this.PSI.Width = 40;
            // 
            // PItem
            // 
            this.PItem.HeaderText = "Item";
            this.PItem.Name = "PItem";
            // 
            // PRate
            // 
            this.PRate.HeaderText = "Rate";
            this.PRate.Name = "PRate";
            this.PRate.Width = 70;
            // 
            // PQty
            // 
            this.PQty.HeaderText = "Qty";
            this.PQty.Name = "PQty";
            this.PQty.Width = 50;
            // 
            // PAmount
            // 
            this.PAmount.HeaderText = "Amount";
            this.PAmount.Name = "PAmount";
            this.PAmount.Width = 80;
            // 
            // PProductID
            // 
            this.PProductID.HeaderText = "PProductID";
            this.PProductID.Name = "PProductID";
            this.PProductID.Visible = false;
            // 
            // PProductBatchID
            // 
            this.PProductBatchID.HeaderText = "PProductBatchID";
            this.PProductBatchID.Name = "PProductBatchID";
            this.PProductBatchID.Visible = false;
            // 
            // PTableID
            // 
            this.PTableID.HeaderText = "PTableID";
            this.PTableID.Name = "PTableID";
            this.PTableID.Visible = false;
            // 
            // PUnitID
            // 
            this.PUnitID.HeaderText = "PUnitID";
            this.PUnitID.Name = "PUnitID";
            this.PUnitID.Visible = false;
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
            this.gpbTables.Controls.Add(this.btnfrmTableClose);
            this.gpbTables.Controls.Add(this.lblTokenToset);
            this.gpbTables.Controls.Add(this.chkAutoSeatSelect);
            this.gpbTables.Controls.Add(this.grpBxSeats);
            // 
            // btnfrmTableClose
            // 
            this.btnfrmTableClose.ButtonValue = null;
            this.btnfrmTableClose.ControlCode = null;
            this.btnfrmTableClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfrmTableClose.Location = new System.Drawing.Point(578, 127);
            this.btnfrmTableClose.Name = "btnfrmTableClose";
            this.btnfrmTableClose.Size = new System.Drawing.Size(57, 41);
            this.btnfrmTableClose.TabIndex = 33;
            this.btnfrmTableClose.Text = "X";
            this.btnfrmTableClose.UseVisualStyleBackColor = true;
            this.btnfrmTableClose.Click += new System.EventHandler(this.btnfrmTableClose_Click);
            // 
            // lblTokenToset
            // 
            this.lblTokenToset.AutoSize = true;
            this.lblTokenToset.ControlCode = null;
            this.lblTokenToset.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTokenToset.ForeColor = System.Drawing.Color.Red;
            this.lblTokenToset.Location = new System.Drawing.Point(270, 94);
            this.lblTokenToset.Name = "lblTokenToset";
            this.lblTokenToset.Size = new System.Drawing.Size(84, 25);
            this.lblTokenToset.TabIndex = 11;
            this.lblTokenToset.Text = "Token No";
            // 
            // chkAutoSeatSelect
            // 
            this.chkAutoSeatSelect.AutoFoucsToNextControl = true;
            this.chkAutoSeatSelect.AutoSize = true;
            this.chkAutoSeatSelect.ControlCode = null;
            this.chkAutoSeatSelect.ControlValue = null;
            this.chkAutoSeatSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoSeatSelect.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSeatSelect.Location = new System.Drawing.Point(13, 92);
            this.chkAutoSeatSelect.Name = "chkAutoSeatSelect";
            this.chkAutoSeatSelect.Size = new System.Drawing.Size(111, 24);
            this.chkAutoSeatSelect.TabIndex = 7;
            this.chkAutoSeatSelect.Text = "Auto Sel Seat";
            this.chkAutoSeatSelect.UseVisualStyleBackColor = true;
            // 
            // grpBxSeats
            // 
            this.grpBxSeats.BackColor = System.Drawing.Color.Transparent;
            this.grpBxSeats.ControlCode = null;
            this.grpBxSeats.Controls.Add(this.btnSeatH);
            this.grpBxSeats.Controls.Add(this.btnSeatG);
            this.grpBxSeats.Controls.Add(this.btnSeatF);
            this.grpBxSeats.Controls.Add(this.btnSeatE);
            this.grpBxSeats.Controls.Add(this.btnSeatD);
            this.grpBxSeats.Controls.Add(this.btnSeatC);
            this.grpBxSeats.Controls.Add(this.btnSeatB);
            this.grpBxSeats.Controls.Add(this.btnSeatA);
            this.grpBxSeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpBxSeats.Location = new System.Drawing.Point(10, 117);
            this.grpBxSeats.Name = "grpBxSeats";
            this.grpBxSeats.Size = new System.Drawing.Size(478, 55);
            this.grpBxSeats.TabIndex = 5;
            this.grpBxSeats.TabStop = false;
            this.grpBxSeats.Text = "Seats";
            // 
            // btnSeatH
            // 
            this.btnSeatH.BackColor = System.Drawing.Color.White;
            this.btnSeatH.ButtonValue = null;
            this.btnSeatH.ControlCode = null;
            this.btnSeatH.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatH.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatH.Location = new System.Drawing.Point(426, 14);
            this.btnSeatH.Name = "btnSeatH";
            this.btnSeatH.Size = new System.Drawing.Size(41, 37);
            this.btnSeatH.TabIndex = 14;
            this.btnSeatH.Text = "H";
            this.btnSeatH.UseVisualStyleBackColor = false;
            this.btnSeatH.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatG
            // 
            this.btnSeatG.BackColor = System.Drawing.Color.White;
            this.btnSeatG.ButtonValue = null;
            this.btnSeatG.ControlCode = null;
            this.btnSeatG.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatG.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatG.Location = new System.Drawing.Point(367, 14);
            this.btnSeatG.Name = "btnSeatG";
            this.btnSeatG.Size = new System.Drawing.Size(41, 37);
            this.btnSeatG.TabIndex = 13;
            this.btnSeatG.Text = "G";
            this.btnSeatG.UseVisualStyleBackColor = false;
            this.btnSeatG.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatF
            // 
            this.btnSeatF.BackColor = System.Drawing.Color.White;
            this.btnSeatF.ButtonValue = null;
            this.btnSeatF.ControlCode = null;
            this.btnSeatF.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatF.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatF.Location = new System.Drawing.Point(308, 14);
            this.btnSeatF.Name = "btnSeatF";
            this.btnSeatF.Size = new System.Drawing.Size(41, 37);
            this.btnSeatF.TabIndex = 12;
            this.btnSeatF.Text = "F";
            this.btnSeatF.UseVisualStyleBackColor = false;
            this.btnSeatF.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatE
            // 
            this.btnSeatE.BackColor = System.Drawing.Color.White;
            this.btnSeatE.ButtonValue = null;
            this.btnSeatE.ControlCode = null;
            this.btnSeatE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatE.Location = new System.Drawing.Point(249, 14);
            this.btnSeatE.Name = "btnSeatE";
            this.btnSeatE.Size = new System.Drawing.Size(41, 37);
            this.btnSeatE.TabIndex = 11;
            this.btnSeatE.Text = "E";
            this.btnSeatE.UseVisualStyleBackColor = false;
            this.btnSeatE.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatD
            // 
            this.btnSeatD.BackColor = System.Drawing.Color.White;
            this.btnSeatD.ButtonValue = null;
            this.btnSeatD.ControlCode = null;
            this.btnSeatD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatD.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatD.Location = new System.Drawing.Point(190, 14);
            this.btnSeatD.Name = "btnSeatD";
            this.btnSeatD.Size = new System.Drawing.Size(41, 37);
            this.btnSeatD.TabIndex = 10;
            this.btnSeatD.Text = "D";
            this.btnSeatD.UseVisualStyleBackColor = false;
            this.btnSeatD.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatC
            // 
            this.btnSeatC.BackColor = System.Drawing.Color.White;
            this.btnSeatC.ButtonValue = null;
            this.btnSeatC.ControlCode = null;
            this.btnSeatC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatC.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatC.Location = new System.Drawing.Point(131, 14);
            this.btnSeatC.Name = "btnSeatC";
            this.btnSeatC.Size = new System.Drawing.Size(41, 37);
            this.btnSeatC.TabIndex = 9;
            this.btnSeatC.Text = "C";
            this.btnSeatC.UseVisualStyleBackColor = false;
            this.btnSeatC.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatB
            // 
            this.btnSeatB.BackColor = System.Drawing.Color.White;
            this.btnSeatB.ButtonValue = null;
            this.btnSeatB.ControlCode = null;
            this.btnSeatB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatB.Location = new System.Drawing.Point(72, 14);
            this.btnSeatB.Name = "btnSeatB";
            this.btnSeatB.Size = new System.Drawing.Size(41, 37);
            this.btnSeatB.TabIndex = 8;
            this.btnSeatB.Text = "B";
            this.btnSeatB.UseVisualStyleBackColor = false;
            this.btnSeatB.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatA
            // 
            this.btnSeatA.BackColor = System.Drawing.Color.White;
            this.btnSeatA.ButtonValue = null;
            this.btnSeatA.ControlCode = null;
            this.btnSeatA.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSeatA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSeatA.Location = new System.Drawing.Point(13, 14);
            this.btnSeatA.Name = "btnSeatA";
            this.btnSeatA.Size = new System.Drawing.Size(41, 37);
            this.btnSeatA.TabIndex = 1;
            this.btnSeatA.Text = "A";
            this.btnSeatA.UseVisualStyleBackColor = false;
            this.btnSeatA.Click += new System.EventHandler(this.btnSeat_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablesToMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTables)).EndInit();
        }

        /// <summary>
        /// The payment, card and UPI controls left after part 2, as frmTouchSalesGlobal lays them out.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ((System.ComponentModel.ISupportInitialize)dgvUPI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();


            label42.AutoSize = true;
            label42.ControlCode = null;
            label42.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            label42.ForeColor = System.Drawing.Color.Black;
            label42.Location = new System.Drawing.Point(6, 274);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(92, 19);
            label42.TabIndex = 365;
            label42.Text = "Cash Deno";

            label34.AutoSize = true;
            label34.ControlCode = null;
            label34.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            label34.ForeColor = System.Drawing.Color.Black;
            label34.Location = new System.Drawing.Point(4, 312);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(114, 19);
            label34.TabIndex = 364;
            label34.Text = "Balance Amount";

            //
            // labelControl2
            //
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl2.Location = new System.Drawing.Point(0, 0);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(528, 38);
            labelControl2.TabIndex = 362;
            labelControl2.Text = "Payment";

            //
            // chkPrintSettlement
            //
            this.chkPrintSettlement.AutoFoucsToNextControl = true;
            this.chkPrintSettlement.AutoSize = true;
            this.chkPrintSettlement.ControlCode = null;
            this.chkPrintSettlement.ControlValue = null;
            this.chkPrintSettlement.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.chkPrintSettlement.ForeColor = System.Drawing.Color.Black;
            this.chkPrintSettlement.IsValueChanged = false;
            this.chkPrintSettlement.Location = new System.Drawing.Point(406, 214);
            this.chkPrintSettlement.Name = "chkPrintSettlement";
            this.chkPrintSettlement.Size = new System.Drawing.Size(64, 23);
            this.chkPrintSettlement.TabIndex = 360;
            this.chkPrintSettlement.Text = "No KOT";
            this.chkPrintSettlement.UseVisualStyleBackColor = true;
            this.chkPrintSettlement.Visible = false;
            this.chkPrintSettlement.CheckedChanged += new System.EventHandler(this.chkPrintSettlement_CheckedChanged);

            //
            // btnTip
            //
            this.btnTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnTip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTip.ButtonValue = null;
            this.btnTip.ControlCode = null;
            this.btnTip.FlatAppearance.BorderSize = 0;
            this.btnTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTip.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnTip.ForeColor = System.Drawing.Color.Transparent;
            this.btnTip.Location = new System.Drawing.Point(430, 243);
            this.btnTip.Name = "btnTip";
            this.btnTip.Size = new System.Drawing.Size(91, 41);
            this.btnTip.TabIndex = 359;
            this.btnTip.Text = "Tip";
            this.btnTip.UseVisualStyleBackColor = false;

            //
            // txtRedeeemAmt
            //
            this.txtRedeeemAmt.AllowEmptyString = true;
            this.txtRedeeemAmt.AutoFocusToPreviousControl = true;
            this.txtRedeeemAmt.AutoFoucsToNextControl = false;
            this.txtRedeeemAmt.ControlCode = null;
            this.txtRedeeemAmt.ControlValue = null;
            this.txtRedeeemAmt.EnableSpecialChar = true;
            this.txtRedeeemAmt.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedeeemAmt.HideSelection = false;
            this.txtRedeeemAmt.IsNumericTextBox = true;
            this.txtRedeeemAmt.IsValueChanged = false;
            this.txtRedeeemAmt.Location = new System.Drawing.Point(189, 171);
            this.txtRedeeemAmt.Name = "txtRedeeemAmt";
            this.txtRedeeemAmt.ReadOnly = true;
            this.txtRedeeemAmt.Size = new System.Drawing.Size(104, 39);
            this.txtRedeeemAmt.TabIndex = 354;
            this.txtRedeeemAmt.Text = "0.00";
            this.txtRedeeemAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeeemAmt.Visible = false;

            //
            // btnPrevilageCard
            //
            this.btnPrevilageCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnPrevilageCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevilageCard.ButtonValue = null;
            this.btnPrevilageCard.ControlCode = null;
            this.btnPrevilageCard.FlatAppearance.BorderSize = 0;
            this.btnPrevilageCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevilageCard.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnPrevilageCard.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrevilageCard.Location = new System.Drawing.Point(297, 170);
            this.btnPrevilageCard.Name = "btnPrevilageCard";
            this.btnPrevilageCard.Size = new System.Drawing.Size(89, 40);
            this.btnPrevilageCard.TabIndex = 353;
            this.btnPrevilageCard.Text = "Redeem";
            this.btnPrevilageCard.UseVisualStyleBackColor = false;
            this.btnPrevilageCard.Visible = false;
            this.btnPrevilageCard.Click += new System.EventHandler(this.btnPrevilageCard_Click);

            //
            // btnCouponAdd
            //
            this.btnCouponAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnCouponAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponAdd.ButtonValue = null;
            this.btnCouponAdd.ControlCode = null;
            this.btnCouponAdd.FlatAppearance.BorderSize = 0;
            this.btnCouponAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCouponAdd.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnCouponAdd.ForeColor = System.Drawing.Color.Transparent;
            this.btnCouponAdd.Location = new System.Drawing.Point(5, 171);
            this.btnCouponAdd.Name = "btnCouponAdd";
            this.btnCouponAdd.Size = new System.Drawing.Size(72, 39);
            this.btnCouponAdd.TabIndex = 352;
            this.btnCouponAdd.Text = "Coupon";
            this.btnCouponAdd.UseVisualStyleBackColor = false;
            this.btnCouponAdd.Visible = false;
            this.btnCouponAdd.Click += new System.EventHandler(this.btnCouponAdd_Click);

            //
            // txtPaymentCouponAmount
            //
            this.txtPaymentCouponAmount.AllowEmptyString = true;
            this.txtPaymentCouponAmount.AutoFocusToPreviousControl = true;
            this.txtPaymentCouponAmount.AutoFoucsToNextControl = false;
            this.txtPaymentCouponAmount.ControlCode = null;
            this.txtPaymentCouponAmount.ControlValue = null;
            this.txtPaymentCouponAmount.EnableSpecialChar = true;
            this.txtPaymentCouponAmount.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaymentCouponAmount.HideSelection = false;
            this.txtPaymentCouponAmount.IsNumericTextBox = true;
            this.txtPaymentCouponAmount.IsValueChanged = false;
            this.txtPaymentCouponAmount.Location = new System.Drawing.Point(81, 171);
            this.txtPaymentCouponAmount.Name = "txtPaymentCouponAmount";
            this.txtPaymentCouponAmount.ReadOnly = true;
            this.txtPaymentCouponAmount.Size = new System.Drawing.Size(104, 39);
            this.txtPaymentCouponAmount.TabIndex = 351;
            this.txtPaymentCouponAmount.Text = "0.00";
            this.txtPaymentCouponAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaymentCouponAmount.Visible = false;
            this.txtPaymentCouponAmount.TextChanged += new System.EventHandler(this.txtPaymentCouponAmount_TextChanged);

            //
            // btnLoadOrderOfSameTable
            //
            this.btnLoadOrderOfSameTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnLoadOrderOfSameTable.ButtonValue = null;
            this.btnLoadOrderOfSameTable.ControlCode = null;
            this.btnLoadOrderOfSameTable.FlatAppearance.BorderSize = 0;
            this.btnLoadOrderOfSameTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrderOfSameTable.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnLoadOrderOfSameTable.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrderOfSameTable.Location = new System.Drawing.Point(294, 243);
            this.btnLoadOrderOfSameTable.Name = "btnLoadOrderOfSameTable";
            this.btnLoadOrderOfSameTable.Size = new System.Drawing.Size(130, 42);
            this.btnLoadOrderOfSameTable.TabIndex = 348;
            this.btnLoadOrderOfSameTable.Text = "&Table Orders";
            this.btnLoadOrderOfSameTable.UseVisualStyleBackColor = false;
            this.btnLoadOrderOfSameTable.Click += new System.EventHandler(this.btnLoadOrderOfSameTable_Click);

            //
            // chkPayLater
            //
            this.chkPayLater.AutoFoucsToNextControl = true;
            this.chkPayLater.AutoSize = true;
            this.chkPayLater.ControlCode = null;
            this.chkPayLater.ControlValue = null;
            this.chkPayLater.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.chkPayLater.ForeColor = System.Drawing.Color.Black;
            this.chkPayLater.IsValueChanged = false;
            this.chkPayLater.Location = new System.Drawing.Point(406, 184);
            this.chkPayLater.Name = "chkPayLater";
            this.chkPayLater.Size = new System.Drawing.Size(100, 23);
            this.chkPayLater.TabIndex = 347;
            this.chkPayLater.Text = "Pay later";
            this.chkPayLater.UseVisualStyleBackColor = true;

            //
            // rdEatParcel
            //
            this.rdEatParcel.AutoFoucsToNextControl = true;
            this.rdEatParcel.AutoSize = true;
            this.rdEatParcel.ControlCode = null;
            this.rdEatParcel.ControlValue = null;
            this.rdEatParcel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatParcel.Location = new System.Drawing.Point(406, 85);
            this.rdEatParcel.Name = "rdEatParcel";
            this.rdEatParcel.Size = new System.Drawing.Size(93, 23);
            this.rdEatParcel.TabIndex = 346;
            this.rdEatParcel.Text = "Take Away";
            this.rdEatParcel.UseVisualStyleBackColor = true;

            //
            // rdEatDelivery
            //
            this.rdEatDelivery.AutoFoucsToNextControl = true;
            this.rdEatDelivery.AutoSize = true;
            this.rdEatDelivery.ControlCode = null;
            this.rdEatDelivery.ControlValue = null;
            this.rdEatDelivery.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatDelivery.Location = new System.Drawing.Point(406, 52);
            this.rdEatDelivery.Name = "rdEatDelivery";
            this.rdEatDelivery.Size = new System.Drawing.Size(107, 23);
            this.rdEatDelivery.TabIndex = 345;
            this.rdEatDelivery.Text = "Home Delivery";
            this.rdEatDelivery.UseVisualStyleBackColor = true;

            //
            // rdEatOutPanel
            //
            this.rdEatOutPanel.AutoFoucsToNextControl = true;
            this.rdEatOutPanel.AutoSize = true;
            this.rdEatOutPanel.ControlCode = null;
            this.rdEatOutPanel.ControlValue = null;
            this.rdEatOutPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatOutPanel.Location = new System.Drawing.Point(406, 118);
            this.rdEatOutPanel.Name = "rdEatOutPanel";
            this.rdEatOutPanel.Size = new System.Drawing.Size(117, 23);
            this.rdEatOutPanel.TabIndex = 344;
            this.rdEatOutPanel.Text = "Eat Outside";
            this.rdEatOutPanel.UseVisualStyleBackColor = true;

            //
            // rdEatINPanel
            //
            this.rdEatINPanel.AutoFoucsToNextControl = true;
            this.rdEatINPanel.AutoSize = true;
            this.rdEatINPanel.ControlCode = null;
            this.rdEatINPanel.ControlValue = null;
            this.rdEatINPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEatINPanel.Location = new System.Drawing.Point(406, 151);
            this.rdEatINPanel.Name = "rdEatINPanel";
            this.rdEatINPanel.Size = new System.Drawing.Size(86, 23);
            this.rdEatINPanel.TabIndex = 343;
            this.rdEatINPanel.TabStop = true;
            this.rdEatINPanel.Text = "Eat Inside";
            this.rdEatINPanel.UseVisualStyleBackColor = true;
            
            //
            // btnHidePaymentPanel
            //
            this.btnHidePaymentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnHidePaymentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHidePaymentPanel.ButtonValue = null;
            this.btnHidePaymentPanel.ControlCode = null;
            this.btnHidePaymentPanel.FlatAppearance.BorderSize = 0;
            this.btnHidePaymentPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHidePaymentPanel.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnHidePaymentPanel.ForeColor = System.Drawing.Color.Transparent;
            this.btnHidePaymentPanel.Location = new System.Drawing.Point(430, 291);
            this.btnHidePaymentPanel.Name = "btnHidePaymentPanel";
            this.btnHidePaymentPanel.Size = new System.Drawing.Size(91, 45);
            this.btnHidePaymentPanel.TabIndex = 342;
            this.btnHidePaymentPanel.Text = "Close";
            this.btnHidePaymentPanel.UseVisualStyleBackColor = false;
            this.btnHidePaymentPanel.Click += new System.EventHandler(this.btnHidePaymentPanel_Click);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bankLedger.HeaderText = "Ledger";
            this.bankLedger.Name = "bankLedger";
            this.BankDescription.HeaderText = "Description";
            this.BankDescription.Name = "BankDescription";
            this.CardTypeID.HeaderText = "CardTypeID";
            this.CardTypeID.Name = "CardTypeID";
            this.CardTypeID.Visible = false;
            this.bankAmount.HeaderText = "Amount";
            this.bankAmount.Name = "bankAmount";
            this.CardType.HeaderText = "CardType";
            this.CardType.Name = "CardType";
            this.remove2.HeaderText = "Remove";
            this.remove2.Name = "remove2";
            this.remove2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remove2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cbBankcards.AllowDrop = true;
            this.cbBankcards.AllowEmptyString = true;
            this.cbBankcards.AllowNonListItem = false;
            this.cbBankcards.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBankcards.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBankcards.AutoFocusToPreviousControl = true;
            this.cbBankcards.AutoFoucsToNextControl = true;
            this.cbBankcards.ControlCode = null;
            this.cbBankcards.ControlValue = null;
            this.cbBankcards.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBankcards.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankcards.FormattingEnabled = true;
            this.cbBankcards.HasControlKeyPressed = false;
            this.cbBankcards.IsValueChanged = false;
            this.cbBankcards.Location = new System.Drawing.Point(115, 31);
            this.cbBankcards.Name = "cbBankcards";
            this.cbBankcards.RefreshOnFocus = false;
            this.cbBankcards.Size = new System.Drawing.Size(159, 27);
            this.cbBankcards.TabIndex = 291;
            this.cbBankcards.SelectedIndexChanged += new System.EventHandler(this.cbBankcards_SelectedIndexChanged);
            this.label54.AutoSize = true;
            this.label54.ControlCode = null;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(3, 98);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(107, 16);
            this.label54.TabIndex = 290;
            this.label54.Text = "Total Amount";
            this.txtcardTotal.AllowEmptyString = true;
            this.txtcardTotal.AutoFocusToPreviousControl = true;
            this.txtcardTotal.AutoFoucsToNextControl = true;
            this.txtcardTotal.ControlCode = null;
            this.txtcardTotal.ControlValue = null;
            this.txtcardTotal.EnableSpecialChar = true;
            this.txtcardTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcardTotal.HideSelection = false;
            this.txtcardTotal.IsNumericTextBox = true;
            this.txtcardTotal.IsValueChanged = false;
            this.txtcardTotal.Location = new System.Drawing.Point(115, 88);
            this.txtcardTotal.Name = "txtcardTotal";
            this.txtcardTotal.Size = new System.Drawing.Size(159, 32);
            this.txtcardTotal.TabIndex = 289;
            this.txtcardTotal.Text = "0.00";
            this.txtcardTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnbankcardadd.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnbankcardadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnbankcardadd.ButtonValue = null;
            this.btnbankcardadd.ControlCode = null;
            this.btnbankcardadd.FlatAppearance.BorderSize = 0;
            this.btnbankcardadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbankcardadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnbankcardadd.ForeColor = System.Drawing.Color.Transparent;
            this.btnbankcardadd.Location = new System.Drawing.Point(99, 166);
            this.btnbankcardadd.Name = "btnbankcardadd";
            this.btnbankcardadd.Size = new System.Drawing.Size(78, 35);
            this.btnbankcardadd.TabIndex = 285;
            this.btnbankcardadd.Text = "Add";
            this.btnbankcardadd.UseVisualStyleBackColor = false;
            this.btnbankcardadd.Click += new System.EventHandler(this.btnbankcardadd_Click);
            this.button2.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.ButtonValue = null;
            this.button2.ControlCode = null;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.button2.ForeColor = System.Drawing.Color.Transparent;
            this.button2.Location = new System.Drawing.Point(7, 166);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 35);
            this.button2.TabIndex = 284;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            this.label51.AutoSize = true;
            this.label51.ControlCode = null;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(3, 35);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(92, 18);
            this.label51.TabIndex = 1;
            this.label51.Text = "Bank Cards";
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(281, 29);
            this.labelControl1.TabIndex = 283;
            this.labelControl1.Text = "Credit/Debit Card";
            this.PnlUPI.Controls.Add(this.label16);
            this.PnlUPI.Controls.Add(this.txtUPIDescription);
            this.PnlUPI.Controls.Add(this.btnApplyUPI);
            this.PnlUPI.Controls.Add(this.chkmoreUPI);
            this.PnlUPI.Controls.Add(this.dgvUPI);
            this.PnlUPI.Controls.Add(this.cbUPI);
            this.PnlUPI.Controls.Add(this.label53);
            this.PnlUPI.Controls.Add(this.txtUPITotal);
            this.PnlUPI.Controls.Add(this.btnUPIadd);
            this.PnlUPI.Controls.Add(this.button3);
            this.PnlUPI.Controls.Add(this.label19);
            this.PnlUPI.Controls.Add(this.lblTitle);
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(11, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 17);
            this.label16.TabIndex = 299;
            this.label16.Text = "Description";
            this.txtUPIDescription.AllowEmptyString = true;
            this.txtUPIDescription.AutoFocusToPreviousControl = true;
            this.txtUPIDescription.AutoFoucsToNextControl = true;
            this.txtUPIDescription.BackColor = System.Drawing.Color.White;
            this.txtUPIDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPIDescription.ControlCode = null;
            this.txtUPIDescription.ControlValue = null;
            this.txtUPIDescription.EnableSpecialChar = true;
            this.txtUPIDescription.HideSelection = false;
            this.txtUPIDescription.IsNumericTextBox = false;
            this.txtUPIDescription.IsValueChanged = false;
            this.txtUPIDescription.Location = new System.Drawing.Point(111, 110);
            this.txtUPIDescription.Name = "txtUPIDescription";
            this.txtUPIDescription.Size = new System.Drawing.Size(159, 20);
            this.txtUPIDescription.TabIndex = 298;
            this.btnApplyUPI.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            this.btnApplyUPI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyUPI.ButtonValue = null;
            this.btnApplyUPI.ControlCode = null;
            this.btnApplyUPI.FlatAppearance.BorderSize = 0;
            this.btnApplyUPI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyUPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnApplyUPI.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplyUPI.Location = new System.Drawing.Point(187, 157);
            this.btnApplyUPI.Name = "btnApplyUPI";
            this.btnApplyUPI.Size = new System.Drawing.Size(89, 39);
            this.btnApplyUPI.TabIndex = 297;
            this.btnApplyUPI.Text = "Change";
            this.btnApplyUPI.UseVisualStyleBackColor = false;
            this.btnApplyUPI.Click += new System.EventHandler(this.btnApplyUPI_Click);
            this.chkmoreUPI.AutoFoucsToNextControl = true;
            this.chkmoreUPI.AutoSize = true;
            this.chkmoreUPI.ControlCode = null;
            this.chkmoreUPI.ControlValue = null;
            this.chkmoreUPI.IsValueChanged = false;
            this.chkmoreUPI.Location = new System.Drawing.Point(111, 137);
            this.chkmoreUPI.Name = "chkmoreUPI";
            this.chkmoreUPI.Size = new System.Drawing.Size(15, 14);
            this.chkmoreUPI.TabIndex = 296;
            this.chkmoreUPI.UseVisualStyleBackColor = true;
            this.chkmoreUPI.CheckedChanged += new System.EventHandler(this.chkmoreUPI_CheckedChanged);
            this.dgvUPI.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvUPI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ledger,            this.UPIDescription,            this.UPITypeID,            this.Amount2,            this.UPItype});
            this.dgvUPI.ControlCode = null;
            this.dgvUPI.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUPI.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUPI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvUPI.FirstVisibleWritableColumnIndex = 0;
            this.dgvUPI.GridViewCode = null;
            this.dgvUPI.LastKey = System.Windows.Forms.Keys.None;
            this.dgvUPI.Location = new System.Drawing.Point(0, 211);
            this.dgvUPI.MoveToNextOnEnterKey = true;
            this.dgvUPI.Name = "dgvUPI";
            this.dgvUPI.RequiredColumnIndex = 0;
            this.dgvUPI.RowHeadersVisible = false;
            this.dgvUPI.ShowAutoSummary = false;
            this.dgvUPI.ShowInserRowButton = false;
            this.dgvUPI.ShowSummaryRow = false;
            this.dgvUPI.Size = new System.Drawing.Size(281, 180);
            this.dgvUPI.TabIndex = 293;
            this.dgvUPI.UserNavigation = false;
            this.dgvUPI.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUPI_CellClick);
            this.Ledger.HeaderText = "Ledger";
            this.Ledger.Name = "Ledger";
            this.UPIDescription.HeaderText = "Description";
            this.UPIDescription.Name = "UPIDescription";
            this.UPITypeID.HeaderText = "UPITypeID";
            this.UPITypeID.Name = "UPITypeID";
            this.UPITypeID.Visible = false;
            this.Amount2.HeaderText = "Amount";
            this.Amount2.Name = "Amount2";
            this.UPItype.HeaderText = "UPItype";
            this.UPItype.Name = "UPItype";
            this.cbUPI.AllowDrop = true;
            this.cbUPI.AllowEmptyString = true;
            this.cbUPI.AllowNonListItem = false;
            this.cbUPI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUPI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUPI.AutoFocusToPreviousControl = true;
            this.cbUPI.AutoFoucsToNextControl = true;
            this.cbUPI.ControlCode = null;
            this.cbUPI.ControlValue = null;
            this.cbUPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUPI.FormattingEnabled = true;
            this.cbUPI.HasControlKeyPressed = false;
            this.cbUPI.IsValueChanged = false;
            this.cbUPI.Location = new System.Drawing.Point(111, 38);
            this.cbUPI.Name = "cbUPI";
            this.cbUPI.RefreshOnFocus = false;
            this.cbUPI.Size = new System.Drawing.Size(159, 27);
            this.cbUPI.TabIndex = 292;
            this.cbUPI.SelectedIndexChanged += new System.EventHandler(this.cbUPI_SelectedIndexChanged);
            this.label53.AutoSize = true;
            this.label53.ControlCode = null;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(11, 80);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(94, 17);
            this.label53.TabIndex = 288;
            this.label53.Text = "UPI";
            this.txtUPITotal.AllowEmptyString = true;
            this.txtUPITotal.AutoFocusToPreviousControl = true;
            this.txtUPITotal.AutoFoucsToNextControl = true;
            this.txtUPITotal.ControlCode = null;
            this.txtUPITotal.ControlValue = null;
            this.txtUPITotal.EnableSpecialChar = true;
            this.txtUPITotal.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUPITotal.HideSelection = false;
            this.txtUPITotal.IsNumericTextBox = true;
            this.txtUPITotal.IsValueChanged = false;
            this.txtUPITotal.Location = new System.Drawing.Point(111, 71);
            this.txtUPITotal.Name = "txtUPITotal";
            this.txtUPITotal.Size = new System.Drawing.Size(159, 32);
            this.txtUPITotal.TabIndex = 286;
            this.txtUPITotal.Text = "0.00";
            this.txtUPITotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // btnUPIadd
            // 
            this.btnUPIadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnUPIadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUPIadd.ButtonValue = null;
            this.btnUPIadd.ControlCode = null;
            this.btnUPIadd.FlatAppearance.BorderSize = 0;
            this.btnUPIadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUPIadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUPIadd.ForeColor = System.Drawing.Color.Transparent;
            this.btnUPIadd.Location = new System.Drawing.Point(96, 157);
            this.btnUPIadd.Name = "btnUPIadd";
            this.btnUPIadd.Size = new System.Drawing.Size(86, 39);
            this.btnUPIadd.TabIndex = 285;
            this.btnUPIadd.Text = "UPI";
            this.btnUPIadd.UseVisualStyleBackColor = false;
            this.btnUPIadd.Click += new System.EventHandler(this.btnUPIadd_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.ButtonValue = null;
            this.button3.ControlCode = null;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.button3.ForeColor = System.Drawing.Color.Transparent;
            this.button3.Location = new System.Drawing.Point(4, 157);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 39);
            this.button3.TabIndex = 284;
            this.button3.Text = "Print";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label19.Location = new System.Drawing.Point(11, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 17);
            this.label19.TabIndex = 1;
            this.label19.Text = "Item Data";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(281, 36);
            this.lblTitle.TabIndex = 283;
            this.lblTitle.Text = "Edit Order Line";
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.BackColor = System.Drawing.Color.White;
            this.txtCardAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.EnableSpecialChar = true;
            this.txtCardAmt.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsNumericTextBox = true;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(113, 63);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(123, 30);
            this.txtCardAmt.TabIndex = 139;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnDeliveryPending.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnDeliveryPending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryPending.ButtonValue = null;
            this.btnDeliveryPending.ControlCode = null;
            this.btnDeliveryPending.FlatAppearance.BorderSize = 0;
            this.btnDeliveryPending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeliveryPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryPending.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeliveryPending.Location = new System.Drawing.Point(996, 46);
            this.btnDeliveryPending.Name = "btnDeliveryPending";
            this.btnDeliveryPending.Size = new System.Drawing.Size(76, 21);
            this.btnDeliveryPending.TabIndex = 70;
            this.btnDeliveryPending.Text = "Delivery";
            this.btnDeliveryPending.UseVisualStyleBackColor = false;
            this.btnDeliveryPending.Visible = false;
            this.btnDeliveryPending.Click += new System.EventHandler(this.btnDeliveryPending_Click);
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
            this.gpbTables.Controls.Add(this.btnVacant);
            this.gpbTables.Controls.Add(this.btnOccupaid);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvUPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
        }
    }
}
