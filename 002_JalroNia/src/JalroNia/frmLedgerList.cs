/*
 * A modal pick-list form that loads party ledgers for the current branch through a stored
 * procedure, lets the user filter them by code or by name, and hands the chosen ledger back to
 * whoever opened it. LoadData fills the shared ds field. The two TextChanged handlers then
 * re-filter that table's default view and rebind the grid with the same eleven-column projection.
 * Picking a row, by Enter or by a click, writes the ledger ID to a global and to the Combo and txt
 * targets, or in name-and-address mode copies row cells into frmObj through reflection, and then
 * closes the form. Changing the route updates global route state and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenleTo;
using System.Data.OleDb;
using System.Data.SqlClient;
using JalroNia;

namespace JalroNia
{
    /// <summary>
    /// Callers choose where a pick goes, through the constructor overload or through TextBx, before
    /// showing the form. Targets left null are skipped by the text-box handlers, and their
    /// exceptions are ignored by the grid handlers.
    /// </summary>
    public class frmLedgerList : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Combo that is refreshed and given the chosen ledger ID when a row is picked. Only the
        /// ref constructors set it; otherwise it stays null.
        /// </summary>
        public AccLedgerCombo Combo;
        /// <summary>
        /// Text box that receives the chosen ledger ID as text. It is set only through TextBx.
        /// </summary>
        public TextBox txt;
        public string AccType = ZenbeVia.EncryptionProvider.Decrypt("TkJlZL9Rg1SCwqSAVMH91Q==");

        public frmLedgerList()
        {
            InitializeComponent();
        }
        public frmLedgerList(System.Windows.Forms.ComboBox Combo)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the caller's combo so a pick can refresh it and select the chosen ledger.
        /// </summary>
        public frmLedgerList(ref AccLedgerCombo AccComb)
        {
            this.InitializeComponent();
            this.Combo = AccComb;
        }
        /// <summary>
        /// Stores the caller object for the reflection copy and turns on name-and-address mode.
        /// Both are read when a row is picked.
        /// </summary>
        public frmLedgerList(Object objSl)
        {
            InitializeComponent();
            frmObj = objSl;
            LoadNameAndAddressOnly = true;
        }
        public frmLedgerList(JalroNia.Inventory.Transactions.frmGSTSalesinvoices objSl)
        {
            InitializeComponent();
            frmObj = objSl;
            LoadNameAndAddressOnly = true;
        }
        /// <summary>
        /// The caller's ID box replaces the instance made by the field initializer.
        /// InitializeComponent never touches txtLedgerID, so assigning it first has no effect on
        /// layout.
        /// </summary>
        public frmLedgerList(ref AccLedgerCombo AccComb, ref TextBox TxtLedgerID)
        {
            this.txtLedgerID = TxtLedgerID;
            InitializeComponent();
            this.Combo = AccComb;
        }

        public frmLedgerList(ZenbeVia.Windows.Forms.TextBox txt)
        {
            InitializeComponent();
        }

        public frmLedgerList(System.Windows.Forms.TextBox txt)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the text-box target after construction. Call it before the form is shown, or a pick
        /// has no text box to write to.
        /// </summary>
        public void TextBx(System.Windows.Forms.TextBox txtLedger, String Type)
        {
            this.txt = txtLedger;
            this.AccType = Type;
        }
        private int LedgerID;
        private TextBox txtLedgerID = new TextBox();
        /// <summary>
        /// Holds the last stored-procedure result. LoadData and GetRoutewiseWarehouse_salesman both
        /// replace it, and the filter handlers read Tables[0] from it, so it must hold at least one
        /// table before any typing.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Category sent to the stored procedure in LoadData. When it equals one particular value,
        /// the route controls stay visible, route filtering can apply, and btnAdd picks the other
        /// account type.
        /// </summary>
        public String PartyCategory = ZenbeVia.EncryptionProvider.Decrypt("DOtQ/FLn9u5CcRUR6VxCZw==");
        /// <summary>
        /// Caller object whose members are read and written by name when LoadNameAndAddressOnly is
        /// true. Both constructors that take a caller object set the two fields together.
        /// </summary>
        private Object frmObj = null;
        private bool LoadNameAndAddressOnly = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DataGridView dgvLedgerList;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerName;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenleTo.MainRouteCombo mainRouteCombo1;
        private ZenbeVia.Windows.Forms.CheckBox chkRouteArea;
        private ZenbeVia.Windows.Forms.Button btnVisionDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkSearchIncludeMobAndTax;

        /// <summary>
        /// Reruns the ledger query and rebinds the grid. Any failure after the query starts is
        /// swallowed.
        /// </summary>
        void LoadData()
        {
            Object[,] Param;
            int SalesMan = 0;
            // Route filtering applies only for the matching category with the route box ticked. In
            // every other case SalesMan stays 0.
            if (this.PartyCategory == ZenbeVia.EncryptionProvider.Decrypt("NVrc9486joCUYKJcfEhlR1jJ4nRExVNy") && chkRouteArea.Checked)
            {
                // The selected route value is appended to a fixed prefix and parsed. This step is
                // outside the try, so a non-numeric result throws to the caller.
                SalesMan = Convert.ToInt32(ZenbeVia.EncryptionProvider.Decrypt("4wlTKJaZwPQ=") + this.mainRouteCombo1.SelectedValue + "");
            }
            // Each row of Param is a name/value pair for the stored procedure: branch, category
            // and salesman.
            Param = new Object[,] { {  ZenbeVia.EncryptionProvider.Decrypt("OtU/4lkqsdI=")   , ZenbeVia.General.BRANCHID }, {  "@LedgerCategoryNature"    , this.PartyCategory }, {  ZenbeVia.EncryptionProvider.Decrypt("PUB40NrNSIM=")   , SalesMan } };
            try
            {
                this.ds = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.EncryptionProvider.Decrypt("OktBmqKybFSAa5KpWNVgMuaFb+KS2f1k"), Param);
                DataView dv = new DataView();
                dv = this.ds.Tables[0].DefaultView;
                dv.Sort = ZenbeVia.EncryptionProvider.Decrypt("qte4a64IA5nGeD7BRk5P5Q==");
                // ToTable(false, …) keeps duplicate rows and gives the grid a detached copy
                // holding only the eleven listed columns, in this order.
                dgvLedgerList.DataSource = dv.ToTable(false, new string[] { ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==") , ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK") , ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==") , ZenbeVia.EncryptionProvider.Decrypt("0eUAYfzOL3ZFVNkR/Sx9aA==") , ZenbeVia.EncryptionProvider.Decrypt("/f8b5ynqAvg=") , ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk=") , ZenbeVia.EncryptionProvider.Decrypt("qhyPzG+GzQM=") , ZenbeVia.EncryptionProvider.Decrypt("YA1IZdd5HqE=") , ZenbeVia.EncryptionProvider.Decrypt("JAxuzgYu47o=")    , ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw==") , ZenbeVia.EncryptionProvider.Decrypt("PlHBKNisaN8=") });
                // The first projected column, which holds the ID read when a row is picked, and
                // the last column stay bound but are hidden.
                this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")   ].Visible = false;
                this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("PlHBKNisaN8=")     ].Visible = false;
                this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK")    ].Width = 80;
                this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==")    ].Width = 200;
                // With no rows this line throws. The catch ignores it, so the grid stays bound,
                // just empty.
                this.dgvLedgerList.Rows[0].Selected = true;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Get Routewise Warehouse ID and SalesManID
        /// </summary>
        void GetRoutewiseWarehouse_salesman()
        {
            // Reads the warehouse and salesman for the globally selected route and branch into
            // globals.
            Object[,] Param;


            Param = new Object[,] { {"@SalesRoutID",ZenbeVia.General.SELECTEDSALESROUTID }, { "@BranchID", ZenbeVia.General.BRANCHID }};
            try
            {
                // This overwrites ds, so the caller must run LoadData afterwards to restore the
                // ledger table the filters read.
                ds = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.EncryptionProvider.Decrypt("CcHeBtHfKHgrWUEnEhyHxHZPCGACrMh2"), Param);
                // Both values come from the first row of the first table. An exception stops at
                // the failing line: if the salesman parse fails, the warehouse ID already written
                // stays.
                ZenbeVia.General.ROUTEWISEWAREHOUSEID = Convert.ToInt32(ZenbeVia.EncryptionProvider.Decrypt("4wlTKJaZwPQ=") + ds.Tables[0].Rows[0]["RouteWiseWHID"].ToString());
                ZenbeVia.General.ROUTEWISESALESMANID = Convert.ToInt32(ZenbeVia.EncryptionProvider.Decrypt("4wlTKJaZwPQ=") + ds.Tables[0].Rows[0]["SalesMan"].ToString());
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Filters the current ledger table by the code box and rebinds the grid with the same
        /// projection and column settings as LoadData.
        /// </summary>
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView();
            // Both filter handlers use the same DefaultView, so each RowFilter assignment replaces
            // whatever filter the other box set.
            dv = ds.Tables[0].DefaultView;
            // Doubling single quotes keeps the text a valid literal inside the filter expression.
            // For example, O'Neil becomes O''Neil.
            string searchText = this.txtLedgerCode.Text.Replace("'", "''");
            // The escaped text is inserted twice into one expression assembled from fixed parts.
            dv.RowFilter = ZenbeVia.EncryptionProvider.Decrypt("qddlFhVqVE03GmBcbooqdK96H4+rsWFK") + searchText + ZenbeVia.EncryptionProvider.Decrypt("2w1OBRwhX5hxiQa26T/U7Q==") + searchText + ZenbeVia.EncryptionProvider.Decrypt("QxDY3Wp+mhad0KPYZ5odbNiZJZd++Ubw");
            dv.Sort = ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK");
            dgvLedgerList.DataSource = dv.ToTable(false, new string[] { ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")  , ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK") , ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==") , ZenbeVia.EncryptionProvider.Decrypt("0eUAYfzOL3ZFVNkR/Sx9aA==") , ZenbeVia.EncryptionProvider.Decrypt("/f8b5ynqAvg=") , ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk=") , ZenbeVia.EncryptionProvider.Decrypt("qhyPzG+GzQM=") , ZenbeVia.EncryptionProvider.Decrypt("YA1IZdd5HqE=")  , ZenbeVia.EncryptionProvider.Decrypt("JAxuzgYu47o=") , ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw==") , ZenbeVia.EncryptionProvider.Decrypt("PlHBKNisaN8=") });
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")    ].Visible = false;
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("PlHBKNisaN8=")  ].Visible = false;
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK")  ].Width = 80;
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==")   ].Width = 200;
        }

        /// <summary>
        /// Filters by the name box and rebinds the grid. The result is sorted by a different column
        /// from the code filter.
        /// </summary>
        private void txtLedgerName_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView();
            dv = ds.Tables[0].DefaultView;
            string searchText = this.txtLedgerName.Text.Replace("'", "''");


            // When the box is ticked, the text is inserted four times into a longer expression,
            // otherwise twice. The checkbox has no handler of its own, so a change takes effect on
            // the next edit here.
            if (chkSearchIncludeMobAndTax.Checked)
            {
                dv.RowFilter = ZenbeVia.EncryptionProvider.Decrypt("sDqlTKt6kUAVzeeHZfU4cDmPvOmbrFrY") + searchText + ZenbeVia.EncryptionProvider.Decrypt("2w1OBRwhX5hxiQa26T/U7Q==") + searchText + ZenbeVia.EncryptionProvider.Decrypt("nXArUCKj8X9qXzzq/1bjmQ==") + searchText + ZenbeVia.EncryptionProvider.Decrypt("vl85VQ4YZ+5Dx6MPNIWqVQ==") + searchText + ZenbeVia.EncryptionProvider.Decrypt("QxDY3Wp+mhad0KPYZ5odbNiZJZd++Ubw");
            }
            else
            {
                dv.RowFilter = ZenbeVia.EncryptionProvider.Decrypt("I3btcv6owunYJgobibONqLJCqSKDb25p") + searchText + ZenbeVia.EncryptionProvider.Decrypt("2w1OBRwhX5hxiQa26T/U7Q==") + searchText + ZenbeVia.EncryptionProvider.Decrypt("QxDY3Wp+mhad0KPYZ5odbNiZJZd++Ubw");
            }
            dv.Sort = ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==");


            // Passing true makes ToTable drop rows that are identical across all eleven columns,
            // unlike the code filter and LoadData.
            this.dgvLedgerList.DataSource = dv.ToTable(true, new string[] { ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")   , ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK") , ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==") , ZenbeVia.EncryptionProvider.Decrypt("0eUAYfzOL3ZFVNkR/Sx9aA==") , ZenbeVia.EncryptionProvider.Decrypt("/f8b5ynqAvg=") , ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk=") , ZenbeVia.EncryptionProvider.Decrypt("qhyPzG+GzQM=") , ZenbeVia.EncryptionProvider.Decrypt("YA1IZdd5HqE=") , ZenbeVia.EncryptionProvider.Decrypt("JAxuzgYu47o=") , ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw==") , ZenbeVia.EncryptionProvider.Decrypt("PlHBKNisaN8=") });
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")   ].Visible = false;
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("PlHBKNisaN8=")   ].Visible = false;
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("JBGtqkOBLI43fGx6Vp3GHto9+F2kU/uK")    ].Width = 80;
            this.dgvLedgerList.Columns[ZenbeVia.EncryptionProvider.Decrypt("OcKLN2HlWZjRo3Nr2a+DFQ==")    ].Width = 200;
        }

        /// <summary>
        /// Reads an instance property, or failing that a field, of any visibility by name. A
        /// property wins over a field of the same name, and if neither exists it throws
        /// MissingMemberException. A null target throws at GetType.
        /// </summary>
        private static object GetMemberValue(object target, string memberName)
        {
            Type targetType = target.GetType();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo property = targetType.GetProperty(memberName, flags);
            if (property != null)
            {
                return property.GetValue(target, null);
            }
            FieldInfo field = targetType.GetField(memberName, flags);
            if (field != null)
            {
                return field.GetValue(target);
            }
            throw new MissingMemberException(targetType.FullName, memberName);
        }

        /// <summary>
        /// Writes the named property, or failing that the field, using the same lookup order as
        /// GetMemberValue. The value must fit the member's type or the reflection call throws.
        /// </summary>
        private static void SetMemberValue(object target, string memberName, object value)
        {
            Type targetType = target.GetType();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo property = targetType.GetProperty(memberName, flags);
            if (property != null)
            {
                property.SetValue(target, value, null);
                return;
            }
            FieldInfo field = targetType.GetField(memberName, flags);
            if (field != null)
            {
                field.SetValue(target, value);
                return;
            }
            throw new MissingMemberException(targetType.FullName, memberName);
        }

        /// <summary>
        /// Enter on the grid picks the current row.
        /// </summary>
        private void dgvLedgerList_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // With no current row, nothing is picked.
                if (dgvLedgerList.CurrentRow == null) return;
                // Name-and-address mode applies only when the trimmed global database ID equals a
                // fixed value. Four members of frmObj are fetched, the same member on each is set
                // to a row cell's formatted text, and two more members of frmObj are set directly
                // from matching cells.
                if (LoadNameAndAddressOnly == true && ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.EncryptionProvider.Decrypt("cBaPGCyHr/YsdP1wgiwUes0+xJNl6u+s"))
                {
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("qOSHfZmqifcvPFsgLC0PXA==")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("0eUAYfzOL3ZFVNkR/Sx9aA==")].FormattedValue.ToString());
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("QK72FvXbNPWcckZO6RBwCA==")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("/f8b5ynqAvg=")].FormattedValue.ToString());
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("pvb9UTNaUQQ=")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("YA1IZdd5HqE=")].FormattedValue.ToString());
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("8k3Wyg0FTTRLOleWwORRGg==")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("JAxuzgYu47o=")].FormattedValue.ToString());
                    SetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk=")].FormattedValue.ToString());
                    SetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw=="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw==")].FormattedValue.ToString());
                    // Close does not return from the method, so the ID handling below also runs.
                    Close();
                }
                if (dgvLedgerList.Rows.Count > 0)
                {
                    int LedgerID = 0;
                    LedgerID = Convert.ToInt32(dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")    ].Value);
                    // The chosen ID is published globally before either target is updated.
                    ZenbeVia.General.LastCreatedPartyLedgerID = LedgerID;
                    // A null Combo, or a failure during refresh or selection, is swallowed so that
                    // the text-box target is still tried.
                    try
                    {
                        Combo.refreshAccountLedgers();
                        Combo.SelectedValue = LedgerID;
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        txt.Text = LedgerID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    Close();
                }
            }
        }

        /// <summary>
        /// Sets up focus, route controls and the optional button, then runs the first query.
        /// </summary>
        private void frmLedgerList_Load(object sender, EventArgs e)
        {
            this.txtLedgerName.Select();

            // A route chosen earlier and stored globally is preselected. A value of 0 or less
            // leaves the combo untouched.
            if (ZenbeVia.General.SELECTEDSALESROUTID > 0) this.mainRouteCombo1.SelectedValue = ZenbeVia.General.SELECTEDSALESROUTID;
            // Route controls are hidden for every category except the one that enables route
            // filtering in LoadData.
            if (this.PartyCategory != ZenbeVia.EncryptionProvider.Decrypt("NVrc9486joCUYKJcfEhlR1jJ4nRExVNy"))
            {
                this.mainRouteCombo1.Visible = false;
                this.chkRouteArea.Visible = false;
            }

            // The details button appears for one business type unless the product version is one
            // of two excluded values. It also appears for a second business type when
            // IS_APP_GLOBAL is false, and there its caption changes.
            if (ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.EncryptionProvider.Decrypt("WHe0TdQv8Cw="))
            {
                if (ZenbeVia.General.PRODUCTVERSION != ZenbeVia.EncryptionProvider.Decrypt("u7GG883t7SFjzBXx16PkIQ==") &&
                    ZenbeVia.General.PRODUCTVERSION != ZenbeVia.EncryptionProvider.Decrypt("x9Swfjh9Kw8kYupF5082Hg=="))
                {
                    btnVisionDetails.Visible = true;
                }
            }
            else if (ZenbeVia.General.IS_APP_GLOBAL == false && ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.EncryptionProvider.Decrypt("4p3+AGl94SBLhUa01vpW3A==") )
            {
                btnVisionDetails.Visible = true;
                btnVisionDetails.Text = ZenbeVia.EncryptionProvider.Decrypt("waywFocwJ6qLz/TNYaif7Q==");
            }
            // Loading last lets the route selection made above shape the first query, because
            // LoadData reads the combo's selected value.
            LoadData();
        }

        /// <summary>
        /// Clicking cell content picks the current row the same way Enter does in
        /// dgvLedgerList_KeyDown. Here the guard checks the row count rather than CurrentRow.
        /// </summary>
        private void dgvLedgerList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLedgerList.Rows.Count > 0)
            {
                if (LoadNameAndAddressOnly == true && ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.EncryptionProvider.Decrypt("cBaPGCyHr/YsdP1wgiwUes0+xJNl6u+s"))
                {
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("qOSHfZmqifcvPFsgLC0PXA==")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("0eUAYfzOL3ZFVNkR/Sx9aA==")].FormattedValue.ToString());
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("QK72FvXbNPWcckZO6RBwCA==")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("/f8b5ynqAvg=")].FormattedValue.ToString());
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("pvb9UTNaUQQ=")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("YA1IZdd5HqE=")].FormattedValue.ToString());
                    SetMemberValue(GetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("8k3Wyg0FTTRLOleWwORRGg==")), ZenbeVia.EncryptionProvider.Decrypt("pl27owZWo3g="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("JAxuzgYu47o=")].FormattedValue.ToString());
                    SetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("HygmiDVN0nk=")].FormattedValue.ToString());
                    SetMemberValue(frmObj, ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw=="), dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("6rrNUq0XpYpOFKwtzxwsdw==")].FormattedValue.ToString());
                    Close();
                }
                Int32  LedgerID = 0;
                LedgerID = Convert.ToInt32(dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")    ].Value);
                ZenbeVia.General.LastCreatedPartyLedgerID = LedgerID;
                try
                {
                    Combo.refreshAccountLedgers();
                    Combo.SelectedValue = LedgerID;
                }
                catch (Exception ex)
                {

                }
                try
                {
                    txt.Text = LedgerID.ToString();
                }
                catch (Exception ex)
                {

                }
                Close();
            }
        }

        /// <summary>
        /// Down arrow moves focus into the grid so that arrow keys and Enter carry on there.
        /// </summary>
        private void txtLedgerName_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Down)
            {
                dgvLedgerList.Focus();
            }
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvLedgerList.Focus();
            }
        }

        /// <summary>
        /// With exactly one filtered row, Enter picks that row at once. Otherwise focus moves to
        /// the grid so the user can choose.
        /// </summary>
        private void txtLedgerName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvLedgerList.Rows.Count == 1)
                {
                    long ledgerId = 0;
                    ledgerId = Convert.ToInt64(dgvLedgerList.Rows[0].Cells[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")  ].Value);
                    ZenbeVia.General.LastCreatedPartyLedgerID = (int)ledgerId;
                    // These explicit null checks take the place of the try/catch blocks used in
                    // the grid handlers.
                    if (this.Combo != null)
                    {
                        this.Combo.refreshAccountLedgers();
                        this.Combo.SelectedValue = ledgerId;
                    }
                    if (this.txt != null) this.txt.Text = ledgerId.ToString();
                    this.Close();

                }
                else
                {
                    this.dgvLedgerList.Focus();
                }



            }
        }

        /// <summary>
        /// Works like the name box, but reads the ID from CurrentRow. When the row count is not
        /// exactly one, focus stays in the code box.
        /// </summary>
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvLedgerList.Rows.Count == 1)
                {
                    long ledgerId = 0;
                    ledgerId = Convert.ToInt64(dgvLedgerList.CurrentRow.Cells[ZenbeVia.EncryptionProvider.Decrypt("3qqYs5lbXfe67EYaEPorCg==")  ].Value);
                    ZenbeVia.General.LastCreatedPartyLedgerID = (int)ledgerId;
                    if (this.Combo != null)
                    {
                        this.Combo.refreshAccountLedgers();
                        this.Combo.SelectedValue = ledgerId;
                    }
                    if (this.txt != null) this.txt.Text = ledgerId.ToString();
                    this.Close();
                }
                else
                {
                    this.txtLedgerCode.Select();
                }
            }
        }

        /// <summary>
        /// Opens the party-creation dialog when the user has the add right, then reloads so the new
        /// party appears.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The matching category selects the first account type, and any other category selects
            // the second.
            String AccountType1 = (PartyCategory == ZenbeVia.EncryptionProvider.Decrypt("NVrc9486joCUYKJcfEhlR1jJ4nRExVNy") ? ZenbeVia.EncryptionProvider.Decrypt("oF+stBD4WqP7V7ZcX/raqw==") : ZenbeVia.EncryptionProvider.Decrypt("4ig/ljpbSn4="));
            // The right checked is the account type when IS_APP_GLOBAL is true, and a fixed type
            // otherwise.
            String Type1 = (ZenbeVia.General.IS_APP_GLOBAL == true ? AccountType1 : ZenbeVia.EncryptionProvider.Decrypt("wxHWaJ6VhOLvgvAklATWCw=="));
            // Anything other than true, including false, blocks the add with a message.
            if (ZenbeVia.UserRights.HasAddRight(Type1) != true)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.EncryptionProvider.Decrypt("L4XC8zAnU1haNHrhrQ4KRA1/ypAxnAp2"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                return;
            }
            // The global flag chooses which party form opens. Both forms receive the account type
            // and true, and both run modally, so the reload waits until they close.
            if (ZenbeVia.General.IS_APP_GLOBAL == true)
            {
                JalroNia.Accounts.Masters.frmNewParties NParty = new JalroNia.Accounts.Masters.frmNewParties(AccountType1, true);
                NParty.ShowDialog();
            }
            else
            {
                JalroNia.Accounts.Masters.frmParties Party = new JalroNia.Accounts.Masters.frmParties(AccountType1, true);
                Party.ShowDialog();
            }
            LoadData();
            dgvLedgerList.Focus();
        }

        private void salesRouteCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Stores the new route globally, loads that route's warehouse and salesman, then reloads
        /// the ledgers.
        /// </summary>
        private void mainRouteCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZenbeVia.General.SELECTEDSALESROUTID = Convert.ToInt32(ZenbeVia.EncryptionProvider.Decrypt("4wlTKJaZwPQ=") + this.mainRouteCombo1.SelectedValue + "");
            // This must run before LoadData, because it overwrites ds.
            GetRoutewiseWarehouse_salesman();
            LoadData();
        }

        /// <summary>
        /// Toggling the route box reruns the query, because the salesman parameter depends on it.
        /// </summary>
        private void chkRouteArea_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Opens the details form for the current row. The overload with the extra true argument is
        /// used for any business type except the first.
        /// </summary>
        private void btnVisionDetails_Click(object sender, EventArgs e)
        {
            // Any exception, including one from a null CurrentRow, is ignored and no form opens.
            try
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType == ZenbeVia.EncryptionProvider.Decrypt("WHe0TdQv8Cw="))
                {
                    new Inventory.Masters.frmOptics_details(Convert.ToInt32(dgvLedgerList.CurrentRow.Cells["LedgerID"].Value), dgvLedgerList.CurrentRow.Cells["Ledger Name"].Value.ToString()).ShowDialog();
                }
                else
                {
                    new Inventory.Masters.frmOptics_details(Convert.ToInt32(dgvLedgerList.CurrentRow.Cells["LedgerID"].Value), dgvLedgerList.CurrentRow.Cells["Ledger Name"].Value.ToString(), true).ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so in practice only base disposal does any
        /// work here.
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
        /// Builds the controls and wires every handler used above except
        /// salesRouteCombo1_SelectedIndexChanged. The grid is read-only with single full-row
        /// selection, and chkSearchIncludeMobAndTax gets no handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtLedgerCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dgvLedgerList = new ZenbeVia.Windows.Forms.DataGridView();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtLedgerName = new ZenbeVia.Windows.Forms.TextBox();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.mainRouteCombo1 = new ZenleTo.MainRouteCombo();
            this.chkRouteArea = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnVisionDetails = new ZenbeVia.Windows.Forms.Button();
            this.chkSearchIncludeMobAndTax = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgerList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtLedgerCode
            // 
            this.txtLedgerCode.AllowEmptyString = true;
            this.txtLedgerCode.AutoFocusToPreviousControl = true;
            this.txtLedgerCode.AutoFoucsToNextControl = true;
            this.txtLedgerCode.ControlCode = null;
            this.txtLedgerCode.ControlValue = null;
            this.txtLedgerCode.HideSelection = false;
            this.txtLedgerCode.IsValueChanged = false;
            this.txtLedgerCode.Location = new System.Drawing.Point(8, 68);
            this.txtLedgerCode.Name = "txtLedgerCode";
            this.txtLedgerCode.Size = new System.Drawing.Size(100, 20);
            this.txtLedgerCode.TabIndex = 0;
            this.txtLedgerCode.TextChanged += new System.EventHandler(this.txtLedgerCode_TextChanged);
            this.txtLedgerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyDown);
            this.txtLedgerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ledger Code";
            // 
            // dgvLedgerList
            // 
            this.dgvLedgerList.AllowUserToAddRows = false;
            this.dgvLedgerList.AllowUserToDeleteRows = false;
            this.dgvLedgerList.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvLedgerList.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvLedgerList.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLedgerList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvLedgerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLedgerList.ControlCode = null;
            this.dgvLedgerList.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLedgerList.DefaultCellStyle = defaultCellStyle;
            this.dgvLedgerList.FirstVisibleWritableColumnIndex = 0;
            this.dgvLedgerList.GridViewCode = "LedgerList";
            this.dgvLedgerList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLedgerList.Location = new System.Drawing.Point(1, 94);
            this.dgvLedgerList.MoveToNextOnEnterKey = true;
            this.dgvLedgerList.MultiSelect = false;
            this.dgvLedgerList.Name = "dgvLedgerList";
            this.dgvLedgerList.ReadOnly = true;
            this.dgvLedgerList.RequiredColumnIndex = 0;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLedgerList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvLedgerList.RowHeadersWidth = 20;
            this.dgvLedgerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLedgerList.ShowAutoSummary = false;
            this.dgvLedgerList.ShowCellErrors = false;
            this.dgvLedgerList.ShowSummaryRow = false;
            this.dgvLedgerList.Size = new System.Drawing.Size(662, 321);
            this.dgvLedgerList.TabIndex = 1;
            this.dgvLedgerList.UserNavigation = true;
            this.dgvLedgerList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLedgerList_CellContentClick);
            this.dgvLedgerList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLedgerList_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(111, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Ledger Name";
            // 
            // txtLedgerName
            // 
            this.txtLedgerName.AllowEmptyString = true;
            this.txtLedgerName.AutoFocusToPreviousControl = true;
            this.txtLedgerName.AutoFoucsToNextControl = true;
            this.txtLedgerName.ControlCode = null;
            this.txtLedgerName.ControlValue = null;
            this.txtLedgerName.HideSelection = false;
            this.txtLedgerName.IsValueChanged = false;
            this.txtLedgerName.Location = new System.Drawing.Point(112, 68);
            this.txtLedgerName.Name = "txtLedgerName";
            this.txtLedgerName.Size = new System.Drawing.Size(394, 20);
            this.txtLedgerName.TabIndex = 1;
            this.txtLedgerName.TextChanged += new System.EventHandler(this.txtLedgerName_TextChanged);
            this.txtLedgerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLedgerName_KeyDown);
            this.txtLedgerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLedgerName_KeyUp);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.Location = new System.Drawing.Point(512, 68);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(57, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mainRouteCombo1
            // 
            this.mainRouteCombo1.AllowDrop = true;
            this.mainRouteCombo1.AllowEmptyString = true;
            this.mainRouteCombo1.AllowNonListItem = false;
            this.mainRouteCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mainRouteCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mainRouteCombo1.AutoFocusToPreviousControl = true;
            this.mainRouteCombo1.AutoFoucsToNextControl = true;
            this.mainRouteCombo1.ControlCode = null;
            this.mainRouteCombo1.ControlValue = null;
            this.mainRouteCombo1.FormattingEnabled = true;
            this.mainRouteCombo1.HasControlKeyPressed = false;
            this.mainRouteCombo1.IsValueChanged = false;
            this.mainRouteCombo1.Location = new System.Drawing.Point(370, 2);
            this.mainRouteCombo1.Name = "mainRouteCombo1";
            this.mainRouteCombo1.RefreshOnFocus = false;
            this.mainRouteCombo1.Size = new System.Drawing.Size(223, 21);
            this.mainRouteCombo1.TabIndex = 12;
            this.mainRouteCombo1.SelectedIndexChanged += new System.EventHandler(this.mainRouteCombo1_SelectedIndexChanged);
            // 
            // chkRouteArea
            // 
            this.chkRouteArea.AutoFoucsToNextControl = true;
            this.chkRouteArea.AutoSize = true;
            this.chkRouteArea.ControlCode = null;
            this.chkRouteArea.ControlValue = null;
            this.chkRouteArea.IsValueChanged = false;
            this.chkRouteArea.Location = new System.Drawing.Point(273, 4);
            this.chkRouteArea.Name = "chkRouteArea";
            this.chkRouteArea.Size = new System.Drawing.Size(82, 17);
            this.chkRouteArea.TabIndex = 13;
            this.chkRouteArea.Text = "Route Area";
            this.chkRouteArea.UseVisualStyleBackColor = true;
            this.chkRouteArea.CheckedChanged += new System.EventHandler(this.chkRouteArea_CheckedChanged);
            // 
            // btnVisionDetails
            // 
            this.btnVisionDetails.ButtonValue = null;
            this.btnVisionDetails.ControlCode = null;
            this.btnVisionDetails.Location = new System.Drawing.Point(573, 68);
            this.btnVisionDetails.Name = "btnVisionDetails";
            this.btnVisionDetails.Size = new System.Drawing.Size(91, 24);
            this.btnVisionDetails.TabIndex = 14;
            this.btnVisionDetails.Text = "Vision Details";
            this.btnVisionDetails.UseVisualStyleBackColor = true;
            this.btnVisionDetails.Visible = false;
            this.btnVisionDetails.Click += new System.EventHandler(this.btnVisionDetails_Click);
            // 
            // chkSearchIncludeMobAndTax
            // 
            this.chkSearchIncludeMobAndTax.AutoFoucsToNextControl = true;
            this.chkSearchIncludeMobAndTax.AutoSize = true;
            this.chkSearchIncludeMobAndTax.ControlCode = null;
            this.chkSearchIncludeMobAndTax.ControlValue = null;
            this.chkSearchIncludeMobAndTax.IsValueChanged = false;
            this.chkSearchIncludeMobAndTax.Location = new System.Drawing.Point(197, 51);
            this.chkSearchIncludeMobAndTax.Name = "chkSearchIncludeMobAndTax";
            this.chkSearchIncludeMobAndTax.Size = new System.Drawing.Size(195, 17);
            this.chkSearchIncludeMobAndTax.TabIndex = 15;
            this.chkSearchIncludeMobAndTax.Text = "Include Mobile and Tax No";
            this.chkSearchIncludeMobAndTax.UseVisualStyleBackColor = true;
            // 
            // frmLedgerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(668, 432);
            this.Controls.Add(this.chkSearchIncludeMobAndTax);
            this.Controls.Add(this.btnVisionDetails);
            this.Controls.Add(this.chkRouteArea);
            this.Controls.Add(this.mainRouteCombo1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLedgerName);
            this.Controls.Add(this.dgvLedgerList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLedgerCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLedgerList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLedgerList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
