/*
 * Edits one stored bill of materials per finished product, held in an in-memory table of string
 * columns that the grid shows and edits. Choosing a product runs LoadBill, which resets the form
 * and fills the header and the table from storage. Add and Remove change only the table. Save
 * writes the header and then every table row, and Delete removes the bill by its master ID; both
 * reload the product afterwards. The field bomMasterID ties these steps together: it is 0 until a
 * stored bill is found, and Delete is enabled only when it is above 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;

    /// <summary>
    /// The bill of materials of a finished product: its name, the quantity and unit it makes, and
    /// the raw materials (product, batch, quantity, unit, purchase rate) that go into it. Picking the
    /// product loads its stored bill (BillofMaterials.LoadBillofMaster / LoadBillofDetails); Save
    /// writes the master (SaveMaster, which inserts or updates by BomMasterID) and then each line
    /// (SaveDetails, status "10" as the kit form stores material lines); Delete removes the bill.
    /// </summary>
    public partial class frmBillofMaterials : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Marks material lines in storage: LoadBill skips detail rows with any other status, and
        /// Save stamps every line with it.
        /// </summary>
        private const string MATERIAL_STATUS = "10";
        /// <summary>
        /// Master ID of the bill now shown; 0 means the product has no stored bill yet.
        /// </summary>
        private int bomMasterID;
        /// <summary>
        /// Lines of the bill, bound to dgvMaterials; the row-building code relies on its column
        /// order.
        /// </summary>
        private DataTable materials;

        public frmBillofMaterials()
        {
            InitializeComponent();
            cbUnit.RefreshUnits();
            cbMaterialUnit.RefreshUnits();
            cbWarehouse.RefreshWarehouse(true);
            Products products = new Products();
            try
            {
                // Both combos start with nothing selected. SelectionChangeCommitted fires only on
                // a user choice, so setting SelectedIndex to -1 loads no bill.
                cbProduct.DataSource = products.LoadProductComboForManufacture(false, true);
                cbProduct.DisplayMember = "ProductName";
                cbProduct.ValueMember = "ProductID";
                cbProduct.SelectedIndex = -1;
                cbMaterial.DataSource = products.LoadProductComboForManufacture(true, false);
                cbMaterial.DisplayMember = "ProductName";
                cbMaterial.ValueMember = "ProductID";
                cbMaterial.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
            // Columns.Add(name) creates string columns, so numbers are stored as text and read
            // back through Value and Val.
            materials = new DataTable();
            // Rows.Add in LoadBill and btnAddMaterial passes values by position in exactly this
            // order.
            foreach (string column in new[] { "ProductID", "Code", "ProductName", "ProductBatchID", "Barcode", "Qty", "UnitID", "Unit", "PURate", "Total" })
                materials.Columns.Add(column);
            dgvMaterials.DataSource = materials;
            foreach (string hidden in new[] { "ProductID", "ProductBatchID", "UnitID", "Barcode" })
                dgvMaterials.Columns[hidden].Visible = false;
            // Only Qty and PURate can be edited; Total is recalculated from them in
            // dgvMaterials_CellEndEdit.
            foreach (DataGridViewColumn column in dgvMaterials.Columns)
                column.ReadOnly = column.Name != "Qty" && column.Name != "PURate";
            // Stays disabled until LoadBill finds a stored bill.
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Returns "" when the column is absent or holds DBNull, so a missing field never throws
        /// here.
        /// </summary>
        private static string Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
        }

        private void cbProduct_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Prefixing "0" turns a null selection into "0" (ID 0), while "15" becomes "015",
            // which parses as 15.
            LoadBill(Convert.ToInt64("0" + cbProduct.SelectedValue?.ToString()));
        }

        /// <summary>
        /// Shows the stored bill of the product, or an empty one when it has none.
        /// </summary>
        private void LoadBill(long productID)
        {
            // The form is reset first, so a product with no stored bill shows an empty one with
            // quantity 1 and bomMasterID 0.
            bomMasterID = 0;
            materials.Rows.Clear();
            txtBomName.Text = "";
            txtQty.Text = "1";
            txtRemarks.Text = "";
            BillofMaterials bom = new BillofMaterials();
            bom.ProductID = productID;
            DataSet ds = bom.LoadBillofMaster();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow master = ds.Tables[0].Rows[0];
                // The master ID is read before the details because LoadBillofDetails needs it on
                // the same object.
                bomMasterID = Convert.ToInt32("0" + Value(master, "BomMasterID"));
                txtBomName.Text = Value(master, "BomName");
                txtQty.Text = Value(master, "Qty");
                txtRemarks.Text = Value(master, "Remarks");
                cbUnit.SelectedValue = Convert.ToInt32("0" + Value(master, "UnitID"));
            }
            // Details are loaded only when a master row supplied an ID above 0.
            if (bomMasterID > 0)
            {
                bom.BomMasterID = bomMasterID;
                ds = bom.LoadBillofDetails();
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow line in ds.Tables[0].Rows)
                    {
                        if (Value(line, "MaterialStatus") != MATERIAL_STATUS)
                            continue;
                        materials.Rows.Add(Value(line, "ProductID"), Value(line, "Code"), Value(line, "ProductName"), Value(line, "ProductBatchID"),
                            Value(line, "Barcode"), Value(line, "Qty"), Value(line, "UnitID"), Value(line, "Unit"), Value(line, "PURate"), Value(line, "Total"));
                    }
                }
            }
            // Enabled only when a stored bill was found.
            btnDelete.Enabled = bomMasterID > 0;
        }

        /// <summary>
        /// Adds the chosen material with the first batch the warehouse holds of it (its purchase rate
        /// when the batch list gives one).
        /// </summary>
        private void btnAddMaterial_Click(object sender, EventArgs e)
        {
            // With no material chosen the ID is 0, so focus goes back to the combo and nothing is
            // added.
            long materialID = Convert.ToInt64("0" + cbMaterial.SelectedValue?.ToString());
            if (materialID <= 0)
            {
                cbMaterial.Focus();
                return;
            }
            long warehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            DataSet batches = new Products().GetProductBatches(materialID, warehouseID);
            // With no batch in the warehouse, the line keeps batch "0", empty barcode and code,
            // and rate 0, so its total is 0.
            string batchID = "0", barcode = "", code = "";
            double rate = 0;
            if (batches.Tables.Count > 0 && batches.Tables[0].Rows.Count > 0)
            {
                // Only the first batch row is used.
                DataRow batch = batches.Tables[0].Rows[0];
                batchID = Value(batch, "ProductBatchID");
                barcode = Value(batch, "Barcode");
                code = Value(batch, "Code");
                rate = General.Val(Value(batch, "PURate"));
            }
            double qty = General.Val(txtMaterialQty.Text);
            // Total is quantity times rate; for example, 3 at 12.5 gives 37.5.
            materials.Rows.Add(materialID, code, cbMaterial.Text, batchID, barcode, qty, Convert.ToString(cbMaterialUnit.SelectedValue),
                cbMaterialUnit.Text, rate, qty * rate);
            // Resets the picker so the next material can be entered at once.
            cbMaterial.SelectedIndex = -1;
            txtMaterialQty.Text = "1";
            cbMaterial.Focus();
        }

        private void btnRemoveMaterial_Click(object sender, EventArgs e)
        {
            // Removing the grid row also removes its row from the bound table, and Save writes
            // only the rows that remain.
            if (dgvMaterials.CurrentRow != null)
                dgvMaterials.Rows.Remove(dgvMaterials.CurrentRow);
        }

        private void dgvMaterials_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvMaterials.Rows[e.RowIndex];
            // Recalculates the edited row's Total; for example, Qty 2.5 and PURate 40 give 100.
            row.Cells["Total"].Value = General.Val(row.Cells["Qty"].Value) * General.Val(row.Cells["PURate"].Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long productID = Convert.ToInt64("0" + cbProduct.SelectedValue?.ToString());
            // Save needs a product and at least one material line.
            if (productID <= 0)
            {
                cbProduct.Focus();
                return;
            }
            if (materials.Rows.Count == 0)
            {
                cbMaterial.Focus();
                return;
            }
            BillofMaterials bom = new BillofMaterials();
            bom.BomMasterID = bomMasterID;
            bom.BomName = txtBomName.Text.Trim();
            bom.ProductID = productID;
            bom.UnitID = Convert.ToInt32("0" + cbUnit.SelectedValue?.ToString());
            bom.Qty = General.Val(txtQty.Text);
            bom.Remarks = txtRemarks.Text.Trim();
            // SaveMaster gets bomMasterID, so a loaded bill is updated and a new one (ID 0) is
            // inserted. Its returned ID links the detail lines.
            int masterID = bom.SaveMaster();
            bool saved = masterID > 0;
            foreach (DataRow line in materials.Rows)
            {
                // Stops at the first failed write; lines already written stay stored, and "Not
                // saved" is shown.
                if (!saved)
                    break;
                BillofMaterials detail = new BillofMaterials();
                detail.BomMasterID = masterID;
                detail.ProductID = Convert.ToInt64("0" + Value(line, "ProductID"));
                detail.ProductBatchID = Convert.ToInt32("0" + Value(line, "ProductBatchID"));
                detail.Qty = General.Val(Value(line, "Qty"));
                detail.UnitID = Convert.ToInt32("0" + Value(line, "UnitID"));
                detail.PURate = General.Val(Value(line, "PURate"));
                detail.Total = General.Val(Value(line, "Total"));
                detail.Barcode = Value(line, "Barcode");
                detail.MaterialStatus = MATERIAL_STATUS;
                saved = detail.SaveDetails() > 0;
            }
            if (saved)
            {
                General.ShowMessageBox("Saved");
                // Reloads the product so bomMasterID and the Delete button match what is now
                // stored.
                LoadBill(productID);
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing without a stored bill or when the user does not confirm.
            if (bomMasterID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            BillofMaterials bom = new BillofMaterials();
            bom.BomMasterID = bomMasterID;
            if (bom.Delete() > 0)
                LoadBill(Convert.ToInt64("0" + cbProduct.SelectedValue?.ToString()));
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
