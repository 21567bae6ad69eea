using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraPrinting.Preview;

namespace JalroNia.Inventory.Transactions
{
    partial class frmPDTTransactionsGlobal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDTTransactionsGlobal));
            this.showButton1 = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnUpdateSelectedTransactions = new ZenbeVia.Windows.Forms.Button();
            this.btnDeleteSelected = new ZenbeVia.Windows.Forms.Button();
            this.cbType = new ZenbeVia.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // showButton1
            // 
            this.showButton1.ButtonValue = null;
            this.showButton1.ControlCode = null;
            this.showButton1.Image = ((System.Drawing.Image)(resources.GetObject("<ShowButtonImageKey>")));
            this.showButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton1.Location = new System.Drawing.Point(832, 58);
            this.showButton1.Name = "<ShowButtonName>";
            this.showButton1.Size = new System.Drawing.Size(80, 28);
            this.showButton1.TabIndex = 8;
            this.showButton1.Tag = "<ShowButtonTag>";
            this.showButton1.Text = "<ShowButtonText>";
            this.showButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton1.UseVisualStyleBackColor = true;
            this.showButton1.Click += new System.EventHandler(this.showButton1_Click);
            // 
            // btnUpdateSelectedTransactions
            // 
            this.btnUpdateSelectedTransactions.ButtonValue = null;
            this.btnUpdateSelectedTransactions.ControlCode = null;
            this.btnUpdateSelectedTransactions.Location = new System.Drawing.Point(514, 49);
            this.btnUpdateSelectedTransactions.Name = "<UpdateButtonName>";
            this.btnUpdateSelectedTransactions.Size = new System.Drawing.Size(112, 37);
            this.btnUpdateSelectedTransactions.TabIndex = 9;
            this.btnUpdateSelectedTransactions.Text = "<UpdateButtonText>";
            this.btnUpdateSelectedTransactions.UseVisualStyleBackColor = true;
            this.btnUpdateSelectedTransactions.Click += new System.EventHandler(this.btnUpdateSelectedTransactions_Click);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.ButtonValue = null;
            this.btnDeleteSelected.ControlCode = null;
            this.btnDeleteSelected.Location = new System.Drawing.Point(632, 49);
            this.btnDeleteSelected.Name = "<DeleteButtonName>";
            this.btnDeleteSelected.Size = new System.Drawing.Size(112, 37);
            this.btnDeleteSelected.TabIndex = 9;
            this.btnDeleteSelected.Text = "<DeleteButtonText>";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // cbType
            // 
            this.cbType.AllowDrop = true;
            this.cbType.AllowEmptyString = true;
            this.cbType.AllowNonListItem = false;
            this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbType.AutoFocusToPreviousControl = true;
            this.cbType.AutoFoucsToNextControl = true;
            this.cbType.ControlCode = null;
            this.cbType.ControlValue = null;
            this.cbType.FormattingEnabled = true;
            this.cbType.HasControlKeyPressed = false;
            this.cbType.IsValueChanged = false;
            this.cbType.Items.AddRange(new object[] {
            "",
            "<TypeItem1>",
            "<TypeItem2>"});
            this.cbType.Location = new System.Drawing.Point(750, 58);
            this.cbType.Name = "<TypeComboName>";
            this.cbType.Size = new System.Drawing.Size(76, 21);
            this.cbType.TabIndex = 16;
            // 
            // frmPDTTransactionsGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 525);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.btnDeleteSelected);
            this.Controls.Add(this.btnUpdateSelectedTransactions);
            this.Controls.Add(this.showButton1);
            this.Name = "<FormName>";
            this.Text = "<FormText>";
            this.Controls.SetChildIndex(this.showButton1, 0);
            this.Controls.SetChildIndex(this.btnUpdateSelectedTransactions, 0);
            this.Controls.SetChildIndex(this.btnDeleteSelected, 0);
            this.Controls.SetChildIndex(this.cbType, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ShowButton showButton1;
        private ZenbeVia.Windows.Forms.Button btnUpdateSelectedTransactions;
        private ZenbeVia.Windows.Forms.Button btnDeleteSelected;
        private ZenbeVia.Windows.Forms.ComboBox cbType;
    }
}
