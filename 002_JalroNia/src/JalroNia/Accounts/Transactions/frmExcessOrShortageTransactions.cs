/*
 * Records a cash excess or shortage against a cash or bank ledger for an employee, as one
 * accounting voucher plus a matching excess/shortage row. Three constructors open the form blank,
 * prefilled from a counter and shift amount whose sign picks excess or shortage, or loaded from an
 * existing voucher number. Saving runs inside one database transaction: Save writes the accounting
 * master and its single detail row, then a stored procedure inserts or updates the excess/shortage
 * row, and the transaction commits only when every step returns a positive ID.
 * LoadExcessOrShortage fills the fields and the IDs that an edit-save needs and puts the form in
 * view mode; Edit then sets IsEdit so the next save takes the update path.
 */
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmExcessOrShortageTransactions : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the update path in btnSave_Click and SaveMaster; set only by btnEdit_Click and
        /// reset to false by ClearControlls and after a committed save.
        /// </summary>
        bool IsEdit = false;
        /// <summary>
        /// Set only by the prefilled constructor; on a new save it decides whether the employee
        /// comes from the combo, and on the shortage side of SaveDetails it switches the debited
        /// ledger to the default excess account.
        /// </summary>
        bool IsExcess = false;
        /// <summary>
        /// Used for voucher numbering, as the voucher type of the master and detail rows, and in
        /// the user-action log text.
        /// </summary>
        public string VOUCHERTYPE = VchType.Excess;
        /// <summary>
        /// Filled by LoadExcessOrShortage and sent as the master ID when IsEdit is true, so the
        /// existing accounting master is updated instead of a new one created.
        /// </summary>
        public long AccTransMasterID = 0;
        /// <summary>
        /// Counter and shift come only from the prefilled constructor; loading a voucher zeroes
        /// them through ClearControlls and does not restore them, so an edit-save sends 0 for both.
        /// </summary>
        public long CounterShiftID = 0;
        public long CounterID = 0;
        /// <summary>
        /// Key of the loaded excess/shortage row, passed to the update procedure.
        /// </summary>
        public long ExcessOrShortageID = 0;
        /// <summary>
        /// Format string used with ToString wherever the amount is shown.
        /// </summary>
        public string DecimalPoints = General.GetNumericFormat();

        /// <summary>
        /// The ledger and employee lists are filled before any selection is made, so setting
        /// SelectedValue can match an item; a new entry starts with employee 1 selected.
        /// </summary>
        public frmExcessOrShortageTransactions()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            cbAccountLedger.refreshAccountLedgers();
            EnableButtons();
            GetNextVrNo();
            cbEmployee.SelectedValue = 1;
        }

        /// <summary>
        /// The sign of Amt picks the type and the box shows its magnitude; with a two-decimal
        /// format, -25.5 shows "25.50" with Shortage checked, while 0 or any positive value checks
        /// Excess.
        /// </summary>
        public frmExcessOrShortageTransactions(long CashLedgerID, double Amt, long Counter=0, long ShiftID=0, long EmployeeID=0, bool IsExcss = false)
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            cbAccountLedger.refreshAccountLedgers();
            EnableButtons();
            IsExcess = IsExcss;
            GetNextVrNo();
            cbAccountLedger.SelectedValue = CashLedgerID;
            if (Amt < 0)
            {
                txtAmount.Text = (Amt * -1).ToString(DecimalPoints);
                rbShortage.Checked = true;
            }
            else
            {
                txtAmount.Text = Amt.ToString(DecimalPoints);
                rbExcess.Checked = true;
            }
            cbEmployee.SelectedValue = EmployeeID;
            CounterShiftID = ShiftID;
            CounterID = Counter;
        }

        /// <summary>
        /// The number is written into the box first because LoadExcessOrShortage reads it from
        /// txtVrNumber.
        /// </summary>
        public frmExcessOrShortageTransactions(string Vouchernumber)
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            cbAccountLedger.refreshAccountLedgers();
            EnableButtons();
            txtVrNumber.Text = Vouchernumber;
            LoadExcessOrShortage();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing is written unless Validate passes; every return value of zero or less ends in a
        /// rollback, and an exception from any step is caught, rolled back and reported.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                string StrExcessOrShortage = VchType.ExcessOrShortage_Shortage;

                if (rbExcess.Checked)
                {
                    StrExcessOrShortage = VchType.ExcessOrShortage_Excess;
                }
                // If the transaction cannot start, the user is told and nothing is written.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox(Messages.SomeThingWentWrongOnSave, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                if (!IsEdit)
                {
                    // Save returns the new accounting master ID, or -1 when the master or detail
                    // row failed.
                    long ninvmasterid = Save();
                    if (ninvmasterid > 0)
                    {
                        int EmployeeID = 0;
                        // The employee comes from the combo unless IsExcess is set; the country
                        // check below reads it from the combo anyway, so it stays 0 only when
                        // IsExcess is true and the country ID is 120.
                        if (!IsExcess)
                        {
                            EmployeeID = Convert.ToInt32(General.Val(cbEmployee.SelectedValue.ToString()));
                        }
                        if (Settings.MainSettings.CountryID != 120)
                            EmployeeID = Convert.ToInt32(General.Val(cbEmployee.SelectedValue.ToString()));
                        object[,] param = new object[,] {
                            {"BRANCHID",General.BRANCHID },
                            {"VCH_ExcessOrShortageID",ninvmasterid},
                        };
                        // This procedure's result becomes VCH_VrNo of the new excess/shortage row,
                        // separate from the accounting voucher number in txtVrNumber.
                        long nExcess = Convert.ToInt64(DB.ExecuteScalar_SP("ExcessOrShortagesGetMaxID", param)); 
                        object[,] ExcessPara = {
                            { "BRANCHID",General.BRANCHID },
                            { "COM_EmpID",EmployeeID},
                            { "FAC_LEDGERID",cbAccountLedger.SelectedValue.ToString()},
                            { "DATE",dtpDate.Value.Date},
                            { "VCH_VrNo",nExcess},
                            { "REMARKS",txtRemarks.Text},
                            { "CounterID",CounterID},
                            { "VCH_Shift",CounterShiftID},
                            { "UserID",General.USERID},
                            { "VCH_ExcessOrShortageID",ninvmasterid},
                            { "AMOUNT",General.Val(txtAmount.Text)},
                            { "STR_EXCESSORSHORTAGE",StrExcessOrShortage}
                        };
                        long SaveID = 0;
                        // The insert's returned ID decides commit or rollback.
                        SaveID = Convert.ToInt64(DB.ExecuteScalar_SP("ExcessOrShortagesMasterInsert", ExcessPara));
                        if (SaveID > 0)
                        {
                            DB.CommitTrans();
                            // Clearing after the commit also loads the next voucher number for the
                            // following entry.
                            ClearControlls();
                            General.SaveUserActions("Save" + VOUCHERTYPE + ": ID " + ninvmasterid.ToString(), Actions.New, this.FormCode, "");
                            IsEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // With IsEdit set, Save updates the loaded accounting master under
                    // AccTransMasterID instead of creating one.
                    long ResultR = Save();
                    if (ResultR > 0)
                    {
                        // Unlike the insert, the voucher number here is taken straight from
                        // txtVrNumber and the employee from the combo with no IsExcess check.
                        object[,] ExcessOrShortageMaster = {
                            { "VCH_ExcessOrShortageID",ExcessOrShortageID},
                            { "BRANCHID",General.BRANCHID },
                            { "COM_EmpID",cbEmployee.SelectedValue.ToString()},
                            { "FAC_LEDGERID",cbAccountLedger.SelectedValue.ToString()},
                            { "DATE",dtpDate.Value.Date},
                            { "VCH_VrNo",txtVrNumber.Text},
                            { "REMARKS",txtRemarks.Text},
                            { "CounterID",CounterID},
                            { "VCH_Shift",CounterShiftID},
                            { "UserID",General.USERID},
                            { "VCH_ExcessOrShortageID",ResultR},
                            { "AMOUNT",General.Val(txtAmount.Text)},
                            { "STR_EXCESSORSHORTAGE",StrExcessOrShortage}
                        };
                        long ResultE = 0;
                        ResultE = Convert.ToInt64(DB.ExecuteScalar_SP("ExcessOrShortagesMasterUpdate",ExcessOrShortageMaster));

                        if (ResultE > 0)
                        {
                            DB.CommitTrans();
                            ClearControlls();
                            General.SaveUserActions("Save " + VOUCHERTYPE + ": ID " + ResultR.ToString(), Actions.Edit, this.FormCode, "");
                            IsEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                }
                catch (Exception)
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox(Messages.SomeThingWentWrongOnSave, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Checks run in order and the first failure stops the save: lock date, financial year,
        /// non-zero amount, an employee, and a configured default account for the chosen type. The
        /// lock check rejects a date on or before the closed date, so a closed date of 31 March
        /// rejects 31 March itself.
        /// </summary>
        private bool Validate()
        {

            DateTime giClosedDate = new InvAccTransactions().GetClosedDate("");
            if (giClosedDate.Date >= dtpDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox(Messages.MsgLockTransaction, Messages.LockAccount, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A result of 0 shows the closed-year message; a result of 2 rejects with no message
            // shown here.
            if (General.ValiddateTransactionDate(dtpDate.Value) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Financial year is closed hence transaction not possible", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (General.ValiddateTransactionDate(dtpDate.Value) == 2)
            {
                return false;
            }

            if (General.Val(txtAmount.Text) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Amount can't be 0", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (General.Val(cbEmployee.SelectedValue) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Employee should not be empty", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Only the default account for the checked type must be set; the other may be 0.
            if (rbExcess.Checked)
            {
                if (Settings.AccountsSettings.DefaultExcessAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Your default excess account not exists please ask administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {
                if (Settings.AccountsSettings.DefaultShortageAccount == 0)
                {
                    ZenbeVia.General.ShowMessageBox(Messages.MsgDefaultShortageAccountnotfound, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// LoadExcessOrShortage passes false so the voucher number the user asked for stays in the
        /// box.
        /// </summary>
        private void ClearControlls(bool LoadNextVrNo = true)
        {
            ExcessOrShortageID = 0;
            CounterShiftID = 0;
            CounterID = 0;
            dtpDate.Value = ZenbeVia.General.SoftwareDate;
            // Leaves no employee selected, so Validate rejects a save until one is chosen.
            cbEmployee.SelectedIndex = -1;
            txtAmount.Text = "0";
            IsEdit = false;
            AccTransMasterID = 0;
            txtRemarks.Text = "";
            if (LoadNextVrNo) GetNextVrNo();
            cbEmployee.Focus();
            // Called with no argument, this returns to entry mode: Save enabled, Edit disabled.
            EnableButtons();
        }

        /// <summary>
        /// The prefix is ignored; vrno starts at 1 and the box shows whatever value
        /// getLastVoucherNumber leaves in it.
        /// </summary>
        private void GetNextVrNo()
        {
            string Prefix = "";
            Int64 vrno = 1;
            ZenbeVia.General.getLastVoucherNumber("", VOUCHERTYPE, "", false, ref Prefix, ref vrno);
            txtVrNumber.Text = vrno.ToString();
        }

        /// <summary>
        /// Writes the master first because the detail row needs its ID; the master ID is returned
        /// only when both rows succeed, otherwise -1, and the caller's rollback undoes a master
        /// written without its detail.
        /// </summary>
        private long Save()
        {
            long NewInvID = -1;
            long ResaccTransMasterID = SaveMaster();
            if (IsEdit && ResaccTransMasterID == 0)
            {
                General.ShowMessageBox(Messages.UpdateFailed, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (ResaccTransMasterID > 0)
            {
                long ResDetails = SaveDetails(ResaccTransMasterID);
                if (ResDetails > 0)
                {
                    NewInvID = ResaccTransMasterID;
                }
            }
            return NewInvID;
        }

        /// <summary>
        /// Builds a posted debit voucher whose total debit is the entered amount and total credit
        /// 0, with fixed currency, department and employee values; any exception yields 0.
        /// </summary>
        private long SaveMaster()
        {
            long nResult = 0;

            AccTransactionMaster ObjinvTransMaster = new AccTransactionMaster();
            try
            {
                if (!IsEdit)
                {
                    ObjinvTransMaster.AccTransactionMasterID = 0;
                }
                else
                {
                    ObjinvTransMaster.AccTransactionMasterID = AccTransMasterID;
                }
                ObjinvTransMaster.BankDate = Convert.ToDateTime("01-JAN-1900");
                ObjinvTransMaster.CheckBouncedDate = DateTime.Today;
                ObjinvTransMaster.CommonNarration = txtRemarks.Text;
                ObjinvTransMaster.CostCentreID = 0;
                ObjinvTransMaster.CreditNoteTransID = 0;
                ObjinvTransMaster.CurrencyID = 1;
                ObjinvTransMaster.CurrencyRate = 1;
                ObjinvTransMaster.DebitNoteTransID = 0;
                ObjinvTransMaster.DepartmentID = 1;
                ObjinvTransMaster.DueDate = dtpDate.Value;
                ObjinvTransMaster.EmpIncentive = 0;
                ObjinvTransMaster.EmployeeID = 1;
                ObjinvTransMaster.FormType = "";
                ObjinvTransMaster.InvTransactionID = 0;
                ObjinvTransMaster.isEdit = IsEdit;
                ObjinvTransMaster.IsPosted = true;
                ObjinvTransMaster.OnlineTrans = "";
                ObjinvTransMaster.ReferenceDate = dtpDate.Value;
                ObjinvTransMaster.ReferenceNumber = "0";
                ObjinvTransMaster.Remarks = txtRemarks.Text;
                ObjinvTransMaster.DrCr = "Dr";
                ObjinvTransMaster.TotalCredit = 0;
                ObjinvTransMaster.TotalDebit = General.Val(txtAmount.Text);
                ObjinvTransMaster.TotDiscount = 0;
                ObjinvTransMaster.TransactionDate = dtpDate.Value;
                ObjinvTransMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                ObjinvTransMaster.VoucherPrefix = "";
                ObjinvTransMaster.VoucherType = VOUCHERTYPE;
                ObjinvTransMaster.Particulars = General.GetPaticulars();
                ObjinvTransMaster.UUID = Guid.NewGuid().ToString();
                nResult = ObjinvTransMaster.Save();
                // A save result of -100 fetches a fresh voucher number into the box and retries,
                // repeating for as long as -100 comes back, so the number shown can differ from
                // the one the user saw.
                while (nResult == -100)
                {
                    GetNextVrNo();
                    ObjinvTransMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                    nResult = ObjinvTransMaster.Save();
                }
            }
            catch (Exception )
            {
                nResult = 0;
            }

            return nResult;

        }

        /// <summary>
        /// Writes the one detail row with isDr false for the entered amount. For excess, LedgerID
        /// is the selected cash or bank ledger and the related ledger the default excess account;
        /// for shortage they swap, with the shortage account (or excess when IsExcess) as LedgerID.
        /// The particulars ledger mirrors the related ledger.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            long NewInvDetailsID = 0;

            AccTransactionDetails accTransactionDetails = new AccTransactionDetails();

            accTransactionDetails.AccTransactionMasterID = MasterID;
            accTransactionDetails.AdjAmount = 0;
            accTransactionDetails.Amount = General.Val(txtAmount.Text);
            accTransactionDetails.CheckStatus = "";
            accTransactionDetails.ChequeNumber = "0";
            accTransactionDetails.CurrencyID = 1;
            accTransactionDetails.Discount = 0;
            accTransactionDetails.ExchangeRate = 1;
            accTransactionDetails.Incentives = 0;
            accTransactionDetails.isDisplay = true;
            accTransactionDetails.isDr = false;
            accTransactionDetails.Narration = txtRemarks.Text;
            accTransactionDetails.ProjectSiteID = 0;
            accTransactionDetails.BillwiseDetails = "";
            if (rbExcess.Checked)
            {
                accTransactionDetails.RelatedLedgerID = Settings.AccountsSettings.DefaultExcessAccount;
                accTransactionDetails.LedgerID = Convert.ToInt64(cbAccountLedger.SelectedValue);

            }
            else
            {
                if (IsExcess)
                {
                    accTransactionDetails.LedgerID = Settings.AccountsSettings.DefaultExcessAccount;
                }
                else
                {
                    accTransactionDetails.LedgerID = Settings.AccountsSettings.DefaultShortageAccount;
                }
                accTransactionDetails.RelatedLedgerID = Convert.ToInt64(cbAccountLedger.SelectedValue);
            }
            accTransactionDetails.AdjAmount = 0;
            accTransactionDetails.voucherType = VOUCHERTYPE;
            accTransactionDetails.BankDate = Convert.ToDateTime("01-JAN-1900");
            accTransactionDetails.CheckBouncedDate = Convert.ToDateTime("01-01-1900");
            accTransactionDetails.ParticularsLedgerID = accTransactionDetails.RelatedLedgerID;
            NewInvDetailsID = accTransactionDetails.Save();
            // A zero ID or any closed database connection counts as failure, which makes Save
            // return -1.
            if (NewInvDetailsID == 0 || DB.DBConnectionCloseCount > 0) return 0;
            return NewInvDetailsID;
        }

        /// <summary>
        /// Reuses the key handler with a Down key so the button and the arrow key behave the same;
        /// any error is ignored.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Same as the Down button, but steps the voucher number up.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Down steps back only while the number is above 1, so "5" becomes "4" and loads, while
        /// "1" stays; Up has no upper limit; Return loads the typed number. Load errors from the
        /// arrow steps are swallowed.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadExcessOrShortage();
                        }
                        catch (Exception )
                        {

                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadExcessOrShortage();
                    }
                    catch (Exception )
                    {
                    }
                    break;
                case Keys.Return:
                    LoadExcessOrShortage();
                    break;
            }
        }

        /// <summary>
        /// Clears the form without replacing the number, then looks the voucher up by branch,
        /// number and financial year. When no row comes back, the cleared form stays in entry mode,
        /// so a new voucher can be typed at that number.
        /// </summary>
        private void LoadExcessOrShortage()
        {
            ClearControlls(false);
            DataSet DS = new DataSet();
            object[,] param = {
                { "BRANCHID", General.BRANCHID },
                { "VoucherNo", txtVrNumber.Text },
                { "FINANCIALYEARID", General.FINANCIALYEARID }
            };
            DS = DB.ExecuteQuery_SP("ExcessOrShortageDetailsByVouchernumber", param);
            if (DS.Tables[0].Rows.Count > 0)
            {
                cbEmployee.SelectedValue = Convert.ToInt32(DS.Tables[0].Rows[0]["COM_EmpID"].ToString());
                dtpDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["VCH_VrDate"].ToString());
                txtAmount.Text = ZenbeVia.General.Val(DS.Tables[0].Rows[0]["VCH_Amount"].ToString()).ToString(DecimalPoints);
                cbAccountLedger.SelectedValue = Convert.ToInt32(DS.Tables[0].Rows[0]["FAC_LedgerID"].ToString());
                // Any stored type other than the shortage value is shown as excess.
                if (DS.Tables[0].Rows[0]["STR_EXCESSORSHORTAGE"].ToString() == VchType.ExcessOrShortage_Shortage)
                {
                    rbShortage.Checked = true;
                }
                else
                    rbExcess.Checked = true;
                txtRemarks.Text = DS.Tables[0].Rows[0]["VCH_Naration"].ToString();
                AccTransMasterID = Convert.ToInt64(DS.Tables[0].Rows[0]["VCH_AccMasterID"].ToString());
                ExcessOrShortageID = Convert.ToInt64(DS.Tables[0].Rows[0]["VCH_ExcessOrShortageID"].ToString());
                // A found voucher opens read-only: Edit enabled and Save disabled until Edit is
                // pressed.
                EnableButtons(true);
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// True means view mode (Edit on, Save off); the default false means entry mode.
        /// </summary>
        private void EnableButtons(bool Value = false)
        {
            btnEdit.Enabled = Value;
            btnSave.Enabled = !Value;
        }

        /// <summary>
        /// Switches the loaded voucher to edit, so the next save updates it using the IDs kept from
        /// loading.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IsEdit = true;
            btnEdit.Enabled = false;
            btnSave.Enabled = true;
        }
    }
}
