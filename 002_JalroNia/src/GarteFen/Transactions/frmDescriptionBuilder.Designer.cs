namespace GarteFen.Transactions
{
    partial class frmDescriptionBuilder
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.pnlWith = new System.Windows.Forms.Panel();
            this.btnOnly = new ZenbeVia.Windows.Forms.Button();
            this.btnWithout = new ZenbeVia.Windows.Forms.Button();
            this.btnWith = new ZenbeVia.Windows.Forms.Button();
            this.pnlDescriptionHead = new System.Windows.Forms.Panel();
            this.btnHead = new ZenbeVia.Windows.Forms.Button();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.btnDescription = new ZenbeVia.Windows.Forms.Button();
            this.txtDescriptionAll = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.pnlWith.SuspendLayout();
            this.pnlDescriptionHead.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Controls.Add(this.lblProductName);
            this.panel1.Location = new System.Drawing.Point(25, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblRate.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblRate.Location = new System.Drawing.Point(703, 6);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(69, 19);
            this.lblRate.TabIndex = 1;
            this.lblRate.Text = "Rate:";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblQty.ForeColor = System.Drawing.Color.Maroon;
            this.lblQty.Location = new System.Drawing.Point(595, 6);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(58, 19);
            this.lblQty.TabIndex = 0;
            this.lblQty.Text = "Qty:";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblProductName.Location = new System.Drawing.Point(3, 6);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(119, 19);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "Product Name";
            // 
            // pnlWith
            // 
            this.pnlWith.Controls.Add(this.btnOnly);
            this.pnlWith.Controls.Add(this.btnWithout);
            this.pnlWith.Controls.Add(this.btnWith);
            this.pnlWith.Location = new System.Drawing.Point(25, 36);
            this.pnlWith.Name = "pnlWith";
            this.pnlWith.Size = new System.Drawing.Size(854, 42);
            this.pnlWith.TabIndex = 1;
            // 
            // btnOnly
            // 
            this.btnOnly.ButtonValue = null;
            this.btnOnly.ControlCode = null;
            this.btnOnly.Location = new System.Drawing.Point(544, 3);
            this.btnOnly.Name = "btnOnly";
            this.btnOnly.Size = new System.Drawing.Size(160, 36);
            this.btnOnly.TabIndex = 443;
            this.btnOnly.Text = "Only";
            this.btnOnly.UseVisualStyleBackColor = true;
            this.btnOnly.Click += new System.EventHandler(this.btnOnly_Click);
            // 
            // btnWithout
            // 
            this.btnWithout.ButtonValue = null;
            this.btnWithout.ControlCode = null;
            this.btnWithout.Location = new System.Drawing.Point(342, 3);
            this.btnWithout.Name = "btnWithout";
            this.btnWithout.Size = new System.Drawing.Size(160, 36);
            this.btnWithout.TabIndex = 442;
            this.btnWithout.Text = "Without";
            this.btnWithout.UseVisualStyleBackColor = true;
            this.btnWithout.Click += new System.EventHandler(this.btnOnly_Click);
            // 
            // btnWith
            // 
            this.btnWith.ButtonValue = null;
            this.btnWith.ControlCode = null;
            this.btnWith.Location = new System.Drawing.Point(140, 3);
            this.btnWith.Name = "btnWith";
            this.btnWith.Size = new System.Drawing.Size(160, 36);
            this.btnWith.TabIndex = 441;
            this.btnWith.Text = "With";
            this.btnWith.UseVisualStyleBackColor = true;
            this.btnWith.Click += new System.EventHandler(this.btnOnly_Click);
            // 
            // pnlDescriptionHead
            // 
            this.pnlDescriptionHead.Controls.Add(this.btnHead);
            this.pnlDescriptionHead.Location = new System.Drawing.Point(25, 80);
            this.pnlDescriptionHead.Name = "pnlDescriptionHead";
            this.pnlDescriptionHead.Size = new System.Drawing.Size(854, 61);
            this.pnlDescriptionHead.TabIndex = 2;
            // 
            // btnHead
            // 
            this.btnHead.ButtonValue = null;
            this.btnHead.ControlCode = null;
            this.btnHead.Location = new System.Drawing.Point(3, 3);
            this.btnHead.Name = "btnHead";
            this.btnHead.Size = new System.Drawing.Size(135, 25);
            this.btnHead.TabIndex = 442;
            this.btnHead.Text = "Head";
            this.btnHead.UseVisualStyleBackColor = true;
            this.btnHead.Visible = false;
            // 
            // pnlDescription
            // 
            this.pnlDescription.AutoScroll = true;
            this.pnlDescription.Controls.Add(this.btnDescription);
            this.pnlDescription.Location = new System.Drawing.Point(28, 142);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(851, 273);
            this.pnlDescription.TabIndex = 3;
            // 
            // btnDescription
            // 
            this.btnDescription.ButtonValue = null;
            this.btnDescription.ControlCode = null;
            this.btnDescription.Location = new System.Drawing.Point(3, 3);
            this.btnDescription.Name = "btnDescription";
            this.btnDescription.Size = new System.Drawing.Size(135, 25);
            this.btnDescription.TabIndex = 444;
            this.btnDescription.Text = "Description";
            this.btnDescription.UseVisualStyleBackColor = true;
            // 
            // txtDescriptionAll
            // 
            this.txtDescriptionAll.Location = new System.Drawing.Point(28, 446);
            this.txtDescriptionAll.Multiline = true;
            this.txtDescriptionAll.Name = "txtDescriptionAll";
            this.txtDescriptionAll.Size = new System.Drawing.Size(851, 37);
            this.txtDescriptionAll.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(28, 421);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(707, 20);
            this.txtDescription.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(748, 421);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(131, 24);
            this.btnAdd.TabIndex = 445;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Location = new System.Drawing.Point(760, 489);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 38);
            this.btnCancel.TabIndex = 446;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSelect.ButtonValue = null;
            this.btnSelect.ControlCode = null;
            this.btnSelect.Location = new System.Drawing.Point(28, 489);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(206, 38);
            this.btnSelect.TabIndex = 447;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmDescriptionBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 539);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtDescriptionAll);
            this.Controls.Add(this.pnlDescription);
            this.Controls.Add(this.pnlDescriptionHead);
            this.Controls.Add(this.pnlWith);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmDescriptionBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Description Builder";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlWith.ResumeLayout(false);
            this.pnlDescriptionHead.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlWith;
        private System.Windows.Forms.Panel pnlDescriptionHead;
        private System.Windows.Forms.Panel pnlDescription;
        private ZenbeVia.Windows.Forms.Button btnOnly;
        private ZenbeVia.Windows.Forms.Button btnWithout;
        private ZenbeVia.Windows.Forms.Button btnWith;
        private ZenbeVia.Windows.Forms.Button btnHead;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblProductName;
        private ZenbeVia.Windows.Forms.Button btnDescription;
        private System.Windows.Forms.TextBox txtDescriptionAll;
        private System.Windows.Forms.TextBox txtDescription;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lblRate;
    }
}
