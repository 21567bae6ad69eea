/*
 * Manages two parts of the item master form: the list of supplier reference codes for a product
 * batch, and the multi-unit grid with its pop-up panel of extra barcodes. Supplier rows are loaded
 * from stored procedures into dgvSuppliers, edited in the grid, and saved by deleting every stored
 * reference for the batch and its branch, then inserting one record per row. For multi-units, a
 * click on a row copies its cells into the edit fields, and a click on Column21 opens
 * panlMultiBarcode. The barcodes typed there are joined into one comma-separated value in that
 * row's colMultiBarcodes cell. The two grids are linked through currentRowOfdgvMultiUnits and
 * multiUnitFlag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Appends rows without clearing dgvSuppliers first, so a second call would list the
        /// suppliers twice. Each new row is reached through Rows.Count - 1 after Add, and SlNo is
        /// 1-based from the result index, e.g. the third result row gets "3". Every row gets the
        /// fixed text "Credit".
        /// </summary>
        private void LoadSupplierReferenceCodeDetails()
        {
            try
            {
                object[,] values = {
                                {"@BRANCH_ID",General.BRANCHID},
                                {"@PRODUCT_BATCH_ID",obj.ProductBatchID}
                            };

                // Both parameters tie the query to the current branch and the form's batch, which
                // must be set in obj before this runs.
                DataSet ds = DB.ExecuteQuery_SP("spGetPurchaseSupplierProduct", values);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvSuppliers.Rows.Add();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SlNo"].Value = (i + 1).ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["LedgerCode"].Value = ds.Tables[0].Rows[i]["LEDGER_CODE"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SuppierName"].Value = ds.Tables[0].Rows[i]["DESCRIPTION"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["LedgerID"].Value = ds.Tables[0].Rows[i]["LEDGER_ID"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["ReferenceCode"].Value = ds.Tables[0].Rows[i]["REFERENCE_CODE"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["Credit"].Value = "Credit";
                }
            }
            catch (Exception)
            {

            }
        }

         /// <summary>
         /// Inserts one supplier reference for the batch in the current branch. Any database error
         /// is caught here, so SaveProductSupplierReference's loop goes on to the next row.
         /// </summary>
         private void SaveSupplierProducts(long __ProductBatchID,string __LedgerID,string RefCode)
        {
            try
            {
                object[,] values = {
                                {"@PRODUCT_BATCH_ID",__ProductBatchID},
                                {"@BRANCH_ID",General.BRANCHID},
                                {"@LEDGER_ID",__LedgerID},
                                {"@REFERENCE_CODE",RefCode}
                            };
                DB.ExecuteNonQuery_SP("spAddPurchaseSupplierProduct", values);

            }
            catch (Exception)
            {
            }
        }
         /// <summary>
         /// Removes every supplier reference for the batch within the current branch.
         /// SaveProductSupplierReference relies on this to make its inserts a full replacement.
         /// </summary>
         private void DeleteSupplierProductsReference(long __ProductBatchID)
         {
             try
             {
                 object[,] values = {
                                {"@BRANCH_ID",General.BRANCHID},
                                {"@PRODUCT_BATCH_ID",__ProductBatchID}
                            };
                 DB.ExecuteNonQuery_SP("spDeletePurchaseSupplierProductById", values);
             }
             catch (Exception)
             {
             }
         }
         
       
         /// <summary>
         /// Removes the grid row and renumbers only the rows that moved up. For example, removing
         /// index 1 from four rows leaves three, and indexes 1 and 2 get SlNo "2" and "3". Rows
         /// before the removed one keep their numbers.
         /// </summary>
         private void DeleteRow(int Row)
        {
            try
            {
                dgvSuppliers.Rows.RemoveAt(Row);
                for (int i = Row; i < dgvSuppliers.Rows.Count; i++)
                {
                   dgvSuppliers.Rows[i].Cells["SlNo"].Value =(i + 1).ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Saves by replacing: the delete must run before the inserts, or it would wipe the rows
        /// just written. The grid is the only source of what is stored afterwards.
        /// </summary>
        private void SaveProductSupplierReference()
        {
            try
            {                
                DeleteSupplierProductsReference(obj.ProductBatchID);
                for (int i = 0; i < dgvSuppliers.Rows.Count; i++)
                {
                    // Reads the "LedgerID" and "ReferenceCode" columns; a null
                    // cell throws here and the surrounding catch stops the remaining rows from
                    // being saved.
                    SaveSupplierProducts(obj.ProductBatchID, dgvSuppliers.Rows[i].Cells["LedgerID"].Value.ToString(),dgvSuppliers.Rows[i].Cells["ReferenceCode"].Value.ToString());                                                         
                }
                // An empty grid still leads to one insert for the batch, made with constant ledger
                // and reference arguments.
                if (dgvSuppliers.Rows.Count == 0)
                {
                    SaveSupplierProducts(obj.ProductBatchID, "4999999999999999999", "0");
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// On Return or Tab, resolves the typed ledger code to an ID. A positive ID selects that
        /// supplier and moves on to the reference code box. Otherwise focus goes to the combo for a
        /// manual choice.
        /// </summary>
        private void TxtSupplierCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                long LedgerID = (new CydaVo.Masters.AccountLedgers()).GetLedgerIdByLedgerCode(txtSupplierCode.Text);
                if (LedgerID > 0)
                {
                    cbProductSupplier.SelectedValue = LedgerID;
                    txtSupplierProductReferenceCode.Focus();
                    // Stops further processing of the key, so Return or Tab does not act again
                    // after focus has already been moved.
                    e.SuppressKeyPress = true;
                }
                else
                    cbProductSupplier.Focus();
            }
        }
        /// <summary>
        /// Only the "Delete" column removes a row. The ColumnIndex guard skips the row-header
        /// column, whose index is -1.
        /// </summary>
        private void DgvSuppliers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvSuppliers.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
       
        private void TabItems_Selected(object sender, TabControlEventArgs e)
        {
        }
        /// <summary>
        /// Does nothing unless product name translation is enabled. The result is kept in
        /// IsInternetAvailabe and shown through the label colour: green when connected, black when
        /// not.
        /// </summary>
        private void CheckInternetConnections()
        {
            if (Settings.InventorySettings.EnableGoogleTranslationOfProductName)
            {
                try
                {
                    IsInternetAvailabe = General.CheckForInternetConnection2();
                    if (IsInternetAvailabe)
                        lblSecondName.ForeColor = System.Drawing.Color.Green;
                    else
                        lblSecondName.ForeColor = System.Drawing.Color.Black;
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Proposes an item code from the scalar spGetSupplierMaxCode returns for the chosen
        /// supplier in this branch. For example, a result of 12 (below 9999) gives "120001", and
        /// 10025 gives "10026". A result of zero or less, a null selection, or a non-numeric result
        /// falls back to obj.generateproductcode().
        /// </summary>
        private void cbDefaultSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try{

            object[,] values = {

                                {"@BRANCH_ID",General.BRANCHID},
                                {"@LEDGER_ID",cbDefaultSupplier.SelectedValue.ToString()}
                            };
            string PurchaseRateCalcOnsecondDecimal = DB.ExecuteScalar_SP("spGetSupplierMaxCode",values).ToString();
            if (Convert.ToInt64(PurchaseRateCalcOnsecondDecimal) > 0)
            {
                if (Convert.ToInt64(PurchaseRateCalcOnsecondDecimal) < 9999)
                    txtCode.Text = PurchaseRateCalcOnsecondDecimal + "0001";
                else
                    txtCode.Text = (Convert.ToInt64(PurchaseRateCalcOnsecondDecimal) + 1).ToString();
            }
            else
                txtCode.Text = obj.generateproductcode();
            }
            catch (Exception ex)
            {
                    txtCode.Text = obj.generateproductcode();
            }
        }
        private void cbItemName_Enter(object sender, EventArgs e)
        {
        }
        private void ShowDisplayCostOption()
        {
            try
            {
                string option = "";
                // The file is read by relative name from the working directory, and only its first
                // line is used. Convert.ToBoolean accepts "True" or "true" in any case. A missing
                // file or any other text throws and leaves the checkbox unchanged.
                System.IO.StreamReader streamReader = new System.IO.StreamReader("DisplayCostOption.bak");
                option = streamReader.ReadLine();
                streamReader.Close();
                chkShowDisplayCost.Checked = System.Convert.ToBoolean(option);
                // The cost fields are only ever shown here, never hidden, so they keep whatever
                // visibility the designer gave them when the option is false.
                if (chkShowDisplayCost.Checked)
                    lblDisplayCost.Visible = txtDisplayCost.Visible = true;
            }
            catch (Exception ex)
            {
            }
        }
        private void chkSystemGeneratedBarcode_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region MultiUnits
        /// <summary>
        /// The action depends on the clicked column. "Delete2" removes the row, as long as
        /// obj.CheckUnitUsedOrNot reports the unit unused. Column21 opens the barcode panel for
        /// that row. Any other column except Column20 loads the row into the edit fields.
        /// </summary>
        private void dgvMultiUnits_CellContentClick(object sender, DataGridViewCellEventArgs e)
           {
                try
                {
                    if (e.ColumnIndex > -1 && e.RowIndex > -1)
                    if (e.ColumnIndex > -1 && e.RowIndex > -1)
                    {
                        if (dgvMultiUnits.Columns[e.ColumnIndex].Name == "Delete2")
                        {
                            if (panlMultiBarcode.Visible) panlMultiBarcode.Visible = false;
                            
                            //Check Unit Used or not.  If Used show the Message
                            if (!obj.CheckUnitUsedOrNot(Convert.ToInt32(dgvMultiUnits.CurrentRow.Cells["colUnitsID"].Value), isEdit))
                            {
                                // The unit ID checked above comes from CurrentRow, but the row
                                // removed is e.RowIndex. MultiUnitsRowIndex is decreased to keep
                                // its count in step with the grid.
                                dgvMultiUnits.Rows.RemoveAt(e.RowIndex);
                                MultiUnitsRowIndex = MultiUnitsRowIndex - 1;
                            }
                            else
                            {
                                if (MessageBox.Show("This Unit already used to other transactions. Backdate the data.", "", 
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                        else if (dgvMultiUnits.Columns[e.ColumnIndex].Name != "Column21" && dgvMultiUnits.Columns[e.ColumnIndex].Name != "Column20")
                        {
                            // Marks which grid row is being edited. cbUnit2_Leave_1 passes it to
                            // ValidateSelectedUnit.
                            multiUnitFlag = e.RowIndex;
                            if (panlMultiBarcode.Visible) panlMultiBarcode.Visible = false;
                            // General.Val turns the cell text into a number before
                            // Convert.ToInt32. Prices are formatted with the form's DecimalPoints
                            // format string.
                            cbUnit2.SelectedValue = Convert.ToInt32(General.Val(dgvMultiUnits.CurrentRow.Cells["colUniID"].Value.ToString()));
                            txtUnit2.Text = (Convert.ToInt32(General.Val(dgvMultiUnits.CurrentRow.Cells["colQTy"].Value.ToString()))).ToString();
                            txtBarcode2.Text = dgvMultiUnits.CurrentRow.Cells["colBar"].Value.ToString();
                            txtSalesPrice2.Text = General.Val(dgvMultiUnits.CurrentRow.Cells["colSP"].Value.ToString()).ToString(DecimalPoints);
                            txtMRP2.Text = General.Val(dgvMultiUnits.CurrentRow.Cells["colMRP"].Value.ToString()).ToString(DecimalPoints);
                            txtMSP2.Text = General.Val(dgvMultiUnits.CurrentRow.Cells["colMSP"].Value.ToString()).ToString(DecimalPoints);
                            txtMUDescription.Text = dgvMultiUnits.CurrentRow.Cells["colUnits"].Value.ToString();
                            txtMUDescriptionFL.Text = dgvMultiUnits.CurrentRow.Cells["InvUnit"].Value.ToString();
                            txtMultiMU.Text = dgvMultiUnits.CurrentRow.Cells["colSkipQty"].Value.ToString();
                        }
                        else if (dgvMultiUnits.Columns[e.ColumnIndex].Name == "Column21")
                        {
                            dgvMultiBarcode.Rows.Clear();
                            if (!panlMultiBarcode.Visible) panlMultiBarcode.Visible = true;
                            panlMultiBarcode.BringToFront();
                            // Remembers the unit row that owns the panel, so that addMultibarcode
                            // and dgvMultiBarcode_KeyDown write to and read from that row after
                            // the selection may have moved.
                            currentRowOfdgvMultiUnits = e.RowIndex;

                            int panelX = dgvMultiUnits.Left + dgvMultiUnits.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            int panelY = dgvMultiUnits.Top + dgvMultiUnits.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // Places the panel's right edge at the clicked cell's left edge and
                            // raises it by 60 pixels. For example, grid Left 10, cell Left 300 and
                            // panel width 200 give X = 110.
                            panelX = panelX - panlMultiBarcode.Width;
                            panlMultiBarcode.Location = new System.Drawing.Point(panelX, panelY-60);
                            if (!string.IsNullOrEmpty(Convert.ToString(dgvMultiUnits.CurrentRow.Cells["colMultiBarcodes"].Value)))
                            {
                                editMultibarcode(dgvMultiUnits.CurrentRow.Cells["colMultiBarcodes"].Value.ToString());
                            }
                            else
                            {
                                // With no stored barcodes, the panel starts with one empty row
                                // carrying the unit row's colID, already in edit mode.
                                dgvMultiBarcode.Rows.Add(new object[] { dgvMultiUnits.CurrentRow.Cells["colID"].Value.ToString(), "" });
                                dgvMultiBarcode.CurrentCell = dgvMultiBarcode.CurrentRow.Cells["ColBarCode"];
                                dgvMultiBarcode.CurrentCell.Selected = true;
                                dgvMultiBarcode.BeginEdit(true);
                            }
                        }
                    }
                }
                catch (Exception ex) { }
           }
        /// <summary>
        /// Rebuilds the panel grid from a comma-separated list: "A,B" gives rows "A" and "B", each
        /// with CurrentRow's colID. Then an empty row is added for the next entry. Split always
        /// returns at least one element, so the trailing row is always added.
        /// </summary>
        private void editMultibarcode(string barcodes)
        {
            dgvMultiBarcode.Rows.Clear();
            string[] characters = barcodes.Split(',');
            int index = 0;
            foreach (string c in characters)
            {
                index = dgvMultiBarcode.Rows.Add();
                dgvMultiBarcode.Rows[index].Cells["ColID"].Value = dgvMultiUnits.CurrentRow.Cells["colID"].Value.ToString();
                dgvMultiBarcode.Rows[index].Cells["ColBarCode"].Value = c;
            }
            if (dgvMultiBarcode.RowCount > 0)
            {
                dgvMultiBarcode.Rows.Add(new object[] { dgvMultiBarcode.Rows[dgvMultiBarcode.RowCount - 1].Cells["ColID"].Value.ToString(), "" });
                dgvMultiBarcode.CurrentCell = dgvMultiBarcode.Rows[dgvMultiBarcode.RowCount - 1].Cells["ColBarCode"];
                dgvMultiBarcode.CurrentCell.Selected = true;
                dgvMultiBarcode.BeginEdit(true);
            }
        }
        /// <summary>
        /// Loads the same fields as the content-click branch above. It also fires for clicks
        /// outside cell content, and it hides the barcode panel unconditionally.
        /// </summary>
        private void dgvMultiUnits_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvMultiUnits.Columns[e.ColumnIndex].Name != "Delete2" && dgvMultiUnits.Columns[e.ColumnIndex].Name != "Column21" && dgvMultiUnits.Columns[e.ColumnIndex].Name != "Column20")
                    {
                        multiUnitFlag = e.RowIndex;
                        panlMultiBarcode.Visible = false;
                        cbUnit2.SelectedValue = Convert.ToInt32(General.Val(dgvMultiUnits.CurrentRow.Cells["colUniID"].Value.ToString()));
                        txtUnit2.Text = (Convert.ToInt32(General.Val(dgvMultiUnits.CurrentRow.Cells["colQTy"].Value.ToString()))).ToString();
                        txtBarcode2.Text = dgvMultiUnits.CurrentRow.Cells["colBar"].Value.ToString();
                        txtSalesPrice2.Text = General.Val(dgvMultiUnits.CurrentRow.Cells["colSP"].Value.ToString()).ToString(DecimalPoints);
                        txtMRP2.Text = General.Val(dgvMultiUnits.CurrentRow.Cells["colMRP"].Value.ToString()).ToString(DecimalPoints);
                        txtMSP2.Text = General.Val(dgvMultiUnits.CurrentRow.Cells["colMSP"].Value.ToString()).ToString(DecimalPoints);
                        txtMUDescription.Text = dgvMultiUnits.CurrentRow.Cells["colUnits"].Value.ToString();
                        txtMUDescriptionFL.Text = dgvMultiUnits.CurrentRow.Cells["InvUnit"].Value.ToString();
                        txtMultiMU.Text = dgvMultiUnits.CurrentRow.Cells["colSkipQty"].Value.ToString();
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Clears the multi-unit edit fields. txtMultiMU is left as it was.
        /// </summary>
        private void clearMultiUnits()
        {
            cbUnit2.SelectedIndex = -1;
            txtUnit2.Text =
           txtBarcode2.Text = txtMUDescription.Text = txtMUDescriptionFL.Text =
           txtSalesPrice2.Text =
           txtMRP2.Text = txtMSP2.Text = "";
            cbUnit2.Focus();
            cbUnit2.Select();
        }
        /// <summary>
        /// Only entries longer than one character are checked against existing barcodes, and
        /// matches are painted red. If the MannualBarcodeRepeat setting is the string "true", a
        /// duplicate blocks the save. With any other value, the user can choose Yes to continue.
        /// </summary>
        private void saveButtonMultiBarcode_Click(object sender, EventArgs e)
        {
            bool CheckBarcodeExists = false;
            for (int i = 0; i < dgvMultiBarcode.Rows.Count; i++)
            {
                if (dgvMultiBarcode.Rows[i].Cells["ColBarCode"].FormattedValue.ToString() != "")
                {
                    if (dgvMultiBarcode.Rows[i].Cells["ColBarCode"].FormattedValue.ToString().Length > 1)
                    {
                        //Check Mannual Barcode Exist or Not
                        if (obj.CheckMannualBarcodeExistsOrnot(dgvMultiBarcode.Rows[i].Cells["ColBarCode"].FormattedValue.ToString(), isEdit))
                        {
                            CheckBarcodeExists = true;
                            dgvMultiBarcode.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        }
                    }
                }
            }
            if (CheckBarcodeExists)
            {
                if (Settings.InventorySettings.MannualBarcodeRepeat == "true")
                {
                    General.ShowMessageBox("Barcode Already Exist", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                else if (MessageBox.Show("Barcode Already Exist. Do you Want to Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {

                    return;
                }
            }

            // Must run before the panel is hidden, because addMultibarcode writes only while
            // panlMultiBarcode.Visible is true.
            addMultibarcode(currentRowOfdgvMultiUnits);
            panlMultiBarcode.Visible = false;
        }
        /// <summary>
        /// Joins the non-empty barcode cells with commas and drops the final comma, so rows "A",
        /// "B" and "" give "A,B". If every cell is empty, the string stays empty, Substring throws,
        /// and the catch leaves colMultiBarcodes unchanged.
        /// </summary>
        private void addMultibarcode(int rowIndex)
        {
            try
            {
                string barcode = "";
                if (panlMultiBarcode.Visible && dgvMultiBarcode.RowCount > 0)
                {
                    foreach (DataGridViewRow row in dgvMultiBarcode.Rows)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["ColBarCode"].Value)))
                        {
                            barcode = barcode + row.Cells["ColBarCode"].Value.ToString() + ",";
                        }
                    }
                    barcode = barcode.Substring(0, barcode.Length - 1);
                    dgvMultiUnits.Rows[rowIndex].Cells["colMultiBarcodes"].Value = barcode;
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Any key pressed while the ColBarCode cell holds a value appends a new empty row with the
        /// owning unit row's colID. It then puts the current ColBarCode cell back into edit mode.
        /// </summary>
        private void dgvMultiBarcode_KeyDown(object sender, KeyEventArgs e)
           {
                if (dgvMultiBarcode.RowCount > 0)
                {
                    if (dgvMultiBarcode.Columns[dgvMultiBarcode.CurrentCell.ColumnIndex].Name == "ColBarCode" && dgvMultiBarcode.CurrentRow.Cells["ColBarCode"].Value != null)
                    {
                        dgvMultiBarcode.Rows.Add(new object[] { dgvMultiUnits.Rows[currentRowOfdgvMultiUnits].Cells["colID"].Value, "" });
                        dgvMultiBarcode.CurrentCell = dgvMultiBarcode.CurrentRow.Cells["ColBarCode"];
                        dgvMultiBarcode.CurrentCell.Selected = true;
                        dgvMultiBarcode.BeginEdit(true);
                    }
                }
           }
        private void cbUnit2_Leave(object sender, EventArgs e)
        {

        }
        private void MultiBarcode_Click(object sender, EventArgs e)
        {
            panlMultiBarcode.Visible = false;
        }
        /// <summary>
        /// Checks the unit only after StartUnitComboValidate is set and text has been entered. It
        /// passes multiUnitFlag, the row loaded for editing, to ValidateSelectedUnit. On failure
        /// the combo is cleared and focus is kept there.
        /// </summary>
        private void cbUnit2_Leave_1(object sender, EventArgs e)
        {
            if (cbUnit2.Text != "" && StartUnitComboValidate)
                if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit2.SelectedValue), multiUnitFlag))
                {
                    ZenbeVia.General.ShowMessageBox("Already entered", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbUnit2.SelectedIndex = -1;
                    cbUnit2.Text = "";
                    cbUnit2.Focus();
                }
        }
        /// <summary>
        /// Only raises isUnitChanged. Nothing here sets it back to false.
        /// </summary>
        private void cbUnit2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }
        #endregion


    }
}
