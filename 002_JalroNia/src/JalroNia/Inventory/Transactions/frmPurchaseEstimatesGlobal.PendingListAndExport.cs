/*
 * Copies pending order lines into the inventory grid, exports the form to Excel or PDF on a
 * background worker, remembers a search checkbox in a text file, and runs the panel that loads an
 * existing voucher. The Excel and PDF buttons set the shared isExel flag before they start
 * backgroundWorker1, and DoWork reads that flag to pick the output. The bar that the buttons show
 * gets progress updates and is hidden again in RunWorkerCompleted. The load panel works as a
 * chain: the voucher type picks the form types, the form type fills the prefixes, and Enter in the
 * number box or the load button fetches the voucher.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
   #region NameSpaces

   using System;
   using System.Data;
   using System.Windows.Forms;
   using DevExpress.XtraGrid.Views.Grid.ViewInfo;
   using System.IO;


   using ZenbeVia;
   using ZenbeVia.Windows.Forms;
   using IxdeNex.Transaction;
   using IxdeNex.Masters;
   using JalroNia.Accounts.Transactions;
   using TaxProEInvoice.API;
   using Microsoft.AspNetCore.StaticFiles;
   using TaxProEWB.API;

        #endregion NameSpaces
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region PendingOrders
       
        /// <summary>
        /// Reads StrPendingOrdListMasterIDs, a comma-separated list of master IDs, and appends each
        /// master's pending detail rows to the grid, starting at its first free row. VoucherTYPE
        /// decides which detail-ID column gets the source link. Nothing happens when the list is
        /// empty.
        /// </summary>
        private void LoadMultiPendingList(string VoucherTYPE ="GRN")
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // Appending "0" closes a trailing comma, so "12,15," becomes "12,15,0" and splits
                // into 12, 15 and 0. The final 0 is dropped by the check below. The field itself
                // is changed, so each call adds another "0".
                StrPendingOrdListMasterIDs += "0";
                string[] arylst;
                arylst = StrPendingOrdListMasterIDs.Split(',');
                DataSet Ds = new DataSet();
                InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
                for (int l = 0; l < arylst.Length; l = l + 1)
                {
                    // IDs of zero or less are skipped. A non-numeric entry makes Convert.ToInt64
                    // throw, and this method does not catch it.
                    if(Convert.ToInt64(arylst[l])>0)
                    {
                        Ds = master.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(arylst[l].ToString()));
                        int curRowIndex = 0;
                        // Rows are written from FirstFreeRow on, so the lines of a second master
                        // follow the first master's lines and do not overwrite them.
                        curRowIndex = dgvInventory.FirstFreeRow;
                        int inc;
                        ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                        int i = 0;
                        // Adds ten spare rows beyond the detail count. A master with 3 detail rows
                        // adds 13 rows and fills the first 3.
                        dgvInventory.Rows.Add(Ds.Tables[0].Rows.Count + 10);
                        for (int j = 0; j <= Ds.Tables[0].Rows.Count - 1; j = j + 1)
                        {
                            // inc is the grid row being filled: the start row plus the offset
                            // inside this master. With a start of 5, the rows are 5, 6, 7 and so
                            // on, and their headers read 6, 7, 8.
                            inc = i + curRowIndex;
                            i = i + 1;
                            dgvInventory.Rows[inc].HeaderCell.Value = (inc + 1).ToString();
                            // Purchase orders store the source detail ID in the purchase-estimate
                            // column. Purchase estimates store it in the sales-estimate column.
                            // The Tag holds the LinkDetailID in both cases.
                            if (VoucherTYPE == VOUCHERTYPES.PembPurchaseOrder)
                            {
                                dgvInventory.Rows[inc].Cells[colInvTransPurchaseEstDetailID].Value = Ds.Tables[0].Rows[j]["InvTransPurchaseEstDetailID"].ToString();
                                dgvInventory.Rows[inc].Cells[colInvTransPurchaseEstDetailID].Tag = Ds.Tables[0].Rows[j]["LinkDetailID"].ToString();
                            }
                            else if (VoucherTYPE == VOUCHERTYPES.PurchaseEstimate)
                            {
                                dgvInventory.Rows[inc].Cells[colInvTransSalesEstDetailID].Value = Ds.Tables[0].Rows[j]["InvTransPurchaseEstDetailID"].ToString();
                                dgvInventory.Rows[inc].Cells[colInvTransSalesEstDetailID].Tag = Ds.Tables[0].Rows[j]["LinkDetailID"].ToString();
                            }
                            dgvInventory.Rows[inc].Cells[colPOProductCode].Value = Ds.Tables[0].Rows[j]["ProductCode"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOUnit].Value = Ds.Tables[0].Rows[j]["UnitID"].ToString();
                            dgvInventory.Rows[inc].Cells[colPORemarks].Value = Ds.Tables[0].Rows[j]["Remarks"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOPrice].Value = Ds.Tables[0].Rows[j]["Price"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOQTY].Value = Ds.Tables[0].Rows[j]["Qty"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOBilledQty].Value = Ds.Tables[0].Rows[j]["BilledQuantity"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOUDC1].Value = Ds.Tables[0].Rows[j]["UDC1"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOPOBilledQty].Value = Ds.Tables[0].Rows[j]["LinkDetailID"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOPOBilledQty].Tag = Ds.Tables[0].Rows[j]["LinkDetailID"].ToString();
                            dgvInventory.Rows[inc].Cells[colPONoOfPackages].Value = Ds.Tables[0].Rows[j]["NoOfPackages"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOPackingTypeID].Value = Ds.Tables[0].Rows[j]["Package"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOProductID].Value = Ds.Tables[0].Rows[j]["ProductID"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOPODescription].Value = Ds.Tables[0].Rows[j]["Description"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOGodown].Value = Ds.Tables[0].Rows[j]["Godown"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOGodown].Tag = Ds.Tables[0].Rows[j]["Godown"].ToString();
                            dgvInventory.Rows[inc].Cells[colPODiscountRate].Value = Ds.Tables[0].Rows[j]["DiscountAmt"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOAmount].Value = Ds.Tables[0].Rows[j]["Amount"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOCGSTPer].Value = Ds.Tables[0].Rows[j]["CGSTPer"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOCGSTAmt].Value = Ds.Tables[0].Rows[j]["CGSTAmt"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOSGSTPer].Value = Ds.Tables[0].Rows[j]["SGSTPer"].ToString();
                            // Overwrites the NoOfPackages value written a few lines above, so this
                            // column always ends up as "0".
                            dgvInventory.Rows[inc].Cells[colPONoOfPackages].Value = "0";
                            dgvInventory.Rows[inc].Cells[colPONUQty].Value = Ds.Tables[0].Rows[j]["NUQty"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOSGSTAmt].Value = Ds.Tables[0].Rows[j]["SGSTAmt"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOCSGTPer].Value = "0.00";
                            dgvInventory.Rows[inc].Cells[colPOCSGTAmt].Value = "0.00";
                            dgvInventory.Rows[inc].Cells[colPOIGSTPer].Value = Ds.Tables[0].Rows[j]["IGSTPer"].ToString();
                            // Only purchase orders take SANo. If the cell then reads as zero,
                            // SAQty goes in instead. For other voucher types the cell is not set
                            // first, so the fallback depends on whatever the cell already holds.
                            if (VoucherTYPE == VOUCHERTYPES.PembPurchaseOrder) dgvInventory.Rows[inc].Cells[colPOSANo].Value = Ds.Tables[0].Rows[j]["SANo"].ToString();
                            if (General.Val(dgvInventory.Rows[inc].Cells[colPOSANo].Value) == 0) dgvInventory.Rows[inc].Cells[colPOSANo].Value = Ds.Tables[0].Rows[j]["SAQty"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOSAMasterID].Value = Ds.Tables[0].Rows[j]["SAMasterID"].ToString();
                            UnitofMeasures objUnit = new UnitofMeasures();
                            try
                            {
                                DataSet dsUnit = objUnit.LoadUnitDetails(Ds.Tables[0].Rows[j]["UnitID"].ToString(), Ds.Tables[0].Rows[j]["ProductID"].ToString());
                                double UQC = 1;
                                UQC = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["ConvertUnit"].ToString());
                                if (dsUnit.Tables[0].Rows.Count > 0)
                                {
                                    if (UQC != 1)
                                    {
                                    }
                                }
                            }
                            catch (Exception ex) { }
                            // SADate and POdate must convert with Convert.ToDateTime. An empty or
                            // malformed value throws here and stops the load.
                            dgvInventory.Rows[inc].Cells[colPODueDate].Value = System.Convert.ToDateTime(Ds.Tables[0].Rows[j]["SADate"].ToString()).ToShortDateString();
                            dgvInventory.Rows[inc].Cells[colPOPODate].Value = System.Convert.ToDateTime(Ds.Tables[0].Rows[j]["POdate"].ToString()).ToShortDateString();

                            dgvInventory.Rows[inc].Cells[colPOBilledQty].Value = Ds.Tables[0].Rows[j]["BilledQuantity"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOAmount].Value = Ds.Tables[0].Rows[j]["Amount"].ToString();
                            dgvInventory.Rows[inc].Cells[colPODiscountPer].Value = Ds.Tables[0].Rows[j]["Nfree2"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOMRP].Value = Ds.Tables[0].Rows[j]["Nfree3"].ToString();
                            dgvInventory.Rows[inc].Cells[colPOPOPack].Value = "NOP";
                            DataSet dsemp = new DataSet();
                            // The "0" prefix lets an empty EmployeeID parse as 0, while "15"
                            // becomes "015" and gives 15.
                            Emp.EmployeeID = Convert.ToInt64("0" + Ds.Tables[0].Rows[j]["EmployeeID"].ToString());
                            // Recalculates amounts after each row is filled, before the totals are
                            // worked out for the whole master.
                            CalculateRowAmount(-1);
                        }
                        // Summaries and form totals are refreshed once per master, after all of
                        // its rows are in.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                        }
                    }
                }
                txtData.Visible = false;
                // Copies the voucher numbers of the loaded orders into the remarks box.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
        #endregion
        #region Private Events

        /// <summary>
        /// Runs on the worker thread. isExel, set by the button that started the worker, chooses
        /// between an Excel export and a PDF. Any exception is discarded, and RunWorkerCompleted
        /// still hides the bar.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            try
            {
               
                if (isExel)
                {
                    // The worker is passed by ref to the grid export, which lets the export raise
                    // the ProgressChanged updates.
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    // The PDF goes to the Downloads folder under the user profile and is named
                    // after the form's title, for example "Purchase Estimate.PDF".
                    string ProfileFolderPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), @"Downloads");
                    string filename = System.IO.Path.Combine(ProfileFolderPath, this.Text + ".PDF");
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false,0,false,true, filename);
                }
            }
            catch (Exception ec)
            { }
        }

        /// <summary>
        /// Moves the export progress bar to the reported percentage. A value outside the bar's
        /// range makes the setter throw, and that exception is ignored here.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Hides the bar after either kind of export. Any exception is rethrown to the caller.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Sets isExel before the worker starts, because DoWork reads it. The export runs only when
        /// the net amount is above zero. If the worker is already busy, RunWorkerAsync throws, and
        /// the empty catch discards the error.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                isExel = true;
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();

                }
                else
                {
                    General.ShowMessageBox("Nothing to Export.");
                }
            }
            catch (Exception ex)
            { }
            

        }
        /// <summary>
        /// Overwrites MultipleVoucherSelect.txt with the checkbox state as "True" or "False". The
        /// path is relative, so the file lands in the current working directory, and
        /// SetInsearchOption reads it back from there.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    StreamWriter obj;
                    obj = new StreamWriter("MultipleVoucherSelect.txt");
                    obj.WriteLine(chkInSearch.Checked.ToString());
                    obj.Close();
                }
                catch (Exception ex)
                { }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Restores the checkbox from the first line of the settings file. A missing file or text
        /// that is not a boolean leaves the checkbox as it was.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string ApprovalRequired = "";
                StreamReader obj;
                obj = new StreamReader("MultipleVoucherSelect.txt");
                ApprovalRequired = obj.ReadLine();
                obj.Close();

                this.chkInSearch.Checked = Convert.ToBoolean(ApprovalRequired);
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Loads the voucher given by the type, prefix, number and form type. If a voucher was
        /// found, the form returns to new-entry state: Save follows the user's add right, the ID
        /// and edit flag are cleared, Edit, Delete and Print are turned off, and the next voucher
        /// number is fetched. The panel is hidden whether or not a voucher was found.
        /// </summary>
        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                LoadInvTransMaster(Vchrtype, cbprefix.Text, txtPIVno.Text, cbFormType.Text, true);
                if (InvTransMasterID > 0)
                {
                    if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true; else this.btnSave.Enabled = false;
                    InvTransMasterID = 0;
                    isEdit = false;
                    this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnPrint.Enabled = false; GetNextVrNo();
                }
                this.pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            { General.ShowMessageBox(ex.Message); }
        }
        private void cbvouchertype_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Keeps only the text before the first colon, so "PI:Purchase Invoice" gives "PI".
            // Text with no colon is kept whole.
            Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
            // Refreshes the form types for the chosen voucher type, which in turn drives the
            // prefix list.
            cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
        }
        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills cbprefix through the ref argument with the prefixes for the current voucher
            // type and form type.
            InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
        }
        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same load as the button. The null arguments are harmless, because
                // that handler does not use them.
                btnloadAllVchr_Click(null, null);
            }
        }
        /// <summary>
        /// Closing the panel also clears its fields, so the next time it opens it starts empty.
        /// </summary>
        private void btnPnlClose_Click(object sender, EventArgs e)
        {

            this.pnlLoadVoucher.Visible = false;
            clearpnlvoucher();

        }
        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        /// <summary>
        /// Works like the Excel button, but clears isExel so that DoWork writes the PDF.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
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
                    General.ShowMessageBox("Nothing to Export.");
                }
            }
            catch (Exception ex)
            { }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components and then the base form. Exceptions raised during
        /// disposal are discarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            { }
        }
    }
}
