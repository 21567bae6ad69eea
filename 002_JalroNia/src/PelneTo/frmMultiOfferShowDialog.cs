/*
 * Shows offer products in a read-only, single-select grid bound to the given data set, and returns
 * the cashier's choice through SelectedProductCard. Select and a double-click on a data row take
 * one path: read ProductBatchID from the current row, set DialogResult OK and close. Close sets
 * Cancel and leaves SelectedProductCard null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;

namespace PelneTo
{
    /// <summary>
    /// Lists the offer products that the bill qualifies for (the first table of the data set the
    /// POS forms pass) and lets the cashier pick one. OK leaves the picked product's batch in
    /// SelectedProductCard; the POS form then loads that product into its grid as the gift.
    /// </summary>
    public class frmMultiOfferShowDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The offer product picked in the list.
        /// </summary>
        public class ProductCard
        {
            public long ProductBatchID;
        }

        public ProductCard SelectedProductCard { get; private set; }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvOffers;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmMultiOfferShowDialog(DataSet dsOffers)
        {
            components = null;
            InitializeComponent();
            // The data set needs at least one table, and that table needs a ProductBatchID column,
            // because Select reads it.
            dgvOffers.DataSource = dsOffers.Tables[0];
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // With no current row, as in an empty list, Select does nothing and the dialog stays
            // open.
            if (dgvOffers.CurrentRow == null)
                return;
            DataRowView row = (DataRowView)dgvOffers.CurrentRow.DataBoundItem;
            SelectedProductCard = new ProductCard { ProductBatchID = Convert.ToInt64(row["ProductBatchID"]) };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DgvOffers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a column header does not pick an
            // offer.
            if (e.RowIndex >= 0)
                BtnSelect_Click(sender, e);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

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
            dgvOffers = new System.Windows.Forms.DataGridView();
            btnSelect = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(dgvOffers)).BeginInit();
            SuspendLayout();
            // 
            // dgvOffers
            // 
            dgvOffers.AllowUserToAddRows = false;
            dgvOffers.AllowUserToDeleteRows = false;
            dgvOffers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvOffers.BackgroundColor = Color.White;
            dgvOffers.Font = new Font("Microsoft Sans Serif", 12F);
            dgvOffers.Location = new Point(12, 12);
            dgvOffers.MultiSelect = false;
            dgvOffers.Name = "dgvOffers";
            dgvOffers.ReadOnly = true;
            dgvOffers.RowHeadersVisible = false;
            dgvOffers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvOffers.Size = new Size(560, 300);
            dgvOffers.TabIndex = 0;
            dgvOffers.CellDoubleClick += DgvOffers_CellDoubleClick;
            // 
            // btnSelect
            // 
            btnSelect.BackColor = Color.FromArgb(97, 5, 54);
            btnSelect.ForeColor = SystemColors.Control;
            btnSelect.Location = new Point(352, 322);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(107, 45);
            btnSelect.TabIndex = 1;
            btnSelect.Text = "Select";
            btnSelect.UseVisualStyleBackColor = false;
            btnSelect.Click += BtnSelect_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(97, 5, 54);
            btnClose.ForeColor = SystemColors.Control;
            btnClose.Location = new Point(465, 322);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(107, 45);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += BtnClose_Click;
            // 
            // frmMultiOfferShowDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(584, 379);
            Controls.Add(dgvOffers);
            Controls.Add(btnSelect);
            Controls.Add(btnClose);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMultiOfferShowDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Offers";
            ((System.ComponentModel.ISupportInitialize)(dgvOffers)).EndInit();
            ResumeLayout(false);
        }
    }
}
