/*
 * Lets the user enter a quantity in three parts, Mann, Kg and NOs, and writes the combined figure
 * back to the caller's grid row and text box. The constructor splits an earlier description into
 * the three boxes, and each edit refreshes the total label. Apply computes the total, stores it
 * with a rebuilt description and closes the form. On load, the two header labels come from
 * QtyFactors.dat.
 */
using System;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmMannQtyFactor : ZenbeVia.Windows.Forms.Form
    {
        private readonly ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private readonly System.Windows.Forms.TextBox txtData;
        private string QtyDesc = "";

        public frmMannQtyFactor()
        {
            InitializeComponent();
        }

        public frmMannQtyFactor(string Qtydesc, System.Windows.Forms.TextBox txtdata, ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            InitializeComponent();
            dgvInventory = dgv;
            txtData = txtdata;
            QtyDesc += "Mann";
            ShowQtyFactorMultivalues();
            // Separators are tried in array order, so "2...Kg5...Nos3" gives "2", "5", "3"; with
            // fewer than three parts the exception is swallowed and the remaining boxes keep their
            // defaults.
            string[] substrings = Qtydesc.Split(new[] { "...Kg", "...Nos", "...", "Kg" }, StringSplitOptions.None);

            try
            {
                txtMann.Text = substrings[0];
                txtKg.Text = substrings[1];
                txtNOs.Text = substrings[2];
            }
            catch (Exception)
            {
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            double total = CalculateTotal();
            // With NOs at 0 the division yields Infinity or NaN, and the form stays open without
            // writing anything.
            if (double.IsNaN(total) || double.IsInfinity(total))
                return;
            txtData.Text = total.ToString("N3");
            dgvInventory.CurrentRow.Cells["Quantity"].Value = txtData.Text;
            // Built in the same layout the constructor splits, so reopening the form restores
            // these values.
            dgvInventory.CurrentRow.Cells["QtyDesc"].Value = txtMann.Text + "...Kg" + txtKg.Text + "...Nos" + txtNOs.Text;
            Close();
        }

        private double CalculateTotal()
        {
            double total = 0;
            // Kg is divided by NOs and Mann is added: Mann 2, Kg 5, NOs 2 gives 2.5 + 2 = 4.5.
            total = ZenbeVia.General.Val(txtKg.Text)/ ZenbeVia.General.Val(txtNOs.Text)+ ZenbeVia.General.Val(txtMann.Text);
            return total;
        }

        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            // Handles TextChanged for all three input boxes.
            double total = CalculateTotal();
            lblTot.Text = "Total-->" + total;
        }

        private void LoadText()
        {
            try
            {
                string factor1 = "";
                string factor2 = "";
                // If the file is missing or cannot be read, the labels keep their designer text.
                var srFile = new System.IO.StreamReader("QtyFactors.dat");
                factor1 = srFile.ReadLine();
                factor2 = srFile.ReadLine();
                srFile.Close();
                lblFactor1.Text = factor1;
                lblFactor2.Text = factor2;
            }
            catch (Exception)
            {
            }
        }

        private void frmQtyFactors_Load(object sender, EventArgs e)
        {
            LoadText();
        }

        private void ShowQtyFactorMultivalues()
        {
            try
            {
                string value = "";
                var srFile = new System.IO.StreamReader("QtyFactors.dat");
                value = srFile.ReadLine();
                srFile.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
