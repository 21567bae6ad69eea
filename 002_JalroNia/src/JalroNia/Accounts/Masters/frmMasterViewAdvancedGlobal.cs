/*
 * Lists one kind of accounting master record in a grid and drives add, edit and delete for it, the
 * kind being chosen by the form code passed to a constructor. Loading runs from the Shown event
 * through RefreshForm to LoadDetailstoGrid, which calls the matching loader, binds its first table
 * and reapplies a layout stored per branch and grid code. Each button stores its action in the
 * shared Action field, then PerformActions reads the selected row, switches on form code and
 * action, copies row values into a business object and opens that record's dialog. FormCode and
 * GridViewCode must be set before the first refresh.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using CydaVo;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Extensions;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmMasterViewAdvancedGlobal : frmMasterViewAdvanced
    {
        private int FormWidth = 600;
        /// <summary>
        /// Party type handed to the party loader and to both party dialogs; it stays empty unless
        /// the constructor taking a party type sets it. It also picks the grid title: only the
        /// exact value CUSTOMERS gives Customers, and every other value, empty included, gives
        /// Suppliers.
        /// </summary>
        private string partyType = "";
        /// <summary>
        /// Holds the pending action as the integer value of ActionToPerform, so 0 is add, 1 edit
        /// and 2 delete. The click handlers write it and PerformActions reads it straight after, so
        /// the two calls must stay in that order; the value keeps its last setting between clicks.
        /// </summary>
        private int Action = 0;
        /// <summary>
        /// Photo bytes of the party being edited, kept as a field and handed to the party object
        /// when the edit dialog is built.
        /// </summary>
        private byte[] photo_aray;

        #region Constructors

        /// <summary>
        /// Builds the form without a form code and loads the grid at once through InitializeForm,
        /// before the window is shown; the Shown handler then loads it a second time. It attaches
        /// no button click handlers and does not check user rights on the buttons.
        /// </summary>
        public frmMasterViewAdvancedGlobal()
        {
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Sets up the form for one master kind. GridViewCode is assigned before
        /// InitializeComponent and FormCode right after it; no data is loaded here, that waits for
        /// the Shown event, which reads both codes. Title becomes the window text, and a Width or
        /// Height of 0 keeps the size set in the designer.
        /// </summary>
        public frmMasterViewAdvancedGlobal(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            GridViewCode = Form_Code;
            InitializeComponent();
            FormCode = Form_Code;
            Text = Title;

            // Buttons start enabled and are only switched off here, one per missing right, so a
            // user without the edit right for this form code gets a disabled Edit button while Add
            // and Delete follow their own rights.
            if (!UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;

            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            // Add, edit and delete handlers only set Action and call PerformActions; Refresh
            // reloads the rows and the stored layout.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
        }

        /// <summary>
        /// Renumbers vouchers for the current financial year and branch through a stored procedure,
        /// after a Yes/No confirmation. A scalar result above 0 counts as success and reloads the
        /// grid; 0, or a null result, which Convert.ToInt32 turns into 0, shows the failure
        /// message. Any exception, including a result that cannot be converted to an integer, is
        /// shown as its message text.
        /// </summary>
        private protected override void btnVoucherUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = General.ShowMessageBox("Are you sure to update voucher Number? This cannot be reverted back", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.Yes)
                {
                    // Two-column array of parameter name and value pairs, the shape every DB
                    // helper call in this class takes; the year and branch come from the global
                    // values on General.
                    var parameters = new object[,] {
                    {"FINANCIALYEARID" , General.FINANCIALYEARID },
                    { "BRANCHID" , General.BRANCHID }};
                    if (Convert.ToInt32(DB.ExecuteScalar_SP("PRUpdateAccTransactionsVoucherNumber", parameters)) > 0)
                        RefreshForm();
                    else
                        General.ShowMessageBox("Update Failed due to some reason. Please contact administrator for further help!", "");
                }
                else { return; }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "");
            }
        }

        /// <summary>
        /// Same set-up as the form-code constructor, with a party type also stored for the FMPARTY
        /// and FMPARTIESS codes; only this constructor writes partyType, so it is fixed for the
        /// form's lifetime.
        /// </summary>
        public frmMasterViewAdvancedGlobal(string Form_Code, string PartyType, string Title = "", int Width = 0, int Height = 0)
        {
            GridViewCode = Form_Code;
            InitializeComponent();
            FormCode = Form_Code;
            partyType = PartyType;
            Text = Title;

            if (!UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;

            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
        }
        #endregion

        #region Events

        /// <summary>
        /// Reloads rows and layout and focuses the grid view; several add branches call it directly
        /// with null arguments, which it does not read.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Delete needs a selected row; PerformActions returns without doing anything when there is
        /// none. Any exception thrown while deleting, such as a missing column or a value that will
        /// not convert, is caught here and nothing is shown to the user.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// As with delete, an exception during edit is caught here, so a failed conversion of any
        /// row value ends the edit without a message and no dialog opens.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Add has no try block, so an exception from an add dialog or from the reload after it
        /// goes on to the caller of the click event.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called only by the parameterless constructor; it performs the first load.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
        }
        /// <summary>
        /// Reloading replaces the grid's data source and, when a stored design exists, reapplies
        /// it, so column changes made in the view since the last load are replaced by that design.
        /// </summary>
        private void RefreshForm()
        {
            LoadDetailstoGrid();
            dgvMaster.Focus();
        }
        /// <summary>
        /// Sets each button from the current rights for FormCode, so unlike the constructors it can
        /// turn a button back on as well as off.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(FormCode);
        }
        /// <summary>
        /// Picks the loader for FormCode, binds the first table of the returned DataSet to the
        /// grid, sets Title, then restores the saved layout. The loaders run on the UI thread, so
        /// the window is busy until they return.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            DataSet dsMaster = new DataSet();
            switch (FormCode)
            {
                case "FMCST":
                    dsMaster = new CostCenter().LoadCostCentres();
                    // Only the first table of each loader's DataSet is bound; a DataSet with no
                    // tables throws here, and with no catch in this method the exception reaches
                    // RefreshForm's caller.
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Cost Centers";
                    // The layout is restored after the data source is set, so the grid already
                    // holds the bound columns the stored design refers to; every case keeps this
                    // order.
                    RestoreLayout();

                    break;
                case "FMACCG":
                    dsMaster = new AccountGroups().LoadAccGroups();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Account Groups";

                    RestoreLayout();
                    break;
                case "FMACCL":
                    dsMaster = new AccountLedgers().LoadAccLedgers();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Account Ledgers";
                    RestoreLayout();

                    break;

                case "FMDEPT":
                    dsMaster = new Departments().LoadDepartments();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Departments";
                    RestoreLayout();

                    break;

                case "FMVOUCH":
                    // Only the vouchers code makes the renumber button visible, and nothing here
                    // hides it again.
                    btnVoucherUpdate.Visible = true;
                    dsMaster = new Vouchers().LoadVouchers();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Vouchers";
                    RestoreLayout();

                    break;

                case "FMFIN":
                    dsMaster = new FinancialYear().LoadFinancialYear();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Financial Years";
                    RestoreLayout();

                    break;

                // Both party codes share one loader, filtered by the party type given to the
                // constructor.
                case "FMPARTIESS":
                case "FMPARTY":
                    dsMaster = new Parties().LoadPartiesByPartyType(partyType);
                    gdMaster.DataSource = dsMaster.Tables[0];
                    // The comparison is case-sensitive, so a party type of customers in lower case
                    // gives the title Suppliers.
                    if (partyType == "CUSTOMERS")
                    {
                        Title = "Customers";
                    }
                    else
                    {
                        Title = "Suppliers";
                    }

                    RestoreLayout();

                    break;

                case "FMPTYCAT":
                    dsMaster = new PartyCategory().LoadPartyCategory();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Creditor Groups";
                    RestoreLayout();

                    break;

                case "FMCRRC":
                    dsMaster = new Currencies().LoadCurrencies();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Currencies";
                    RestoreLayout();

                    break;

                case "FMUPI":
                    dsMaster = new PrivilageCard().LoadPrivilegeCards();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Privilage Cards";
                    RestoreLayout();

                    break;

                case "FMBLG":
                    dsMaster = new BranchLedgers().LoadBranchLedgers();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Branch Ledgers";
                    RestoreLayout();

                    break;

                case "FMULG":
                    dsMaster = new UserLedgers().LoadUserLedgers();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "User Ledgers";
                    RestoreLayout();

                    break;

                case "FMUPIK":
                    dsMaster = new UPI().LoadUPI();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Cash Drawers";
                    RestoreLayout();

                    break;

                case "FMBC":
                    dsMaster = new BankCards().LoadBankCards();
                    gdMaster.DataSource = dsMaster.Tables[0];
                    Title = "Card Departments";
                    RestoreLayout();

                    break;
                // A form code not listed above leaves the grid's current data source and title as
                // they were and restores no layout.
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs the add, edit or delete stored in Action for the record kind given by FormCode.
        /// Edit and delete take their values from the grid row under the first selected handle; for
        /// most kinds edit checks edit history first and records an entry before opening the
        /// dialog. Add opens an empty dialog and reloads afterwards, edit reloads only when auto
        /// refresh is ticked except for FMUPIK and FMBC, which always reload, and delete reloads
        /// only when the delete call returns a value above 0.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            // Only the first selected handle is used, so with several rows selected the rest are
            // ignored.
            var selectedRows = dgvMaster.GetSelectedRows();
            bool isRowSelected = false;

            DataRowView master = null;
            try
            {
                // With no selection the handle array is empty and indexing it throws; the catch
                // turns that into isRowSelected false rather than an error.
                master = (DataRowView)dgvMaster.GetRow(selectedRows[0]);
                isRowSelected = true;
            }
            catch (Exception)
            {
                isRowSelected = false;
            }


            // Add (0) goes on without a selected row and every other action needs one. For
            // example, with an empty grid and Action 0 the add dialog still opens, while with
            // Action 1 or 2 the method returns here and nothing is shown.
            if (!isRowSelected && Action != 0) return;


            // Each case handles one record kind; a form code with no case does nothing for any
            // action.
            switch (FormCode)
            {

                case "FMCST":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // The add dialog is modal and owned by the main MDI window; the grid is
                        // reloaded after it closes, whether or not a record was saved.
                        frmCostCentre frm = new frmCostCentre();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Edit history is looked up by the C_COST_CENTRE_ID column while the
                            // record is built from CostCentreID, so the grid row must carry both
                            // columns; a missing one throws and the edit ends in the click
                            // handler's catch. An empty history message lets the edit go ahead,
                            // and any other text is shown instead of the dialog.
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.CostCenter, Convert.ToInt64(master["C_COST_CENTRE_ID"].ToString().ToString()));
                            if (logMSG.IsEmpty())
                            {

                                CydaVo.Masters.CostCenter new_CostCenter = new CydaVo.Masters.CostCenter();
                                new_CostCenter.CostCentreID = Convert.ToInt64(master["CostCentreID"].ToString());
                                new_CostCenter.CostCentreName = master["CostCentreName"].ToString();
                                new_CostCenter.ShortName = master["ShortName"].ToString();
                                new_CostCenter.remarks = master["Remarks"].ToString();
                                // The history entry is written before the dialog opens, with the
                                // record's ID and name and a last argument of false.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.CostCenter, new_CostCenter.CostCentreID, new_CostCenter.CostCentreName, false);
                                frmCostCentre frm = new frmCostCentre(new_CostCenter);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }

                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            long ID_to_Del = 0;
                            ID_to_Del = Convert.ToInt64(master["CostCentreID"].ToString());
                            // Nothing is deleted unless the user answers Yes; a delete result of 0
                            // or less is reported as a failure and the grid is left as it was.
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.CostCenter DeletecostCenter = new CydaVo.Masters.CostCenter();
                                DeletecostCenter.CostCentreID = ID_to_Del;
                                if (DeletecostCenter.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete Cost Centre", "");
                            }
                        }
                    }
                    break;
                case "FMACCG":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmAccGroups frm = new frmAccGroups();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Account groups use the same history check, keyed by AccountGroupID,
                            // the column that also supplies the record ID.
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.AccGroups, Convert.ToInt64(master["AccountGroupID"].ToString().ToString()));
                            if (logMSG.IsEmpty())
                            {
                                CydaVo.Masters.AccountGroups new_AccountGroups = new CydaVo.Masters.AccountGroups();
                                new_AccountGroups.AccountGroupID = Convert.ToInt64(master["AccountGroupID"].ToString());
                                new_AccountGroups.AccountGroupName = master["AccountGroupName"].ToString();
                                new_AccountGroups.ShortName = master["ShortName"].ToString();
                                new_AccountGroups.ArabicName = master["ArabicName"].ToString();
                                // A group with a null parent gives an empty string here, which
                                // Convert.ToInt64 rejects; the catch leaves ParentGroupID at the
                                // new object's starting value and the edit carries on.
                                try
                                {
                                    new_AccountGroups.ParentGroupID = Convert.ToInt64(master["ParentGroupID"].ToString());
                                }
                                catch (Exception)
                                {

                                }

                                new_AccountGroups.Remarks = master["Remarks"].ToString();
                                // Flags come from the row as text and are parsed; any value other
                                // than True or False in some letter case, an empty one included,
                                // throws and ends the edit.
                                new_AccountGroups.Editable = Convert.ToBoolean(master["Editable"].ToString());
                                new_AccountGroups.Deletable = Convert.ToBoolean(master["Deletable"].ToString());
                                new_AccountGroups.Isprotected = Convert.ToBoolean(master["Isprotected"].ToString());
                                new_AccountGroups.Common = Convert.ToBoolean(master["Common"].ToString());
                                new_AccountGroups.DisplayOrder = Convert.ToInt32(master["DisplayOrder"].ToString());
                                new_AccountGroups.ReasonforModification = master["ReasonforModification"].ToString();
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.AccGroups, new_AccountGroups.AccountGroupID, new_AccountGroups.AccountGroupName, false);
                                frmAccGroups frm = new frmAccGroups(new_AccountGroups);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Groups whose Deletable column is false get a message instead of the
                            // confirmation. An empty Deletable value fails bool.Parse and the
                            // delete ends in the click handler's catch.
                            if (bool.Parse(master["Deletable"].ToString()))
                            {
                                long ID_to_Del = 0;
                                ID_to_Del = Convert.ToInt64(master["AccountGroupID"].ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {

                                    CydaVo.Masters.AccountGroups DeleteaccGroups = new CydaVo.Masters.AccountGroups();
                                    DeleteaccGroups.AccountGroupID = ID_to_Del;
                                    if (DeleteaccGroups.Delete() > 0)
                                        RefreshForm();
                                    else
                                        General.ShowMessageBox("Failed to delete Account Groups", "");
                                }
                            }
                            else
                                General.ShowMessageBox("This Account Group is not Editable or Deletable", "");
                        }
                    }
                    break;
                case "FMACCL":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmAccLedgers frm = new frmAccLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Ledgers check edit history first and the Editable flag second, so a
                            // non-editable ledger still has its history looked up but never gets
                            // an entry written or a dialog opened.
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.AccLedgers, Convert.ToInt64(master["LedgerID"].ToString().ToString()));
                            if (logMSG.IsEmpty())
                            {

                                if (bool.Parse(master["Editable"].ToString()))
                                {

                                    CydaVo.Masters.AccountLedgers new_AccountLedgers = new CydaVo.Masters.AccountLedgers();
                                    new_AccountLedgers.LedgerID = Convert.ToInt64(master["LedgerID"].ToString());
                                    new_AccountLedgers.LedgerName = master["LedgerName"].ToString();
                                    new_AccountLedgers.AccGroupID = Convert.ToInt32(master["AccGroupID"].ToString());
                                    // LedgerCode is filled from the row's PartyCode column.
                                    new_AccountLedgers.LedgerCode = master["PartyCode"].ToString();
                                    new_AccountLedgers.AliasName = master["AliasName"].ToString();
                                    new_AccountLedgers.Editable = Convert.ToBoolean(master["Editable"].ToString());
                                    new_AccountLedgers.IsBillwiseApplicable = Convert.ToBoolean(master["IsBillwiseApplicable"].ToString());
                                    new_AccountLedgers.Deletable = Convert.ToBoolean(master["Deletable"].ToString());
                                    new_AccountLedgers.IsActive = Convert.ToBoolean(master["IsActive"].ToString());
                                    new_AccountLedgers.remarks = master["Remarks"].ToString();
                                    new_AccountLedgers.IsCommon = Convert.ToBoolean(master["IsCommon"].ToString());
                                    new_AccountLedgers.ArabicName = master["ArabicName"].ToString();
                                    // IsIncomeLedger is set to false for every ledger edited here
                                    // rather than read from the row.
                                    new_AccountLedgers.IsIncomeLedger = false;
                                    new_AccountLedgers.IsCostCentreApplicable = Convert.ToBoolean(master["IsCostCentreApplicable"].ToString());
                                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.AccLedgers, new_AccountLedgers.LedgerID, new_AccountLedgers.LedgerName, false);
                                    frmAccLedgers frm = new frmAccLedgers(new_AccountLedgers);
                                    frm.ShowDialog();
                                    if (chkAutoRefresh.Checked) RefreshForm();
                                }
                                else
                                    General.ShowMessageBox("This Account Ledger is not Editable", "");
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Same guard as account groups: a false Deletable column shows a
                            // message and skips the confirmation.
                            if (bool.Parse(master["Deletable"].ToString()))
                            {
                                long ID_to_Del = 0;
                                ID_to_Del = Convert.ToInt64(master["LedgerID"].ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {

                                    CydaVo.Masters.AccountLedgers DeleteaccGroup = new CydaVo.Masters.AccountLedgers();
                                    DeleteaccGroup.LedgerID = Convert.ToInt64(master["LedgerID"].ToString());
                                    if (DeleteaccGroup.Delete() > 0)
                                        RefreshForm();
                                    else
                                        General.ShowMessageBox("Failed to delete Ledger", "");
                                }
                            }
                            else
                                General.ShowMessageBox("This Account Ledger is not Deletable", "");
                        }
                    }
                    break;
                case "FMVOUCH":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // The voucher add dialog is opened without an owner, unlike most add
                        // dialogs in this switch.
                        frmVoucher frm = new frmVoucher();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Vouchers have no edit-history step; the object is filled from the
                            // grid row and opened directly, with the row's Description column
                            // going into Descriptions.
                            Vouchers new_Vouchers = new Vouchers();
                            new_Vouchers.VoucherID = Convert.ToInt64(master["VoucherID"].ToString());
                            new_Vouchers.FormType = master["FormType"].ToString();
                            new_Vouchers.VoucherType = master["VoucherType"].ToString();
                            new_Vouchers.LastVoucherPrefix = master["LastVoucherPrefix"].ToString();
                            new_Vouchers.LastVoucherNumber = Convert.ToInt32(master["LastVoucherNumber"].ToString());
                            new_Vouchers.Descriptions = master["Description"].ToString();
                            new_Vouchers.PrintDesignFileName = master["PrintDesignFileName"].ToString();
                            new_Vouchers.isDefault = Convert.ToBoolean(master["isDefault"].ToString());
                            frmVoucher frm = new frmVoucher(new_Vouchers);
                            frm.ShowDialog();
                            if (chkAutoRefresh.Checked) RefreshForm();
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {

                    }
                    break;

                case "FMFIN":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmFinancialYear frm = new frmFinancialYear();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.FinancialYear new_Financial = new CydaVo.Masters.FinancialYear();
                            new_Financial.FinancialYearID = Convert.ToInt64(master["FinancialYearID"].ToString());
                            // DateFrom is converted through its text form, which is parsed with
                            // the current culture, while DateTo is converted from the column value
                            // directly.
                            new_Financial.DateFrom = Convert.ToDateTime(master["DateFrom"].ToString());
                            new_Financial.DateTo = Convert.ToDateTime(master["DateTo"]);
                            new_Financial.FStatus = master["FStatus"].ToString();
                            new_Financial.Remarks = master["Remarks"].ToString();
                            new_Financial.PrevStockValue = Convert.ToDouble(master["PrevStockValue"].ToString());
                            new_Financial.VisibleOnStartUp = Convert.ToBoolean(master["VisibleOnStartUp"].ToString());
                            frmFinancialYear frm = new frmFinancialYear(new_Financial);
                            frm.ShowDialog();
                            if (chkAutoRefresh.Checked) RefreshForm();
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        // Financial years and departments confirm and delete with no edit-history
                        // or flag check.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {

                                CydaVo.Masters.FinancialYear Delete_fin = new CydaVo.Masters.FinancialYear();
                                Delete_fin.FinancialYearID = Convert.ToInt64(master["FinancialYearID"].ToString());
                                if (Delete_fin.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to Delete Year", "");
                            }
                        }
                    }
                    break;

                case "FMDEPT":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // Departments open the add form as a non-modal MDI child, so this call
                        // returns at once and the grid is not reloaded for this case.
                        frmDepartments frm = new frmDepartments();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Departments new_Department = new Departments();
                            new_Department.DepartmentID = Convert.ToInt64(master["DepartmentID"].ToString());
                            new_Department.DepartmentName = master["DepartmentName"].ToString();
                            new_Department.ShortName = master["ShortName"].ToString();
                            new_Department.remarks = master["Remarks"].ToString();
                            frmDepartments frm = new frmDepartments(new_Department);
                            frm.ShowDialog();
                            if (chkAutoRefresh.Checked) RefreshForm();
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                Departments Delete_Dept = new Departments();
                                Delete_Dept.DepartmentID = Convert.ToInt64(master["DepartmentID"].ToString());
                                if (Delete_Dept.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete Department(Department might be in use and cannot be deleted)", "");
                            }
                        }
                    }
                    break;
                case "FMPTYCAT":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmPartyCategory frm = new frmPartyCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Party categories follow the cost-centre pattern, with
                            // PartyCategoryID as both history key and record ID.
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.PartyCategory, Convert.ToInt64(master["PartyCategoryID"].ToString().ToString()));
                            if (logMSG.IsEmpty())
                            {

                                CydaVo.Masters.PartyCategory new_PartyCategory = new CydaVo.Masters.PartyCategory();
                                new_PartyCategory.PartyCategoryID = Convert.ToInt64(master["PartyCategoryID"].ToString());
                                new_PartyCategory.PartyCategoryName = master["PartyCategoryName"].ToString();
                                new_PartyCategory.remarks = master["Remarks"].ToString();
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PartyCategory, new_PartyCategory.PartyCategoryID, new_PartyCategory.PartyCategoryName, false);
                                frmPartyCategory frm = new frmPartyCategory(new_PartyCategory);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PartyCategory Delete_PartyCategory = new CydaVo.Masters.PartyCategory();
                                Delete_PartyCategory.PartyCategoryID = Convert.ToInt64(master["PartyCategoryID"].ToString());
                                if (Delete_PartyCategory.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete selcted Creditor Group", "");
                            }
                        }
                    }
                    break;

                case "FMPARTIESS":
                case "FMPARTY":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // The party add dialog receives the stored party type and false as its
                        // arguments.
                        frmNewParties frm = new frmNewParties(partyType, false);
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Parties, Convert.ToInt64(master["PartyID"].ToString().ToString()));
                            if (logMSG.IsEmpty())
                            {
                                // Only PartyID is taken from the grid row; every other party field
                                // comes from a fresh lookup by that ID.
                                CydaVo.Masters.Parties new_parties = new CydaVo.Masters.Parties();
                                new_parties.PartyID = Convert.ToInt64(master["PartyID"].ToString());
                                DataSet ds = new DataSet();
                                ds = new_parties.LoadPartiesByID(Convert.ToInt64(new_parties.PartyID));
                                // When the lookup returns no table or no row, none of the fields
                                // below are set; the history entry and dialog still go ahead with
                                // only PartyID filled, so PartyName is whatever the new object
                                // starts with.
                                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    // Fields read outside the try blocks are required: a null
                                    // SalesRouteID, CreditDays or StartDate, for example, throws
                                    // and ends the whole edit before any history entry or dialog.
                                    new_parties.PartyCode = ds.Tables[0].Rows[0]["PartyCode"].ToString();
                                    new_parties.PartyName = ds.Tables[0].Rows[0]["PartyName"].ToString();
                                    new_parties.DisplayName = ds.Tables[0].Rows[0]["DisplayName"].ToString();
                                    new_parties.Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                                    new_parties.Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                                    new_parties.Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                                    new_parties.Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                                    new_parties.OfficePhone = ds.Tables[0].Rows[0]["OfficePhone"].ToString();
                                    new_parties.WorkPhone = ds.Tables[0].Rows[0]["WorkPhone"].ToString();
                                    new_parties.MobilePhone = ds.Tables[0].Rows[0]["MobilePhone"].ToString();
                                    new_parties.ContactPhone = ds.Tables[0].Rows[0]["ContactPhone"].ToString();
                                    new_parties.FaxNumber = ds.Tables[0].Rows[0]["FaxNumber"].ToString();
                                    new_parties.WebURL = ds.Tables[0].Rows[0]["WebURL"].ToString();
                                    new_parties.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                                    new_parties.SalesRouteID = Convert.ToInt64(ds.Tables[0].Rows[0]["SalesRouteID"].ToString());
                                    new_parties.BillwiseBillApplicable = bool.Parse(ds.Tables[0].Rows[0]["BillwiseBillApplicable"].ToString());
                                    new_parties.ArabicName = ds.Tables[0].Rows[0]["ArabicName"].ToString();
                                    new_parties.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"]);
                                    new_parties.PartyCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["PartyCategoryID"]);
                                    new_parties.CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0]["CreditDays"]);
                                    new_parties.CreditAmount = Convert.ToDouble(ds.Tables[0].Rows[0]["CreditAmount"]);
                                    new_parties.PriceCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["PriceCategoryID"]);
                                    new_parties.FormTypeID = Convert.ToInt64(ds.Tables[0].Rows[0]["FormTypeID"]);
                                    try
                                    {
                                        // The photo is read by column position 35, not by name, so
                                        // it depends on the column order of the returned query.
                                        // photo_aray is a field, so it is cleared first and a
                                        // party without a photo gets none.
                                        photo_aray = null;
                                        photo_aray = (byte[])ds.Tables[0].Rows[0][35];

                                    }
                                    catch (Exception)
                                    {

                                    }
                                    new_parties.PartyPhoto = photo_aray;
                                    new_parties.StartDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["StartDate"]);
                                    new_parties.ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExpiryDate"]);
                                    new_parties.IsActive = bool.Parse(ds.Tables[0].Rows[0]["IsActive"].ToString());
                                    new_parties.TaxNumber = ds.Tables[0].Rows[0]["TaxNumber"].ToString();
                                    new_parties.CSTNumber = ds.Tables[0].Rows[0]["CSTNumber"].ToString();
                                    new_parties.Stopcredit = bool.Parse(ds.Tables[0].Rows[0]["Stopcredit"].ToString());
                                    new_parties.AccGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccGroupID"]);
                                    new_parties.BankAcNumber1 = ds.Tables[0].Rows[0]["BankAcNumber1"].ToString();
                                    new_parties.BankAcName1 = ds.Tables[0].Rows[0]["BankAcName1"].ToString();
                                    new_parties.BankDetails1 = ds.Tables[0].Rows[0]["BankDetails1"].ToString();
                                    new_parties.BankAcNumber2 = ds.Tables[0].Rows[0]["BankAcNumber2"].ToString();
                                    new_parties.BankAcName2 = ds.Tables[0].Rows[0]["BankAcName2"].ToString();
                                    new_parties.BankDetails2 = ds.Tables[0].Rows[0]["BankDetails2"].ToString();
                                    new_parties.DocumentName1 = ds.Tables[0].Rows[0]["DocumentName1"].ToString();
                                    new_parties.DocumentName2 = ds.Tables[0].Rows[0]["DocumentName2"].ToString();
                                    new_parties.IsCommon = bool.Parse(ds.Tables[0].Rows[0]["IsCommon"].ToString());
                                    // Both documents share one try block, so if Document1 is null
                                    // in the database its cast fails and Document2 is not read
                                    // either, leaving both at the object's starting values.
                                    try
                                    {
                                        new_parties.Document1 = (byte[])ds.Tables[0].Rows[0]["Document1"];
                                        new_parties.Document2 = (byte[])ds.Tables[0].Rows[0]["Document2"];
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // Address, identity and tax fields are optional as a block:
                                    // the first column that is missing or will not convert stops
                                    // the rest. For example, if the result has no
                                    // Countrysubentitycode column, PartyIdType and IDNumber are
                                    // kept but that field and every one after it stay unset.
                                    try
                                    {
                                        new_parties.PartyIdType = ds.Tables[0].Rows[0]["PartyIDType"].ToString();
                                        new_parties.IDNumber = ds.Tables[0].Rows[0]["IDNumber"].ToString();
                                        new_parties.CountrySub = ds.Tables[0].Rows[0]["Countrysubentitycode"].ToString();
                                        new_parties.Country = ds.Tables[0].Rows[0]["Country"].ToString();
                                        new_parties.CitySub = ds.Tables[0].Rows[0]["Citysubentitycode"].ToString();
                                        new_parties.PostalCode = ds.Tables[0].Rows[0]["PostalCode"].ToString();
                                        new_parties.PlotId = ds.Tables[0].Rows[0]["PlotIdentification"].ToString();
                                        new_parties.BuildinNo = ds.Tables[0].Rows[0]["Buildingnumber"].ToString();
                                        new_parties.AadharNo = ds.Tables[0].Rows[0]["AadharNo"]?.ToString();
                                        new_parties.tradeName = ds.Tables[0].Rows[0]["TradeName"]?.ToString();
                                        new_parties.legalName = ds.Tables[0].Rows[0]["LegalName"]?.ToString();
                                        new_parties.PANNo = ds.Tables[0].Rows[0]["PANNo"]?.ToString();
                                        new_parties.StateName = ds.Tables[0].Rows[0]["StateName"]?.ToString();
                                        new_parties.StateCode = ds.Tables[0].Rows[0]["StateCode"]?.ToString();
                                        new_parties.RegistrationType = ds.Tables[0].Rows[0]["RegistrationType"]?.ToString();
                                        // TCSCategoryID is last in the block, so it is set only
                                        // when every optional column before it was read.
                                        new_parties.TCSCategoryID = ds.Tables[0].Rows[0]["TCSCategoryID"] == null?0: int.Parse(ds.Tables[0].Rows[0]["TCSCategoryID"].ToString());
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                // The history entry is written only after all loading, labelled
                                // with the party name read from the database.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Parties, new_parties.PartyID, new_parties.PartyName, false);
                                // The stored party type is passed to the dialog together with the
                                // filled object.
                                frmNewParties frm = new frmNewParties(new_parties, partyType);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Parties delete_Parties = new CydaVo.Masters.Parties();
                                delete_Parties.PartyID = Convert.ToInt64(master["PartyID"].ToString());
                                if (delete_Parties.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete selcted Party", "");
                            }
                        }
                    }
                    break;
                case "FMCRRC":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmCurrencies frm = new frmCurrencies();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        // RefreshForm is called directly here, which has the same effect as the
                        // refresh-button handler used by the earlier add branches.
                        RefreshForm();

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Currency IDs are converted to Int32 here, where most other kinds use
                            // Int64.
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Currencies, Convert.ToInt32(master["CurrencyID"].ToString()));
                            if (logMSG.IsEmpty())
                            {
                                CydaVo.Masters.Currencies new_Currencies = new CydaVo.Masters.Currencies();
                                new_Currencies.CurrecyID = Convert.ToInt32(master["CurrencyID"].ToString());
                                new_Currencies.CurrecyName = master["CurrencyName"].ToString();
                                new_Currencies.CurrencySymbol = master["CurrencySymbol"].ToString();
                                new_Currencies.CurrencyCode = master["CurrencyCode"].ToString();
                                new_Currencies.SubUnit = master["SubUnit"].ToString();
                                new_Currencies.SubUnitSymbol = master["SubUnitSymbol"].ToString();
                                new_Currencies.CountryID = Convert.ToInt32(master["CountryID"].ToString());
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Currencies, new_Currencies.CurrecyID, new_Currencies.CurrecyName, false);
                                frmCurrencies frm = new frmCurrencies(new_Currencies);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Currencies delete_currency = new CydaVo.Masters.Currencies();
                                delete_currency.CurrecyID = Convert.ToInt32(master["CurrencyID"].ToString());
                                if (delete_currency.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete selcted Party", "");
                            }
                        }
                    }
                    break;
                case "FMUPI":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmPrivilageCard frm = new frmPrivilageCard();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.PrivilageCard, Convert.ToInt32(master["PrivilageCardsID"].ToString()));
                            if (logMSG.IsEmpty())
                            {
                                CydaVo.Masters.PrivilageCard new_Privilage = new CydaVo.Masters.PrivilageCard();
                                new_Privilage.PrivilageCardsID = Convert.ToInt32(master["PrivilageCardsID"].ToString());
                                new_Privilage.CardNumber = master["CardNumber"].ToString();
                                new_Privilage.CardHolderName = master["CardHolderName"].ToString();
                                new_Privilage.Address1 = master["Address1"].ToString();
                                new_Privilage.Address2 = master["Address2"].ToString();
                                new_Privilage.Mobile = master["Mobile"].ToString();
                                new_Privilage.Phone = master["Phone"].ToString();
                                new_Privilage.CardType = master["CardType"].ToString();
                                // The empty string prepended turns a null column into an empty
                                // string, which Convert.ToInt32 rejects, ending the edit.
                                new_Privilage.PriceCategoryID = Convert.ToInt32("" + master["PriceCategoryID"]?.ToString());
                                new_Privilage.ActivateDate = Convert.ToDateTime(master["ActivateDate"]);
                                new_Privilage.ExpiryDate = Convert.ToDateTime(master["ExpiryDate"]);
                                // Privilege card history entries are labelled with the card
                                // number.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PrivilageCard, new_Privilage.PrivilageCardsID, new_Privilage.CardNumber, false);
                                frmPrivilageCard frm = new frmPrivilageCard(new_Privilage);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }

                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PrivilageCard delete_privilage = new CydaVo.Masters.PrivilageCard();
                                delete_privilage.PrivilageCardsID = Convert.ToInt32(master["PrivilageCardsID"].ToString());
                                if (delete_privilage.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete selcted privilage", "");
                            }
                        }
                    }
                    break;
                case "FMBLG":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmBranchLedgers frm = new frmBranchLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Edit history for branch ledgers is keyed by BranchLedgerID both when
                            // checked and when recorded.
                            string logMSG = GeneralClass.GetEditHistory(GeneralClass.TransTypes.BranchLedgers, Convert.ToInt32("" + master["BranchLedgerID"].ToString()));
                            if (logMSG.IsEmpty())
                            {
                                CydaVo.Masters.BranchLedgers new_blg = new CydaVo.Masters.BranchLedgers();
                                // Prepending an empty string makes the column text before
                                // conversion; an empty value still fails Convert.ToInt32.
                                new_blg.BranchLedgerID = Convert.ToInt32("" + master["BranchLedgerID"].ToString());
                                new_blg.RefBranchID = Convert.ToInt32("" + master["RefBranchID"].ToString());
                                new_blg.PurchaseLedgerID = Convert.ToInt32("" + master["PurchaseLedgerID"].ToString());
                                new_blg.BranchPayableLedgerID = Convert.ToInt32("" + master["BranchPayableLedgerID"].ToString());
                                new_blg.ReceivableLedgerID = Convert.ToInt32("" + master["ReceivableLedgerID"].ToString());
                                // The branch comes from the global branch value, not from the grid
                                // row.
                                new_blg.BranchID = Convert.ToInt32("" + General.BRANCHID);
                                // The history entry is labelled with RefBranchID as text instead
                                // of a name.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.BranchLedgers, new_blg.BranchLedgerID, new_blg.RefBranchID.ToString(), false);
                                frmBranchLedgers frm = new frmBranchLedgers(new_blg);
                                frm.ShowDialog();
                                if (chkAutoRefresh.Checked) RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(logMSG);
                            }
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.BranchLedgers delete_blg = new CydaVo.Masters.BranchLedgers();
                                delete_blg.BranchLedgerID = Convert.ToInt32("" + master["BranchLedgerID"].ToString());
                                // Delete also carries the global branch alongside the row's
                                // BranchLedgerID.
                                delete_blg.BranchID = Convert.ToInt32("" + General.BRANCHID);

                                if (delete_blg.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Failed to delete selcted Branch", "");
                            }
                        }
                    }
                    break;
                case "FMULG":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmUserLedgers frm = new frmUserLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // User ledgers skip the edit-history step; the three IDs come from the
                            // row and the branch from the global value, as in the branch ledger
                            // case.
                            CydaVo.Masters.UserLedgers new_blg = new CydaVo.Masters.UserLedgers();
                            new_blg.UserLedgerID = Convert.ToInt32("" + master["UserLedgerID"].ToString());
                            new_blg.LedgerID = Convert.ToInt32("" + master["LedgerID"].ToString());
                            new_blg.UserID = Convert.ToInt32("" + master["UserID"].ToString());
                            new_blg.BranchID = Convert.ToInt32("" + General.BRANCHID);

                            frmUserLedgers frm = new frmUserLedgers(new_blg);
                            frm.ShowDialog();
                            if (chkAutoRefresh.Checked) RefreshForm();
                        }
                    }
                    break;
                case "FMUPIK":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmUPI frm = new frmUPI();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // The object gets only the name, remarks, payment type and ledger from
                            // the row, and the dialog is built with a second argument of true. The
                            // grid reloads after the dialog closes whether or not auto refresh is
                            // ticked.
                            CydaVo.Masters.UPI new_work = new CydaVo.Masters.UPI();
                            new_work.UPIName = (master["UPIName"]).ToString().ToString();
                            new_work.Remarks = (master["Remarks"]).ToString().ToString();
                            new_work.PaymentTypeID = Convert.ToInt32("" + master["PaymentTypeID"].ToString());
                            new_work.LedgerID = Convert.ToInt32("" + master["LedgerID"].ToString());
                            frmUPI frm = new frmUPI(new_work, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    break;
                case "FMBC":
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmBankCards frm = new frmBankCards();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Built the same way as the FMUPIK case, from card name, remarks,
                            // ledger and payment type, and always reloaded afterwards.
                            CydaVo.Masters.BankCards new_work = new CydaVo.Masters.BankCards();
                            new_work.CardName = (master["CardName"]).ToString().ToString();
                            new_work.Remarks = (master["Remarks"]).ToString().ToString();
                            new_work.LedgerID = Convert.ToInt32("" + master["LedgerID"].ToString());
                            new_work.PaymentTypeID = Convert.ToInt32("" + master["PaymentTypeID"].ToString());
                            frmBankCards frm = new frmBankCards(new_work, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reapplies the stored grid layout and catches any exception, so a missing or unreadable
        /// layout leaves the grid as it was bound.
        /// </summary>
        public void RestoreLayout()
        {
            try
            {
                // With an empty grid code the layout lookup is skipped.
                if (GridViewCode == "")
                {
                    return;
                }
                RestoreDesign();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Fetches the saved layout through SPGetFormLayout and loads it into the grid view. Only
        /// the LAYOUTDESIGN column of the first row of the first table is used; no rows, a null
        /// value, which ToString turns into an empty string, or an empty string all leave the
        /// current layout in place, the first by way of the caught exception.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            // The layout is looked up by the global branch and the grid code together.
            var parameters = new object[,] {
                {"BRID", General.BRANCHID},
                {"DGVCODE",GridViewCode},
            };
            try
            {
                ds = DB.ExecuteQuery_SP("SPGetFormLayout", parameters);
                string layoutDesign = "";
                layoutDesign = ds.Tables[0].Rows[0]["LAYOUTDESIGN"].ToString();
                if (layoutDesign != "")
                {
                    // UTF-8 keeps every character of the saved layout before it is parsed.
                    byte[] b = System.Text.Encoding.UTF8.GetBytes(layoutDesign);
                    MemoryStream ms = new MemoryStream(b);
                    dgvMaster.RestoreLayoutFromStream(ms);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Wired to Shown in the designer code, so data loads once the window is visible: the grid
        /// is hidden and the renumber button disabled while the progress panel shows, and all three
        /// are put back after RefreshForm returns.
        /// </summary>
        private void frmMasterViewAdvancedGlobal_Shown(object sender, EventArgs e)
        {
            btnVoucherUpdate.Enabled = false;
            gdMaster.Visible = false;

            progressLoading.Visible = true;
            // Lets the window paint the progress panel before the blocking load starts; it also
            // runs any queued input, so a click already waiting is handled before the load.
            Application.DoEvents();
            // If RefreshForm throws, the steps after it do not run, so the grid stays hidden and
            // the panel stays visible.
            RefreshForm();
            progressLoading.Visible = false;
            gdMaster.Visible = true;
            btnVoucherUpdate.Enabled = true;
        }
        /// <summary>
        /// Declared order fixes the values ADD 0, EDIT 1 and DELETE 2, which Action stores as
        /// integers and which the no-selection check compares against 0; reordering the members
        /// changes both.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE,
        }

        #endregion
    }
}
