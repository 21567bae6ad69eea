/*
 * Edits a flavour-and-count list for the current row of a caller's inventory grid. The
 * four-argument constructor parses the row's existing text into the local grid and fills the
 * flavour combo for the product. Add appends the combo text and typed count and grows
 * TotalQuantity, while Remove recomputes it from the grid. Apply All writes the rows back as
 * "name-Q=count" entries joined by commas into the caller's IBarcodes cell, writes the total to
 * IQTY, and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmFlavourSelection : ZenbeVia.Windows.Forms.Form
    {
        #region Private Variables..
        /// <summary>
        /// Grid whose current row receives the result; it is assigned only by the four-argument
        /// constructor.
        /// </summary>
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        string QtyDesc = "";
        System.Windows.Forms.TextBox txtData;
        /// <summary>
        /// Written only by CalculateTotal.
        /// </summary>
        double TotQty = 0;
        /// <summary>
        /// Running total shown in lblTot and written to IQTY; Add increments it and Remove rebuilds
        /// it from the grid.
        /// </summary>
        double TotalQuantity = 0;
        #endregion
        public frmFlavourSelection()
        {
            InitializeComponent();
            // Makes column 1 (Nos) the required column, replacing the designer's 0; the
            // four-argument constructor keeps 0.
            dgvValues.RequiredColumnIndex = 1;
        }
        public frmFlavourSelection(string Qtydesc,System.Windows.Forms.TextBox txtdata,ZenbeVia.Windows.Forms.DataGridView dgv, int ProductID)
        {
            InitializeComponent();
            // Creates 1000 blank rows up front, so loaded and added entries are written into
            // existing rows at FirstFreeRow instead of new rows.
            dgvValues.Rows.Add(1000);
            dgvInventory = dgv;
            txtData = txtdata;
            QtyDesc += "FLAVOUR:";
            if (Qtydesc != "")
            {
                // Expects entries shaped "name-Q=count" separated by ",", as Apply All writes them.
                // For example, "Mint-Q=2,Lime-Q=3" loads two rows with a total of 5.
                string[] strArray = Qtydesc.Split(new string[] { "," }, StringSplitOptions.None);
                if (strArray.Length > 0)
                {
                    string[] strquantity;
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        // Index 0 is the flavour name and index 1 the count.
                        strquantity = strArray[i].Split(new string[] { "-Q=" }, StringSplitOptions.None);
                        int iRowIndex = 0;
                        iRowIndex = dgvValues.FirstFreeRow;
                        dgvValues.Rows[iRowIndex].Cells["CFlavour"].Value = strquantity[0].ToString().Trim();
                        dgvValues.Rows[iRowIndex].Cells["Cnos"].Value = strquantity[1].ToString().Trim();
                        TotalQuantity += General.Val(strquantity[1].ToString());
                        dgvValues.Rows[iRowIndex].Cells["CRemove"].Value = "X";
                    }
                    lblTot.Text = "Total:" + TotalQuantity.ToString();
                }
            }
            // Runs after the grid is filled, so loaded names are not checked against the product's
            // flavour list.
            loadFlavours(ProductID);
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            int iRowIndex = 0;
            iRowIndex = dgvValues.FirstFreeRow;
            dgvValues.Rows[iRowIndex].Cells["CFlavour"].Value = cbFlavour.Text;
            dgvValues.Rows[iRowIndex].Cells["Cnos"].Value = txtNOs.Text;
            dgvValues.Rows[iRowIndex].Cells["CRemove"].Value = "X";
            TotalQuantity += General.Val(txtNOs.Text);
            // Resets the count and returns focus to the combo, ready for the next entry.
            txtNOs.Text = "0";
            cbFlavour.Focus();
            lblTot.Text = "Total:" + TotalQuantity.ToString();
        }
        private double CalculateTotal()
        {
            TotQty = General.Val(txtNOs.Text);
            return TotQty;
        }
        /// <summary>
        /// Sums the Nos cells above FirstFreeRow, skipping blank text; rows with 2 and 3 give 5.
        /// </summary>
        private double CalculateGridTotal()
        {
            double TotalQty = 0;
            for (int i = 0; i < dgvValues.FirstFreeRow; i++)
            {
                if (dgvValues.Rows[i].Cells["Cnos"].Value.ToString() != "")
                {
                    TotalQty = TotalQty + General.Val(dgvValues.Rows[i].Cells["Cnos"].Value);
                }
            }
            return TotalQty;
        }
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
        }

        private void frmQtyFactors_Load(object sender, EventArgs e)
        {
           
        }

        private void btnApplyAll_Click(object sender, EventArgs e)
        {
            string Val = "";
            try
            {
                for (int i = 0; i < dgvValues.FirstFreeRow; i++)
                {
                    // Rows Mint/2 and Lime/3 build "Mint-Q=2,Lime-Q=3,", and the trailing comma is
                    // trimmed below, giving the same format the constructor parses.
                    Val += dgvValues.Rows[i].Cells["CFlavour"].FormattedValue?.ToString() + "-Q=" + dgvValues.Rows[i].Cells["Cnos"].FormattedValue?.ToString() + ",";
                }
                dgvInventory.CurrentRow.Cells["IBarcodes"].Value = Val.TrimEnd(',');
                // The "0" format writes the total as a whole number.
                dgvInventory.CurrentRow.Cells["IQTY"].Value = TotalQuantity.ToString("0");
                Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvValues_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Remove cells hold "X"; clicking one deletes its row, and the total is recomputed
            // from the remaining rows rather than reduced by the removed count.
            if (dgvValues.Columns[e.ColumnIndex].Name == "CRemove")
            {
                dgvValues.Rows.RemoveAt(e.RowIndex);
                TotalQuantity = CalculateGridTotal();
                lblTot.Text = "Total:" + TotalQuantity.ToString();
            }
        }
        private void loadFlavours(int ProductID)
        {
            try
            {
                DataSet dsData = new DataSet();
                dsData = new Products().LoadFlavors(ProductID);
                // The combo is bound only when the first table has rows; otherwise it keeps
                // whatever items it had.
                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    cbFlavour.DataSource = dsData.Tables[0];
                    cbFlavour.ValueMember = "Description";
                    cbFlavour.DisplayMember = "Description";
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void frmFlavourSelection_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // The designer sets KeyPreview, so F5 pressed in any child control reaches
                    // this handler and moves focus to the Apply button.
                    case Keys.F5:
                        btnApplyAll.Focus();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
