/*
 * Gives a text box that drives a private DataGridView for ledger searching. The constructor
 * creates the grid, wires TextChanged and KeyDown on the box and KeyDown on the grid, and makes
 * the grid read-only with no new-row line. Pressing Down in the box moves focus to the grid.
 * LoadAccLedgers turns AccLedgerType into a condition fragment and passes it, with the box's
 * current text and a ledger ID, to AccountLedgers.LoadAccLedgersToSearchGrid, which fills the
 * grid. Clearing the text sets the box back to 185 by 28 pixels.
 */
using System;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using CydaVo.Masters;

namespace ZenleTo
{
    public class AccledgerList : System.Windows.Forms.TextBox
    {
        ZenbeVia.Windows.Forms.DataGridView dgvList;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;       
        public AccledgerList()
        {
            InitializeComponent();
            // Must be created before its KeyDown event is wired and before SetControls configures
            // it, or both would dereference a null field.
            dgvList = new ZenbeVia.Windows.Forms.DataGridView();
            this.TextChanged += new EventHandler(txtSearch_TextChanged);
            this.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            dgvList.KeyDown += new KeyEventHandler(dgvList_KeyDown);
            SetControls();
        }
        private void SetControls()
        {            
            dgvList.AllowUserToAddRows = false;
            dgvList.ReadOnly = true;
            dgvList.RowHeadersWidth = 15;            
        }

        /// <summary>
        /// Only the empty-text case acts: it restores the box to 185 by 28.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {            
            if (Text != "")
            {
            }
            else
            {
                this.Width = 185;
                this.Height = 28;
            }
        }

        /// <summary>
        /// Restores the default size and unbinds the grid, so earlier results are dropped from it.
        /// </summary>
        private void txtSearch_Leave(object sender, EventArgs e)
        {           
            this.Width = 185;
            this.Height = 28;
            dgvList.DataSource = null;
        }

        private void LoadAccLedgers(long ledgerID)
        {
            try
            {                
                // Starts as " 1 = 1 " rather than empty. Every member of this class's enum
                // replaces it, so that value remains only for an integer cast outside 0–18. Here
                // Cash_Bank_Suppliers_Customers carries no HeadOffTransfer conditions, unlike the
                // same case in AccLedgerComboSearchType.
                string fiflterArgs = " 1 = 1 ";
                if (AccLedgerType == LedgerTye.All)                
                    fiflterArgs = " and Under_ID <> 20";
                else if (AccLedgerType == LedgerTye.Supplier)
                    fiflterArgs = " AND Under_ID = 16 ";
                else if (AccLedgerType == LedgerTye.Customer)
                    fiflterArgs = " AND Under_ID = 4 ";
                else if (AccLedgerType == LedgerTye.ReferalAgent)
                    fiflterArgs = " AND ReferalAgent = 1 ";
                else if (AccLedgerType == LedgerTye.CashInHand)
                    fiflterArgs = " AND CashInHand = 1 ";
                else if (AccLedgerType == LedgerTye.BankAccount)
                    fiflterArgs = " AND BankingAcc = 1 ";
                else if (AccLedgerType == LedgerTye.SuspenseAccount)
                    fiflterArgs = " AND SuspenseAcc = 1 ";
                else if (AccLedgerType == LedgerTye.CustomerAndSupplier)
                    fiflterArgs = " AND Under_ID IN (4,10,11,16) ";
                else if (AccLedgerType == LedgerTye.Cash_Bank)
                    fiflterArgs = " AND (CashInHand = 1 OR BankingAcc = 1) ";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Suppliers)
                    fiflterArgs = " AND (Under_ID = 8 or Under_ID = 42 OR CashInHand = 1 OR BankingAcc = 1 OR Under_ID = 16) ";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Customers)
                    fiflterArgs = " AND (Under_ID = 8 or Under_ID = 42 OR CashInHand = 1 OR BankingAcc = 1 OR Under_ID = 4) ";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Suppliers_Customers)
                    fiflterArgs = " AND (Under_ID = 8 or Under_ID = 42 OR CashInHand = 1 OR BankingAcc = 1 OR Under_ID = 16 OR Under_ID = 4) ";
                else if (AccLedgerType == LedgerTye.Sales_Account)
                    fiflterArgs = " AND SalesAccount = 1 ";
                else if (AccLedgerType == LedgerTye.Purchase_Account)
                    fiflterArgs = " AND PurchaseAccount = 1 ";
                else if (AccLedgerType == LedgerTye.Salaries)
                    fiflterArgs = " AND Salaries = 1 ";
                else if (AccLedgerType == LedgerTye.Discount_Received)
                    fiflterArgs = " AND DiscountReceived = 1 ";
                else if (AccLedgerType == LedgerTye.Discount_Given)
                    fiflterArgs = " AND DiscountGiven = 1 ";
                else if (AccLedgerType == LedgerTye.Incentive_Given)
                    fiflterArgs = " AND IncentiveGiven = 1 ";
                else if (AccLedgerType == LedgerTye.Salary_Account)
                    fiflterArgs = " AND Under_ID = 7 ";
                // dgvList is a field, so it can be passed by ref directly. this.Text is sent as
                // the search text, so the results depend on what is typed at the moment this runs.
                new AccountLedgers().LoadAccLedgersToSearchGrid(ref dgvList, this.Text, fiflterArgs, ledgerID);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A nested type separate from AccLedgerComboSearchType.LedgerTye, with members 0–18 only.
        /// Names match by number up to Salary_Account, but the two enums do not convert implicitly.
        /// </summary>
        public enum LedgerTye
        {
            All = 0,
            Customer = 1,
            Supplier = 2,
            ReferalAgent = 3,
            CashInHand = 4,
            BankAccount = 5,
            SuspenseAccount = 6,
            CustomerAndSupplier = 7,
            Cash_Bank =8,
            Cash_Bank_Suppliers = 9,
            Cash_Bank_Customers = 10,
            Cash_Bank_Suppliers_Customers = 11,
            Sales_Account = 12,
            Purchase_Account = 13,
            Salaries = 14,
            Discount_Received = 15,
            Discount_Given = 16,
            Incentive_Given = 17,
            Salary_Account = 18,
        }

        private LedgerTye accLedgerType;
        public LedgerTye AccLedgerType
        {
            get { return accLedgerType; }
            set { accLedgerType = value; }
        }

        /// <summary>
        /// The Down arrow moves focus from the text box to the result grid. Other keys are left to
        /// normal handling.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvList.Focus();
            }
        }

        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvList.CurrentRow.Cells["ID"].Value != null)
                {
                }
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Releases the designer container only when disposing is true, then lets the base TextBox
        /// finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
