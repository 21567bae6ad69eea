namespace JalroNia.Accounts.Transactions
{
    partial class FrmAccTransactionBank
    {
        private void DisableCombo()
        {
            cbEmployee.Enabled = false;
            cbJVDebitCredit.Enabled = false;
            cbMasterAccount.Enabled = false;
            dtpRefDate.Enabled = false;
            dtpTransDate.Enabled = false;
            lnkEdit.Visible = true;


        }

        private void EnableCombo()
        {
            cbEmployee.Enabled = true;
            cbJVDebitCredit.Enabled = true;
            cbMasterAccount.Enabled = true;
            dtpRefDate.Enabled = true;
            dtpTransDate.Enabled = true;
            lnkEdit.Visible = false;
        }


        private long Save()
        {
            long result = -1;

            long MasterID = SaveMaster();

            if (isEdit && MasterID == 0)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MessageRepository.FORMBANK.SELECTLEDGER, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }

            if (MasterID > 0)
            {
                if (SaveDetails(MasterID) > 0)
                {
                    result = MasterID;

                    long isSuccessBillwise = SaveBillwiseDetails();
                    if (isSuccessBillwise == -15)
                    {
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.MessageRepository.COMMON.UNABLETOPROCESS + BillwiseFailedRow.ToString() + ZenbeVia.MessageRepository.REPORTINGRATES.IN
                            + dgvAccounts.Rows[(BillwiseFailedRow - 1)].Cells["AddedBy"].Value.ToString() + ZenbeVia.MessageRepository.COMMON.UNPAIDCHEQUE, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                        result = 0;
                    }
                    else if (isSuccessBillwise == -2)
                    {
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.MessageRepository.COMMON.UNABLETOPROCESS + BillwiseFailedRow.ToString() + ZenbeVia.MessageRepository.REPORTINGRATES.IN
                            + dgvAccounts.Rows[(BillwiseFailedRow - 1)].Cells["AddedBy"].Value.ToString() + ZenbeVia.MessageRepository.FORMAREAPROCESSING.SUPPADVANCECHECK, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                        result = 0;
                    }
                }
            }
            return result;
        }
       
        public void SetupGarvitorPOSReceipts()
        {
            txtLedgerCode.Text = ZenbeVia.General.COUNTERCASHLEDGERCODE;

            IsGarvitorPOSReceipt = true;

            txtCommonNarration.Text = ZenbeVia.Settings.CommonSettings.POSTerminalMessage + " : " + ZenbeVia.General.COUNTERNAME + " : " + ZenbeVia.General.LOGGED_USERNAME;

            #region Default Settings for Cash/Cridit card

                if (VOUCHERTYPE == "Bank Receipts")
                {
                        if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                            cbMasterAccount.SelectedValue = (long)ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                        else
                            cbMasterAccount.SelectedValue = (long)ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
                }
                else if (VOUCHERTYPE == "Cash Receipts")
                {
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    }
                    else
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                }


                #endregion

            CydaVo.Masters.AccountLedgers clsled = new CydaVo.Masters.AccountLedgers();
            long icashledid = clsled.GetLedgerIdByLedgerCode(txtLedgerCode.Text);

            if (icashledid > 0)
            {
                cbLedger.SelectedValue = icashledid;
                txtAmount.Focus();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MessageRepository.COMMON.CASHBANKLEDGERFORGARVITOR, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                this.Close();
            }


            txtVrPrefix.Enabled = txtVrNumber.Enabled = upDownButton1.Enabled = dtpTransDate.Enabled
                = txtLedgerCode.Enabled = btnBillWise.Enabled = dtpRefDate.Enabled = cbLedger.Enabled =
                txtCommonNarration.Enabled = txtRemarks.Enabled = cbMasterAccount.Enabled = cbEmployee.Enabled = cbProject.Enabled = chkDiscount.Enabled = txtChequeNo.Enabled = dtpChequeDate.Enabled = false;
            dgvAccounts.Enabled = false;
            chkPrintAfterSave.Checked = true;

            lnkEdit.Visible = false;
        }
       

        private long SaveMaster()
        {
            long MID = 0;
            CydaVo.Transactions.AccTransactionMaster cls = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    cls.AccTransactionMasterID = 0;
                }
                else
                {
                    cls.AccTransactionMasterID = AccTransMasterID;
                }

                cls.BankDate = System.DateTime.Today;
                cls.CheckBouncedDate = System.DateTime.Today;
                cls.CommonNarration = txtCommonNarration.Text;
                cls.CostCentreID = 0;
                cls.CreditNoteTransID = 0;
                cls.CurrencyID = 1;
                cls.CurrencyRate = 1;
                cls.CurrencyID = System.Convert.ToInt64(cbCurrency.SelectedValue);
                cls.CurrencyRate = System.Convert.ToDouble(txtExchangeRate.Text);
                cls.DebitNoteTransID = 0;
                cls.DepartmentID = 1;
                cls.DueDate = dtpTransDate.Value;
                cls.EmpIncentive = 0;
                cls.EmployeeID = System.Convert.ToInt32(cbEmployee.SelectedValue);
                cls.FormType = FORMTYPE;
                cls.InvTransactionID = 0;
                cls.isEdit = isEdit;
                cls.IsPosted = true;
                cls.OnlineTrans = Online_Trans;
                cls.Particulars = "";
                cls.ReferenceDate = dtpRefDate.Value;
                cls.ReferenceNumber = txtRefNo.Text.Trim();
                cls.Remarks = txtRemarks.Text;
                cls.DrCr = DRCR;
                if (VOUCHERTYPE == "Journal Posting" || VOUCHERTYPE == "Transfer Vouchers")
                {
                    if (cbJVDebitCredit.Text == "Debit")
                    {
                        cls.DrCr = "Dr";
                    }
                    else
                    {
                        cls.DrCr = "Cr";
                    }
                }
                if (DRCR == "Cr")
                {
                    cls.TotalCredit = ZenbeVia.General.Val(txtTotAmount.Text);
                    cls.TotalDebit = 0;
                }
                else if (DRCR == "Dr")
                {
                    cls.TotalDebit = ZenbeVia.General.Val(txtTotAmount.Text);
                    cls.TotalCredit = 0;
                }
                else
                {
                    cls.TotalCredit = cls.TotalDebit = ZenbeVia.General.Val(txtTotAmount.Text);
                }

                if (VOUCHERTYPE == "Cash Receipts" || VOUCHERTYPE == "Bank Receipts")
                {
                    cls.TotalCredit = cls.TotalDebit = ZenbeVia.General.Val(txtTotAmount.Text);
                }

                cls.TotDiscount = 0;
                cls.TransactionDate = dtpTransDate.Value;
                cls.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                cls.VoucherPrefix = txtVrPrefix.Text;
                cls.VoucherType = VOUCHERTYPE;
                cls.Particulars = this.cbMasterAccount.Text;
                cls.RandomKey = RandomKey;
                cls.UUID = System.Guid.NewGuid().ToString();

                MID = cls.Save();

                while (MID == -100)
                {
                    GetNextVrNo();
                    cls.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                    MID = cls.Save();
                }
            }
            catch (System.Exception)
            {
                MID = 0;
            }
            return MID;
        }
        
    }
}
