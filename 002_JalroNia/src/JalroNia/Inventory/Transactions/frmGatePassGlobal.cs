/*
 * A form that lists gate pass items in a grid and prints an outgoing gate pass report for one
 * invoice. The constructor builds the controls, stores the invoice master ID and item list, and
 * fills the grid once. Each row shows barcode, product name and quantity, with an unchecked
 * gatepass checkbox. The print button passes the stored master ID to PrintTrans.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Transactions;
using static JalroNia.Inventory.Transactions.frmSalesinvoicesGlobal;
using JalroNia.Properties;

namespace JalroNia.Inventory.Transactions
{
    public class frmGatePassGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Invoice master ID from the constructor, used only when printing.
        /// </summary>
        private long MasterID;
        private List<GatePassItem> GatePassData;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvGatePass;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productname;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gatepass;


        public frmGatePassGlobal(long InvMasterID, List<GatePassItem> gatePassItems)
        {
            InitializeComponent();
            // Set after InitializeComponent, which sets GridViewCode to null.
            dgvGatePass.GridViewCode = "FrmGatePassG";
            MasterID = InvMasterID;
            GatePassData = gatePassItems;

            // Must run after InitializeComponent, because the grid and its named columns are
            // created there.
            PopulateGatePassGrid();
        }

        private void PopulateGatePassGrid()
        {
            try
            {
                // Clearing first means the grid ends up with exactly one row per item in
                // GatePassData, and with no rows when the list is empty.
                dgvGatePass.Rows.Clear();
                
                foreach (var item in GatePassData)
                {
                    // Values follow the column order barcode, productname, qty, gatepass, and
                    // every checkbox starts unchecked.
                    dgvGatePass.Rows.Add(
                        item.Barcode,
                        item.ProductName,
                        item.Quantity,
                        false
                    );
                }

                dgvGatePass.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
                {
                    Font = new Font("Tahoma", 10, FontStyle.Regular),
                    BackColor = Color.LightGray,
                    ForeColor = Color.Black,
                };

                dgvGatePass.RowTemplate.Height = 30;

                // Columns are found by the Name values set in InitializeComponent, so renaming a
                // column there breaks these lookups.
                dgvGatePass.Columns["barcode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvGatePass.Columns["productname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvGatePass.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvGatePass.Columns["gatepass"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
            }
        }

        private void frmGatePassGlobal_Load(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Passes the stored master ID, the RPT_OUTGOINGGATEPASS report key and today's date as
            // a short date string; the created object is not kept.
            JalroNia.Accounts.Transactions.PrintTrans obj = new JalroNia.Accounts.Transactions.PrintTrans(MasterID, "RPT_OUTGOINGGATEPASS", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four grid columns whose Name values PopulateGatePassGrid relies on, and
        /// wires btnPrint to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGatePass = new ZenbeVia.Windows.Forms.DataGridView();
            this.barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gatepass = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGatePass)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGatePass
            // 
            this.dgvGatePass.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvGatePass.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvGatePass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGatePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.barcode,
            this.productname,
            this.qty,
            this.gatepass});
            this.dgvGatePass.ControlCode = null;
            this.dgvGatePass.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGatePass.DefaultCellStyle = defaultCellStyle;
            this.dgvGatePass.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvGatePass.FirstVisibleWritableColumnIndex = 0;
            this.dgvGatePass.GridViewCode = null;
            this.dgvGatePass.LastKey = System.Windows.Forms.Keys.None;
            this.dgvGatePass.Location = new System.Drawing.Point(0, 0);
            this.dgvGatePass.MoveToNextOnEnterKey = true;
            this.dgvGatePass.Name = "dgvGatePass";
            this.dgvGatePass.RequiredColumnIndex = 0;
            this.dgvGatePass.ShowAutoSummary = false;
            this.dgvGatePass.ShowInserRowButton = false;
            this.dgvGatePass.ShowSummaryRow = false;
            this.dgvGatePass.Size = new System.Drawing.Size(590, 231);
            this.dgvGatePass.TabIndex = 0;
            this.dgvGatePass.UserNavigation = false;
            // 
            // barcode
            // 
            this.barcode.HeaderText = "";
            this.barcode.Name = "barcode";
            // 
            // productname
            // 
            this.productname.HeaderText = "";
            this.productname.Name = "productname";
            this.productname.Width = 275;
            // 
            // qty
            // 
            this.qty.HeaderText = "";
            this.qty.Name = "qty";
            // 
            // gatepass
            // 
            this.gatepass.HeaderText = "";
            this.gatepass.Name = "gatepass";
            this.gatepass.Width = 60;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(509, 237);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 26);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmGatePassGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 269);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgvGatePass);
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGatePassGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGatePass)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
