/*
 * Edits the barcode list of one product batch. The constructor gives the grid a pool of 1000 blank
 * rows and fills it from the stored barcodes. It then binds the unit list and selects the basic
 * unit. Add checks other products in the database, then the grid, before writing into the row the
 * grid reports as FirstFreeRow. Save validates every filled row first, then deletes the batch's
 * stored barcodes and re-inserts the grid's rows.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    public partial class frmProductBarcodes : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set once by the constructor; every load, duplicate check, delete and save below is keyed
        /// by it.
        /// </summary>
        long ProductBatchID = 0;
        public frmProductBarcodes(long ProductBatchID, string ProductName, string BasicUnitID)
        {
            InitializeComponent();

            this.ProductBatchID = ProductBatchID;

            // LoadBarcodes writes into existing rows by index and adds none, so these rows must be
            // in place before it runs.
            dgvProducts.Rows.Add(1000);

            LoadBarcodes();

            lblProduct.Text = ProductName;

            LoadUnits(ProductBatchID);

            // Selecting by value only works once LoadUnits has bound the table with UNITID as
            // ValueMember, so the two calls must stay in this order.
            cbUnit.SelectedValue = BasicUnitID;
        }

        private void LoadUnits(long ProductBatchID)
        {
            IxdeNex.Masters.ProductUnits PUnits = new IxdeNex.Masters.ProductUnits();
            // Only the first table is used, and it must carry UNITID and UNITCODE columns.
            DataSet Ds = PUnits.GetProductUnits(ProductBatchID);
            cbUnit.DataSource = Ds.Tables[0];
            cbUnit.ValueMember = "UNITID";
            cbUnit.DisplayMember = "UNITCODE";
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadBarcodes()
        {
            DataSet Ds = new DataSet();
            IxdeNex.Masters.Products Products = new IxdeNex.Masters.Products();
            Ds = Products.LoadProductsBarcode(ProductBatchID.ToString());

            dgvProducts.Columns["ID"].Visible = false;

            for (int I = 0; I < Ds.Tables[0].Rows.Count; I++)
            {
                dgvProducts.Rows[I].Cells["BarCode"].Value = Ds.Tables[0].Rows[I]["BarCode"].ToString();
                dgvProducts.Rows[I].Cells["UnitID"].Value = Ds.Tables[0].Rows[I]["UnitID"].ToString();
                
                dgvProducts.Rows[I].Cells["UnitCode"].Value = Ds.Tables[0].Rows[I]["UnitCode"].ToString();
                dgvProducts.Rows[I].Cells["RemoveCol"].Value = "Remove";
            }

        }

        private void dgvProducts_RowValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtBarcode.Text.Trim() != "")
            {
                // Enter calls the Add handler directly with null arguments; the handler never
                // reads them.
                btnAdd_Click(null, null);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            IxdeNex.Masters.Products product = new IxdeNex.Masters.Products();

            // Other products are checked in the database before the blank-text test and before the
            // grid check below.
            DataSet ds = product.CheckDuplicateBarcodeExistsForProducts(ProductBatchID, txtBarcode.Text);

            // If the query returns no table at all, nothing is added and no message is shown.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Same Barcode Already Defined for " + ds.Tables[0].Rows[0]["ProductCode"]?.ToString() + "-" + ds.Tables[0].Rows[0]["ProductName"]?.ToString() + "Please Correct immediately", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    this.txtBarcode.Focus();
                    this.txtBarcode.SelectAll();
                    return;
                }
                else if (txtBarcode.Text.Trim() != "")
                {
                    // The grid check compares exact, untrimmed text, so " 123" and "123", or "AB1"
                    // and "ab1", count as different barcodes.
                    if (IsBarocodeExists() == false)
                    {
                        // A blank row is appended first, then the new barcode is written into the
                        // row the grid reports as FirstFreeRow.
                        dgvProducts.Rows.Add();
                        int I = dgvProducts.FirstFreeRow;
                        dgvProducts.Rows[I].Cells["BarCode"].Value = txtBarcode.Text;
                        // SelectedValue may be null when no unit is chosen; Save rejects such a
                        // row because its UnitID text does not parse.
                        dgvProducts.Rows[I].Cells["UnitID"].Value = cbUnit.SelectedValue;
                        dgvProducts.Rows[I].Cells["UnitCode"].Value = cbUnit.Text;
                        dgvProducts.Rows[I].Cells["RemoveCol"].Value = "Remove";
                        txtBarcode.Text = "";
                        txtBarcode.Focus();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("This Barcode Exists! Two Barcodes Can't Have the Same Value", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        this.txtBarcode.Focus();
                        this.txtBarcode.SelectAll();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Scans every row, blank ones included; blank rows format as "" and cannot match the
        /// non-blank text Add passes in.
        /// </summary>
        private bool IsBarocodeExists()
        {
            for (int I = 0; I < dgvProducts.Rows.Count; I++)
            {
                if (dgvProducts.Rows[I].Cells["BarCode"].FormattedValue.ToString() == txtBarcode.Text)
                {
                    return true;
                }
            }
            return false;
        }

        private void frmProductBarcodes_Load(object sender, EventArgs e)
        {

        }

        private void frmProductBarcodes_Shown(object sender, EventArgs e)
        {
            txtBarcode.Focus();
        }

        private void dgvProducts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex of -1 is the header row; removing a row changes only the grid, and the
            // database is not touched until Save.
            if (e.RowIndex >= 0 && dgvProducts.Columns[e.ColumnIndex].Name == "RemoveCol")
            {
                dgvProducts.Rows.RemoveAt(e.RowIndex);
            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            // Saving is refused outright under this combination of settings.
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry == false && ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice == true)
            {
                ZenbeVia.General.ShowMessageBox("Select Branch in which ProductBatch is defined then Change ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            IxdeNex.Masters.Products Product = new IxdeNex.Masters.Products();

            // Every row is validated before anything is deleted, so a bad unit or duplicate leaves
            // the stored barcodes untouched.
            for (int I = 0; I < dgvProducts.FirstFreeRow; I++)
            {
                if (dgvProducts.Rows[I].Cells["BarCode"].FormattedValue.ToString() != "")
                {
                    int UnitID;
                    if (!Int32.TryParse(dgvProducts.Rows[I].Cells["UnitID"].FormattedValue.ToString(), out UnitID))
                    {
                        ZenbeVia.General.ShowMessageBox("Select a Unit for Barcode " + dgvProducts.Rows[I].Cells["BarCode"].FormattedValue.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // This pass uses a different duplicate query from the one Add uses, keyed by
                    // the batch and the cell's barcode text.
                    DataSet Dss = Product.CheckDuplicateBarcodeExistsForMultiBarcode(ProductBatchID, dgvProducts.Rows[I].Cells["Barcode"].FormattedValue.ToString());

                    if (Dss.Tables.Count > 0)
                    {
                        if (Dss.Tables[0].Rows.Count > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Same Barcode Already Defined for " + Dss.Tables[0].Rows[0]["ProductCode"]?.ToString() + "-" + Dss.Tables[0].Rows[0]["ProductName"]?.ToString() + "Please Correct immediately", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                }
            }

            try
            {
                // The stored set is replaced by deleting every barcode of the batch and inserting
                // the grid rows again; an exception shows its message and keeps the form open.
                Product.DeleteBarcodes(ProductBatchID);

                for (int I = 0; I < dgvProducts.FirstFreeRow; I++)
                {
                    if (dgvProducts.Rows[I].Cells["BarCode"].FormattedValue.ToString() != "")
                    {
                        // UnitID is parsed from the cell's formatted text, so the cell must hold
                        // an integer string; a blank or non-numeric unit is refused by the check
                        // above before anything is deleted.
                        Product.SaveBarcodes(ProductBatchID, dgvProducts.Rows[I].Cells["BarCode"].FormattedValue.ToString(), Int32.Parse(dgvProducts.Rows[I].Cells["UnitID"].FormattedValue.ToString()));
                    }
                }

                // With no filled rows, a single row with barcode "0" and unit -1 is saved in place
                // of an empty set.
                if (dgvProducts.FirstFreeRow == 0)
                {
                    Product.SaveBarcodes(ProductBatchID, "0", -1);
                }

                ZenbeVia.General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
