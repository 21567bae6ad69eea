using System;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmMannQtyFactor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblFactor1 = new ZenbeVia.Windows.Forms.Label();
            this.txtMann = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtKg = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblFactor2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtNOs = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.lblTot = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFactor1
            // 
            this.lblFactor1.AutoSize = true;
            this.lblFactor1.ControlCode = null;
            this.lblFactor1.Location = new System.Drawing.Point(10, 8);
            this.lblFactor1.Name = "lblFactor1";
            this.lblFactor1.Size = new System.Drawing.Size(43, 17);
            this.lblFactor1.TabIndex = 0;
            this.lblFactor1.Text = "mann";
            // 
            // txtMann
            // 
            this.txtMann.AllowEmptyString = true;
            this.txtMann.AutoFocusToPreviousControl = true;
            this.txtMann.AutoFoucsToNextControl = true;
            this.txtMann.ControlCode = null;
            this.txtMann.ControlValue = null;
            this.txtMann.HideSelection = false;
            this.txtMann.Location = new System.Drawing.Point(3, 28);
            this.txtMann.Name = "txtMann";
            this.txtMann.Size = new System.Drawing.Size(73, 23);
            this.txtMann.TabIndex = 2;
            this.txtMann.Text = "0";
            this.txtMann.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMann.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // txtKg
            // 
            this.txtKg.AllowEmptyString = true;
            this.txtKg.AutoFocusToPreviousControl = true;
            this.txtKg.AutoFoucsToNextControl = true;
            this.txtKg.ControlCode = null;
            this.txtKg.ControlValue = null;
            this.txtKg.HideSelection = false;
            this.txtKg.Location = new System.Drawing.Point(82, 28);
            this.txtKg.Name = "txtKg";
            this.txtKg.Size = new System.Drawing.Size(73, 23);
            this.txtKg.TabIndex = 4;
            this.txtKg.Text = "0";
            this.txtKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKg.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // lblFactor2
            // 
            this.lblFactor2.AutoSize = true;
            this.lblFactor2.ControlCode = null;
            this.lblFactor2.Location = new System.Drawing.Point(110, 8);
            this.lblFactor2.Name = "lblFactor2";
            this.lblFactor2.Size = new System.Drawing.Size(25, 17);
            this.lblFactor2.TabIndex = 3;
            this.lblFactor2.Text = "Kg";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(190, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "NOs";
            // 
            // txtNOs
            // 
            this.txtNOs.AllowEmptyString = true;
            this.txtNOs.AutoFocusToPreviousControl = true;
            this.txtNOs.AutoFoucsToNextControl = true;
            this.txtNOs.ControlCode = null;
            this.txtNOs.ControlValue = null;
            this.txtNOs.HideSelection = false;
            this.txtNOs.Location = new System.Drawing.Point(161, 28);
            this.txtNOs.Name = "txtNOs";
            this.txtNOs.Size = new System.Drawing.Size(73, 23);
            this.txtNOs.TabIndex = 7;
            this.txtNOs.Text = "1";
            this.txtNOs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNOs.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Location = new System.Drawing.Point(254, 20);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(112, 42);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblTot
            // 
            this.lblTot.AutoSize = true;
            this.lblTot.ControlCode = null;
            this.lblTot.Location = new System.Drawing.Point(50, 57);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(65, 17);
            this.lblTot.TabIndex = 9;
            this.lblTot.Text = "Total-->0";
            // 
            // frmCmnQtyFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 87);
            this.Controls.Add(this.lblTot);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtNOs);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtKg);
            this.Controls.Add(this.lblFactor2);
            this.Controls.Add(this.txtMann);
            this.Controls.Add(this.lblFactor1);
            this.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCmnQtyFactor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Quantity";
            this.Load += new System.EventHandler(this.frmQtyFactors_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFactor1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMann;
        private ZenbeVia.Windows.Forms.NumericTextBox txtKg;
        private ZenbeVia.Windows.Forms.Label lblFactor2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNOs;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.Label lblTot;
    }
}
