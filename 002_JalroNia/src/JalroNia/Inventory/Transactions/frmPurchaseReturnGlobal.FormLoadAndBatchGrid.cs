/*
 * Runs the purchase return form's startup, voucher-number browsing and product batch picker. On
 * load, the supplier-code checkbox is set from a configuration file, then initialization,
 * version-specific control disabling and the global-return setup run in that order. Arrow keys or
 * the up/down buttons step the voucher number and reload the voucher. The batch grid is filled for
 * a product and the selected warehouse, and picking a batch copies its code and expiry into the
 * current inventory row. Supplier code and barcode lookups query Products against the selected
 * party.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;
using CsvHelper;
using CsvHelper.Configuration;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Control Events

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A row past the first free row sends focus back to the same column in the first free
            // row. BeginInvoke defers this so the current cell does not change while the grid is
            // still inside its validation event.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                BeginInvoke(new Action(() => dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow]));
            }
        }

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only steps back while the parsed number is above 1, so "5" becomes "4"
                    // and reloads, while "1" stays unchanged.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        
                        // A failed load is swallowed, so the new number stays in the box even when
                        // no voucher loads.
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    break;
                case Keys.Up:
                    // Up has no upper limit and, like Down, keeps the incremented number even if
                    // the load fails.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception)
                    {
                    }

                    break;
                case Keys.Return:
                    // Unlike the arrow keys, Return loads without a catch, so a failing load is
                    // not swallowed here.
                    LoadInvTransMaster();
                    break;
            }


        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The buttons reuse the key handler with a synthetic key event, so button and
                // keyboard navigation share the same rules.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // The configuration file is read before Initialize, and the version and return-global
            // steps run after it, so their disabling and hiding apply on top of the initialized
            // state.
            ShowUseSupplierProductCode();
            Initialize();
            // Setting index 0 requires the supply type combo to hold at least one item by this
            // point, or it throws.
            CbSupplyType.SelectedIndex = 0;
            General.SaveUserActions(Name, VOUCHERTYPE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            SetVersionData();
            IsSetAsRetrunEstimate();
            // The dummy-bill controls are only ever shown here, never hidden, when the setting is
            // off.
            if (Settings.InventorySettings.EnableDummyTransation)
            {
                chkDummyBill.Visible = true;
                label14.Visible = txtDespatchNo.Visible = true;
            }
        }
        private void SetVersionData()
        {
            try
            {
                string strVal = General.PRODUCTVERSION;
                // Only exact version strings match; any other version leaves the controls as
                // Initialize set them.
                switch (strVal)
                {
                    case "16.21.02.1400":
                        // Each pair sets its control's Enabled to the paired flag, and every flag
                        // in this list is false.
                        new List<(Control, bool)>
                        {
                            (txtGRRno, false),
                            (btnLoadGRRn, false),
                            (txtPIRefNo, false),
                            (btnPIRefNo, false)
                        }.ForEach(pair => pair.Item1.Enabled = pair.Item2);
                        tsPartySummary.Enabled = btnProdSummary.Enabled = false;
                        break;
                    case "16.22.07.0900":
                    case "16.22.09.0900":
                        // These versions also uncheck both options, so a disabled option cannot
                        // stay ticked.
                        chkEWayBill.Enabled = false;
                        chkEInvoice.Enabled = false;
                        chkEWayBill.Checked = false;
                        chkEInvoice.Checked = false;
                    break;

                    case "16.22.11.2023":
                    // Unlike the previous case, these versions disable the e-invoice and e-way
                    // bill boxes without unchecking them.
                    case "14.20.06.2023":
                    case "14.20.07.2023":
                        new List<(Control, bool)>
                        {
                            (txtGRRno, false),
                            (btnLoadGRRn, false),
                            (txtPIRefNo, false),
                            (btnPIRefNo, false)
                        }.ForEach(pair => pair.Item1.Enabled = pair.Item2);
                        tsPartySummary.Enabled = btnProdSummary.Enabled = false;
                        createInvoiceFromOtherVoucherToolStripMenuItem.Enabled = false;
                        chkEWayBill.Enabled = false;
                        chkEInvoice.Enabled = false;
                    break;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        private void IsSetAsRetrunEstimate()
        {
            try
            {
                // Other voucher types leave the controls, the title and the return flag unchanged.
                if (VOUCHERTYPE == "PURCHASERETURN_GLOBAL")
                {
                    lblCustomerType.Text = "";

                    // The chained assignment sets every listed property to false, both the checked
                    // states and the visibility.
                    chkEInvoice.Checked = chkEWayBill.Checked = chkAutoEWayBill.Checked = chkAutoEWayBill.Visible = chkEInvoice.Visible = chkEWayBill.Visible = btnCancelEinvoice.Visible = CbSupplyType.Visible = btnewaybill.Visible = label1.Visible = lblTotTax.Visible = chkTemporaryVATNumber.Visible = txtVatNumber.Visible = false;
                    IsRetrunEstimate = true;
                    // FORMTYPE is embedded in the window title.
                    this.Text = "Purchase Return " + FORMTYPE + " Global Transaction";
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Pairs are matched positionally with enabledStates. An item ends up enabled only when
        /// both its own flag and the matching state are true, so (button, true) with state false is
        /// disabled. The loop stops at the end of the shorter sequence, and items that are neither
        /// a Control nor a ToolStripMenuItem are skipped.
        /// </summary>
        private void EnableDisableControls<T>(IEnumerable<(T control, bool enabled)> controlPairs, IEnumerable<bool> enabledStates)
        {
            var enumerator = enabledStates.GetEnumerator();
            foreach (var pair in controlPairs)
            {
                if (!enumerator.MoveNext()) break;

                if (pair.control is Control control)
                {
                    control.Enabled = enumerator.Current && pair.enabled;
                }
                else if (pair.control is ToolStripMenuItem toolStripMenuItem)
                {
                    toolStripMenuItem.Enabled = enumerator.Current && pair.enabled;
                }
            }
            enumerator.Dispose();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ProductBatchList = new DataSet();
                // Prefixing "0" lets a null or empty warehouse selection convert to 0, while "12"
                // becomes "012", which converts to 12.
                ProductBatchList = new Products().GetProductBatches(ProductID, System.Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                if (ProductBatchList.Tables.Count > 0)
                {
                    // The panel is hidden only when the first table is empty. A result with no
                    // tables, or an exception, returns false without touching the panel.
                    if (ProductBatchList.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ProductBatchList.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The stock and ID columns are expected in the result and are hidden from
                        // the picker.
                        dgvProductBatches.Columns["AvailableQty"].Visible = false;
                        dgvProductBatches.Columns["ID"].Visible = false;
                        return true;
                    }
                    else
                        pnlProductBatches.Visible = false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The row's voucher ID is reset to "0" before the batch values are copied in.
                dgvInventory.CurrentRow.Cells["VoucherID"].Value = "0";


                // FormattedValue copies the text as the batch grid displays it, including the
                // expiry date's display format.
                dgvInventory.CurrentRow.Cells["BatchCode"].Value = dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                // Product details are loaded only after the batch code and expiry are in the row.
                LoadProductDetailsByAutoBarcode();
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Return selects the batch independently of the Escape and Backspace checks below.
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of txtData only when more than one remains,
                // so a single character is kept. The caret is then placed at the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string Ordervariable = "";
                // The file sits in a Configuration folder beside the startup directory's parent.
                // Only its first line is used: an empty file gives null, which converts to false.
                // A missing file or non-boolean text leaves the checkbox as it was.
                System.IO.StreamReader filechk = new System.IO.StreamReader(new DirectoryInfo(Application.StartupPath).Parent.FullName + "\\Configuration\\ShowOnlyUseSupplierProductCode.txt");
                Ordervariable = filechk.ReadLine();
                filechk.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(Ordervariable);
            }
            catch (Exception)
            {
            }
        }
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string Barcode = "";
            try
            {
                Products prods = new Products();
                // The barcode is the first cell of the first row. With no matching row or no party
                // selected, the exception is caught and an empty string is returned.
                ds = prods.SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                Barcode = ds.Tables[0].Rows[0][0].ToString();

            }
            catch (Exception)
            {
            }
            return Barcode;
        }

        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string SupplierProductCode = "";
            try
            {
                Products prods = new Products();
                // Same pattern as the barcode lookup, giving an empty string when no supplier code
                // is found or no party is selected.
                ds = prods.SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierProductCode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return SupplierProductCode;
        }

    }
}
