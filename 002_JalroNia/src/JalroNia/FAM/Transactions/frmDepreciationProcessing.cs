/*
 * Runs the monthly fixed-asset depreciation voucher screen. Load pulls the asset register into the
 * grid, capping each asset's charge at its remaining balance, and CalculateTotal sums the grid
 * into the total label that validation and saving read back. The Save button opens one database
 * transaction and writes, in order, a journal voucher header with one line for the total, a
 * depreciation master pointing at that journal, and one depreciation detail per grid row. The two
 * long ID fields carry a loaded voucher from LoadDepeciationTransInfo to Delete and Save, and go
 * back to zero whenever the form is cleared. Typing a voucher number, the up/down button and the
 * arrow keys all lead to LoadDepeciationTransInfo, while toolbar buttons follow the user's add,
 * edit and delete rights for FormCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using System.Globalization;
using System.Linq;
using CydaVo.Transactions;
using JalroNia.FAM.Classes;

namespace JalroNia.FAM.Transactions
{
    using General = ZenbeVia.General;
    public class frmDepreciationProcessing : Form
    {
        private bool isEdit;
        /// <summary>
        /// ID of the journal voucher header for the voucher on screen; 0 means none.
        /// insertAccTransactionMaster overwrites it with the new ID before SaveMaster copies it
        /// into the depreciation master, and LoadDepeciationTransInfo fills it so Delete can remove
        /// the linked journal.
        /// </summary>
        private long AccTransactionMasterID;
        /// <summary>
        /// ID of the depreciation master on screen, 0 for a new voucher; filled only by
        /// LoadDepeciationTransInfo and passed to SaveMaster and to Delete.
        /// </summary>
        private long DepreciationTransMasterID;
        /// <summary>
        /// Key under which UserRights looks up the add, edit and delete rights that gate the
        /// toolbar buttons.
        /// </summary>
        private string FormCode;
        private System.ComponentModel.IContainer components = null;

        //Form Constructor

        public frmDepreciationProcessing()
        {
            
            isEdit = false;
            AccTransactionMasterID = 0;
            DepreciationTransMasterID = 0;
            FormCode = BriterelClasses.UserAccountClasses.SYSForms.Fam_DepreciationProcessing;
            // Creates every control; the calls after it read and write controls, so it must come
            // first.
            InitializeComponent();
            // Starts the form on the next free voucher number; txtVrPrefix is still empty here, so
            // an empty prefix is what gets passed.
            GetNextVrNo();
            InitializeForms();
            // Runs after InitializeForms, whose disbleButton turns all toolbar buttons off, so
            // Save, Edit and Delete end up enabled exactly as far as the user's rights allow.
            SetUserRights();
        }
        public frmDepreciationProcessing(long VoucherNumber)
        {
            
            // Runs the same set-up steps, in the same order, as the parameterless constructor.
            isEdit = false;
            AccTransactionMasterID = 0;
            DepreciationTransMasterID = 0;
            FormCode = BriterelClasses.UserAccountClasses.SYSForms.Fam_DepreciationProcessing;
            InitializeComponent();
            GetNextVrNo();
            InitializeForms();
            SetUserRights();
        }

        //To Initialize the Form Objects

        void InitializeForms()
        {
            // Starts the period picker on the first day of the current month; only its month and
            // year are shown and saved.
            dtpMonthYear.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            cbemployee.RefreshEmployees();
            cbAssetLedgers.refreshAccountLedgers();
            cbDepreciationExpeseLedgers.refreshAccountLedgers();
            // Nothing is loaded yet, so every toolbar button starts disabled.
            disbleButton();
        }
        //To Clear the Page

        void ClearControls(Boolean LoadNewVrNumber = true)
        {
            // Zeroing both IDs detaches the form from any loaded voucher, so Save and Delete no
            // longer receive its IDs.
            DepreciationTransMasterID = AccTransactionMasterID = 0;
            txtRemarks.Text = "";
            dgvAssetList.ClearGridView();
            // Only the month and year of this value are later stored by SaveMaster.
            dtpMonthYear.Value = DateTime.Today.Date;
            dtpDate.Value = DateTime.Today.Date;
            txtTotalAmt.Text = "0.00";
            isEdit = false;
            disbleButton();
            EnableControl();
            // LoadDepeciationTransInfo passes false so the voucher number the user typed survives
            // the clear and can be looked up.
            if (LoadNewVrNumber) GetNextVrNo();
        }
        //To Calculate the Total

        private void CalculateTotal()
        {
            double TotalAmt = 0;
            // Adds up the DepreciationAmount cell of every row, with General.Val turning each cell
            // into a number; rows of 300 and 500 give 800, written out in the application's
            // numeric format.
            for (int i = 0; i < dgvAssetList.Rows.Count; i++)
            {
                TotalAmt += General.Val(dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value);

            }
            // validateControl, insertAccTransactionMaster, insertAccTransactionDetails and
            // SaveMaster all read the total back from this label text, so it must be recalculated
            // after any grid change.
            txtTotalAmt.Text = TotalAmt.ToString(General.GetNumericFormat());



        }

        private void BtnLoad_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Any exception during the load or while filling the grid ends the handler with no
            // message, leaving the grid as far as it got.
            try
            {
                // Only the first table of the result is used, with one grid row per table row.
                ds = new FixedAssets().LoadFixedAssetRegisterForDepricationProcessing();
                // Rows are added when the grid is shorter than the result, and trailing rows are
                // removed when it is longer, so the grid always matches the loaded list.
                if (dgvAssetList.Rows.Count < ds.Tables[0].Rows.Count)
                {
                    dgvAssetList.Rows.Add(ds.Tables[0].Rows.Count - dgvAssetList.Rows.Count);
                }
                while (dgvAssetList.Rows.Count > ds.Tables[0].Rows.Count)
                {
                    dgvAssetList.Rows.RemoveAt(dgvAssetList.Rows.Count - 1);
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers start at 1 and follow the table order; BtnDel_Click renumbers
                    // them after a removal.
                    dgvAssetList.Rows[i].Cells["Slno"].Value = (i + 1).ToString();
                    dgvAssetList.Rows[i].Cells["AssetID"].Value = ds.Tables[0].Rows[i]["AssetID"].ToString();
                    dgvAssetList.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["AssetBarcode"].ToString();
                    dgvAssetList.Rows[i].Cells["AssetCode"].Value = ds.Tables[0].Rows[i]["AssetCode"].ToString();
                    dgvAssetList.Rows[i].Cells["AssetName"].Value = ds.Tables[0].Rows[i]["AssetName"].ToString();
                    dgvAssetList.Rows[i].Cells["Department"].Value = ds.Tables[0].Rows[i]["DepartmentName"].ToString();
                    // The charge is the smaller of the asset's remaining balance and its
                    // depreciation amount, so it never exceeds what is left: balance 300 with
                    // depreciation 500 gives 300, balance 800 with depreciation 500 gives 500.
                    if (General.Val(ds.Tables[0].Rows[i]["BalanceAmount"].ToString()) >= General.Val(ds.Tables[0].Rows[i]["DepreciationAmount"].ToString()))
                    {
                        dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value = ds.Tables[0].Rows[i]["DepreciationAmount"].ToString();
                    }
                    else
                    {
                        dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value = ds.Tables[0].Rows[i]["BalanceAmount"].ToString();
                    }

                }
                // Refreshes the total label that validation and saving rely on.
                CalculateTotal();
                // Save is offered only when at least one asset was loaded and the user has the add
                // right; an empty result leaves the button as it was.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnSave.Enabled = UserRights.HasAddRight(FormCode);
                }
            }
            catch (Exception ex)
            {
            }
        }

        //To Validate the Objects in the page
        private bool validateControl()
        {
            // Checks run in this order and stop at the first failure, each with its own message:
            // closed financial year, missing expense ledger, missing asset ledger, zero total,
            // date outside the financial period. A 0 from ValiddateTransactionDate is treated as a
            // closed year.
            if (General.ValiddateTransactionDate(dtpDate.Value, false) == 0)
            {
                General.ShowMessageBox("Financial year closed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // Empty combo text means no ledger is chosen; both ledgers are needed because the
            // journal line and the depreciation master store them.
            if (cbDepreciationExpeseLedgers.Text == "")
            {
                General.ShowMessageBox("Please select Depreciation Expense Ledger!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbDepreciationExpeseLedgers.Focus();
                return false;
            }
            if (cbAssetLedgers.Text == "")
            {
                General.ShowMessageBox("Please select Asset Ledger!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbAssetLedgers.Focus();
                return false;
            }

            // A zero total, from an empty grid or all-zero amounts, blocks saving; a non-zero
            // total also means SaveDetails has at least one row to write.
            if (General.Val(txtTotalAmt.Text) == 0)
            {
                General.ShowMessageBox("There are no records to save!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // FINANCIALPERIODFROM and FINANCIALPERIODTO bound the allowed voucher date, both ends
            // included.
            if (dtpDate.Value < General.FINANCIALPERIODFROM || dtpDate.Value > General.FINANCIALPERIODTO)
            {
                General.ShowMessageBox("Date should be between the financial period", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            return true;
        }
         


        //To Insert the Master Details
        private long insertAccTransactionMaster()
        {
            try
            {
                // Builds one journal voucher header for the whole depreciation run; the grid total
                // goes in as the debit total and the credit total stays 0.
                AccTransactionMaster _AccTransactionMaster = new AccTransactionMaster();
                _AccTransactionMaster.AccTransactionMasterID = AccTransactionMasterID;
                _AccTransactionMaster.DepartmentID = 0;
                _AccTransactionMaster.CostCentreID = 0;
                _AccTransactionMaster.EmployeeID = 0;
                _AccTransactionMaster.TransactionDate = dtpDate.Value.Date;
                _AccTransactionMaster.BankDate = dtpDate.Value.Date;
                _AccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                // Prefixing "0" lets an empty voucher number parse as 0 instead of throwing: ""
                // becomes "0", and "15" becomes "015", which is 15.
                _AccTransactionMaster.VoucherNumber = Convert.ToInt64("0" + txtVrNumber.Text);
                _AccTransactionMaster.ReferenceNumber = "";
                _AccTransactionMaster.ReferenceDate = dtpDate.Value.Date;
                _AccTransactionMaster.DueDate = dtpDate.Value.Date;
                _AccTransactionMaster.Particulars = "";
                _AccTransactionMaster.TotalDebit = General.Val(txtTotalAmt.Text);
                _AccTransactionMaster.TotalCredit = 0;
                _AccTransactionMaster.TotDiscount = 0;
                _AccTransactionMaster.EmpIncentive = 0;
                // The picker text, in its MMM-yyyy format, is appended straight after the fixed
                // words with no separator, and the same text serves as narration and remarks.
                _AccTransactionMaster.CommonNarration = "Asset Depreciation" + dtpMonthYear.Text;
                _AccTransactionMaster.Remarks = "Asset Depreciation" + dtpMonthYear.Text;
                _AccTransactionMaster.VoucherType = BriterelClasses.UserAccountClasses.VoucherType.JournalVoucher.name;
                _AccTransactionMaster.FormType = "";
                _AccTransactionMaster.CheckStatus = "-";
                _AccTransactionMaster.DrCr = "D";
                _AccTransactionMaster.CheckBouncedDate = dtpDate.Value.Date;
                _AccTransactionMaster.InvTransactionID = 0;
                _AccTransactionMaster.CreditNoteTransID = 0;
                _AccTransactionMaster.DebitNoteTransID = 0;
                _AccTransactionMaster.IsPosted = false;
                _AccTransactionMaster.isEdit = false;
                // Each save gets a fresh GUID string.
                _AccTransactionMaster.UUID = Guid.NewGuid().ToString();
                // The returned ID goes into the field at once because insertAccTransactionDetails
                // and later SaveMaster read it from there.
                AccTransactionMasterID = _AccTransactionMaster.Save();
                if (AccTransactionMasterID > 0)
                {
                    // The header counts as saved only if its detail line also saves; otherwise -1
                    // is returned and BtnSave_Click rolls back the transaction, header included.
                    if (insertAccTransactionDetails() > 0)
                        return AccTransactionMasterID;
                    else
                        return -1;
                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                // Any exception reaches the caller as -1, the same as a failed save.
                return -1;
            }
        }

        //To Insert the Details
        private long insertAccTransactionDetails()
        {
            long AccTransactionDetailsID = 0;
            try
            {
                // Writes a single journal line for the whole total rather than one per asset: the
                // expense ledger is the ledger, the asset ledger is both the related and the
                // particulars ledger, and the line is flagged with isDr false.
                AccTransactionDetails _AccTransactionDetails = new AccTransactionDetails();
                int ErrorCount = 0;

                // A negative total skips the line, leaving the ID and ErrorCount at 0, so 0 is
                // returned and insertAccTransactionMaster turns that into -1.
                if (General.Val(txtTotalAmt.Text) >= 0)
                {
                    _AccTransactionDetails.AccTransactionMasterID = AccTransactionMasterID;
                    _AccTransactionDetails.LedgerID = Convert.ToInt32(cbDepreciationExpeseLedgers.SelectedValue);
                    _AccTransactionDetails.RelatedLedgerID = Convert.ToInt32(cbAssetLedgers.SelectedValue);
                    _AccTransactionDetails.ParticularsLedgerID = _AccTransactionDetails.RelatedLedgerID;
                    _AccTransactionDetails.AdjAmount = 0;
                    _AccTransactionDetails.voucherType = BriterelClasses.UserAccountClasses.VoucherType.JournalVoucher.name;
                    _AccTransactionDetails.Amount = General.Val(txtTotalAmt.Text);
                    _AccTransactionDetails.BankDate = Convert.ToDateTime("01-Jan-1900");
                    _AccTransactionDetails.CheckBouncedDate = Convert.ToDateTime("01-Jan-1900");
                    _AccTransactionDetails.CheckStatus = "-";
                    _AccTransactionDetails.ChequeNumber = "-";
                    _AccTransactionDetails.Discount = 0;
                    _AccTransactionDetails.ExchangeRate = 0;
                    _AccTransactionDetails.Incentives = 0;
                    _AccTransactionDetails.isDisplay = true;
                    _AccTransactionDetails.isDr = false;
                    _AccTransactionDetails.Narration = "Asset Depreciation" + dtpMonthYear.Text;
                    _AccTransactionDetails.CostCentreID = 0;
                    AccTransactionDetailsID = _AccTransactionDetails.Save();
                    // A 0 from Save counts as an error and becomes -1; a negative result is
                    // returned as is, and the caller treats anything not above 0 as failure.
                    if (AccTransactionDetailsID == 0)
                        ErrorCount ++;
                    

                }
                if (ErrorCount > 0)
                    return -1;
                else
                    return AccTransactionDetailsID;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        //To get the Next Voucher Number
        private void GetNextVrNo()
        {
            // Defaults in case getLastVoucherNumber leaves the ref values unchanged: no prefix and
            // number 1.
            String VrPrefix = "";
            long VrNo = 1;
            // Passes the current prefix text and gets the prefix and next voucher number back
            // through the two ref arguments, which are then shown in the header boxes.
            General.getLastVoucherNumber("", "AccTransaction", txtVrPrefix.Text, true, ref VrPrefix,
                                                    ref VrNo);
            txtVrPrefix.Text = VrPrefix;
            txtVrNumber.Text = VrNo.ToString();
        }

        //To Clear the Controls
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            GetNextVrNo();
        }

        //To Save the Page in tables

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every check in validateControl passes.
            if (validateControl())
            {
                // All writes made by Save run inside this one transaction, so the journal voucher,
                // the depreciation master and its detail rows are committed together or rolled
                // back together.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Unable to start db instance!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                else
                {
                    long returnValue = Save();
                    // Save returns the depreciation master ID on success. It returns -3 when the
                    // depreciation master fails and -1 when the journal voucher or the detail rows
                    // fail. The exception path also returns -1, so it is rolled back.
                    if (returnValue > 0)
                    {
                        // After a commit the form is cleared for a new voucher showing the next
                        // voucher number.
                        DB.CommitTrans();
                        ClearControls();
                        GetNextVrNo();
                    }
                    else if (returnValue == -3)
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("Unable to save master data!", BriterelClasses.UserAccountClasses.SYSMessages.Err, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("Unable to save data!", "Err", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                }
            }
        }
        public long Save()
        {
            try
            {
                // Order matters: the journal voucher goes first because SaveMaster copies its new
                // ID from AccTransactionMasterID, and the details need the depreciation master ID
                // returned by SaveMaster.
                if (insertAccTransactionMaster() > 0)
                {
                    long TransMasterID = 0;
                    // A result not above 0 here is reported as -3, which BtnSave_Click shows as a
                    // master data failure.
                    TransMasterID = SaveMaster();
                    if (TransMasterID > 0)
                    {
                        // SaveDetails returns the result of its last row; 0 or less becomes -1.
                        if (SaveDetails(TransMasterID) > 0)
                            return TransMasterID;
                        else
                            return -1;
                    }
                    else
                        return -3;
                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies the header controls into a depreciation master record and returns what its Save
        /// returns; Save treats a value above 0 as success and uses it as the master ID for the
        /// details.
        /// </summary>
        public long SaveMaster()
        {
            long returnValue = 0;
            FAMDepreciationTransactionMaster _objFAMDepreciationTransactionMaster = new FAMDepreciationTransactionMaster();
            // Is 0 for a new voucher and holds the loaded voucher's ID after
            // LoadDepeciationTransInfo.
            _objFAMDepreciationTransactionMaster.DepreciationTransMasterID = DepreciationTransMasterID;
            _objFAMDepreciationTransactionMaster.VoucherType = BriterelClasses.UserAccountClasses.VoucherType.FAM.name;
            _objFAMDepreciationTransactionMaster.VoucherNumber = txtVrNumber.Text;
            _objFAMDepreciationTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
            // The "0" prefix turns a null or empty SelectedValue into 0, so no employee chosen
            // gives ID 0, while a selected value 12 gives "012", which is 12.
            _objFAMDepreciationTransactionMaster.EmployeeID = Convert.ToInt32("0" + cbemployee.SelectedValue);
            _objFAMDepreciationTransactionMaster.DepreciationAssetLedgerID = Convert.ToInt32("0" + cbAssetLedgers.SelectedValue);
            _objFAMDepreciationTransactionMaster.DepreciationExpenseLedgerID = Convert.ToInt32("0" + cbDepreciationExpeseLedgers.SelectedValue);
            // This counts every grid row.
            _objFAMDepreciationTransactionMaster.NoofAssets = dgvAssetList.Rows.Count;
            _objFAMDepreciationTransactionMaster.Remarks = txtRemarks.Text;
            _objFAMDepreciationTransactionMaster.TransactionDate = dtpDate.Value.Date;
            // Only the month and year of the period picker are kept.
            _objFAMDepreciationTransactionMaster.DepreciationMonth = dtpMonthYear.Value.Month;
            _objFAMDepreciationTransactionMaster.DepreciationYear = dtpMonthYear.Value.Year;
            // Links this master to the journal header saved just before in
            // insertAccTransactionMaster.
            _objFAMDepreciationTransactionMaster.AccTransactionMasterID = AccTransactionMasterID;
            _objFAMDepreciationTransactionMaster.TotalDepreciationAmount = General.Val(txtTotalAmt.Text);


            returnValue = _objFAMDepreciationTransactionMaster.Save();


            return returnValue;
        }
        public long SaveDetails(long MasterID)
        {
            // One details object serves every row: the master ID is set once, and the asset fields
            // are overwritten on each pass before Save.
            FAMDepreciationTransactionDetails _objFAMDepreciationTransactionDetails = new FAMDepreciationTransactionDetails();
            _objFAMDepreciationTransactionDetails.DepreciationTransMasterID = MasterID;
            long returnValue = 0;

            for (int i = 0; i < dgvAssetList.Rows.Count; i++)
            {
                // The "0" prefix lets an empty cell parse as 0; an amount "250.50" becomes
                // "0250.50", which is 250.5.
                _objFAMDepreciationTransactionDetails.AssetID = Convert.ToInt32("0" + dgvAssetList.Rows[i].Cells["AssetID"].Value.ToString());
                _objFAMDepreciationTransactionDetails.AssetDepreciationAmount = Convert.ToDouble("0" + dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value.ToString());
                _objFAMDepreciationTransactionDetails.AssetRemarks = dgvAssetList.Rows[i].Cells["Remarks"].FormattedValue.ToString();
                returnValue = _objFAMDepreciationTransactionDetails.Save();
                // Stops at the first row whose Save returns 0, leaving later rows unwritten; Save
                // turns that 0 into -1, so BtnSave_Click rolls back the rows already written.
                if (returnValue == 0)
                {
                    break;
                }

            }
            // Returns the result of the last Save attempted.
            return returnValue;
        }
        //To initialize Summary Columns
        private void InitializeSummaryColumns()
        {
            this.dgvAssetList.RequiredColumnIndex = dgvAssetList.Columns["Department"].Index;
            this.dgvAssetList.ShowAutoSummary = true;
            this.dgvAssetList.AddSummaryColumns("DepreciationAmount");
        }
        //To Set the User Rights on Toolbox
        private void SetUserRights()
        {
            // Each of the three buttons follows its own right for this form; Print is not touched
            // here.
            btnSave.Enabled = UserRights.HasAddRight(FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(FormCode);
        }

        //To Disble the tool box button when it is Loading


        private void disbleButton()
        {
            // Turns off Save, Edit, Print and Delete; callers switch some of them back on
            // afterwards according to rights.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void enbleButton()
        {
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
            btnPrint.Enabled = true;
        }

        //To Enable the Controls in the page
        private void EnableControl()
        {
            // Re-enables every direct child of the header panel, plus the grid, which sits outside
            // that panel.
            foreach (Control mycontroll in pnlMain.Controls)
            {
                mycontroll.Enabled = true;
            }
            dgvAssetList.Enabled = true;

        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // Switches the form into edit mode: Edit, Delete and Print stay off while editing, and
            // only Save can come back, below.
            isEdit = true;
            disbleButton();
            EnableControl();
            // Save is gated by the edit right.
            if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Deletion runs only after the user confirms, and inside its own transaction.
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Unable to start db instance!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                else
                {
                    FAMDepreciationTransactionMaster _objFAMDepreciationTransactionMaster = new FAMDepreciationTransactionMaster();
                    // Both IDs of the loaded voucher are passed, so the depreciation records and
                    // the linked journal voucher go in one call; with nothing loaded both are 0.
                    if (_objFAMDepreciationTransactionMaster.Delete(DepreciationTransMasterID, AccTransactionMasterID))
                    {
                        DB.CommitTrans();
                        // On success the form returns to a blank new voucher.
                        ClearControls();
                        EnableControl();
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("Unable to delete master / detail data!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                }
            }

        }

        private void TxtVrNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the voucher number box looks that voucher up.
            if (e.KeyCode == Keys.Return)
            {
                LoadDepeciationTransInfo();

            }

        }
        //Function to Load Depreciation Transaction Info

        private void LoadDepeciationTransInfo()
        {
           

            // Clears the form but keeps the typed voucher number; it also sets
            // DepreciationTransMasterID to 0, so the lookup below runs on voucher number and
            // prefix with an ID of 0.
            ClearControls(false);
            try
            {
                DataSet ds = new DataSet();
                ds = new FAMDepreciationTransactionMaster().LoadDepreciationTransactions(DepreciationTransMasterID, txtVrNumber.Text, txtVrPrefix.Text);

                // Table 0 holds the master header and table 1 its asset rows; when table 0 is
                // empty the form stays cleared with the toolbar buttons off.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    // Rebuilds the period as the first day of the stored month and year.
                    dtpMonthYear.Value = new DateTime(Convert.ToInt32(ds.Tables[0].Rows[0]["DepreciationYear"].ToString()), Convert.ToInt32(ds.Tables[0].Rows[0]["DepreciationMonth"].ToString()), 1);
                    // The "0" prefix maps an empty stored ID to 0 before it is selected in the
                    // combo.
                    cbemployee.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                    cbAssetLedgers.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DepreciationAssetLedgerID"].ToString());
                    cbDepreciationExpeseLedgers.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DepreciationExpenseLedgerID"].ToString());


                    // Storing both IDs lets Delete and a later Save pass this voucher's IDs.
                    DepreciationTransMasterID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["DepreciationTransMasterID"].ToString());
                    AccTransactionMasterID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());
                    // Grows or shrinks the grid to the row count of table 1, the same way
                    // BtnLoad_Click does.
                    if (dgvAssetList.Rows.Count < ds.Tables[1].Rows.Count)
                    {
                        dgvAssetList.Rows.Add(ds.Tables[1].Rows.Count - dgvAssetList.Rows.Count);
                    }
                    while (dgvAssetList.Rows.Count > ds.Tables[1].Rows.Count)
                    {
                        dgvAssetList.Rows.RemoveAt(dgvAssetList.Rows.Count - 1);
                    }
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        dgvAssetList.Rows[i].Cells["Slno"].Value = (i + 1).ToString();
                        dgvAssetList.Rows[i].Cells["AssetID"].Value = ds.Tables[1].Rows[i]["AssetID"].ToString();
                        dgvAssetList.Rows[i].Cells["Barcode"].Value = ds.Tables[1].Rows[i]["AssetBarcode"].ToString();
                        dgvAssetList.Rows[i].Cells["AssetCode"].Value = ds.Tables[1].Rows[i]["AssetCode"].ToString();
                        dgvAssetList.Rows[i].Cells["AssetName"].Value = ds.Tables[1].Rows[i]["AssetName"].ToString();
                        dgvAssetList.Rows[i].Cells["Department"].Value = ds.Tables[1].Rows[i]["DepartmentName"].ToString();
                        // Amounts come from the saved detail rows as stored, without the balance
                        // cap applied in BtnLoad_Click.
                        dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value = ds.Tables[1].Rows[i]["AssetDepreciationAmount"].ToString();
                        dgvAssetList.Rows[i].Cells["Remarks"].Value = ds.Tables[1].Rows[i]["AssetRemarks"].ToString();


                    }
                    CalculateTotal();
                    // Edit and Delete follow the user's rights; Save stays off until Edit is
                    // pressed.
                    if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                    if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                    btnPrint.Enabled = true;

                }
            }
            catch (Exception ex)
            {
            }
        }

        private void UpDownButton1_UpClick(object myObject, string ButtonName)
        {

            try
            {
                // Sends a synthesized Up key to the key-up handler so the button and the arrow key
                // behave the same.
                TxtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));


            }
            catch (Exception ex)
            {

            }

        }

        private void UpDownButton1_DownClick(object myObject, string ButtonName)
        {

            try
            {
                // Sends a synthesized Down key to the key-up handler, as the arrow key would.
                TxtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));

            }
            catch (Exception ex)
            {

            }
        }

        private void TxtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue is compared with the key codes cast to char, which convert back to the same
            // integer codes.
            switch (e.KeyValue)
            {
                case (char)Keys.Down:
                    // Down never goes below 1: at 5 it moves to 4 and loads that voucher, and at 1
                    // it does nothing.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                           

                            LoadDepeciationTransInfo();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    break;
                case (char)Keys.Up:
                    // Up has no upper limit; a number with no saved voucher leaves the form
                    // cleared.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                       

                        LoadDepeciationTransInfo();
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                case (int)Keys.Return:
                    
                    // Return loads the voucher typed in the box.
                    LoadDepeciationTransInfo();
                    break;
            }
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            // Removes the selected row only when it has a serial number, then renumbers the rows
            // after it.
            if (dgvAssetList.Rows.Count > 0)
                if (dgvAssetList.CurrentRow.Cells["Slno"].Value != null)
                {
                    int CurrentRow = Convert.ToInt32(dgvAssetList.CurrentRow.Index);
                    // The removed row's serial becomes the first number handed out: deleting
                    // serial 2 of 5 rows gives the rows that were 3, 4 and 5 the numbers 2, 3 and
                    // 4.
                    int current = Convert.ToInt32(dgvAssetList.CurrentRow.Cells["Slno"].Value);
                    dgvAssetList.Rows.RemoveAt(CurrentRow);
                    // Renumbering stops at the first row whose serial is null or empty.
                    for (int i = CurrentRow; i < dgvAssetList.Rows.Count; i++)
                    {
                        if (dgvAssetList.Rows[i].Cells["slno"].Value != null)
                        {
                            if (dgvAssetList.Rows[i].Cells["Slno"].Value.ToString() != "")
                            {
                                dgvAssetList.Rows[i].Cells["Slno"].Value = current;
                            }
                            else
                                break;
                        }
                        else
                            break;
                        current = current + 1;
                    }
                }
            // The total is recomputed even when nothing was removed.
            CalculateTotal();
        }

        private void UpDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, when one exists, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepreciationProcessing));
            this.pnlTotals = new ZenbeVia.Windows.Forms.Panel();
            this.txtTotalAmt = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.btnDel = new ZenbeVia.Windows.Forms.Button();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.dgvAssetList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.DepreciationAmount = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbemployee = new ZenleTo.EmployeeCombo();
            this.cbAssetLedgers = new ZenleTo.AccLedgerCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpMonthYear = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.lblVno = new ZenbeVia.Windows.Forms.Label();
            this.cbDepreciationExpeseLedgers = new ZenleTo.AccLedgerCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssetList)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTotals
            // 
            this.pnlTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotals.ControlCode = null;
            this.pnlTotals.Controls.Add(this.txtTotalAmt);
            this.pnlTotals.Controls.Add(this.label20);
            this.pnlTotals.Controls.Add(this.btnDel);
            this.pnlTotals.Location = new System.Drawing.Point(5, 570);
            this.pnlTotals.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTotals.Size = new System.Drawing.Size(924, 56);
            this.pnlTotals.TabIndex = 141;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalAmt.ControlCode = null;
            this.txtTotalAmt.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.txtTotalAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTotalAmt.Location = new System.Drawing.Point(573, 7);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.Size = new System.Drawing.Size(213, 41);
            this.txtTotalAmt.TabIndex = 96;
            this.txtTotalAmt.Text = "0.00";
            this.txtTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(517, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 22);
            this.label20.TabIndex = 95;
            this.label20.Text = "Total";
            // 
            // btnDel
            // 
            this.btnDel.ButtonValue = null;
            this.btnDel.ControlCode = null;
            this.btnDel.Location = new System.Drawing.Point(8, 7);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(63, 28);
            this.btnDel.TabIndex = 58;
            this.btnDel.Text = "&Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(347, 63);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 32);
            this.upDownButton1.TabIndex = 140;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.UpDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.UpDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.UpDownButton1_Scroll);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(235, 62);
            this.txtVrNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(108, 26);
            this.txtVrNumber.TabIndex = 139;
            this.txtVrNumber.Text = "0";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtVrNumber_KeyDown);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtVrNumber_KeyUp);
            // 
            // dgvAssetList
            // 
            this.dgvAssetList.AllowUserToAddRows = false;
            this.dgvAssetList.AllowUserToDeleteRows = false;
            this.dgvAssetList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.dgvAssetList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAssetList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAssetList.BackgroundColor = System.Drawing.Color.White;
            this.dgvAssetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Slno,
            this.AssetID,
            this.Barcode,
            this.AssetCode,
            this.AssetName,
            this.Department,
            this.DepreciationAmount,
            this.Remarks});
            this.dgvAssetList.ControlCode = null;
            this.dgvAssetList.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.Globalization.CultureInfo)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssetList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAssetList.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssetList.GridViewCode = null;
            this.dgvAssetList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssetList.Location = new System.Drawing.Point(5, 196);
            this.dgvAssetList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvAssetList.MoveToNextOnEnterKey = true;
            this.dgvAssetList.Name = "dgvAssetList";
            this.dgvAssetList.RequiredColumnIndex = 0;
            this.dgvAssetList.RowHeadersVisible = false;
            this.dgvAssetList.RowHeadersWidth = 20;
            this.dgvAssetList.RowTemplate.Height = 24;
            this.dgvAssetList.ShowAutoSummary = false;
            this.dgvAssetList.ShowSummaryRow = false;
            this.dgvAssetList.Size = new System.Drawing.Size(924, 338);
            this.dgvAssetList.TabIndex = 118;
            this.dgvAssetList.UserNavigation = true;
            // 
            // Slno
            // 
            this.Slno.HeaderText = "No";
            this.Slno.Name = "Slno";
            this.Slno.ReadOnly = true;
            this.Slno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Slno.Width = 50;
            // 
            // AssetID
            // 
            this.AssetID.HeaderText = "AssetID";
            this.AssetID.Name = "AssetID";
            this.AssetID.ReadOnly = true;
            this.AssetID.Visible = false;
            // 
            // Barcode
            // 
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Visible = false;
            // 
            // AssetCode
            // 
            this.AssetCode.HeaderText = "Asset Code";
            this.AssetCode.Name = "AssetCode";
            this.AssetCode.ReadOnly = true;
            this.AssetCode.Width = 80;
            // 
            // AssetName
            // 
            this.AssetName.HeaderText = "Asset Name";
            this.AssetName.Name = "AssetName";
            this.AssetName.ReadOnly = true;
            this.AssetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AssetName.Width = 250;
            // 
            // Department
            // 
            this.Department.HeaderText = "Department";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            this.Department.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Department.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Department.Width = 150;
            // 
            // DepreciationAmount
            // 
            this.DepreciationAmount.HeaderText = "Depreciation Amount";
            this.DepreciationAmount.Name = "DepreciationAmount";
            this.DepreciationAmount.ReadOnly = true;
            this.DepreciationAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DepreciationAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DepreciationAmount.Width = 150;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.MaxInputLength = 50;
            this.Remarks.Name = "Remarks";
            this.Remarks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remarks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Remarks.Width = 200;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnExcel,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(117, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(70, 25);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 12, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(934, 43);
            this.tsButtons.TabIndex = 120;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(51, 20);
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 20);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(58, 20);
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = "Re&fresh";
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = "Se&ttings";
            this.btnSettings.Visible = false;
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnRemoveLine.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveLine.Image")));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = "&Remove Line";
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(103, 20);
            this.btnExcel.Text = "E&xport Excel";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Times New Roman", 9.5F);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = "&Close";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.cbemployee);
            this.pnlMain.Controls.Add(this.cbAssetLedgers);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtVrPrefix);
            this.pnlMain.Controls.Add(this.dtpMonthYear);
            this.pnlMain.Controls.Add(this.lblDescription);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.btnLoad);
            this.pnlMain.Controls.Add(this.lblVno);
            this.pnlMain.Controls.Add(this.cbDepreciationExpeseLedgers);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Location = new System.Drawing.Point(5, 57);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMain.Size = new System.Drawing.Size(924, 141);
            this.pnlMain.TabIndex = 119;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(518, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 141;
            this.label4.Text = "Employee";
            // 
            // cbemployee
            // 
            this.cbemployee.AllowDrop = true;
            this.cbemployee.AllowEmptyString = true;
            this.cbemployee.AllowNonListItem = false;
            this.cbemployee.AutoFocusToPreviousControl = true;
            this.cbemployee.AutoFoucsToNextControl = true;
            this.cbemployee.ControlCode = null;
            this.cbemployee.ControlValue = null;
            this.cbemployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbemployee.FormattingEnabled = true;
            this.cbemployee.HasControlKeyPressed = false;
            this.cbemployee.Location = new System.Drawing.Point(593, 68);
            this.cbemployee.Name = "cbemployee";
            this.cbemployee.RefreshOnFocus = true;
            this.cbemployee.Size = new System.Drawing.Size(193, 24);
            this.cbemployee.TabIndex = 140;
            // 
            // cbAssetLedgers
            // 
            this.cbAssetLedgers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Fixed_Assets;
            this.cbAssetLedgers.AllowDrop = true;
            this.cbAssetLedgers.AllowEmptyString = true;
            this.cbAssetLedgers.AllowNonListItem = false;
            this.cbAssetLedgers.AutoFocusToPreviousControl = true;
            this.cbAssetLedgers.AutoFoucsToNextControl = true;
            this.cbAssetLedgers.ControlCode = null;
            this.cbAssetLedgers.ControlValue = null;
            this.cbAssetLedgers.DisplayMember = "LedgerName";
            this.cbAssetLedgers.FormattingEnabled = true;
            this.cbAssetLedgers.HasControlKeyPressed = false;
            this.cbAssetLedgers.Location = new System.Drawing.Point(169, 68);
            this.cbAssetLedgers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAssetLedgers.MaxDropDownItems = 15;
            this.cbAssetLedgers.Name = "cbAssetLedgers";
            this.cbAssetLedgers.RefreshOnFocus = false;
            this.cbAssetLedgers.Size = new System.Drawing.Size(283, 24);
            this.cbAssetLedgers.TabIndex = 139;
            this.cbAssetLedgers.ValueMember = "LedgerID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(514, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 17);
            this.label3.TabIndex = 59;
            this.label3.Text = "Month";
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(177, 5);
            this.txtVrPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(45, 26);
            this.txtVrPrefix.TabIndex = 138;
            // 
            // dtpMonthYear
            // 
            this.dtpMonthYear.AutoFoucsToNextControl = true;
            this.dtpMonthYear.ControlCode = null;
            this.dtpMonthYear.CustomFormat = "MMM-yyyy";
            this.dtpMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonthYear.Location = new System.Drawing.Point(593, 39);
            this.dtpMonthYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpMonthYear.Name = "dtpMonthYear";
            this.dtpMonthYear.ShowUpDown = true;
            this.dtpMonthYear.Size = new System.Drawing.Size(193, 24);
            this.dtpMonthYear.TabIndex = 1;
            this.dtpMonthYear.Value = new System.DateTime(2019, 5, 30, 12, 0, 0, 0);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Location = new System.Drawing.Point(10, 108);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(61, 17);
            this.lblDescription.TabIndex = 52;
            this.lblDescription.Text = "Remarks";
            this.lblDescription.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(514, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 17);
            this.lblDate.TabIndex = 50;
            this.lblDate.Text = "Date";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(169, 108);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(283, 24);
            this.txtRemarks.TabIndex = 2;
            this.txtRemarks.Visible = false;
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd-MMM-yy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(593, 15);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(193, 24);
            this.dtpDate.TabIndex = 6;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(518, 103);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(104, 32);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "&Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.BtnLoad_Click);
            // 
            // lblVno
            // 
            this.lblVno.AutoSize = true;
            this.lblVno.ControlCode = null;
            this.lblVno.Location = new System.Drawing.Point(10, 15);
            this.lblVno.Name = "lblVno";
            this.lblVno.Size = new System.Drawing.Size(80, 17);
            this.lblVno.TabIndex = 1;
            this.lblVno.Text = "Voucher No";
            // 
            // cbDepreciationExpeseLedgers
            // 
            this.cbDepreciationExpeseLedgers.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Expenses;
            this.cbDepreciationExpeseLedgers.AllowDrop = true;
            this.cbDepreciationExpeseLedgers.AllowEmptyString = true;
            this.cbDepreciationExpeseLedgers.AllowNonListItem = false;
            this.cbDepreciationExpeseLedgers.AutoFocusToPreviousControl = true;
            this.cbDepreciationExpeseLedgers.AutoFoucsToNextControl = true;
            this.cbDepreciationExpeseLedgers.ControlCode = null;
            this.cbDepreciationExpeseLedgers.ControlValue = null;
            this.cbDepreciationExpeseLedgers.DisplayMember = "LedgerName";
            this.cbDepreciationExpeseLedgers.FormattingEnabled = true;
            this.cbDepreciationExpeseLedgers.HasControlKeyPressed = false;
            this.cbDepreciationExpeseLedgers.Location = new System.Drawing.Point(169, 39);
            this.cbDepreciationExpeseLedgers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDepreciationExpeseLedgers.MaxDropDownItems = 15;
            this.cbDepreciationExpeseLedgers.Name = "cbDepreciationExpeseLedgers";
            this.cbDepreciationExpeseLedgers.RefreshOnFocus = false;
            this.cbDepreciationExpeseLedgers.Size = new System.Drawing.Size(283, 24);
            this.cbDepreciationExpeseLedgers.TabIndex = 57;
            this.cbDepreciationExpeseLedgers.ValueMember = "LedgerID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(10, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 32;
            this.label2.Text = "Depreciation Asset";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "Depreciation Expense";
            // 
            // frmDepreciationProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 641);
            this.Controls.Add(this.pnlTotals);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.dgvAssetList);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Calibri", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDepreciationProcessing";
            this.Text = "Fixed Assets Depreciation Processing";
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssetList)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// One row per asset; its DepreciationAmount column feeds the total and the saved detail
        /// amounts, and its AssetID column is hidden.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvAssetList;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Shown as MMM-yyyy; only its month and year are stored.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMonthYear;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private ZenbeVia.Windows.Forms.Label lblDate;
        /// <summary>
        /// Hidden on the form, but its text is still saved as the master remarks.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Label lblVno;
        /// <summary>
        /// Lists ledgers of the Expenses type; its value becomes the journal line's ledger and the
        /// master's expense ledger.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbDepreciationExpeseLedgers;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Its up and down clicks step the voucher number through TxtVrNumber_KeyUp.
        /// </summary>
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        /// <summary>
        /// Voucher number entry; Enter, the arrow keys and upDownButton1 all load the voucher it
        /// names.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        /// <summary>
        /// Read-only prefix of up to 3 upper-case characters, filled by GetNextVrNo.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlTotals;
        /// <summary>
        /// A label, not an input, holding the formatted total; other methods parse its text back
        /// with General.Val.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label txtTotalAmt;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnDel;
        /// <summary>
        /// Lists Fixed_Assets ledgers; its value becomes the journal line's related ledger and the
        /// master's asset ledger.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbAssetLedgers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Department;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn DepreciationAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Lists employees of every type; no choice is saved as employee ID 0.
        /// </summary>
        private ZenleTo.EmployeeCombo cbemployee;
    }
}
