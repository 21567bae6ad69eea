/*
 * Lets a password-confirmed user close a business date for the current branch, with sales,
 * purchase and accounts flags, through stored procedures. On load, LoadGrid fills a two-column
 * grid from a procedure keyed by branch and financial year. Both close buttons call Validate
 * first, which checks the typed password against the database. They then call SaveDayClose once
 * per date and reload the grid. Branch, year and user ids come from shared ZenbeVia.General state,
 * not from this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmDayClose : ZenbeVia.Windows.Forms.Form
    {
        public frmDayClose()
        {
            InitializeComponent();
        }

        private void frmDayClose_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Each row of the parameter array is a name/value pair handed to the stored procedure.
            object[,] objParam = new object[,]  
             {
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(3810),ZenbeVia.General.BRANCHID},
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(41310),ZenbeVia.General.FINANCIALYEARID},
             };
            // The grid is cleared and then gains one row per loop pass, so i tracks the same index
            // as j, starting at 0.
            DataSet ds = new DataSet(); int i = 0;
            ds = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946474), objParam);
            dgvDayClose.Rows.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    dgvDayClose.Rows.Add();
                    dgvDayClose.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(36706)].Value = ds.Tables[0].Rows[j][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(36706)].ToString();
                    // The date is parsed from its string form and rewritten in the grid's format.
                    // A value that does not parse throws out of LoadGrid.
                    DateTime ICloseDate = Convert.ToDateTime(ds.Tables[0].Rows[j][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(50282)].ToString());
                    dgvDayClose.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(50282)].Value = ICloseDate.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(18084));
                    i++;
                }
            }
            // Clearing the password after every reload means each further close needs it typed
            // again.
            txtPassword.Text = "";
        }

        /// <summary>
        /// Sends branch, date, the three flags and the user id, and returns the procedure's scalar
        /// as a long. A DBNull result makes Convert.ToInt64 throw.
        /// </summary>
        public long SaveDayClose(DateTime CloseDate, bool IsSales, bool IsPurchase, bool IsAccounts)
        {
            long functionReturnValue = 0;
            object[,] objParam = new object[,]
             {
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(3810),ZenbeVia.General.BRANCHID},
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946524),CloseDate},
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946550),IsSales},
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946570),IsPurchase},
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946596),IsAccounts},
                 {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(4040),ZenbeVia.General.USERID},
             };

            functionReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946622), objParam));
            return functionReturnValue;
        }

        private void btnCloseSingleDay_Click(object sender, EventArgs e)
        {
            // The Close Single Day button starts disabled and is enabled only while chkAgree is
            // ticked, so it needs both the agreement and a valid password.
            if (Validate())
            {
                SaveDayClose(Convert.ToDateTime(dtpDate.Value), ckbSales.Checked, ckbPurchase.Checked, ckbAccounts.Checked);
                // The message appears whenever SaveDayClose returns without throwing, whatever
                // number it returned.
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946654), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946704), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                LoadGrid();
            }
        }

        private void btnCloseAllDay_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                // Every listed date is closed with the same three flag values. The loop stops at
                // the first row whose formatted date is empty, such as a blank trailing row.
                for (int i = 0; i < dgvDayClose.Rows.Count; i++)
                {
                    if (dgvDayClose.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(50282)].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        SaveDayClose(Convert.ToDateTime(dgvDayClose.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(50282)].Value.ToString()), ckbSales.Checked, ckbPurchase.Checked, ckbAccounts.Checked);
                    }
                }
                // The grid is reloaded before the message, so it already shows the new state when
                // the message appears.
                LoadGrid();
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946654), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946744), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        public bool Validate()
        {
            try
            {
                // The password is trimmed and passed through Encrypt before it is sent, so the
                // procedure compares encrypted values.
                object[,] objParam = new object[,]  
                      {
                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(8932),ZenbeVia.General.USERID},
                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(3810),ZenbeVia.General.BRANCHID},
                        { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(8824),ZenbeVia.General.Encrypt(txtPassword.Text.Trim())},
                    };
                int total = Convert.ToInt16(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946766), objParam));
                // Only a count of exactly 1 passes. For example, 0 or 2 shows the error, clears
                // the box and refocuses it.
                if (total != 1)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946802), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946704), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void chkAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the agreement disables the button again.
            btnCloseSingleDay.Enabled = chkAgree.Checked;
        }
    }
}
