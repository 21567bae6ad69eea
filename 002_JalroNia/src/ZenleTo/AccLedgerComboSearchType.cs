/*
 * Provides a suggest-style combo box of account ledgers narrowed by a ledger-type setting. The
 * constructor wires Enter to select all text and KeyPress to hand each character to
 * General.SetFocustoNextControl, turns off built-in autocompletion, limits the dropdown to 15 rows
 * and loads the list straight away. LoadAccLedgers turns AccLedgerType into a condition fragment
 * and passes it, with a ledger ID, to AccountLedgers.LoadAccLedgersToDropdown, which fills this
 * control. The constructor loads while the type is still All, so a caller that sets AccLedgerType
 * afterwards must call a refresh method before the list matches it. The header-row refresh methods
 * reload and then put a "Select" row first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using global::ZenbeVia;
using global::CydaVo.Masters;

namespace ZenleTo
{
    public class AccLedgerComboSearchType : SuggestComboBox
    {
        /// <summary>
        /// Set to true at construction and set to false only when LoadAccLedgers finishes without
        /// an exception. Callers can read or override it through RefreshOnFocus.
        /// </summary>
        private bool refreshItems;   
        public AccLedgerComboSearchType()
        {
            InitializeComponent();
            refreshItems = true;
            this.Enter += new System.EventHandler(AccLedgerCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AccLedgerCombo_KeyPress);
            AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            MaxDropDownItems = 15;
            // Runs while accLedgerType still holds its default 0 (All), so the first load always
            // uses the " and Under_ID<>20" condition.
            refreshAccountLedgers();
        }

        private void AccLedgerCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void AccLedgerCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        private void LoadAccLedgers(long ledgerID)
        {
            try
            {
                // Each fragment starts with AND so it can be appended to a condition built
                // elsewhere. All 26 enum members set one, so the empty string remains only for an
                // integer cast to LedgerTye outside 0–25. For example, Customer yields " AND
                // Under_ID = 4 ".
                string fiflterArgs = "";
                if (AccLedgerType == LedgerTye.All)
                    fiflterArgs = " and Under_ID<>20";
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
                    fiflterArgs = " AND ((Under_ID = 8 or Under_ID = 42) OR CashInHand = 1 OR BankingAcc = 1 OR Under_ID = 16) ";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Customers)
                    fiflterArgs = " AND ((Under_ID = 8 or Under_ID = 42) OR CashInHand = 1 OR BankingAcc = 1 OR Under_ID = 4) ";
                else if (AccLedgerType == LedgerTye.Cash_Bank_Suppliers_Customers)
                    fiflterArgs = " AND ((Under_ID = 8 or Under_ID = 42) OR CashInHand = 1 OR BankingAcc = 1 OR Under_ID = 16 OR Under_ID = 4 OR ISNULL(HeadOffTransferCustLedgerID,0) = 200 OR ISNULL(HeadOffTransferSuppLedgerID,0) = 200) ";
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
                else if (AccLedgerType == LedgerTye.Job_Works)
                    fiflterArgs = " AND Under_ID = 17 ";
                else if (AccLedgerType == LedgerTye.Branch_Payable)
                    fiflterArgs = " AND Under_ID = 14 ";
                else if (AccLedgerType == LedgerTye.Branch_Receivable)
                    fiflterArgs = " AND Under_ID = 13 ";
                else if (AccLedgerType == LedgerTye.Branch_Recv_Payable)
                    fiflterArgs = " AND (Under_ID = 13 OR Under_ID = 14) ";
                else if (AccLedgerType == LedgerTye.Expenses)
                    fiflterArgs = " AND Under_ID IN (2,10,11) ";
                else if (AccLedgerType == LedgerTye.Incomes)
                    fiflterArgs = " AND Under_ID IN (5,10,11) ";
                else if (AccLedgerType == LedgerTye.Liabilities_Expenses)
                    fiflterArgs = " AND Under_ID IN (1,2) ";
                // A ref argument must be an assignable variable of the parameter's base ComboBox
                // type, and this cannot be passed by ref, so it is copied into a local first.
                ZenbeVia.Windows.Forms.ComboBox cb = this;                
                new AccountLedgers().LoadAccLedgersToDropdown(ref cb, fiflterArgs, ledgerID);
                // Skipped when the load throws, because control then jumps straight to the catch.
                refreshItems = false; 
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Values are fixed explicitly from 0 to 25. 0 (All) is what an unset accLedgerType field
        /// holds.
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
            Cash_Bank = 8,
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
            Job_Works = 19,
            Branch_Receivable = 20,
            Branch_Payable = 21,
            Branch_Recv_Payable = 22,
            Expenses = 23,
            Incomes = 24,
            Liabilities_Expenses = 25,
        }

        private LedgerTye accLedgerType;
        /// <summary>
        /// The setter only stores the value. Nothing reloads until refreshAccountLedgers or another
        /// refresh method is called.
        /// </summary>
        public LedgerTye AccLedgerType
        {
            get { return accLedgerType; }
            set { accLedgerType = value; }
        }

        public void refreshAccountLedgers()
        {
            try
            {
                AllowNonListItem = false;
                LoadAccLedgers(0);               
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Casts DataSource to a DataTable, finds the rows whose Ledger_ID equals the given text,
        /// removes the first match and rebinds. When nothing matches, indexing the empty result
        /// throws and the exception is swallowed, so the list stays as it was. A DataSource that is
        /// not a DataTable fails the same way at the cast.
        /// </summary>
        public void removeItemsByID(string lederID)
        {
            try
            {
                DataTable dt = (DataTable)DataSource;
                dt.Rows.Remove(dt.Select("Ledger_ID = " + lederID)[0]);
                DataSource = dt;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Works like refreshAccountLedgers, except that the given ID is passed through to
        /// LoadAccLedgersToDropdown instead of 0.
        /// </summary>
        public void refreshAccLedgersExceptLedgerID(long ledgerID)
        {
            try
            {
                AllowNonListItem = false;
                LoadAccLedgers(ledgerID);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reloads, then inserts a row with NAME "Select" and ID "0" at position 0 of the bound
        /// table and selects it, so the combo opens on that placeholder. The table must have NAME
        /// and ID columns. Otherwise the column indexer throws, and the reloaded list stays without
        /// the header row.
        /// </summary>
        public void RefreshWithHeaderRow()
        {
            try
            {
                refreshAccountLedgers();
                DataTable dt = (DataTable)DataSource;
                DataRow dr = dt.NewRow();
                dr["NAME"] = "Select";
                dr["ID"] = "0";
                dt.Rows.InsertAt(dr, 0);
                DataSource = dt;
                this.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same steps as RefreshWithHeaderRow, but it reloads with the given ledger ID and the
        /// placeholder row carries ID "-1" instead of "0".
        /// </summary>
        public void RefreshWithHeaderRowExceptLedgerID(long LedgerID)
        {
            try
            {
                refreshAccLedgersExceptLedgerID(LedgerID);
                DataTable dt = (DataTable)DataSource;
                DataRow dr = dt.NewRow();
                dr["NAME"] = "Select";
                dr["ID"] = "-1";
                dt.Rows.InsertAt(dr, 0);
                DataSource = dt;
                this.SelectedIndex = 0;
            }
            catch (Exception) { }
        }
    }
}
