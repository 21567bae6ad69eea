/*
 * Supports a van-sales form in three ways. It shows the lines of a clicked transaction with a bold
 * totals row, flags checked transactions through the web service, and lists and edits bill-number
 * counters by device, form type and trans type. The bill-number grid is filled either from the web
 * service (LoadBillNosGrid) or from local objects (LoadBillNosGridFromLocal). Both narrow the rows
 * with a DataView RowFilter built from the combo and text boxes. The shared IsCellEnter flag lets
 * dgvBillNos_CellClick copy a row into those controls without the device combo reloading the grid
 * part-way through. A save sends the counter, clears the boxes and reloads from the web service.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TaxProEInvoice.API;
using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Management;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace JalroNia.BriterelP_POS
{
    public partial class frmVanSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the current master row's TransTypeCode, fetches its detail lines, binds them
        /// and fills a totals row. Any exception is swallowed, for example a missing column name or
        /// no current row, and the grid is left as far as setup got.
        /// </summary>
        void dgvTransMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            com.briterel.ppos3.WebService objWebService = new com.briterel.ppos3.WebService();
            System.Data.DataSet dsTransDetails = new System.Data.DataSet();
            try
            {
                string strTransCode = dgvTransMaster.CurrentRow.Cells["TransTypeCode"].Value.ToString();
                dsTransDetails = objWebService.GetDeviceInvTransactionDetailsView(ZenbeVia.General.VanSaleMasterDBID, strTransCode);
               
                System.Data.DataTable dtTransDetails = new System.Data.DataTable();
                dtTransDetails = dsTransDetails.Tables[0];
                // This blank row, added before binding, becomes the last grid row that the sums
                // below are written into and that is set bold.
                dtTransDetails.Rows.Add(dtTransDetails.NewRow());               
                dgvTransDetails.DataSource = dtTransDetails;
                dgvTransDetails.Columns["Serial"].Visible = false;
                dgvTransDetails.Columns["ProductName"].Width = 50;
                dgvTransDetails.Columns["Description"].Width = 50;
                dgvTransDetails.Columns["FreeItem"].Width = 30;
                dgvTransDetails.Columns["InclusiveTax"].Width = 30;
                dgvTransDetails.Columns["VAT%"].Width = 70;
                dgvTransDetails.Columns["Quantity"].Width = 50;
                dgvTransDetails.Columns["DisAmount"].Width = 70;
                dgvTransDetails.Columns["Rate"].Width = 70;
                dgvTransDetails.Columns["Amount"].Width = 50;
                dgvTransDetails.Columns["NetAmount"].Width = 70;
                dgvTransDetails.Columns["Batch"].Width = 80;
                // The four tax columns are hidden only when IS_APP_GLOBAL is false. The alignment
                // lines below still look them up by name, so they must exist in the returned
                // table.
                if (ZenbeVia.General.IS_APP_GLOBAL == false)
                {
                    dgvTransDetails.Columns["TaxableAmount"].Visible = dgvTransDetails.Columns["GSTAmount"].Visible = dgvTransDetails.Columns["SGSTAmt"].Visible = dgvTransDetails.Columns["CGSTAmt"].Visible = false;
                }
                dgvTransDetails.Columns["TaxableAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTransDetails.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTransDetails.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTransDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTransDetails.Columns["DisAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTransDetails.Columns["GSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvTransDetails.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Totals are addressed by column position, not name, so they land correctly only
                // while the service returns columns in the same order. Columns 11 and 4 use two
                // decimals and columns 13, 8, 9 and 6 use three. For example, 1.5 and 2.25 in
                // column 8 show as "3.750".
                dgvTransDetails.Rows[dgvTransDetails.Rows.Count - 1].Cells[11].Value = dgvTransDetails.CalculateColumnSum(11).ToString("0.00");
                dgvTransDetails.Rows[dgvTransDetails.Rows.Count - 1].Cells[4].Value = dgvTransDetails.CalculateColumnSum(4).ToString("0.00");
                dgvTransDetails.Rows[dgvTransDetails.Rows.Count - 1].Cells[13].Value = dgvTransDetails.CalculateColumnSum(13).ToString("0.000");
                dgvTransDetails.Rows[dgvTransDetails.Rows.Count - 1].Cells[8].Value = dgvTransDetails.CalculateColumnSum(8).ToString("0.000");
                dgvTransDetails.Rows[dgvTransDetails.Rows.Count - 1].Cells[9].Value = dgvTransDetails.CalculateColumnSum(9).ToString("0.000");
                dgvTransDetails.Rows[dgvTransDetails.Rows.Count - 1].Cells[6].Value = dgvTransDetails.CalculateColumnSum(6).ToString("0.000");


                dgvTransDetails.SetRowBold(dgvTransDetails.Rows.Count - 1);
                dgvTransDetails.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {

             }
        }
        /// <summary>
        /// Sends each checked row to UpdateTransactionsNotDownloaded and shows one summary message.
        /// The TransType of row 0 decides, for every row, which code column and which type string
        /// are sent. An exception, such as a null cell, ends the loop silently, so later rows are
        /// not sent and no message appears.
        /// </summary>
        void btnNotDownloaded_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing and shows no message.
                if (dgvTransMaster.Rows.Count > 0)
                {
                    com.briterel.ppos3.WebService objWebService = new com.briterel.ppos3.WebService();                    
                    int cnt = 0;
                    bool IsReturned = false;
                    string transType = dgvTransMaster.Rows[0].Cells["TransType"].Value.ToString();
                    for (int i = 0; i < dgvTransMaster.Rows.Count; i++)
                        if (Convert.ToBoolean(dgvTransMaster.Rows[i].Cells["IsSelected"].Value))
                        {
                
                            // "Sales" and "Sales Return" read the TransCode column. Every other
                            // type reads TransactionCode and sends the other type string.
                            if (transType == "Sales" || transType == "Sales Return")
                            {
                                string transCode = dgvTransMaster.Rows[i].Cells["TransCode"].Value.ToString();
                                IsReturned = objWebService.UpdateTransactionsNotDownloaded(ZenbeVia.General.VanSaleMasterDBID, transCode, "Si");                               
                            }
                            else
                            {
                                string transCode = dgvTransMaster.Rows[i].Cells["TransactionCode"].Value.ToString();
                                IsReturned = objWebService.UpdateTransactionsNotDownloaded(ZenbeVia.General.VanSaleMasterDBID, transCode, "PUR");                          
                            }
                            if (IsReturned == false)
                                cnt = cnt + 1;
                        }
                    // For example, five checked rows with two false results give cnt 2 and the
                    // "Some Transactions Not Updated" message. With no checked rows cnt stays 0
                    // and the success text is shown.
                    if( cnt > 0)
                        ZenbeVia.General.ShowMessageBox("Some Transactions Not Updated", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    else
                        ZenbeVia.General.ShowMessageBox("Transactions Updated Sucessfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fetches every bill-number row for the master database and branch, then filters on the
        /// client. For example, device "D1" and trans type "Sales" with no form type give "ID =
        /// 'D1' AND TransType = 'Sales'". Nothing here catches errors, so a failed call reaches the
        /// caller.
        /// </summary>
        void LoadBillNosGrid()
        {
            // Unbinding first clears the grid, so it stays empty if the fetch below throws.
            dgvBillNos.DataSource = null;
            System.Data.DataSet dsTransBillDetails = new System.Data.DataSet();
            DataTable dtTransBillDetails = new DataTable();
            DataView dvTransBillDetails = new DataView();
            string strParentFilter = "";
            com.briterel.ppos3.WebService objWebService = new com.briterel.ppos3.WebService();
            // The device part opens the RowFilter, and the form-type and trans-type parts are
            // appended, joined with " AND" when a part precedes them. Quotes are doubled because
            // DataView filter string literals use '' for an embedded quote.
            if (Convert.ToString(cbDevice_DeviceBillNos.SelectedValue?.ToString() ?? "") != "")
                strParentFilter = "ID = '" + Convert.ToString(cbDevice_DeviceBillNos.SelectedValue?.ToString() ?? "").Replace("'", "''") + "'";
            if (cbBillNos_FormType.Text != "")
                strParentFilter = strParentFilter + (strParentFilter != "" ? " AND " : "") + "FormType = '" + cbBillNos_FormType.Text.Replace("'", "''") + "'";
            if (cbBillNos_TransType.Text != "")
                strParentFilter = strParentFilter + (strParentFilter != "" ? " AND " : "") + "TransType = '" + cbBillNos_TransType.Text.Replace("'", "''") + "'";
            // A non-numeric VanSaleBranchID makes Convert.ToInt32 throw before any data is
            // requested.
            dsTransBillDetails = objWebService.SelectBillNos(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID));
            dvTransBillDetails = dsTransBillDetails.Tables[0].DefaultView;
            dvTransBillDetails.RowFilter = strParentFilter;
            // ToTable copies the filtered rows into a new table, so the grid is bound to that copy
            // rather than to the view.
            dtTransBillDetails = dvTransBillDetails.ToTable();
            dgvBillNos.DataSource = dtTransBillDetails;
            // Column setup runs only for more than one row. With zero or one row, IDD and
            // ClientDeviceMasterID stay visible at default widths.
            if (dtTransBillDetails.Rows.Count > 1)
            {
                dgvBillNos.Columns["IDD"].Visible = false;
                dgvBillNos.Columns["ClientDeviceMasterID"].Visible = false;
                dgvBillNos.Columns["ID"].Width = 110;
                dgvBillNos.Columns["TransCode"].Width = 65;
                dgvBillNos.Columns["FormType"].Width = 65;
                dgvBillNos.Columns["TransType"].Width = 65;
                dgvBillNos.Columns["Inc"].Width = 65;
            }
        }
        /// <summary>
        /// Builds the same kind of filter, then fills objBillNos with the selected device's details
        /// and the current box values before calling LoadBillNos. All errors are swallowed, leaving
        /// the grid cleared.
        /// </summary>
        void LoadBillNosGridFromLocal()
        {
            try
            {
                dgvBillNos.DataSource = null;
                System.Data.DataSet dsTransBillDetails = new System.Data.DataSet();
                System.Data.DataSet dsSelectDeviceDetails = new System.Data.DataSet();
                DataTable dtTransBillDetails = new DataTable();
                DataView dvTransBillDetails = new DataView();
                string strParentFilter = "";              
                if (Convert.ToString(cbDevice_DeviceBillNos.SelectedValue?.ToString() ?? "") != "")
                    strParentFilter = "ID = '" + Convert.ToString(cbDevice_DeviceBillNos.SelectedValue?.ToString() ?? "").Replace("'", "''") + "'";
                if (cbBillNos_FormType.Text != "")
                    strParentFilter = strParentFilter + " AND FormType = '" + cbBillNos_FormType.Text.Replace("'", "''") + "'";
                if (cbBillNos_TransType.Text != "")
                    strParentFilter = strParentFilter + " AND TransType = '" + cbBillNos_TransType.Text.Replace("'", "''") + "'";
                objBillNos.DeviceNameID = Convert.ToString(cbDevice_DeviceBillNos.SelectedValue?.ToString() ?? "");
                // Only the first row of the first returned table is read. An empty result throws
                // at Rows[0] and ends in the catch.
                dsSelectDeviceDetails = objDeviceMaster.LoadClientDeviceDetailsByID(objBillNos.DeviceNameID);
                // Putting "0" in front of the ID before converting lets an empty ID give 0. For
                // example, "007" becomes 7. A non-numeric ID throws, which the catch below
                // absorbs.
                objBillNos.DeviceID = Convert.ToInt32("0" + dsSelectDeviceDetails.Tables[0].Rows[0]["ID"]?.ToString());
                objBillNos.DeviceName = dsSelectDeviceDetails.Tables[0].Rows[0]["DeviceName"].ToString();
                objBillNos.DeviceCode = dsSelectDeviceDetails.Tables[0].Rows[0]["DeviceCode"].ToString();
                objBillNos.TransType = cbBillNos_TransType.Text;
                objBillNos.FormType = cbBillNos_FormType.Text;
                objBillNos.Prefix = txtPrefix.Text;
                // LoadBillNos is called only after every objBillNos property above has been
                // assigned.
                dsTransBillDetails = objBillNos.LoadBillNos();
                dvTransBillDetails = dsTransBillDetails.Tables[0].DefaultView;
                dvTransBillDetails.RowFilter = strParentFilter;
                dtTransBillDetails = dvTransBillDetails.ToTable();
                dgvBillNos.DataSource = dtTransBillDetails;
                if (dtTransBillDetails.Rows.Count > 1)
                {
                    // This table comes from the local objects, so the hidden column here is
                    // DeviceID rather than IDD and ClientDeviceMasterID.
                    dgvBillNos.Columns["DeviceID"].Visible = false;
                    dgvBillNos.Columns["ID"].Width = 110;
                    dgvBillNos.Columns["TransCode"].Width = 65;
                    dgvBillNos.Columns["FormType"].Width = 65;
                    dgvBillNos.Columns["TransType"].Width = 65;
                    dgvBillNos.Columns["Inc"].Width = 65;
                }
            }
            catch (Exception)
            {
            }
        }
        void btnLoadBillNosFromLocal_Click(object sender, EventArgs e)
        {
            LoadBillNosGridFromLocal();
        }
        /// <summary>
        /// Checks the bill number, then sends it with the prefix, form type, trans type and device
        /// to UpdateBillNosNew. The device is the combo's display Text, not the SelectedValue the
        /// filters use. The success message follows any call that returns without throwing, since
        /// the call's return value is not read.
        /// </summary>
        void btnSaveBillNos_Click(object sender, EventArgs e)
        {
            Int64 lastcode = 0;
            string prefix = "";
            string device = "";
            string FormType = "";
            string TransType = "";
            com.briterel.ppos3.WebService objWebService = new com.briterel.ppos3.WebService();
            device = cbDevice_DeviceBillNos.Text;
            // The bill number gets the same leading "0". For example, "0042" is sent as 42. An
            // empty box sends 0. Non-digit text is rejected with a message and nothing is sent.
            if (!Int64.TryParse("0" + txtBillNo.Text.ToString(), out lastcode))
            {
                ZenbeVia.General.ShowMessageBox("Enter a valid Bill No", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            prefix = txtPrefix.Text;
            FormType = cbBillNos_FormType.Text;
            TransType = cbBillNos_TransType.Text;
            // The branch ID is converted through its string form, so a non-numeric value throws
            // here, outside any catch.
            objWebService.UpdateBillNosNew(lastcode, ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID.ToString()), device, TransType, FormType, prefix);
            // Clearing first empties the form-type and trans-type boxes, so the reload that
            // follows filters by device only.
            ClearBillNoControls();
            LoadBillNosGrid();
            ZenbeVia.General.ShowMessageBox("Transactions Updated Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        /// <summary>
        /// Header clicks carry RowIndex -1 and are ignored. Setting the combo Text can fire its
        /// SelectedIndexChanged, so IsCellEnter holds off a reload until all five boxes are filled.
        /// The handler is then called directly so the grid reloads once with the full filter. Note
        /// that the prefix box receives the ID column and the bill-number box receives Inc.
        /// </summary>
        void dgvBillNos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                IsCellEnter = true;
                cbDevice_DeviceBillNos.Text = dgvBillNos.Rows[e.RowIndex].Cells["DeviceName"].Value.ToString();
                txtBillNo.Text = dgvBillNos.Rows[e.RowIndex].Cells["Inc"].Value.ToString();
                txtPrefix.Text = dgvBillNos.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                cbBillNos_FormType.Text = dgvBillNos.Rows[e.RowIndex].Cells["FormType"].Value.ToString()??"";
                cbBillNos_TransType.Text = dgvBillNos.Rows[e.RowIndex].Cells["TransType"].Value.ToString()??"";
                IsCellEnter = false;               
                cbDevice_DeviceBillNos_SelectedIndexChanged(null,null);
            }
        }
        void btnBillNoClear_Click(object sender, EventArgs e)
        {
            ClearBillNoControls();
        }
        /// <summary>
        /// The device combo is left alone, so the device filter still applies on the next load.
        /// </summary>
        public void ClearBillNoControls()
        {           
            txtBillNo.Text = "";
            txtPrefix.Text = "";
            cbBillNos_FormType.Text = "";
            cbBillNos_TransType.Text = "";
        }
        /// <summary>
        /// Skips the reload while dgvBillNos_CellClick is copying a row, because the filter boxes
        /// would be only partly set.
        /// </summary>
        void cbDevice_DeviceBillNos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsCellEnter)
                LoadBillNosGrid();
        }
    }
}
