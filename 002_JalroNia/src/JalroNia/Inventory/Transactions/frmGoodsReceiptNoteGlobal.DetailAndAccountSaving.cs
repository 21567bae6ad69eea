/*
 * Writes a goods receipt form to the database: one inventory detail row per filled grid line, then
 * an accounting voucher master and its ledger lines, then prints the voucher. SaveInvTransDetails
 * takes an inventory master ID and saves each grid row against it. SaveAccounts runs SaveAccMaster
 * and then SaveAccDetails, and the detail helpers share one AccTransactionDetails object passed by
 * ref, each overwriting its ledger fields before saving. Every step signals failure by returning
 * 0, and callers stop at the first 0.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZenbeVia;

using IxdeNex;
using IxdeNex.Transaction;

using CydaVo.Transactions;
using CydaVo.Masters;

using BriterelGroupBox = ZenbeVia.Windows.Forms.GroupBox;
using BriterelLabel = ZenbeVia.Windows.Forms.Label;
using BriterelForm = ZenbeVia.Windows.Forms.Form;
using BriterelDateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using BriterelCheckBox = ZenbeVia.Windows.Forms.CheckBox;
using BriterelButton = ZenbeVia.Windows.Forms.Button;
using BriterelDataGridView = ZenbeVia.Windows.Forms.DataGridView;
using BriterelComboBox = ZenbeVia.Windows.Forms.ComboBox;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

	public partial class frmGoodsReceiptNoteGlobal: BriterelForm
	{
        #region Save For Global Versions
        /// <summary>
        /// Saves grid rows from the top down to the first row whose Product cell is blank, or to
        /// FirstFreeRow, whichever comes first. It returns the ID from the last SaveDetails call.
        /// It returns 0 if the grid is empty or if any row fails, and a failure also appends a
        /// message to Msg.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long pD = 0;
            // One details object serves every row; the loop fills its fields again and saves it
            // once per row.
            InventoryTransactionsDetails pTD = new InventoryTransactionsDetails();
            pTD.InvTransactionMasterID = MasterID;
            pTD.VoucherType = VOUCHERTYPE;

            for (int pRowCount = dgvInventory.FirstFreeRow, i = 0; i < pRowCount; i++)
            {
                // A blank Product cell ends the row list, so rows below it are not saved.
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                    break;

                pTD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                pTD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                pTD.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());

                pTD.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                pTD.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["PurRate"].FormattedValue.ToString());
                pTD.TransDate = dtpTransDate.Value.Date;
                pTD.UnitID = 1;
                pTD.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscountPer1"].FormattedValue.ToString());
                pTD.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["DiscountAmt1"].FormattedValue.ToString());

                pTD.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                pTD.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                pTD.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                pTD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                pTD.AdditionalExpense = General.Val(dgvInventory.Rows[i].Cells["AdditionalExpense"].FormattedValue.ToString());
                pTD.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPer"].FormattedValue.ToString());
                pTD.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                pTD.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                pTD.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetRate"].FormattedValue.ToString());
                pTD.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmt"].FormattedValue.ToString());
                pTD.ProductDescription = "";
                pTD.InvStatus = "";
                pTD.MarginPer = General.Val(dgvInventory.Rows[i].Cells["MarginPer"].FormattedValue.ToString());
                pTD.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                pTD.Specification = dgvInventory.Rows[i].Cells["Spec"].FormattedValue.ToString();
                pTD.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                pTD.TotalProfit = General.Val(dgvInventory.Rows[i].Cells["BalanceQty"].FormattedValue.ToString());
                pTD.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells["BarcodeQty"].FormattedValue.ToString());
                pTD.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                pTD.Specification = dgvInventory.Rows[i].Cells["Spec"].FormattedValue.ToString();
                
                // The additional expense is folded into the stored cost per item; for example, a
                // cost of 50 with an expense of 5 is saved as 55.
                pTD.CostPerItem += pTD.AdditionalExpense;

                // The location is written through a separate stored-procedure call keyed on the
                // BatchID cell, before the detail row itself is saved.
                UpdateProductLocation(Convert.ToInt64(dgvInventory.Rows[i].Cells["BatchID"].Value.ToString()), dgvInventory.Rows[i].Cells["location"].FormattedValue.ToString()??"");

                // The header warehouse is used only when warehouses are maintained. Prefixing "0"
                // turns a null or empty selection into warehouse 0 instead of a parse error.
                if (InventorySettings.MaintainWarehouse)
                    pTD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    pTD.WareHouseID = 1;

                // With multi-warehouse billing, a positive warehouse ID in the cell's Tag replaces
                // the header warehouse. A null Tag throws here and the empty catch keeps the
                // header value.
                try
                {
                    if (InventorySettings.EnableMultiWarehouseBilling)
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["LocWareHouseID"].Tag.ToString()) > 0)
                        {
                            pTD.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["LocWareHouseID"].Tag.ToString());
                        }
                    }
                }
                catch (Exception) { }

                if (this.FORMTYPE == "GRNG")
                {
                    pTD.XRate = General.Val("0" + dgvInventory.Rows[i].Cells["XRate"].FormattedValue.ToString());
                }

                // The "0" prefix makes a blank cell parse as 0, and "7" becomes "07", which is
                // still 7.
                pTD.RefBranchID =  Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());

                // Purchase-order links are stored one of two ways: a single detail ID, or the ID
                // list and quantity list kept in the PO_PITransIDs cell and its Tag.
                if (InventorySettings.CarryForwardPurchaseOrderQtyToPurchase)
                {
                    pTD.POTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["POTransDetailID"].FormattedValue.ToString());
                }
                else
                {
                    pTD.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["PO_PITransIDs"].FormattedValue.ToString();
                    // A missing Tag leaves the quantity list as it was rather than aborting the
                    // row.
                    try
                    {
                        pTD.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["PO_PITransIDs"].Tag.ToString();
                    }
                    catch (Exception) { }
                }

                pTD.RandomKey = RandomKey;
                // For global builds with a form type set, VAT is zeroed and the split tax columns,
                // cess columns and MRP are saved instead.
                if(General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    pTD.VatPercentage = 0;
                    pTD.TotalVatAmount = 0;
                    
                    pTD.CGSTPerc = General.Val(dgvInventory.Rows[i].Cells["CGSTPer"].FormattedValue.ToString());
                    pTD.CGST = General.Val(dgvInventory.Rows[i].Cells["CGSTAmt"].FormattedValue.ToString());

                    pTD.SGSTPerc = General.Val(dgvInventory.Rows[i].Cells["SGSTPer"].FormattedValue.ToString());
                    pTD.SGST = General.Val(dgvInventory.Rows[i].Cells["SGSTAmt"].FormattedValue.ToString());

                    pTD.IGSTPerc = General.Val(dgvInventory.Rows[i].Cells["IGSTPer"].FormattedValue.ToString());
                    pTD.IGST = General.Val(dgvInventory.Rows[i].Cells["IGSTAmt"].FormattedValue.ToString());

                    pTD.AdditionalCessPerc = General.Val(dgvInventory.Rows[i].Cells["AdditionalCessPer"].FormattedValue.ToString());
                    pTD.AdditionalCess = General.Val(dgvInventory.Rows[i].Cells["AdditionalCessAmt"].FormattedValue.ToString());

                    pTD.CessPerc = General.Val(dgvInventory.Rows[i].Cells["CessPer"].FormattedValue.ToString());
                    pTD.Cess = General.Val(dgvInventory.Rows[i].Cells["CessAmt"].FormattedValue.ToString());

                    pTD.MRP = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());                  
                }

                pD = pTD.SaveDetails();
                // A nonzero count of closed database connections is treated as a failure even when
                // SaveDetails returned an ID. For example, a failure on the third row (i = 2)
                // reports "Error in Line #3".
                if (pD == 0 || ZenbeVia.DB.DBConnectionCloseCount>0)
                {
                    Msg += "Invalid Details For Some Items. Error in Line #" + (i + 1).ToString();
                    return 0;
                }

            }
            return pD;
        }

        /// <summary>
        /// Errors from the stored procedure are swallowed, so a failed location update never stops
        /// the grid save.
        /// </summary>
        private void UpdateProductLocation(long ProductBatchid,string location="")
        {
            try
            {
                object[,] x ={{"@ProductBatchID", ProductBatchid}, 
                                {"@location", location}, 
                                {"@BranchID",ZenbeVia.General.BRANCHID}
                                };
                ZenbeVia.DB.ExecuteNonQuery_SP("ProductLocationDetailsUpdate", x);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the new accounting master ID only when both the master and its detail lines
        /// save. Otherwise it returns 0, and that includes any exception.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long pResult = 0;
            try
            {
                pResult = SaveAccMaster(InvTransMasterID);
                if (pResult > 0)
                {
                    // The master ID is passed to the detail lines, and the inventory ID is passed
                    // on for the extra-charge rows.
                    if (SaveAccDetails(pResult, InvTransMasterID) > 0)
                    {
                        return pResult;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the voucher header from the form fields and returns the ID from Save, or 0 if
        /// anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long pResult = 0;
            AccTransactionMaster pTM = new AccTransactionMaster();

            try
            {
                pTM.AccTransactionMasterID = 0;
                pTM.InvTransactionID = InvTransMasterID;
                pTM.BankDate = DateTime.Today;
                pTM.CheckBouncedDate = DateTime.Today;
                pTM.CommonNarration = "";
                pTM.CostCentreID = 0;
                pTM.CreditNoteTransID = 0;
                pTM.CurrencyID = 1;
                pTM.CurrencyRate = 1;
                pTM.DebitNoteTransID = 0;
                pTM.DepartmentID = 1;
                pTM.DueDate = dtpTransDate.Value;
                pTM.EmpIncentive = 0;
                // Convert.ToInt32 of a null selection yields 0 rather than throwing.
                pTM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                pTM.FormType = FORMTYPE;
                pTM.isEdit = isEdit;
                pTM.IsPosted = true;
                pTM.OnlineTrans = "";
                pTM.Particulars = cbParty.Text;
                pTM.ReferenceDate = dtpRefDate.Value;
                pTM.ReferenceNumber = txtRefNo.Text.Trim();
                pTM.Remarks = "";
                // The voucher type decides which side carries the grand total: GBILL, INVTR and
                // EXH post it as a debit, while GRNG, PREP and RAP post it as a credit. Any other
                // type leaves DrCr and both totals unset here.
                switch (VOUCHERTYPE)
                {
                    case "GBILL":
                    case "INVTR":
                    case "EXH":
                        pTM.DrCr = "Dr";
                        pTM.TotalDebit = General.Val(lblGrandTotal.Text);
                        pTM.TotalCredit = 0;
                        break;
                    case "GRNG":
                    case "PREP":
                    case "RAP":
                        pTM.DrCr = "Cr";
                        pTM.TotalCredit = General.Val(lblGrandTotal.Text);
                        pTM.TotalDebit = 0;
                        break;
                }
                pTM.TotDiscount = 0;
                pTM.TransactionDate = dtpTransDate.Value;
                pTM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                pTM.VoucherPrefix = txtVrPrefix.Text;
                pTM.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every save, edits included.
                pTM.UUID = Guid.NewGuid().ToString();
                pResult = pTM.Save();
            }
            catch (Exception)
            {
                pResult = 0;
            }
            return pResult;

        }

        /// <summary>
        /// Writes the ledger lines in a fixed order: party, then tax, then cash paid, then each
        /// extra-charge row. It stops with 0 at the first failed save; otherwise it returns the
        /// result of the last save made.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long pResult = 0;
            long pResult1 = 0;
            long pResult2 = 0;
            AccTransactionDetails pAccTDetails = new AccTransactionDetails();
            pAccTDetails.AccTransactionMasterID = MasterID;
            pAccTDetails.AdjAmount = 0;
            pAccTDetails.BankDate = Convert.ToDateTime("01/Jan/2000");
            pAccTDetails.CheckStatus = "NEW";
            pAccTDetails.ChequeNumber = "";
            pAccTDetails.CurrencyID = 1;
            pAccTDetails.Discount = 0;
            pAccTDetails.ExchangeRate = 1;
            pAccTDetails.Incentives = 0;
            pAccTDetails.isDisplay = true;
            // isDr stays true for the party, tax and cash lines. Only the extra-charge loop
            // changes it.
            pAccTDetails.isDr = true;
            // The remarks reach only the party line, because the tax helper and the extra-charge
            // loop clear Narration.
            pAccTDetails.Narration = txtRemarks.Text;
            pAccTDetails.ProjectSiteID = 0;

            pResult2 = SavePartyAccountDetails(ref pAccTDetails);
            if (pResult2 == 0) return 0;

            // The tax line is written only when the total tax is positive.
            if (General.Val(lblTotTax.Text) > 0)
            {
                pResult2 = SaveTaxAccountDetails(ref pAccTDetails);
                if (pResult2 == 0) return 0;
            }

            // Cash paid is posted only when the party is not the warehouse's cash ledger.
            if (General.Val(txtCashPaid.Text) > 0 && cbWarehouse.CashLedgerID != Convert.ToInt64(cbParty.SelectedValue))
            {
                // For a cash-in-hand party no cash line is saved, and pResult2 keeps the earlier
                // nonzero result, so the check below passes.
                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    pResult2 = SaveCashPaidDetails(ref pAccTDetails);

                if (pResult2 == 0) return 0;        
            }

            // Extra charges come from dtTemp, one saved inventory-account row and one ledger line
            // per table row.
            if (General.Val(txtAdditionalAmount.Text) != 0)
            {
                double pAmount = 0;
                InvAccTransactions pIAT = new InvAccTransactions();

                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    pIAT.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["ID"].ToString());
                    pIAT.InvTransactionMasterID = InvTransID;
                    pIAT.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                    pIAT.Debit = General.Val(dtTemp.Rows[i]["DEBIT"].ToString());
                    pIAT.Credit = General.Val(dtTemp.Rows[i]["CREDIT"].ToString());
                    pIAT.Remarks = dtTemp.Rows[i]["REMARKS"].ToString();
                    // The ID returned by Save is written back into the row's ID column, and the
                    // same column supplies InvTransAccountsID on the next save.
                    dtTemp.Rows[i]["ID"] = pIAT.Save();

                    // The net of debit minus credit picks the direction. With debit 0 and credit
                    // 20 the net is −20, so the purchase account is debited 20 against the charge
                    // ledger. With debit 30 and credit 0 the charge ledger gets 30 with isDr false
                    // against the purchase account. A net of 0 takes the second branch with amount
                    // 0.
                    pAmount = pIAT.Debit - pIAT.Credit;

                    if (pAmount < 0)
                    {
                        pAccTDetails.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                        pAccTDetails.RelatedLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        pAccTDetails.Amount = Math.Abs(pAmount);
                        pAccTDetails.isDr = true;
                    }
                    else
                    {
                        pAccTDetails.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        pAccTDetails.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                        pAccTDetails.Amount = Math.Abs(pAmount);
                        pAccTDetails.isDr = false;
                    }
                    pAccTDetails.Narration = "";
                    pAccTDetails.ParticularsLedgerID = pAccTDetails.RelatedLedgerID;
                    // A failure on any extra-charge row stops the loop and is reported as 0.
                    pResult2 = pAccTDetails.Save();
                    if (pResult2 == 0) return 0;
                }
            }
            return pResult2;
        }

        /// <summary>
        /// Posts the cash paid from the party ledger against the warehouse's cash ledger and keeps
        /// the returned ID in PartyCashRcvdTransDetailID.
        /// </summary>
        private long SaveCashPaidDetails(ref AccTransactionDetails TD)
        {
            long pResult = 0;

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
            TD.Amount = General.Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            pResult = TD.Save();
            PartyCashRcvdTransDetailID = pResult;
            return pResult;
        }

        /// <summary>
        /// Posts the party line on the default purchase account. Extra charges are excluded from
        /// the amount because they are posted separately: a grand total of 1180 with 80 of extras
        /// posts 1100.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long pResult = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text) - General.Val(txtAdditionalAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            pResult = TD.Save();
            PartyAccTransDetailID = pResult + 1;
            return pResult;
        }

        /// <summary>
        /// Posts the total tax on the purchase tax account against the default purchase account. It
        /// also clears Narration, so the cash and extra-charge lines that follow reuse the object
        /// without the remarks.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long pResult = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.Narration = "";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            pResult = TD.Save();
            return pResult;
        }

        private int SaveInvAccTransToAccout(ref AccTransactionDetails TD, DataSet dsInv)
        {
            double pAmount = 0;
            try
            {
                for (int i = 0; i < dsInv.Tables[0].Rows.Count; i++)
                {
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion

        #region Delete

        private bool Delete()
        {
            return true;
        }
        #endregion

        #region LoadData
        private void LoadDetails()
        {
            
        }
        #endregion

        private void GetNextVoucherNumber()
        {
            
        }

        /// <summary>
        /// Chooses the printer by MainSettings.InvoicePrintingStyle: "Standard" uses the DevExpress
        /// invoice form, and any other value uses PrintTrans with today's date. Any print error is
        /// swallowed.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                if (MainSettings.InvoicePrintingStyle == "Standard")
                {
                    PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                    // The user action logged here joins prefix and number into one voucher number,
                    // so prefix "A" and number "12" appear as "A12".
                    General.SaveUserActions("Print Click " + VOUCHERTYPE + " FormType " + FORMTYPE + " VNo " + txtVrPrefix.Text + txtVrNumber.Text, "U", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Prints through a new DevExpress invoice form with the current voucher type, prefix and
        /// number, honouring the preview check box, then logs the same user action as the other
        /// print path.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            JalroNia.General.frmInvoicePrintDevExpress frmReport = new JalroNia.General.frmInvoicePrintDevExpress();
            frmReport.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("Print Click " + VOUCHERTYPE + " FormType " + FORMTYPE + " VNo " + txtVrPrefix.Text + txtVrNumber.Text, "U", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

    }
}
