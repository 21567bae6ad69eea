/*
 * Provides a suggest-style combo box that lists account ledgers, filtered by a LedgerType chosen
 * by the caller. Every refresh method ends in LoadAccLedgers. LoadAccLedgers turns the LedgerType
 * into a type string. It then either asks AccountLedgers to fill the box or, while application
 * settings load, filters the shared General.dt_LedgersAll table in LoadPreloadedLedgers and binds
 * the result. The type is read at load time, so it must be set before a refresh for it to apply.
 * The header-row methods and removeItemsByID then edit the bound DataTable in place and rebind it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;

namespace ZenleTo
{
    /// <summary>
    /// Summary description for AccLedgerCombo.
    /// </summary>
    public partial class AccLedgerCombo : ZenbeVia.Windows.Forms.SuggestComboBox
    {
        /// <summary>
        /// Set true by both constructors and set false after each load in LoadAccLedgers that
        /// reaches its end. It is exposed through RefreshOnFocus.
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Backing field for AccLedgerType. As an enum field it starts at its zero value,
        /// LedgerType.All, so a load before the type is set lists all ledgers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        LedgerType acctype;

        /// <summary>
        /// Changing this does not reload the list. Call refreshAccountLedgers or another refresh
        /// method afterwards to see the new filter.
        /// </summary>
        public LedgerType AccLedgerType
        {
            get { return this.acctype; }
            set { this.acctype = value; }
        }

        /// <summary>
        /// True only while refreshAccountLedgers or GetRefreshAccountLedgers is loading.
        /// refreshAccLedgersExceptLedgerID, and RefreshWithHeaderRowExceptLedgerID built on it,
        /// leave it false.
        /// </summary>
        public bool RefreshingList = false;
        /// <summary>
        /// Loads at once while AccLedgerType is still All. A caller that sets AccLedgerType
        /// afterwards must refresh again to get the filtered list.
        /// </summary>
        public AccLedgerCombo()
        {
            refreshItems = true;
            RefreshingList = false;
            this.Enter += new EventHandler(AccLedgerCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(AccLedgerCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.MaxDropDownItems = 15;
            this.refreshAccountLedgers();
        }

        /// <summary>
        /// With loadContent false the box stays empty until a refresh method runs, so the type can
        /// be set before the first load.
        /// </summary>
        public AccLedgerCombo(bool loadContent)
        {
            refreshItems = true;
            RefreshingList = false;
            this.Enter += new EventHandler(AccLedgerCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(AccLedgerCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.MaxDropDownItems = 15;
            if (loadContent) this.refreshAccountLedgers();
        }

        /// <summary>
        /// Every typed character is passed to General.SetFocustoNextControl. The event is not
        /// marked handled here.
        /// </summary>
        void AccLedgerCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Selecting all text on entry lets the next typed text replace the current entry instead
        /// of adding to it.
        /// </summary>
        void AccLedgerCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        /// <summary>
        /// Reads false after any load that completes, until set true again.
        /// </summary>
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        /// <summary>
        /// Maps AccLedgerType to the type string the loaders understand and passes ledgerID through
        /// unchanged; refreshAccountLedgers passes 0. A value outside the enum members, such as one
        /// parsed from a number, matches no branch and keeps the default All.
        /// </summary>
        private void LoadAccLedgers(long ledgerID)
        {
            try
            {

                string type = "All";
                // These strings must match the dictionary keys in LoadPreloadedLedgers exactly,
                // spaces and case included, or the cached path binds an unfiltered table. For
                // example, Discount_Received becomes "Trade_Discount", the key whose filter is
                // Account_Head_ID=131.
                if (this.AccLedgerType == LedgerType.All)
                    type = "All";
                else if (this.AccLedgerType == LedgerType.Supplier)
                    type = "Supplier";
                else if (this.AccLedgerType == LedgerType.Customer)
                    type = "Customer";
                else if (this.AccLedgerType == LedgerType.ReferalAgent)
                    type = "ReferalAgent";
                else if (this.AccLedgerType == LedgerType.CashInHand)
                    type = "Cash In Hand";
                else if (this.AccLedgerType == LedgerType.BankAccount)
                    type = "Bank Account";
                else if (this.AccLedgerType == LedgerType.SuspenseAccount)
                    type = "Suspense Account";
                else if (this.AccLedgerType == LedgerType.CustomerAndSupplier)
                    type = "Customer and Supplier";
                else if (this.AccLedgerType == LedgerType.Cash_Bank)
                    type = "Cash_Bank";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers)
                    type = "Cash_Bank_Supplier";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Customers)
                    type = "Cash_Bank_Customer";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers_Customers)
                    type = "Cash_Bank_Supplier_Customer";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Suppliers_Customers_Employees)
                    type = "Cash_Bank_Suppliers_Customers_Employees";
                else if (this.AccLedgerType == LedgerType.Cash_Bank_Customers_Employees)
                    type = "Cash_Bank_Customers_Employees";
                else if (this.AccLedgerType == LedgerType.Sales_Account)
                    type = "Sales_Account";
                else if (this.AccLedgerType == LedgerType.Purchase_Account)
                    type = "Purchase_Account";
                else if (this.AccLedgerType == LedgerType.Salaries)
                    type = "Salaries";
                else if (this.AccLedgerType == LedgerType.Discount_Received)
                    type = "Trade_Discount";
                else if (this.AccLedgerType == LedgerType.Discount_Given)
                    type = "Discount_Given";
                else if (this.AccLedgerType == LedgerType.Incentive_Given)
                    type = "Incentive_Given";
                else if (this.AccLedgerType == LedgerType.Salary_Account)
                    type = "Salary_Account";
                else if (this.AccLedgerType == LedgerType.Job_Works)
                    type = "Job_Works";
                else if (this.AccLedgerType == LedgerType.Branch_Payable)
                    type = "Branch_Payable";
                else if (this.AccLedgerType == LedgerType.Branch_Receivable)
                    type = "Branch_Receivable";
                else if (this.AccLedgerType == LedgerType.Branch_Recv_Payable)
                    type = "Branch_Receivable_Payable";
                else if (this.AccLedgerType == LedgerType.Expenses)
                    type = "In Direct Expenses";
                else if (this.AccLedgerType == LedgerType.Incomes)
                    type = "In Direct Incomes";
                else if (this.AccLedgerType == LedgerType.Liabilities_Expenses)
                    type = "Liabilities and Expenses";
                else if (this.AccLedgerType == LedgerType.All_Without_Salaries)
                    type = "All_Without_Salaries";
                else if (this.AccLedgerType == LedgerType.Current_Assets)
                    type = "Current Assets";
                else if (this.AccLedgerType == LedgerType.Fixed_Assets)
                    type = "Fixed Assets";
                else if (this.AccLedgerType == LedgerType.Credit_Note_Ledgers)
                    type = "Credit Note Ledgers";
                else if (this.AccLedgerType == LedgerType.DebitNote_Note_Ledgers)
                    type = "Debit Note Ledgers";
                else if (this.AccLedgerType == LedgerType.SalesAndDirectIncome)
                    type = "Sales Account,In Direct Income";
                else if (this.AccLedgerType == LedgerType.PurchaseAndDirectExpense)
                    type = "Purchase Account,Direct Expenses";
                else if (this.AccLedgerType == LedgerType.Indirect_Expenses)
                    type = "Indirect_Expenses";
                else if (this.AccLedgerType == LedgerType.Indirect_Income)
                    type = "Indirect_Income";
                // A local is needed because the loaders take the combo box by ref, and this cannot
                // be passed by ref inside a class.
                ZenbeVia.Windows.Forms.ComboBox cbAccledger = this;
                // While application settings are loading, the cached branch table is used instead
                // of the accounts module, except for the indirect expense and income types, whose
                // flags the cached table does not hold. On that path ledgerID only matters when
                // the fallback runs.
                if (!General.IS_LOADING_APPSETTINGS || type == "Indirect_Expenses" || type == "Indirect_Income")
                {
                    // Hands the type string and ledgerID to AccountLedgers, which fills this combo
                    // box through the ref argument.
                    new AccountLedgers().LoadAccLedgersToDropdown(ref cbAccledger, type, ledgerID);
                }
                else
                {
                    this.LoadPreloadedLedgers(type, ref cbAccledger, ledgerID);
                }

                refreshItems = false;
                // Reapplied after binding so the box keeps AutoCompleteMode None once its items
                // change.
                this.AutoCompleteMode = AutoCompleteMode.None;
            }
            catch (System.Exception ex1)
            {
            }
        }
        /// <summary>
        /// Loads the Ledgers to the ComboBox
        /// </summary>
        /// <param name="type">The desired type of the Ledger</param>
        private void LoadPreloadedLedgers(string type, ref ZenbeVia.Windows.Forms.ComboBox cbAccledger, long ledgerID)
        {
            try
            {
                // General.dt_LedgersAll is filled once, for the branch in General.BRANCHID at that
                // moment. Every later call reuses it while it is non-null.
                if (General.dt_LedgersAll == null)
                {
                    General.dt_LedgersAll = DB.ExecuteQuery("Select L.Ledger_Name,L.Account_Type_ID,L.Account_Head_ID,L.LedgerID,L.LedgerCode,L.Ledger_Type,L.Ledger_Category from tblACC_ACCOUNT_LEDGERS L Left Join tblGen_AccountHead G ON G.Account_Head_Id=L.Account_Head_ID where BranchID=" + General.BRANCHID.ToString() + " Order By L.Ledger_Name Asc").Tables[0];
                }
                // An empty cache binds nothing and does not fall back to AccountLedgers, so
                // whatever items the box had stay.
                if (General.dt_LedgersAll.Rows.Count > 0)
                {
                    // Filtering works on a copy, so General.dt_LedgersAll keeps every row for
                    // later calls.
                    DataTable dt_refreshLedgers = General.dt_LedgersAll.Copy();
                    // Each value is a DataView RowFilter expression over the cached columns. For
                    // Cash_Bank, a row is kept when Ledger_Type is Bank Account or Cash In Hand.
                    // The dictionary is rebuilt on every call.
                    Dictionary<string, string> DictLedgers = new Dictionary<string, string>()
                {
                    {"ReferalAgent","Ledger_Type='ReferalAgent'" },
                    {"Cash In Hand","Ledger_Type='Cash In Hand'" },
                    {"Bank Account","Ledger_Type='Bank Account'" },
                    {"Suspense Account","Ledger_Type='Suspense Account'" },
                    {"Customer and Supplier","Ledger_Type='Customer' OR Ledger_Type='Supplier'" },
                    {"Cash_Bank","Ledger_Type='Bank Account' OR Ledger_Type='Cash In Hand'" },
                    {"Cash_Bank_Supplier_Customer","Ledger_Type='Bank Account' OR Ledger_Type='Cash In Hand' OR Ledger_Type='Customer' OR Ledger_Type='Supplier'" },
                     {"Cash_Bank_Suppliers_Customers_Employees","Ledger_Type='Bank Account' OR Ledger_Type='Cash In Hand' OR Ledger_Type='Customer' OR Ledger_Type='Supplier' or Ledger_Type='Employees'" },
                    {"Sales_Account","Account_Head_ID=79" },
                    {"Purchase_Account","Account_Head_ID=48" },
                    {"Trade_Discount","Account_Head_ID=131" },
                    {"Discount_Given","Account_Head_ID=51" },
                    {"Incentive_Given","Account_Head_ID=53 OR Account_Head_ID=101 OR Account_Head_ID=102 OR Account_Head_ID=103" },
                    {"Job_Works","Ledger_Type='Job Work'" },
                    {"Branch_Payable",  "Account_type_ID=12 and Account_Head_ID=87" },
                    {"Branch_Receivable","Account_type_ID=11 and Account_Head_ID=87" },
                    {"Branch_Receivable_Payable","Account_Head_ID=87" },
                    {"Liabilities and Expenses","Account_Head_ID=109 OR Account_Head_ID=50 OR Account_Head_ID=401 OR Account_Type_ID=1" },
                    {"Current Assets","Account_Head_ID=36" },
                    {"Fixed Assets","Account_Head_ID=62 OR Account_Head_ID=64 OR Account_Head_ID=386 OR Account_Head_ID=452 OR Account_Head_ID=57 OR Account_Head_ID=313" },
                    {"Credit Note Ledgers","Account_head_ID=80 OR Account_head_ID=101 OR Account_head_ID=102 OR Account_head_ID=103 OR Account_head_ID=131 OR Account_head_ID=79 OR Account_head_ID=88"},
                     {"Debit Note Ledgers","Account_head_ID=48 OR Account_head_ID=50 OR Account_head_ID=51 OR Account_head_ID=62 OR Account_head_ID=64 OR Account_head_ID=75 OR Account_head_ID=89 OR Account_head_ID=108 OR Account_head_ID=386 OR Account_head_ID=401 OR Account_head_ID=452 OR Account_head_ID=313" },
                       {"In Direct Expenses","" },
                       {"In Direct Incomes","Account_Type_ID=2 AND Account_Head_ID<>131" },
                      {"Indirect_Expenses","IndirectExpenses=1" },
                      {"Indirect_Income","IndirectIncome=1" },
                      {"Sales Account,In Direct Income","Account_Head_ID=5 OR Account_Head_ID=79 OR Account_Head_ID=88 OR Account_Head_ID=101 OR Account_Head_ID=102 OR Account_Head_ID=103" },
                    {"Purchase Account,Direct Expenses","Account_Head_ID=48 OR Account_Head_ID=89 OR Account_Head_ID=94 OR Account_Head_ID=45 OR Account_Head_ID=46" }
                };
                    // All goes through a DataView with no filter, so the bound table is a fresh
                    // table holding every cached row.
                    if (type == "All")
                    {
                        DataView dv = new DataView(dt_refreshLedgers);
                        dt_refreshLedgers = dv.ToTable();
                    }
                    else if (DictLedgers.ContainsKey(type))
                    {
                        // A key is looked up only by exact match, so the type string from
                        // LoadAccLedgers must appear here unchanged.
                        DataView dv = new DataView(dt_refreshLedgers);
                        dv.RowFilter = DictLedgers[type];
                        dt_refreshLedgers = dv.ToTable();
                    }

                    // A type that is neither All nor a key, such as Customer, Supplier or
                    // Salaries, reaches here with the whole unfiltered copy and binds every
                    // ledger.
                    if (dt_refreshLedgers.Rows.Count > 0)
                    {
                        // Binds the filtered table, showing the Ledger_Name column and using
                        // LedgerID as the value. removeItemsByID and the header-row methods later
                        // cast DataSource back to this DataTable.
                        cbAccledger.DataSource = dt_refreshLedgers;
                        cbAccledger.DisplayMember = "Ledger_Name";
                        cbAccledger.ValueMember = "LedgerID";
                    }
                    else
                    {
                        // An empty filtered result falls back to AccountLedgers with the same type
                        // string and ledgerID.
                        new AccountLedgers().LoadAccLedgersToDropdown(ref cbAccledger, type, ledgerID);
                    }

                }

            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Forbids entries that are not in the list, then reloads with the current AccLedgerType
        /// and ledgerID 0. RefreshingList is held true only for the duration of the load.
        /// </summary>
        public void refreshAccountLedgers()
        {
            try
            {
                this.AllowNonListItem = false;
                this.RefreshingList = true;
                LoadAccLedgers(0);
                this.RefreshingList = false;
            }
            catch (System.Exception ex1)
            {

            }
        }
        /// <summary>
        /// Enum.TryParse here is case-sensitive and also accepts numeric text, so "Cash_Bank"
        /// selects LedgerType.Cash_Bank and "1" selects Customer. When the text does not parse, the
        /// current AccLedgerType is kept and the list still reloads with it.
        /// </summary>
        public void GetRefreshAccountLedgers(string AccLedgerType)
        {
            LedgerType type;
            if (Enum.TryParse(AccLedgerType, out type))
            {
                this.AccLedgerType = type;
            }
            this.AllowNonListItem = false;
            this.RefreshingList = true;
            LoadAccLedgers(0);
            this.RefreshingList = false;
        }
        /// <summary>
        /// Assumes DataSource is a DataTable with a LedgerID column. lederID is placed into a
        /// Select filter, so it needs to be numeric text such as "15". Only the first matching row
        /// is removed. With no match, indexing the empty result throws and nothing is removed.
        /// </summary>
        public void removeItemsByID(string lederID)
        {
            try
            {
                DataTable dt = (DataTable)this.DataSource;
                dt.Rows.Remove(dt.Select("LedgerID=" + lederID)[0]);
                this.DataSource = dt;
            }
            catch (System.Exception ex1)
            {

            }
        }


        /// <summary>
        /// Works like refreshAccountLedgers, except that ledgerID is passed on to the loaders and
        /// RefreshingList is not raised.
        /// </summary>
        public void refreshAccLedgersExceptLedgerID(long ledgerID)
        {
            try
            {
                this.AllowNonListItem = false;
                this.LoadAccLedgers(ledgerID);
            }
            catch (System.Exception ex1)
            {

            }
        }

        /// <summary>
        /// Reloads through refreshAccountLedgers, then inserts a placeholder row at index 0 and
        /// selects it. Only Ledger_Name and LedgerID are set on that row; the other columns keep
        /// their column defaults.
        /// </summary>
        public void RefreshWithHeaderRow()
        {
            try
            {
                this.refreshAccountLedgers();
                DataTable dt = (DataTable)this.DataSource;
                DataRow dr_header = dt.NewRow();
                dr_header["Ledger_Name"] = "Select Account Ledgers...";
                dr_header["LedgerID"] = 0x4F78C;
                dt.Rows.InsertAt(dr_header, 0);
                this.DataSource = dt;
                // Selecting index 0 shows the placeholder text instead of the first real ledger.
                this.SelectedIndex = 0;
            }
            catch (System.Exception ex1)
            {

            }
        }

        /// <summary>
        /// Same steps as RefreshWithHeaderRow, but reloads through refreshAccLedgersExceptLedgerID
        /// so LedgerID reaches the loaders.
        /// </summary>
        public void RefreshWithHeaderRowExceptLedgerID(long LedgerID)
        {
            try
            {
                this.refreshAccLedgersExceptLedgerID(LedgerID);
                DataTable dt = (DataTable)this.DataSource;
                DataRow dr_header = dt.NewRow();
                dr_header["Ledger_Name"] = "Select Account Ledgers...";
                dr_header["LedgerID"] = 0x4F78C;
                dt.Rows.InsertAt(dr_header, 0);
                this.DataSource = dt;
                this.SelectedIndex = 0;
            }
            catch (System.Exception ex1)
            {

            }

        }

        /// <summary>
        /// Members take ordinal values in declaration order, starting with All at 0.
        /// GetRefreshAccountLedgers accepts these numbers as text, so reordering members changes
        /// what a numeric string selects. LoadAccLedgers translates each member into a type string.
        /// </summary>
        public enum LedgerType
        {
            All,
            Customer,
            Supplier,
            ReferalAgent,
            CashInHand,
            BankAccount,
            SuspenseAccount,
            CustomerAndSupplier,
            Cash_Bank,
            Cash_Bank_Suppliers,
            Cash_Bank_Customers,
            Cash_Bank_Suppliers_Customers,
            Sales_Account,
            Purchase_Account,
            Salaries,
            Discount_Received,
            Discount_Given,
            Incentive_Given,
            Salary_Account,
            Job_Works,
            Branch_Receivable,
            SalesAndDirectIncome,
            PurchaseAndDirectExpense,
            Cash_Bank_Suppliers_Customers_Employees,
            Cash_Bank_Customers_Employees,
            Branch_Payable,
            Branch_Recv_Payable,
            Expenses,
            Incomes,
            Credit_Note_Ledgers,
            DebitNote_Note_Ledgers,
            Liabilities_Expenses,
            All_Without_Salaries,
            Current_Assets,
            Fixed_Assets,
            Indirect_Expenses,
            Indirect_Income
        }
    }
}
