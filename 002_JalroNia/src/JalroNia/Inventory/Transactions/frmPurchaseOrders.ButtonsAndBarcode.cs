/*
 * Handles the purchase-order form's buttons and item-entry helpers. Delete and Edit first ask an
 * InventoryTransactionMaster for the voucher's edit lock and go ahead only when it returns an
 * empty string; Edit then stores machine, user and time as the new lock. Save wraps Save(), a
 * value check and, for new vouchers, converted-order links in one DB transaction. It commits only
 * when the returned id is positive and the check passes, then resets the form and fetches the next
 * voucher number. Label printing reads grid rows into a BarCode object or a text layout file, and
 * the item popup fills grid rows from the current row down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Deletes the loaded voucher, but only when no other session holds its edit lock and the
        /// user confirms the prompt.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();
            // TType and the master id are set before SelectTransactionEditMode so the lock lookup
            // targets this voucher; Edit passes a different TType code for the same lookup.
            obj.TType = Char.ConvertFromUtf32(79);
            obj.InvTransactionMasterID = InvTransMasterID;
            string Message = "";
            Message = obj.SelectTransactionEditMode();
            // An empty string means the voucher is free; any other text is lock information to
            // show instead.
            if (Message == "")
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    // If the transaction cannot start, only a message is shown and nothing is
                    // deleted.
                    if (!DB.BeginTrans(""))
                    { ZenbeVia.General.ShowMessageBox("Fatal Error...Cannot delete data..", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }
                    else
                    {
                        // DeleteInvTransaction and DeleteConvertedTransactions run inside the same
                        // transaction, so a single commit or rollback covers both.
                        if (DeleteInvTransaction() == true)
                        {
                            obj.DeleteConvertedTransactions(InvTransMasterID);
                            // The audit text reads the prefix and number text boxes, so it has to
                            // run before ClearControls empties them.
                            ZenbeVia.General.SaveUserActions("Deleted" + " " + VOUCHERTYPE + " " + "Vouch" + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Deleted", "-", txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls();
                        }
                        else
                        { DB.RollbackTrans(); }
                    }

                }
            }
            else
            {
                // The lock text must split into at least three ';'-separated parts: part 1 is
                // shown as the user, and parts 0 and 2 are joined after "from".
                string[] Arr = Message.Split(';');
                ZenbeVia.General.ShowMessageBox("Cannot Delete,Being Edited by " + Arr[1] + " from " + Arr[0] + Arr[2], "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Puts the form into edit mode when the voucher is free; isEdit makes btnSave_Click take
        /// the update branch instead of creating a new voucher.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();
            obj.TType = Char.ConvertFromUtf32(69);
            obj.InvTransactionMasterID = InvTransMasterID;
            string Message = "";
            Message = obj.SelectTransactionEditMode();
            if (Message == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with edit rights on this form, while Delete,
                // Print and Edit are turned off for the whole edit session.
                if (UserRights.HasEditRight(this.FormCode) == true) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The lock is recorded as machine name, user name and current time separated by
                // commas, then written through UpdateTransactionEditMode.
                obj.EditRemarks = Environment.MachineName + "," + ZenbeVia.General.LOGGED_USERNAME + "," + DateTime.Now.ToString();
                obj.UpdateTransactionEditMode();
            }
            else 
            {
                string[] Arr = Message.Split(';');
                ZenbeVia.General.ShowMessageBox("Cannot Edit,Being Edited by " + Arr[1] + " from " + Arr[0] + Arr[2], "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Saves a new or edited voucher in one DB transaction; a non-empty SYNCSTATUS blocks every
        /// change before validation runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Real Time Synchronization is Turned on. You cannot make "  +Environment.NewLine + "any changes at this stage. Please contact "  + Environment.NewLine + "IxdeLia Support Team.","Data Sync",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                return;
            }
            String sMessage = "";
            if (Validate())
            {
                Random RandomKeyGenerator = new Random();
                // Random.Next excludes its upper bound, so RandomKey falls in 1001 to 999998.
                RandomKey = RandomKeyGenerator.Next(1001,999999);    
                // The GUID is created only once, in upper case, so a voucher that already has one
                // keeps it across saves.
                if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                
                if (!DB.BeginTrans(""))
                { ZenbeVia.General.ShowMessageBox("Fatal Error...Cannot add data...", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }
                else
                {
                    // isEdit false means a new voucher: only this branch also saves converted
                    // pending-order links.
                    if (isEdit == false)
                    {
                        
                        // Save returns the voucher master id, and a value of 0 or less counts as
                        // failure.
                        long Vr_No = Save();
                        bool TransactionStatus = false;
                        
                        TransactionStatus = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, Vr_No);
                        // The "Inappropriate Transaction" message is set only when Save succeeded
                        // but the value check failed; a failed Save rolls back with no message
                        // from here.
                        if (TransactionStatus == false && Vr_No > 0) sMessage = "Fatal:Inappropriate Transaction";
                        if (Vr_No > 0 & TransactionStatus == true)
                        {
                            // Converted-order links are written only when pending order ids were
                            // collected, and they share the transaction, so a rollback drops them
                            // too.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(Vr_No);
                            }
                            // CommitTrans can itself fail, and then the transaction is rolled back
                            // and the form keeps its data.
                            if (DB.CommitTrans())
                            {
                                // The voucher number for the audit entry is looked up by master id
                                // after the commit, because the new number exists only in the
                                // database.
                                string VoucherNo = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(Vr_No);
                                ZenbeVia.General.SaveUserActions("Added" + " " + VoucherNo, "Added", FormCode, "");
                                // Printing uses Vr_No, not the form fields, so it still works
                                // after ClearControls.
                                if (chkPrintAfterSave.Checked) PrintVoucher(Vr_No, false, "");
                                ClearControls();
                                // After a successful save the form is cleared, conversion mode is
                                // reset and the next voucher number is fetched, ready for a new
                                // entry.
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (sMessage != "") ZenbeVia.General.ShowMessageBox(sMessage, "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }

                    }
                    else
                    {
                                                              
                        // The edit branch runs the same Save and value check but writes no
                        // converted-order links, and its audit text comes from the voucher text
                        // boxes.
                        long Vr_No = Save();
                        bool TransactionStatus = false;
                        TransactionStatus = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, Vr_No);
                        if (TransactionStatus == false && Vr_No > 0) sMessage = "Fatal:Inappropriate Transaction";
                        if (Vr_No > 0 & TransactionStatus == true)
                        {
                            if (DB.CommitTrans())
                            {
                                ZenbeVia.General.SaveUserActions("Edited" + " " + VOUCHERTYPE + " " + "Vouch" + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Edited", "-", txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked) PrintVoucher(Vr_No, false, "");
                                ClearControls();
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (sMessage != "") ZenbeVia.General.ShowMessageBox(sMessage, "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// Only runs CreateBatch; the barcode button calls the same method before printing labels.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreateBatch();
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the current row's SPrice from PPrice, MgMarkup and SPricePercentage; if
        /// SPricePercentage is 0 the existing price is left as it is.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SalesPrice = 0;
            double Cp = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["PPrice"].Value);
            double Per = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["MgMarkup"].Value);
            double per1 = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["SPricePercentage"].Value);
            SalesPrice = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["SPrice"].Value);
            if (per1 == 0) return;
            // A markup of 0 is treated as 1, so the division below never divides by zero.
            if (Per == 0) Per = 1;
            Cp = Cp / Per;
			if (Cp != 0)
            {
                // Example: PPrice 200, MgMarkup 2 and percentage 25 give Cp 100, then 100 + 25 =
                // 125, which is stored as "125.00".
                SalesPrice = (Cp + ((Cp * per1) / 100));
                
            }
            else
            { 
                SalesPrice =0; 
            }
			// Math.Round uses round-half-to-even by default, so 112.5 becomes 112 and 113.5
			// becomes 114.
			SalesPrice = Math.Round(SalesPrice);
            this.dgvInventory.CurrentRow.Cells["SPrice"].Value = SalesPrice.ToString("0.00");

        }		
        /// <summary>
        /// Queues labels for grid rows that have no barcode yet, then prints them in one PrintLabel
        /// call; any exception is shown as a message, and labels are not printed.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                bool Proceed = false;
                JalroNia.General.BarCode BarcodeClass = new JalroNia.General.BarCode();
                string PartyCode = GetPartyCode();
                // The last grid row is skipped, and the loop stops at the first row with an empty
                // PRODUCTID, so rows after a gap are ignored.
                for (int i = 0; i < this.dgvInventory.Rows.Count - 1; i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["PRODUCTID"].FormattedValue.ToString() == "") break;
                    if (this.dgvInventory.Rows[i].Cells["BARCODE"].FormattedValue.ToString() == "")
                    {
                        int Label = 0;

                        if (Label == 0)
                        {
                            
                            // The label count equals the row quantity; text that is not an integer
                            // throws and ends the whole run in the catch below.
                            Label = Label = Convert.ToInt32(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        }

                        if (Label > 0 )
                        {
                            BarcodeClass.AutoBarCode = this.dgvInventory.Rows[i].Cells["BARCODE"].FormattedValue.ToString();
                            BarcodeClass.ProductCode = this.dgvInventory.Rows[i].Cells["PRODUCTCODE"].FormattedValue.ToString();
                            BarcodeClass.ProductName = this.dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            BarcodeClass.Size = this.dgvInventory.Rows[i].Cells["SIZE"].FormattedValue.ToString();
                            BarcodeClass.PPrice = Convert.ToDouble("" + this.dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                            BarcodeClass.Cost = Convert.ToDouble("" + this.dgvInventory.Rows[i].Cells["BCost"].FormattedValue.ToString());
                            BarcodeClass.SPrice = Convert.ToDouble("" + this.dgvInventory.Rows[i].Cells["Sprice"].FormattedValue.ToString());
                            BarcodeClass.MRP = Convert.ToDouble("" + this.dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            BarcodeClass.SINo = (i + 1).ToString();
                            BarcodeClass.Qty = Convert.ToInt32(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                            BarcodeClass.PartyCode = PartyCode;
                            BarcodeClass.Unit = this.dgvInventory.Rows[i].Cells["VUnit"].FormattedValue.ToString();
                            BarcodeClass.Batch = "";
                            BarcodeClass.VocuherNo = this.txtVrNumber.Text;
                            BarcodeClass.TransDate = this.dtpTransDate.Value.ToShortDateString();                        
                            BarcodeClass.AddLabels(Label);
                            // ITEMNO is set to "1" on each row that was queued for labels.
                            this.dgvInventory.Rows[i].Cells["ITEMNO"].Value = "1";
                            Proceed = true;
                        }
                    }
                }
                // PrintLabel runs once, and only if at least one row with a positive quantity was
                // queued.
                if (Proceed == true)
                {
                    BarcodeClass.PrintLabel();
                    
                }
            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "Barcode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
                       
        }
        /// <summary>
        /// Fills BarcodeLayout.txt from the startup folder with one row's values, writes the result
        /// to temp.prn and starts lpr.exe.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            // temp.prn is a relative path, so it is created in the current working directory
            // rather than the startup folder.
            System.IO.StreamWriter dataFile = new System.IO.StreamWriter("temp.prn");
            System.IO.StreamReader Labelfile = new System.IO.StreamReader(System.IO.Path.Combine(Application.StartupPath, "BarcodeLayout.txt"));
            string l_strline = "";
            int noOfLines = 2;            
            int Label = 1;
            string PartyCode="";
            PartyCode = GetPartyCode();              
            while (!Labelfile.EndOfStream)
            {
                l_strline = Labelfile.ReadLine();
                // Cell values are read with Value.ToString(), so a null value in any of these
                // cells throws.
                l_strline = l_strline.Replace("<AUTOBARCODE>", this.dgvInventory.Rows[Row].Cells["BARCODE"].Value.ToString());
                l_strline = l_strline.Replace("<PRODUCTNAME>", this.dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());
                l_strline = l_strline.Replace("<PRODUCTDESC>", this.dgvInventory.Rows[Row].Cells["PartyProductLongName"].Value.ToString());
                l_strline = l_strline.Replace("<PRODUCTCODE>", this.dgvInventory.Rows[Row].Cells["ProductCode"].Value.ToString());
                l_strline = l_strline.Replace("<PARTYPRODUCTCODE>", this.dgvInventory.Rows[Row].Cells["AliasProductCode"].Value.ToString());
                l_strline = l_strline.Replace("<SIZE>", this.dgvInventory.Rows[Row].Cells["Size"].Value.ToString());
                // Cost and sales price are not written as plain numbers; both pass through
                // GetPurchasePriceCode first.
                l_strline = l_strline.Replace("<COST>", ZenbeVia.General.GetPurchasePriceCode(this.dgvInventory.Rows[Row].Cells["PPrice"].Value.ToString()));
                l_strline = l_strline.Replace("<SALESPRICE>", ZenbeVia.General. GetPurchasePriceCode(this.dgvInventory.Rows[Row].Cells["Sprice"].Value.ToString()));
                l_strline = l_strline.Replace("<PARTYNAME>", PartyCode);
                // A second pass blanks any placeholder text still present after the row values are
                // substituted.
                l_strline = l_strline.Replace("<AUTOBARCODE>", "");
                l_strline = l_strline.Replace("<PRODUCTNAME>", "");
                l_strline = l_strline.Replace("<PRODUCTCODE>", "");
                l_strline = l_strline.Replace("<PARTYPRODUCTCODE>", "");
                l_strline = l_strline.Replace("<SIZE>", "");
                l_strline = l_strline.Replace("<COST>", "");
                l_strline = l_strline.Replace("<SALESPRICE>", "");
                l_strline = l_strline.Replace("<PARTYNAME>", "");
                Label = Convert.ToInt32("" + this.dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString());

                if (Label > 0)
                {
                    // Two labels fit per printed line, so the count is Qty divided by 2 rounded
                    // up: Qty 5 gives 2 + 1 = 3 and Qty 4 gives 2; a Qty of zero or less gives 1.
                    Label = Label / noOfLines + ((Label % noOfLines) > 0 ? 1 : 0);
                }
                else
                {
                    Label =1;
                }
                l_strline = l_strline.Replace("<NOOFLABELS>", Label.ToString());
                dataFile.WriteLine(l_strline);
                l_strline = "";
            }
            // Both files are closed before lpr.exe starts, so the program reads a complete
            // temp.prn.
            dataFile.Close();
            Labelfile.Close();
            // lpr.exe is started with no arguments and no window, and it is not waited on.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "lpr.exe"));
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            System.Diagnostics.Process.Start(startInfo);
        }
        /// <summary>
        /// Asks for confirmation only when the grand total is non-zero; GetNextVrNo runs even when
        /// the user answers No.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(this.lblGrandTotal.Text) != 0)
            { 
                if (ZenbeVia.General.ShowMessageBox("Clear Sales..", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls();
                    // isInvokingTrans is reset only after a confirmed clear, not on the direct
                    // ClearControls path below.
                    isInvokingTrans = false;
                }
            }
            else ClearControls();
            GetNextVrNo();           
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // Both order menus are shown only for branch 1; the pending-orders menu is also hidden
            // for one VOUCHERTYPE code.
            if (ZenbeVia.General.BRANCHID == 1)
            {
                mnuConsolidatedPurchaseOrder.Visible = true;
                if (VOUCHERTYPE != Char.ConvertFromUtf32(85))
                {
                    mnuPendingPurchaseOrders.Visible = true;
                }
            }
            ShowUseSupplierProductCode();
        }        

        /// <summary>
        /// Sets the batch panel to 300 pixels and shrinks it by any overhang past the form's
        /// bottom. Example: bottom 900 against 800 gives height 200, grids 180 and label top 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
       
        /// <summary>
        /// The criterion decides which of the first three popup arguments gets the search text:
        /// Code or ShotcutCode the first, PartyProductCode the second, Name the third.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
            {
                
                int W_ID = -1;
                if (SearchCriteria == "Code" || SearchCriteria == "ShotcutCode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", this.VOUCHERTYPE, W_ID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "PartyProductCode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", this.VOUCHERTYPE, W_ID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, this.VOUCHERTYPE, W_ID, chkInSearch.Checked).ShowDialog();
                }
                // The popup is modal, so the selection list is read after it closes; any other
                // criterion opens no popup, but the list is still checked.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item into consecutive grid rows starting at the current row.
        /// Example: current row 3 and two items fill rows 3 and 4.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int RowIndex = 0;
            // The auto summary is turned off while rows are filled and turned back on and
            // recalculated at the end, even if an exception cuts the loop short.
            if (dgvInventory.ShowAutoSummary == true) this.dgvInventory.ShowAutoSummary = false;
            try
            {
                RowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string ProductCode = ZenbeVia.General.listItemSelected[i].AutoBarcode;    
                    this.dgvInventory.Rows[RowIndex].Cells["Item"].Value = ProductCode;
                    // The current cell is moved to the row being filled before
                    // LoadProductDetailsByAutoBarcode runs on that row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,RowIndex];         
                    try
                    {
                        // The warehouse id is tagged on the Item cell before the product details
                        // load, and any error here is ignored.
                        this.dgvInventory.Rows[RowIndex].Cells["Item"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception Ex1)
                    { }
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        this.dgvInventory.Rows[RowIndex].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        this.dgvInventory.Rows[RowIndex].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception Ex2)
                    { }
                    RowIndex++;
                }
            }
            catch (Exception Ex)
            { }
            if (this.dgvInventory.ShowAutoSummary == false) this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            // The search text is kept only when the current cell ends up in the Qty column;
            // otherwise it is cleared.
            if (dgvInventory.CurrentCell.ColumnIndex != this.dgvInventory.Columns["Qty"].Index)
            {
                txtData.Text = "";
            }
        }        

       
       
    }    
}
