/*
 * Prepares the delivery challan form once it is first shown, and turns keystrokes in a floating
 * text box over the inventory grid into grid edits and product lookups. The Shown handler applies
 * user rights, database-specific control states and settings-driven defaults, then sets
 * TransactionLoadFinished only after all of them are applied. txtData_TextChanged switches on the
 * name of the grid's current column: it copies typed text into the cell, derives margin or
 * purchase values, or opens a product list panel under the cell. SetProductPanelSize keeps that
 * panel inside the form, and txtData_KeyPress hands keys for the same columns to a shared check.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Data;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {     
        /// <summary>
        /// Runs once after the form first appears, so the grid and controls exist and the
        /// window-loaded flag can be set before the remaining setup.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (UserRights.HasAddRight(FormCode)) chkSelectCreditAccount.Enabled = true;      

            IsWindowLoaded = true;
            lblChecking.Text = "";

            // A transaction opened from elsewhere already has rows, so its summary row and totals
            // are recalculated here; a new bill skips this.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowProductInfoPopus();

          
            if (ZenbeVia.General.DBID_VALUE.Trim() == DBNames.TORSAFEN)
            {
                btnBranchStock.Visible = true;
            }
            // Settings for this database disable cash, card, sales return and delivery loading
            // entry, and clear the cash-received tick.
            if (ZenbeVia.General.DBID_VALUE == DBNames.SELVITIX)
            {
                chkCashRcvd.Enabled = false; chkCashRcvd.Checked = false; txtCashRcvd.Enabled = false;   txtCardAmt.Enabled = false;
                txtSRAmount.Enabled = false;
                txtDeliveryVNO.Enabled = txtDeliveryPrefix.Enabled = btnLoadDelivery.Enabled= false;
            }
            // When the setting forces rate-before-tax display, the box is ticked and locked so the
            // user cannot turn it off; otherwise the helper decides.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
                ShowRateBeforeTax();
            ShowSetAutoIncrementQty(); 
            ShowSetDefaultCashReceived();
            ShowClearDetailsAfterSave();
            AskConfirmationForRemoveitem();
         
            ShowSelectedPartyDetailsOnlySalesInfo();

            setIntialFocusToCustomer();
            QtyDecimalPoint();
            AllowExcessCashReceipt();
            ShowCustomersAfterSales();
            EnableSalesMan();
            BlockZeroFigureEntry();
            EnableCodeSearchInNameColumn();
            ShowSearchPopupWindowAutomatically();
            ShowNotSetDefaultCustomer();
            // A default customer is only set for a new bill, so an invoked transaction keeps its
            // own party.
            if (isInvokingTrans == false)
            {
                // For these three databases the default customer is always applied, whatever the
                // two checks below decide.
                if ((ZenbeVia.General.DBID_VALUE.Trim()== DBNames.SHINE) || (ZenbeVia.General.DBID_VALUE.Trim() == DBNames.FENRORIX)
                    ||(ZenbeVia.General.DBID_VALUE.Trim() == DBNames.TST))
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }


                if (Settings.AccountsSettings.SetDefaultCustomerInSales)
                {
                    // The user can tick chkNotSetDefaultCustomer to keep the party empty even when
                    // the setting asks for a default.
                    if (chkNotSetDefaultCustomer.Checked == false)
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }
                }
            }
            txtData.Visible = false;
            SetNewBillStartingFocus();
            // Both POS forms start with cash received ticked; the database check after this runs
            // later, so for that database the box ends up unticked even on a POS form.
            if (FormCode== VchTypFrm.frmPOSCashMemo || FormCode == VchTypFrm.frmPOSCashMenu)
            {
                chkCashRcvd.Checked = true;
            }
            if(ZenbeVia.General.DBID_VALUE.Trim() == DBNames.GARRALIX)
            {
                chkCashRcvd.Checked = false;
            }
            if(Settings.InventorySettings.EnableMultiWarehouseBilling) mnuPrintPackingSlips.Visible = true;

            // Set only after every default above is applied, so code that checks this flag sees a
            // fully prepared form.
            TransactionLoadFinished = true;

            // Runs after the POS tick above, so for this database the cash and card controls stay
            // disabled whatever was ticked.
            if (ZenbeVia.General.DBID_VALUE.Trim() == DBNames.MJ)
            {
                txtCashRcvd.Enabled = chkCashRcvd.Enabled = txtCardAmt.Enabled = false;
            }

            ChangeLabelCarModelPlateNumberChaseNumber();

            // Bill-discount tax controls appear only when tax on bill discount is enabled in the
            // main settings.
            txtTaxOnDisc.Visible = lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;

            if (new Addons().IsAddonInstalled(AddonCodes.PrivilegeCard))  lblAddNewPrivCard.Visible=true;
           
            
        }
        /// <summary>
        /// Reads up to three replacement captions, one per line, from Datafiles\LabelNames.txt
        /// under the program folder; a blank line keeps the designer caption for that label.
        /// </summary>
        private void ChangeLabelCarModelPlateNumberChaseNumber()
        {
            try
            {
                FileInfo fileinfo = new FileInfo(Application.StartupPath + @"\Datafiles\LabelNames.txt");
                if (fileinfo.Exists)
                {
                    string Label1Name = "";
                    string Label2Name = "";
                    string Label3Name = "";
                    // Line one renames lblAddress, line two lblMInvNumber and line three lblRefNo.
                    StreamReader reader = new StreamReader(Application.StartupPath + @"\Datafiles\LabelNames.txt");

                    // If the file has fewer than three lines, ReadLine returns null and Trim
                    // throws; the empty catch then ends the method, so captions already set stay
                    // and none of the labels turn blue.
                    Label1Name = reader.ReadLine();
                    if (Label1Name.Trim() != "") lblAddress.Text = Label1Name;
                    Label2Name = reader.ReadLine();
                    if (Label2Name.Trim() != "") lblMInvNumber.Text = Label2Name;
                    Label3Name = reader.ReadLine();
                    if (Label3Name.Trim() != "") lblRefNo.Text = Label3Name;

                    lblMInvNumber.ForeColor = lblRefNo.ForeColor = lblAddress.ForeColor = Color.Blue;
                    reader.Close();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Reloads the full product list into dtProductMaster every five minutes with empty search
        /// arguments; the loop has no exit, so the thread that calls it never returns.
        /// </summary>
        private void LoadFirstItem()
        {
            while (true)
            {
                dtProductMaster = new Products().GetProductsForSalesTransactions(
                                  "", false, "", false);
                Thread.Sleep(5 * 60 * 1000);
            }
        }
        /// <summary>
        /// Each case is picked by the current grid column's Name, not its header, so renaming a
        /// column silently stops its handling here.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Item Name":
                // Text-only columns: the typed text goes straight into the cell and the current
                // row's amount is recalculated.
                case "Nomenclature":
                 
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    CalculateRowAmount(-1);

                    break;
                case "Product":

                    // The Product column writes to the row's coProductId cell rather than the
                    // current cell.
                    dgvInventory.CurrentRow.Cells["coProductId"].Value = txtData.Text;

                    break;
                case "Rate":

                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // Margin is based on the row's unit value, Amount divided by Quantity, with
                    // zero quantity treated as 1 to avoid dividing by zero.
                    double amt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    double mrp = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
                    if (qty == 0) qty = 1;
                    double val = amt / qty;
                    double sum;
                    // Example: Amount 90, Quantity 1, MRP 100 gives unit value 90 and margin ((100
                    // / 90) - 1) * 100 = 11.11; a zero unit value gives margin 0.
                    if (val != 0)
                    {
                        sum = ((mrp / val) - 1) * 100;
                    }
                    else
                    {
                        sum = 0;
                    }
                    dgvInventory.CurrentRow.Cells["coMargin"].Value = sum.ToString(ZenbeVia.General.GetNumericFormat());
                    break;
                case "PurRate":

                    dgvInventory.CurrentCell.Value = txtData.Text;

                    double cqty = 0;
                    double rt = 0;
                    double tt = 0;
                    // Purchase value is quantity times the value in coPurRate, e.g. 3 * 12.5 =
                    // 37.5; purchase profit is reset to 0 before the row amount is recalculated.
                    cqty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    rt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["coPurRate"].Value);

                    tt = rt*cqty;
                    dgvInventory.CurrentRow.Cells["coPurValue"].Value = tt;
                    dgvInventory.CurrentRow.Cells["coPurProfit"].Value = "0";

                    CalculateRowAmount(-1);

                    break;            
                case "Code":
                    // With popup search on, the popup opens only once more than two characters are
                    // typed, the auto-popup box is ticked and the row has no product code yet.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked & (txtData.Text.Length > 2) && (dgvInventory.CurrentRow.Cells["coproductcode"].FormattedValue.ToString() == ""))
                    {
                        ShowProductSearchPopupWindow("POPUPSEARCH");
                        break;
                    }

                    // With popup search on, the inline list below is never used for this column,
                    // even when the popup conditions above fail.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)  break;

                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        // A lone % is stored in the cell but starts no search.
                        if (txtData.Text.Trim() == "%") break;

                        string vCodeSearchString = "";
                        // With "in" search ticked and more than two characters, a leading % lets
                        // the code match anywhere; shorter text searches from the start.
                        if (chkInSearch.Checked && (txtData.Text.Length > 2))
                        {
                            vCodeSearchString = "%" + txtData.Text;
                        }
                        else
                        {
                            vCodeSearchString = txtData.Text;
                        }

                        // Advanced searching turns each space into %, so with in-search on "red
                        // pen" becomes "%red%pen", matching words with anything between them.
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            vCodeSearchString = vCodeSearchString.Replace(" ", "%");
                        }

                        DataTable dtProSearch = new DataTable();
                        // The only difference between the two calls is the last flag, taken from
                        // the code-search box.
                        if (chkCodeSearch.Checked)
                            dtProSearch = new Products().GetProductsForSalesTransactionsView(vCodeSearchString, false, VOUCHERTYPE, true);
                        else
                            dtProSearch = new Products().GetProductsForSalesTransactionsView(vCodeSearchString, false, VOUCHERTYPE, false);

                        string strCodeFilter = "";
                        // Service-only products are dropped unless the setting allows non-stock
                        // items in sales.
                        if (Settings.InventorySettings.ShowNonStockItemsinSales == false)
                        {
                            // Service-only products are dropped; stock products stay.
                            strCodeFilter = "TypeID in ('Stock','Both')";
                            DataView dtProSearchCodeView = new DataView();
                            dtProSearchCodeView = dtProSearch.DefaultView;
                            dtProSearchCodeView.RowFilter = strCodeFilter;
                            dtProSearch = dtProSearchCodeView.ToTable();
                        }

                        pnlProductBatches.RightToLeft = this.RightToLeft;

                        // ToTable with true keeps only distinct rows over the listed columns, so
                        // products repeated in the view appear once.
                        dgvProduct.DataSource = dtProSearch.DefaultView.ToTable(true, "ID",
                            "Product Type", "Product Code", "Product Name", "Unit", "Category", "Rate");

                        // The panel is placed directly under the current cell: its top is the grid
                        // top plus the cell's bottom edge.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;

                        // In right-to-left layout the panel's right edge lines up with the cell's
                        // right edge instead of its left edge.
                        if(this.RightToLeft== RightToLeft.No) 
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        else
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Right-pnlProductBatches.Width;
                        
                        pnlProductBatches.Visible = dgvProduct.Visible= true;
                        pnlProductBatches.BringToFront();

                        dgvProduct.Width = pnlProductBatches.Width;

                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        // Sizing must come before the column widths below, since those use the
                        // grid width; Product Name gets 60% and Category 20%.
                        SetProductPanelSize();

                        dgvProduct.Columns["Product Name"].Width = Convert.ToInt32(dgvProduct.Width*.6);
                        dgvProduct.Columns["Category"].Width = Convert.ToInt32(dgvProduct.Width * .2);

                        dgvProduct.LoadGridViewDesignSettings();
                        pnlProductBatches.BringToFront();
                        dgvProduct.Columns["ID"].Visible = false;
                    }
                    else
                    {
                        // Clearing the text hides the product list.
                        pnlProductBatches.Visible = false;
                    }
                    break;
                case "Product Type":

                    // Unlike Code, this column never opens the popup; with popup search on it does
                    // nothing, not even storing the text.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)  break;

                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // Here any non-empty text except a lone % searches, with no minimum length,
                    // and the panel is always aligned to the cell's left edge.
                    if ((txtData.Text != "") && (txtData.Text != "%"))
                    {
                        string vSearchString = "";
                        if (chkInSearch.Checked)
                        {
                            vSearchString = "%" + txtData.Text;
                        }
                        else
                        {
                            vSearchString = txtData.Text;
                        }
                            DataTable dtProSearch1= new DataTable();
                             dtProSearch1 = (new Products().GetProductsForSalesTransactionsView(vSearchString, true,VOUCHERTYPE,false));

                        string strFilter = "";
                        if (Settings.InventorySettings.ShowNonStockItemsinSales == false)
                        {
                            strFilter = "TypeID in ('Stock','Both')";
                            DataView dtProSearchView = new DataView();
                            dtProSearchView = dtProSearch1.DefaultView;
                            dtProSearchView.RowFilter = strFilter;
                            dtProSearch1 = dtProSearchView.ToTable();                               
                        }

                        dgvProduct.DataSource = dtProSearch1.DefaultView.ToTable(true, "ID",
                            "Product Type", "Product Code", "Product Name", "Unit", "Category", "Rate");

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        
                        pnlProductBatches.Visible = dgvProduct.Visible= true;
                        pnlProductBatches.BringToFront();

                        dgvProduct.Width = pnlProductBatches.Width;

                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        SetProductPanelSize();

                        dgvProduct.Columns["Product Name"].Width = Convert.ToInt32(dgvProduct.Width*.6);
                        dgvProduct.Columns["Category"].Width = Convert.ToInt32(dgvProduct.Width * .2);

                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns["ID"].Visible = false;
                    }
                    break;
                case "Batch Name":
                    // With auto increment on, typing + or - in a later row's batch cell changes
                    // the quantity of the row above; the first row is ignored.
                    if (chkAutoIncrement.Checked)
                    {
                        if (dgvInventory.CurrentRow.Index > 0)
                        {
                            int prevIndex = dgvInventory.CurrentRow.Index - 1;
                            if (txtData.Text == "+")
                            {
                                dgvInventory.Rows[prevIndex].Cells["Quantity"].Value = (Convert.ToDouble(dgvInventory.Rows[prevIndex].Cells["Quantity"].Value) + 1).ToString();
                                CalculateRowAmount(prevIndex);
                                // Clearing the text raises TextChanged again, but with empty text
                                // neither + nor - matches, so it stops there.
                                txtData.Text = "";
                            }
                            else if (txtData.Text == "-")
                            {
                                // Minus only acts while quantity is above 1, so it never takes a
                                // row below 1.
                                if (Convert.ToDouble(dgvInventory.Rows[prevIndex].Cells["Quantity"].Value) > 1)
                                {
                                    dgvInventory.Rows[prevIndex].Cells["Quantity"].Value = (Convert.ToDouble(dgvInventory.Rows[prevIndex].Cells["Quantity"].Value) - 1).ToString();
                                    CalculateRowAmount(prevIndex);
                                }
                                txtData.Text = "";
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts the panel at 300 pixels and shrinks it so its bottom does not pass the form's
        /// bottom; both grids take the panel height less 20 and the label sits just below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            

            pnlProductBatches.Height = 300;

            // Example: if a 300-pixel panel would end at 750 while the form ends at 700, its
            // height becomes 250, the grids 230 and the label top 233.
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -=  pnlProductBatches.Bottom - this.Bottom ;
            }

            dgvProduct.Height = dgvProductBatches.Height= pnlProductBatches.Height-20;
            lblproductName.Top = dgvProduct.Height + 3;

          
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only keys typed in these listed columns go through ZenbeVia.General.IsNumeric; keys
            // in any other column reach the text box unchanged.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Item Name":
                case "Nomenclature":
                case "Product":
                case "Rate":
                case "PurRate":
                case "SerialNo":
                case "SAmt":
                case "Category":
                case "Unit":
                case "Product Type":
                case "Product Brand":
                case "Batch Name":
                case "Code":
                case "Quantity":
                    ZenbeVia.General.IsNumeric(sender, e);
                   
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }      

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
