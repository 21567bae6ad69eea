/*
 * Lets the sales return form load a sales invoice and pick its lines for return, and sets the form
 * up on load. The invoice number and prefix in txtSalesInvoiceNumber and txtSIPrefix drive a
 * master lookup, then a pending-details lookup, which opens frmLoadSalesForReturnGlobal to fill
 * dgvInventory by reference. The load handler applies user rights, inventory settings and
 * product-version visibility in a fixed order, so later steps can override earlier ones. Handlers
 * for voucher navigation, grid keys and a batch-picking panel share the same grid and text boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using System.Data;
using ZenleTo;
using IxdeNex.Masters;
using CydaVo.Masters;
using System.Windows.Forms;
using IxdeNex.Reports;
using System.Collections;
using DevExpress.Utils;
using IxdeNex.Transaction;
using System.Web;
using TaxProEInvoice;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

using TaxProEWB.API;
using TaxProEWB;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the master lookup yields a first row whose InvTransactionMasterID
        /// is above zero. It returns false when there are no tables, no rows, a zero ID, or any
        /// exception, such as a non-numeric ID. A true result does not mean the detail lines
        /// loaded, because the detail step swallows its own errors.
        /// </summary>
        private bool LoadSalesTransMaster()
        {
            String VoucherNo;
            // ClearControls(false) would wipe the typed invoice number, so the number is saved
            // here and put back after the clear.
            VoucherNo = txtSalesInvoiceNumber.Text;
            ClearControls(false);
            txtSalesInvoiceNumber.Text = VoucherNo;
            dgvInventory.ClearGridView();

            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster invTrans = new IxdeNex.Transaction.InventoryTransactionMaster();

            invTrans.VoucherNumber = txtSalesInvoiceNumber.Text;
            invTrans.VoucherPrefix = txtSIPrefix.Text;
            invTrans.VoucherType = Parties.ReturnVoucherType;
            invTrans.VoucherForm = FORMTYPE;
            ZenbeVia.General.SaveUserActions("Loading" + VOUCHERTYPE + " by Voucher Number from F4" + FORMTYPE + txtSIPrefix.Text + txtVrNumber.Text, txtVrPrefix.Text + txtVrNumber.Text, this.Name.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
            ds = invTrans.LoadInvTransactionMasterByVouchNo();


            long SalesTransMasterID = 0;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        SalesTransMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyID"].ToString();
                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["PartyAddress"].ToString();

                        txtBillDiscount.Text = ds.Tables[0].Rows[0]["OverallDiscount"].ToString();
                        // All three buttons are switched off first; only Save comes back, and only
                        // with the add right. isEdit is set to false, so the loaded invoice starts
                        // a new return rather than an edit. If MaintainInventoryTransactionsEntry
                        // is off, Save is switched off again regardless of rights.
                        if (SalesTransMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;

                            if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;

                            isEdit = false;
                            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                            // Hiding txtData after the details call stops further entry through
                            // that box once the invoice lines are being chosen.
                            loadSalesTransactionDetails(SalesTransMasterID);
                            txtData.Visible = false;
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Switches the grid's auto summary on and recalculates it before CalculateTotal runs, so
        /// the totals are refreshed after return lines are chosen.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
        }



        /// <summary>
        /// Looks up pending detail lines by voucher type, invoice number and form type. When
        /// General.DBID_VALUE is "404" it uses the _Garrirel query with an empty prefix; otherwise
        /// it passes txtSIPrefix. A non-numeric invoice number, or a result with no tables, throws
        /// and is swallowed, so no selection form opens.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {
            string NumericFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTrans.InvTransactionMasterID = SalesTransMasterID;

                if (General.DBID_VALUE == "404")
                {
                    ds = invTrans.SelectPendingTransDeatilsByVoucherNumber_Garrirel(VOUCHERTYPE, System.Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, "");
                }
                else
                {
                    ds = invTrans.SelectPendingTransDeatilsByVoucherNumber(VOUCHERTYPE, System.Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, txtSIPrefix.Text);
                }

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The master ID passed to the selection form comes from the detail result, not
                    // from the SalesTransMasterID parameter.
                    long SalesInvTransMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    frmLoadSalesForReturnGlobal f = new frmLoadSalesForReturnGlobal(this, SalesInvTransMasterID, ref this.dgvInventory);
                    // Show is non-modal, so this method, and LoadSalesTransMaster after it, return
                    // before the user has picked any lines.
                    f.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the record named by the form's InvTransMasterID and reports success as a bool;
        /// an exception also gives false, so callers cannot tell a refusal from an error.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster invTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTrans.InvTransactionMasterID = InvTransMasterID;
                if (invTrans.Delete()) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A inserts one empty row at the current row index, pushing the current row down. D
        /// deletes the current row only after the user confirms with Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                      DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// The active parties are reloaded into dsPartyMaster before RefreshCombo, so the rebuilt
        /// combos use the fresh list. The debit ledger is then reset to the default sales return
        /// account from the inventory settings.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
            RefreshCombo();
            cbDebitLedger.SelectedValue = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Keeps editing from skipping ahead of the first empty row. For example, with FirstFreeRow
        /// 3, validating a cell in row 5 moves the cursor to the same column in row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Down steps back only while the number is above 1, so 5 becomes 4 but 1 stays 1. Up has
        /// no upper bound. Load errors are swallowed for Up and Down but not for Return.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(Parties.ReturnVoucherType, true, 0);
                        }
                        catch (Exception) { }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(Parties.ReturnVoucherType, true , 0);
                    }
                    catch (Exception)
                    { }
                    break;

                case Keys.Return:
                    LoadInvTransMaster(Parties.ReturnVoucherType, true , 0);
                    break;
            }
        }

        /// <summary>
        /// The spinner buttons reuse the text box key handler by building a synthetic Up or Down
        /// key event, so both inputs share one navigation path.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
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

        /// <summary>
        /// Initialize must run before the other steps, which read and overwrite control state. When
        /// BatchCriteria is anything other than "AUTO", chkInSearch is unchecked before
        /// SetInsearchOption applies it. The supply type defaults to its first entry.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("OPENING" + VOUCHERTYPE + "FORM ENTRY" + FORMTYPE, txtVrPrefix.Text + txtVrNumber.Text, this.Name.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "AUTO") chkInSearch.Checked = false;
            SetInsearchOption();

            if (ZenbeVia.UserRights.HasBlockedDiscountRight(this.FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            CbSupplyType.SelectedIndex = 0;

            // The form type is compared in upper case, so any casing of the three names enables
            // e-invoicing. SetVersionData runs after this and can disable the box under KVAT while
            // leaving it checked.
            if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "SALES RETURN INVOICE" || (FORMTYPE.ToUpper() == "SALES-RETURN-INVOICE-GLOBAL") || FORMTYPE.ToUpper() == "SALES-RETURN"))
            {
                chkEInvoice.Enabled = true;
                chkEInvoice.Checked = true;
            }

            else
            {
                chkEInvoice.Enabled = false;
                chkEInvoice.Checked = false;
            }
            SetVersionData();

            IsSetAsRetrunEstimate();

            Getloadvoucher();
            // In dummy-transaction mode the dummy bill checkbox is shown and the despatch number
            // field and its label are hidden.
            if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
            {
                chkDummyBill.Visible = true;
                label14.Visible = txtDespatchNo.Visible = false;
            }
        }

        /// <summary>
        /// GetVoucherPrefix writes into txtSIPrefix through ref. A failure is swallowed and leaves
        /// the prefix as it was.
        /// </summary>
        private void Getloadvoucher()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix("Sales Return Invoice", FORMTYPE, ref txtSIPrefix);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Under KVAT it hides the invoice prefix and number, the DR number field and button, and
        /// the cost centre, and it disables three menu and checkbox options. The four other listed
        /// versions hide only the DR fields and the cost centre. Any other version leaves the
        /// controls untouched. Although the tuple field is named enableState, it sets Visible.
        /// Inner failures show a message; anything escaping them is rethrown.
        /// </summary>
        private void SetVersionData()
        {
            try
            {

                switch (General.PRODUCTVERSION)
                {
                    case ZenbeVia.General.KVAT:
                        try
                        {
                            List<(Control control, bool enableState)> controlDetails = new List<(Control control, bool enableState)>
    {
                    (txtSIPrefix, false),
                    (txtSalesInvoiceNumber, false),
                    (txtDRNo, false),
                    (btnLoadDRn, false),
                    (cbCostCentre, false),
                    (txtDRNo, false)
    };

                            // Iterate through the list and set the Visible property
                            controlDetails.ForEach(c => c.control.Visible = c.enableState);
                            createInvoiceFromOtherVoucherToolStripMenuItem.Enabled = false;
                            chkEWayBill.Enabled = false;
                            chkEInvoice.Enabled = false;
                        }
                        catch (Exception)
                        {
                            ZenbeVia.General.ShowMessageBox("Unable to apply the version settings.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                    case ZenbeVia.General.TRADESUITE:
                    case ZenbeVia.General.POLO_INVENTORY:
                    case ZenbeVia.General.POLOACCOUNT:
                    case ZenbeVia.General.XL:
                        try
                        {
                            List<(Control control, bool enableState)> controlDetail = new List<(Control control, bool enableState)>
    {
                    (txtDRNo, false),
                    (btnLoadDRn, false),
                    (cbCostCentre, false),
                    (txtDRNo, false)
    };

                            // Iterate through the list and set the Visible property
                            controlDetail.ForEach(c => c.control.Visible = c.enableState);
                        }
                        catch (Exception)
                        {
                            ZenbeVia.General.ShowMessageBox("Unable to apply the version settings.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }


        }


        /// <summary>
        /// Pairs each control with the next flag from enabledStates and enables it only when both
        /// its own flag and that flag are true. Iteration stops at the shorter sequence. An item
        /// that is neither a Control nor a ToolStripMenuItem is skipped but still uses up one flag.
        /// For example, pairs (a,true),(b,false) with states [true] enable a and leave b unchanged.
        /// </summary>
        private void EnableDisableControls<T>(IEnumerable<(T control, bool enableState)> controlPairs, IEnumerable<bool> enabledStates)
        {
            var enabledEnumerator = enabledStates.GetEnumerator();

            foreach (var (control, enableState) in controlPairs)
            {
                if (!enabledEnumerator.MoveNext())
                {
                    break;
                }

                if (control is Control ctrl)
                {
                    // Handle standard Control (TextBox, ComboBox, DatePicker, Button, etc.)
                    ctrl.Enabled = enabledEnumerator.Current && enableState;
                }
                else if (control is ToolStripMenuItem toolBtn)
                {
                    // Handle ToolStripMenuItem
                    toolBtn.Enabled = enabledEnumerator.Current && enableState;
                }
            }

            // The enumerator is driven by hand rather than by foreach, so it has to be disposed
            // explicitly.
            enabledEnumerator.Dispose();
        }





        /// <summary>
        /// Totals are recalculated on every keystroke in the bill discount box.
        /// </summary>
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


        /// <summary>
        /// The warehouse ID is built by putting "0" in front of the selected value. A null
        /// selection gives "0", which is 0, and "12" gives "012", which is 12. Returns true only
        /// when batches are found, with the ItemCount and LocationID columns hidden; otherwise the
        /// grid is left without a data source and the method returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, System.Convert.ToInt64 ( "0" +  cbWarehouse.SelectedValue?.ToString()));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ItemCount"].Visible = false;
                        dgvProductBatches.Columns["LocationID"].Visible = false;

                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }



        /// <summary>
        /// colBatch is set to "0" first, so if reading the selected batch row throws, the cell
        /// keeps "0". The batch number and name are copied as formatted text.
        /// LoadProductDetailsByAutoBarcode(false) then fills the rest of the row. Focus returns to
        /// the grid and the panel is hidden only on success.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long ProductID = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["colBatch"].Value = "0";

                dgvInventory.CurrentRow.Cells["colBatch"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["colBatchName"].Value = dgvProductBatches.CurrentRow.Cells["BatchName"].FormattedValue.ToString();


                LoadProductDetailsByAutoBarcode(false);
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
            // Return applies the highlighted batch and Escape closes the panel, each through a
            // separate check. Backspace trims one character from the end of txtData only when more
            // than one character remains, so a single character is kept. It then moves the caret
            // to the end of the text.
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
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


    }
}
