/*
 * Declares a fixed-size, centred form with one label and one data grid, laid out by
 * InitializeComponent from the constructor; this class binds no data to the grid.
 */
using System.Windows.Forms;
using JalroNia.Accounts;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using JalroNia.Inventory;

namespace JalroNia
{
    public class frmTestForm : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;

        public frmTestForm()
        {

            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// components stays null here, since InitializeComponent never assigns it, so only the base
        /// cleanup runs.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "RecievedAmount";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ControlCode = null;
            this.dataGridView1.CustomeErrorText = "";
            this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
            this.dataGridView1.GridViewCode = null;
            this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
            this.dataGridView1.Location = new System.Drawing.Point(36, 82);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RequiredColumnIndex = 0;
            this.dataGridView1.ShowAutoSummary = false;
            this.dataGridView1.ShowSummaryRow = false;
            this.dataGridView1.Size = new System.Drawing.Size(226, 121);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.UserNavigation = false;
            // 
            // frmReceiptVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 286);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmReceiptVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt Voucher";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
