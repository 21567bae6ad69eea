/*
 * Handles the sales order form's menu, panel and export actions. It scrolls the inventory grid one
 * column at a time, picks a voucher prefix and fetches the next voucher number, and copies another
 * voucher into a new entry through the load-voucher panel. It also exports to Excel or PDF on a
 * background worker. The Excel and PDF buttons set the shared isExel flag before starting
 * backgroundWorker1, DoWork reads that flag to choose the output, and the progress events drive
 * and then hide progressBar1. The panel's combo boxes cascade: the voucher type fills the form
 * types, the form type fills the prefixes, and loading reads all three plus the typed number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using System.IO;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Linq;
using ZenbeVia.Windows.Forms;
using DevExpress.Utils;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading.Tasks;
using JalroNia.Accounts.Transactions;
using Dapper;
using System.Security.Cryptography;
using System.Security;
using System.Management;
using TaxProEWB.API;
using SpanapiWrapper;
using System.Web.DynamicData;
using Microsoft.AspNetCore.StaticFiles;
using System.Web;
using TaxProEInvoice.API;
using System.Security.AccessControl;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Windows.Interop;
using System.Net.Http.Headers;
using System.Xml.Linq;
using System.Windows.Forms.VisualStyles;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.CSharp.RuntimeBinder;
using System.IO.Compression;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region MenuStrip_Click

        /// <summary>
        /// Scrolls the grid one visible column to the left, counted from the first displayed
        /// column. Any exception is swallowed, so a failed scroll leaves the view unchanged.
        /// </summary>
        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                int nextColumn = dgvInventory.GetNextVisibleColumn("LeftKey", dgvInventory.FirstDisplayedScrollingColumnIndex);
                // At the leftmost position (index 0) nothing is applied, so the view cannot move
                // further left.
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = nextColumn;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Scrolls one visible column to the right. The new index is applied only when
        /// GetNextVisibleColumn returns something other than -1.
        /// </summary>
        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                int nextColumn = dgvInventory.GetNextVisibleColumn("RightKey", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && nextColumn != -1)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = nextColumn;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the prefix selector prefilled with the current prefix. Only on OK is the
        /// selector's SelectedValue, not its text, written back, followed by a fresh voucher number
        /// for that prefix.
        /// </summary>
        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmVoucherPrefixSelector objFrmVoucherPrefixSelector = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {
                objFrmVoucherPrefixSelector.cmbPrefix.Text = txtVrPrefix.Text;
                DialogResult result = objFrmVoucherPrefixSelector.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        // A null SelectedValue makes ToString throw before either assignment, so
                        // VOUCHERPREFIX and the text box both keep their old values.
                        VOUCHERPREFIX = txtVrPrefix.Text = objFrmVoucherPrefixSelector.cmbPrefix.SelectedValue.ToString();
                        GetNextVrNo(true);
                    }
                    catch (Exception Err) { }
                }
            }
        }

        /// <summary>
        /// Hands the current prefix text and the isPrifix flag to General.getLastVoucherNumber,
        /// which returns the prefix and number through its ref parameters. Both text boxes are then
        /// overwritten with those values, and a failure is shown to the user.
        /// </summary>
        private void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string VoucherPrefix = "";
                long VoucherNumber = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE,
                    txtVrPrefix.Text, isPrifix, ref VoucherPrefix, ref VoucherNumber);
                txtVrPrefix.Text = VoucherPrefix; txtVrNumber.Text = VoucherNumber.ToString();
            }
            catch (Exception Err) { General.ShowMessageBox(Err.Message); }
        }

        /// <summary>
        /// The panel's fields are cleared both when the panel opens and when it closes.
        /// </summary>
        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            pnlLoadVoucher.BringToFront();
            clearpnlvoucher();
        }

        /// <summary>
        /// Runs on the worker thread. isExel must be set by the button handler before
        /// RunWorkerAsync. Exceptions are swallowed here, so RunWorkerCompleted still fires and
        /// hides the progress bar.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (isExel)
                {
                    // The worker is passed by ref so the grid export can report progress through
                    // it.
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    // The PDF path is built from the Downloads folder and the form title. For
                    // example, a title of "Sales Order" gives Downloads\Sales Order.pdf, and an
                    // export with the same title writes to that same path again.
                    string BasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
                    string pdfPath = Path.Combine(BasePath, this.Text + ".pdf");

                    // The constructed object is not kept, so all of the output comes from the
                    // constructor call itself.
                    new PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, pdfPath);
                }
            }
            catch (Exception er) { }
        }

        /// <summary>
        /// Writes every column and row of dt as one full-width table on A4 pages with 10-point
        /// margins. The header cells are filled with light gray. Only a table with no columns is
        /// rejected, so a table with columns but no rows still gives a header-only PDF. Every
        /// outcome is reported in a message box.
        /// </summary>
        public void ExportDataGridViewToPDF(DataTable dt, string filePath)
        {
            try
            {
                if (dt.Columns.Count == 0)
                {
                    MessageBox.Show("No data to export.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Create a new PDF document
                iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 10f, 10f, 10f, 10f);

                // Set up PDF writer
                PdfWriter.GetInstance(pdfDoc, new FileStream(filePath, FileMode.Create));
                // The document has to be open before any content can be added to it.
                pdfDoc.Open();

                // Create a new table with the same number of columns as the DataTable
                PdfPTable pdfTable = new PdfPTable(dt.Columns.Count);
                pdfTable.WidthPercentage = 100;

                // Add headers
                foreach (DataColumn column in dt.Columns)
                {
                    PdfPCell headerCell = new PdfPCell(new Phrase(column.ColumnName));
                    headerCell.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
                    pdfTable.AddCell(headerCell);
                }

                // Add data rows
                foreach (DataRow row in dt.Rows)
                {
                    foreach (var item in row.ItemArray)
                    {
                        // Null values become empty text. DBNull also converts to an empty string
                        // through ToString.
                        pdfTable.AddCell(item?.ToString() ?? "");
                    }
                }

                // Add table to PDF
                pdfDoc.Add(pdfTable);
                // Closing the document completes the file at filePath.
                pdfDoc.Close();

                // Show success message
                MessageBox.Show("Export successful!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the grid into a DataTable, leaving out any column whose Name or HeaderText is in
        /// the exclusion set. Data columns are named by header text, and a long branch ID column is
        /// appended. Rows with an invoice number get the current branch, and a fixed set of
        /// header-named columns is then dropped.
        /// </summary>
        private DataTable GetVisibleDataTable(System.Windows.Forms.DataGridView dgv)
        {
            // Define columns to exclude
            HashSet<string> columnsToRemove = new HashSet<string>
        {
            "dgvcmnqty",
            "Column2",
            "dgvcmnIsConverted",
            "dgvcmnCost",
            "dgvcmnDiscPercent",
            "dgvcmnDiscAmount",
            "dgvcmnrate",
            "Column16",
            "Column5",
            "Column6",
            "dgvCreated by",
            "UOM",
            "dgvcmnBranchID",
            "G",
            "Column9",
            "Column10",
            "EnrollKey",
            "Column12",
            "SettingAgent",
            "Currency",
            "dgvIsScanConverted",
            "Converted",
            "DiffusionEnrollNumber",
            "VACHFV8BZA",
            "N8FJLOC3JZ","Column23","Column28","Column21",
            "Column17","Mobile","DevicePass","ASD","RESIDENTNO"};

            // Columns added by name only are of type string, so every copied cell value is stored
            // as text.
            DataTable dataTable = new DataTable();

            // Get the columns that are not excluded
            var visibleColumns = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => !columnsToRemove.Contains(c.Name) && !columnsToRemove.Contains(c.HeaderText))
                .ToList();

            // Add columns to DataTable based on DataGridView headers
            foreach (DataGridViewColumn col in visibleColumns)
            {
                // Columns are named by header text. Two visible columns that share a header would
                // make Add throw a duplicate name error.
                dataTable.Columns.Add(col.HeaderText);
            }

            // This column is added after the visible ones, so the position-based copy below never
            // writes into it. Because "dgvcmnBranchID" is in the exclusion set, no grid column can
            // collide with it.
            dataTable.Columns.Add("dgvcmnBranchID", typeof(long));

            // Add rows
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The grid's placeholder row for new input is skipped.
                if (!row.IsNewRow)
                {
                    DataRow dataRow = dataTable.NewRow();
                    int colIndex = 0;
                    foreach (DataGridViewColumn col in visibleColumns)
                    {
                        // Values are copied by position, in the same order the columns were added.
                        // Null cells become "".
                        dataRow[colIndex++] = row.Cells[col.Index].Value ?? "";
                    }
                    // The row is already in the table when the branch ID is set, and a DataRow
                    // stays writable after being added.
                    dataTable.Rows.Add(dataRow);

                    // Every row is kept, and each row with a non-empty invoicenumber gets the
                    // branch ID. This requires a visible column whose header text is
                    // "invoicenumber"; otherwise indexing by that name throws.
                    if (!string.IsNullOrEmpty(dataRow["invoicenumber"].ToString()))
                    {
                        // For example, a row whose invoicenumber is "INV5" gets General.BRANCHID
                        // here, while a row with an empty value keeps DBNull.
                        dataRow["dgvcmnBranchID"] = General.BRANCHID;
                    }
                }
            }

            // Remove unnecessary columns
            dataTable.Columns.Remove("Column1");
            // Each of these header names must be present among the copied columns, because
            // Columns.Remove(string) throws ArgumentException for a missing column.
            dataTable.Columns.Remove("dgvcmnVoucherTypeID");
            dataTable.Columns.Remove("dgvcmnvouchertype");
            dataTable.Columns.Remove("dgvcmnItemid");
            dataTable.Columns.Remove("dgvcmndgvcmnitem");
            dataTable.Columns.Remove("dgvcmnstock");
            dataTable.Columns.Remove("Column14");
            dataTable.Columns.Remove("dgvinvoicemasterid");
            dataTable.Columns.Remove("Column13");

            // The result holds the remaining grid columns as text plus the long dgvcmnBranchID
            // column.
            return dataTable;
        }

        /// <summary>
        /// Runs on the UI thread. A percentage outside the bar's range throws and is swallowed,
        /// leaving the bar unchanged.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception Err) { }
        }

        /// <summary>
        /// Hides the progress bar after either the Excel or the PDF export finishes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // TO make the ProgresssBar invisible (unloaded) when the thread is finished
                progressBar1.Visible = false;
            }
            catch (Exception Err)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the flag before starting the worker, because DoWork reads it to choose Excel
        /// output. The export runs only when the net amount is positive. Starting a worker that is
        /// still busy throws, and that error is swallowed.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            isExel = true;
            try
            {
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("No Rocords for Exel");
                }
            }
            catch (Exception Err) { }
        }


        /// <summary>
        /// Loads the voucher chosen in the panel. When one loads (InvTransMasterID &gt; 0), its
        /// lines stay in the grid while the master ID is zeroed and edit mode is cleared. It also
        /// gets a new voucher number, enables Save only for users with add rights, and records the
        /// source voucher in the remarks.
        /// </summary>
        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                LoadInvTransMaster(false, true, 0, Vchrtype, cbprefix.Text, txtPIVno.Text, true, cbFormType.Text, false, true);
                pnlLoadVoucher.Visible = false;
                if (InvTransMasterID > 0)
                {
                    InvTransMasterID = 0;
                    dgvInventory.Enabled = true;
                    isEdit = false;
                    btnSave.Enabled = UserRights.HasAddRight(FormCode);
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                    txtRemarks.Text = "SO Voucher Type :" + Vchrtype + " : Sales Order Type : "
                   + cbFormType.Text + " : Sales Order Type : " + cbprefix.Text + " verification number : "+ txtPIVno.Text;
                }
            }
            catch (Exception Err) { General.ShowMessageBox(Err.Message); }
        }

        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The voucher type is the text before the first colon. For example, "12:Sales
                // Order" gives "12".
                Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
                cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Refills the prefix combo for the selected voucher type and form type. cbprefix is passed
        /// by ref so the helper can fill it.
        /// </summary>
        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resets the panel's prefix, form type and number fields. A failure is rethrown to the
        /// caller.
        /// </summary>
        private void clearpnlvoucher()
        {
            try
            {
                cbprefix.Text = cbFormType.Text = txtPIVno.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Enter in the number box loads the voucher as if the button were clicked. The handler
        /// does not use its sender or args, so passing null is harmless.
        /// </summary>
        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnloadAllVchr_Click(null, null);
            }
        }

        /// <summary>
        /// Enter moves the focus from the mobile number box to the grid.
        /// </summary>
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        #endregion

        /// <summary>
        /// Mirrors btnExcel_Click with the flag cleared, so DoWork takes the PDF branch. It runs
        /// only when the net amount is positive.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            isExel = false;
            try
            {
                isExel = false;
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("No Rocords forPdf   ");
                }
            }
            catch (Exception Err) { }
        }

        /// <summary>
        /// Starts SyncCustomers on the thread pool without awaiting it, so the click returns at
        /// once and the sync runs off the UI thread.
        /// </summary>
        private void toolstripSync_Click(object sender, EventArgs e)
        {
            Task.Run(new Action(SyncCustomers));
        }

        /// <summary>
        /// Disposes the designer components and then the base form. Any exception during disposal
        /// is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception) { }
        }
    }
}
