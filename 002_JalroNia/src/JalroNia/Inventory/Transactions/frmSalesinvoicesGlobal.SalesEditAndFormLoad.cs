/*
 * Handles the load-time setup and edit-time behaviour of the sales invoice form. On load it shows,
 * hides, enables or disables controls according to the database id, user type, inventory settings,
 * user rights and product version. Up, Down and Return in txtVrNumber, and the up/down buttons,
 * all lead to LoadInvTransMaster, which reloads the voucher for the number now in txtVrNumber.
 * Return in dgvInventory picks a serial, barcode, flavour or rate helper from the current column's
 * name, and several edit handlers end with CalculateRowAmount(-1) so amounts follow edits. Batch
 * picking runs from LoadProductBatchGrid, which fills dgvProductBatches, to
 * ProductBatchDetailsToGrid, which copies the chosen batch into the current invoice row;
 * InvTransMasterID is shared by the load and delete methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Colours red every inventory row whose key cell holds a value but whose id column differs
        /// from the active filter id. Only the first positive id among TaxID, CategoryID and
        /// DetailID is used, tested in that order: with TaxID 5 and CategoryID 2, only rows whose
        /// tax id is not 5 turn red and CategoryID is ignored. Rows are only ever set to red here
        /// and never reset. When all three ids are zero or negative, nothing changes.
        /// </summary>
        private void GetSalesEdit()
        {
            try
            {
                if (TaxID > 0)
                {
                    // The null test on the key cell skips rows with an empty key before
                    // Convert.ToInt64 runs. The compared column index is a helper's result plus 3.
                    // ToList runs the whole filter before any colouring, so a value that fails
                    // conversion throws into the catch and leaves no row recoloured.
                    var rows = dgvInventory.Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells[jfxCrAB9KGd67Fr1tWs.JHDojEFceoMKEwKmYn.vqZOPr0gT2j6XLPZ7D("\u2000\u2001\u2000\u2001\u2002\u2000\u2000\u2000\u2001\u2001\u2000\u2001\u2002\u2001")].Value?.ToString() != null &&
                      Convert.ToInt64(r.Cells[jfxCrAB9KGd67Fr1tWs.JHDojEFceoPpw7yLBTt.Uow7PR1L42(false ? 1 : 0) + 3].FormattedValue.ToString()) != TaxID)
                    .ToList();

                    foreach (var r in rows)
                        r.DefaultCellStyle.ForeColor = Color.Red;
                }
                else if (CategoryID > 0)
                {
                    // Same pattern as the tax branch, but it compares against CategoryID, using a
                    // different key cell and a column index offset by 2.
                    var rows2 = dgvInventory.Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells[jfxCrAB9KGd67Fr1tWs.JHDojEFceoMKEwKmYn.vqZOPr0gT2j6XLPZ7D("\u2000\u2001\u2000\u2001\u2002\u2000\u2000\u2001\u2002\u2001\u2000\u2002\u2002\u2001")].Value?.ToString() != null &&
                      Convert.ToInt64(r.Cells[jfxCrAB9KGd67Fr1tWs.JHDojEFceoPpw7yLBTt.yq2PNO43lh(0x0007FEF7u ^ 0x0007FEF2) + 2].FormattedValue.ToString()) != CategoryID)
                    .ToList();

                    foreach (var r in rows2)
                        r.DefaultCellStyle.ForeColor = Color.Red;
                }
                else if (DetailID > 0)
                {
                    // Same pattern again for DetailID. Here the column index comes straight from
                    // the helper with no offset.
                    var rows3 = dgvInventory.Rows.Cast<DataGridViewRow>()
               .Where(r => r.Cells[jfxCrAB9KGd67Fr1tWs.JHDojEFceoMKEwKmYn.vqZOPr0gT2j6XLPZ7D("\u2000\u2001\u2000\u2002\u2000\u2001\u2000\u0001\u0000\u0000\u2001\u2002\u0002\u2000")].Value?.ToString() != null &&
                 Convert.ToInt64(r.Cells[jfxCrAB9KGd67Fr1tWs.JHDojEFceoPpw7yLBTt.yq2PNO43lh(0x010049ACu ^ 0x010049A9)].FormattedValue.ToString()) != DetailID)
               .ToList();

                    foreach (var r in rows3)
                        r.DefaultCellStyle.ForeColor = Color.Red;
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Copies the shipping party fields and the TCS total label from the first row of the first
        /// table loaded for InvTransMasterID. If that table has no rows, every field keeps its
        /// previous text. An exception part way through, such as a missing column, is swallowed, so
        /// fields set before the failure keep their new values and later ones keep their old ones.
        /// </summary>
        private void LoadInvTransactionMaster3()
        {
            try
            {
                DataSet ds = new DataSet();
                int Error = 0;
                IxdeNex.Transaction.InventoryTransactionMaster InvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                // The id has to be assigned before LoadInvTransactionMaster3 is called on the
                // object, because it is the only input set on it here.
                InvTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                ds = InvTransactionMaster.LoadInvTransactionMaster3();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtShipLegalName.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371670787)].ToString();
                    txtShipTradeName.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1650952639)].ToString();
                    txtShipGSTIN.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63811926)].ToString();
                    txtShipAddress1.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -102966389)].ToString();
                    txtShipAddress2.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624861694)].ToString();
                    txtShipPincode.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116293180)].ToString();
                    txtShipLocation.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8777921)].ToString();
                    txtShipStateCode.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102646945)].ToString();
                    lblTotTCS.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780645999)].ToString();

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes the voucher identified by InvTransMasterID. Returns true only when Delete
        /// reports success. A false result from Delete and a thrown exception both return false, so
        /// the caller cannot tell them apart.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster InvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                if (InvTransactionMaster.Delete())
                    return true;

                return false;


            }
            catch (Exception ex)
            {
                return false;
            }


        }

        private void SalesDetailedEdit()
        {
        }

        /// <summary>
        /// Return acts on the current cell's column, found by comparing the column's name with
        /// several names in turn. Only the first match returns early; the later checks are separate
        /// ifs and are each tested. A inserts a row and D deletes one after confirmation. Every
        /// branch reads CurrentCell or CurrentRow, so it needs a current cell.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769238509))
                {

                    ShowProductSerialForm();
                    return;

                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769185109))
                {

                    // Reuses the barcode button's click handler with null sender and args, so that
                    // handler must not rely on either argument.
                    btnBarcode_Click(null, null);


                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348649538))
                {

                    string ProductName = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833089475)].FormattedValue.ToString();
                    // The flavour form gets the grid by ref, together with the row's product id
                    // and name. It is shown modally only when its own flavour grid has rows, and
                    // its frmObj is pointed at this form first.
                    JalroNia.Inventory.Masters.frmSelectFlavor optfrm = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558630198)].FormattedValue), ProductName, true);
                    if (optfrm.dgvPSFlavor.Rows.Count > 0)
                    {
                        optfrm.frmObj = this;
                        optfrm.ShowDialog();
                    }

                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780664117))
                {
                    ChangeGrossToUnitRate();

                }

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609214339))
                {
                    // Runs only when the product cell's formatted value is not empty. A stored
                    // procedure counts flavours for the product id and the current BRANCHID. The
                    // selection dialog opens only for a count above zero, and after it closes the
                    // row amounts are recalculated.
                    if (dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8565399)].FormattedValue.ToString() != "")
                    {
                        long SelectedProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563145005)].FormattedValue);
                        object[,] arg = new object[,] { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000800240), SelectedProductID }, { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 663768207), ZenbeVia.General.BRANCHID } };
                        int FlavorCount = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99870887), arg));
                        if (FlavorCount > 0)
                        {

                            string ProductName = dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007454365)].FormattedValue.ToString();
                            frmFlavourSelection objproduct = new frmFlavourSelection(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58381340)].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808541659)].FormattedValue));
                            objproduct.ShowDialog();
                            CalculateRowAmount(-1);
                        }


                    }
                }

            }

            if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current row's index, which pushes the current row
                // down by one.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {

                    // The current row is removed only after the delete prompt returns Yes.
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party data is reloaded before RefreshCombo so the combos are rebuilt from fresh
            // data. The default sales account is then chosen by converting to an int the
            // concatenation of a returned string and the setting's text.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            RefreshCombo();
            cbCreditAccount.SelectedValue = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63632588) + ZenbeVia.Settings.InventorySettings.defaultSalesAccount.ToString());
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
        /// If the validated cell lies below FirstFreeRow, the current cell moves back to the same
        /// column in FirstFreeRow. For example, with FirstFreeRow 3, leaving row 5 column 2 moves
        /// focus to column 2 of row 3. The move is posted with BeginInvoke so it runs after the
        /// grid has finished its own cell-change handling, and columnIndex is copied to a local so
        /// the lambda keeps that value.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                int columnIndex = e.ColumnIndex;
                BeginInvoke(new Action(() => dgvInventory.CurrentCell = dgvInventory[columnIndex, dgvInventory.FirstFreeRow]));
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
        /// All three keys reload the voucher with the same arguments after txtVrNumber is changed.
        /// Down lowers the number only while it is above 1, so "1" stays 1 and nothing reloads. Up
        /// has no upper bound. Up and Down swallow load errors, but Return lets them propagate.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {



                case Keys.Down:
                    {
                        if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    break;

                case Keys.Up:
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;


                case Keys.Return:
                    {
                        LoadInvTransMaster(false, true, 0, "", "", "", null, 0, "");
                    }
                    break;
            }

        }
        /// <summary>
        /// The up button is routed through the key handler by building a synthetic Up key event, so
        /// both paths behave the same.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Same routing for the down button, which keeps the lower limit of 1 from the Down case.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Each of these text boxes recalculates the row amount on every change, passing the same
        /// -1 argument used elsewhere in this form.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }


        /// <summary>
        /// Initialize runs before any visibility or enabling change here. Discount entry is
        /// disabled when either the BlockBillDiscount setting matches or the user has the
        /// blocked-discount right, and nothing here enables it again. SetVersionData runs near the
        /// end, and a consolidated sales order then enables the amount, master and toolbar panels.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489554298))
            {
                rbCash.Visible = rbCredit.Visible = true;

            }

            if (ZenbeVia.General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600337532))
            {
                if ((ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580745651)) || (ZenbeVia.General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918563114)))
                {
                    btnSettings.Visible = true;
                }
                else
                {
                    btnSettings.Visible = false;
                }
            }


            if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
            {
                chkDummyBill.Visible = true;
                label14.Visible = txtDespatchNo.Visible = false;

            }

            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911998607) || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854633211))
            {
                txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
            }


            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;

            }

            // The default customer is applied only when the form is not opened by another
            // transaction. It is set for three particular database ids, and separately when the
            // SetDefaultCustomerInSales setting is on and chkNotSetDefaultCustomer is unticked.
            // Both paths assign the same ledger id.
            if (!isInvokingTrans)
            {

                if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193157201) || ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1689019030) || ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199568501))
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;

                }


                if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
                {
                    if (!chkNotSetDefaultCustomer.Checked)
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }
                }
            }



            // Logs the form opening with the voucher prefix and number joined with no separator.
            ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600212970), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350487818),
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397517536), txtVrPrefix.Text + txtVrNumber.Text);
            SetInsearchOption();

            CbSupplyType.SelectedIndex = 0;
            // One setting both enables and ticks the gate-pass box, so when the setting is off the
            // box is unticked and cannot be changed.
            chkPrintGatepass.Enabled = chkPrintGatepass.Checked = ZenbeVia.Settings.MainSettings.PrintGatePass;
            toolstripSync.Visible = ZenbeVia.Settings.InventorySettings.SyncCustomersOnly;
           
            SetVersionData();

            if (IsConsoldateSO)
            {
                pnlAmountSummary.Enabled = pnlMasters.Enabled = tsButtons.Enabled = true;
            }

        }
        /// <summary>
        /// Applies product-version limits. One version disables a set of menus and the e-way bill
        /// and e-invoice boxes. Two versions disable and also untick those boxes. Four versions
        /// disable a different set of menus. A version matching no case changes nothing. Errors
        /// inside a case show a message box, and anything else is rethrown with its stack intact.
        /// </summary>
        private void SetVersionData()
        {
            try
            {
                switch (ZenbeVia.General.PRODUCTVERSION)
                {
                    case String repVar when repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347637171):
                        try
                        {
                            // Each tuple pairs a menu item with the Enabled value it gets. Every
                            // value is false, so every listed item is disabled.
                            var menusToDisable = new List<ValueTuple<ToolStripMenuItem, bool>>()
                            {
                                (pendingGoodsDeliveryListToolStripMenuItem, false),
                                (printAddressLabelToolStripMenuItem, false),
                                (mnuGiftCoupons, false),
                                (printStdToolStripMenuItem, false),
                                (mnuLoadCustomerDetails, false),
                                (mnuPrintPackingSlips, false),
                                (createInvoiceFromOtherVoucherToolStripMenuItem, false),
                                (pendingOrderListToolStripMenuItem, false),
                            };
                            menusToDisable.ForEach(item => item.Item1.Enabled = item.Item2);

                            chkEwayBill.Enabled = chkEInvoice.Enabled = false;
                        }
                        catch (Exception currMSg)
                        {
                            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769249911), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }

                        break;

                    case String repVar when repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005045947) || repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911674753):
                        {
                            try
                            {
                                chkEwayBill.Enabled = chkEInvoice.Enabled = false;
                                chkEwayBill.Checked = chkEInvoice.Checked = false;

                            }
                            catch (Exception currMSg)
                            {
                                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1743019), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                            }
                        }
                        break;

                    case String repVar when repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417528672) || repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348846024) || repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383568970) || repVar == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854651663):
                        try
                        {
                            var menusToDisable = new List<ValueTuple<ToolStripMenuItem, bool>>()
                            {
                                (printAddressLabelToolStripMenuItem, false),
                                (mnuGiftCoupons, false),
                                (mnuLoadCustomerDetails, false),
                                (mnuPrintPackingSlips, false),
                                (mnuCloneVoucher, false),
                                (pendingGoodsDeliveryListToolStripMenuItem, false),
                            };
                            menusToDisable.ForEach(item => item.Item1.Enabled = item.Item2);
                        }
                        catch (Exception currMSg)
                        {
                            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659030671), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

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
        /// Walks the pairs and the states together and stops at the shorter sequence. An item is
        /// enabled only when both its state and its pair flag are true: (button, true) with state
        /// false leaves it disabled. An item that is neither a Control nor a ToolStripMenuItem is
        /// skipped but still uses up one state.
        /// </summary>
        private void EnableDisableControls<T>(IEnumerable<ValueTuple<T, bool>> controlPairs, IEnumerable<bool> enabledStates)
        {
            var enumerator = enabledStates.GetEnumerator();
            foreach (var pair in controlPairs)
            {
                if (!enumerator.MoveNext()) break;
                switch (pair.Item1)
                {
                    case Control control:
                        control.Enabled = enumerator.Current && pair.Item2;
                        break;
                    case ToolStripMenuItem toolItem:
                        toolItem.Enabled = enumerator.Current && pair.Item2;
                        break;
                }
            }
            enumerator.Dispose();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Copies the batch grid's current row, whichever cell was double-clicked.
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Loads batches for the product and the selected warehouse, where the warehouse id is the
        /// concatenation of a returned string and SelectedValue's text; a null SelectedValue adds
        /// nothing. Returns true and shows the grid only when rows remain after filtering. With no
        /// rows the grid is cleared and false is returned, and an exception also returns false.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet dstemp = new DataSet();
                dstemp = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1753857) + cbWarehouse.SelectedValue?.ToString()));
                string strfilter = "";
                DataTable dt = new DataTable();
                dt = dstemp.Tables[0];

                if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                {
                    // When non-stock items must be hidden, a row filter is applied to the default
                    // view.
                    strfilter = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048211438);
                    DataView dv = new DataView();
                    dv = dstemp.Tables[0].DefaultView;
                    dv.RowFilter = strfilter;
                    // ToTable copies only the rows that pass the filter, so the grid is bound to
                    // the filtered set.
                    dt = dv.ToTable();
                }

                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width; dgvProductBatches.Left = 0;
                    // Hides two columns of the newly bound grid. They must exist in the loaded
                    // table, or the exception makes this method return false.
                    dgvProductBatches.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261697394)].Visible = false;
                    dgvProductBatches.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417466730)].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the selected batch into the current invoice row. When SetDefaultQty is on, it
        /// first writes a default quantity. It then sets two cells from the batch row and calls
        /// LoadProductDetailsByAutoBarcode with both flags false, after those cells are set.
        /// Finally it returns focus to the invoice grid and hides the batch panel. If a step
        /// throws, the rest is skipped, so the panel stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            Int64 NoOfDecimals = 0;

            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358085218)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378710825);
                }
                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10457195)].Value = dgvProductBatches.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761161850)].FormattedValue.ToString();

                dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808523699)].Value = dgvProductBatches.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706367521)].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false, false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false; lblproductName.Visible = false;

            }
            catch (Exception ex)
            {

            }



        }




        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
