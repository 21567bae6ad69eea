using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;
using ZenbeVia;
using ValraTo.Masters;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmLoanTransaction : ZenbeVia.Windows.Forms.Form
    {
        private long AccTransMasterID;  // uniqe id generated after insertion into database
        private bool IsEdit;


        public frmLoanTransaction()
        {
            InitializeComponent();
            this.AccTransMasterID = 0;
            IsEdit = false;
            // The grid is given a fixed 200 empty rows, and both loaders write results into
            // Rows[i] by index. A result set longer than 200 rows raises an exception part way
            // through, and the empty catch swallows it, leaving the grid partly filled.
            this.dgvLoanTransaction.Rows.Add(200);          // Add 200 rows to the data grid view
            GetNextVrNo();
        }


        // This method is used to fetch the next voucher number
        private void GetNextVrNo()
        {
            string prefix = "";
            long vrNo = 1;
            // Only the number is used. The prefix returned here is ignored, and the voucher is
            // saved with an empty prefix.
            ZenbeVia.General.getLastVoucherNumber("", "LopVoucher", "", false, ref prefix, ref vrNo);
            txtVrNumber.Text = vrNo.ToString();
        }

        // This method is used to load details into the grid view by a date
        private void btnLoad_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},
                    {"ForDate",dtpDate.Value}
                };

                ds = DB.ExecuteQuery_SP("sp_getLossOfPayDetails",param);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)       // Accessing each row
                    {
                        dgvLoanTransaction.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["FullName"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["Amount"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["LopAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvLoanTransaction.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["LMasterID"].Value = ds.Tables[0].Rows[i]["LedgerMasterID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                dgvLoanTransaction.ClearGridView();
                General.ShowMessageBox("Error loading Data");
            }
        }

        // This method is used to save the entered data
        private void btnSave_Click(object sender, EventArgs e)
        {
            long RegisterID = 0;
            // The transaction opens before any write. Every branch below ends in either
            // CommitTrans or RollbackTrans, so register entries and the voucher are kept or
            // discarded together.
            DB.BeginTrans();

            if (!IsEdit)
            {
                // A return of 0 also lands in the rollback branch, with no message shown. This
                // happens when the grid has no filled rows or an exception is swallowed.
                RegisterID = SaveLoanDetails();                 // Save the deductions Master and Details

                if (RegisterID > 0)
                {
                    if (insertAccTransactionMaster() > 0)       // Save into the master table
                    {
                        DB.CommitTrans();
                        GetNextVrNo();
                        dgvLoanTransaction.ClearGridView();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // The -1 and -2 codes come back from the insert procedure, not from this form.
                    if (RegisterID == -1)
                    {
                        General.ShowMessageBox("Error saving Data 1");
                    }

                    if (RegisterID == -2)
                    {
                        General.ShowMessageBox("Error saving Data 2");      // A flag to identify whether insertion of detailed table is failed
                    }
                    DB.RollbackTrans();
                }
            }
            else
            {
                // Editing skips the register inserts and only re-posts the voucher. Save runs with
                // the AccTransactionMasterID found by LoadLoanTransaction.
                if (insertAccTransactionMaster() > 0)       // Save into the master table
                {
                    DB.CommitTrans();
                    GetNextVrNo();
                    dgvLoanTransaction.ClearGridView();
                    // Leaving edit mode here means the next Save is treated as a new voucher
                    // again.
                    IsEdit = false;
                    btnEdit.Enabled = true;
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        // This method is used to save the LoanRecovery Details
        private long SaveLoanDetails()
        {
            long result = 0;
            try
            {
                // FirstFreeRow bounds the loop, so the unused pre-added rows are never sent.
                for (int i = 0; i < dgvLoanTransaction.FirstFreeRow; i++)
                {
                    object[,] param =
                    {
                        {"LopRegisterID",Convert.ToInt64(dgvLoanTransaction.Rows[i].Cells["LMasterID"].Value)},
                        {"Amount",General.Val(dgvLoanTransaction.Rows[i].Cells["Amount"].Value)},
                        {"BranchID",ZenbeVia.General.BRANCHID},
                        {"ForDate",dtpDate.Value},
                        {"UserID",ZenbeVia.General.USERID},
                        {"Narration",""},
                        {"VoucherNumber",Convert.ToInt64(txtVrNumber.Text)}
                    };

                    // A row's failure code stops the loop and is returned at once.
                    result = Convert.ToInt64(DB.ExecuteScalar_SP("sp_insertLossOfPayTransaction",param));
                    if (result <= 0)
                        return result;
                }
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }

        // This method is used to save the transaction details for the master table
        private long insertAccTransactionMaster()
        {
            try
            {
                AccTransactionMaster objAccMaster = new AccTransactionMaster();

                // The value is 0 for a new voucher and the loaded master id when editing. It is
                // overwritten at the Save below, so it must be set before that call.
                objAccMaster.AccTransactionMasterID = AccTransMasterID;
                objAccMaster.DepartmentID = 0;
                objAccMaster.CostCentreID = 0;
                objAccMaster.EmployeeID = 0;
                objAccMaster.TransactionDate = dtpDate.Value.Date;
                objAccMaster.BankDate = dtpDate.Value.Date;
                objAccMaster.VoucherPrefix = "";
                objAccMaster.VoucherNumber = Convert.ToInt64(txtVrNumber.Text);
                objAccMaster.ReferenceNumber = txtVrNumber.Text;
                objAccMaster.ReferenceDate = dtpDate.Value.Date;
                objAccMaster.DueDate = dtpDate.Value.Date;
                objAccMaster.Particulars = "";
                objAccMaster.TotalDebit = 0;
                objAccMaster.TotalCredit = 0;
                objAccMaster.TotDiscount = 0;
                objAccMaster.EmpIncentive = 0;
                objAccMaster.CommonNarration = "Loss of Pay as on " + dtpDate.Text;
                objAccMaster.Remarks = "Loss of Pay as on " + dtpDate.Text;
                objAccMaster.VoucherType = "LOP";
                objAccMaster.FormType = "";
                objAccMaster.CheckStatus = "";
                objAccMaster.DrCr = "m";
                objAccMaster.CheckBouncedDate = dtpDate.Value.Date;
                objAccMaster.InvTransactionID = 0;
                objAccMaster.CreditNoteTransID = 0;
                objAccMaster.DebitNoteTransID = 0;
                objAccMaster.IsPosted = false;
                objAccMaster.isEdit = false;
                objAccMaster.UUID = Guid.NewGuid().ToString();

                // After a failed Save the field holds the returned value (0 or less), not the
                // earlier id.
                AccTransMasterID = objAccMaster.Save();
                if (AccTransMasterID > 0)
                    return insertAccTransactionDetails();           // Save into the details table

                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        // This method is used to save the transaction details into the datails table
        private long insertAccTransactionDetails()
        {
            long result = 0;
            try
            {
                // One details object is reused for every row. Each field is reassigned inside the
                // loop so that no value carries over from the previous row.
                AccTransactionDetails objAccDetails = new AccTransactionDetails();
                Employees empAcc = new Employees();
                int success = 0;

                // One by One row will be access and values will be copied to retrived objet and saved into db
                for (int i = 0; i < dgvLoanTransaction.FirstFreeRow; i++)
                {

                    // Rows with a zero amount still get a detail line. Only negative amounts are
                    // skipped.
                    if (General.Val(dgvLoanTransaction.Rows[i].Cells["Amount"].Value) >= 0)
                    {
                        empAcc.EmployeeID = Convert.ToInt64(dgvLoanTransaction.Rows[i].Cells["EmployeeID"].Value);

                        objAccDetails.AccTransactionMasterID = AccTransMasterID;
                        objAccDetails.LedgerID = empAcc.getEmployLedgerIDByID();
                        objAccDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc;
                        objAccDetails.AdjAmount = 0;
                        objAccDetails.voucherType = "LOP";
                        objAccDetails.Amount = General.Val(dgvLoanTransaction.Rows[i].Cells["Amount"].Value);
                        objAccDetails.BankDate = Convert.ToDateTime("1/Jan/1900");
                        objAccDetails.CheckBouncedDate = Convert.ToDateTime("1/Jan/1900");
                        objAccDetails.CheckStatus = "";
                        objAccDetails.ChequeNumber = "";
                        objAccDetails.Discount = 0;
                        objAccDetails.ExchangeRate = 0;
                        objAccDetails.Incentives = 0;
                        objAccDetails.isDisplay = true;
                        objAccDetails.isDr = false;
                        objAccDetails.Narration = "";
                        objAccDetails.CostCentreID = 0;
                        result = objAccDetails.Save();
                        // Save returning 0 counts as a failure. Any such row makes the method
                        // return -1 so that the caller rolls back.
                        if (result == 0)
                            success++;
                    }
                }
                if (success > 0)
                    return -1;
                // When no row qualifies, the method returns 0, which insertAccTransactionMaster
                // passes up and btnSave_Click treats as a failure.
                return result;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        // This method is used to remove a selected row from the gridview
        private void dgvLoanTransaction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The check rules out the row header column, whose index is -1.
            if (e.ColumnIndex > -1)
            {
                if (dgvLoanTransaction.Columns[e.ColumnIndex].Name == "Remove")
                {

                    // If the saved data is new data
                    if (!IsEdit)
                    {
                        if (General.ShowMessageBox("Do You Want To Remove ?", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        dgvLoanTransaction.Rows.RemoveAt(e.RowIndex);
                    }
                    else
                    {
                        if (General.ShowMessageBox("Removing data alters the real values, and it can\'t be undone!", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        // The recovery id is only filled by LoadLoanTransaction, so this path
                        // expects a loaded voucher.
                        object[,] args =
                        {
                            {"EmpLoanRecoveryID",Convert.ToInt64(dgvLoanTransaction.Rows[e.RowIndex].Cells["EmpLoanRecoveryID"].Value)},
                            {"BranchID",General.BRANCHID }
                        };

                        // The row will be removed if the value is 1
                        if (Convert.ToInt64(DB.ExecuteScalar_SP("sp_RemoveLossOfPayRegister", args)) == 1)
                            dgvLoanTransaction.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }

        }

        // This method is used to Edit the data
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IsEdit = true;             // Identifies whether the data is new or not
            dgvLoanTransaction.Enabled = true;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
        }

        private void txtVrNumber_KeyDown(object sender, KeyEventArgs e)
        {

        }

        // This KeyUp Event is used to get the Details against a Voucher Number on Key press of up or down
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Stepping down stops at voucher 1. Stepping up has no upper bound, so it can
                    // move past the last saved voucher.
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadLoanTransaction();
                            btnEdit.Enabled = true;
                            btnSave.Enabled = false;
                            dgvLoanTransaction.Enabled = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadLoanTransaction();
                        btnEdit.Enabled = true;
                        btnSave.Enabled = false;
                        dgvLoanTransaction.Enabled = false;
                    }
                    catch (Exception)
                    {
                    }
                    break;
            }
        }

        // This method is used to get the details of the Voucher Number entered
        private void LoadLoanTransaction()
        {
            DataSet ds = new DataSet();
            try
            {
                // Clearing first stops rows from a longer, previously shown voucher from lingering
                // below a shorter one.
                dgvLoanTransaction.ClearGridView();           // Removes only the data not the entire grid

                // The current picker date is sent as a filter. It is then replaced by the stored
                // date of the voucher that was found.
                object[,] param =
                {
                    {"BranchID",ZenbeVia.General.BRANCHID},
                    {"ForDate",dtpDate.Value},
                    {"VoucherNumber",Convert.ToInt64(txtVrNumber.Text)}
                };

                // if the data exists in the Master Table or else return nothing
                // Data will be fetched from the master table
                ds = DB.ExecuteQuery_SP("sp_LopTransactionLoad", param);       // Executes the Query

                if (ds.Tables[0].Rows.Count > 0)                            // Accessing each row from the data table
                {
                    dtpDate.Value = DateTime.Parse(ds.Tables[0].Rows[0]["ForDate"].ToString());

                    // Data will be fetched from the master table
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)       // Accessing each row
                    {
                        dgvLoanTransaction.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["FullName"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["Amount"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["LopAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvLoanTransaction.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["LMasterID"].Value = ds.Tables[0].Rows[i]["LedgerMasterID"].ToString();
                        dgvLoanTransaction.Rows[i].Cells["EmpLoanRecoveryID"].Value = ds.Tables[0].Rows[i]["EmpLoanRecoveryID"].ToString();
                    }

                    // The accounting master id is looked up so that a later edit-mode Save updates
                    // this voucher instead of creating a new one.
                    DataSet data = new DataSet();
                    object[,] args =
                    {
                        {"BranchID",ZenbeVia.General.BRANCHID},
                        {"VoucherNumber", txtVrNumber.Text},
                        {"Prefix",""},
                        {"VoucherType","LOP"},
                        {"FinancialYearID",ZenbeVia.General.FINANCIALYEARID},
                        {"ReferenceNumber",""},
                        {"FormType",1},
                        {"BillNumber",txtVrNumber.Text}
                    };

                    data = DB.ExecuteQuery_SP("sp_getAccTransactionMaster", args);

                    // When no master row is found, AccTransMasterID keeps its previous value.
                    if (data.Tables[0].Rows.Count > 0)
                    {
                        AccTransMasterID = Convert.ToInt64(data.Tables[0].Rows[0]["AccTransactionMasterID"]);
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        // This event is used to decrease the value of Voucher Number when Down key is pressed
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // The spinner buttons reuse the key handler, so arrows and buttons step through
                // vouchers the same way.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        // This event is used to increase the value of Voucher Number when Up key is pressed
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        // This method is used to Clear the contents entered into gridview
        private void btnClear_Click(object sender, EventArgs e)
        {
            GetNextVrNo();
            dgvLoanTransaction.ClearGridView();
        }
    }
}
