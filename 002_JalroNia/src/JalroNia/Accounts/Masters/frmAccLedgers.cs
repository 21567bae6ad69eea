/*
 * A Windows Forms dialog that creates or edits one account ledger and can post the ledger's
 * opening balance as a voucher. The parameterless constructor starts a new ledger with the next
 * free code. The constructor taking an AccountLedgers loads that ledger and hides the
 * opening-balance controls. On save, the group is validated and duplicates are checked before Save
 * or Edit writes the ledger inside a DB transaction, and btnSave_Click then commits or rolls it
 * back. A positive amount runs insertAccTransactionMaster and then insertAccTransactionDetails.
 * The resulting voucher id is kept in AccTransMasterID and written back onto the ledger before the
 * commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;


namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    public class frmAccLedgers : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses between Edit and Save in btnSave_Click; only the constructor that loads an
        /// existing ledger sets it to true.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Zero for a new ledger until Save stores the returned id here. It is sent to CheckforDup
        /// and becomes the ledger side of the opening-balance detail row.
        /// </summary>
        private long LedgerID = 0;
        /// <summary>
        /// Passed to the voucher numbering call and stored on the voucher master as its form type.
        /// </summary>
        private string FormType = "0002";
        /// <summary>
        /// Id of the opening-balance voucher linked to the ledger, where zero means none. It is
        /// loaded from AccTransactionID in edit mode and overwritten with the id each voucher save
        /// returns.
        /// </summary>
        private long AccTransMasterID = 0;
        /// <summary>
        /// Voucher prefix and number come back by ref from getLastVoucherNumber, and only when
        /// AccTransMasterID is zero. ClearControls resets both.
        /// </summary>
        private string vprifix = "";
        private long vNum = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.CheckBox chkDelete;
        private ZenbeVia.Windows.Forms.CheckBox chkEdit;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblGroup;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAliasName;
        private ZenbeVia.Windows.Forms.Label lblAliasName;
        private ZenbeVia.Windows.Forms.Label lblStarCode;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.Label lblStarGroup;
        private ZenbeVia.Windows.Forms.CheckBox chkActive;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CheckBox chkBillwise;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.Label lblOB;
        private ZenbeVia.Windows.Forms.ComboBox cbDr;
        private ZenbeVia.Windows.Forms.CheckBox ckbIsCostCentreApplicable;
        private ZenbeVia.Windows.Forms.CheckBox chkIsCommon;
        public ZenleTo.AccGroupCombo cbGroup;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtArabicName;
        private DevExpress.XtraEditors.LabelControl lblTitle;

        /// <summary>
        /// InitializeComponent must run first, because loadNextLedgerCode writes into txtCode.
        /// </summary>
        public frmAccLedgers()
        {
            InitializeComponent();
            loadNextLedgerCode();
            InitializeForms();
            isEdit = false;
        }

        /// <summary>
        /// InitializeForms refreshes the group combo before LoadAccountLedgerDetails assigns
        /// cbGroup.SelectedValue.
        /// </summary>
        public frmAccLedgers(AccountLedgers obj)
        {
            LedgerID = obj.LedgerID;
            InitializeComponent();
            InitializeForms();
            LoadAccountLedgerDetails(obj);
            isEdit = true;
           
            // With txtAmount hidden, the voucher-delete branch in Edit cannot run for a form
            // opened here, because it requires txtAmount.Visible.
            cbDr.Visible = false;
            lblOB.Visible = false; 
            txtAmount.Visible = false;
        }

        /// <summary>
        /// Initialize forms 
        /// </summary>
        private void InitializeForms()
        {
            cbGroup.RefreshAccGroup();
            txtCode.Focus();
        }

        /// <summary>
        /// Clear the form.
        /// </summary>
        private void ClearControls()
        {
            // Returns the form to a blank entry state after an insert or a Clear click; isEdit is
            // not changed here.
            txtCode.Text = "";
            txtName.Text = "";
            txtAliasName.Text = "";
            txtAmount.Text = "";
            txtRemarks.Text = "";
            // Setting txtCode below fires validate, but txtName is now empty, so the button stays
            // disabled.
            btnSave.Enabled = false;
            if (cbGroup.Items.Count > 0) cbGroup.SelectedIndex = 0;
            loadNextLedgerCode();

            txtCode.Focus();
            // Zeroing the ids makes the next save create a new ledger and fetch a fresh voucher
            // number rather than reuse the previous ones.
            AccTransMasterID = 0;
            vprifix = "";
            vNum = 0;
            LedgerID = 0;
        }
        /// <summary>
        /// Puts the next ledger code from AccountLedgers into txtCode; if the call throws, txtCode
        /// keeps whatever text it had.
        /// </summary>
        private void loadNextLedgerCode()
        {
            try
            {
                AccountLedgers led = new AccountLedgers();
                var code = led.GetNextLedgerCode();
                txtCode.Text = code.ToString();
            }
            catch (Exception ex)
            {
                ;
            }
        }

        /// <summary>
        /// Insert new Ledger.
        /// </summary>
        private long Save()
        {
            // Returns the new ledger id, or the result of the voucher chain when an amount is
            // entered; zero means failure. The transaction opened here stays open for
            // btnSave_Click to commit or roll back.
            try
            {
                AccountLedgers objLedger = new AccountLedgers();              
                objLedger.LedgerName = txtName.Text;
                objLedger.AccGroupID = Convert.ToInt64(cbGroup.SelectedValue);
                objLedger.LedgerCode = txtCode.Text;
                objLedger.remarks = txtRemarks.Text;
                objLedger.Editable = Convert.ToBoolean(chkEdit.Checked);
                objLedger.Deletable = Convert.ToBoolean(chkDelete.Checked);
                objLedger.IsActive = Convert.ToBoolean(chkActive.Checked);
                objLedger.IsBillwiseApplicable = Convert.ToBoolean(chkBillwise.Checked);
                objLedger.Isprotected = Convert.ToBoolean(false);
                objLedger.AliasName = txtAliasName.Text;
                objLedger.IsCommon = chkIsCommon.Checked;
                objLedger.IsIncomeLedger = Convert.ToBoolean(false);
                // The voucher does not exist yet; btnSave_Click links it afterwards through
                // updateAccLedgersTransMasterID.
                objLedger.AccTransactionID = 0;
                objLedger.IsCostCentreApplicable = ckbIsCostCentreApplicable.Checked;
                objLedger.ArabicName = txtArabicName.Text;

                // The ledger row and any voucher rows are written in one transaction, so a
                // rollback in btnSave_Click undoes them together.
                DB.BeginTrans("");

                LedgerID = objLedger.Save();

                if (LedgerID > 0)
                {
                    // General.Val reads empty text as zero. A zero or negative amount posts no
                    // voucher.
                    if (General.Val(txtAmount.Text) > 0)
                    {
                        // The caller only tests this for non-zero, and LedgerID has already been
                        // stored in the field.
                        return insertAccTransactionMaster();
                    }

                    return LedgerID;

                }

                return 0;

            }
            catch (Exception ex) { }
            return 0;
        }

        /// <summary>
        /// Update Ledger details.
        /// </summary>
        private long Edit()
        {
            // Sends the same fields as Save, plus the existing LedgerID and linked voucher id, and
            // returns 1 or the voucher chain's result on success.
            try
            {
                AccountLedgers objLedger = new AccountLedgers();                
                objLedger.LedgerName = txtName.Text;
                objLedger.AccGroupID = Convert.ToInt64(cbGroup.SelectedValue);
                objLedger.remarks = txtRemarks.Text;
                objLedger.Editable = Convert.ToBoolean(chkEdit.Checked);
                objLedger.Deletable = Convert.ToBoolean(chkDelete.Checked);
                objLedger.IsActive = Convert.ToBoolean(chkActive.Checked);
                objLedger.IsBillwiseApplicable = Convert.ToBoolean(chkBillwise.Checked);
                objLedger.Isprotected = Convert.ToBoolean(false);
                objLedger.LedgerCode = txtCode.Text;
                objLedger.AliasName = txtAliasName.Text;
                objLedger.AccTransactionID = AccTransMasterID;
                objLedger.IsIncomeLedger = Convert.ToBoolean(false);
                objLedger.IsCommon = chkIsCommon.Checked;
                objLedger.LedgerID = LedgerID;
                objLedger.IsCostCentreApplicable = ckbIsCostCentreApplicable.Checked;
                objLedger.ArabicName = txtArabicName.Text;

                DB.BeginTrans("");

                if (objLedger.Edit() != 0)
                {
                    // For a form opened by the edit constructor, txtAmount keeps its designer text
                    // "0", so this test is false and no voucher is posted.
                    if (Double.Parse(txtAmount.Text) > 0)
                    {
                        return insertAccTransactionMaster();
                    }
                    else if (AccTransMasterID > 0 && txtAmount.Visible)
                    {
                        deleteAccTransactionMaster();
                        AccTransMasterID = 0;
                        updateAccLedgersTransMasterID();
                    }

                    return 1;
                }

                return 0;

            }
            catch (Exception ex) { }

            return 0;
        }

        /// <summary>
        /// The opening amount is not loaded; only the voucher id is kept, so Edit preserves the
        /// ledger's link to it.
        /// </summary>
        private void LoadAccountLedgerDetails( AccountLedgers obj)
        {
            try
            {
                txtCode.Text = obj.LedgerCode;
                txtName.Text = obj.LedgerName;
                cbGroup.SelectedValue = obj.AccGroupID;
                chkEdit.Checked =obj.Editable;
                chkDelete.Checked = obj.Deletable;
                chkBillwise.Checked = obj.IsBillwiseApplicable;
                chkActive.Checked = obj.IsActive;
                txtRemarks.Text = obj.remarks;
                txtAliasName.Text = obj.AliasName;
                AccTransMasterID = obj.AccTransactionID;
                chkIsCommon.Checked = obj.IsCommon;
                ckbIsCostCentreApplicable.Checked = obj.IsCostCentreApplicable;
                txtArabicName.Text = obj.ArabicName;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Validate user inputs.
        /// </summary>
        /// <returns>bool</returns>
        private bool ValidateEntry()
        {
            if(cbGroup.Text=="")
            {
                General.ShowMessageBox("hi", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbGroup.Select();
                return false;
            }
            else if(cbGroup.Text == "<Add New>")
            {
                General.ShowMessageBox("hi", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbGroup.Select();
                return false;
            }
            else if(cbGroup.Text == "** Select **")
            {
                General.ShowMessageBox("hi", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbGroup.Select();
                return false;
            }
            else if (cbGroup.SelectedIndex  == -1)
            {
                General.ShowMessageBox("hi", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbGroup.Select();
                return false;
            }

            return true;
            

        }
        /// <summary>
        /// Check the availability of ledger in the same code or name.
        /// </summary>
        /// <returns>long</returns>
        private long CheckForDuplicate()
        {
            // Returns 1 when CheckforDup reports neither 'E' nor 'C'. For either of those codes it
            // shows that code's message and returns 0.
            AccountLedgers objDup = new AccountLedgers();
            objDup.LedgerName = txtName.Text;
            objDup.AccGroupID = Convert.ToInt64(cbGroup.SelectedValue);
            objDup.LedgerCode = txtCode.Text;
            objDup.LedgerID = LedgerID;
            char res = objDup.CheckforDup();
            if(res=='E')
            {
                General.ShowMessageBox("Sundry Debrtor Existing !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 0;
            }
            else if (res == 'C')
            {
                General.ShowMessageBox("Sundry Debrtor code Existing !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 0;
            }
            return 1;
        }

        // Save data to the database.
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate the user inputs.
            if (ValidateEntry())
            {
                //  When "ISEDIT=true" then Update else Insert.
                try
                {
                    // Order: duplicate check, then Save or Edit (which begins the transaction),
                    // then history and voucher link, then commit. A failed duplicate check returns
                    // before any transaction is begun.
                    if (isEdit)
                    {
                        if ( CheckForDuplicate()==1)
                        {
                            if (Edit() != 0)
                            {
                                // Runs before the commit, so the history record belongs to the
                                // same transaction as the edit.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.AccLedgers,LedgerID);
                                // Rewrites the ledger's voucher link inside the transaction after
                                // Edit may have saved a voucher.
                                if (AccTransMasterID > 0) updateAccLedgersTransMasterID();

                                DB.CommitTrans();
                                if (General.IS_APP_GLOBAL)
                                {
                                    General.ShowMessageBox("Sundry Debrtor Updated !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                // A successful edit closes the dialog, whereas a successful insert
                                // below clears it for the next ledger.
                                Dispose();
                                this.Close();
                            }
                            else
                            {
                                DB.RollbackTrans();
                                General.ShowErrorMessage("Updation failed", MultiLang.GetLangText(1003), MultiLang.GetLangText(1002), String.Empty);
                            }
                        }                       
                    }
                    else
                    {
                        if(CheckForDuplicate()==1)
                        {
                            if (Save() != 0)
                            {
                                // Save stored AccTransactionID as zero, so this writes the voucher
                                // id the new ledger actually got.
                                if (AccTransMasterID > 0) updateAccLedgersTransMasterID();
                                DB.CommitTrans();
                                if (General.IS_APP_GLOBAL)
                                {
                                    General.ShowMessageBox("Sundry Debrtor Saved !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                ClearControls();
                            }
                            else
                            {
                                DB.RollbackTrans();
                                General.ShowErrorMessage("Creation failed", MultiLang.GetLangText(1003), MultiLang.GetLangText(1002), String.Empty);
                            }
                        }                       
                    }
                    
                }
                catch (Exception ex) { }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Enable save button.
        /// </summary>
        private void validate()
        {
            try
            {
                if (txtCode.Text.Length > 0 && txtName.Text.Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
            catch (Exception ex) { }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each group change resets the Dr/Cr choice to the side SelectisCrForCombo returns for
            // that group.
            selectIsCr();
        }

        private void cbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C opens the group form modally; this handler does not reload cbGroup
            // afterwards.
            if (e.KeyCode == Keys.C && e.Control)
            {
                frmAccGroups f = new frmAccGroups();
                f.ShowDialog();
            }
        }

        private void selectIsCr()
        {
            AccountLedgers ledg = new AccountLedgers();
            // The returned value is used directly as an index into the designer's items, where 0
            // is "Dr" and 1 is "Cr".
            cbDr.SelectedIndex = ledg.SelectisCrForCombo(long.Parse(cbGroup.SelectedValue.ToString()));
        }

        private long insertAccTransactionMaster()
        {
            try
            {
                double Dr = 0;
                double Cr = 0;

                if (cbDr.SelectedIndex == 0)
                    Dr = Double.Parse(txtAmount.Text);
                else
                    Cr = Double.Parse(txtAmount.Text);

                // A voucher number is fetched only when no voucher is linked; an existing id is
                // passed through unchanged.
                if (AccTransMasterID == 0)
                    new Vouchers().getLastVoucherNumber(FormType, "PReceipt", "", false, ref vprifix, ref vNum);

                AccTransactionMaster objTransactionMaster = new AccTransactionMaster();
                objTransactionMaster.AccTransactionMasterID = this.AccTransMasterID;
                objTransactionMaster.DepartmentID = 1;
                objTransactionMaster.CostCentreID = 1;
                objTransactionMaster.EmployeeID = 1;
                objTransactionMaster.TransactionDate = DateTime.Now;
                objTransactionMaster.BankDate = DateTime.Now;
                objTransactionMaster.VoucherPrefix = vprifix;
                objTransactionMaster.VoucherNumber = vNum;
                objTransactionMaster.ReferenceNumber = "";
                objTransactionMaster.ReferenceDate = DateTime.Now;
                objTransactionMaster.DueDate = DateTime.Now;
                objTransactionMaster.Particulars = "";
                objTransactionMaster.TotalDebit = Dr;
                objTransactionMaster.TotalCredit = Cr;
                objTransactionMaster.TotDiscount = 0;
                objTransactionMaster.EmpIncentive = 0;
                objTransactionMaster.CommonNarration = "";
                objTransactionMaster.Remarks = "";
                objTransactionMaster.VoucherType = "PReceipt";
                objTransactionMaster.FormType = FormType;
                objTransactionMaster.CurrencyID = General.LOCALCURRENCYID;
                objTransactionMaster.CurrencyRate = 0;
                objTransactionMaster.CheckStatus = "N";
                objTransactionMaster.CheckBouncedDate = DateTime.Now;
                objTransactionMaster.InvTransactionID = 0;
                objTransactionMaster.CreditNoteTransID = 0;
                objTransactionMaster.DebitNoteTransID = 0;
                objTransactionMaster.OnlineTrans = "false";
                objTransactionMaster.IsPosted = true;
                objTransactionMaster.isEdit = false;
                // Follows the same rule as the totals above: index 0 is "Dr", anything else is "Cr".
                objTransactionMaster.DrCr = cbDr.SelectedIndex == 0 ? "Dr" : "Cr";
                objTransactionMaster.UUID = System.Guid.NewGuid().ToString();
               
                // The saved id replaces the field, and the detail row is written only when that id
                // is positive.
                AccTransMasterID = objTransactionMaster.Save();
                if (AccTransMasterID > 0)
                    return insertAccTransactionDetails();
            }
            catch (System.Exception ex) { }
            return 0;
        }
        private long insertAccTransactionDetails()
        {
            try
            {
                AccTransactionDetails objtrans = new AccTransactionDetails();
                objtrans.AccTransactionMasterID = AccTransMasterID;
                objtrans.AdjAmount = 0;
                objtrans.Amount = General.Val(txtAmount.Text);
                objtrans.BankDate = Convert.ToDateTime("jan 1 1990");
                objtrans.CheckBouncedDate = Convert.ToDateTime("jan 1 1990");
                objtrans.CheckStatus = "N";
                objtrans.ChequeNumber = "";
                objtrans.CurrencyID = 1;
                objtrans.Discount = 0;
                objtrans.ExchangeRate = 1;
                objtrans.Incentives = 0;
                objtrans.isDisplay = true;
                objtrans.isDr = true;
                objtrans.Narration = "";
                objtrans.ProjectSiteID = 0;

                // Reads cbDr.Text where the master read SelectedIndex; both come from the same
                // combo with items "Dr" and "Cr".
                if (cbDr.Text == "Dr")
                {
                    objtrans.LedgerID = LedgerID;
                    objtrans.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    objtrans.ParticularsLedgerID = objtrans.RelatedLedgerID;
                }
                else
                {
                   objtrans.RelatedLedgerID =LedgerID;
                    objtrans.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    objtrans.ParticularsLedgerID = objtrans.RelatedLedgerID;
                }

                long retVal = objtrans.Save();
                return retVal;
            }
            catch (System.Exception ex) { return 0; }

        }

        /// <summary>
        /// Stores the current AccTransMasterID on the ledger LedgerID, so both fields must already
        /// hold the intended pair.
        /// </summary>
        private void updateAccLedgersTransMasterID(){
            try
            {
                AccountLedgers objLed = new AccountLedgers();
                objLed.UpdateAccLedgersTrasMasterID(LedgerID, AccTransMasterID);
            }
            catch (System.Exception ex){}
        }

        /// <summary>
        /// Deletes the voucher master whose id is currently in AccTransMasterID.
        /// </summary>
        private void deleteAccTransactionMaster(){
            try
            {
                AccTransactionMaster objTransactionMaster = new AccTransactionMaster();
                objTransactionMaster.AccTransactionMasterID = AccTransMasterID;
                objTransactionMaster.Delete();
            }
            catch (System.Exception ex){}
        }       

        private void btnClose_Click(object sender, EventArgs e)
        {
            // FormCode is "frmAccLedgers", as set in InitializeComponent.
            General.SaveUserActions("User", "Closed ", FormCode);
            Close();
        }

        private void lblRemarks_Click(object sender, EventArgs e)
        {

        }

        private void frmAccLedgers_Load(object sender, EventArgs e)
        {
            // Under IS_APP_GLOBAL the code, name and alias rows are moved and the Arabic name row
            // is hidden, though ArabicName is still saved from the hidden box.
            if (General.IS_APP_GLOBAL==true)
            {
                lblAliasName.Location = new Point(11, 140);
                txtAliasName.Location = new Point(144, 125);

                lblName.Location = new Point(11, 102);
                txtName.Location = new Point(144, 92);

                lblCode.Location = new Point(11, 60);

                lblStarName.Location = new Point(130, 100);

                lblStarCode.Location = new Point(130, 60);

                txtCode.Location = new Point(144, 60);

                label1.Visible = false;
                txtArabicName.Visible = false;

                // Only for this product version is the cost-centre checkbox enabled or disabled by
                // whether the "Incomerep" add-on is installed.
                if (General.PRODUCTVERSION=="1")
                {
                  JalroNia.General.Addons objAddOns=new JalroNia.General.Addons() ;
                  bool b=objAddOns.IsAddonInstalled("Incomerep");
                  ckbIsCostCentreApplicable.Enabled = b;
                }
            }
      }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with defaults the logic relies on. Save starts disabled, and Editable
        /// and Deletable start checked but hidden, so new ledgers save them as true. The amount
        /// starts as "0", and cbDr holds "Dr" then "Cr".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccLedgers));
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.chkDelete = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEdit = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblGroup = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtAliasName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAliasName = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCode = new ZenbeVia.Windows.Forms.Label();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.lblStarGroup = new ZenbeVia.Windows.Forms.Label();
            this.chkActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkBillwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblOB = new ZenbeVia.Windows.Forms.Label();
            this.cbDr = new ZenbeVia.Windows.Forms.ComboBox();
            this.ckbIsCostCentreApplicable = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbGroup = new ZenleTo.AccGroupCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtArabicName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(287, 323);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 12;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(373, 323);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(201, 323);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 12;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(14, 328);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 17;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoFoucsToNextControl = true;
            this.chkDelete.AutoSize = true;
            this.chkDelete.Checked = true;
            this.chkDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelete.ControlCode = null;
            this.chkDelete.ControlValue = null;
            this.chkDelete.IsValueChanged = false;
            this.chkDelete.Location = new System.Drawing.Point(333, 265);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(79, 19);
            this.chkDelete.TabIndex = 11;
            this.chkDelete.Tag = "Deletable";
            this.chkDelete.Text = "Deletable";
            this.chkDelete.UseVisualStyleBackColor = true;
            this.chkDelete.Visible = false;
            // 
            // chkEdit
            // 
            this.chkEdit.AutoFoucsToNextControl = true;
            this.chkEdit.AutoSize = true;
            this.chkEdit.Checked = true;
            this.chkEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEdit.ControlCode = null;
            this.chkEdit.ControlValue = null;
            this.chkEdit.IsValueChanged = false;
            this.chkEdit.Location = new System.Drawing.Point(145, 265);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(71, 19);
            this.chkEdit.TabIndex = 10;
            this.chkEdit.Tag = "Editable";
            this.chkEdit.Text = "Editable";
            this.chkEdit.UseVisualStyleBackColor = true;
            this.chkEdit.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(145, 217);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(498, 21);
            this.txtRemarks.TabIndex = 7;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(12, 223);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 26;
            this.lblRemarks.Tag = "";
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.ControlCode = null;
            this.lblGroup.Location = new System.Drawing.Point(12, 169);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(83, 15);
            this.lblGroup.TabIndex = 25;
            this.lblGroup.Tag = "";
            this.lblGroup.Text = "Under Group";
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = false;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(145, 81);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(498, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(12, 87);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 24;
            this.lblName.Tag = "Name";
            this.lblName.Text = "Name";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = false;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.EnableSpecialChar = true;
            this.txtCode.HideSelection = false;
            this.txtCode.IsValueChanged = false;
            this.txtCode.Location = new System.Drawing.Point(145, 55);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(131, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(12, 60);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 21;
            this.lblCode.Tag = "";
            this.lblCode.Text = "Code";
            // 
            // txtAliasName
            // 
            this.txtAliasName.AllowEmptyString = true;
            this.txtAliasName.AutoFocusToPreviousControl = true;
            this.txtAliasName.AutoFoucsToNextControl = true;
            this.txtAliasName.ControlCode = null;
            this.txtAliasName.ControlValue = null;
            this.txtAliasName.EnableSpecialChar = true;
            this.txtAliasName.HideSelection = false;
            this.txtAliasName.IsValueChanged = false;
            this.txtAliasName.Location = new System.Drawing.Point(145, 108);
            this.txtAliasName.MaxLength = 100;
            this.txtAliasName.Name = "txtAliasName";
            this.txtAliasName.Size = new System.Drawing.Size(498, 21);
            this.txtAliasName.TabIndex = 2;
            // 
            // lblAliasName
            // 
            this.lblAliasName.AutoSize = true;
            this.lblAliasName.ControlCode = null;
            this.lblAliasName.Location = new System.Drawing.Point(12, 114);
            this.lblAliasName.Name = "lblAliasName";
            this.lblAliasName.Size = new System.Drawing.Size(71, 15);
            this.lblAliasName.TabIndex = 31;
            this.lblAliasName.Tag = "";
            this.lblAliasName.Text = "Alias Name";
            // 
            // lblStarCode
            // 
            this.lblStarCode.AutoSize = true;
            this.lblStarCode.ControlCode = null;
            this.lblStarCode.ForeColor = System.Drawing.Color.Red;
            this.lblStarCode.Location = new System.Drawing.Point(131, 61);
            this.lblStarCode.Name = "lblStarCode";
            this.lblStarCode.Size = new System.Drawing.Size(12, 15);
            this.lblStarCode.TabIndex = 34;
            this.lblStarCode.Text = "*";
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(131, 87);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 35;
            this.lblStarName.Text = "*";
            // 
            // lblStarGroup
            // 
            this.lblStarGroup.AutoSize = true;
            this.lblStarGroup.ControlCode = null;
            this.lblStarGroup.ForeColor = System.Drawing.Color.Red;
            this.lblStarGroup.Location = new System.Drawing.Point(131, 169);
            this.lblStarGroup.Name = "lblStarGroup";
            this.lblStarGroup.Size = new System.Drawing.Size(12, 15);
            this.lblStarGroup.TabIndex = 36;
            this.lblStarGroup.Text = "*";
            // 
            // chkActive
            // 
            this.chkActive.AutoFoucsToNextControl = true;
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.ControlCode = null;
            this.chkActive.ControlValue = null;
            this.chkActive.IsValueChanged = false;
            this.chkActive.Location = new System.Drawing.Point(333, 245);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(57, 19);
            this.chkActive.TabIndex = 9;
            this.chkActive.Tag = "";
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-52, 306);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(750, 11);
            this.lineSeprator1.TabIndex = 37;
            this.lineSeprator1.TabStop = false;
            // 
            // chkBillwise
            // 
            this.chkBillwise.AutoFoucsToNextControl = true;
            this.chkBillwise.AutoSize = true;
            this.chkBillwise.ControlCode = null;
            this.chkBillwise.ControlValue = null;
            this.chkBillwise.IsValueChanged = false;
            this.chkBillwise.Location = new System.Drawing.Point(145, 245);
            this.chkBillwise.Name = "chkBillwise";
            this.chkBillwise.Size = new System.Drawing.Size(131, 19);
            this.chkBillwise.TabIndex = 8;
            this.chkBillwise.Tag = "";
            this.chkBillwise.Text = "Billwise Applicable";
            this.chkBillwise.UseVisualStyleBackColor = true;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = true;
            this.txtAmount.AutoFoucsToNextControl = true;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.EnableSpecialChar = true;
            this.txtAmount.HideSelection = false;
            this.txtAmount.IsValueChanged = false;
            this.txtAmount.Location = new System.Drawing.Point(145, 191);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(112, 21);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOB
            // 
            this.lblOB.AutoSize = true;
            this.lblOB.ControlCode = null;
            this.lblOB.Location = new System.Drawing.Point(12, 197);
            this.lblOB.Name = "lblOB";
            this.lblOB.Size = new System.Drawing.Size(102, 15);
            this.lblOB.TabIndex = 41;
            this.lblOB.Tag = "";
            this.lblOB.Text = "Opening Balance";
            // 
            // cbDr
            // 
            this.cbDr.AllowDrop = true;
            this.cbDr.AllowEmptyString = true;
            this.cbDr.AllowNonListItem = false;
            this.cbDr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDr.AutoFocusToPreviousControl = true;
            this.cbDr.AutoFoucsToNextControl = true;
            this.cbDr.ControlCode = null;
            this.cbDr.ControlValue = null;
            this.cbDr.FormattingEnabled = true;
            this.cbDr.HasControlKeyPressed = false;
            this.cbDr.IsValueChanged = false;
            this.cbDr.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.cbDr.Location = new System.Drawing.Point(272, 191);
            this.cbDr.Name = "cbDr";
            this.cbDr.Size = new System.Drawing.Size(121, 23);
            this.cbDr.TabIndex = 6;
            // 
            // ckbIsCostCentreApplicable
            // 
            this.ckbIsCostCentreApplicable.AutoFoucsToNextControl = true;
            this.ckbIsCostCentreApplicable.AutoSize = true;
            this.ckbIsCostCentreApplicable.ControlCode = null;
            this.ckbIsCostCentreApplicable.ControlValue = null;
            this.ckbIsCostCentreApplicable.IsValueChanged = false;
            this.ckbIsCostCentreApplicable.Location = new System.Drawing.Point(145, 285);
            this.ckbIsCostCentreApplicable.Name = "ckbIsCostCentreApplicable";
            this.ckbIsCostCentreApplicable.Size = new System.Drawing.Size(164, 19);
            this.ckbIsCostCentreApplicable.TabIndex = 42;
            this.ckbIsCostCentreApplicable.Tag = "";
            this.ckbIsCostCentreApplicable.Text = "Cost Centre Applicable";
            this.ckbIsCostCentreApplicable.UseVisualStyleBackColor = true;
            // 
            // chkIsCommon
            // 
            this.chkIsCommon.AutoFoucsToNextControl = true;
            this.chkIsCommon.AutoSize = true;
            this.chkIsCommon.ControlCode = null;
            this.chkIsCommon.ControlValue = null;
            this.chkIsCommon.IsValueChanged = false;
            this.chkIsCommon.Location = new System.Drawing.Point(333, 285);
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.Size = new System.Drawing.Size(91, 19);
            this.chkIsCommon.TabIndex = 43;
            this.chkIsCommon.Tag = "Is Common";
            this.chkIsCommon.Text = "Is Common";
            this.chkIsCommon.UseVisualStyleBackColor = true;
            // 
            // cbGroup
            // 
            this.cbGroup.AllowDrop = true;
            this.cbGroup.AllowEmptyString = false;
            this.cbGroup.AllowNonListItem = false;
            this.cbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroup.AutoFocusToPreviousControl = true;
            this.cbGroup.AutoFoucsToNextControl = true;
            this.cbGroup.ControlCode = null;
            this.cbGroup.ControlValue = null;
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.HasControlKeyPressed = false;
            this.cbGroup.IsValueChanged = false;
            this.cbGroup.Location = new System.Drawing.Point(145, 162);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.RefreshOnFocus = false;
            this.cbGroup.Size = new System.Drawing.Size(498, 23);
            this.cbGroup.TabIndex = 4;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            this.cbGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGroup_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.TabIndex = 31;
            this.label1.Tag = "";
            this.label1.Text = "Arabic Name";
            // 
            // txtArabicName
            // 
            this.txtArabicName.AllowEmptyString = true;
            this.txtArabicName.AutoFocusToPreviousControl = true;
            this.txtArabicName.AutoFoucsToNextControl = true;
            this.txtArabicName.ControlCode = null;
            this.txtArabicName.ControlValue = null;
            this.txtArabicName.EnableSpecialChar = true;
            this.txtArabicName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArabicName.HideSelection = false;
            this.txtArabicName.IsValueChanged = false;
            this.txtArabicName.Location = new System.Drawing.Point(145, 135);
            this.txtArabicName.MaxLength = 100;
            this.txtArabicName.Name = "txtArabicName";
            this.txtArabicName.Size = new System.Drawing.Size(498, 22);
            this.txtArabicName.TabIndex = 3;
            this.txtArabicName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(654, 41);
            this.lblTitle.TabIndex = 280;
            this.lblTitle.Text = "Account Ledger";
            // 
            // frmAccLedgers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 368);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkIsCommon);
            this.Controls.Add(this.ckbIsCostCentreApplicable);
            this.Controls.Add(this.cbGroup);
            this.Controls.Add(this.cbDr);
            this.Controls.Add(this.lblOB);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.chkBillwise);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.lblStarGroup);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.lblStarCode);
            this.Controls.Add(this.txtArabicName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAliasName);
            this.Controls.Add(this.lblAliasName);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.chkEdit);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "frmAccLedgers";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAccLedgers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Ledger";
            this.Load += new System.EventHandler(this.frmAccLedgers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
