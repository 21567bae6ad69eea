namespace JalroNia.General
{
    partial class frmSwitchCompany
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSwitchCompany));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.txtReplace = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.showButton1 = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(25, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = true;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.HideSelection = false;
            this.txtSearch.Location = new System.Drawing.Point(89, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(140, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // txtReplace
            // 
            this.txtReplace.AllowEmptyString = true;
            this.txtReplace.AutoFocusToPreviousControl = true;
            this.txtReplace.AutoFoucsToNextControl = true;
            this.txtReplace.ControlCode = null;
            this.txtReplace.ControlValue = null;
            this.txtReplace.HideSelection = false;
            this.txtReplace.Location = new System.Drawing.Point(89, 48);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.PasswordChar = '+';
            this.txtReplace.Size = new System.Drawing.Size(140, 20);
            this.txtReplace.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(25, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Replace";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(237, 43);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 3;
            this.closeButton1.Tag = "NoEnter";
            this.closeButton1.Text = "Cancel";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // showButton1
            // 
            this.showButton1.ButtonValue = null;
            this.showButton1.ControlCode = null;
            this.showButton1.Image = ((System.Drawing.Image)(resources.GetObject("showButton1.Image")));
            this.showButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton1.Location = new System.Drawing.Point(237, 14);
            this.showButton1.Name = "showButton1";
            this.showButton1.Size = new System.Drawing.Size(80, 28);
            this.showButton1.TabIndex = 2;
            this.showButton1.Tag = "NoEnter";
            this.showButton1.Text = "Ok";
            this.showButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton1.UseVisualStyleBackColor = true;
            this.showButton1.Click += new System.EventHandler(this.showButton1_Click);
            // 
            // frmSwitchCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 80);
            this.ControlBox = false;
            this.Controls.Add(this.showButton1);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.txtReplace);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label1);
            this.Name = "frmSwitchCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Switch Company";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.TextBox txtReplace;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ShowButton showButton1;
    }
}
