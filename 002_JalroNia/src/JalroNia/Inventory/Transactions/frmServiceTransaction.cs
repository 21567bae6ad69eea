/*
 * A Windows form for customer job (service) transactions. The constructor resets the inputs,
 * preallocates grid rows, applies the user's rights and seeds the date pickers with the software
 * date. The job-number field can be stepped with the arrow keys or the up/down buttons, and each
 * step calls LoadDetails. ClearControlls returns the form to a new-entry state with the next job
 * number, then applies the rights again. Validate checks a transaction date before saving and
 * reports the first problem it finds.
 */
using System;
using System.Drawing;
using System.Web.Services;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using JalroNia.Inventory.Transactions.Class;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using ZenleTo;
using JalroNia.Inventory.Masters;
using IxdeNex.Transaction;
using System.Management;
using ClosedXML.Excel;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Windows.Forms;
using WpfSecondDisplay;
using SevenZip;
using JalroNia.Inventory.Reports;
using System.Xml.Linq;
using System.Web.UI;
using System.ComponentModel;
using System.Data.SqlClient;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Declarations
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewRow Roww = new System.Windows.Forms.DataGridViewRow();
        /// <summary>
        /// Supplies the next job number when the form is cleared.
        /// </summary>
        private JalroNia.Inventory.Transactions.Class.ServiceTransaction Obj = new JalroNia.Inventory.Transactions.Class.ServiceTransaction();
        private long InvTransMasterID = 0;
        private long LedgerID = 0;
        private long EmployeeID = 0;
        private string PartyName = "";
        private string Address1 = "";
        private string Address2 = "";
        private string Mobile = "";
        private bool isEdit = false;
        /// <summary>
        /// The key that SetUserRights uses for the add, edit and print checks.
        /// </summary>
        private string FormCode = USFormCodes.CUSTOMERJOB;
        private string VOUCHERTYPE=IxdeNex.BaseClass.VoucherTypes.CustomerJob;
        private string FORMTYPE = "";
        #endregion
        #region Properties
        /// <summary>
        /// Used by Validate only when isEdit is set, so that an edited record whose earlier date
        /// falls in a closed period is refused.
        /// </summary>
        private DateTime PrevTransDate;
        private long ServiceTransID = 0;

        public frmServiceTransaction()
        {
            InitializeComponent();
            // ClearControlls already calls SetUserRights, so the call below applies the rights a
            // second time.
            ClearControlls();
            // Adds 100 empty rows up front rather than growing the grid as rows are entered.
            dgvInventory.Rows.Add(100);
            SetUserRights();
            txtData.Visible = false;
            dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
            dtpInvoiceDate.Value = ZenbeVia.General.SoftwareDate;
            // Sets the warehouse combo to no selection.
            cbWarehouse.SelectedIndex = -1;
        }

        /// <summary>
        /// Only ever disables controls and never enables them. ClearControlls enables the
        /// save-order button and the edit checkbox first, then calls this method so the rights
        /// still win.
        /// </summary>
        private void SetUserRights()
        {
            if (!ZenbeVia.UserRights.HasAddRight(FormCode))
            {
                this.btnSaveOrder.Enabled=false;
                this.btnSaveService.Enabled = false;
                this.btnSaveAgentTransfer.Enabled = false;
                this.btnSaveInvoice.Enabled = false;
            }
            if (!ZenbeVia.UserRights.HasEditRight(FormCode))
                this.ckbIsEdit.Enabled = false;
     
            if (!ZenbeVia.UserRights.HasPrintRight(FormCode))
            {
                printButton1.Enabled=false;
                chkPrint.Enabled = false;
                this.chkOrderPrint.Enabled = false;
            }

           
        }

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down is ignored once the value is 1 or less, so stepping down stops at 1. For
                // example, "5" becomes "4", and "1" stays as it is.
                if (General.Val(this.txtJobNo.Text) > 1)
                {
                    this.txtJobNo.Text =(General.Val(this.txtJobNo.Text) - 1).ToString();
                    // Any exception from LoadDetails is swallowed, so the job number has already
                    // changed even when loading fails.
                    try
                    {
                        LoadDetails();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (e.KeyCode==Keys.Up)
            {
                // Up has no upper bound and always increments the current value.
                this.txtJobNo.Text =(General.Val(this.txtJobNo.Text) + 1).ToString();
                try
                {
                    LoadDetails();
                }
                catch (Exception)
                {
                }
            }
        }


        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The buttons reuse the key handler by passing it a made-up KeyEventArgs, so the
                // step rules and the handling of load failures stay in one place.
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

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControlls();
        }

        private void ClearControlls()
        {
            this.cbCustomers.Enabled = this.chkAccount.Checked = false;
            this.btnOrderDelete.Visible = false;
            this.txtJobNo.Enabled = true;
            ckbIsEdit.Enabled = true;
            dtpOrderDate.Value = General.SoftwareDate;
            // A counter-wise cash ledger is used only when its ID is positive and the sales
            // counter setting is on. In that case the customer combo is locked to it. Otherwise
            // the default cash ledger is selected and the invoice customer combo is not changed.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbCustomers.Enabled = false;
                cbInvoiceCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
            }
            else
                cbCustomers.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtAdvAmt.Text = "0.00";
            txtComplaints.Text = "";
            // Overwritten further down by the value from NextJobNo.
            txtJobNo.Text = "0";
            this.txtCashRecieved.Text = this.txtInvoiceBalance.Text = "0.00";
            txtMobile.Text = "";
            txtPhone.Text = "";
            txtProductRemarks.Text = "";
            txtRecievedItems.Text = "";
            txtSerialNo.Text = "";
            txtUnitRate.Text = "0.00";
            ServiceTransID = 0;
            txtJobNo.Text =Obj.NextJobNo().ToString();
            pnlOrder.Enabled = true;
            // Re-enabled here, because SetUserRights on the next lines disables it again when the
            // user lacks the add right.
            this.btnSaveOrder.Enabled = true;
            ckbIsEdit.Visible = false;
            isEdit = false;
            SetUserRights();
            txtCustomerName.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The first failing check shows its message box and returns false. The later checks run
        /// only if the earlier ones pass.
        /// </summary>
        private bool Validate(DateTime dtTransDate)
        {
            // A return value of 0 from ValiddateTransactionDate marks the date as invalid.
            if (General.ValiddateTransactionDate(dtTransDate.Date, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MessageData.DataSaveFailure, ZenbeVia.CaptionData.InvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The closing date is read for the sales invoice voucher type, not for this form's
            // VOUCHERTYPE.
            DateTime Closingdate = new InvAccTransactions().GetClosedDate(VoucherTypes.SalesInvoice);
            // A date on or before the closing date is refused. If the books are closed through day
            // D, a transaction on D fails and one on D+1 passes.
            if (Closingdate.Date >= dtTransDate.Date)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MessageData.BackDateEntryWarning, ZenbeVia.CaptionData.Warning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (isEdit)
            {
                // When editing, the record's earlier date must also lie after the closing date, so
                // a record from a closed period cannot be moved forward.
                if (Closingdate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox(ZenbeVia.MessageData.EditException, ZenbeVia.CaptionData.Warning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
