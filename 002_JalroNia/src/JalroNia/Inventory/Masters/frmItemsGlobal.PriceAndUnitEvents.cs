/*
 * Handles price, image, camera, nutrient and extra-unit input on the item form. The MRP Validated
 * handlers compare MRP with the matching sales price through MRPSaleRateCompare and keep the
 * result in the shared mrpFocus field. btnMultiUnitsAdd_Click uses the same check before it adds a
 * row. The MRP rate grid enforces the MRPLessThanSalesPrice setting cell by cell. The nutrient and
 * multi-unit buttons move the entry boxes into their grids, updating a matching row or appending a
 * new one, then clear the boxes.
 */
namespace JalroNia.Inventory.Masters
{
    public partial class frmItemsGlobal
    {
        /// <summary>
        /// Compares the first unit's MRP with its sales price when the MRP box loses focus and
        /// passes validation. The result is kept in mrpFocus.
        /// </summary>
        private void txtMrp_Validated(object sender, System.EventArgs e)
        {
            try
            {
                double SalesPrice = ZenbeVia.General.Val(this.txtSalesPrice.Text);
                double mrp = ZenbeVia.General.Val(this.txtMrp.Text);
                this.mrpFocus = MRPSaleRateCompare(mrp, SalesPrice, this.txtMrp);
            }
            catch (System.Exception)
            {

            }

        }
        /// <summary>
        /// Does the same check for the second unit, txtMRP2 against txtSalesPrice2.
        /// </summary>
        private void txtMRP2_Validated(object sender, System.EventArgs e)
        {
            try
            {
                double SalesPrice = ZenbeVia.General.Val(this.txtSalesPrice2.Text);
                double mrp = ZenbeVia.General.Val(this.txtMRP2.Text);
                this.mrpFocus = MRPSaleRateCompare(mrp, SalesPrice, this.txtMRP2);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Changing the second sales price repeats the check with the same arguments as
        /// txtMRP2_Validated, so either box can record the outcome in mrpFocus.
        /// </summary>
        private void txtSalesPrice2_Validated(object sender, System.EventArgs e)
        {
            try
            {
                double Saleprice = ZenbeVia.General.Val(this.txtSalesPrice2.Text);
                double MRPrice = ZenbeVia.General.Val(this.txtMRP2.Text);
                this.mrpFocus = MRPSaleRateCompare(MRPrice, Saleprice, this.txtMRP2);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs only when the current cell's column is F2, the MRP. The sales rate is read from
        /// column F4 of the same row.
        /// </summary>
        private void dgvMRates_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvMRates.CurrentCell == null) return;
                if (dgvMRates.CurrentCell.OwningColumn.Name == "F2") //MRP
                {
                    double salesRate = ZenbeVia.General.Val(this.dgvMRates.CurrentRow.Cells["F4"].Value);
                    double MRP = ZenbeVia.General.Val(this.dgvMRates.CurrentRow.Cells["F2"].Value);
                    // Only an MRP strictly below the sales rate is acted on. With MRP 90 and sales
                    // rate 100 the setting decides what happens, while MRP 100 passes.
                    if (MRP < salesRate)
                    {
                        // "Prompt" lets the user keep the value. Answering No, which is the
                        // default button, sets the cell to 0. Setting values other than "Prompt"
                        // and "Disallow" keep the lower MRP silently.
                        if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "Prompt")
                        {
                            if (System.Windows.Forms.MessageBox.Show("Do you want to save with MRP lesser than the Sales Rate?", ZenbeVia.General.Caption,
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                                System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                            {
                                // Update and RefreshEdit make the grid show the 0 at once, even
                                // while the cell is still in edit mode.
                                this.dgvMRates.CurrentCell.Value = 0;
                                this.dgvMRates.Update();
                                this.dgvMRates.RefreshEdit();
                            }
                        }
                        else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "Disallow")
                        {
                            ZenbeVia.General.ShowMessageBox("MRP cannot be lesser than the Sale Rate", ZenbeVia.General.Caption,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                                  System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                            this.dgvMRates.CurrentCell.Value = 0;
                            this.dgvMRates.Update();
                            this.dgvMRates.RefreshEdit();
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Shows the chosen picture file in itemimage by its path and stretches it to fit the box.
        /// </summary>
        private void upload_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog theDialog = new System.Windows.Forms.OpenFileDialog();
                theDialog.Filter = "JPEG Files (*.bmp;*.jpg;*.jpeg,*.png)|*.bmp;*.jpg;*.jpeg;*.png";
                if (theDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.itemimage.ImageLocation = theDialog.FileName;
                    this.itemimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                }
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// The link's text holds the camera state: "Camera On" means the camera is off and a click
        /// turns it on.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.llnkwebcam.Text == "Camera On")
                {
                    // The Off branch below clears IsWebCamStarted, so after a stop the next On
                    // click initializes and starts the camera again. Continue is used only when
                    // the flag is still set.
                    if (!IsWebCamStarted)
                    {
                        webcam.InitializeWebCam(ref this.itemimage);
                        IsWebCamStarted = true;
                        webcam.Start();
                    }
                    else
                    {
                        webcam.Continue();
                    }
                    this.llnkwebcam.Text = "Camera Off";
                }
                else
                {
                    IsWebCamStarted = false;
                    webcam.Stop();
                    this.llnkwebcam.Text = "Camera On";
                }
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Enter in the item name box calls GetNativeName, but only if a name has been typed.
        /// </summary>
        private void cbItemName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (this.cbItemName.Text != "")
                    {
                        GetNativeName();
                    }
                }

            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// Nutrients are kept unique by name in dgvNutrition.
        /// </summary>
        private void btnAddNutrients_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If the nutrient is already in the grid, that row's percentage is overwritten
                // with the box text, even when the box is blank, and the entry boxes are cleared.
                for (int i = 0; i < this.dgvNutrition.Rows.Count; i++)
                {
                    if (this.dgvNutrition.Rows[i].Cells["dgvNutrientsNutrients"].Value.ToString() == this.cbNutrients.Text)
                    {
                        this.dgvNutrition.Rows[i].Cells["dgvNutrientsNutrients"].Value = this.cbNutrients.Text;
                        this.dgvNutrition.Rows[i].Cells["dgvNutrientsPercentage"].Value = this.txtNurtrientsPerc.Text;
                        this.cbNutrients.SelectedIndex = -1;
                        this.txtNurtrientsPerc.Text = "";
                        return;
                    }
                }

                // A new row needs both a nutrient and a percentage. If either is missing, nothing
                // is added and the boxes stay as they are.
                if ((this.cbNutrients.Text != "") && (this.txtNurtrientsPerc.Text != ""))
                {
                    // Rows.Add(1) returns the index of the row it added, and that index is used to
                    // fill the cells.
                    this.NutritionRowIndex = this.dgvNutrition.Rows.Add(1);
                    this.dgvNutrition.Rows[NutritionRowIndex].Cells["dgvNutrientsNutrients"].Value = this.cbNutrients.Text;
                    this.dgvNutrition.Rows[NutritionRowIndex].Cells["dgvNutrientsPercentage"].Value = this.txtNurtrientsPerc.Text;
                    this.cbNutrients.SelectedIndex = -1;
                    this.txtNurtrientsPerc.Text = "";
                }
            }
            catch (System.Exception)
            {

            }

        }
        /// <summary>
        /// Adds or updates one extra unit of the item in dgvMultiUnits from the second-unit boxes.
        /// Any exception is shown in a message box.
        /// </summary>
        private void btnMultiUnitsAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A unit must be selected and its quantity typed. Otherwise the click does
                // nothing.
                if (((this.cbUnit2.SelectedIndex > -1) && !(this.txtUnit2.Text == "")))
                {
                    // A second sales price below the purchase price stops the add, selects and
                    // focuses the sales price, and sets SPFLAG to 1. An equal price passes.
                    if (ZenbeVia.General.Val(this.txtSalesPrice2.Text) < ZenbeVia.General.Val(this.txtPurPrice.Text))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Sales Rate should be greater than Purchase Rate", "",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question)
                            == System.Windows.Forms.DialogResult.OK) this.txtSalesPrice2.SelectAll();
                        this.txtSalesPrice2.Focus();
                        this.SPFLAG = 1;
                        return;
                    }
                    // A true result from the MRP check also stops the add, before any row is
                    // touched.
                    if (MRPSaleRateCompare(ZenbeVia.General.Val(this.txtMRP2.Text), ZenbeVia.General.Val(this.txtSalesPrice2.Text), this.txtMRP2))
                    {
                        return;
                    }
                    // Rows are matched by the unit's SelectedValue, not its display text, so one
                    // unit has only one row. An existing row is refilled in place, and F7, the "-"
                    // column and the default-units column keep their old values.
                    foreach (System.Windows.Forms.DataGridViewRow ROW in this.dgvMultiUnits.Rows)
                    {
                        if (ROW.Cells["dgvMultiUnitsUnit"].Value.ToString() == this.cbUnit2.SelectedValue.ToString())
                        {
                            ROW.Cells["dgvMultiUnitsUnitI"].Value = this.cbUnit2.Text;
                            ROW.Cells["dgvMultiUnitsUnit"].Value = this.cbUnit2.SelectedValue.ToString();
                            ROW.Cells["dgvMultiUnitsMU"].Value = this.txtUnit2.Text;
                            // The display text is the quantity, the blank-space character and the
                            // unit label. A quantity of 12 gives "12", the separator, then
                            // lblUnit2's text.
                            ROW.Cells["dgvMultiUnitsMUnI"].Value = this.txtUnit2.Text + ZenbeVia.General.BlankSpaceCharacter + this.lblUnit2.Text;
                            ROW.Cells["dgvMultiUnitsBarcode"].Value = this.txtBarcode2.Text;
                            ROW.Cells["dgvMultiUnitsSalesPrice"].Value = ZenbeVia.General.Val(this.txtSalesPrice2.Text).ToString(DecimalPoints);
                            ROW.Cells["dgvMultiUnitsMRP"].Value = ZenbeVia.General.Val(this.txtMRP2.Text).ToString(DecimalPoints);
                            ROW.Cells["dgvMultiUnitsMSP"].Value = ZenbeVia.General.Val(this.txtMSP2.Text).ToString(DecimalPoints);
                            ROW.Cells["dgvMultiUnitsMUDescription"].Value = this.txtMUDescription.Text;
                            ROW.Cells["dgvMultiUnitsMUDescriptionFL"].Value = this.txtMUDescriptionFL.Text;
                            clearMultiUnits();
                            return;
                        }
                    }

                    this.MultiUnitsRowIndex = this.dgvMultiUnits.Rows.Add(1);
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsUnitI"].Value = this.cbUnit2.Text;
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsUnit"].Value = this.cbUnit2.SelectedValue.ToString();
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsMU"].Value = this.txtUnit2.Text;
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsMUnI"].Value = this.txtUnit2.Text + ZenbeVia.General.BlankSpaceCharacter + this.lblUnit2.Text;
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsBarcode"].Value = this.txtBarcode2.Text;
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsSalesPrice"].Value = ZenbeVia.General.Val(this.txtSalesPrice2.Text).ToString(DecimalPoints);
                    // F7 starts with the same sales price as dgvMultiUnitsSalesPrice, formatted
                    // with DecimalPoints. It is set only when the row is created.
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["F7"].Value = ZenbeVia.General.Val(this.txtSalesPrice2.Text).ToString(DecimalPoints);
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsMRP"].Value = ZenbeVia.General.Val(this.txtMRP2.Text).ToString(DecimalPoints);
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsMSP"].Value = ZenbeVia.General.Val(this.txtMSP2.Text).ToString(DecimalPoints);
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsMUDescription"].Value = this.txtMUDescription.Text;
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsMUDescriptionFL"].Value = this.txtMUDescriptionFL.Text;
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["-"].Value = "-";
                    this.dgvMultiUnits.Rows[MultiUnitsRowIndex].Cells["dgvMultiUnitsDefaultUnits"].Value = this.txtMultiMU.Text;
                    clearMultiUnits();
                    // multiUnitFlag is set to -1 and the multi-rate grid is reloaded only for a
                    // newly added unit, not for an update.
                    this.multiUnitFlag = -1;
                    if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                    {
                        this.LoadMaultiRateToGrid();
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
