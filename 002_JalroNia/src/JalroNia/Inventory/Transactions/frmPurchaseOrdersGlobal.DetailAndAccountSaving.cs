/*
 * Turns the grid rows of a purchase-type voucher into inventory detail records, and posts an
 * accounts master with a party line and, when there is tax, a tax line. It also prints the
 * voucher, subject to an approval setting, and prepares, resets and fills in batches for the form.
 * SaveInvTransDetails and the account methods both read the shared grid (dgvInventory),
 * VOUCHERTYPE, FORMTYPE and the total labels. SaveAccounts runs SaveAccMaster and then
 * SaveAccDetails. SaveAccDetails passes one detail object by ref to the party and tax writers, so
 * the tax line inherits every field the party line does not overwrite. Rows reaching
 * SaveInvTransDetails need a numeric BarcodeID, which CreateBatch fills in for rows that lack one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves one inventory detail record per filled grid row under MasterID and returns the ID
        /// of the last record saved. It returns 0 when no row is saved, when any save returns 0, or
        /// when DB.DBConnectionCloseCount is positive. There is no try block, so a conversion error
        /// on a row propagates to the caller.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retValue = 0;

            // A single details object is reused for every row. Each field keeps the previous row's
            // value unless that row's pass assigns it again.
            IxdeNex.Transaction.InventoryTransactionsDetails objInvDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objInvDetails.InvTransactionMasterID = MasterID;
            objInvDetails.VoucherType = VOUCHERTYPE;

            // Rows from 0 up to dgvInventory.FirstFreeRow are scanned, but the loop also stops at
            // the first row whose SlNo shows blank.
            int nRows = dgvInventory.FirstFreeRow;
            for (int rowCnt = 0; rowCnt < nRows; rowCnt++)
            {
                if (dgvInventory.Rows[rowCnt].Cells["SlNo"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Value.ToString() throws on a null cell and Convert.ToInt64 throws on text that
                // isn't a whole number, so every row needs a BarcodeID and an ItemCode.
                objInvDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[rowCnt].Cells["BarcodeID"].Value.ToString());

                objInvDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[rowCnt].Cells["ItemCode"].Value.ToString());
                objInvDetails.Quantity = General.Val(dgvInventory.Rows[rowCnt].Cells["Quantity"].FormattedValue.ToString());
                objInvDetails.Free = General.Val(dgvInventory.Rows[rowCnt].Cells["FreeQuantity"].FormattedValue.ToString());
                objInvDetails.UnitPrice = General.Val(dgvInventory.Rows[rowCnt].Cells["PriceExcl"].FormattedValue.ToString());
                objInvDetails.UnitID = 1;
                objInvDetails.DiscountPer1 = General.Val(dgvInventory.Rows[rowCnt].Cells["Discount"].FormattedValue.ToString());
                objInvDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[rowCnt].Cells["DiscAmount"].FormattedValue.ToString());
                objInvDetails.CostPerItem = General.Val(dgvInventory.Rows[rowCnt].Cells["CostPerItem"].FormattedValue.ToString());
                // This replaces the constant 1 assigned a few lines above, so the row's UnitID
                // cell decides the unit that is saved.
                objInvDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[rowCnt].Cells["UnitID"].Value.ToString());

                // The two ifs test the same flag, so exactly one branch runs. The global branch
                // zeroes VAT and reads the CGST, SGST, IGST and cess columns. The other branch
                // sets only the VAT fields and leaves the GST fields as they were.
                if (General.IS_APP_GLOBAL)
                {
                    objInvDetails.VatPercentage = 0;
                    objInvDetails.TotalVatAmount = 0;

                    objInvDetails.CGSTPerc = General.Val(dgvInventory.Rows[rowCnt].Cells["CGSTPerc"].FormattedValue.ToString());
                    objInvDetails.CGST = General.Val(dgvInventory.Rows[rowCnt].Cells["CGSTValue"].FormattedValue.ToString());
                    objInvDetails.SGSTPerc = General.Val(dgvInventory.Rows[rowCnt].Cells["SGSTPerc"].FormattedValue.ToString());
                    objInvDetails.SGST = General.Val(dgvInventory.Rows[rowCnt].Cells["SGSTValue"].FormattedValue.ToString());
                    objInvDetails.IGSTPerc = General.Val(dgvInventory.Rows[rowCnt].Cells["IGSTPerc"].FormattedValue.ToString());
                    objInvDetails.IGST = General.Val(dgvInventory.Rows[rowCnt].Cells["IGSTValue"].FormattedValue.ToString());
                    // Cess percentages come from the TaxPerc3 and TaxPerc4 columns, while their
                    // amounts come from Cess and AdditionalCess.
                    objInvDetails.CessPerc = General.Val(dgvInventory.Rows[rowCnt].Cells["TaxPerc3"].FormattedValue.ToString());
                    objInvDetails.Cess = General.Val(dgvInventory.Rows[rowCnt].Cells["Cess"].FormattedValue.ToString());
                    objInvDetails.AdditionalCessPerc = General.Val(dgvInventory.Rows[rowCnt].Cells["TaxPerc4"].FormattedValue.ToString());
                    objInvDetails.AdditionalCess = General.Val(dgvInventory.Rows[rowCnt].Cells["AdditionalCess"].FormattedValue.ToString());

                }
                if (!General.IS_APP_GLOBAL)
                {
                    objInvDetails.VatPercentage = General.Val(dgvInventory.Rows[rowCnt].Cells["VatPerc"].FormattedValue.ToString());
                    objInvDetails.TotalVatAmount = General.Val(dgvInventory.Rows[rowCnt].Cells["VatAmount"].FormattedValue.ToString());
                }
                objInvDetails.GrossValue = General.Val(dgvInventory.Rows[rowCnt].Cells["GrossValue"].FormattedValue.ToString());
                objInvDetails.NetValue = General.Val(dgvInventory.Rows[rowCnt].Cells["NetValue"].FormattedValue.ToString());
                objInvDetails.NetAmount = General.Val(dgvInventory.Rows[rowCnt].Cells["NetAmount"].FormattedValue.ToString());
                objInvDetails.Color = dgvInventory.Rows[rowCnt].Cells["Color"].FormattedValue.ToString();
                objInvDetails.InvStatus = "";
                objInvDetails.MarginPer = General.Val(dgvInventory.Rows[rowCnt].Cells["MarginPer"].FormattedValue.ToString());
                objInvDetails.StdSalesPrice = General.Val(dgvInventory.Rows[rowCnt].Cells["SalesPrice"].FormattedValue.ToString());
                objInvDetails.Specification = dgvInventory.Rows[rowCnt].Cells["Specification"].FormattedValue.ToString();
                // This overwrites the value taken from the CostPerItem column earlier, so the
                // CostWithTax column is what gets saved as CostPerItem.
                objInvDetails.CostPerItem = General.Val(dgvInventory.Rows[rowCnt].Cells["CostWithTax"].FormattedValue.ToString());
                objInvDetails.TotalProfit = General.Val(dgvInventory.Rows[rowCnt].Cells["Profit"].FormattedValue.ToString());
                objInvDetails.BarcodeQty = General.Val(dgvInventory.Rows[rowCnt].Cells["BarcodeQty"].FormattedValue.ToString());
                objInvDetails.ProductDescription = dgvInventory.Rows[rowCnt].Cells["ProductDescription"].FormattedValue.ToString();
                // With warehouses enabled, every row takes the warehouse chosen in cbWarehouse,
                // and an empty selection becomes -1. Otherwise every row is stored under warehouse
                // 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    objInvDetails.WareHouseID = Convert.ToInt64(string.IsNullOrEmpty(cbWarehouse.SelectedValue?.ToString()) ? "-1" : cbWarehouse.SelectedValue.ToString());
                }
                else
                    objInvDetails.WareHouseID = 1;
                // A blank RefBranchID cell is stored as -1. Any other text must parse as an int.
                objInvDetails.RefBranchID = Convert.ToInt32(dgvInventory.Rows[rowCnt].Cells["RefBranchID"].FormattedValue.ToString() == "" ? "-1" : dgvInventory.Rows[rowCnt].Cells["RefBranchID"].FormattedValue.ToString());
                objInvDetails.PO_PITransDetailIDs = dgvInventory.Rows[rowCnt].Cells["PO_PITransDetailIDs"].FormattedValue.ToString();
                // The quantities are read from the Tag of the PO_PITransDetailIDs cell. If the Tag
                // is null, the exception is swallowed and the field keeps its previous value.
                try
                {
                    objInvDetails.PO_PITransDetailQtys = dgvInventory.Rows[rowCnt].Cells["PO_PITransDetailIDs"].Tag.ToString();
                }
                catch (Exception)
                {
                }
                objInvDetails.RandomKey = RandomKey;
                retValue = objInvDetails.SaveDetails();
                // Returning early does not undo the rows already saved in earlier passes.
                if (retValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    return 0;
                }

            }

            // If the first row is blank, no save happens and 0 is returned, which looks the same
            // as a failure.
            return retValue;
        }
        /// <summary>
        /// Returns true only when both the master ID and the detail result are positive. Any
        /// exception becomes false. A master saved before a failing detail save is not removed
        /// here.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long accTransMasterID = 0;

                accTransMasterID = SaveAccMaster(InvTransMasterID);
                if (accTransMasterID > 0)
                {
                    if (SaveAccDetails(accTransMasterID) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds one accounts master linked to the inventory transaction and returns the ID from
        /// Save(). Any exception yields 0.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long retValue = 0;
            CydaVo.Transactions.AccTransactionMaster objAccMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                objAccMaster.AccTransactionMasterID = 0;
                objAccMaster.InvTransactionID = InvTransMasterID;
                objAccMaster.BankDate = DateTime.Today;
                objAccMaster.CheckBouncedDate = DateTime.Today;
                objAccMaster.CommonNarration = "";
                objAccMaster.CostCentreID = 0;
                objAccMaster.CreditNoteTransID = 0;
                objAccMaster.CurrencyID = 1;
                objAccMaster.CurrencyRate = 1;
                objAccMaster.DebitNoteTransID = 0;
                objAccMaster.DepartmentID = 1;
                // The due date is simply the transaction date.
                objAccMaster.DueDate = dtpTransDate.Value;
                objAccMaster.EmpIncentive = 0;
                // Convert.ToInt32 turns a null SelectedValue into 0, so having no employee
                // selected does not throw.
                objAccMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                objAccMaster.FormType = FORMTYPE;
                objAccMaster.isEdit = isEdit;
                objAccMaster.IsPosted = true;
                objAccMaster.OnlineTrans = "";
                objAccMaster.Particulars = cbParty.Text;
                objAccMaster.ReferenceDate = dtpRefDate.Value;
                objAccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                objAccMaster.Remarks = "";

                // The voucher type picks the side. For example, a Purchase with lblGrandTotal
                // "1250" gives DR, TotalDebit 1250 and TotalCredit 0. Types not listed, including
                // PurchaseOrder, which Initialize checks for, leave DrCr, TotalDebit and
                // TotalCredit unassigned here.
                switch (VOUCHERTYPE)
                {
                    case VoucherTypes.Sales:
                    case VoucherTypes.Purchase:
                    case VoucherTypes.DebitNote:
                        objAccMaster.DrCr = "DR";
                        objAccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        objAccMaster.TotalCredit = 0;
                        break;
                        
                    case VoucherTypes.Receipt:
                    case VoucherTypes.Payment:
                    case VoucherTypes.CreditNote:
                        objAccMaster.DrCr = "CR";
                        objAccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        objAccMaster.TotalDebit = 0;
                        break;
                    
                }
               
                objAccMaster.TotDiscount = 0;
                objAccMaster.TransactionDate = dtpTransDate.Value;
                objAccMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                objAccMaster.VoucherPrefix = txtVrPrefix.Text;
                objAccMaster.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every call, so each save gets a new UUID even when
                // editing.
                objAccMaster.UUID = System.Guid.NewGuid().ToString();
                retValue = objAccMaster.Save();
            }
            catch (Exception)
            {
                retValue = 0;
            }
            return retValue;
        }
        /// <summary>
        /// Writes the party line and then, only when lblTotTax is above zero, a tax line. Both go
        /// under MasterID through the same detail object. With lblTotTax "0", only the party line
        /// is written.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {

            long retValue = 0;
            long tmpAccTransDetailID = 0;

            long tmpLedgerID = 0;
            CydaVo.Transactions.AccTransactionDetails objDetails = new CydaVo.Transactions.AccTransactionDetails();

            objDetails.AccTransactionMasterID = MasterID;
            objDetails.AdjAmount = 0;
            // Bank and cheque-bounced dates are set to a fixed 1 Jan 1753 value, which both lines
            // carry.
            objDetails.BankDate = Convert.ToDateTime("01-Jan-1753");
            objDetails.CheckBouncedDate = Convert.ToDateTime("01-Jan-1753");
            objDetails.CheckStatus = "";


            objDetails.ChequeNumber = "";
            objDetails.CurrencyID = 1;

            objDetails.Discount = 0;
            objDetails.ExchangeRate = 1;
            objDetails.Incentives = 0;
            objDetails.isDisplay = true;
            // isDr is true for both lines, because the tax writer does not change it.
            objDetails.isDr = true;
            // The remarks text is the party line's narration. The tax line replaces it with "Tax".
            objDetails.Narration = txtRemarks.Text;
            objDetails.ProjectSiteID = 0;

            // Passing by ref lets the tax writer reuse the currency, rate and date settings above,
            // while it overwrites only the ledger fields, amount and narration.
            tmpLedgerID = SavePartyAccountDetails(ref objDetails);
            if (tmpLedgerID <= 0)
            {
                return tmpLedgerID;
            }

            if (General.Val(lblTotTax.Text) > 0 )
            {
                tmpLedgerID = SaveTaxAccountDetails(ref objDetails);
            }

            // Returns the tax line's ID when one was posted, otherwise the party line's ID. A
            // failed party line returns at once, before any tax line is written. A result of 0
            // signals failure to SaveAccounts.
            return tmpLedgerID;
        }

        /// <summary>
        /// Posts the grand total against the default purchase ledger, with the selected party as
        /// both the related and the particulars ledger. It returns the new detail ID.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long tmpAccTransDetailID = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            tmpAccTransDetailID = TD.Save();

            return tmpAccTransDetailID;
        }
        /// <summary>
        /// Posts the total tax to the purchase tax ledger. The related and particulars ledger is
        /// the default purchase account, not the party.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long tmpAccTransDetailID = 0;
            TD.LedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.Narration = "Tax";
            TD.Amount = General.Val(lblTotTax.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            tmpAccTransDetailID = TD.Save();
            return tmpAccTransDetailID;
        }
        private long SaveBillwiseDetails()
        {

            return 0;
        }
        private bool Delete()
        {
            

            

            return true;
        }
        private void LoadDetails()
        {
            
            
            
        }
       
        private void GetNextVoucherNumber()
        {

             
             
                 
        }
        /// <summary>
        /// Prints when POApprovedString is exactly "APPROVED" or when approval before printing is
        /// not required. Otherwise it only shows a message.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool ISReprint = false, string DesignType = "")
        {
            if (POApprovedString == "APPROVED" || !ZenbeVia.Settings.InventorySettings.NeedPOApprovalForPrintout)
            {
                // The "NEW" style hands off to PrintVoucher_Std and returns. That path skips the
                // user-action log and the print-detail insert below, and ignores DesignType.
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "NEW")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }

                // The instance is not kept. The output date is today's short date and the preview
                // flag comes from chkPrintPreview.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID,
                                      VOUCHERTYPE, FORMTYPE,
                                      true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false,
                                      DesignType);

                // The log entry names the print action, voucher type, form type and the joined
                // prefix and number, for example prefix "PO" with number "12" gives "PO12".
                General.SaveUserActions(Captions.PRINT + VOUCHERTYPE + " Trans. of " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, Miscellaneous.PRINT, InvTransMasterID.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans objPrint = new JalroNia.Accounts.Transactions.PrintTrans();
                // Records the print using the form-level AccTransMasterID alongside the inventory
                // master ID.
                objPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
            }
            else
            {
                General.ShowMessageBox(ErrorMessages.APPROVING_NEEDED_BEFORE_PRINTING, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #region Buttons

        private void saveButton1_Click(object sender, System.EventArgs e)
        {
           
        }

        private void editButton1_Click(object sender, System.EventArgs e)
        {

            

            
            
        }

        
        #endregion
       

        /// <summary>
        /// The approval button and status label stay visible only for purchase orders. Setup of
        /// dates, grid rows, combos, voucher number, default party and employee runs only when
        /// isInvokingTrans is false. The status controls depend on DBID_VALUE alone and are shown
        /// whether or not the transaction is being invoked.
        /// </summary>
        private void Initialize()
        {
            if (VOUCHERTYPE != VoucherTypes.PurchaseOrder)
            {
                btnApprovePO.Visible = false;
                lblPOApprovalStatus.Visible = false;
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // 1000 blank rows are added up front. SaveInvTransDetails and CreateBatch treat
                // the first row with a blank SlNo as the end of the data.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];

                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                // The price category is loaded and then left unselected.
                cbPriceCategory.SelectedIndex = -1;
                GetNextVrNo();

                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    // A failed preselection of the logged-in employee is ignored, so the combo
                    // stays as it was.
                    try { cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString(); } catch (Exception) { }

                    // Only when the trimmed DBID_VALUE matches this exact text is the employee
                    // combo locked to the preselected employee.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "O.A.M")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
            }
            if (ZenbeVia.General.DBID_VALUE == "GPS/DHI")
            {
                cbStatus.Visible = true;
                btnChangeStatus.Visible = true;
            }
            
        }
        /// <summary>
        /// Asks General.getLastVoucherNumber for the next prefix and number, passing the current
        /// prefix and the prefix checkbox. It writes the returned values back into the two text
        /// boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string tmpPrefix = "";
            long tmpVrNo = 1;

            ZenbeVia.General.getLastVoucherNumber(FORMTYPE,VOUCHERTYPE , 
                                                    txtVrPrefix.Text, chkEnableVrPrefix.Checked,
                                                    ref tmpPrefix, ref tmpVrNo);
            txtVrPrefix.Text = tmpPrefix;
            txtVrNumber.Text = tmpVrNo.ToString();
        }

        /// <summary>
        /// Resets the form for a new voucher. It zeroes the master IDs, clears the texts and grid,
        /// restores the default cash party and software date, disables the action buttons and
        /// clears the edit flags.
        /// </summary>
        private void ClearControls()
        {
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRefNo.Text = "";
            
            // This chained assignment clears both txtPartyName and POApprovedString, so a new
            // voucher starts out unapproved for printing.
            txtPartyName.Text =
            POApprovedString = "";
            txtAddress.Text = "";
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            btnApprovePO.Visible = false;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            
            // All five boxes and lblGrandTotal get "0" here, but lblGrandTotal is set again just
            // below, so it ends up showing "TOTAL".
            txtBillDiscount.Text =
            txtNetAmount.Text =
            ((Control)lblTotTax).Text = 
            txtAdditionalAmount.Text =
            txtRoundAmt.Text = lblGrandTotal.Text = "0";
            GuId_Transaction = "";
            lblGrandTotal.Text = "TOTAL";
            lblPOApprovalStatus.Text = "";
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            // These buttons are disabled before EnableControls runs.
            btnSave.Enabled =
            btnEdit.Enabled =
            btnDelete.Enabled =
            btnPrint.Enabled = false;
            
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

            // lblTotTax is a lookup-style editor, so its list is detached and its value reset
            // separately from the Text set above.
            lblTotTax.Properties.DataSource = null;
            lblTotTax.EditValue = "0";
        }
            /// <summary>
            /// For each filled row with a blank BarcodeID, creates a product batch from the row's
            /// item, prices, brand and specification, then writes the new AutoBarcode and batch ID
            /// back into the row. Any exception ends the loop silently, so the rows after a failing
            /// one get no batch.
            /// </summary>
            private void CreateBatch()
            {
                try
                {
                    // The loop stops one row before Rows.Count and also at the first blank SlNo.
                    for (int cnt = 0; cnt < dgvInventory.Rows.Count - 1; cnt++)
                    {
                        if (dgvInventory.Rows[cnt].Cells["SlNo"].FormattedValue.ToString() == "")
                            break;

                        if (dgvInventory.Rows[cnt].Cells["BarcodeID"].FormattedValue.ToString() == "")
                        {

                            IxdeNex.Masters.Products tmpProdClass = new IxdeNex.Masters.Products();
                            tmpProdClass.ProductID = Convert.ToInt64(dgvInventory.Rows[cnt].Cells["ItemCode"].Value);
                            tmpProdClass.StdPurchasePrice = General.Val(dgvInventory.Rows[cnt].Cells["PriceExcl"].FormattedValue);
                            tmpProdClass.StdSalesPrice = General.Val(dgvInventory.Rows[cnt].Cells["SalesPrice"].FormattedValue);
                            tmpProdClass.BrandID = Convert.ToInt64(dgvInventory.Rows[cnt].Cells["BrandID"].Value);

                            // A new batch is dated as made ten years before today and expiring
                            // fifteen years after today, with today as its opening date.
                            tmpProdClass.MfgDate = DateTime.Today.AddYears(-10);
                            tmpProdClass.ExpiryDate = DateTime.Today.AddYears(15);
                            tmpProdClass.OpeningDate = DateTime.Today;
                            tmpProdClass.WarrantyPeriod = "";
                            tmpProdClass.PartNumber = "";
                            tmpProdClass.Specification = dgvInventory.Rows[cnt].Cells["Specification"].FormattedValue.ToString();

                            // Grid writes happen only when SaveBatch returns a positive value. A
                            // row whose save fails keeps its blank BarcodeID.
                            if (tmpProdClass.SaveBatch() > 0)
                            {
                                // Auto-summary is switched off while the cells are written and
                                // switched back on afterwards. An exception in between leaves it
                                // off.
                                dgvInventory.ShowAutoSummary = false;
                                dgvInventory.Rows[cnt].Cells["AutoBarcode"].Value = tmpProdClass.AutoBarcode.ToString();
                                dgvInventory.Rows[cnt].Cells["BarcodeID"].Value = tmpProdClass.ProductBatchID.ToString();
                                // Quantity defaults to 1 for each newly created batch when no
                                // quantity was entered.
                                if (General.Val(dgvInventory.Rows[cnt].Cells["Quantity"].FormattedValue) == 0)
                                    dgvInventory.Rows[cnt].Cells["Quantity"].Value = 1;
                                dgvInventory.ShowAutoSummary = true;
                            }
                        }
                    }


                }
                catch (Exception)
                {
                }

            }
        
    }
}
