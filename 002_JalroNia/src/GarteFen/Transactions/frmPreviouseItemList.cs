/*
 * Shows a read-only list of the detail lines of one inventory transaction, found by type and token
 * for the current software date, and shows its stored total in a label. The constructor builds the
 * controls, pads the grid and registers summary columns, then loads the master record. When a
 * master row comes back, its ID drives a second query for the detail lines. That query's result
 * fills grid cells by fixed column index and then recalculates the grid summary.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;

namespace GarteFen.Transactions
{
    public class frmPreviouseItemList : Form
    {
        public frmPreviouseItemList(string DType, string TokenNumber)
        {
            components = null;
            InitializeComponent();

            // Must run after InitializeComponent, because it reads dgvItems and the column names
            // created there. It must also run before GetDetails, so the summary columns exist
            // before the grid is filled.
            Initialize();
            GetDetails(DType, TokenNumber);
        }

        /// <summary>
        /// Record set data bind
        /// </summary>
        /// <param name="DType">DType</param>
        /// <param name="TokenNumber">TokenNumber</param>
        private void GetDetails(string DType, string TokenNumber)
        {
            
            DataSet DS = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster IVM = new
            IxdeNex.Transaction.InventoryTransactionMaster();
            DS = IVM.SelectInvTransactionMasterUsingToken(General.SoftwareDate, EncryptedStrings.Get(63452), DType, TokenNumber);
            // The code assumes the DataSet has at least one table. If no master row matches, the
            // grid keeps its blank rows and lblTotal keeps its designer text.
            if (DS.Tables[0].Rows.Count > 0)
            {
                Int64 InvTransMasterID = 0;
                // The ID is converted through its string form. This runs outside any try, so a
                // value that is not numeric throws out of the constructor.
                InvTransMasterID = Convert.ToInt64(DS.Tables[0].Rows[0][EncryptedStrings.Get(21226)].ToString());
                lblTotal.Text = Convert.ToDouble(DS.Tables[0].Rows[0][EncryptedStrings.Get(21446)]).ToString(General.GetNumericFormat());
                loadInvTransactionDetailsByMasterID(InvTransMasterID);
            }
        }

        /// <summary>
        /// Initialize the item grid
        /// </summary>
        private void Initialize()
        {
            // 1000 blank rows are added up front, and the detail loader later overwrites them
            // starting from row 0.
            dgvItems.Rows.Add(1000);
            dgvItems.AddSummaryColumns(Amount.Name);
            dgvItems.AddSummaryColumns(Qty.Name);
            dgvItems.AddSummaryColumns(Gross.Name);
            dgvItems.AddSummaryColumns(VatAmount.Name);
            // Replaces the designer value of 0 for this property.
            dgvItems.RequiredColumnIndex = 1;
        }        

        private void loadInvTransactionDetailsByMasterID(Int64 InvTransMasterID)
        {
            String NumFormat = General.GetNumericFormat();
            try
            {
                DataSet DS = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster IVM =
                    new IxdeNex.Transaction.InventoryTransactionMaster();
                IVM.InvTransactionMasterID = InvTransMasterID;
                IVM.TransactionDate = General.SoftwareDate.Date;
                DS = IVM.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is switched off while cells are written and turned back on at the
                // end. If an exception occurs in between, it stays off.
                dgvItems.ShowAutoSummary = false;
                // Rows are added on top of the 1000 already present. For example, with 3 detail
                // rows the grid holds 1003 rows and only rows 0 to 2 are filled.
                dgvItems.Rows.Add(DS.Tables[0].Rows.Count);
                int ctr = 0;
                double Amount = 0;
                double VatAmt = 0;
                for (ctr = 0; ctr < DS.Tables[0].Rows.Count; ctr++)
                {
                    // Column 0 holds a serial number that starts at 1.
                    dgvItems.Rows[ctr].Cells[0].Value = (ctr + 1).ToString();
                    dgvItems.Rows[ctr].Cells[2].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(16196)].ToString();
                    dgvItems.Rows[ctr].Cells[5].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(24762)].ToString();
                    dgvItems.Rows[ctr].Cells[9].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(4738)].ToString();
                    dgvItems.Rows[ctr].Cells[8].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(4780)].ToString();
                    dgvItems.Rows[ctr].Cells[1].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(22822)].ToString();
                    dgvItems.Rows[ctr].Cells[3].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(20608)].ToString();
                    Amount += Convert.ToDouble(DS.Tables[0].Rows[ctr][EncryptedStrings.Get(20608)].ToString());
                    VatAmt += Convert.ToDouble(DS.Tables[0].Rows[ctr][EncryptedStrings.Get(37028)].ToString());
                    dgvItems.Rows[ctr].Cells[10].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(4722)].ToString();
                    dgvItems.Rows[ctr].Cells[6].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(4342)].ToString();
                    dgvItems.Rows[ctr].Cells[4].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(37028)].ToString();
                    dgvItems.Rows[ctr].Cells[12].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(36982)].ToString();
                    dgvItems.Rows[ctr].Cells[11].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(36840)].ToString();
                    // This cell is the only one addressed by column name rather than by index.
                    dgvItems.Rows[ctr].Cells[EncryptedStrings.Get(66292)].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(36920)].ToString();
                    dgvItems.Rows[ctr].Cells[14].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(36950)].ToString();
                    dgvItems.Rows[ctr].Cells[4].Value = DS.Tables[0].Rows[ctr][EncryptedStrings.Get(37028)].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                // Recomputes the summary row for the columns registered in Initialize.
                dgvItems.CalculateAutoSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, and the constructor sets it to null, so
        /// only base.Dispose does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid gets 15 columns, indexed 0 to 14 in the order given to AddRange. The loader
        /// writes cells by these indices, so reordering the columns changes which field lands in
        /// which cell. Column 7 is a link column, and the loader never writes to it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new ZenbeVia.Windows.Forms.TitleLabel();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(EncryptedStrings.Get(4396), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.ProductCode,
            this.Item,
            this.Qty,
            this.Amount,
            this.ItemDescription,
            this.Rate,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.Gross,
            this.RatePlusTax,
            this.VatPerc,
            this.VatAmount});
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(EncryptedStrings.Get(46218), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.GridViewCode = EncryptedStrings.Get(83984);
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(3, 9);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.Name = EncryptedStrings.Get(67510);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.Height = 20;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(360, 301);
            this.dgvItems.TabIndex = 26;
            this.dgvItems.UserNavigation = false;
            // 
            // SI
            // 
            this.SI.HeaderText = EncryptedStrings.Get(19870);
            this.SI.Name = EncryptedStrings.Get(19870);
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = EncryptedStrings.Get(48152);
            this.ProductCode.Name = EncryptedStrings.Get(22822);
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            this.ProductCode.Width = 50;
            // 
            // Item
            // 
            this.Item.HeaderText = EncryptedStrings.Get(66246);
            this.Item.Name = EncryptedStrings.Get(66246);
            this.Item.ReadOnly = true;
            // 
            // Qty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle4;
            this.Qty.HeaderText = EncryptedStrings.Get(4770);
            this.Qty.Name = EncryptedStrings.Get(4770);
            this.Qty.ReadOnly = true;
            this.Qty.Width = 60;
            // 
            // Amount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.HeaderText = EncryptedStrings.Get(22498);
            this.Amount.Name = EncryptedStrings.Get(22498);
            this.Amount.ReadOnly = true;
            this.Amount.Width = 80;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = EncryptedStrings.Get(29006);
            this.ItemDescription.Name = EncryptedStrings.Get(66258);
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 150;
            // 
            // Rate
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle6;
            this.Rate.HeaderText = EncryptedStrings.Get(48242);
            this.Rate.Name = EncryptedStrings.Get(48242);
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = EncryptedStrings.Get(4910);
            this.RemoveCol.Name = EncryptedStrings.Get(28086);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = EncryptedStrings.Get(4910);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = EncryptedStrings.Get(4780);
            this.ProductID.Name = EncryptedStrings.Get(4780);
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = EncryptedStrings.Get(4738);
            this.ProductBatchID.Name = EncryptedStrings.Get(4738);
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = EncryptedStrings.Get(4722);
            this.UnitID.Name = EncryptedStrings.Get(4722);
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // Gross
            // 
            this.Gross.HeaderText = EncryptedStrings.Get(22588);
            this.Gross.Name = EncryptedStrings.Get(22588);
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = EncryptedStrings.Get(16010);
            this.RatePlusTax.Name = EncryptedStrings.Get(16010);
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // VatPerc
            // 
            this.VatPerc.HeaderText = EncryptedStrings.Get(74770);
            this.VatPerc.Name = EncryptedStrings.Get(16118);
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = EncryptedStrings.Get(20532);
            this.VatAmount.Name = EncryptedStrings.Get(22622);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font(EncryptedStrings.Get(7556), 16F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Location = new System.Drawing.Point(201, 340);
            this.lblTotal.Name = EncryptedStrings.Get(8174);
            this.lblTotal.Size = new System.Drawing.Size(54, 26);
            this.lblTotal.TabIndex = 27;
            this.lblTotal.Text = EncryptedStrings.Get(5424);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(EncryptedStrings.Get(7556), 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(81, 340);
            this.titleLabel1.Name = EncryptedStrings.Get(82988);
            this.titleLabel1.Size = new System.Drawing.Size(85, 26);
            this.titleLabel1.TabIndex = 27;
            this.titleLabel1.Text = EncryptedStrings.Get(21896);
            // 
            // frmPreviouseItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 369);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvItems);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = EncryptedStrings.Get(83014);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = EncryptedStrings.Get(83058);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private ZenbeVia.Windows.Forms.TitleLabel lblTotal;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
    }
}
