using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private bool Validate()
        {
            if (!IsConsoldateSO)
            {
                if (txtVatNumber.Text == "0")
                {
                    txtVatNumber.Text = "";
                }
                if (ZenbeVia.General.IsDemoVersion)
                {
                    if (Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) > 30)
                    {
                        dtpTransDate.Enabled = false;
                        btnSave.Enabled = false;
                        dgvInventory.Enabled = false;
                        ZenbeVia.General.ShowMessageBox("Sorry Your License has been Expired.\nPlease Contact your Distributer.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                try
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes && ZenbeVia.Settings.MainSettings.CountryID == 1)
                    {
                        if (string.IsNullOrEmpty(ZenbeVia.CompanyProfile.RegisteredName))
                        {
                            ZenbeVia.General.ShowMessageBox("Please Enter the Registered name in Company Profile,Inorder to save the Invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                        else
                        {
                            if (ZenbeVia.CompanyProfile.RegisteredName.Length < 5 || ZenbeVia.CompanyProfile.TaxRegNo.Length != 15)
                            {
                                ZenbeVia.General.ShowMessageBox("Please Enter the Registered name/TRNNo in Company Profile,Inorder to save the Invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                return false;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                }
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (lblCustomerType.Text == "B2B" && txtVatNumber.Text.Length != 15)
                    {
                        ZenbeVia.General.ShowMessageBox("Please enter the valid TRN of Customer.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        txtVatNumber.Select();
                        return false;
                    }
                    if (CbSupplyType.Text == "EXPWP" && txtVatNumber.Text.Length != 15)
                    {
                        ZenbeVia.General.ShowMessageBox("Please enter the valid TRN of Customer.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        txtVatNumber.Select();
                        return false;
                    }
                    if (lblCustomerType.Text == "B2C" && txtVatNumber.Text.Length > 0 && CbSupplyType.Text != "EXPWOP")
                    {
                        ZenbeVia.General.ShowMessageBox("This is not a B2B Customer 'Please Remove TRN'.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        txtVatNumber.Select();
                        return false;
                    }
                    if (txtVatNumber.Text != "" && txtVatNumber.Text.Length != 15)
                    {
                        ZenbeVia.General.ShowMessageBox("The TRN number of this Customer" + txtPartyName.Text + "Is not having 15 digits please enter the valid TRN\nPlease Contact your administrator to change the TRN Validating settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        txtVatNumber.Select();
                        return false;
                    }
                }
                if (FORMTYPE != "")
                {
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.OutputTCSPayableAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"TCS Payable\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.Settings.InventorySettings.defaultSalesAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Sales Account\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.Settings.InventorySettings.salesTaxAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Sales Tax\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(txtAdditionalAmount.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.DefaultAdditionalAmountAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Additional Amount\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(txtRoundAmt.Text) != 0.0 && ZenbeVia.Settings.InventorySettings.DefaultRoundOffAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Round Off\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.OutputIGSTAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Output IGST\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.OutputSGSTAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Output SGST\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.OutputCGSTAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Output CGST\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.OutputCessAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Output Cess\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.General.Val(lblTotTax.Text) > 0.0 && ZenbeVia.Settings.InventorySettings.OutputAddCessAccount == 0L)
                    {
                        ZenbeVia.General.ShowMessageBox("Please provide the account for \"Output Add.Cess\" in \"Settings-Account Settings\"", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "WHOLE SALES" || FORMTYPE == "SALES ORDER" || FORMTYPE == "SALES QUOTATION") && isEdit && InvTransMasterID > 0)
                {
                    DataTable dt = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["Curr_IRN_Status"].ToString() == "ACT")
                        {
                            ZenbeVia.General.ShowMessageBox("This Document is Already Exported to E-Invoice.\nCan't Modify this Document.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                    }
                }
                if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "WHOLE SALES" || FORMTYPE == "SALES ORDER" || FORMTYPE == "SALES QUOTATION") && isEdit && InvTransMasterID > 0)
                {
                    DataTable einvoice = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                    if (einvoice.Rows.Count > 0)
                    {
                        if (chkEInvoice.Checked)
                        {
                            ZenbeVia.General.ShowMessageBox("This Document is Already Exported to E-Invoice.\nPlease Uncheck this option and try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                    }
                }
                if (ZenbeVia.Settings.InventorySettings.EnableEWB && isEdit && InvTransMasterID > 0)
                {
                    DataTable dt1 = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                    if (dt1.Rows.Count > 0 && dt1.Rows[0]["Curr_EWB_Status_Code"].ToString() == "ACT")
                    {
                        ZenbeVia.General.ShowMessageBox("This Document is Already Exported to E-Way Bill.\nCan't Modify this Document.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                if (ZenbeVia.Settings.InventorySettings.EnableEWB && isEdit && InvTransMasterID > 0)
                {
                    DataTable ewaybill2 = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                    if (ewaybill2.Rows.Count > 0)
                    {
                        if (chkewbautomation.Checked)
                        {
                            ZenbeVia.General.ShowMessageBox("This Document is Already Exported to E-Way Bill.\nPlease Uncheck this option and try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                    }
                }
                int gridcount = dgvInventory.FirstFreeRow;
                if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > ZenbeVia.General.Val(lblGrandTotal.Text) && ZenbeVia.General.Val(txtCardAmt.Text) > 0.0)
                {
                    ZenbeVia.General.ShowMessageBox("Entered Card Amount and Cash Received Not Tally With Invoice Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (txtMobileNo.Text == "" && ZenbeVia.Settings.InventorySettings.MobileNumberMandotryInSales)
                {
                    ZenbeVia.General.ShowMessageBox("Please Enter Mobile Number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    txtMobileNo.Focus();
                    return false;
                }
                if (!IsCSI)
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && txtVrPrefix.Text == ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        ZenbeVia.General.ShowMessageBox("Cash Sales Should Not Save Through This Screen", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                else if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && txtVrPrefix.Text != ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                {
                    ZenbeVia.General.ShowMessageBox("Cash Sales Invoice Should Save Through This Screen", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0.0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Grand Total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "0" && ZenbeVia.General.Val(txtBillDiscount.Text) > 0.0 && ZenbeVia.General.Val(txtBillDiscount.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                {
                    IsAuthorised = false;
                    string project = "Bill Discount:" + txtBillDiscount.Text + "\nTransaction:" + VOUCHERTYPE + "\nType:" + FORMTYPE + "\nVchNo:" + txtVrPrefix.Text + txtVrNumber.Text;
                    new PelneTo.frmAuthorisations(this, project, "Bill Discount").ShowDialog();
                    if (!IsAuthorised)
                    {
                        return false;
                    }
                }
                if (CreditStopped && ZenbeVia.General.Val(txtCashRcvd.Text) < ZenbeVia.General.Val(lblGrandTotal.Text))
                {
                    ZenbeVia.General.ShowMessageBox("Sorry, Cash Received Should be Greater Than/Equal to G.Total Amt", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (!AllowStockUpdate && ZenbeVia.General.ShowMessageBox("Sorry,Opening Stock is Not Entered,If This is a Non Stock Item then godown stock will not maintain.Do You Wish to Continue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.No)
                {
                    return false;
                }
                if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter && cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select Cost Center", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (chkEnableSalesMan.Checked)
                {
                    if (cbSalesMan.SelectedIndex == -1)
                    {
                        ZenbeVia.General.ShowMessageBox("Please Select Salesman", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                if (ZenbeVia.General.DBID_VALUE.Trim() != "001" && ZenbeVia.General.Val(txtCashRcvd.Text) > ZenbeVia.General.Val(lblGrandTotal.Text) && !new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) && (!chkExcessCashRcpt.Checked || ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount))
                {
                    ZenbeVia.General.ShowMessageBox("Cash Received Amount is greater than Total Amount. To enable this feature please create a cash or bank ledger and change Ledger Name field value to cash or bank in Accounts Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("The date selected is not in valid financial year,Please change the financial year", "Accounts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                DateTime dtClosed = new InvAccTransactions().GetClosedDate("AS");
                if (dtClosed.Date >= dtpTransDate.Value.Date)
                {
                    if (ZenbeVia.General.ShowMessageBox("The Books Of Accounts Are Already Closed Till " + dtClosed.Date.ToShortDateString() + ", Continue To Save ?", "Accounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.No)
                    {
                        return false;
                    }
                    if (DateTime.Today.Date > ZenbeVia.General.SoftwareDate)
                    {
                        ZenbeVia.General.SoftwareDate = (dtpTransDate.Value = DateTime.Today.Date);
                    }
                    else
                    {
                        new frmDateChange().ShowDialog();
                        dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                        return false;
                    }
                }
                if (isEdit && dtClosed.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("The Books Of Accounts Are Already Closed Till " + dtClosed.Date.ToShortDateString() + ", Cannot Edit This Voucher", "Accounts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                string strcredit = "";
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "1" && checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref strcredit))
                {
                    ZenbeVia.General.ShowMessageBox(strcredit + "\nCannot Save", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                if (!ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
                {
                    if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "2" && checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref strcredit) && ZenbeVia.General.Val(lblGrandTotal.Text) > ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text))
                    {
                        ZenbeVia.General.ShowMessageBox(Msg + "\nCan Not Save the Bill Including Entire Credit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "0" && checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref strcredit))
                    {
                        ZenbeVia.General.ShowMessageBox(strcredit, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    }
                }
                lblChecking.Text = "2";
                if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
                {
                    DataSet SalesRouteCreditLimit = new DataSet();
                    InventoryTransactionMaster INVTransDal = new InventoryTransactionMaster();
                    double limit = 0.0;
                    double balance = 0.0;
                    INVTransDal.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                    SalesRouteCreditLimit = INVTransDal.LoadSalesRouteCreditLimit();
                    if (SalesRouteCreditLimit.Tables.Count > 0)
                    {
                        balance = ZenbeVia.General.Val(SalesRouteCreditLimit.Tables[0].Rows[0]["Amount"].ToString());
                        limit = ZenbeVia.General.Val("0" + SalesRouteCreditLimit.Tables[0].Rows[0]["CreditLimit"].ToString());
                    }
                    if (limit > 0.0 && balance + ZenbeVia.General.Val(lblGrandTotal.Text) > limit && ZenbeVia.General.ShowMessageBox("Route Credit Limit is (" + balance + ") \n Do You Wish to Save and Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.No)
                    {
                        return false;
                    }
                }
                lblChecking.Text = "4";
                if (cbParty.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select The Ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    cbParty.Focus();
                    return false;
                }
                if (cbSalesMan.SelectedIndex == -1)
                {
                    cbSalesMan.Focus();
                    return false;
                }
                lblChecking.Text = "6";
                lblChecking.Text = "7";
                for (int i = 0; i < gridcount; i++)
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["qty"].FormattedValue.ToString()) == 0.0 || dgvInventory.Rows[i].Cells["qty"].FormattedValue.ToString() == "")
                    {
                        ZenbeVia.General.ShowMessageBox("Sales Quantity is Invalid in Line" + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (dgvInventory.Rows[i].Cells["freeqty"].FormattedValue.ToString() != "" && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["freeqty"].FormattedValue.ToString()) != 0.0 && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["qty"].FormattedValue.ToString()) == 0.0)
                    {
                        ZenbeVia.General.ShowMessageBox("Sales Quantity is Invalid in Line" + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                for (int i = gridcount; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["qty"].FormattedValue.ToString() != "")
                    {
                        ZenbeVia.General.ShowMessageBox("There Is a Value Entered In Quantity Column After First Free Row Line No :" + (gridcount + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                }
                if (ZenbeVia.General.DBID_VALUE.Trim() == "001")
                {
                    for (int i = 0; i < gridcount; i++)
                    {
                        double percentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["rate"].FormattedValue.ToString());
                        double discount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["discount"].FormattedValue.ToString());
                        double totalprice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["qty"].FormattedValue.ToString());
                        if (Math.Abs(totalprice * percentage / 100.0 - discount) > 1.0)
                        {
                            ZenbeVia.General.ShowMessageBox("Discount is Greater than allowable limit ! in line- " + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                    }
                }
                string isNegSale = "";
                isNegSale = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                if (ZenbeVia.General.DBID_VALUE == "003")
                {
                    isNegSale = cbWarehouse.NegativeStock;
                }
                if (AllowStockUpdate && (isNegSale == "NO" || !ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales))
                {
                    for (int i = 0; i < gridcount; i++)
                    {
                        double totSales = 0.0;
                        if (dgvInventory.Rows[i].Cells["type"].FormattedValue.ToString() == "Items")
                        {
                            totSales = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[i].Cells["inv_no"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["Warehouse"].Value.ToString()), i, gridcount);
                            double totStock = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["stock"].FormattedValue);
                            if (totSales > totStock)
                            {
                                ZenbeVia.General.ShowMessageBox("Sales Quantity is Exceeding Available Stock in Line" + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                return false;
                            }
                        }
                    }
                }
                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "1" && (FORMTYPE != "STOCK TRANSFER" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                {
                    for (int i = 0; i < gridcount; i++)
                    {
                        double qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["qty"].FormattedValue);
                        double rate = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["rate"].FormattedValue);
                        double total = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["total"].FormattedValue);
                        double BeforeTaxamt = 0.0;
                        BeforeTaxamt = ((ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax ? ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["taxableamt"].FormattedValue) : ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["stkamount1"].FormattedValue)));
                        if (ZenbeVia.General.Val(rate * total) > BeforeTaxamt && rate > 0.0)
                        {
                            ZenbeVia.General.ShowMessageBox("The amount entered in the line " + (i + 1) + " is lesser than cost/purchase amount . Please increase the amount to continue", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                        if (qty * total > BeforeTaxamt && rate == 0.0)
                        {
                            ZenbeVia.General.ShowMessageBox("The amount entered in the line " + (i + 1) + " is lesser than cost/purchase amount . Please increase the amount to continue", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                    }
                }
                if (ZenbeVia.General.User_MaxDiscPercAllowed > 0.01)
                {
                    double maxDisc = ZenbeVia.General.User_MaxDiscPercAllowed;
                    for (int i = 0; i < gridcount; i++)
                    {
                        if (maxDisc < ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["discperc"].FormattedValue))
                        {
                            maxDisc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["discperc"].FormattedValue);
                        }
                    }
                    if (maxDisc > ZenbeVia.General.User_MaxDiscPercAllowed)
                    {
                        IsAuthorised = false;
                        string project2 = "Discount Percentage:" + maxDisc.ToString() + "\nTransaction:" + VOUCHERTYPE + "\nType:" + FORMTYPE + "\nVchNo:" + txtVrPrefix.Text + txtVrNumber.Text;
                        new PelneTo.frmAuthorisations(this, project2, "Discount Percentage").ShowDialog();
                        if (!IsAuthorised)
                        {
                            return false;
                        }
                    }
                }
                double tcount = 0.0;
                double tqty = 0.0;
                for (int i = 0; i < gridcount; i++)
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["inv_no"].FormattedValue.ToString()) == 0.0 && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ledgtrans"].FormattedValue.ToString()) == 0.0 && !new FileInfo("\\InvFacility.ocf").Exists && ZenbeVia.General.ShowMessageBox("Are you sure, you do not want to select the sales account for the item at line " + (i + 1) + "?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["itemname", i];
                        return false;
                    }
                    tcount = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["qty"].FormattedValue?.ToString());
                    tqty = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["rate"].FormattedValue?.ToString());
                    if (tcount == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Quantity is Not Entered in Line " + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                        return false;
                    }
                    if (tqty > 100000.0 && ZenbeVia.General.ShowMessageBox("Rate is Above 1 Lacs in Line " + (i + 1) + ".\nDo You Wish to Continue ?", "Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.No)
                    {
                        return false;
                    }
                }
                try
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
                    {
                        if (ZenbeVia.General.COUNTERSHIFTID == 0L)
                        {
                            ZenbeVia.General.ShowMessageBox("Please launch a cash counter", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            new frmCounterShift().ShowDialog();
                            return false;
                        }
                        if (ZenbeVia.Settings.AccountsSettings.AllowMinimumShiftDuration)
                        {
                            object[,] param2 = new object[3, 2]
                            {
                                {
                                    "@BranchID",
                                    ZenbeVia.General.BRANCHID
                                },
                                {
                                    "@CounterID",
                                    ZenbeVia.General.COUNTERID
                                },
                                {
                                    "@CounterShiftID",
                                    ZenbeVia.General.COUNTERSHIFTID
                                }
                            };
                            DataSet dtshift = ZenbeVia.DB.ExecuteQuery_SP("sp_GetCounterShiftDetails", param2);
                            if (dtshift != null && dtshift.Tables.Count > 0 && dtshift.Tables[0].Rows.Count > 0)
                            {
                                DateTime shiftstartdate = Convert.ToDateTime(dtshift.Tables[0].Rows[0]["DateTime"].ToString());
                                DateTime shiftstartdate2 = Convert.ToDateTime(dtshift.Tables[0].Rows[0]["SoftwareDate"].ToString());
                                DateTime dt2 = shiftstartdate2.Date + shiftstartdate.TimeOfDay;
                                DateTime now = dtpTransDate.Value;
                                TimeSpan diff = now - dt2;
                                double t = ZenbeVia.Settings.AccountsSettings.minimumShiftDuration;
                                TimeSpan time = TimeSpan.FromHours(t);
                                if (diff.TotalHours >= time.TotalHours)
                                {
                                    ZenbeVia.General.ShowMessageBox("Invalid Cash Counter Shift Selected Please Start New Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                    new frmCounterShift().ShowDialog();
                                    return false;
                                }
                                if (ZenbeVia.General.USERTYPECODE != "0002" && ZenbeVia.General.USERTYPECODE != "0001" && ZenbeVia.General.USERID != Convert.ToInt64(dtshift.Tables[0].Rows[0]["UserID"].ToString()))
                                {
                                    ZenbeVia.General.ShowMessageBox("You can't use other user's Cash Counter shift!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                    new frmCounterShift().ShowDialog();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            object[,] param2 = new object[3, 2]
                            {
                                {
                                    "@BranchID",
                                    ZenbeVia.General.BRANCHID
                                },
                                {
                                    "@CounterID",
                                    ZenbeVia.General.COUNTERID
                                },
                                {
                                    "@CounterShiftID",
                                    ZenbeVia.General.COUNTERSHIFTID
                                }
                            };
                            DataSet shift = new DataSet();
                            shift = ZenbeVia.DB.ExecuteQuery_SP("sp_GetCounterShiftDetails", param2);
                            DateTime shiftstartdate3 = Convert.ToDateTime(shift.Tables[0].Rows[0]["DateTime"].ToString());
                            DateTime endtime = shiftstartdate3.Date;
                            endtime = endtime.AddHours(24.0);
                            if (!ZenbeVia.Settings.AccountsSettings.Enable24Hours)
                            {
                                if (shiftstartdate3.Date == ZenbeVia.General.SoftwareDate.Date || (shiftstartdate3 <= ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= endtime))
                                {
                                    if (ZenbeVia.General.USERTYPECODE != "0002" && ZenbeVia.General.USERTYPECODE != "0001" && ZenbeVia.General.USERID != Convert.ToInt64(shift.Tables[0].Rows[0]["UserID"].ToString()))
                                    {
                                        ZenbeVia.General.ShowMessageBox("You can't use other user's Cash Counter shift!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                        new frmCounterShift().ShowDialog();
                                        return false;
                                    }
                                }
                                else if (shiftstartdate3 > ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= endtime)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Do you want to change Softwaredate to this Counter Shift's Startdate: " + shiftstartdate3.ToShortDateString() + "?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.Yes)
                                    {
                                        ZenbeVia.General.SoftwareDate = shiftstartdate3.Date;
                                        dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;
                                    }
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Launch New Shift To Proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                    new frmCounterShift().ShowDialog();
                                    return false;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    ZenbeVia.General.ShowMessageBox("Please Launch a Cash Counter.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    new frmCounterShift().ShowDialog();
                    return false;
                }
                if (!ProductQtyLimitinSales())
                {
                    return false;
                }
                GiftOnBilling();
                if (ZenbeVia.General.DBID_VALUE != "004")
                {
                    for (int j = 0; j < gridcount; j++)
                    {
                        if (dgvInventory.Rows[j].Cells["SrlNo"].FormattedValue.ToString() == "")
                        {
                            continue;
                        }
                        string duplicateserialnumberwithdate = "";
                        string[] loS = dgvInventory.Rows[j].Cells["SrlNo"].FormattedValue.ToString().Split(',');
                        foreach (string Srl in loS)
                        {
                            if (!(Srl.Trim() == ""))
                            {
                                try
                                {
                                    if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                    {
                                        int cnt = new InventoryTransactionMaster().SelectCountofIMEI(Srl, InvTransMasterID);
                                        if (cnt <= 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox((j + 1) + "You can only select SrlNo#:" + Srl + " at Purchase Screen as This is a NonStock Item", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                                            return false;
                                        }
                                    }
                                    duplicateserialnumberwithdate = new InventoryTransactionMaster().GetDuplicateSerialVoucher(Srl, VOUCHERTYPE, InvTransMasterID);
                                    if (duplicateserialnumberwithdate != "" && ZenbeVia.General.ShowMessageBox((j + 1) + "Serialno#:" + duplicateserialnumberwithdate + "have been previously sold and not returned yet.\nDo You Want to Save ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                }
                                catch (Exception e)
                                {
                                }
                            }
                        }
                    }
                }
                if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
                {
                    for (int k = 0; k < gridcount; k++)
                    {
                        long ledgid = Convert.ToInt64(dgvInventory.Rows[k].Cells["inv_no"].FormattedValue.ToString());
                        DataSet ds = new DataSet();
                        object[,] param3 = new object[2, 2]
                        {
                            {
                                "@STockItemID",
                                Convert.ToInt64(ledgid)
                            },
                            {
                                "@BranchID",
                                ZenbeVia.General.BRANCHID
                            }
                        };
                        ds = ZenbeVia.DB.ExecuteQuery_SP("sp_CheckItemAvailableForSales", param3);
                        if (ds.Tables.Count > 0 && Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Item#" + (k + 1) + " is Blocked You Can't Sale This Item", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                            return false;
                        }
                    }
                }
                if (ZenbeVia.DB.BatchOperationGroingOn)
                {
                    ZenbeVia.DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox("Concurrent Operation Was Rolled Back", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, showInTaskbar: false);
                    return false;
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
                return true;
            }
            return true;
        }
    }
}
