/*
 * A cash-count form for a teller counter: the teller enters a count per denomination and a coin
 * amount, and the form turns them into row subtotals, a grand total and a difference from the
 * system's counter balance. SetupCurrencies picks the denominations from the configured CountryID,
 * storing each one both as label text and as the entry box's ControlValue that the row handlers
 * multiply by. Each count change fills a subtotal box, each subtotal change calls CalculateTotal,
 * and the Set button can push the total into a caller-supplied text box, then either close or load
 * the system balance for comparison. Further buttons open receipt, payment, excess and shortage
 * transaction forms for the same counter and shift.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashTeller : ZenbeVia.Windows.Forms.Form
    {
        #region DECLARATIONS

        /// <summary>
        /// Filled by GetCounterBalance as the shift's system cash plus the opening balance;
        /// frmCashTeller_Load shows its value when the form loads, which is 0 unless a caller sets
        /// it before showing the form.
        /// </summary>
        public double CounterBalance = 0;

        /// <summary>
        /// Counter whose balance and ledger reference are looked up; each constructor sets it,
        /// either from ZenbeVia.General.COUNTERID or from the argument.
        /// </summary>
        public long CounterID = 0;
        /// <summary>
        /// Shift passed to CounterShift and to the excess/shortage form; fixed by the constructor,
        /// unlike the public ShiftID field.
        /// </summary>
        private long _Counter_Shift_ID = 0;
        private long employeeID = 0;
        /// <summary>
        /// Caller's box that btnSet_Click writes the counted total into when fromtouch is false;
        /// only the NumericTextBox constructors set it.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        /// <summary>
        /// Touch-mode counterpart of txtAmount, set only by the TouchTextBox constructor and
        /// written when fromtouch is true.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox txtTAmount;

        public long ShiftID = ZenbeVia.General.COUNTERSHIFTID;
        public long EmployeeID = ZenbeVia.General.EMPLOYEEID;

        /// <summary>
        /// Chooses which caller box btnSet_Click writes to; true only after the TouchTextBox
        /// constructor.
        /// </summary>
        public bool fromtouch = false;

        #endregion DECLARATIONS


        #region CONSTRUCTORS

        /// <summary>
        /// Standalone use: Set stays hidden and the receipt and payment buttons stay visible, so
        /// the form serves as a counting screen that opens cash vouchers.
        /// </summary>
        public frmCashTeller( )
        {
            InitializeComponent( );
            btnSet.Visible = false;
            
            SetupCurrencies( );
            CounterID = ZenbeVia.General.COUNTERID;
            _Counter_Shift_ID = ZenbeVia.General.COUNTERSHIFTID;
        }

        #endregion CONSTRUCTORS

        /// <summary>
        /// Used as an amount picker: setVisibleButton swaps the voucher buttons for Set, which
        /// later writes the total into txtAmount1.
        /// </summary>
        public frmCashTeller( ref ZenbeVia.Windows.Forms.NumericTextBox txtAmount1 )
        {
            InitializeComponent( );
            fromtouch = false;
            txtAmount = txtAmount1;
            setVisibleButton( );
            SetupCurrencies( );
            CounterID = ZenbeVia.General.COUNTERID;
            _Counter_Shift_ID = ZenbeVia.General.COUNTERSHIFTID;
        }

        /// <summary>
        /// Same as the picker constructor, but the counter and shift come from the arguments rather
        /// than the global session values, so balances and ledger lookups target that counter.
        /// </summary>
        public frmCashTeller( ref ZenbeVia.Windows.Forms.NumericTextBox txtAmount1, int CounterId, long CounterShiftId )
        {
            InitializeComponent( );
            CounterID = CounterId;
            _Counter_Shift_ID = CounterShiftId;
            fromtouch = false;
            txtAmount = txtAmount1;
            setVisibleButton( );
            SetupCurrencies( );
        }

        /// <summary>
        /// Touch-screen variant of the picker constructor; fromtouch is set so Set writes to
        /// txtTAmount instead of txtAmount.
        /// </summary>
        public frmCashTeller( ref ZenbeVia.Windows.Forms.TouchTextBox txtTAmount1 )
        {
            InitializeComponent( );
            fromtouch = true;
            txtTAmount = txtTAmount1;
            setVisibleButton( );
            SetupCurrencies( );
            CounterID = ZenbeVia.General.COUNTERID;
            _Counter_Shift_ID = ZenbeVia.General.COUNTERSHIFTID;
        }

        #region FUNCTIONS

        /// <summary>
        /// Rows 1 to 8 sit from the bottom of the panel upward, so row 1 carries the smallest
        /// denomination. The string put in ControlValue is what the row handler multiplies the
        /// count by, so label text and ControlValue must stay equal. Some countries disable row 7
        /// (and row 6) while still assigning their values; row 8 is hidden by the designer and only
        /// made visible in two cases. For a CountryID not listed, nothing here sets any label text
        /// or ControlValue.
        /// </summary>
        private void SetupCurrencies( )
        {
            switch (ZenbeVia.Settings.MainSettings.CountryID)
            {
                case 1:
                    lbl7.Enabled = txt7.Enabled = txtTotal07.Enabled = false;

                    lbl1.Text = "1";
                    txt1.ControlValue = "1";
                    lbl2.Text = "2";
                    txt2.ControlValue = "2";
                    lbl3.Text = "5";
                    txt3.ControlValue = "5";
                    lbl4.Text = "10";
                    txt4.ControlValue = "10";
                    lbl5.Text = "20";
                    txt5.ControlValue = "20";
                    lbl6.Text = "50";
                    txt6.ControlValue = "50";
                    lbl7.Text = "100";
                    txt7.ControlValue = "100";
                    break;

                case 120:
                    lbl8.Visible = txt8.Visible = txtTotal08.Visible = label21.Visible = label26.Visible = true;

                    lbl1.Text = "0.01";
                    txt1.ControlValue = "0.01";
                    lbl2.Text = "0.05";
                    txt2.ControlValue = "0.05";
                    lbl3.Text = "0.1";
                    txt3.ControlValue = "0.1";
                    lbl4.Text = "0.25";
                    txt4.ControlValue = "0.25";
                    lbl5.Text = "0.50";
                    txt5.ControlValue = "0.50";
                    lbl6.Text = "1";
                    txt6.ControlValue = "1";
                    lbl7.Text = "2";
                    txt7.ControlValue = "2";
                    lbl8.Text = "5";
                    txt8.ControlValue = "5";
                    break;

                case 122:
                    lbl7.Enabled = txt7.Enabled = txtTotal07.Enabled = false;
                    lbl6.Enabled = txt6.Enabled = txtTotal06.Enabled = false;

                    lbl1.Text = "5";
                    txt1.ControlValue = "5";
                    lbl2.Text = "10";
                    txt2.ControlValue = "10";
                    lbl3.Text = "20";
                    txt3.ControlValue = "20";
                    lbl4.Text = "50";
                    txt4.ControlValue = "50";
                    lbl5.Text = "100";
                    txt5.ControlValue = "100";
                    lbl6.Text = "500";
                    txt6.ControlValue = "500";
                    lbl7.Text = "1000";
                    txt7.ControlValue = "1000";
                    break;

                case 124:
                    lbl1.Text = "1";
                    txt1.ControlValue = "1";
                    lbl2.Text = "2";
                    txt2.ControlValue = "2";
                    lbl3.Text = "5";
                    txt3.ControlValue = "5";
                    lbl4.Text = "10";
                    txt4.ControlValue = "10";
                    lbl5.Text = "20";
                    txt5.ControlValue = "20";
                    lbl6.Text = "50";
                    txt6.ControlValue = "50";
                    lbl7.Text = "100";
                    txt7.ControlValue = "100";
                    break;

                case 118:
                    lbl7.Enabled = txt7.Enabled = txtTotal07.Enabled = false;

                    lbl1.Text = "1";
                    txt1.ControlValue = "1";
                    lbl2.Text = "2";
                    txt2.ControlValue = "2";
                    lbl3.Text = "5";
                    txt3.ControlValue = "5";
                    lbl4.Text = "10";
                    txt4.ControlValue = "10";
                    lbl5.Text = "20";
                    txt5.ControlValue = "20";
                    lbl6.Text = "50";
                    txt6.ControlValue = "50";
                    lbl7.Text = "100";
                    txt7.ControlValue = "100";
                    break;

                case 104:
                    lbl1.Text = "0.25";
                    txt1.ControlValue = "0.25";
                    lbl2.Text = "0.50";
                    txt2.ControlValue = "0.50";
                    lbl3.Text = "1";
                    txt3.ControlValue = "1";
                    lbl4.Text = "5";
                    txt4.ControlValue = "5";
                    lbl5.Text = "10";
                    txt5.ControlValue = "10";
                    lbl6.Text = "20";
                    txt6.ControlValue = "20";
                    lbl7.Text = "50";
                    txt7.ControlValue = "50";
                    break;

                case 48:
                    lbl8.Visible = txt8.Visible = txtTotal08.Visible = label21.Visible = label26.Visible = true;

                    lbl1.Text = "1";
                    txt1.ControlValue = "1";
                    lbl2.Text = "2";
                    txt2.ControlValue = "2";
                    lbl3.Text = "5";
                    txt3.ControlValue = "5";
                    lbl4.Text = "10";
                    txt4.ControlValue = "10";
                    lbl5.Text = "20";
                    txt5.ControlValue = "20";
                    lbl6.Text = "50";
                    txt6.ControlValue = "50";
                    lbl7.Text = "100";
                    txt7.ControlValue = "100";
                    lbl8.Text = "200";
                    txt8.ControlValue = "200";
                    break;
            }
        }

        /// <summary>
        /// Picker mode: only the Set button is offered, so the form cannot open receipt or payment
        /// vouchers from here.
        /// </summary>
        private void setVisibleButton( )
        {
            btnPayments.Visible = false;
            btnReciept.Visible = false;
            btnSet.Visible = true;
        }

        /// <summary>
        /// A new CounterShift for this counter and shift reports the system's cash for the shift;
        /// the first row of LoadCounterShift adds its CounterBalanceBySystem on top. The result is
        /// formatted into txtCounterBalance, and the difference from the counted total goes into
        /// txtBalance, whose change handler toggles the Excess and Shortage buttons. Example:
        /// system 1200 plus opening 300 gives 1500; counted 1600 gives balance 100 and an "Excess"
        /// label in green.
        /// </summary>
        private void GetCounterBalance( )
        {
            var counterShift = new CounterShift( ) { CounterShiftID = _Counter_Shift_ID, CounterID = CounterID };
            CounterBalance = counterShift.ClosingCashBySystem = counterShift.GetCounterBalance( );

            System.Data.DataTable dtOpeningBalance = new System.Data.DataTable( );
            dtOpeningBalance = counterShift.LoadCounterShift( counterShift.CounterID );
            // With no rows from LoadCounterShift, only the shift's system cash is used.
            if (dtOpeningBalance.Rows.Count > 0)
            {
                CounterBalance +=
                    ZenbeVia.General.Val( dtOpeningBalance.Rows[0]["CounterBalanceBySystem"].ToString( ) );
            }

            this.txtCounterBalance.Text = CounterBalance.ToString( ZenbeVia.General.GetNumericFormat( ) );
            this.txtBalance.Text =
                (Convert.ToDouble( txtTotal1.Text ) - Convert.ToDouble( txtCounterBalance.Text )).ToString(
                    ZenbeVia.General.GetNumericFormat( ) );

            // The label compares against the unrounded CounterBalance, while txtBalance above is
            // computed from the formatted text.
            if (Convert.ToDouble( this.txtTotal1.Text ) > CounterBalance)
            {
                this.lblShortExcess.Text = "Excess";
                this.lblShortExcess.ForeColor = Color.Green;
            }
            else if (Convert.ToDouble( this.txtTotal1.Text ) < CounterBalance)
            {
                this.lblShortExcess.Text = "Short";
                this.lblShortExcess.ForeColor = Color.Red;
            }
            else
            {
                this.lblShortExcess.Text = string.Empty;
                this.lblShortExcess.ForeColor = Color.Black;
            }
        }

        #endregion FUNCTIONS


        #region EVENTS

        /// <summary>
        /// Shows the plain ToString of CounterBalance; GetCounterBalance later replaces it with the
        /// formatted value.
        /// </summary>
        private void frmCashTeller_Load(object sender, EventArgs e)
        {
            txtCounterBalance.Text = CounterBalance.ToString( );
        }

        private void txt1000_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal07.Text = (ZenbeVia.General.Val( txt7.Text ) * Convert.ToDouble( txt7.ControlValue )).ToString( );
        }

        /// <summary>
        /// Row 6: count times its denomination into txtTotal06.
        /// </summary>
        private void txt500_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal06.Text = (ZenbeVia.General.Val( txt6.Text ) * Convert.ToDouble( txt6.ControlValue )).ToString( );
        }

        /// <summary>
        /// Row 5: count times its denomination into txtTotal05.
        /// </summary>
        private void txt100_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal05.Text = (ZenbeVia.General.Val( txt5.Text ) * Convert.ToDouble( txt5.ControlValue )).ToString( );
        }

        /// <summary>
        /// Row 4: count times its denomination into txtTotal04.
        /// </summary>
        private void txt50_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal04.Text = (ZenbeVia.General.Val( txt4.Text ) * Convert.ToDouble( txt4.ControlValue )).ToString( );
        }

        /// <summary>
        /// Row 2: count times its denomination into txtTotal02.
        /// </summary>
        private void txt10_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal02.Text = (ZenbeVia.General.Val( txt2.Text ) * Convert.ToDouble( txt2.ControlValue )).ToString( );
        }

        /// <summary>
        /// Row 1, the bottom and smallest denomination: count times value into txtTotal01.
        /// </summary>
        private void txt5_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal01.Text = (ZenbeVia.General.Val( txt1.Text ) * Convert.ToDouble( txt1.ControlValue )).ToString( );
        }


        /// <summary>
        /// Row 8, the top row that only some countries show: count times value into txtTotal08.
        /// </summary>
        private void txt8_TextChanged(object sender, EventArgs e)
        {
            this.txtTotal08.Text = (ZenbeVia.General.Val( txt8.Text ) * Convert.ToDouble( txt8.ControlValue )).ToString( );
        }


        private void txtTotal1000_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotal500_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotal100_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotal50_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotal10_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotal5_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotalCoin_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        /// <summary>
        /// Sums all eight subtotals plus the coin amount, so a hidden or disabled row still counts
        /// through whatever its subtotal box holds. The sum is mirrored into txtTotal1, and the
        /// balance is counted total minus the shown counter balance. Example: 3 × 100 + 2 × 50 +
        /// coin 7.5 = 407.5; with a counter balance of 400 the balance is 7.5, which enables
        /// Excess.
        /// </summary>
        private void CalculateTotal()
        {
            txtTotal.Text = (Convert.ToDouble( txtTotal08.Text ) + Convert.ToDouble( txtTotal07.Text )
                            + Convert.ToDouble( txtTotal06.Text ) + Convert.ToDouble( txtTotal05.Text )
                            + Convert.ToDouble( txtTotal04.Text ) + Convert.ToDouble( txtTotal03.Text )
                            + Convert.ToDouble( txtTotal02.Text ) + Convert.ToDouble( txtTotal01.Text )
                            + Convert.ToDouble( txtTotalCoin.Text )).ToString( );
            txtTotal1.Text = txtTotal.Text;

            this.txtBalance.Text =
                (Convert.ToDouble( txtTotal1.Text ) - Convert.ToDouble( txtCounterBalance.Text )).ToString(
                    ZenbeVia.General.GetNumericFormat( ) );
        }


        private void txtTotal1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Receipts open as debit vouchers.
        /// </summary>
        private void btnReciept_Click(object sender, EventArgs e)
        {
            LoadAllForms( "L9", "Cash Receipt", "Dr" );
        }

        /// <summary>
        /// Payments open as credit vouchers.
        /// </summary>
        private void btnPayments_Click(object sender, EventArgs e)
        {
            LoadAllForms( "M9", "Cash Payment", "Cr" );
        }

        /// <summary>
        /// Looks up the last entry details for this voucher type in the current branch and
        /// financial year, then passes the PreFix and FormType of the first returned row on to
        /// showAccountTransaction. An exception from the query or the row access ends the method
        /// without any message, and no voucher form opens.
        /// </summary>
        private void LoadAllForms(string VoucherType, string Title, string DrCr)
        {
            try
            {
                DataSet dslast = new DataSet( );
                object[,] prmNames ={
                {"BranchId",ZenbeVia.General.BRANCHID}
                ,{"VoucherType",VoucherType}
                ,{"FinancialYearID",ZenbeVia.General.FINANCIALYEARID}
                
            };
                dslast = ZenbeVia.DB.ExecuteQuery_SP( "spGetLastAccEntryParticulars", prmNames );
                if (dslast.Tables.Count > 0)
                {

                    showAccountTransaction( VoucherType, dslast.Tables[0].Rows[0]["PreFix"].ToString( ),
                        dslast.Tables[0].Rows[0]["FormType"].ToString( ), Title, DrCr );
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the ledger reference query for the branch and counter, then opens frmAccTransaction
        /// modelessly with the voucher type, prefix, form type, title and debit/credit side. As in
        /// LoadAllForms, any exception is caught and nothing is shown.
        /// </summary>
        private void showAccountTransaction(string VoucherType, string LastPrefix, string FormType, string Title, string DrCr)
        {
            long PrevAccEntryID = -1;

            try
            {
                object[,] prmNames ={
                {"Branch_ID",ZenbeVia.General.BRANCHID}
                , {"Counter_ID",CounterID}
                            
                                  };
                DataSet ds = new DataSet( );
                ds = ZenbeVia.DB.ExecuteQuery_SP( "spGetLedgerReferenceforSummary", prmNames );
                if (ds.Tables[0].Rows.Count > 0)
                {
                    PrevAccEntryID = Convert.ToInt64( ds.Tables[0].Rows[0]["Ledger_Account_ID"].ToString( ) );
                }

                var objfrmAccTransaction = new frmAccTransaction( VoucherType, LastPrefix, FormType, VoucherType, Title, DrCr );



                objfrmAccTransaction.Show( );
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// Row 3: count times its denomination into txtTotal03.
        /// </summary>
        private void txt20_TextChanged(object sender, EventArgs e)
        {
            txtTotal03.Text = (ZenbeVia.General.Val( txt3.Text ) * Convert.ToDouble( txt3.ControlValue )).ToString( );
        }


        private void txtTotal20_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }





        /// <summary>
        /// Coins are entered as an amount, not a count, so the value is copied through Val without
        /// a multiplier.
        /// </summary>
        private void txtCoin_TextChanged(object sender, EventArgs e)
        {
            txtTotalCoin.Text = (ZenbeVia.General.Val( txtCoin.Text )).ToString( );
        }



        /// <summary>
        /// Recalculates first so the written total matches the latest counts, then writes it into
        /// whichever caller box the constructor supplied. Because the form holds a reference to the
        /// caller's control, setting its Text updates that control directly.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {

            CalculateTotal( );

            if (fromtouch)
            {
                txtTAmount.Text = txtTotal1.Text;
            }
            else
            {
                txtAmount.Text = txtTotal1.Text;
            }

            // Only user types "A" and "CASHIER" stay on the form and see the comparison with the
            // system balance; everyone else gets the form closed once the amount is set.
            if (ZenbeVia.General.USERTYPECODE == "A" ||
                ZenbeVia.General.USERTYPECODE == "CASHIER")
            {
                GetCounterBalance( );
            }
            else
            {
                this.Close( );
            }
        }

        private void txtTotal07_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }

        private void txtTotal08_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal( );
        }


        private void txtCounterBalance_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes Ledger_Account_ID from the first row of the ledger reference query, or -1 when
        /// there are no rows, and opens the excess/shortage form modally with the current balance,
        /// counter, shift and EmployeeID, always passing true as the last argument.
        /// </summary>
        private void btnExcess_Click(object sender, EventArgs e)
        {
            long PrevAccEntryID = -1;
            DataSet ds = new DataSet( );

            object[,] prmNames ={
                {"Branch_ID",ZenbeVia.General.BRANCHID}
                , {"Counter_ID",CounterID}
                            
                                  };
            ds = ZenbeVia.DB.ExecuteQuery_SP( "spGetLedgerReferenceforSummary", prmNames );
            if (ds.Tables[0].Rows.Count > 0)
            {
                PrevAccEntryID = Convert.ToInt64( ds.Tables[0].Rows[0]["Ledger_Account_ID"].ToString( ) );
            }

            var objfrmExcessOrShortageTransactions = new frmExcessOrShortageTransactions( PrevAccEntryID, ZenbeVia.General.Val( txtBalance.Text ), CounterID, _Counter_Shift_ID,
                                                                                          EmployeeID, true );

            objfrmExcessOrShortageTransactions.ShowDialog( );

        }

        /// <summary>
        /// Like Excess, this passes the shift fixed by the constructor and the public EmployeeID.
        /// The last argument is true while the shortage stays within
        /// MaxShortageAmount. With a limit of 100, a balance of −80 passes true (−80 ≥ −100), while
        /// −150 passes false.
        /// </summary>
        private void btnShortage_Click(object sender, EventArgs e)
        {
            // -1 stays as the ledger id when the lookup returns no rows.
            long PrevAccEntryID = -1;
            DataSet ds = new DataSet( );
            object[,] prmNames ={
                {"Branch_ID",ZenbeVia.General.BRANCHID}
                , {"Counter_ID",CounterID}
                            
                                  };
            ds = ZenbeVia.DB.ExecuteQuery_SP( "spGetLedgerReferenceforSummary", prmNames );
            if (ds.Tables[0].Rows.Count > 0)
            {
                PrevAccEntryID = Convert.ToInt64( ds.Tables[0].Rows[0]["Ledger_Account_ID"].ToString( ) );
            }
            if (ZenbeVia.General.Val( txtBalance.Text )
                >= ZenbeVia.Settings.AccountsSettings.MaxShortageAmount * -1)
            {
                var objfrmExcessOrShortageTransactions = new frmExcessOrShortageTransactions( PrevAccEntryID, ZenbeVia.General.Val( txtBalance.Text ), CounterID, _Counter_Shift_ID,
                                                                                              EmployeeID, true );

                objfrmExcessOrShortageTransactions.ShowDialog( );
            }
            else
            {
                var objfrmExcessOrShortageTransactions = new frmExcessOrShortageTransactions( PrevAccEntryID, ZenbeVia.General.Val( txtBalance.Text ), CounterID, _Counter_Shift_ID,
                                                                                              EmployeeID, false );

                objfrmExcessOrShortageTransactions.ShowDialog( );
            }

        }

        /// <summary>
        /// A positive balance (cash over the system figure) enables only Excess; zero or a negative
        /// balance enables only Shortage. Example: balance 0 leaves Shortage enabled.
        /// </summary>
        private void txtBalance_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val( txtBalance.Text ) > 0)
            {
                btnExcess.Enabled = true;
                btnShortage.Enabled = false;
            }
            else
            {
                btnExcess.Enabled = false;
                btnShortage.Enabled = true;
            }
        }


        #endregion EVENTS


        #region DESIGNER

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lbl7;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt7;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal07;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal06;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt6;
        private ZenbeVia.Windows.Forms.Label lbl6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal05;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt5;
        private ZenbeVia.Windows.Forms.Label lbl5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal04;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt4;
        private ZenbeVia.Windows.Forms.Label lbl4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal02;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt2;
        private ZenbeVia.Windows.Forms.Label lbl2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal01;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt1;
        private ZenbeVia.Windows.Forms.Label lbl1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalCoin;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalance;
        private ZenbeVia.Windows.Forms.Label lblShortExcess;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal1;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCounterBalance;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Button btnReciept;
        private ZenbeVia.Windows.Forms.Button btnPayments;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal03;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt3;
        private ZenbeVia.Windows.Forms.Label lbl3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCoin;
        private ZenbeVia.Windows.Forms.Button btnSet;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnExcess;
        private ZenbeVia.Windows.Forms.Button btnShortage;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label lbl8;
        private ZenbeVia.Windows.Forms.IntegerTextBox txt8;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal08;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Releases the component container on explicit disposal before the base form cleans up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Count boxes txt1 to txt7 are wired to their row handlers and txt8 to txt8_TextChanged.
        /// Every subtotal box except txtTotal08 is wired to txtTotal07_TextChanged, and txtTotal08
        /// has its own handler; both call CalculateTotal. Tab order runs from row 7 down to row 1,
        /// then the coin box, then payments and receipt, while row 8 sits far later in the order.
        /// </summary>
        private void InitializeComponent( )
        {
            this.lbl7 = new ZenbeVia.Windows.Forms.Label( );
            this.txt7 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.label2 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal07 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.txtTotal06 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label3 = new ZenbeVia.Windows.Forms.Label( );
            this.txt6 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.lbl6 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal05 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label5 = new ZenbeVia.Windows.Forms.Label( );
            this.txt5 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.lbl5 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal04 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label7 = new ZenbeVia.Windows.Forms.Label( );
            this.txt4 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.lbl4 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal02 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label9 = new ZenbeVia.Windows.Forms.Label( );
            this.txt2 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.lbl2 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal01 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label11 = new ZenbeVia.Windows.Forms.Label( );
            this.txt1 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.lbl1 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotalCoin = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label13 = new ZenbeVia.Windows.Forms.Label( );
            this.label14 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label15 = new ZenbeVia.Windows.Forms.Label( );
            this.label16 = new ZenbeVia.Windows.Forms.Label( );
            this.panel1 = new ZenbeVia.Windows.Forms.Panel( );
            this.label21 = new ZenbeVia.Windows.Forms.Label( );
            this.lbl8 = new ZenbeVia.Windows.Forms.Label( );
            this.txt8 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.label26 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal08 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.btnExcess = new ZenbeVia.Windows.Forms.Button( );
            this.btnShortage = new ZenbeVia.Windows.Forms.Button( );
            this.label24 = new ZenbeVia.Windows.Forms.Label( );
            this.label12 = new ZenbeVia.Windows.Forms.Label( );
            this.label10 = new ZenbeVia.Windows.Forms.Label( );
            this.label8 = new ZenbeVia.Windows.Forms.Label( );
            this.label6 = new ZenbeVia.Windows.Forms.Label( );
            this.label4 = new ZenbeVia.Windows.Forms.Label( );
            this.label1 = new ZenbeVia.Windows.Forms.Label( );
            this.btnSet = new ZenbeVia.Windows.Forms.Button( );
            this.txtCoin = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.btnReciept = new ZenbeVia.Windows.Forms.Button( );
            this.txtTotal03 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.btnPayments = new ZenbeVia.Windows.Forms.Button( );
            this.label23 = new ZenbeVia.Windows.Forms.Label( );
            this.txtBalance = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.txt3 = new ZenbeVia.Windows.Forms.IntegerTextBox( );
            this.lblShortExcess = new ZenbeVia.Windows.Forms.Label( );
            this.lbl3 = new ZenbeVia.Windows.Forms.Label( );
            this.label22 = new ZenbeVia.Windows.Forms.Label( );
            this.txtTotal1 = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label19 = new ZenbeVia.Windows.Forms.Label( );
            this.label20 = new ZenbeVia.Windows.Forms.Label( );
            this.txtCounterBalance = new ZenbeVia.Windows.Forms.NumericTextBox( );
            this.label17 = new ZenbeVia.Windows.Forms.Label( );
            this.label18 = new ZenbeVia.Windows.Forms.Label( );
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl( );
            this.panel1.SuspendLayout( );
            this.SuspendLayout( );
            // 
            // lbl7
            // 
            this.lbl7.ControlCode = null;
            this.lbl7.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl7.Location = new System.Drawing.Point( 44, 41 );
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size( 93, 20 );
            this.lbl7.TabIndex = 26;
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt7
            // 
            this.txt7.AllowEmptyString = true;
            this.txt7.AutoFocusToPreviousControl = true;
            this.txt7.AutoFoucsToNextControl = true;
            this.txt7.ControlCode = null;
            this.txt7.EnableSpecialChar = true;
            this.txt7.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt7.HideSelection = false;
            this.txt7.IsValueChanged = false;
            this.txt7.Location = new System.Drawing.Point( 166, 39 );
            this.txt7.Name = "txt7";
            this.txt7.Size = new System.Drawing.Size( 67, 26 );
            this.txt7.TabIndex = 0;
            this.txt7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt7.TextChanged += new System.EventHandler( this.txt1000_TextChanged );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label2.Location = new System.Drawing.Point( 239, 37 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 24, 25 );
            this.label2.TabIndex = 28;
            // 
            // txtTotal07
            // 
            this.txtTotal07.AllowEmptyString = true;
            this.txtTotal07.AutoFocusToPreviousControl = true;
            this.txtTotal07.AutoFoucsToNextControl = true;
            this.txtTotal07.ControlCode = null;
            this.txtTotal07.ControlValue = null;
            this.txtTotal07.Enabled = false;
            this.txtTotal07.EnableSpecialChar = true;
            this.txtTotal07.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal07.HideSelection = false;
            this.txtTotal07.IsValueChanged = false;
            this.txtTotal07.Location = new System.Drawing.Point( 282, 37 );
            this.txtTotal07.Name = "txtTotal07";
            this.txtTotal07.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal07.TabIndex = 29;
            this.txtTotal07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal07.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // txtTotal06
            // 
            this.txtTotal06.AllowEmptyString = true;
            this.txtTotal06.AutoFocusToPreviousControl = true;
            this.txtTotal06.AutoFoucsToNextControl = true;
            this.txtTotal06.ControlCode = null;
            this.txtTotal06.ControlValue = null;
            this.txtTotal06.Enabled = false;
            this.txtTotal06.EnableSpecialChar = true;
            this.txtTotal06.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal06.HideSelection = false;
            this.txtTotal06.IsValueChanged = false;
            this.txtTotal06.Location = new System.Drawing.Point( 282, 63 );
            this.txtTotal06.Name = "txtTotal06";
            this.txtTotal06.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal06.TabIndex = 33;
            this.txtTotal06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal06.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label3.Location = new System.Drawing.Point( 239, 63 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 24, 25 );
            this.label3.TabIndex = 32;
            // 
            // txt6
            // 
            this.txt6.AllowEmptyString = true;
            this.txt6.AutoFocusToPreviousControl = true;
            this.txt6.AutoFoucsToNextControl = true;
            this.txt6.ControlCode = null;
            this.txt6.EnableSpecialChar = true;
            this.txt6.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt6.HideSelection = false;
            this.txt6.IsValueChanged = false;
            this.txt6.Location = new System.Drawing.Point( 166, 65 );
            this.txt6.Name = "txt6";
            this.txt6.Size = new System.Drawing.Size( 67, 26 );
            this.txt6.TabIndex = 1;
            this.txt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt6.TextChanged += new System.EventHandler( this.txt500_TextChanged );
            // 
            // lbl6
            // 
            this.lbl6.ControlCode = null;
            this.lbl6.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl6.Location = new System.Drawing.Point( 44, 67 );
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size( 93, 20 );
            this.lbl6.TabIndex = 30;
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal05
            // 
            this.txtTotal05.AllowEmptyString = true;
            this.txtTotal05.AutoFocusToPreviousControl = true;
            this.txtTotal05.AutoFoucsToNextControl = true;
            this.txtTotal05.ControlCode = null;
            this.txtTotal05.ControlValue = null;
            this.txtTotal05.Enabled = false;
            this.txtTotal05.EnableSpecialChar = true;
            this.txtTotal05.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal05.HideSelection = false;
            this.txtTotal05.IsValueChanged = false;
            this.txtTotal05.Location = new System.Drawing.Point( 282, 89 );
            this.txtTotal05.Name = "txtTotal05";
            this.txtTotal05.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal05.TabIndex = 37;
            this.txtTotal05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal05.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label5.Location = new System.Drawing.Point( 239, 89 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 24, 25 );
            this.label5.TabIndex = 36;
            // 
            // txt5
            // 
            this.txt5.AllowEmptyString = true;
            this.txt5.AutoFocusToPreviousControl = true;
            this.txt5.AutoFoucsToNextControl = true;
            this.txt5.ControlCode = null;
            this.txt5.EnableSpecialChar = true;
            this.txt5.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt5.HideSelection = false;
            this.txt5.IsValueChanged = false;
            this.txt5.Location = new System.Drawing.Point( 166, 91 );
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size( 67, 26 );
            this.txt5.TabIndex = 2;
            this.txt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5.TextChanged += new System.EventHandler( this.txt100_TextChanged );
            // 
            // lbl5
            // 
            this.lbl5.ControlCode = null;
            this.lbl5.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl5.Location = new System.Drawing.Point( 44, 93 );
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size( 93, 20 );
            this.lbl5.TabIndex = 34;
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal04
            // 
            this.txtTotal04.AllowEmptyString = true;
            this.txtTotal04.AutoFocusToPreviousControl = true;
            this.txtTotal04.AutoFoucsToNextControl = true;
            this.txtTotal04.ControlCode = null;
            this.txtTotal04.ControlValue = null;
            this.txtTotal04.Enabled = false;
            this.txtTotal04.EnableSpecialChar = true;
            this.txtTotal04.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal04.HideSelection = false;
            this.txtTotal04.IsValueChanged = false;
            this.txtTotal04.Location = new System.Drawing.Point( 282, 115 );
            this.txtTotal04.Name = "txtTotal04";
            this.txtTotal04.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal04.TabIndex = 41;
            this.txtTotal04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal04.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label7.Location = new System.Drawing.Point( 239, 115 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 24, 25 );
            this.label7.TabIndex = 40;
            // 
            // txt4
            // 
            this.txt4.AllowEmptyString = true;
            this.txt4.AutoFocusToPreviousControl = true;
            this.txt4.AutoFoucsToNextControl = true;
            this.txt4.ControlCode = null;
            this.txt4.EnableSpecialChar = true;
            this.txt4.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt4.HideSelection = false;
            this.txt4.IsValueChanged = false;
            this.txt4.Location = new System.Drawing.Point( 166, 117 );
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size( 67, 26 );
            this.txt4.TabIndex = 3;
            this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt4.TextChanged += new System.EventHandler( this.txt50_TextChanged );
            // 
            // lbl4
            // 
            this.lbl4.ControlCode = null;
            this.lbl4.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl4.Location = new System.Drawing.Point( 44, 119 );
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size( 93, 20 );
            this.lbl4.TabIndex = 38;
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal02
            // 
            this.txtTotal02.AllowEmptyString = true;
            this.txtTotal02.AutoFocusToPreviousControl = true;
            this.txtTotal02.AutoFoucsToNextControl = true;
            this.txtTotal02.ControlCode = null;
            this.txtTotal02.ControlValue = null;
            this.txtTotal02.Enabled = false;
            this.txtTotal02.EnableSpecialChar = true;
            this.txtTotal02.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal02.HideSelection = false;
            this.txtTotal02.IsValueChanged = false;
            this.txtTotal02.Location = new System.Drawing.Point( 282, 168 );
            this.txtTotal02.Name = "txtTotal02";
            this.txtTotal02.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal02.TabIndex = 45;
            this.txtTotal02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal02.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label9.Location = new System.Drawing.Point( 239, 168 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 24, 25 );
            this.label9.TabIndex = 44;
            // 
            // txt2
            // 
            this.txt2.AllowEmptyString = true;
            this.txt2.AutoFocusToPreviousControl = true;
            this.txt2.AutoFoucsToNextControl = true;
            this.txt2.ControlCode = null;
            this.txt2.EnableSpecialChar = true;
            this.txt2.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt2.HideSelection = false;
            this.txt2.IsValueChanged = false;
            this.txt2.Location = new System.Drawing.Point( 166, 170 );
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size( 67, 26 );
            this.txt2.TabIndex = 5;
            this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt2.TextChanged += new System.EventHandler( this.txt10_TextChanged );
            // 
            // lbl2
            // 
            this.lbl2.ControlCode = null;
            this.lbl2.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl2.Location = new System.Drawing.Point( 44, 172 );
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size( 93, 20 );
            this.lbl2.TabIndex = 42;
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal01
            // 
            this.txtTotal01.AllowEmptyString = true;
            this.txtTotal01.AutoFocusToPreviousControl = true;
            this.txtTotal01.AutoFoucsToNextControl = true;
            this.txtTotal01.ControlCode = null;
            this.txtTotal01.ControlValue = null;
            this.txtTotal01.Enabled = false;
            this.txtTotal01.EnableSpecialChar = true;
            this.txtTotal01.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal01.HideSelection = false;
            this.txtTotal01.IsValueChanged = false;
            this.txtTotal01.Location = new System.Drawing.Point( 282, 194 );
            this.txtTotal01.Name = "txtTotal01";
            this.txtTotal01.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal01.TabIndex = 49;
            this.txtTotal01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal01.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label11.Location = new System.Drawing.Point( 239, 194 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 24, 25 );
            this.label11.TabIndex = 48;
            // 
            // txt1
            // 
            this.txt1.AllowEmptyString = true;
            this.txt1.AutoFocusToPreviousControl = true;
            this.txt1.AutoFoucsToNextControl = true;
            this.txt1.ControlCode = null;
            this.txt1.EnableSpecialChar = true;
            this.txt1.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt1.HideSelection = false;
            this.txt1.IsValueChanged = false;
            this.txt1.Location = new System.Drawing.Point( 166, 196 );
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size( 67, 26 );
            this.txt1.TabIndex = 6;
            this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1.TextChanged += new System.EventHandler( this.txt5_TextChanged );
            // 
            // lbl1
            // 
            this.lbl1.ControlCode = null;
            this.lbl1.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl1.Location = new System.Drawing.Point( 44, 198 );
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size( 93, 20 );
            this.lbl1.TabIndex = 46;
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalCoin
            // 
            this.txtTotalCoin.AllowEmptyString = true;
            this.txtTotalCoin.AutoFocusToPreviousControl = true;
            this.txtTotalCoin.AutoFoucsToNextControl = true;
            this.txtTotalCoin.ControlCode = null;
            this.txtTotalCoin.ControlValue = null;
            this.txtTotalCoin.Enabled = false;
            this.txtTotalCoin.EnableSpecialChar = true;
            this.txtTotalCoin.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotalCoin.HideSelection = false;
            this.txtTotalCoin.IsValueChanged = false;
            this.txtTotalCoin.Location = new System.Drawing.Point( 282, 221 );
            this.txtTotalCoin.Name = "txtTotalCoin";
            this.txtTotalCoin.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotalCoin.TabIndex = 50;
            this.txtTotalCoin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCoin.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label13.Location = new System.Drawing.Point( 239, 223 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 24, 25 );
            this.label13.TabIndex = 52;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label14.Location = new System.Drawing.Point( 84, 223 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 49, 20 );
            this.label14.TabIndex = 50;
            // 
            // txtTotal
            // 
            this.txtTotal.AllowEmptyString = true;
            this.txtTotal.AutoFocusToPreviousControl = true;
            this.txtTotal.AutoFoucsToNextControl = true;
            this.txtTotal.ControlCode = null;
            this.txtTotal.ControlValue = null;
            this.txtTotal.Enabled = false;
            this.txtTotal.EnableSpecialChar = true;
            this.txtTotal.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal.HideSelection = false;
            this.txtTotal.IsValueChanged = false;
            this.txtTotal.Location = new System.Drawing.Point( 282, 246 );
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal.TabIndex = 57;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label15.Location = new System.Drawing.Point( 239, 246 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 24, 25 );
            this.label15.TabIndex = 56;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label16.Location = new System.Drawing.Point( 138, 248 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 44, 20 );
            this.label16.TabIndex = 54;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add( this.label21 );
            this.panel1.Controls.Add( this.lbl8 );
            this.panel1.Controls.Add( this.txt8 );
            this.panel1.Controls.Add( this.label26 );
            this.panel1.Controls.Add( this.txtTotal08 );
            this.panel1.Controls.Add( this.btnExcess );
            this.panel1.Controls.Add( this.btnShortage );
            this.panel1.Controls.Add( this.label24 );
            this.panel1.Controls.Add( this.label12 );
            this.panel1.Controls.Add( this.label10 );
            this.panel1.Controls.Add( this.label8 );
            this.panel1.Controls.Add( this.label6 );
            this.panel1.Controls.Add( this.label4 );
            this.panel1.Controls.Add( this.label1 );
            this.panel1.Controls.Add( this.btnSet );
            this.panel1.Controls.Add( this.txtCoin );
            this.panel1.Controls.Add( this.btnReciept );
            this.panel1.Controls.Add( this.txtTotal03 );
            this.panel1.Controls.Add( this.btnPayments );
            this.panel1.Controls.Add( this.label23 );
            this.panel1.Controls.Add( this.txtBalance );
            this.panel1.Controls.Add( this.txt3 );
            this.panel1.Controls.Add( this.lblShortExcess );
            this.panel1.Controls.Add( this.lbl3 );
            this.panel1.Controls.Add( this.label22 );
            this.panel1.Controls.Add( this.txt4 );
            this.panel1.Controls.Add( this.txtTotal1 );
            this.panel1.Controls.Add( this.txtTotal );
            this.panel1.Controls.Add( this.label19 );
            this.panel1.Controls.Add( this.lbl7 );
            this.panel1.Controls.Add( this.label20 );
            this.panel1.Controls.Add( this.label15 );
            this.panel1.Controls.Add( this.txtCounterBalance );
            this.panel1.Controls.Add( this.label17 );
            this.panel1.Controls.Add( this.txt7 );
            this.panel1.Controls.Add( this.label18 );
            this.panel1.Controls.Add( this.label16 );
            this.panel1.Controls.Add( this.label2 );
            this.panel1.Controls.Add( this.txtTotalCoin );
            this.panel1.Controls.Add( this.txtTotal07 );
            this.panel1.Controls.Add( this.label13 );
            this.panel1.Controls.Add( this.lbl6 );
            this.panel1.Controls.Add( this.label14 );
            this.panel1.Controls.Add( this.txt6 );
            this.panel1.Controls.Add( this.txtTotal01 );
            this.panel1.Controls.Add( this.label3 );
            this.panel1.Controls.Add( this.label11 );
            this.panel1.Controls.Add( this.txtTotal06 );
            this.panel1.Controls.Add( this.txt1 );
            this.panel1.Controls.Add( this.lbl5 );
            this.panel1.Controls.Add( this.lbl1 );
            this.panel1.Controls.Add( this.txt5 );
            this.panel1.Controls.Add( this.txtTotal02 );
            this.panel1.Controls.Add( this.label5 );
            this.panel1.Controls.Add( this.label9 );
            this.panel1.Controls.Add( this.txtTotal05 );
            this.panel1.Controls.Add( this.txt2 );
            this.panel1.Controls.Add( this.lbl4 );
            this.panel1.Controls.Add( this.lbl2 );
            this.panel1.Controls.Add( this.label7 );
            this.panel1.Controls.Add( this.txtTotal04 );
            this.panel1.Location = new System.Drawing.Point( 6, 54 );
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size( 714, 308 );
            this.panel1.TabIndex = 58;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point( 143, 17 );
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size( 16, 16 );
            this.label21.TabIndex = 91;
            this.label21.Visible = false;
            // 
            // lbl8
            // 
            this.lbl8.ControlCode = null;
            this.lbl8.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl8.Location = new System.Drawing.Point( 44, 15 );
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size( 93, 20 );
            this.lbl8.TabIndex = 88;
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl8.Visible = false;
            // 
            // txt8
            // 
            this.txt8.AllowEmptyString = true;
            this.txt8.AutoFocusToPreviousControl = true;
            this.txt8.AutoFoucsToNextControl = true;
            this.txt8.ControlCode = null;
            this.txt8.EnableSpecialChar = true;
            this.txt8.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt8.HideSelection = false;
            this.txt8.IsValueChanged = false;
            this.txt8.Location = new System.Drawing.Point( 166, 13 );
            this.txt8.Name = "txt8";
            this.txt8.Size = new System.Drawing.Size( 67, 26 );
            this.txt8.TabIndex = 87;
            this.txt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt8.Visible = false;
            this.txt8.TextChanged += new System.EventHandler( this.txt8_TextChanged );
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label26.Location = new System.Drawing.Point( 239, 11 );
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size( 24, 25 );
            this.label26.TabIndex = 89;
            this.label26.Visible = false;
            // 
            // txtTotal08
            // 
            this.txtTotal08.AllowEmptyString = true;
            this.txtTotal08.AutoFocusToPreviousControl = true;
            this.txtTotal08.AutoFoucsToNextControl = true;
            this.txtTotal08.ControlCode = null;
            this.txtTotal08.ControlValue = null;
            this.txtTotal08.Enabled = false;
            this.txtTotal08.EnableSpecialChar = true;
            this.txtTotal08.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal08.HideSelection = false;
            this.txtTotal08.IsValueChanged = false;
            this.txtTotal08.Location = new System.Drawing.Point( 282, 11 );
            this.txtTotal08.Name = "txtTotal08";
            this.txtTotal08.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal08.TabIndex = 90;
            this.txtTotal08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal08.Visible = false;
            this.txtTotal08.TextChanged += new System.EventHandler( this.txtTotal08_TextChanged );
            // 
            // btnExcess
            // 
            this.btnExcess.AutoSize = true;
            this.btnExcess.ButtonValue = null;
            this.btnExcess.ControlCode = null;
            this.btnExcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcess.Image = JalroNia.Properties.Resources.transaction2;
            this.btnExcess.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcess.Location = new System.Drawing.Point( 540, 225 );
            this.btnExcess.Name = "btnExcess";
            this.btnExcess.Size = new System.Drawing.Size( 61, 42 );
            this.btnExcess.TabIndex = 86;
            this.btnExcess.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExcess.UseVisualStyleBackColor = true;
            this.btnExcess.Click += new System.EventHandler( this.btnExcess_Click );
            // 
            // btnShortage
            // 
            this.btnShortage.AutoSize = true;
            this.btnShortage.ButtonValue = null;
            this.btnShortage.ControlCode = null;
            this.btnShortage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShortage.Image = JalroNia.Properties.Resources.transaction2;
            this.btnShortage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnShortage.Location = new System.Drawing.Point( 607, 225 );
            this.btnShortage.Name = "btnShortage";
            this.btnShortage.Size = new System.Drawing.Size( 62, 42 );
            this.btnShortage.TabIndex = 85;
            this.btnShortage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnShortage.UseVisualStyleBackColor = true;
            this.btnShortage.Click += new System.EventHandler( this.btnShortage_Click );
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point( 143, 149 );
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size( 16, 16 );
            this.label24.TabIndex = 84;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point( 143, 174 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 16, 16 );
            this.label12.TabIndex = 83;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point( 143, 202 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 16, 16 );
            this.label10.TabIndex = 82;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point( 143, 121 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 16, 16 );
            this.label8.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point( 142, 98 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 16, 16 );
            this.label6.TabIndex = 80;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point( 143, 71 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 16, 16 );
            this.label4.TabIndex = 79;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point( 143, 43 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 16, 16 );
            this.label1.TabIndex = 78;
            // 
            // btnSet
            // 
            this.btnSet.ButtonValue = null;
            this.btnSet.ControlCode = null;
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.Image = JalroNia.Properties.Resources.credit_note;
            this.btnSet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSet.Location = new System.Drawing.Point( 474, 173 );
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size( 60, 46 );
            this.btnSet.TabIndex = 77;
            this.btnSet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler( this.btnSet_Click );
            // 
            // txtCoin
            // 
            this.txtCoin.AllowEmptyString = true;
            this.txtCoin.AutoFocusToPreviousControl = true;
            this.txtCoin.AutoFoucsToNextControl = true;
            this.txtCoin.ControlCode = null;
            this.txtCoin.ControlValue = null;
            this.txtCoin.EnableSpecialChar = true;
            this.txtCoin.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtCoin.HideSelection = false;
            this.txtCoin.IsValueChanged = false;
            this.txtCoin.Location = new System.Drawing.Point( 166, 222 );
            this.txtCoin.Name = "txtCoin";
            this.txtCoin.Size = new System.Drawing.Size( 67, 26 );
            this.txtCoin.TabIndex = 7;
            this.txtCoin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoin.TextChanged += new System.EventHandler( this.txtCoin_TextChanged );
            // 
            // btnReciept
            // 
            this.btnReciept.AutoSize = true;
            this.btnReciept.ButtonValue = null;
            this.btnReciept.ControlCode = null;
            this.btnReciept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReciept.Image = JalroNia.Properties.Resources.receipt;
            this.btnReciept.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReciept.Location = new System.Drawing.Point( 607, 173 );
            this.btnReciept.Name = "btnReciept";
            this.btnReciept.Size = new System.Drawing.Size( 60, 46 );
            this.btnReciept.TabIndex = 9;
            this.btnReciept.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReciept.UseVisualStyleBackColor = true;
            this.btnReciept.Click += new System.EventHandler( this.btnReciept_Click );
            // 
            // txtTotal03
            // 
            this.txtTotal03.AllowEmptyString = true;
            this.txtTotal03.AutoFocusToPreviousControl = true;
            this.txtTotal03.AutoFoucsToNextControl = true;
            this.txtTotal03.ControlCode = null;
            this.txtTotal03.ControlValue = null;
            this.txtTotal03.Enabled = false;
            this.txtTotal03.EnableSpecialChar = true;
            this.txtTotal03.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal03.HideSelection = false;
            this.txtTotal03.IsValueChanged = false;
            this.txtTotal03.Location = new System.Drawing.Point( 282, 141 );
            this.txtTotal03.Name = "txtTotal03";
            this.txtTotal03.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal03.TabIndex = 61;
            this.txtTotal03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal03.TextChanged += new System.EventHandler( this.txtTotal07_TextChanged );
            // 
            // btnPayments
            // 
            this.btnPayments.AutoSize = true;
            this.btnPayments.ButtonValue = null;
            this.btnPayments.ControlCode = null;
            this.btnPayments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayments.Image = JalroNia.Properties.Resources.payment;
            this.btnPayments.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPayments.Location = new System.Drawing.Point( 540, 173 );
            this.btnPayments.Name = "btnPayments";
            this.btnPayments.Size = new System.Drawing.Size( 61, 46 );
            this.btnPayments.TabIndex = 8;
            this.btnPayments.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPayments.UseVisualStyleBackColor = true;
            this.btnPayments.Click += new System.EventHandler( this.btnPayments_Click );
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label23.Location = new System.Drawing.Point( 239, 141 );
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size( 24, 25 );
            this.label23.TabIndex = 60;
            // 
            // txtBalance
            // 
            this.txtBalance.AllowEmptyString = true;
            this.txtBalance.AutoFocusToPreviousControl = true;
            this.txtBalance.AutoFoucsToNextControl = true;
            this.txtBalance.ControlCode = null;
            this.txtBalance.ControlValue = null;
            this.txtBalance.Enabled = false;
            this.txtBalance.EnableSpecialChar = true;
            this.txtBalance.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtBalance.HideSelection = false;
            this.txtBalance.IsValueChanged = false;
            this.txtBalance.Location = new System.Drawing.Point( 569, 121 );
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size( 100, 26 );
            this.txtBalance.TabIndex = 76;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.TextChanged += new System.EventHandler( this.txtBalance_TextChanged );
            // 
            // txt3
            // 
            this.txt3.AllowEmptyString = true;
            this.txt3.AutoFocusToPreviousControl = true;
            this.txt3.AutoFoucsToNextControl = true;
            this.txt3.ControlCode = null;
            this.txt3.EnableSpecialChar = true;
            this.txt3.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txt3.HideSelection = false;
            this.txt3.IsValueChanged = false;
            this.txt3.Location = new System.Drawing.Point( 166, 143 );
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size( 67, 26 );
            this.txt3.TabIndex = 4;
            this.txt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt3.TextChanged += new System.EventHandler( this.txt20_TextChanged );
            // 
            // lblShortExcess
            // 
            this.lblShortExcess.AutoSize = true;
            this.lblShortExcess.ControlCode = null;
            this.lblShortExcess.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblShortExcess.ForeColor = System.Drawing.Color.Green;
            this.lblShortExcess.Location = new System.Drawing.Point( 515, 124 );
            this.lblShortExcess.Name = "lblShortExcess";
            this.lblShortExcess.Size = new System.Drawing.Size( 47, 17 );
            this.lblShortExcess.TabIndex = 75;
            // 
            // lbl3
            // 
            this.lbl3.ControlCode = null;
            this.lbl3.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbl3.Location = new System.Drawing.Point( 44, 145 );
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size( 93, 20 );
            this.lbl3.TabIndex = 59;
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label22.Location = new System.Drawing.Point( 401, 118 );
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size( 83, 20 );
            this.label22.TabIndex = 74;
            // 
            // txtTotal1
            // 
            this.txtTotal1.AllowEmptyString = true;
            this.txtTotal1.AutoFocusToPreviousControl = true;
            this.txtTotal1.AutoFoucsToNextControl = true;
            this.txtTotal1.ControlCode = null;
            this.txtTotal1.ControlValue = null;
            this.txtTotal1.Enabled = false;
            this.txtTotal1.EnableSpecialChar = true;
            this.txtTotal1.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtTotal1.HideSelection = false;
            this.txtTotal1.IsValueChanged = false;
            this.txtTotal1.Location = new System.Drawing.Point( 569, 64 );
            this.txtTotal1.Name = "txtTotal1";
            this.txtTotal1.Size = new System.Drawing.Size( 100, 26 );
            this.txtTotal1.TabIndex = 73;
            this.txtTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal1.TextChanged += new System.EventHandler( this.txtTotal1_TextChanged );
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label19.Location = new System.Drawing.Point( 526, 63 );
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size( 24, 25 );
            this.label19.TabIndex = 72;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label20.Location = new System.Drawing.Point( 401, 63 );
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size( 44, 20 );
            this.label20.TabIndex = 71;
            // 
            // txtCounterBalance
            // 
            this.txtCounterBalance.AllowEmptyString = true;
            this.txtCounterBalance.AutoFocusToPreviousControl = true;
            this.txtCounterBalance.AutoFoucsToNextControl = true;
            this.txtCounterBalance.ControlCode = null;
            this.txtCounterBalance.ControlValue = null;
            this.txtCounterBalance.Enabled = false;
            this.txtCounterBalance.EnableSpecialChar = true;
            this.txtCounterBalance.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.txtCounterBalance.HideSelection = false;
            this.txtCounterBalance.IsValueChanged = false;
            this.txtCounterBalance.Location = new System.Drawing.Point( 569, 92 );
            this.txtCounterBalance.Name = "txtCounterBalance";
            this.txtCounterBalance.Size = new System.Drawing.Size( 100, 26 );
            this.txtCounterBalance.TabIndex = 70;
            this.txtCounterBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCounterBalance.TextChanged += new System.EventHandler( this.txtCounterBalance_TextChanged );
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label17.Location = new System.Drawing.Point( 526, 92 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 24, 25 );
            this.label17.TabIndex = 69;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label18.Location = new System.Drawing.Point( 401, 92 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 128, 20 );
            this.label18.TabIndex = 68;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font( System.Drawing.FontFamily.GenericSansSerif, 17F, System.Drawing.FontStyle.Bold );
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point( 0, 0 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 727, 48 );
            this.labelControl1.TabIndex = 284;
            // 
            // frmCashTeller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 727, 375 );
            this.Controls.Add( this.labelControl1 );
            this.Controls.Add( this.panel1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCashTeller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler( this.frmCashTeller_Load );
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout( );
            this.ResumeLayout( false );
        }

        #endregion DESIGNER
    }
}
