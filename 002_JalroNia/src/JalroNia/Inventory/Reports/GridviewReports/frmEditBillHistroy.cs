/*
 * Lays out a window with a title label docked at the top, a report grid docked at the bottom and
 * two buttons between them, wiring no handlers or data.
 */
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using GarteFen.Transactions;
using JalroNia.Inventory.Transactions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmEditBillHistroy : ZenbeVia.Windows.Forms.Form
    {
        private IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private LabelControl lblTitle;
        private TouchButton touchButton1;
        private TouchButton touchButton2;

        public frmEditBillHistroy()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid initialization and layout stay suspended until the end, so every property change
        /// below applies in one batch.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditBillHistroy));
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblTitle = new LabelControl();
            this.touchButton1 = new TouchButton();
            this.touchButton2 = new TouchButton();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            alternatingRowStyle.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvReport.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.FormatProvider = (IFormatProvider)resources.GetObject("");
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = defaultCellStyle;
            this.dgvReport.Dock = DockStyle.Bottom;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = Keys.None;
            this.dgvReport.Location = new Point(0, 212);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "";
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowInserRowButton = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new Size(1145, 471);
            this.dgvReport.TabIndex = 0;
            this.dgvReport.UserNavigation = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new Font("", 17F, FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "";
            this.lblTitle.Size = new Size(1145, 49);
            this.lblTitle.TabIndex = 281;
            this.lblTitle.Text = "";
            // 
            // touchButton1
            // 
            this.touchButton1.ButtonValue = null;
            this.touchButton1.ControlCode = null;
            this.touchButton1.Font = new Font("", 12F);
            this.touchButton1.Location = new Point(893, 84);
            this.touchButton1.Name = "";
            this.touchButton1.Size = new Size(97, 39);
            this.touchButton1.TabIndex = 282;
            this.touchButton1.Text = "";
            this.touchButton1.UseVisualStyleBackColor = true;
            // 
            // touchButton2
            // 
            this.touchButton2.ButtonValue = null;
            this.touchButton2.ControlCode = null;
            this.touchButton2.Font = new Font("", 12F);
            this.touchButton2.Location = new Point(1011, 84);
            this.touchButton2.Name = "";
            this.touchButton2.Size = new Size(97, 39);
            this.touchButton2.TabIndex = 283;
            this.touchButton2.Text = "";
            this.touchButton2.UseVisualStyleBackColor = true;
            // 
            // frmEditBillHistroy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1145, 683);
            this.Controls.Add(this.touchButton2);
            this.Controls.Add(this.touchButton1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgvReport);
            this.Name = "";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            ((ISupportInitialize)this.dgvReport).EndInit();
            this.ResumeLayout(false);
        }
    }
}
