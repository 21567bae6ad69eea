/*
 * The dialog keeps two tables. dtChosen is the working list bound to the grid, and dtTarget is the
 * caller's own table object, which is changed only when OK is pressed. Add checks a coupon, caps
 * its amount at what remains of the bill, and appends it to dtChosen. Remove drops the selected
 * row, and both refresh the coupon-total label. OK copies every chosen row into dtTarget under
 * many alias columns, so each calling form finds the names it reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Picks the gift coupons redeemed on a bill. A coupon is a privilege card row with a coupon card number
    /// (PrivilageCard.LoadPrivilegeCardByCardNo, as the touch sales coupon panel reads it); one already sold on an
    /// invoice (SelectCouponDetailsForChecking) is refused. Each coupon takes its balance, up to what is left of the bill
    /// total. OK fills the caller's coupon table: every row carries the columns the sales, delivery and POS forms read
    /// (coupon number, holder, amount, and in TOTAL/TotalAmount the sum of all chosen coupons); Cancel leaves it as it was.
    /// </summary>
    public class frmGiftCouponSelector : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the caller's table object itself, not a copy, so rows written here are what the
        /// caller sees after the dialog closes.
        /// </summary>
        private readonly DataTable dtTarget;
        /// <summary>
        /// The bill total is parsed once from the text passed in, and every coupon amount is capped
        /// against it.
        /// </summary>
        private readonly double BillTotal;
        private readonly DataTable dtChosen;

        private ZenbeVia.Windows.Forms.Label lblCouponCaption;
        private ZenbeVia.Windows.Forms.TextBox txtCouponNumber;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvCoupons;
        private ZenbeVia.Windows.Forms.Label lblBillTotal;
        private ZenbeVia.Windows.Forms.Label lblCouponTotal;
        private ZenbeVia.Windows.Forms.Button btnRemove;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Button btnCancel;

        public frmGiftCouponSelector(string total, ref DataTable dtCouponDetails)
        {
            components = null;
            InitializeComponent();
            // Because the parameter is passed by ref, a caller that passes null gets back the new
            // table that OK later fills.
            if (dtCouponDetails == null) dtCouponDetails = new DataTable();
            dtTarget = dtCouponDetails;
            BillTotal = General.Val(total);
            dtChosen = new DataTable();
            dtChosen.Columns.Add("CouponNo", typeof(string));
            dtChosen.Columns.Add("HolderName", typeof(string));
            dtChosen.Columns.Add("Amount", typeof(double));
            dtChosen.Columns.Add("CouponID", typeof(string));
            dtChosen.Columns.Add("CardType", typeof(string));
            // The grid builds its columns from dtChosen, so the ID and card type columns are
            // hidden again after every binding as well as right after the first one.
            dgvCoupons.DataBindingComplete += (s, e) => HideKeyColumns();
            dgvCoupons.DataSource = dtChosen;
            HideKeyColumns();
            lblBillTotal.Text = "Bill Total : " + BillTotal.ToString(General.GetNumericFormat());
            ShowCouponTotal();
        }

        private void HideKeyColumns()
        {
            foreach (string Col in new[] { "CouponID", "CardType" })
            {
                if (dgvCoupons.Columns.Contains(Col)) dgvCoupons.Columns[Col].Visible = false;
            }
        }

        /// <summary>
        /// The sum is recomputed from dtChosen on every call, so it always matches the rows
        /// currently listed.
        /// </summary>
        private double CouponTotal()
        {
            double Sum = 0;
            foreach (DataRow dr in dtChosen.Rows) Sum += Convert.ToDouble(dr["Amount"]);
            return Sum;
        }

        private void ShowCouponTotal()
        {
            lblCouponTotal.Text = "Coupons : " + CouponTotal().ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// A coupon number entered twice is ignored by an exact match on the trimmed text. The
        /// number must also exist with a non-empty coupon card number and must not appear on any
        /// invoice. The checks that refuse a coupon return before Focus is called.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string CardNo = txtCouponNumber.Text.Trim();
            if (CardNo == "") return;
            foreach (DataRow dr in dtChosen.Rows)
            {
                if (dr["CouponNo"].ToString() == CardNo) return;
            }
            try
            {
                CydaVo.Masters.PrivilageCard objCard = new CydaVo.Masters.PrivilageCard();
                DataSet ds = objCard.LoadPrivilegeCardByCardNo(CardNo);
                DataView dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "CouponCardNo <> ''";
                DataTable dtCard = dv.ToTable();
                if (dtCard.Rows.Count == 0)
                {
                    General.ShowMessageBox("Coupon not found: " + CardNo, "");
                    return;
                }
                DataSet dsUsed = objCard.SelectCouponDetailsForChecking(CardNo);
                if (dsUsed.Tables.Count > 0 && dsUsed.Tables[0].Rows.Count > 0)
                {
                    General.ShowMessageBox("Coupon already used in invoice: " + dsUsed.Tables[0].Rows[0]["InvoiceNo"].ToString() + " of Dt: " + dsUsed.Tables[0].Rows[0]["InvoiceDate"].ToString(), "");
                    return;
                }
                DataRow Card = dtCard.Rows[0];
                // The balance comes from BALANCEAMOUNT if present, otherwise PointsBal, otherwise
                // 0; a 0 balance then fails the check below.
                double Balance = General.Val((dtCard.Columns.Contains("BALANCEAMOUNT") ? Card["BALANCEAMOUNT"] : dtCard.Columns.Contains("PointsBal") ? Card["PointsBal"] : 0).ToString());
                // With a bill of 1000, 700 already chosen and a balance of 500, this coupon takes
                // 300. Once the chosen coupons reach 1000, every further coupon is refused.
                double Amount = Math.Min(Balance, BillTotal - CouponTotal());
                if (Amount <= 0)
                {
                    General.ShowMessageBox("The coupon has no balance left for this bill.", "");
                    return;
                }
                // The values follow dtChosen's column order: number, holder, amount, ID, card
                // type.
                dtChosen.Rows.Add(CardNo, Card["HolderName"].ToString(), Amount, Card["ID"].ToString(), dtCard.Columns.Contains("CardType") ? Card["CardType"].ToString() : "");
                txtCouponNumber.Text = "";
                ShowCouponTotal();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "");
            }
            txtCouponNumber.Focus();
        }

        /// <summary>
        /// Removes the dtChosen row at the index of the grid's current row, then refreshes the
        /// total.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvCoupons.CurrentRow == null) return;
            dtChosen.Rows.RemoveAt(dgvCoupons.CurrentRow.Index);
            ShowCouponTotal();
        }

        /// <summary>
        /// Column names are the ones the callers read (mnuGiftCoupons_Click / btnCoupons_Click_1 and their
        /// SaveGiftCouponTransactions); a column the caller's table lacks is added as text, its own columns stay.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // One formatted total of all chosen coupons is written to every row.
            string Total = CouponTotal().ToString(General.GetNumericFormat());
            string[] Columns = { "CouponNumber", "CouponNo", "CARDNO", "cardnumber", "Code", "BarCode", "CouponID", "RefBarCode",
                "PartyName", "Name", "CouponName", "Description", "CouponType", "BarCodeType", "CouponAmount", "CouponAmt",
                "Amount", "CouponValue", "Value", "Qty", "q", "TOTAL", "TotalAmount" };
            foreach (string Col in Columns)
            {
                // Only missing columns are added, as text; the caller's existing columns keep
                // their types, and the strings assigned below are converted into those types.
                if (!dtTarget.Columns.Contains(Col)) dtTarget.Columns.Add(Col, typeof(string));
            }
            // Clearing first means a second OK replaces the earlier selection rather than adding
            // to it.
            dtTarget.Rows.Clear();
            foreach (DataRow Chosen in dtChosen.Rows)
            {
                string Number = Chosen["CouponNo"].ToString();
                string Holder = Chosen["HolderName"].ToString();
                string Amount = Convert.ToDouble(Chosen["Amount"]).ToString(General.GetNumericFormat());
                DataRow dr = dtTarget.NewRow();
                dr["CouponNumber"] = dr["CouponNo"] = dr["CARDNO"] = dr["cardnumber"] = dr["Code"] = dr["BarCode"] = Number;
                dr["CouponID"] = dr["RefBarCode"] = Chosen["CouponID"].ToString();
                dr["PartyName"] = dr["Name"] = dr["CouponName"] = dr["Description"] = Holder;
                dr["CouponType"] = dr["BarCodeType"] = Chosen["CardType"].ToString();
                dr["CouponAmount"] = dr["CouponAmt"] = dr["Amount"] = dr["CouponValue"] = dr["Value"] = Amount;
                // Every coupon counts as quantity 1.
                dr["Qty"] = dr["q"] = "1";
                dr["TOTAL"] = dr["TotalAmount"] = Total;
                dtTarget.Rows.Add(dr);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching dtTarget, so the caller's coupon table stays as it was.
            Close();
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
        /// Enter in the number box runs Add and suppresses the key press, and Esc works through
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            lblCouponCaption = new ZenbeVia.Windows.Forms.Label();
            txtCouponNumber = new ZenbeVia.Windows.Forms.TextBox();
            btnAdd = new ZenbeVia.Windows.Forms.Button();
            dgvCoupons = new System.Windows.Forms.DataGridView();
            lblBillTotal = new ZenbeVia.Windows.Forms.Label();
            lblCouponTotal = new ZenbeVia.Windows.Forms.Label();
            btnRemove = new ZenbeVia.Windows.Forms.Button();
            btnOK = new ZenbeVia.Windows.Forms.Button();
            btnCancel = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvCoupons).BeginInit();
            SuspendLayout();
            lblCouponCaption.Location = new System.Drawing.Point(12, 15);
            lblCouponCaption.Size = new System.Drawing.Size(100, 23);
            lblCouponCaption.Text = "Coupon No";
            txtCouponNumber.Location = new System.Drawing.Point(115, 12);
            txtCouponNumber.Name = "txtCouponNumber";
            txtCouponNumber.Size = new System.Drawing.Size(250, 22);
            txtCouponNumber.TabIndex = 0;
            txtCouponNumber.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; btnAdd_Click(s, e); } };
            btnAdd.Location = new System.Drawing.Point(375, 10);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(95, 28);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "&Add";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            dgvCoupons.AllowUserToAddRows = false;
            dgvCoupons.AllowUserToDeleteRows = false;
            dgvCoupons.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvCoupons.Location = new System.Drawing.Point(12, 46);
            dgvCoupons.MultiSelect = false;
            dgvCoupons.Name = "dgvCoupons";
            dgvCoupons.ReadOnly = true;
            dgvCoupons.RowHeadersVisible = false;
            dgvCoupons.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCoupons.Size = new System.Drawing.Size(458, 220);
            dgvCoupons.TabIndex = 2;
            lblBillTotal.Location = new System.Drawing.Point(12, 276);
            lblBillTotal.Size = new System.Drawing.Size(220, 23);
            lblCouponTotal.Location = new System.Drawing.Point(240, 276);
            lblCouponTotal.Size = new System.Drawing.Size(230, 23);
            lblCouponTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRemove.Location = new System.Drawing.Point(12, 308);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(95, 32);
            btnRemove.TabIndex = 5;
            btnRemove.Text = "&Remove";
            btnRemove.Click += new EventHandler(btnRemove_Click);
            btnOK.Location = new System.Drawing.Point(270, 308);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(95, 32);
            btnOK.TabIndex = 3;
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Location = new System.Drawing.Point(375, 308);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(95, 32);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "&Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(484, 352);
            Controls.Add(lblCouponCaption);
            Controls.Add(txtCouponNumber);
            Controls.Add(btnAdd);
            Controls.Add(dgvCoupons);
            Controls.Add(lblBillTotal);
            Controls.Add(lblCouponTotal);
            Controls.Add(btnRemove);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGiftCouponSelector";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gift Coupons";
            ((System.ComponentModel.ISupportInitialize)dgvCoupons).EndInit();
            ResumeLayout(false);
        }
    }
}
