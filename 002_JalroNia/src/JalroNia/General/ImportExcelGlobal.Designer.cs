namespace JalroNia.General
{
    partial class ImportExcelGlobal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExcelGlobal));
            this.txtFilePath = new ZenbeVia.Windows.Forms.TextBox();
            this.btnbrowse = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployees = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkParties = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblInsert = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnclose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnimport = new ZenbeVia.Windows.Forms.Button();
            this.chkeditProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnError = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowEmptyString = true;
            this.txtFilePath.AutoFocusToPreviousControl = true;
            this.txtFilePath.AutoFoucsToNextControl = true;
            this.txtFilePath.ControlCode = null;
            this.txtFilePath.ControlValue = null;
            this.txtFilePath.EnableSpecialChar = true;
            this.txtFilePath.HideSelection = false;
            this.txtFilePath.IsValueChanged = false;
            this.txtFilePath.Location = new System.Drawing.Point(66, 25);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(174, 20);
            this.txtFilePath.TabIndex = 0;
            this.txtFilePath.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // btnbrowse
            // 
            this.btnbrowse.ButtonValue = null;
            this.btnbrowse.ControlCode = null;
            this.btnbrowse.Location = new System.Drawing.Point(246, 24);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(22, 23);
            this.btnbrowse.TabIndex = 1;
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 2;
            this.label1.Tag = "3309";
            this.label1.Text = "File Path";
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.IsValueChanged = false;
            this.chkProducts.Location = new System.Drawing.Point(65, 56);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(68, 17);
            this.chkProducts.TabIndex = 7;
            this.chkProducts.Tag = "1225";
            this.chkProducts.Text = "Products";
            this.chkProducts.UseVisualStyleBackColor = true;
            this.chkProducts.CheckedChanged += new System.EventHandler(this.chkProducts_CheckedChanged);
            // 
            // chkEmployees
            // 
            this.chkEmployees.AutoFoucsToNextControl = true;
            this.chkEmployees.AutoSize = true;
            this.chkEmployees.ControlCode = null;
            this.chkEmployees.ControlValue = null;
            this.chkEmployees.IsValueChanged = false;
            this.chkEmployees.Location = new System.Drawing.Point(65, 142);
            this.chkEmployees.Name = "chkEmployees";
            this.chkEmployees.Size = new System.Drawing.Size(77, 17);
            this.chkEmployees.TabIndex = 9;
            this.chkEmployees.Text = "Employees";
            this.chkEmployees.UseVisualStyleBackColor = true;
            this.chkEmployees.Visible = false;
            this.chkEmployees.CheckedChanged += new System.EventHandler(this.chkEmployees_CheckedChanged);
            // 
            // chkParties
            // 
            this.chkParties.AutoFoucsToNextControl = true;
            this.chkParties.AutoSize = true;
            this.chkParties.ControlCode = null;
            this.chkParties.ControlValue = null;
            this.chkParties.IsValueChanged = false;
            this.chkParties.Location = new System.Drawing.Point(65, 85);
            this.chkParties.Name = "chkParties";
            this.chkParties.Size = new System.Drawing.Size(58, 17);
            this.chkParties.TabIndex = 8;
            this.chkParties.Text = "Parties";
            this.chkParties.UseVisualStyleBackColor = true;
            this.chkParties.CheckedChanged += new System.EventHandler(this.chkParties_CheckedChanged);
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = true;
            this.lblInsert.ControlCode = null;
            this.lblInsert.Location = new System.Drawing.Point(13, 171);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(54, 13);
            this.lblInsert.TabIndex = 12;
            this.lblInsert.Text = "Importing";
            this.lblInsert.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(70, 169);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(198, 19);
            this.progressBar1.TabIndex = 14;
            this.progressBar1.Visible = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-13, 190);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(341, 11);
            this.lineSeprator1.TabIndex = 15;
            this.lineSeprator1.TabStop = false;
            // 
            // btnclose
            // 
            this.btnclose.ButtonValue = null;
            this.btnclose.ControlCode = null;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(144, 209);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 28);
            this.btnclose.TabIndex = 11;
            this.btnclose.Tag = "1022";
            this.btnclose.Text = "Cl&ose";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click_1);
            // 
            // btnimport
            // 
            this.btnimport.ButtonValue = null;
            this.btnimport.ControlCode = null;
            this.btnimport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnimport.Image = ((System.Drawing.Image)(resources.GetObject("btnimport.Image")));
            this.btnimport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnimport.Location = new System.Drawing.Point(62, 209);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(80, 28);
            this.btnimport.TabIndex = 10;
            this.btnimport.Tag = "1054";
            this.btnimport.Text = "&Import";
            this.btnimport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // chkeditProduct
            // 
            this.chkeditProduct.AutoFoucsToNextControl = true;
            this.chkeditProduct.AutoSize = true;
            this.chkeditProduct.ControlCode = null;
            this.chkeditProduct.ControlValue = null;
            this.chkeditProduct.IsValueChanged = false;
            this.chkeditProduct.Location = new System.Drawing.Point(65, 114);
            this.chkeditProduct.Name = "chkeditProduct";
            this.chkeditProduct.Size = new System.Drawing.Size(101, 17);
            this.chkeditProduct.TabIndex = 16;
            this.chkeditProduct.Tag = "326";
            this.chkeditProduct.Text = "Edit Product";
            this.chkeditProduct.UseVisualStyleBackColor = true;
            this.chkeditProduct.CheckedChanged += new System.EventHandler(this.chkeditProduct_CheckedChanged);
            // 
            // btnError
            // 
            this.btnError.BackColor = System.Drawing.Color.Red;
            this.btnError.ButtonValue = null;
            this.btnError.ControlCode = null;
            this.btnError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnError.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnError.Location = new System.Drawing.Point(181, 109);
            this.btnError.Name = "btnError";
            this.btnError.Size = new System.Drawing.Size(87, 30);
            this.btnError.TabIndex = 17;
            this.btnError.Text = "Error Report";
            this.btnError.UseVisualStyleBackColor = false;
            this.btnError.Visible = false;
            this.btnError.Click += new System.EventHandler(this.btnError_Click);
            // 
            // ImportExcelGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 247);
            this.Controls.Add(this.btnError);
            this.Controls.Add(this.chkeditProduct);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblInsert);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.chkParties);
            this.Controls.Add(this.chkEmployees);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.btnimport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.txtFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "1258";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ImportExcelGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportExcel_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TextBox txtFilePath;
        private ZenbeVia.Windows.Forms.Button btnbrowse;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnimport;
        private ZenbeVia.Windows.Forms.CheckBox chkProducts;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployees;
        private ZenbeVia.Windows.Forms.CheckBox chkParties;
        private ZenbeVia.Windows.Forms.CloseButton btnclose;
        private ZenbeVia.Windows.Forms.Label lblInsert;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CheckBox chkeditProduct;
        private ZenbeVia.Windows.Forms.Button btnError;



    }
}
