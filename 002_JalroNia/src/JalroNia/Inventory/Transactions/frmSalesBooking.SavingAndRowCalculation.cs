/*
 * Builds and saves a sales booking from this form and computes each grid row's amounts as the user
 * edits. Saving runs in layers: SaveInvTranMaster writes the header and returns its ID,
 * SaveInvTransDetails writes one line per filled grid row against that ID, and SaveAccounts posts
 * the party entry and an optional tax entry against the same inventory ID. Header totals are read
 * from the grid column sums and from the tax and grand total labels, so CalculateRowAmount and
 * CalculateTotal must have run before a save for the stored figures to match the rows. Initialize
 * and ClearControls prepare the form and fetch the next voucher number, and PrintVoucher prints a
 * saved voucher and logs the action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo;
using CydaVo.Transactions;
using CydaVo.Masters;

using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {        
        #region Save Inventory Transaction

        /// <summary>
        /// Copies the form's header fields into one master record and saves it, returning the ID
        /// from SaveMaster. Any exception while reading controls or saving is caught and gives 0,
        /// so callers must treat 0 as a failed save.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Result_InvTransMasterID=0;
            InventoryTransactionMaster IM = new InventoryTransactionMaster();
            try
            {
                // A new booking sends ID 0, and an edit sends the form's current InvTransMasterID
                // so the save targets that record.
                if (!isEdit)
                {
                    IM.InvTransactionMasterID = 0;
                }
                else
                {
                    IM.InvTransactionMasterID = InvTransMasterID;
                }

                IM.TransactionDate = dtpTransDate.Value;
                IM.ActiveStatus = true;
                IM.Address1 = txtAddress.Text;
                IM.Address2 = Address2;
                IM.Address3 = Address3;
                // The mobile number is stored in the fourth address field, beside the free-text
                // address and the two stored address lines.
                IM.Address4 = txtMobileNo.Text;
                IM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                IM.AdjustMentType = "ADD_TAX";
                IM.Amount = 0;
                IM.BillDiscount = General.Val(txtBillDiscount.Text);
                // The chained assignment sets both cash received and cash returned to 0.
                IM.CashReceived = IM.CashReturned = 0;
                IM.PartyName = txtPartyName.Text;
                IM.DeliveryDate = dtpTransDate.Value;
                IM.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.DeliveryNoteNumber = "";
                IM.DespatchDocumentNumber = "";
                // Driver and delivery man share the employee chosen in cbEmployee, and the
                // salesman below is set from the same employee.
                IM.DriverID = IM.DeliveryManID;
                IM.DueDays = 0;
                IM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                IM.EmployeeIncentive = 0;
                IM.FromWarehouseID = 0;
                IM.GatePassNo = "";
                IM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount); ;
                IM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                IM.OrderNumber = 0;
                // An empty reference box, or one that does not hold a whole number, leaves the order number at 0.
                int RefOrderNumber;
                if (int.TryParse(txtRefNo.Text, out RefOrderNumber)) IM.OrderNumber = RefOrderNumber;
                IM.PurchaseInvoiceNumber = "";
                IM.QuotationNumber = 0;
                IM.ReferalAgentID = 0;
                IM.Remarks = txtRemarks.Text;
                IM.RoundAmount = 0;
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                // Prefixing "0" lets an empty selected value convert to 0. A value of 5 becomes
                // "05" and then 5. A blank warehouse box keeps the 0 set earlier.
                if (cbWarehouse.Text != "") IM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                IM.DueDate = dtpTransDate.Value;
                IM.OrderDate = dtpRefDate.Value;
                IM.PurchaseInvoiceDate = dtpRefDate.Value;
                IM.QuotationDate = dtpTransDate.Value;
                IM.DespatchDate = dtpRefDate.Value;
                IM.DespatchDocumentNumber = txtRefNo.Text;
                IM.VoucherNumber = txtVrNumber.Text;
                IM.VoucherPrefix = txtVrPrefix.Text;
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from the grid columns here. VAT and grand
                // total are instead read back from the labels, so they reflect whatever the last
                // total calculation wrote there.
                IM.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                IM.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt");
                IM.VatAmount = General.Val(lblTotTax.Text);
                IM.GrandTotal = General.Val(lblGrandTotal.Text);
                IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // The "0" prefix turns an empty card number box into 0. Text that is not a whole
                // number makes the conversion throw, which the catch turns into a returned 0.
                IM.CardOrderNo = Convert.ToInt32("0" + txtOrderCardNo.Text);
                IM.IsInvoiced = false;
                Result_InvTransMasterID = IM.SaveMaster();
                
            }
            catch (Exception ex)
            {
                Result_InvTransMasterID = 0;
            }

            return Result_InvTransMasterID;
        }

        /// <summary>
        /// Saves one detail line per filled grid row under MasterID, reusing a single details
        /// object. Each row overwrites every per-row field, while the master ID and voucher type
        /// are set once before the loop.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            
            long Result_InvTransMasterID = 0;
            
            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;
            
            ID.VoucherType = VOUCHERTYPE;
            // The loop walks rows from index 0 up to the grid's FirstFreeRow and stops at the
            // first row whose product name is blank, so rows after a gap are not saved.
            for (int Current_Row = dgvInventory.FirstFreeRow, i = 0; i < Current_Row; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") { break; }
                ID.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BatchID"].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                ID.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                ID.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                ID.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                ID.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // A row with no tax-inclusive rate stores the unit price as its rate with tax.
                if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;
                ID.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscountPercentage"].FormattedValue.ToString());
                ID.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());
                ID.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                ID.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["TaxPercentage"].FormattedValue.ToString());
                ID.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["TaxAmount"].FormattedValue.ToString());
                ID.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                ID.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                ID.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                ID.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                ID.InvStatus = "";
                // The Serial column's text is saved in the Color field.
                ID.Color =  dgvInventory.Rows[i].Cells["Serial"].FormattedValue.ToString();
                // With warehouse tracking on, every line takes the selected warehouse ("0" prefix
                // gives 0 when none is selected). Otherwise every line is assigned warehouse 1.
                if (InventorySettings.MaintainWarehouse)
                    ID.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else ID.WareHouseID = 1;
                Result_InvTransMasterID = ID.SaveDetails();
                // A failed line save, or any closed connection counted by the DB layer, ends the
                // loop and returns 0. No rollback happens here, so lines already written stay
                // written.
                if (Result_InvTransMasterID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
            }
            // Returns the ID from the last saved line. When the first row is already blank no line
            // is saved and the result is 0.
            return Result_InvTransMasterID;
        }


        #endregion Save Inventory Transaction

        #region Save Account Transaction

        /// <summary>
        /// Posts the accounting side for an inventory record. Returns true only when the master
        /// save and the detail save both return a positive ID. An exception or any zero result
        /// gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID    = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    long Result_AccTransID = SaveAccDetails(AccMasterID);
                    if (Result_AccTransID > 0)
                    {
                        return true;
                    }
                }                
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Builds the accounting master for the given inventory record and saves it, returning the
        /// new ID or 0 on any exception. The ID is always sent as 0 while the form's isEdit flag is
        /// passed through.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long Result_AccMasterID = 0;
            AccTransactionMaster AM = new AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID               = 0;
                AM.InvTransactionID                     = InvTransMasterID; 
                AM.BankDate                             = System.DateTime.Today;
                AM.CheckBouncedDate                     = System.DateTime.Today;
                AM.CommonNarration                      = "";
                AM.CostCentreID                         = 0;
                AM.CreditNoteTransID                    = 0;
                AM.CurrencyID                           = 1;
                AM.CurrencyRate                         = 1;
                AM.DebitNoteTransID                     = 0;
                AM.DepartmentID                         = 1; 
                AM.DueDate                              = dtpTransDate.Value;
                AM.EmpIncentive                         = 0;
                AM.EmployeeID                           = Convert.ToInt32(cbEmployee.SelectedValue);
                AM.FormType                             = this.FORMTYPE;
                AM.isEdit                               = isEdit;
                AM.IsPosted                             = true;     
                AM.OnlineTrans                          = "";
                AM.Particulars                          = cbParty.Text;     
                AM.ReferenceDate                        = dtpRefDate.Value;
                AM.ReferenceNumber                      = txtRefNo.Text.Trim();     
                AM.Remarks                              = "";
                // Sales, sales returns and estimates carry the grand total as a debit. The three
                // purchase types carry it as a credit. Any other voucher type matches no case and
                // leaves DrCr and both totals as the object's defaults.
                switch (this.VOUCHERTYPE)
                {
                    case "Sales":
                    case "SalesReturn":
                    case "Estimate":
                        AM.DrCr                             = "Dr";
                        AM.TotalDebit                       = General.Val(lblGrandTotal.Text);      
                        AM.TotalCredit                      = 0;                                    
                        break;
                    case "Purchase":
                    case "PurchaseReturn":
                    case "PurchaseInvoice":
                        AM.DrCr                             = "Cr";
                        AM.TotalCredit                      = General.Val(lblGrandTotal.Text);      
                        AM.TotalDebit                       = 0;                                    
                        break; 
                }                                
                AM.TotDiscount                          = 0;     
                AM.TransactionDate                      = dtpTransDate.Value;     
                // The voucher number text goes through Val before the Int64 conversion, so "12"
                // becomes 12.
                AM.VoucherNumber                        = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));     
                AM.VoucherPrefix                        = txtVrPrefix.Text;    
                AM.VoucherType                          = this.VOUCHERTYPE;
                // A fresh GUID is generated on every call, so saving the same voucher again
                // produces a different UUID.
                AM.UUID                                 = Guid.NewGuid().ToString();
                Result_AccMasterID                      = AM.Save();
            }
            catch (Exception)
            {
                Result_AccMasterID = 0;
            }
            return Result_AccMasterID;
        }



        /// <summary>
        /// Writes the party entry, then a tax entry when tax is positive and the party entry saved. Both use the same details
        /// object, so the tax entry inherits every field the party entry set except the ones it
        /// overwrites, such as narration and amount. The value returned is the tax entry's ID when
        /// tax was posted, otherwise the party entry's ID.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long Result_AccTransID1                         = 0;
            long Result_AccTransID2                         = 0;
            long Result_AccTransID                          = 0;
            AccTransactionDetails TD                        = new AccTransactionDetails();
            TD.AccTransactionMasterID                       = MasterID;
            TD.AdjAmount                                    = 0;
            // The fixed date reads as 1 January 2000 whether the culture reads day or month first.
            TD.BankDate                                     = Convert.ToDateTime("01/01/2000");
            TD.CheckStatus                                  = "PENDING";
            TD.ChequeNumber                                 = "";
            TD.CurrencyID                                   = 1;
            TD.Discount                                     = 0;
            TD.ExchangeRate                                 = 1;
            TD.Incentives                                   = 0;
            TD.isDisplay                                    = true;
            // Both the party entry and the tax entry are saved with isDr true, because the tax
            // entry reuses this object without changing the flag.
            TD.isDr                                         = true;
            TD.Narration                                    = txtRemarks.Text;
            TD.ProjectSiteID                                = 0;
            Result_AccTransID2                              = SavePartyAccountDetails(ref TD);
            // The tax entry is written only when the party entry returned a positive ID and the
            // tax label holds more than zero.
            if (Result_AccTransID2 > 0 && General.Val(lblTotTax.Text) > 0)
            {
                Result_AccTransID2                          = SaveTaxAccountDetails(ref TD);
            }

            return Result_AccTransID2;
        }

        /// <summary>
        /// Every voucher type falls through to the default case. It posts the grand total to the
        /// selected party ledger against the default sales account and returns the ID from TD.Save.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long Result_AccTransID = 0;
            switch (VOUCHERTYPE)
            {
                    
                default:
                    
                    TD.RelatedLedgerID                          = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                    TD.LedgerID                                 = Convert.ToInt64(cbParty.SelectedValue);                            
                    TD.Amount                                   = General.Val(lblGrandTotal.Text);
                    // The particulars ledger mirrors the related ledger, so this entry's
                    // particulars point at the sales account.
                    TD.ParticularsLedgerID                      = TD.RelatedLedgerID; 
                    Result_AccTransID                           = TD.Save();
                    break;
            }
            
            return Result_AccTransID;
        }

        /// <summary>
        /// Also handles every voucher type in the default case. It posts the total tax from the tax
        /// label to the default sales ledger against the sales tax account, replacing the remarks
        /// narration with a fixed text.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long Result_AccTransID = 0;
            switch (VOUCHERTYPE)
            {
                
                default:
                    
                    TD.RelatedLedgerID                          = Convert.ToInt64(InventorySettings.salesTaxAccount);
                    TD.LedgerID                                 = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                    TD.Narration                                = "TAXVATT Sales Tax";
                    TD.Amount                                   = General.Val(lblTotTax.Text);
                    TD.ParticularsLedgerID                      = TD.RelatedLedgerID; 
                    Result_AccTransID                           = TD.Save();
                    break;                    
            }
            
            return Result_AccTransID;
        }

        private long SaveBillwiseDetails()
        {
            long   Result_AccTransID = 0;
            switch (VOUCHERTYPE)
            {
                default:
                    return Result_AccTransID;                    
            }
        }

        #endregion Save Account Transaction

        #region Delete Transaction
        private bool Delete()
        {
            bool ResultTransResult = true;
            if (ResultTransResult != false)
            {
                return true;
            }
            return false;
        }

        private void LoadDetails()
        {

         }
        #endregion Delete Transaction

        
        
        private void GetNextVoucherNumber()
        {
            
        }

        /// <summary>
        /// Opens the voucher print for the saved record using today's date as text and the preview
        /// checkbox. After the print call returns, it records a user action naming the voucher
        /// type, form and prefix plus number.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID,bool isReprint = false)
       {
            try
            {
                new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false,System.DateTime.Today.ToShortDateString(),
                    chkPrintPreview.Checked, 1, isReprint);
                General.SaveUserActions("PRINT " + this.VOUCHERTYPE + " Voucher Form:" + FORMTYPE + " Type: " + txtVrPrefix.Text + txtVrNumber.Text, "*", "", txtVrPrefix.Text + txtVrNumber.Text);
                
            }
            catch (Exception) { }
        }


        private void saveButton1_Click(object sender, EventArgs e)        
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        #region  Initialize
        /// <summary>
        /// Sets up a blank booking, and only when the form was not opened by invoking an existing
        /// transaction. In that case the fields are left for the caller to fill.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // Adds 1000 empty rows so the grid is ready for typing. Detail saving later walks
                // only the rows up to FirstFreeRow.
                dgvInventory.Rows.Add(1000);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();

                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                // The price category and employee are cleared after their lists refresh, so
                // neither shows a default. The employee is then set only when a logged-in employee
                // ID is positive.
                cbPriceCategory.SelectedIndex = -1;
                GetNextVrNo();
                // The party defaults to the cash ledger from the accounts settings.
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();

            }
        }

        /// <summary>
        /// Starts from an empty prefix and number 1 and passes the current prefix text to
        /// getLastVoucherNumber. That call fills both values by reference, and they are written
        /// back to the two voucher boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string VrPrefix = "";
            long VrNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VrPrefix, ref VrNumber);
            txtVrPrefix.Text = VrPrefix;
            txtVrNumber.Text = VrNumber.ToString();
        }

        private void InitializeFormControls()
        {
            
        }

        #endregion

        #region Clear

        /// <summary>
        /// Returns the form to a new-booking state. The grid is scrolled to the top before clearing
        /// so the current cell can be placed in row 0. Passing false keeps the voucher number on
        /// screen instead of fetching the next one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            cbEmployee.SelectedIndex = -1;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            pnlProductInfo.Visible = false;
            txtPartyName.Text = "";
                this.Address2 = this.Address3 = "";
                txtOrderCardNo.Text = "0";
                txtAddress.Text = "";
                txtSRAmount.Text = "0";
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                txtMobileNo.Text = "";
                dtpTransDate.Value = General.SoftwareDate;
                txtRemarks.Text = "";
                // The summary fields are reset to "0.00" together, and the grand total is then
                // overwritten with "0".
                txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
                lblGrandTotal.Text = "0";
                
            if (LoadNextVrNo) GetNextVrNo();
            // Index 0 selects the first warehouse, so this line relies on the warehouse list
            // holding at least one item.
            cbWarehouse.SelectedIndex = 0;
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Clearing the edit flags means the next save sends master ID 0 from
            // SaveInvTranMaster.
            isEdit = false;
            IsRowEdit = false;
        }

        #endregion Clear

        #region Summary Calculation
        /// <summary>
        /// Recomputes one grid row's unit price, discount, tax and totals from its cells, then
        /// refreshes the form totals when allowed. Passing no row (-1) uses the current row, and a
        /// row with no product is left untouched. Which value leads depends on the column being
        /// edited. Editing RateWithTax derives the unit price, and editing DiscountAmt derives the
        /// discount percentage.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;
                if (dgvInventory.Rows[Current_Row].Cells["ProductName"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProductName"].Value == "") { return; }


                double Qty, Amount = 0, UnitPrice, NetValue, TaxPercenatge, RateWithTax = 0, TaxAmount = 0, Discount, DiscountPercenatge, Rate, NetAmount;

                Discount = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmt"].FormattedValue.ToString());
                DiscountPercenatge = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountPercentage"].FormattedValue.ToString());
                Qty = General.Val(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());
                TaxPercenatge = General.Val(dgvInventory.Rows[Current_Row].Cells["TaxPercentage"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.Rows[Current_Row].Cells["UnitPrice"].FormattedValue.ToString());
                RateWithTax = General.Val(dgvInventory.Rows[Current_Row].Cells["RateWithTax"].FormattedValue.ToString());
                // Editing the tax-inclusive rate backs the tax out. With rate 110, tax 10% and
                // quantity 2, the factor is 1.1, Round(110*2/1.1, 3) is 200, and 200/2 gives a
                // unit price of 100. A quantity of 0 or an empty cell is treated as 1.
                if (RateWithTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RateWithTax")
                {

                    double Vat_Factor = TaxPercenatge / 100 + 1;
                    double RatePackCheck = 1;
                    RatePackCheck = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Quantity"].Value);
                    if (RatePackCheck == 0) RatePackCheck = 1;
                    Amount = Math.Round(RateWithTax * RatePackCheck / Vat_Factor, 3);
                    Amount = Amount / RatePackCheck;
                    dgvInventory.Rows[Current_Row].Cells["UnitPrice"].Value = Amount.ToString();
                }
                else
                {
                }

                // Any positive tax-inclusive rate reprices the row, whichever column is being
                // edited. A discount takes priority over the plain tax back-out.
                if (RateWithTax > 0)
                {
                    if (Discount > 0)
                    {
                        double Vat_Factor = TaxPercenatge / 100 + 1;
                        double DiscAmt = 0;
                        // The discount is spread per unit before the tax is removed. With discount
                        // 10, quantity 2, rate 110 and tax 10%, the per-unit discount is 5 and the
                        // price is 5 + Round(105/1.1, 3) = 5 + 95.455 = 100.455.
                        DiscAmt = Discount / Qty;
                        Amount = DiscAmt + Math.Round((RateWithTax - DiscAmt) / Vat_Factor, 3);
                        dgvInventory.Rows[Current_Row].Cells["UnitPrice"].Value = Amount.ToString();
                    }
                    else if (TaxPercenatge > 0)
                    {
                        double RatePackCheck = 1;
                        double Vat_Factor = TaxPercenatge / 100 + 1;
                        RatePackCheck = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Quantity"].Value);
                        if (RatePackCheck == 0) RatePackCheck = 1;
                        Amount = Math.Round(RateWithTax * RatePackCheck / Vat_Factor, 3);
                        Amount = Amount / RatePackCheck;
                        dgvInventory.Rows[Current_Row].Cells["UnitPrice"].Value = Amount.ToString();

                    }
                }
                // When no tax-inclusive path set a price, the unit price already in the cell is
                // used.
                if (Amount == 0) Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["UnitPrice"].FormattedValue.ToString());
                // This variable named UnitPrice holds the gross line value, quantity times price.
                // It is what is written to GrossValue, for example 2 × 100 = 200.
                UnitPrice = Qty * Amount;
                // Unless the discount amount itself is being edited, a positive percentage
                // recalculates the amount. For example, 5% of 200 gives a discount of 10.
                if (DiscountPercenatge > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmt")
                {

                    if (DiscountPercenatge * UnitPrice / 100 != Discount)
                    {
                        Discount = DiscountPercenatge * UnitPrice / 100;
                    }
                }
                // Editing the discount amount reverses the direction and derives the percentage.
                // For example, 10 on a gross of 200 gives 5%.
                if (Amount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmt")
                {
                    DiscountPercenatge = 100 * Discount / UnitPrice;
                }
                else
                {
                }
                NetValue = UnitPrice - Discount;



                dgvInventory.Rows[Current_Row].Cells["NetValue"].Value = NetValue.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DiscountPercentage"].Value = DiscountPercenatge.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DiscountAmt"].Value = Discount.ToString(General.GetNumericFormat());

                // Tax is charged on the value after discount, for example 10% of 190 gives 19, and
                // is written with five decimals while the other cells use the shared numeric
                // format.
                TaxAmount = NetValue * TaxPercenatge / 100;
                dgvInventory.Rows[Current_Row].Cells["TaxAmount"].Value = TaxAmount.ToString("n5");



                NetAmount = NetValue + TaxAmount;
                dgvInventory.Rows[Current_Row].Cells["GrossValue"].Value = UnitPrice.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmount.ToString(General.GetNumericFormat());
                //Calculating Cost Price
                if (Qty != 0)
                {
                    // The cost price is the tax-inclusive net amount per unit, for example 209 / 2
                    // = 104.5. A zero quantity writes "0.00" instead.
                    dgvInventory.Rows[Current_Row].Cells["CostPrice"].Value = (NetAmount / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["CostPrice"].Value = "0.00";
                }
                // Form totals refresh on every edit when auto calculation is checked, and
                // otherwise only while the cursor is in one of the first 15 rows. The grid's auto
                // summary is switched on only for the duration of the recalculation.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception ex) { }
        }

        #endregion Summary Calculation
    }
}
