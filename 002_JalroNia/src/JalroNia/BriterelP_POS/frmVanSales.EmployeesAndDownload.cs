/*
 * Fills the device-routes and device-employees grids from local or server lists, then ticks the
 * rows already assigned to the device chosen in a combo. It saves employee assignments by deleting
 * and then re-uploading them, and it starts a transaction download to the ERP for the data kinds
 * ticked in five checkboxes. After a successful download it shows that device's transactions for
 * the picked date, filtered by voucher and form type, with a bold totals row and colour-coded
 * rows. The grid loaders must run before the LoadDevice* methods, because those only set
 * checkboxes on rows that already exist. A combo's text picks which master list is shown in a
 * shared grid.
 */
using DevExpress.XtraGrid.Columns;
using ZenbeVia;
using JalroNia.com.briterel.ppos3;
using JalroNia.BriterelP_POS.PPOSMaster.Class;
using JalroNia.BriterelP_POS.PPOSTransaction.Class;
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace JalroNia.BriterelP_POS
{
    public partial class frmVanSales : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilds the routes grid from the local route list, so row N gets serial N+1. Both the
        /// shown Routes cell and the hidden IntRoutes key hold RouteNameID as text, and
        /// LoadDeviceRoutes later converts that key with Convert.ToInt32. Any exception leaves the
        /// grid empty, not half filled.
        /// </summary>
        private void btnLoadRoutesFromLocal_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = objDeviceRoutes.LoadRoutesFromLocal();
                dgvDevicesRoutes.Rows.Clear();
                for (int ic1 = 0; ic1 < dt.Rows.Count; ic1++)
                {
                    dgvDevicesRoutes.Rows.Add();
                    dgvDevicesRoutes.Rows[ic1].Cells["SlNo1"].Value = ic1 + 1;
                    dgvDevicesRoutes.Rows[ic1].Cells["Routes"].Value = dt.Rows[ic1]["RouteNameID"].ToString();
                    dgvDevicesRoutes.Rows[ic1].Cells["IntRoutes"].Value = dt.Rows[ic1]["RouteNameID"].ToString();
                }
            }
            catch (Exception error)
            {
                dgvDevicesRoutes.Rows.Clear();
            }
        }
        /// <summary>
        /// Ticks ChkRouteSelect on each grid row whose IntRoutes key equals a RouteNameID assigned
        /// to the device in cbDevice_DeviceRoutes. It adds no rows, so the grid must already be
        /// loaded. For example, with assigned routes 3 and 7 and grid keys 1, 3 and 7, the second
        /// and third rows get ticked.
        /// </summary>
        private void LoadDeviceRoutes()
        {
            int routeNameID = 0;
            try
            {
                // A null SelectedValue, when no device is chosen, throws on ToString and lands in
                // the catch block below.
                DataTable dt = objDeviceRoutes.LoadDevicesRoutes(cbDevice_DeviceRoutes.SelectedValue.ToString());
                DevicesRoutesClearGrids();
                if (dt.Rows.Count > 0)
                {
                    for (int ic1 = 0; ic1 < dt.Rows.Count; ic1++)
                    {
                        routeNameID = Convert.ToInt32(dt.Rows[ic1]["RouteNameID"].ToString());
                        for (int ic2 = 0; ic2 < dgvDevicesRoutes.Rows.Count; ic2++)
                        {
                            // Convert.ToInt32 turns a text key such as "3" into 3. A null cell
                            // converts to 0, and non-numeric text throws into the catch block.
                            if (routeNameID == Convert.ToInt32(dgvDevicesRoutes.Rows[ic2].Cells["IntRoutes"].Value))
                            {
                                dgvDevicesRoutes.Rows[ic2].Cells["ChkRouteSelect"].Value = true;
                                // Stops at the first matching row, so if the grid holds duplicate
                                // keys, only the first of them is ticked.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                routeNameID = 0;
                DevicesRoutesClearGrids();
            }
        }

        /// <summary>
        /// Fills the employee grid from the local list. Here IntEmployees gets EmployeeNameID,
        /// whereas LoadDeviceEmployees matches keys against EmployeeMasterDBID, the key that
        /// LoadAllEmployees stores. Any exception empties the grid.
        /// </summary>
        private void btnLoadEmployeesFromLocal_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objDeviceEmployees.LoadEmployeesFromLocal();
                dgvDevicesEmployees.Rows.Clear();
                for (int ic1 = 0; ic1 < dt.Rows.Count; ic1++)
                {
                    dgvDevicesEmployees.Rows.Add();
                    dgvDevicesEmployees.Rows[ic1].Cells["slNo3"].Value = ic1 + 1;
                    dgvDevicesEmployees.Rows[ic1].Cells["Employees"].Value = dt.Rows[ic1]["EmployeeNameID"].ToString();
                    dgvDevicesEmployees.Rows[ic1].Cells["IntEmployees"].Value = dt.Rows[ic1]["EmployeeNameID"].ToString();
                }
            }
            catch (Exception error)
            {
                dgvDevicesEmployees.Rows.Clear();
            }
        }
        /// <summary>
        /// Fills the employee grid from the full employee list, with the name shown and
        /// EmployeeMasterDBID as the hidden key. It then ticks the current device's employees at
        /// once. Any exception empties the grid.
        /// </summary>
        private void LoadAllEmployees()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objDeviceEmployees.LoadAllEmployees();
                dgvDevicesEmployees.Rows.Clear();
                for (int ic1 = 0; ic1 < dt.Rows.Count; ic1++)
                {
                    dgvDevicesEmployees.Rows.Add();
                    dgvDevicesEmployees.Rows[ic1].Cells["slNo3"].Value = ic1 + 1;
                    dgvDevicesEmployees.Rows[ic1].Cells["Employees"].Value = dt.Rows[ic1]["EmployeeNameID"].ToString();
                    dgvDevicesEmployees.Rows[ic1].Cells["IntEmployees"].Value = dt.Rows[ic1]["EmployeeMasterDBID"].ToString();
                }
                // Calls the combo handler directly to re-run LoadDeviceEmployees. The handler
                // ignores its arguments, so passing nulls is fine.
                cbDevice_DeviceEmployees_SelectedIndexChanged(null, null);
            }
            catch (Exception error)
            {
                dgvDevicesEmployees.Rows.Clear();
            }

        }
        /// <summary>
        /// Ticks ChkEmployeeSelect on each grid row whose IntEmployees key equals an
        /// EmployeeMasterDBID assigned to the device in cbDevice_DeviceEmployees. It adds no rows.
        /// A null SelectedValue or a non-numeric key throws into the catch block.
        /// </summary>
        private void LoadDeviceEmployees()
        {
            int EmployeeMasterDBID = 0;
            try
            {
                DataTable dt = objDeviceEmployees.LoadDevicesEmployees(cbDevice_DeviceEmployees.SelectedValue.ToString());
                DeviceEmployeesClearGrids();
                if (dt.Rows.Count > 0)
                {
                    for (int ic1 = 0; ic1 < dt.Rows.Count; ic1++)
                    {
                        EmployeeMasterDBID = Convert.ToInt32(dt.Rows[ic1]["EmployeeMasterDBID"].ToString());
                        for (int ic2 = 0; ic2 < dgvDevicesEmployees.Rows.Count; ic2++)
                        {
                            if (EmployeeMasterDBID == Convert.ToInt32(dgvDevicesEmployees.Rows[ic2].Cells["IntEmployees"].Value))
                            {
                                dgvDevicesEmployees.Rows[ic2].Cells["ChkEmployeeSelect"].Value = true;
                                // Only the first grid row with a matching key is ticked.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                EmployeeMasterDBID = 0;
                DeviceEmployeesClearGrids();
            }
        }

        /// <summary>
        /// Each change of device re-ticks the employee grid for the new device.
        /// </summary>
        private void cbDevice_DeviceEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDeviceEmployees();
        }
        /// <summary>
        /// Sets every employee row's checkbox to false and keeps the rows. This lets a later tick
        /// pass start from a clean state.
        /// </summary>
        private void DeviceEmployeesClearGrids()
        {
            for (int ic1 = 0; ic1 < dgvDevicesEmployees.Rows.Count; ic1++)
            {
                dgvDevicesEmployees.Rows[ic1].Cells["ChkEmployeeSelect"].Value = false;
            }
        }

        private void btnSaveDevicesEmployees_Click(object sender, EventArgs e)
        {
            // The check uses the combo text and SelectedValue, which can be null when the text
            // was typed.
            if (cbDevice_DeviceEmployees.Text != "" && cbDevice_DeviceEmployees.SelectedValue != null)
            {
                // DeviceNameID must be set first, because the delete and upload calls take no
                // device argument. The delete runs before the upload, so "Unable to save" can show
                // after the earlier assignments have already been deleted.
                objDeviceEmployees.DeviceNameID = cbDevice_DeviceEmployees.SelectedValue.ToString();
                objDeviceEmployees.DeleteDeviceEmployees();
                int result = objDeviceEmployees.UploadDevicesEmployees(dgvDevicesEmployees);
                // Only a return value of exactly 1 counts as saved; any other value shows the
                // failure message.
                if (result == 1) ZenbeVia.General.ShowMessageBox("Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                else ZenbeVia.General.ShowMessageBox("Unable to save", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please select a ID", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void btnClearDevicesEmployees_Click(object sender, EventArgs e)
        {

        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Does nothing, and shows no message, when none of the five download checkboxes is
            // ticked.
            if (ValidateDownloadSelection() > 0)
            {
                // Copies each checkbox state into the download object's flags before DownloadToERP
                // reads them.
                objDownloadTrans.InvTransaction = chkInventory.Checked ? true : false;
                objDownloadTrans.AccTransaction = chkAccounts.Checked ? true : false;
                objDownloadTrans.SalesShift = chkShift.Checked ? true : false;
                objDownloadTrans.SMVisitArea = chkSalesmanVisitArea.Checked ? true : false;
                objDownloadTrans.BillNos = chkBillNos.Checked ? true : false;

                // A return of 0 means failure. The progress bar is passed by ref, and both
                // branches hide it afterwards.
                if (objDownloadTrans.DownloadToERP(ref pBar) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Unable to download", "Transaction Download Status", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    pBar.Visible = false;
                }
                else
                {
                    // Refreshes the transaction grid for the selected date and device before the
                    // success message appears. The bar is set to 60 and then hidden.
                    btnShowTransaction.PerformClick();
                    pBar.Value = 60;
                    pBar.Visible = false;
                    ZenbeVia.General.ShowMessageBox("Downloaded Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
            }
        }
        /// <summary>
        /// Counts the ticked download checkboxes, from 0 to 5, and callers only test whether the
        /// count is above zero. For example, ticking Accounts and Shift returns 2.
        /// </summary>
        private int ValidateDownloadSelection()
        {
            int DownloadCount = 0;
            if (chkAccounts.Checked) DownloadCount += 1;
            if (chkInventory.Checked) DownloadCount += 1;
            if (chkShift.Checked) DownloadCount += 1;
            if (chkSalesmanVisitArea.Checked) DownloadCount += 1;
            if (chkBillNos.Checked) DownloadCount += 1;
            return DownloadCount;
        }
        private void CheckAllDownloads()
        {
            chkInventory.Checked = true;
            chkAccounts.Checked = true;
            chkShift.Checked = true;
            chkSalesmanVisitArea.Checked = true;
            chkBillNos.Checked = true;
        }
        private void UnCheckAllDownloads()
        {
            chkInventory.Checked = false;
            chkAccounts.Checked = false;
            chkShift.Checked = false;
            chkSalesmanVisitArea.Checked = false;
            chkBillNos.Checked = false;
        }
        /// <summary>
        /// Unticking select-all clears all five boxes, including any that were ticked one by one.
        /// </summary>
        private void chkSelectAllDownloads_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAllDownloads.Checked)
                CheckAllDownloads();
            else
                UnCheckAllDownloads();
        }

        private void btnShowMasters_Click(object sender, EventArgs e)
        {
            LoadDetailstoGrid();
        }
        /// <summary>
        /// Picks the loader from the exact combo text. Text that matches no case leaves dgvMasters
        /// unchanged.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            switch (cbMasterType.Text)
            {
                case "Products":
                    PPOSMaster.Class.Products objProducts = new PPOSMaster.Class.Products();
                    objProducts.LoadProductsFromServerToGrid(ref dgvMasters);
                    break;

                case "Ledgers":
                    PPOSMaster.Class.LedgerModel objLedgers = new PPOSMaster.Class.LedgerModel();
                    objLedgers.LoadLedgersFromServerToGrid(ref dgvMasters);
                    break;

                case "Brands":
                    PPOSMaster.Class.Brands objBrands = new PPOSMaster.Class.Brands();
                    objBrands.LoadBrandsFromServerToGrid(ref dgvMasters);
                    break;

                case "Employees":
                    PPOSMaster.Class.Employees objEmployees = new PPOSMaster.Class.Employees();
                    objEmployees.LoadEmployeeFromServerToGrid(ref dgvMasters);
                    break;

                case "Routes":
                    PPOSMaster.Class.Routes objRoutes = new PPOSMaster.Class.Routes();
                    objRoutes.LoadRoutesFromServerToGrid(ref dgvMasters);
                    break;

                case "Users":
                    PPOSMaster.Class.Users objUsers = new PPOSMaster.Class.Users();
                    objUsers.LoadUsersFromServerToGrid(ref dgvMasters);
                    break;

                case "Device Master":
                    PPOSMaster.Class.DeviceMaster objDeviceMaster = new PPOSMaster.Class.DeviceMaster();
                    DataSet dsDeviceMaster = new DataSet();
                    // Device Master binds the first returned table directly, so a DataSet with no
                    // tables keeps the grid's previous content.
                    dsDeviceMaster = objDeviceMaster.LoadAllClientDevices();
                    if (dsDeviceMaster.Tables.Count > 0)
                    {
                        dgvMasters.DataSource = dsDeviceMaster.Tables[0];
                    }
                    break;

                case "Van Stock":
                    PPOSMaster.Class.VanStock objVanStock = new PPOSMaster.Class.VanStock();
                    // Van stock is limited to the device chosen in the upload and download combo.
                    objVanStock.LoadVanStockToGrid(ref dgvMasters, cbDevice_UploadDownload);
                    break;

            }
        }

        /// <summary>
        /// Clears both transaction grids and fetches the report for the van-sale master, the date
        /// part of the picker and the chosen device. It then shows one filtered table. Any
        /// exception, such as no device being selected, shows "No Transaction Found".
        /// </summary>
        private void btnShowTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                WebService Wb = new WebService();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                dgvTransDetails.ClearGridView();
                dgvTransMaster.ClearGridView();
                ds = Wb.GetDeviceTransactionReportView(ZenbeVia.General.VanSaleMasterDBID, dtpDate.Value.Date, cbDevice_UploadDownload.SelectedValue.ToString());
                if (ds.Tables.Count > 0)
                {
                    DataView dv = new DataView();
                    String strFilter;
                    // Builds a row filter matching the devicename column to the voucher type text
                    // and the applicationname column to the form type text. For voucher "Sales" it
                    // reads devicename = 'Sales' and applicationname= followed by the form text in
                    // quotes.
                    strFilter = "devicename = " + "'" + cbVoucherType.Text + "'" + " and applicationname= " + "'" + cbFormType.Text + "'";
                    // Sales and Purchase read the second table and use accounts formatting, but
                    // only if that table exists. Every other voucher type reads the first table
                    // and uses inventory formatting.
                    if (cbVoucherType.Text == "Sales" || cbVoucherType.Text == "Purchase")
                    {
                        if (ds.Tables.Count > 1)
                        {
                            dv = ds.Tables[1].DefaultView;
                            dv.RowFilter = strFilter;
                            dt = dv.ToTable();
                            // Appends an empty row, which becomes the last row. The format methods
                            // fill it with column totals and make it bold.
                            dt.Rows.Add(dt.NewRow());
                            dgvTransMaster.DataSource = dt;
                            FormatAccTransGrid();
                        }
                    }
                    else
                    {
                        dv = ds.Tables[0].DefaultView;
                        dv.RowFilter = strFilter;
                        dt = dv.ToTable();
                        dt.Rows.Add(dt.NewRow());
                        dgvTransMaster.DataSource = dt;
                        FormatInvTransGrid();
                    }
                }
            }
            catch (Exception error)
            {
                ZenbeVia.General.ShowMessageBox("No Transaction Found", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Formats the inventory view by hiding the key column, setting widths and right-aligning
        /// the money columns. It colours New bills green-yellow and Back bills orange-red. Non-CASH
        /// rows whose amounts do not balance within 1 turn yellow, which overrides the bill-type
        /// colour because that check runs later.
        /// </summary>
        private void FormatInvTransGrid()
        {
            dgvTransMaster.Columns["DInvoiceMasterDBID"].Visible = false;
            dgvTransMaster.Columns["VCHNo"].Width = 50;
            dgvTransMaster.Columns["Date"].Width = 50;
            dgvTransMaster.Columns["BillType"].Width = 30;
            dgvTransMaster.Columns["Ledgers"].Width = 50;
            dgvTransMaster.Columns["Amount"].Width = 70;
            dgvTransMaster.Columns["Discount"].Width = 70;
            dgvTransMaster.Columns["CashReceived"].Width = 70;
            dgvTransMaster.Columns["Salesman"].Width = 50;
            dgvTransMaster.Columns["UploadStatus"].Width = 80;
            dgvTransMaster.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTransMaster.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTransMaster.Columns["CashReceived"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTransMaster.Columns["CashBalance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            for (int ic1 = 0; ic1 < dgvTransMaster.Rows.Count; ic1++)
            {
                if (Convert.ToString(dgvTransMaster.Rows[ic1].Cells["BillType"].Value) == "New")
                {
                    dgvTransMaster.Rows[ic1].DefaultCellStyle.BackColor = Color.GreenYellow;
                }
                if (Convert.ToString(dgvTransMaster.Rows[ic1].Cells["BillType"].Value) == "Back")
                {
                    dgvTransMaster.Rows[ic1].DefaultCellStyle.BackColor = Color.OrangeRed;
                }
                if (Convert.ToString(dgvTransMaster.Rows[ic1].Cells["Ledgers"].Value) != "CASH")
                {
                    float amount = 0;
                    float discount = 0;
                    float receipt = 0;
                    float cashBalance = 0;
                    cashBalance = (float)ZenbeVia.General.Val(dgvTransMaster.Rows[ic1].Cells["CashBalance"].Value);
                    amount = (float)ZenbeVia.General.Val(dgvTransMaster.Rows[ic1].Cells["Amount"].Value);
                    discount = (float)ZenbeVia.General.Val(dgvTransMaster.Rows[ic1].Cells["Discount"].Value);
                    receipt = (float)ZenbeVia.General.Val(dgvTransMaster.Rows[ic1].Cells["CashReceived"].Value);
                    // For example, amount 100, discount 0, received 60 and balance 40 give 0, so
                    // the row keeps its colour. A balance of 30 gives 10, which is more than 1, so
                    // the row turns yellow.
                    if (Math.Abs(amount + discount - receipt - cashBalance) > 1)
                    {
                        dgvTransMaster.Rows[ic1].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
            }
            // The totals go into the appended last row after the colour loop, so that loop saw the
            // row still blank. Each total is written with two decimals.
            dgvTransMaster.Rows[dgvTransMaster.Rows.Count - 1].Cells["Amount"].Value = dgvTransMaster.CalculateColumnSum("Amount").ToString("0.00");
            dgvTransMaster.Rows[dgvTransMaster.Rows.Count - 1].Cells["Discount"].Value = dgvTransMaster.CalculateColumnSum("Discount").ToString("0.00");
            dgvTransMaster.Rows[dgvTransMaster.Rows.Count - 1].Cells["CashReceived"].Value = dgvTransMaster.CalculateColumnSum("CashReceived").ToString("0.00");
            dgvTransMaster.Rows[dgvTransMaster.Rows.Count - 1].Cells["CashBalance"].Value = dgvTransMaster.CalculateColumnSum("CashBalance").ToString("0.00");
            dgvTransMaster.SetRowBold(dgvTransMaster.Rows.Count - 1);
            dgvTransMaster.LoadGridViewDesignSettings();
        }
        /// <summary>
        /// Writes the VCHNo and Amount totals into the appended last row first. It then colours
        /// every Dr row green-yellow and makes the totals row bold.
        /// </summary>
        private void FormatAccTransGrid()
        {
            dgvTransMaster.Rows[dgvTransMaster.Rows.Count - 1].Cells["VCHNo"].Value = dgvTransMaster.CalculateColumnSum("VCHNo").ToString("0.00");
            dgvTransMaster.Rows[dgvTransMaster.Rows.Count - 1].Cells["Amount"].Value = dgvTransMaster.CalculateColumnSum("Amount").ToString("0.00");

            for (int ic1 = 0; ic1 < dgvTransMaster.Rows.Count; ic1++)
            {
                if (Convert.ToString(dgvTransMaster.Rows[ic1].Cells["DrCr"].Value) == "Dr")
                {
                    dgvTransMaster.Rows[ic1].DefaultCellStyle.BackColor = Color.GreenYellow;
                }
            }
            dgvTransMaster.SetRowBold(dgvTransMaster.Rows.Count - 1);
            dgvTransMaster.LoadGridViewDesignSettings();
        }
    }
}
