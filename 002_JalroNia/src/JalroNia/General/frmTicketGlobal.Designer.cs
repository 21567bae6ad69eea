namespace JalroNia.General
{
    partial class frmTicketGlobal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtPhoneNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.btnTicketLogin = new ZenbeVia.Windows.Forms.Button();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.lblRegion = new ZenbeVia.Windows.Forms.Label();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.amcdate = new ZenbeVia.Windows.Forms.Label();
            this.btnAddTicket = new ZenbeVia.Windows.Forms.Button();
            this.preferredtime = new ZenbeVia.Windows.Forms.Label();
            this.priority = new ZenbeVia.Windows.Forms.Label();
            this.cbPriority = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbPreferredTime = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnAttachFile = new ZenbeVia.Windows.Forms.Button();
            this.AttachFile = new ZenbeVia.Windows.Forms.Label();
            this.cbFileAttach = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.description = new ZenbeVia.Windows.Forms.Label();
            this.maincategory = new ZenbeVia.Windows.Forms.Label();
            this.cbMainCategory = new ZenbeVia.Windows.Forms.ComboBox();
            this.subcategory = new ZenbeVia.Windows.Forms.Label();
            this.cbSubCategory = new ZenbeVia.Windows.Forms.ComboBox();
            this.product = new ZenbeVia.Windows.Forms.Label();
            this.cbProduct = new ZenbeVia.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(400, 35);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Support Ticket";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(23, 306);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "Contact No";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.AllowEmptyString = true;
            this.txtPhoneNumber.AutoFocusToPreviousControl = true;
            this.txtPhoneNumber.AutoFoucsToNextControl = true;
            this.txtPhoneNumber.ControlCode = null;
            this.txtPhoneNumber.ControlValue = null;
            this.txtPhoneNumber.EnableSpecialChar = true;
            this.txtPhoneNumber.HideSelection = false;
            this.txtPhoneNumber.IsValueChanged = false;
            this.txtPhoneNumber.Location = new System.Drawing.Point(23, 328);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(350, 21);
            this.txtPhoneNumber.TabIndex = 29;
            // 
            // btnTicketLogin
            // 
            this.btnTicketLogin.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnTicketLogin.ButtonValue = null;
            this.btnTicketLogin.ControlCode = null;
            this.btnTicketLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTicketLogin.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTicketLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTicketLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTicketLogin.Image = global::JalroNia.Properties.Resources.Redo;
            this.btnTicketLogin.Location = new System.Drawing.Point(342, 7);
            this.btnTicketLogin.Name = "btnTicketLogin";
            this.btnTicketLogin.Size = new System.Drawing.Size(31, 28);
            this.btnTicketLogin.TabIndex = 28;
            this.btnTicketLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTicketLogin.UseVisualStyleBackColor = false;
            this.btnTicketLogin.Click += new System.EventHandler(this.btnTicketLogin_Click_1);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(154, 472);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(105, 31);
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.ControlCode = null;
            this.lblRegion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegion.ForeColor = System.Drawing.Color.Gray;
            this.lblRegion.Location = new System.Drawing.Point(206, 100);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(43, 16);
            this.lblRegion.TabIndex = 22;
            this.lblRegion.Text = "Region";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.ForeColor = System.Drawing.Color.Gray;
            this.lblDate.Location = new System.Drawing.Point(206, 82);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 21;
            this.lblDate.Text = "Date";
            // 
            // amcdate
            // 
            this.amcdate.AutoSize = true;
            this.amcdate.ControlCode = null;
            this.amcdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amcdate.ForeColor = System.Drawing.Color.Gray;
            this.amcdate.Location = new System.Drawing.Point(206, 62);
            this.amcdate.Name = "amcdate";
            this.amcdate.Size = new System.Drawing.Size(91, 16);
            this.amcdate.TabIndex = 20;
            this.amcdate.Text = "AMC Expiry Date";
            // 
            // btnAddTicket
            // 
            this.btnAddTicket.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddTicket.ButtonValue = null;
            this.btnAddTicket.ControlCode = null;
            this.btnAddTicket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTicket.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAddTicket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTicket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddTicket.Location = new System.Drawing.Point(268, 472);
            this.btnAddTicket.Name = "btnAddTicket";
            this.btnAddTicket.Size = new System.Drawing.Size(105, 31);
            this.btnAddTicket.TabIndex = 19;
            this.btnAddTicket.Text = "Add Ticket";
            this.btnAddTicket.UseVisualStyleBackColor = false;
            this.btnAddTicket.Click += new System.EventHandler(this.btnAddTicket_Click);
            // 
            // preferredtime
            // 
            this.preferredtime.AutoSize = true;
            this.preferredtime.ControlCode = null;
            this.preferredtime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preferredtime.ForeColor = System.Drawing.Color.Black;
            this.preferredtime.Location = new System.Drawing.Point(23, 414);
            this.preferredtime.Name = "preferredtime";
            this.preferredtime.Size = new System.Drawing.Size(94, 16);
            this.preferredtime.TabIndex = 18;
            this.preferredtime.Text = "Preferred Time";
            // 
            // priority
            // 
            this.priority.AutoSize = true;
            this.priority.ControlCode = null;
            this.priority.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priority.ForeColor = System.Drawing.Color.Black;
            this.priority.Location = new System.Drawing.Point(212, 414);
            this.priority.Name = "priority";
            this.priority.Size = new System.Drawing.Size(47, 16);
            this.priority.TabIndex = 17;
            this.priority.Text = "Priority";
            // 
            // cbPriority
            // 
            this.cbPriority.AllowDrop = true;
            this.cbPriority.AllowEmptyString = true;
            this.cbPriority.AllowNonListItem = false;
            this.cbPriority.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriority.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriority.AutoFocusToPreviousControl = true;
            this.cbPriority.AutoFoucsToNextControl = true;
            this.cbPriority.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbPriority.ControlCode = null;
            this.cbPriority.ControlValue = null;
            this.cbPriority.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbPriority.FormattingEnabled = true;
            this.cbPriority.HasControlKeyPressed = false;
            this.cbPriority.IsValueChanged = false;
            this.cbPriority.Location = new System.Drawing.Point(213, 433);
            this.cbPriority.Name = "cbPriority";
            this.cbPriority.Size = new System.Drawing.Size(160, 21);
            this.cbPriority.TabIndex = 16;
            // 
            // cbPreferredTime
            // 
            this.cbPreferredTime.AllowDrop = true;
            this.cbPreferredTime.AllowEmptyString = true;
            this.cbPreferredTime.AllowNonListItem = false;
            this.cbPreferredTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPreferredTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPreferredTime.AutoFocusToPreviousControl = true;
            this.cbPreferredTime.AutoFoucsToNextControl = true;
            this.cbPreferredTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbPreferredTime.ControlCode = null;
            this.cbPreferredTime.ControlValue = null;
            this.cbPreferredTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbPreferredTime.FormattingEnabled = true;
            this.cbPreferredTime.HasControlKeyPressed = false;
            this.cbPreferredTime.IsValueChanged = false;
            this.cbPreferredTime.Location = new System.Drawing.Point(23, 433);
            this.cbPreferredTime.Name = "cbPreferredTime";
            this.cbPreferredTime.Size = new System.Drawing.Size(160, 21);
            this.cbPreferredTime.TabIndex = 15;
            // 
            // btnAttachFile
            // 
            this.btnAttachFile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAttachFile.ButtonValue = null;
            this.btnAttachFile.ControlCode = null;
            this.btnAttachFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAttachFile.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAttachFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttachFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttachFile.Location = new System.Drawing.Point(298, 378);
            this.btnAttachFile.Name = "btnAttachFile";
            this.btnAttachFile.Size = new System.Drawing.Size(75, 23);
            this.btnAttachFile.TabIndex = 14;
            this.btnAttachFile.Text = "Browse";
            this.btnAttachFile.UseVisualStyleBackColor = false;
            this.btnAttachFile.Click += new System.EventHandler(this.btnAttachFile_Click);
            // 
            // AttachFile
            // 
            this.AttachFile.AutoSize = true;
            this.AttachFile.ControlCode = null;
            this.AttachFile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachFile.ForeColor = System.Drawing.Color.Black;
            this.AttachFile.Location = new System.Drawing.Point(23, 359);
            this.AttachFile.Name = "AttachFile";
            this.AttachFile.Size = new System.Drawing.Size(67, 16);
            this.AttachFile.TabIndex = 13;
            this.AttachFile.Text = "Attach File";
            // 
            // cbFileAttach
            // 
            this.cbFileAttach.AllowDrop = true;
            this.cbFileAttach.AllowEmptyString = true;
            this.cbFileAttach.AllowNonListItem = false;
            this.cbFileAttach.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFileAttach.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFileAttach.AutoFocusToPreviousControl = true;
            this.cbFileAttach.AutoFoucsToNextControl = true;
            this.cbFileAttach.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbFileAttach.ControlCode = null;
            this.cbFileAttach.ControlValue = null;
            this.cbFileAttach.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbFileAttach.FormattingEnabled = true;
            this.cbFileAttach.HasControlKeyPressed = false;
            this.cbFileAttach.IsValueChanged = false;
            this.cbFileAttach.Location = new System.Drawing.Point(23, 379);
            this.cbFileAttach.Name = "cbFileAttach";
            this.cbFileAttach.Size = new System.Drawing.Size(266, 21);
            this.cbFileAttach.TabIndex = 12;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowEmptyString = true;
            this.txtDescription.AutoFocusToPreviousControl = true;
            this.txtDescription.AutoFoucsToNextControl = true;
            this.txtDescription.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDescription.ControlCode = null;
            this.txtDescription.ControlValue = null;
            this.txtDescription.EnableSpecialChar = true;
            this.txtDescription.HideSelection = false;
            this.txtDescription.IsValueChanged = false;
            this.txtDescription.Location = new System.Drawing.Point(23, 243);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(350, 52);
            this.txtDescription.TabIndex = 11;
            // 
            // description
            // 
            this.description.AutoSize = true;
            this.description.ControlCode = null;
            this.description.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.description.ForeColor = System.Drawing.Color.Black;
            this.description.Location = new System.Drawing.Point(23, 222);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(70, 16);
            this.description.TabIndex = 10;
            this.description.Text = "Description";
            // 
            // maincategory
            // 
            this.maincategory.AutoSize = true;
            this.maincategory.ControlCode = null;
            this.maincategory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maincategory.ForeColor = System.Drawing.Color.Black;
            this.maincategory.Location = new System.Drawing.Point(23, 112);
            this.maincategory.Name = "maincategory";
            this.maincategory.Size = new System.Drawing.Size(89, 16);
            this.maincategory.TabIndex = 9;
            this.maincategory.Text = "Main Category";
            // 
            // cbMainCategory
            // 
            this.cbMainCategory.AllowDrop = true;
            this.cbMainCategory.AllowEmptyString = true;
            this.cbMainCategory.AllowNonListItem = false;
            this.cbMainCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMainCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMainCategory.AutoFocusToPreviousControl = true;
            this.cbMainCategory.AutoFoucsToNextControl = true;
            this.cbMainCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbMainCategory.ControlCode = null;
            this.cbMainCategory.ControlValue = null;
            this.cbMainCategory.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbMainCategory.FormattingEnabled = true;
            this.cbMainCategory.HasControlKeyPressed = false;
            this.cbMainCategory.IsValueChanged = false;
            this.cbMainCategory.Location = new System.Drawing.Point(23, 132);
            this.cbMainCategory.Name = "cbMainCategory";
            this.cbMainCategory.Size = new System.Drawing.Size(350, 21);
            this.cbMainCategory.TabIndex = 8;
            this.cbMainCategory.SelectedIndexChanged += new System.EventHandler(this.cbMainCategory_SelectedIndexChanged);
            // 
            // subcategory
            // 
            this.subcategory.AutoSize = true;
            this.subcategory.ControlCode = null;
            this.subcategory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subcategory.ForeColor = System.Drawing.Color.Black;
            this.subcategory.Location = new System.Drawing.Point(23, 170);
            this.subcategory.Name = "subcategory";
            this.subcategory.Size = new System.Drawing.Size(84, 16);
            this.subcategory.TabIndex = 7;
            this.subcategory.Text = "Sub Category";
            // 
            // cbSubCategory
            // 
            this.cbSubCategory.AllowDrop = true;
            this.cbSubCategory.AllowEmptyString = true;
            this.cbSubCategory.AllowNonListItem = false;
            this.cbSubCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSubCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSubCategory.AutoFocusToPreviousControl = true;
            this.cbSubCategory.AutoFoucsToNextControl = true;
            this.cbSubCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbSubCategory.ControlCode = null;
            this.cbSubCategory.ControlValue = null;
            this.cbSubCategory.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbSubCategory.FormattingEnabled = true;
            this.cbSubCategory.HasControlKeyPressed = false;
            this.cbSubCategory.IsValueChanged = false;
            this.cbSubCategory.Location = new System.Drawing.Point(23, 190);
            this.cbSubCategory.Name = "cbSubCategory";
            this.cbSubCategory.Size = new System.Drawing.Size(350, 21);
            this.cbSubCategory.TabIndex = 6;
            // 
            // product
            // 
            this.product.AutoSize = true;
            this.product.ControlCode = null;
            this.product.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.product.ForeColor = System.Drawing.Color.Black;
            this.product.Location = new System.Drawing.Point(23, 42);
            this.product.Name = "product";
            this.product.Size = new System.Drawing.Size(56, 16);
            this.product.TabIndex = 5;
            this.product.Text = "Product";
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = true;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(23, 62);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(163, 21);
            this.cbProduct.TabIndex = 3;
            // 
            // frmTicketGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 526);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.btnTicketLogin);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.amcdate);
            this.Controls.Add(this.btnAddTicket);
            this.Controls.Add(this.preferredtime);
            this.Controls.Add(this.priority);
            this.Controls.Add(this.cbPriority);
            this.Controls.Add(this.cbPreferredTime);
            this.Controls.Add(this.btnAttachFile);
            this.Controls.Add(this.AttachFile);
            this.Controls.Add(this.cbFileAttach);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.description);
            this.Controls.Add(this.maincategory);
            this.Controls.Add(this.cbMainCategory);
            this.Controls.Add(this.subcategory);
            this.Controls.Add(this.cbSubCategory);
            this.Controls.Add(this.product);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbProduct);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTicketGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Support Ticket";
            this.Load += new System.EventHandler(this.frmTicketGlobal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.ComboBox cbProduct;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Label product;
        private ZenbeVia.Windows.Forms.Label subcategory;
        private ZenbeVia.Windows.Forms.ComboBox cbSubCategory;
        private ZenbeVia.Windows.Forms.Label maincategory;
        private ZenbeVia.Windows.Forms.ComboBox cbMainCategory;
        private ZenbeVia.Windows.Forms.Label description;
        private ZenbeVia.Windows.Forms.TextBox txtDescription;
        private ZenbeVia.Windows.Forms.Label AttachFile;
        private ZenbeVia.Windows.Forms.ComboBox cbFileAttach;
        private ZenbeVia.Windows.Forms.Button btnAttachFile;
        private ZenbeVia.Windows.Forms.ComboBox cbPreferredTime;
        private ZenbeVia.Windows.Forms.ComboBox cbPriority;
        private ZenbeVia.Windows.Forms.Label priority;
        private ZenbeVia.Windows.Forms.Label preferredtime;
        private ZenbeVia.Windows.Forms.Button btnAddTicket;
        private ZenbeVia.Windows.Forms.Label amcdate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblRegion;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.Button btnTicketLogin;
        private ZenbeVia.Windows.Forms.TextBox txtPhoneNumber;
        private ZenbeVia.Windows.Forms.Label label1;
    }
}
