/*
 * Backs the van sales form's admin, upload and device tabs. The upload checkboxes are counted,
 * copied as flags onto the shared objUpload and sent with the device combo text and dsDevices to
 * UpLoadDB, which reports progress through pBar. Client devices are listed in dgvDevices from
 * objDeviceMaster; clicking a row loads it into the editors and sets objDeviceMaster.DeviceID,
 * which save and ValidateTransaction then read, and ClearClientDevicesControls sets it back to 0.
 * Route assignment fills dgvDevicesRoutes and cbRouteName from objDeviceRoutes, then on save
 * deletes the chosen device's routes and re-sends each checked row.
 */
#region   ::USING
using ZenbeVia;
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using JalroNia.BriterelP_POS.PPOSMaster.Class;
#endregion
namespace JalroNia.BriterelP_POS
{
    using General = ZenbeVia.General;
    public partial class frmVanSales : ZenbeVia.Windows.Forms.Form
    {
        #region   ADMIN
        /// <summary>
        /// Shows licence details from the first client info row; DatabaseID must be at least 12
        /// characters, since Substring(6, 6) reads characters 6 to 11 and throws otherwise, and
        /// nothing here catches it.
        /// </summary>
        private void LoadAboutInfo()
        {
            DataSet ds = new DataSet();
            ds = new CllentInfo().LoadClientInfo();
            // Assumes the DataSet holds at least one table; with zero rows the labels keep
            // whatever text they had.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // ValidUpTo goes through a string, parsed under the current culture, and is shown
                // as two-digit day, three-letter month and four-digit year.
                lblDspValidUpTo.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["ValidUpTo"].ToString()).ToString("dd-MMM-yyyy");
                String dbID = ds.Tables[0].Rows[0]["DatabaseID"].ToString();
                String sr1 = "P3-" + dbID.Substring(6, 6);
                String db = ds.Tables[0].Rows[0]["MYDBID"].ToString();
                lblDspProductSerial.Text = dbID;
                lblDispMasterDbid.Text = db;

            }

        }

        /// <summary>
        /// Any exception thrown while the form reinitialises is reported as a connection problem,
        /// and the exception itself is discarded.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                InitializeForm();

            }
            catch (Exception)
            {
                General.ShowMessageBox("Check Internet Connection", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        #endregion

        /// <summary>
        /// Re-runs the expiry check so the expiry panel can be refreshed without reopening the
        /// form.
        /// </summary>
        private void btnRefreshExpiry_Click(object sender, EventArgs e)
        {
            ShowExpiryMessage();
        }

        /// <summary>
        /// Only hides the expiry panel; the expiry state itself is left as it is.
        /// </summary>
        private void btnCloseExpiry_Click(object sender, EventArgs e)
        {
            pnlExpiry.Visible = false;
        }

        private void chkVanStock_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region   UPLOAD SELECTED
        /// <summary>
        /// Returns how many of the 13 upload boxes are checked, for example 2 when only Ledgers and
        /// Units are ticked; 0 means nothing will be uploaded.
        /// </summary>
        private int ValidateUploadSelection()
        {
            int count = 0;
            // Van stock needs a target device, so an empty device combo ends validation with 0
            // even if other boxes are ticked, and the caller then also shows its "No option
            // selected" message.
            if (chkVanStock.Checked && cbDevice_UploadDownload.Text == "")
            {
                MessageBox.Show("Plz choose the Device");
                return 0;
            }
            if (chkLedgers.Checked)
                count++;
            if (chkBrands.Checked)
                count++;
            if (chkEmployee.Checked)
                count++;
            if (chkProducts.Checked)
                count++;
            if (chkSalesmanRoutes.Checked)
                count++;
            if (chkUnits.Checked)
                count++;
            if (chkUsers.Checked)
                count++;
            if (chkVanStock.Checked)
                count++;
            if (chkDevices.Checked)
                count++;
            if (chkPriceCategory.Checked)
                count++;
            if (chkLastSalesRate.Checked)
                count++;
            if (chkLastTransaction.Checked)
                count++;
            if (chkPrices.Checked)
                count++;

            return count;
        }

        /// <summary>
        /// Setting Checked raises each box's CheckedChanged only when the value actually changes,
        /// so boxes already ticked fire nothing.
        /// </summary>
        private void CheckAllUploads()
        {
            chkLedgers.Checked = true;
            chkBrands.Checked = true;
            chkEmployee.Checked = true;
            chkProducts.Checked = true;
            chkSalesmanRoutes.Checked = true;
            chkUnits.Checked = true;
            chkUsers.Checked = true;
            chkVanStock.Checked = true;
            chkDevices.Checked = true;
            chkPriceCategory.Checked = true;
            chkLastTransaction.Checked = true;
            chkLastSalesRate.Checked = true;
            chkPrices.Checked = true;

        }

        /// <summary>
        /// Clears every upload box, including ones the user ticked one by one before unticking
        /// select-all.
        /// </summary>
        private void UnCheckAllUploads()
        {
            chkLedgers.Checked = false;
            chkBrands.Checked = false;
            chkEmployee.Checked = false;
            chkProducts.Checked = false;
            chkSalesmanRoutes.Checked = false;
            chkUnits.Checked = false;
            chkUsers.Checked = false;
            chkVanStock.Checked = false;
            chkDevices.Checked = false;
            chkPriceCategory.Checked = false;
            chkLastTransaction.Checked = false;
            chkLastSalesRate.Checked = false;
            chkPrices.Checked = false;

        }
        #endregion

        /// <summary>
        /// Upload runs only when at least one option passed validation; all flags are copied so
        /// unticked ones go through as false.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (ValidateUploadSelection() > 0)
            {
                objUpload.Ledgers = chkLedgers.Checked;
                objUpload.Brands = chkBrands.Checked;
                objUpload.Employee = chkEmployee.Checked;
                objUpload.Products = chkProducts.Checked;
                objUpload.SalesmanRoutes = chkSalesmanRoutes.Checked;
                objUpload.Unit = chkUnits.Checked;
                objUpload.Users = chkUsers.Checked;
                objUpload.VanStocks = chkVanStock.Checked;
                objUpload.LastTransactions = chkLastTransaction.Checked;
                objUpload.Devices = chkDevices.Checked;
                objUpload.PriceCategory = chkPriceCategory.Checked;
                objUpload.LastSalesRate = chkLastSalesRate.Checked;
                objUpload.Price = chkPrices.Checked;
                // The device combo text goes through even when van stock is unticked, in which
                // case it may be empty.
                objUpload.UploadDeviceNameID = cbDevice_UploadDownload.Text;
                objUpload.DevicesDataSet = dsDevices;
                // UpLoadDB gets the progress bar by reference to drive it; a return of 0 is
                // treated as failure and any other value as success.
                if (objUpload.UpLoadDB(ref pBar) == 0)
                {
                    General.ShowMessageBox("Error occured, Upload Unsuccessful", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // The progress bar is hidden on both outcomes, after the message here and
                    // before it on success.
                    pBar.Visible = false;

                }
                else
                {
                    pBar.Visible = false;
                    General.ShowMessageBox("Data Uploaded Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                General.ShowMessageBox("No option selected for uploading", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Select-all drives every upload box, so unticking it also clears boxes ticked by hand.
        /// </summary>
        private void chkSelectAllUploads_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAllUploads.Checked)
                CheckAllUploads();
            else
                UnCheckAllUploads();
        }

        #region   CLIENT DEVICES
        /// <summary>
        /// Rebuilds the device grid from LoadAllClientDevices; every value, IDs included, is stored
        /// as a string and parsed back to int on save and row click.
        /// </summary>
        private void LoadDeviceGrid()
        {
            DataSet ds = new DataSet();
            ds = objDeviceMaster.LoadAllClientDevices();
            // The grid is cleared before the result is checked, so an empty result or a result
            // with no tables leaves the grid empty.
            dgvDevices.Rows.Clear();
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Because the grid was just cleared, the row appended by Rows.Add sits at
                    // index count, so the new row's cells are addressed by that same index.
                    for (int count = 0; count < ds.Tables[0].Rows.Count; count++)
                    {
                        dgvDevices.Rows.Add();
                        dgvDevices.Rows[count].Cells["dgvDevices_Code_C"].Value = ds.Tables[0].Rows[count]["DeviceCode"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_DeviceNameID_C"].Value = ds.Tables[0].Rows[count]["DeviceNameID"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_DeviceName_C"].Value = ds.Tables[0].Rows[count]["DeviceName"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_Status_C"].Value = ds.Tables[0].Rows[count]["Status"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_DeviceID_C"].Value = ds.Tables[0].Rows[count]["DeviceID"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_CashLedger_C"].Value = ds.Tables[0].Rows[count]["LedgerName"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_CashLedgerID_C"].Value = ds.Tables[0].Rows[count]["CashLedgerID"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_BankLedgerID_C"].Value = ds.Tables[0].Rows[count]["BankLedgerID"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_WarehouseID_C"].Value = ds.Tables[0].Rows[count]["WarehouseID"].ToString();
                        dgvDevices.Rows[count].Cells["dgvDevices_CostcentreID_C"].Value = ds.Tables[0].Rows[count]["CostCentreID"].ToString();
                    }
                }

        }

        /// <summary>
        /// Saves the device typed into the editors; the DeviceID sent is whatever objDeviceMaster
        /// holds, set by the last row click or reset to 0 by ClearClientDevicesControls.
        /// </summary>
        private void btnSaveClientDevices_Click(object sender, EventArgs e)
        {
            // Validation comes first so a new device is refused once the add limit is reached.
            if (ValidateTransaction())
            {
                try
                {
                    objDeviceMaster.DeviceNameID = txtDeviceNameID.Text;
                    objDeviceMaster.DeviceName = txtDeviceName.Text;
                    objDeviceMaster.DeviceCode = txtDeviceCode.Text;
                    // Each combo value is parsed as it is, so a SelectedValue of 3 gives 3, and a
                    // null SelectedValue gives 0.
                    objDeviceMaster.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue?.ToString());
                    objDeviceMaster.Status = "A";
                    objDeviceMaster.Descriptions = "";
                    objDeviceMaster.CashLedger = cbCashLedger.Text;
                    objDeviceMaster.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue?.ToString());
                    objDeviceMaster.BankLedgerID = Convert.ToInt32(cbBankLedger.SelectedValue?.ToString());
                    objDeviceMaster.CostCentreID = Convert.ToInt32(cbCostcenter.SelectedValue?.ToString());
                    // A missing or zero warehouse falls back to warehouse 1, so a device is never
                    // saved with WarehouseID 0.
                    if (objDeviceMaster.WarehouseID == 0)
                        objDeviceMaster.WarehouseID = 1;
                    // SaveServer returning 0 is a failure; the entered values are then kept so the
                    // user can retry.
                    if (objDeviceMaster.SaveServer() == 0)
                    {
                        General.ShowMessageBox("Error occured, Uploading... Please try again", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        // After a successful save the text boxes are emptied and the device list
                        // is refreshed with pBar2 showing progress.
                        txtDeviceNameID.Text = "";
                        txtDeviceName.Text = "";
                        txtDeviceCode.Text = "";
                        NewDeviceAddRefresh(pBar2);
                        General.ShowMessageBox("Please login to devices to fetch newly added device details", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                catch (Exception)
                {
                    // Any exception while saving, including a failed combo value parse, ends up as
                    // this login-online message.
                    General.ShowMessageBox("Please login online to upload devices", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Returns true when the device can be saved: an existing device (DeviceID above 0) skips
        /// the limit check, while a new one must stay below the add limit.
        /// </summary>
        private bool ValidateTransaction()
        {
            // Only the device name is required here; the name ID and code may be empty.
            if (txtDeviceName.Text == "")
            {
                General.ShowMessageBox("Please provide Device", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDeviceNameID.Select();
                return false;
            }
            if (objDeviceMaster.DeviceID > 0)
            {
                return true;
            }
            else
            {
                try        //To check the database has device add limit
                {
                    DataSet ds_Limit = new DataSet();
                    int maxLimit = 0, avbLimit = 0;
                    ds_Limit = objDeviceMaster.GetDeviceAddLimit();
                    // No limit row is read as being offline, and the new device is refused.
                    if (ds_Limit.Tables[0].Rows.Count > 0)
                    {
                        maxLimit = Convert.ToInt32(ds_Limit.Tables[0].Rows[0]["DeviceAddLimit"].ToString());
                        avbLimit = Convert.ToInt32(ds_Limit.Tables[0].Rows[0]["DeviceCount"].ToString());
                        // The count is compared inclusively: with a limit of 5 and 5 devices the
                        // add is refused, while with 4 devices it is allowed.
                        if (avbLimit >= maxLimit)
                        {
                            General.ShowMessageBox("Device addition limit reached, Please update package", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Please login online to add devices", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                catch (Exception)
                {
                    // Any failure reading the limit silently refuses the save without a message.
                    return false;
                }
            }



        }

        /// <summary>
        /// Handles both deleting a device from its delete column and loading a clicked row into the
        /// editors for editing.
        /// </summary>
        private void dgvDevices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The column is checked by name, so the delete branch is taken whichever row,
                // header included, is clicked in that column.
                if (dgvDevices.Columns[e.ColumnIndex].Name == "dgvDevices_DeleteRow")
                {
                    DialogResult result1 = General.ShowMessageBox("Are you sure?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    if (result1 == DialogResult.OK)
                    {
                        // The grid row is marked "D" before the server call; the reload after a
                        // successful call replaces it, but if an exception is thrown the mark
                        // stays until the next reload.
                        dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_Status_C"].Value = "D";
                        objDeviceMaster.Descriptions = "";
                        objDeviceMaster.Status = "D";
                        // The cell value is parsed as it is, so a cell holding 7 gives DeviceID 7,
                        // and a null cell gives 0.
                        objDeviceMaster.DeviceID = Convert.ToInt32(dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_DeviceID_C"].Value?.ToString());
                        try
                        {
                            // These cells are read without a null check, so an empty cell throws
                            // and lands in the login-online message.
                            objDeviceMaster.DeviceNameID = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_DeviceNameID_C"].Value.ToString();
                            objDeviceMaster.DeviceName = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_DeviceName_C"].Value.ToString();
                            objDeviceMaster.DeviceCode = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_Code_C"].Value.ToString();
                            if (objDeviceMaster.SaveServer() == 0)
                            {
                                General.ShowMessageBox("Error occured, Please try again", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                                General.ShowMessageBox("Deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            // Clearing the editors resets DeviceID to 0, so the deleted device's
                            // ID is not reused by the next save.
                            ClearClientDevicesControls();
                            LoadDeviceGrid();
                        }
                        catch (Exception)
                        {
                            General.ShowMessageBox("Please login online for uploading", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
                else
                {
                    // RowIndex is -1 for the header row, which has no data to load.
                    if (e.RowIndex > -1)
                    {
                        // Setting DeviceID marks the editors as editing an existing device, so
                        // ValidateTransaction skips the add-limit check on the next save.
                        objDeviceMaster.DeviceID = Convert.ToInt32(dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_DeviceID_C"].Value.ToString());
                        txtDeviceNameID.Text = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_DeviceNameID_C"].Value.ToString();
                        // The name ID is locked while editing; ClearClientDevicesControls unlocks
                        // it again.
                        txtDeviceNameID.Enabled = false;
                        txtDeviceCode.Text = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_Code_C"].Value.ToString();
                        txtDeviceName.Text = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_DeviceName_C"].Value.ToString();
                        // A null cell throws here, the outer catch swallows it, and editors after
                        // that point keep their previous values.
                        cbCashLedger.Text = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_CashLedger_C"].Value.ToString();
                        cbCashLedger.SelectedValue = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_CashLedgerID_C"].Value.ToString();
                        cbBankLedger.SelectedValue = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_BankLedgerID_C"].Value.ToString();
                        cbWarehouse.SelectedValue = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_WarehouseID_C"].Value.ToString();
                        cbCostcenter.SelectedValue = dgvDevices.Rows[e.RowIndex].Cells["dgvDevices_CostcentreID_C"].Value.ToString();
                    }
                }
            }

            catch (Exception)
            {

            }



        }


        private void btnClearClientDevices_Click(object sender, EventArgs e)
        {
            ClearClientDevicesControls();


        }

        /// <summary>
        /// Puts the editors back into new-device mode; the bank, warehouse and cost centre combos
        /// keep their current selections.
        /// </summary>
        private void ClearClientDevicesControls()
        {
            txtDeviceCode.Text = "";
            txtDeviceNameID.Text = "";
            txtDeviceName.Text = "";
            txtDeviceNameID.Enabled = true;
            // DeviceID 0 makes the next save count as a new device and pass the add-limit check.
            objDeviceMaster.DeviceID = 0;
            btnSaveClientDevices.Enabled = true;
            cbCashLedger.Text = "";
            txtDeviceNameID.Select();
        }

        #endregion

        #region   DEVICE ROUTES


        /// <summary>
        /// Rebuilds the route grid with 1-based serial numbers, so the third route gets SNo 3, then
        /// binds the same table to cbRouteName.
        /// </summary>
        private void LoadAllRoutes()
        {
            DataTable dt = new DataTable();
            try
            {
                dt = objDeviceRoutes.LoadAllRoutes();
                dgvDevicesRoutes.Rows.Clear();
                for (int count = 0; count < dt.Rows.Count; count++)
                {
                    dgvDevicesRoutes.Rows.Add();
                    dgvDevicesRoutes.Rows[count].Cells["dgvDevicesRoutes_SNo"].Value = count + 1;
                    dgvDevicesRoutes.Rows[count].Cells["dgvDevicesRoutes_Route_C"].Value = dt.Rows[count]["RouteName"].ToString();
                    dgvDevicesRoutes.Rows[count].Cells["dgvDevicesRoutes_RouteID_C"].Value = dt.Rows[count]["RouteID"].ToString();

                }
                // The handler is called directly with null arguments, after the grid is rebuilt,
                // so the current device's routes are loaded against the new rows.
                cbDevice_DeviceRoutes_SelectedIndexChanged(null, null);
                // The combo is bound only when routes exist; with none it keeps its earlier data
                // source.
                if (dt.Rows.Count > 0)
                {
                    cbRouteName.DataSource = dt;
                    // DataColumn.ToString yields the column name here, so these set DisplayMember
                    // and ValueMember to RouteName and RouteID.
                    cbRouteName.DisplayMember = dt.Columns["RouteName"].ToString();
                    cbRouteName.ValueMember = dt.Columns["RouteID"].ToString();
                }
            }
            catch (Exception)
            {
                // On any failure the grid is emptied rather than left half filled.
                dgvDevicesRoutes.Rows.Clear();
            }

        }



        /// <summary>
        /// Unticks every route row without removing rows, leaving the route list in place.
        /// </summary>
        private void DevicesRoutesClearGrids()
        {
            for (int count = 0; count < dgvDevicesRoutes.Rows.Count; count++)
            {
                dgvDevicesRoutes.Rows[count].Cells["dgvDevicesRoutes_Check_C"].Value = false;
            }
        }
        #endregion
        /// <summary>
        /// Replaces the selected device's route assignments with the rows currently ticked in the
        /// grid.
        /// </summary>
        private void btnSaveDevicesRoutes_Click(object sender, EventArgs e)
        {
            if (cbDevice_DeviceRoutes.Text != "" && cbDevice_DeviceRoutes.SelectedValue != null)
            {
                objDeviceRoutes.DeviceNameID = cbDevice_DeviceRoutes.SelectedValue.ToString();
                // Existing routes are deleted first, so with no rows ticked the device is left
                // with no routes.
                objDeviceRoutes.DeleteDeviceRoutes();
                for (int count = 0; count < dgvDevicesRoutes.Rows.Count; count++)
                {
                    // Convert.ToBoolean treats a null cell as false, so rows never ticked are
                    // skipped.
                    if (Convert.ToBoolean(dgvDevicesRoutes.Rows[count].Cells["dgvDevicesRoutes_Check_C"].Value))
                    {
                        objDeviceRoutes.RouteID = Convert.ToInt32(dgvDevicesRoutes.Rows[count].Cells["dgvDevicesRoutes_RouteID_C"].Value);

                        // RouteID is set on the shared object just before each call; the whole
                        // grid is passed along as well.
                        objDeviceRoutes.UploadDevicesRoutes(dgvDevicesRoutes);
                    }
                }
                // The completion message is shown after the loop without checking the result of
                // any single upload.
                General.ShowMessageBox("Saving completed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                General.ShowMessageBox("Please login online to load device details", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Also called directly from LoadAllRoutes with null sender and arguments, which it does
        /// not use.
        /// </summary>
        private void cbDevice_DeviceRoutes_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDeviceRoutes();
        }
    }
}
