/*
 * Shows one of several accounting master lists in a DevExpress grid and opens the matching editor
 * form to add, edit or delete the selected row. A form code given at construction selects both the
 * loader in LoadDetailstoGrid and the branch taken in PerformActions, and the same code, held as
 * GridViewCode, keys the saved grid layout that RestoreDesign reads back through a stored
 * procedure. The Add, Edit and Delete buttons store an ActionToPerform value in the shared Action
 * field and then call PerformActions. PerformActions reads the first selected grid row, copies its
 * columns into a CydaVo.Masters object, and hands that object to an editor dialog or to its Delete
 * method. Data is first loaded when the window is shown, and it is reloaded after an add and, for
 * most lists, after an edit only when auto-refresh is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ZenbeVia;
using CydaVo.Masters;
using ZenbeVia.Extensions;
using JalroNia.General.Classes;
using DevExpress.Utils;

namespace JalroNia.Accounts.Masters
{
    /// <summary>
    /// Derives from the ZenbeVia master-view form, whose grid (gdMaster and its view dgvMaster),
    /// Add/Edit/Delete/Refresh buttons, auto-refresh check box, Title, FormCode and GridViewCode
    /// members are not declared in this class; this class fills those members in and drives them.
    /// </summary>
    public class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        private int FormWidth = 600;


        /// <summary>
        /// Party type passed to LoadPartiesByPartyType and to frmParties. Only the constructor that
        /// takes PartyType assigns it, so with the other constructors it stays an empty string.
        /// </summary>
        private string partyType = "";
        /// <summary>
        /// Current button action as the int value of ActionToPerform, written by each click handler
        /// immediately before PerformActions reads it. Its initial value 0 equals ADD, so a
        /// PerformActions call that no click handler preceded would take the add path.
        /// </summary>
        private int Action = 0;
        /// <summary>
        /// Kept at form level, and cleared before each party photo is read, so an unreadable photo
        /// column leaves it null.
        /// </summary>
        private byte[] photo_aray;

        /// <summary>
        /// Convert.ToInt32 turns these members into numbers by declaration order: ADD is 0, EDIT is
        /// 1 and DELETE is 2. Every comparison in this class converts the enum again instead of
        /// using literals, so reordering the members keeps the comparisons consistent with each
        /// other.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE
        }


       

        #region class functions

        /// <summary>
        /// Loads the list immediately through InitializeForm, but assigns no FormCode or
        /// GridViewCode and attaches no button Click handlers, so loading and the buttons depend on
        /// values the base form already holds. The Shown handler then loads the grid a second time.
        /// </summary>
        public frmMasterViewAdvanced()
        {
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Builds a view for one master list from its form code, with an optional caption and size.
        /// No data is loaded here; the Shown handler performs the first load once the window is
        /// visible.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // Both GridViewCode and FormCode receive Form_Code: GridViewCode keys the saved layout
            // read in RestoreDesign, and FormCode selects the cases in LoadDetailstoGrid and
            // PerformActions.
            GridViewCode = Form_Code;
            InitializeComponent();

            FormCode = Form_Code;
            // The caption comes from the argument, while LoadDetailstoGrid separately sets the
            // inherited Title member for each list.
            this.Text = Title;



            // Each right is checked on its own for this form code. For example, a user who has add
            // and edit rights but no delete right ends up with Add and Edit enabled and Delete
            // disabled.
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;

            if (!ZenbeVia.UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;

            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;



            // Zero for Width or Height keeps the size set in InitializeComponent (a client area of
            // 1223 by 514). Any other value replaces that dimension; a Width of 900, for example,
            // gives a window 900 pixels wide.
            if (Width != 0)
            {
                this.Width = Width;
                
            }

            if (Height != 0)
            {
                this.Height = Height;
            }


            // The handlers are attached here and not in InitializeComponent, so each form built
            // through this overload gets exactly one handler per button.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;

        }

        /// <summary>
        /// Same as the overload above plus the party type, which the FRM_PARTIES cases use to
        /// filter the list and to open frmParties.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string PartyType, string Title = "", int Width = 0, int Height = 0)
        {

            GridViewCode = Form_Code;
            InitializeComponent();

            FormCode = Form_Code;
            // Stored before any load runs, because the first load happens later in the Shown
            // handler and reads this field.
            partyType = PartyType;
            this.Text = Title;




            if (!ZenbeVia.UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;

            if (!ZenbeVia.UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;

            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;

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


        #region events

        /// <summary>
        /// This reload path is shared by the Refresh button and by PerformActions, which calls the
        /// handler directly with null arguments after several add dialogs close.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Any exception from the delete path, such as a missing or unparsable column in the
        /// selected row, is caught here and ends the click without a message.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores 2 (DELETE) for PerformActions to read.
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// As with delete, a failed conversion of a grid value while the edit object is built ends
        /// the click here with nothing shown to the user.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Unlike Edit and Delete, the add path runs without a try block, so an exception raised
        /// while an editor form is opened or while the grid reloads reaches the WinForms exception
        /// handling.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);

            PerformActions();
        }

        #endregion

        #region functions

        /// <summary>
        /// Called only by the parameterless constructor.
        /// </summary>
        private void InitializeForm()
        {

            RefreshForm();
        }

        /// <summary>
        /// Reloads data and layout through LoadDetailstoGrid, then moves focus back to the grid
        /// view so that keyboard navigation starts in the list.
        /// </summary>
        private void RefreshForm()
        {

            LoadDetailstoGrid();
            dgvMaster.Focus();
        }

        private void InitializeSettings()
        {

            btnAdd.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);

            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);
        }

    

        /// <summary>
        /// Chooses a loader by FormCode, binds the first table of the returned DataSet to gdMaster,
        /// sets Title and reapplies the saved column layout. Codes are compared case-sensitively,
        /// so "FRM_BR_Accounts" must match exactly. An unknown code leaves the grid's current data
        /// source and title untouched. Each loader must return at least one table, because
        /// Tables[0] is read without a check.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();

            switch(FormCode)
            {

                case "FRM_COST_CENTER":
                    //---cost centre grids

                    dataSet = new CostCenter().LoadCostCentres();
                    // RestoreLayout runs after the new data source is bound, so the saved layout
                    // is applied to the columns of the freshly bound table; every case below keeps
                    // this order.
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "ProjectorCost Centre(s)";
                    RestoreLayout();
                    break;
                    
                    
                // Branches are listed, but PerformActions has no FRM_BRANCH case, so Add, Edit and
                // Delete change nothing for this list.
                case "FRM_BRANCH":
                     // The branch list comes from a loader in JalroNia.General.Classes, while the
                     // other lists come from CydaVo.Masters types.
                     dataSet = new JalroNia.General.Classes.Branch().LoadBranchForReports();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Branches";
                    RestoreLayout();
                    break;


                case "FRM_ACC_LEDGERS":
                    ///---account ledgers grids

                     dataSet = new AccountLedgers().LoadAccLedgers();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Ledger(s)";
                    RestoreLayout();
                    break;

                case "FRM_ACCGROUPS":
                    ///---account groups grids

                    dataSet = new AccountGroups().LoadAccGroups();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Account Group(s)";
                    RestoreLayout();
                    break;


                case "FRM_DEPARTMENTS":

                    ///---Departments form

                     dataSet = new Departments().LoadDepartments();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Department(s)";
                    RestoreLayout();

                    break;


                case "FRM_VOUCHER":

                    ///---Vouchers form

                    dataSet = new Vouchers().LoadVouchers();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Voucher(s)";
                    RestoreLayout();
                    break;


                case "FRM_FINANCIAL_YEAR":


                    ///---Financial Year form

                    dataSet = new FinancialYear().LoadFinancialYear();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Financial Year(s)";
                    RestoreLayout();

                    break;


                case "FRM_PARTIES":

                     // The filter is partyType, which is empty unless the party-type constructor
                     // set it.
                     dataSet = new Parties().LoadPartiesByPartyType(partyType);
                    gdMaster.DataSource = dataSet.Tables[0];

                    // Any party type other than "CUSTOMERS" (as frmMasterViewAdvancedGlobal compares it) is titled "Suppliers".
                    if (partyType == "CUSTOMERS") { Title = "Parties"; } else { Title = "Suppliers"; }

                    RestoreLayout();

                    break;

               // Party categories are loaded like the other flat lists: one table, one title and
               // then the saved layout.
               case "FRM_PARTY_CATEGORIES":
                    dataSet = new PartyCategory().LoadPartyCategory();
                    gdMaster.DataSource= dataSet.Tables[0];
                    Title = "Party Categories";
                    RestoreLayout();
                    break;
                
                
                case "FRM_CURENCIES":

                    //-----currencies form

                    dataSet = new Currencies().LoadCurrencies();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Currencies";
                    RestoreLayout();

                    break;
                
                case "FRM_PRIVILAGE_CARD":

                    //-----privilage cards form

                    dataSet = new PrivilageCard().LoadPrivilegeCards();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Privilege Card(s)";
                    RestoreLayout();
                    break;
                
                // These codes use mixed case, and the same spelling must be passed to the
                // constructor and used in PerformActions for the case to match.
                case "FRM_BR_Accounts":

                    //-----Branch Accounts
                    dataSet = new BranchLedgers().LoadBranchLedgers();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Branch Accounts";
                    RestoreLayout();
                    break;
                
                case "FRM_USER_Accounts":

                    //-----User Accounts
                    dataSet = new UserLedgers().LoadUserLedgers();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "User Accounts";
                    RestoreLayout();
                    break;
                    
                    
                    case "FRM_UPI":
                    //-----UPI 17-10-2017
                       dataSet = new UPI().LoadUPI();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "UPI(s)";
                    RestoreLayout();
                    break;
                    
                    
                    case "FRM_BANK_CARDS":
                    //-----Bank Cards 17-10-2017
                       dataSet = new BankCards().LoadBankCards();
                    gdMaster.DataSource = dataSet.Tables[0];
                    Title = "Bank Card(s)";
                    RestoreLayout();
                    break;
            }

        }

        /// <summary>
        /// Runs the action held in Action for the current FormCode. Edit and delete need a selected
        /// row; add does not. Each branch builds a CydaVo.Masters object from the row (for parties,
        /// from a fresh database read), then either opens the editor dialog or calls Delete, and
        /// afterwards reloads the grid. Delete treats a return value above zero as success and
        /// otherwise shows a message.
        /// </summary>
        private void PerformActions(bool isEdit=false,long ID=0)
        {

            // GetSelectedRows returns row handles, and only the first handle in the array is used,
            // so when several rows are selected just that one is edited or deleted.
            int[] selectedRows = dgvMaster.GetSelectedRows();
            bool SelectedOK = false;
           DataRowView dr = null;
            // When nothing is selected, indexing the empty handle array throws, so SelectedOK ends
            // false and dr stays null.
            try
            {
                dr = (System.Data.DataRowView)dgvMaster.GetRow(selectedRows[0]);
                SelectedOK = true;
            }
            catch (Exception e)
            {
                SelectedOK = false;
            }



            // Add needs no row, so it continues with dr null. Edit and delete stop here without a
            // message when no row was read; for example, Action 1 (EDIT) with an empty selection
            // returns at this point.
            if (SelectedOK == false && Action != Convert.ToInt32(ActionToPerform.ADD))
            {
                return;
            }



            // A FormCode with no case here, such as FRM_BRANCH, matches nothing, and the call ends
            // without any action.
            switch (FormCode)
            {

                    #region----------cost centre grid actions


                case "FRM_COST_CENTER":

                    // The add dialog is modal and owned by the MDI main form. The grid reloads as
                    // soon as the dialog closes, whether or not a record was saved.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmCostCentre frm = new frmCostCentre();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        // Repeats the selection check; after the early return above, it is true
                        // whenever dr was read.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {


                            // A non-empty history string for this ID means the editor is not
                            // opened and the history is shown instead. Only an empty string lets
                            // the edit go ahead.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.CostCenter, Convert.ToInt64(dr["CCID"].ToString().ToString()));

                            if (editHistory.IsEmpty())
                            {
                                CydaVo.Masters.CostCenter objCostCentres = new CydaVo.Masters.CostCenter();

                                objCostCentres.CostCentreID = Convert.ToInt64(dr["CCID"].ToString());
                                objCostCentres.CostCentreName = dr["CCName"].ToString();
                                objCostCentres.ShortName = dr["ShortName"].ToString();
                                objCostCentres.remarks = dr["Remarks"].ToString();

                                // The history entry is written before the editor is shown, keyed
                                // by transaction type and record ID, with the record's name as its
                                // label.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.CostCenter, objCostCentres.CostCentreID, objCostCentres.CostCentreName);

                                frmCostCentre frm = new frmCostCentre(objCostCentres);
                                frm.ShowDialog();


                                // After an edit the grid reloads only when auto-refresh is
                                // checked, whereas the add path above always reloads.
                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }

                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            long id = 0;

                            id = Convert.ToInt64(dr["CCID"].ToString());

                            // Deletion asks for confirmation first; any answer other than Yes
                            // leaves both the record and the grid unchanged.
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.CostCenter obj = new CydaVo.Masters.CostCenter();
                                obj.CostCentreID = id;
                                // Delete's return value is treated as a count: above zero reloads
                                // the grid, while zero or less shows the problem message and
                                // leaves the row in the list.
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected Cost Centre.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                    }


                    break;

                    #endregion  //--------====================cost centre ends here-======================================



                #region=============---account groups grid actions

                case "FRM_ACCGROUPS":

                    // Account groups follow the cost-centre pattern, adding a per-row Deletable
                    // check on delete.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAccGroups frm = new frmAccGroups();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {


                            // Same edit-history gate as for cost centres, keyed by the AGID
                            // column.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.AccGroups, Convert.ToInt64(dr["AGID"].ToString().ToString()));

                            if (editHistory.IsEmpty())
                            {
                                CydaVo.Masters.AccountGroups objAccountGroups = new CydaVo.Masters.AccountGroups();

                                objAccountGroups.AccountGroupID = Convert.ToInt64(dr["AGID"].ToString());
                                objAccountGroups.AccountGroupName = dr["AGName"].ToString();
                                objAccountGroups.ShortName = dr["ShortName"].ToString();
                                objAccountGroups.ArabicName = dr["ArabicName"].ToString();


                                // When ParentAGID is DBNull, ToString gives an empty string and
                                // Convert.ToInt64 throws; the empty catch then leaves
                                // ParentGroupID at its default and the edit continues.
                                try
                                {
                                    objAccountGroups.ParentGroupID = Convert.ToInt64(dr["ParentAGID"].ToString());
                                }
                                catch (Exception ex)
                                { }

                                objAccountGroups.Remarks = dr["Remarks"].ToString();
                                // Flag columns go through their string form, so Convert.ToBoolean
                                // accepts "True" or "False" in any letter case. A DBNull flag
                                // yields an empty string, which throws and ends the edit through
                                // the click handler's catch.
                                objAccountGroups.Editable = Convert.ToBoolean(dr["Editable"].ToString());
                                objAccountGroups.Deletable = Convert.ToBoolean(dr["Deletable"].ToString());
                                objAccountGroups.Isprotected = Convert.ToBoolean(dr["IsProtected"].ToString());
                                objAccountGroups.ShowSummaryInTb = Convert.ToBoolean(dr["ShowSummaryInTB"].ToString());
                                objAccountGroups.Common = Convert.ToBoolean(dr["IsCommon"].ToString());
                                // DisplayOrder must parse as a whole Int32; an empty cell throws
                                // here in the same way.
                                objAccountGroups.DisplayOrder = Convert.ToInt32(dr["DisplayOrder"].ToString());
                                objAccountGroups.ReasonforModification = dr["ReasonForModification"].ToString();


                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.AccGroups, objAccountGroups.AccountGroupID, objAccountGroups.AccountGroupName);

                                frmAccGroups frm = new frmAccGroups(objAccountGroups);
                                frm.ShowDialog();


                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }


                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // The row's own Deletable flag gates the delete. A false value shows a
                            // message and skips the confirmation, and an empty value makes
                            // bool.Parse throw, which the click handler absorbs.
                            if (bool.Parse(dr["Deletable"].ToString()))
                            {
                                long id = 0;

                                id = Convert.ToInt64(dr["AGID"].ToString());

                                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.AccountGroups obj = new CydaVo.Masters.AccountGroups();
                                    obj.AccountGroupID = id;
                                    if (obj.Delete() > 0)
                                        RefreshForm();
                                    else
                                        ZenbeVia.General.ShowMessageBox("Problem in deleting selected A/C Group.", "Problem in delete", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                            } else

                                ZenbeVia.General.ShowMessageBox("This item is not deletable", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }


                    break;
                #endregion //=======##############################-account groups grid actions ends here-=================================================


                #region--------=====account ledgers grid actions



                case "FRM_ACC_LEDGERS":

                    // Ledgers add the same way as groups: a modal dialog owned by the MDI form,
                    // followed by an unconditional reload.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAccLedgers frm = new frmAccLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);



                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // The edit-history check runs before the IsEditable check below, so a
                            // ledger that already has history shows that history even when it is
                            // marked not editable.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.AccLedgers, Convert.ToInt64(dr["ALID"].ToString().ToString()));

                            if (editHistory.IsEmpty())
                            {

                                // Ledgers marked not editable stop here with a message, and no
                                // history entry is written for them.
                                if (bool.Parse(dr["IsEditable"].ToString()))
                                {
                                    CydaVo.Masters.AccountLedgers objAccLedgers = new CydaVo.Masters.AccountLedgers();

                                    objAccLedgers.LedgerID = Convert.ToInt64(dr["ALID"].ToString());
                                    objAccLedgers.LedgerName = dr["ALName"].ToString();
                                    // PrimaryAGID is converted with Convert.ToInt32, so a value
                                    // outside Int32 range throws OverflowException.
                                    objAccLedgers.AccGroupID = Convert.ToInt32(dr["PrimaryAGID"].ToString());
                                    objAccLedgers.LedgerCode = dr["Code"].ToString();
                                    objAccLedgers.AliasName = dr["AliasName"].ToString();
                                    objAccLedgers.Editable = Convert.ToBoolean(dr["IsEditable"].ToString());
                                    objAccLedgers.IsBillwiseApplicable = Convert.ToBoolean(dr["IsBillwiseApplicable"].ToString());
                                    objAccLedgers.Deletable = Convert.ToBoolean(dr["IsDeletable"].ToString());
                                    objAccLedgers.IsActive = Convert.ToBoolean(dr["IsActive"].ToString());
                                    objAccLedgers.remarks = dr["Remarks"].ToString();
                                    objAccLedgers.IsCommon = Convert.ToBoolean(dr["IsCommon"].ToString());
                                    objAccLedgers.ArabicName = dr["ArabicName"].ToString();
                                    // Set to a fixed false; it is not read from the row.
                                    objAccLedgers.IsIncomeLedger = false;
                                    objAccLedgers.IsCostCentreApplicable = Convert.ToBoolean(dr["IsCCApplicable"].ToString());

                                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.AccLedgers, objAccLedgers.LedgerID, objAccLedgers.LedgerName);

                                    frmAccLedgers frm = new frmAccLedgers(objAccLedgers);
                                    frm.ShowDialog();


                                    if (chkAutoRefresh.Checked)
                                        RefreshForm();
                                }
                                else
                                    ZenbeVia.General.ShowMessageBox("This item is not editable", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }



                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Ledgers use the IsDeletable column, not the Deletable column that
                            // account groups use.
                            if (bool.Parse(dr["IsDeletable"].ToString()))
                            {
                                long id = 0;

                                id = Convert.ToInt64(dr["ALID"].ToString());

                                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.AccountLedgers objAccLedgers = new CydaVo.Masters.AccountLedgers();

                                    objAccLedgers.LedgerID = Convert.ToInt64(dr["ALID"].ToString());

                                    if (objAccLedgers.Delete() > 0)
                                        RefreshForm();
                                    else
                                        ZenbeVia.General.ShowMessageBox("Problem in deleting selected Account Ledger.", "Problem in delete", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                            }
                            else
                                ZenbeVia.General.ShowMessageBox("This item is not deletable", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }


                    break;

                #endregion  ////------------==========acc ledgers grid actions ends here=============--------



                #region----voucher grid code

                // Vouchers have no edit-history check, and their add dialog is shown without an
                // Owner.
                case "FRM_VOUCHER":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmVoucher frm = new frmVoucher();

                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            CydaVo.Masters.Vouchers objVoucher = new CydaVo.Masters.Vouchers();

                            objVoucher.VoucherID = Convert.ToInt64(dr["VID"].ToString());
                            objVoucher.FormType = dr["FormType"].ToString();
                            objVoucher.VoucherType = dr["VType"].ToString();
                            objVoucher.LastVoucherPrefix = dr["LastVoucherPrefix"].ToString();
                            // LastVoucherNumber must be a whole Int32. A decimal string such as
                            // "12.0" makes Convert.ToInt32(string) throw.
                            objVoucher.LastVoucherNumber = Convert.ToInt32(dr["LastVoucherNumber"].ToString());
                            objVoucher.Descriptions = dr["description"].ToString();
                            objVoucher.PrintDesignFileName = dr["PrintDesignFile"].ToString();
                            // IsDefaultVoucher goes through its string form, so only "True" or
                            // "False" text converts.
                            objVoucher.isDefault = Convert.ToBoolean(dr["IsDefaultVoucher"].ToString());

                            frmVoucher frm = new frmVoucher(objVoucher);
                            frm.ShowDialog();


                            if (chkAutoRefresh.Checked)
                                RefreshForm();

                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                    }


                    break;

                #endregion





                #region---------financial year grid actions

                // Financial years skip the edit-history check on edit.
                case "FRM_FINANCIAL_YEAR":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmFinancialYear frm = new frmFinancialYear();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            CydaVo.Masters.FinancialYear objFinancialYear = new CydaVo.Masters.FinancialYear();

                            objFinancialYear.FinancialYearID = Convert.ToInt64(dr["FinancialYearID"].ToString());
                            // DateFrom is parsed from its string form using the current culture,
                            // while DateTo is converted directly from the cell object. Both end as
                            // DateTime, but only DateFrom depends on the text round trip.
                            objFinancialYear.DateFrom = Convert.ToDateTime(dr["DateFrom"].ToString());
                            objFinancialYear.DateTo = Convert.ToDateTime(dr["DateTo"]);
                            objFinancialYear.FStatus = dr["FStatus"].ToString();
                            objFinancialYear.Remarks = dr["Remarks"].ToString();
                            // PrevStockValue is also parsed from text, so the current culture's
                            // decimal separator applies.
                            objFinancialYear.PrevStockValue = Convert.ToDouble(dr["PrevStockValue"].ToString());
                            objFinancialYear.VisibleOnStartUp = Convert.ToBoolean(dr["VisibleOnStartup"].ToString());



                            frmFinancialYear frm = new frmFinancialYear(objFinancialYear);
                            frm.ShowDialog();


                            if (chkAutoRefresh.Checked)
                                RefreshForm();
                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Deletion uses the same confirm-then-Delete pattern, keyed by
                            // FinancialYearID.
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.FinancialYear obj = new CydaVo.Masters.FinancialYear();
                                obj.FinancialYearID = Convert.ToInt64(dr["FinancialYearID"].ToString());
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected Cost Centre.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                    }


                    break;
                #endregion

                    #region ---------Departments grids actions

                case "FRM_DEPARTMENTS":

                    // Departments open as a non-modal MDI child through Show, so control returns
                    // immediately and no reload follows. A new department appears only after the
                    // Refresh button or a later reload.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmDepartments frm = new frmDepartments();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();



                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        // Department edits skip the history check and copy four columns from the
                        // row.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            CydaVo.Masters.Departments objDepartment = new CydaVo.Masters.Departments();

                            objDepartment.DepartmentID = Convert.ToInt64(dr["DepartmentID"].ToString());
                            objDepartment.DepartmentName = dr["DepartmentName"].ToString();
                            objDepartment.ShortName = dr["ShortName"].ToString();
                            objDepartment.remarks = dr["Remarks"].ToString();

                            frmDepartments frm = new frmDepartments(objDepartment);
                            frm.ShowDialog();


                            if (chkAutoRefresh.Checked)
                                RefreshForm();
                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {

                                CydaVo.Masters.Departments obj = new CydaVo.Masters.Departments();
                                obj.DepartmentID = Convert.ToInt64(dr["DepartmentID"].ToString());
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected Department.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                    }

                    break;
                #endregion

                #region-------------partiescategories grids actions


                // Party categories use the history gate on edit and the plain confirm-then-Delete
                // pattern.
                case "FRM_PARTY_CATEGORIES":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmPartyCategory frm = new frmPartyCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.PartyCategory, Convert.ToInt64(dr["PCID"].ToString().ToString()));

                            if (editHistory.IsEmpty())
                            {

                                CydaVo.Masters.PartyCategory objAccGroups = new CydaVo.Masters.PartyCategory();

                                objAccGroups.PartyCategoryID = Convert.ToInt64(dr["PCID"].ToString());
                                objAccGroups.PartyCategoryName = dr["PCName"].ToString();
                                objAccGroups.remarks = dr["Remarks"].ToString();
                                // PartyColor is passed to the editor as the stored text,
                                // unconverted.
                                objAccGroups.PartyColor = dr["PartyColor"].ToString();


                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PartyCategory, objAccGroups.PartyCategoryID, objAccGroups.PartyCategoryName);

                                frmPartyCategory frm = new frmPartyCategory(objAccGroups);
                                frm.ShowDialog();


                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }


                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PartyCategory obj = new CydaVo.Masters.PartyCategory();
                                obj.PartyCategoryID = Convert.ToInt64(dr["PCID"].ToString());
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected Party Category.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                    }


                    break;
                #endregion

                #region-----parties grid-----

                // The add form receives partyType, so it starts with the same type the list is
                // filtered by.
                case "FRM_PARTIES":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmParties frm = new frmParties(partyType);
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {







                            // The history check uses the PartyID from the grid row.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Parties, Convert.ToInt64(dr["PartyID"].ToString().ToString()));

                            if (editHistory.IsEmpty())
                            {


                               


                                

                                // Only PartyID comes from the grid row. Every other field is
                                // reloaded by LoadPartiesByID, so the editor sees database values
                                // even when the grid shows older data.
                                CydaVo.Masters.Parties objParty = new CydaVo.Masters.Parties();

                                objParty.PartyID = Convert.ToInt64(dr["PartyID"].ToString());

                                DataSet dsPartyDetails = new DataSet();

                                dsPartyDetails = objParty.LoadPartiesByID(Convert.ToInt64(objParty.PartyID));
                                // If the lookup returns no table or no row, the fields below stay
                                // unset and the editor opens with only PartyID filled; the history
                                // entry is then written with that unset PartyName.
                                if(dsPartyDetails.Tables.Count>0 && dsPartyDetails.Tables[0].Rows.Count>0){

                                    objParty.PartyCode = dsPartyDetails.Tables[0].Rows[0]["PartyCode"].ToString();
                                    objParty.PartyName = dsPartyDetails.Tables[0].Rows[0]["PartyName"].ToString();
                                    objParty.DisplayName = dsPartyDetails.Tables[0].Rows[0]["DisplayName"].ToString();
                                    objParty.Address1 = dsPartyDetails.Tables[0].Rows[0]["Address1"].ToString();
                                    objParty.Address2 = dsPartyDetails.Tables[0].Rows[0]["Address2"].ToString();
                                    objParty.Address3 = dsPartyDetails.Tables[0].Rows[0]["Address3"].ToString();
                                    objParty.Address4 = dsPartyDetails.Tables[0].Rows[0]["Address4"].ToString();
                                    objParty.OfficePhone = dsPartyDetails.Tables[0].Rows[0]["OfficePhone"].ToString();
                                    objParty.WorkPhone = dsPartyDetails.Tables[0].Rows[0]["WorkPhone"].ToString();
                                    objParty.MobilePhone = dsPartyDetails.Tables[0].Rows[0]["MobilePhone"].ToString();
                                    objParty.ContactPhone = dsPartyDetails.Tables[0].Rows[0]["ContactPhone"].ToString();
                                    objParty.FaxNumber = dsPartyDetails.Tables[0].Rows[0]["FaxNumber"].ToString();
                                    objParty.WebURL = dsPartyDetails.Tables[0].Rows[0]["WebURL"].ToString();
                                    objParty.Email = dsPartyDetails.Tables[0].Rows[0]["Email"].ToString();
                                    // SalesRouteID is converted from its text form, so an empty
                                    // value throws FormatException and the click handler ends the
                                    // edit.
                                    objParty.SalesRouteID = Convert.ToInt64(dsPartyDetails.Tables[0].Rows[0]["SalesRouteID"].ToString());
                                    objParty.BillwiseBillApplicable = bool.Parse(dsPartyDetails.Tables[0].Rows[0]["BillWiseBillApplicable"].ToString());
                                    objParty.ArabicName = dsPartyDetails.Tables[0].Rows[0]["ArabicName"].ToString();
                                    // These ID and amount columns are converted directly from the
                                    // cell object, so a DBNull cell throws InvalidCastException,
                                    // which the click handler catches.
                                    objParty.LedgerID = Convert.ToInt64(dsPartyDetails.Tables[0].Rows[0]["LedgerID"]);
                                    objParty.PartyCategoryID = Convert.ToInt64(dsPartyDetails.Tables[0].Rows[0]["PartyCategoryID"]);
                                    objParty.CreditDays = Convert.ToInt32(dsPartyDetails.Tables[0].Rows[0]["CreditDays"]);
                                    objParty.CreditAmount = Convert.ToDouble(dsPartyDetails.Tables[0].Rows[0]["CreditAmount"]);
                                    objParty.PriceCategoryID = Convert.ToInt64(dsPartyDetails.Tables[0].Rows[0]["PriceCategoryID"]);
                                    objParty.FormTypeID = Convert.ToInt64(dsPartyDetails.Tables[0].Rows[0]["FormTypeID"]);
                                    photo_aray = null;
                                    try
                                    {
                                        // Read by column position 35, not by name. A change in the
                                        // column order of the party query changes which value this
                                        // cast reads, and a failed cast leaves photo_aray null.
                                        photo_aray = (byte[])(dsPartyDetails.Tables[0].Rows[0][35]);
                                    }
                                    catch (Exception ex)
                                    { }
                                    objParty.PartyPhoto = photo_aray;
                                    // StartDate and ExpiryDate are converted directly from the
                                    // cell object, so a DBNull date ends the edit in the same way.
                                    objParty.StartDate = Convert.ToDateTime(dsPartyDetails.Tables[0].Rows[0]["StartDate"]);
                                    objParty.ExpiryDate = Convert.ToDateTime(dsPartyDetails.Tables[0].Rows[0]["ExpiryDate"]);
                                    objParty.IsActive = bool.Parse(dsPartyDetails.Tables[0].Rows[0]["IsActive"].ToString());
                                    // TaxNumber is filled from the TINNumber column.
                                    objParty.TaxNumber = dsPartyDetails.Tables[0].Rows[0]["TINNumber"].ToString();
                                    objParty.CSTNumber = dsPartyDetails.Tables[0].Rows[0]["CSTNumber"].ToString();
                                    objParty.Stopcredit = bool.Parse(dsPartyDetails.Tables[0].Rows[0]["Stopcredit"].ToString());
                                    objParty.AccGroupID =Convert.ToInt64(dsPartyDetails.Tables[0].Rows[0]["AGID"]);
                                    objParty.BankAcNumber1 = dsPartyDetails.Tables[0].Rows[0]["BankAcNumber1"].ToString();
                                    objParty.BankAcName1 = dsPartyDetails.Tables[0].Rows[0]["BankAcName1"].ToString();
                                    objParty.BankDetails1 = dsPartyDetails.Tables[0].Rows[0]["BankDetails1"].ToString();
                                    objParty.BankAcNumber2 = dsPartyDetails.Tables[0].Rows[0]["BankAcNumber2"].ToString();
                                    objParty.BankAcName2 = dsPartyDetails.Tables[0].Rows[0]["BankAcName2"].ToString();
                                    objParty.BankDetails2 = dsPartyDetails.Tables[0].Rows[0]["BankDetails2"].ToString();
                                    objParty.DocumentName1 = dsPartyDetails.Tables[0].Rows[0]["DocumentName1"].ToString();
                                    objParty.DocumentName2 = dsPartyDetails.Tables[0].Rows[0]["DocumentName2"].ToString();
                                    objParty.IsCommon =bool.Parse(dsPartyDetails.Tables[0].Rows[0]["IsCommon"].ToString());

                                    // Both document casts share one try block. If Document1 is
                                    // DBNull its cast throws and Document2 is never read, so both
                                    // stay unset on the new object.
                                    try
                                    {
                                        objParty.Document1 = (byte[])(dsPartyDetails.Tables[0].Rows[0]["Document1"]);
                                        objParty.Document2 = (byte[])(dsPartyDetails.Tables[0].Rows[0]["Document2"]);
                                    }
                                    catch (Exception ex)
                                    { }

                                    // These nine columns are read in one try block, and the first
                                    // missing column or failed conversion skips the rest. A null
                                    // CostCenterId leaves only CostCentreId unset because it comes
                                    // last, while a missing PartyIDType column leaves all nine
                                    // unset.
                                    try
                                    {
                                        objParty.PartyIdType = dsPartyDetails.Tables[0].Rows[0]["PartyIDType"].ToString();
                                        objParty.IDNumber = dsPartyDetails.Tables[0].Rows[0]["IDNumber"].ToString();
                                        objParty.CountrySub = dsPartyDetails.Tables[0].Rows[0]["CountrySub"].ToString();
                                        objParty.Country = dsPartyDetails.Tables[0].Rows[0]["Country"].ToString();
                                        objParty.CitySub = dsPartyDetails.Tables[0].Rows[0]["CitySub"].ToString();
                                        objParty.PostalCode = dsPartyDetails.Tables[0].Rows[0]["PostalCode"].ToString();
                                        objParty.PlotId = dsPartyDetails.Tables[0].Rows[0]["PlotId"].ToString();
                                        objParty.BuildinNo = dsPartyDetails.Tables[0].Rows[0]["BuildinNo"].ToString();
                                        objParty.CostCentreId = Convert.ToInt32(dsPartyDetails.Tables[0].Rows[0]["CostCenterId"].ToString());
                                    }
                                    catch (Exception ex)
                                    { }


                                }




                                // The history entry is written whether or not the detail row was
                                // found.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Parties, objParty.PartyID, objParty.PartyName);




                                // frmParties receives both the loaded object and partyType.
                                frmParties frm = new frmParties(objParty, partyType);
                                frm.ShowDialog();


                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);

                            }

                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Parties obj = new CydaVo.Masters.Parties();
                                obj.PartyID = Convert.ToInt64(dr["PartyID"].ToString());
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected Party.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                    }


                    break;

                #endregion




                #region---currency grid menu

                // As with departments, the add form is a non-modal MDI child, so no reload runs
                // when it closes.
                case "FRM_CURENCIES":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmCurrencies frm = new frmCurrencies();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();





                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {




                            // Currency IDs are converted with Convert.ToInt32 in both the history
                            // lookup and the object, while most other masters here use Int64.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Currencies, Convert.ToInt32(dr["CURR_ID"].ToString().ToString()));

                            if (editHistory.IsEmpty())
                            {
                                CydaVo.Masters.Currencies objCurrencies = new CydaVo.Masters.Currencies();

                                objCurrencies.CurrecyID = Convert.ToInt32(dr["CURR_ID"].ToString());
                                objCurrencies.CurrecyName = dr["CURR_NAME"].ToString();
                                objCurrencies.CurrencySymbol = dr["CURR_SYM"].ToString();
                                objCurrencies.CurrencyCode = dr["CURR_CODE"].ToString();
                                objCurrencies.SubUnit = dr["SUB_UNIT"].ToString();
                                objCurrencies.SubUnitSymbol = dr["SUB_SYM"].ToString();
                                // COUNTRY_ID must parse as an Int32; an empty cell throws and ends
                                // the edit.
                                objCurrencies.CountryID = Convert.ToInt32(dr["COUNTRY_ID"].ToString());



                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Currencies, objCurrencies.CurrecyID, objCurrencies.CurrecyName);



                                frmCurrencies frm = new frmCurrencies(objCurrencies);
                                frm.ShowDialog();


                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }

                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Currencies obj = new CydaVo.Masters.Currencies();
                                obj.CurrecyID = Convert.ToInt32(dr["CURR_ID"].ToString());
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected Currency.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }

                        }
                    }


                    break;


                #endregion



                    #region---------privilage card grids action code


                // Privilege cards reload through RefreshForm directly after an add, which has the
                // same effect as the Refresh button.
                case "FRM_PRIVILAGE_CARD":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmPrivilageCard frm = new frmPrivilageCard();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();



                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            

                            // The history lookup uses an Int32 conversion of PrivilageCardsID.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.PrivilageCard, Convert.ToInt32(dr["PrivilageCardsID"].ToString()));

                            if (editHistory.IsEmpty())
                            {

                                CydaVo.Masters.PrivilageCard objPrivilageCard = new CydaVo.Masters.PrivilageCard();

                                objPrivilageCard.PrivilageCardsID = Convert.ToInt32(dr["PrivilageCardsID"].ToString());
                                objPrivilageCard.CardNumber = dr["CardNumber"].ToString();
                                objPrivilageCard.CardHolderName = dr["CardHolderName"].ToString();
                                objPrivilageCard.Address1 = dr["Address1"].ToString();
                                objPrivilageCard.Address2 = dr["Address2"].ToString();
                                objPrivilageCard.Mobile = dr["Mobile"].ToString();
                                objPrivilageCard.Phone = dr["Phone"].ToString();
                                objPrivilageCard.CardType = dr["CardType"].ToString();
                                // Prefixing "0" turns an empty or DBNull cell into "0", so
                                // PriceCategoryID becomes 0 instead of throwing. A value of "7"
                                // becomes "07" and still parses to 7.
                                objPrivilageCard.PriceCategoryID = Convert.ToInt32("0" + dr["PriceCategoryID"]?.ToString());
                                objPrivilageCard.ActivateDate = Convert.ToDateTime(dr["ActivateDate"]);
                                objPrivilageCard.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);



                                // The card number, not the holder's name, is used as the history
                                // label.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PrivilageCard, objPrivilageCard.PrivilageCardsID, objPrivilageCard.CardNumber);


                                frmPrivilageCard frm = new frmPrivilageCard(objPrivilageCard);
                                frm.ShowDialog();


                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }

                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {



                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PrivilageCard obj = new CydaVo.Masters.PrivilageCard();
                                obj.PrivilageCardsID = Convert.ToInt32(dr["PrivilageCardsID"].ToString());


                                // The failure message for privilege cards points to dependencies
                                // and database logs instead of naming the record type.
                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("There is a problem in deleting. Please check dependancies or database logs.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);



                            }

                        }
                    }



                                   
                    break;


                #endregion





                #region--BRanch Accounts
                case "FRM_BR_Accounts":

                   
                    // Branch accounts add through a modal dialog owned by the MDI form and then
                    // reload unconditionally.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmBranchLedgers frm = new frmBranchLedgers();

                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();




                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            // With the "0" prefix, an empty BranchLedgerID looks up history for ID
                            // 0 instead of throwing.
                            string editHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.BranchLedgers, Convert.ToInt32("0" + dr["BranchLedgerID"].ToString()));

                            if (editHistory.IsEmpty())
                            {
                                CydaVo.Masters.BranchLedgers objBranchAccounts = new CydaVo.Masters.BranchLedgers();

                                // Each ID column uses the "0" prefix so that empty cells become 0;
                                // with ABranchID DBNull, for example, RefBranchID is 0.
                                objBranchAccounts.BranchLedgerID = Convert.ToInt32("0" + dr["BranchLedgerID"].ToString());
                                objBranchAccounts.RefBranchID = Convert.ToInt32("0" + dr["ABranchID"].ToString());
                                objBranchAccounts.PurchaseLedgerID = Convert.ToInt32("0" + dr["PurchaseLedgerID"].ToString());
                                objBranchAccounts.BranchPayableLedgerID = Convert.ToInt32("0" + dr["BranchPayableLedgerID"].ToString());
                                objBranchAccounts.ReceivableLedgerID = Convert.ToInt32("0" + dr["ReceivableLedgerID"].ToString());
                                // BranchID comes from the current value of
                                // ZenbeVia.General.BRANCHID, not from the row, so the editor
                                // receives the active branch.
                                objBranchAccounts.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);

                                // The referenced branch ID, as text, is the history label for this
                                // entry.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.BranchLedgers, objBranchAccounts.BranchLedgerID,objBranchAccounts.RefBranchID.ToString());

                                frmBranchLedgers frm = new frmBranchLedgers(objBranchAccounts);
                                frm.ShowDialog();


                                if (chkAutoRefresh.Checked)
                                    RefreshForm();
                            }else
                            {
                                ZenbeVia.General.ShowEditHistory(editHistory);
                            }


                        }


                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.BranchLedgers obj = new CydaVo.Masters.BranchLedgers();
                                // On delete the ID has no "0" prefix, so an empty BranchLedgerID
                                // throws FormatException, which the delete click handler catches.
                                obj.BranchLedgerID =Convert.ToInt32(dr["BranchLedgerID"].ToString());
                                // The "0" prefix here guards the branch value in the same way as
                                // in the edit path.
                                obj.BranchID =Convert.ToInt32("0" + ZenbeVia.General.BRANCHID.ToString());

                                if (obj.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Problem in deleting selected report.", "Problem in delete", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }


                        }
                    }


                    break;
                #endregion



                #region--User Accounts
                // User accounts have add and edit branches only, so a Delete click reaches this
                // case and does nothing. Edits also skip the history check.
                case "FRM_USER_Accounts":
                   
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmUserLedgers frm = new frmUserLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();




                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            CydaVo.Masters.UserLedgers objUserAccounts = new CydaVo.Masters.UserLedgers();

                            // The "0" prefix maps empty ID cells to 0, as for branch accounts.
                            objUserAccounts.UserLedgerID =Convert.ToInt32("0" + dr["UserLedgerID"].ToString());
                            objUserAccounts.LedgerID =Convert.ToInt32("0" + dr["LedgerID"].ToString());
                            objUserAccounts.UserID =Convert.ToInt32("0" + dr["UserID"].ToString());
                            // As in branch accounts, the branch is taken from
                            // ZenbeVia.General.BRANCHID, not from the row.
                            objUserAccounts.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                            
                            frmUserLedgers frm = new frmUserLedgers(objUserAccounts);
                            frm.ShowDialog();


                            if (chkAutoRefresh.Checked)
                                RefreshForm();
                        }


                    }
                    
                    break;
                    #endregion


                         #region---UPI

                // UPI entries have add and edit branches only. Both reload unconditionally, and
                // edits ignore the auto-refresh box.
                case "FRM_UPI":
                   
                       if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmUPI frm = new frmUPI();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();




                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            // No record ID is set on objUPI; only the four columns below are
                            // copied from the row, and true is passed as the editor's second
                            // argument.
                            CydaVo.Masters.UPI objUPI = new CydaVo.Masters.UPI();
                            
                            objUPI.UPIName= dr["UPIName"].ToString().ToString();
                            objUPI.Remarks= dr["Remarks"].ToString().ToString();
                            objUPI.PaymentTypeID = Convert.ToInt32("0" + dr["PaymentTypeID"].ToString());
                            objUPI.LedgerID =Convert.ToInt32("0" + dr["LedgerID"].ToString());
                            
                            frmUPI frm = new frmUPI(objUPI, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }


                    }
                    break;
                    

                    #endregion
                    
                    #region---Bank Cards

                // Bank cards mirror the UPI case: no delete branch, unconditional reloads, and an
                // edit object built without a record ID.
                case "FRM_BANK_CARDS":

                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmBankCards frm = new frmBankCards();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();




                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {

                            CydaVo.Masters.BankCards objBankCard = new CydaVo.Masters.BankCards();

                            objBankCard.CardName = dr["CardName"].ToString().ToString();
                            objBankCard.Remarks = dr["Remarks"].ToString().ToString();
                            // LedgerID and PaymentTypeID use the "0" prefix, so empty cells become
                            // 0.
                            objBankCard.LedgerID = Convert.ToInt32("0" + dr["LedgerID"].ToString());
                            objBankCard.PaymentTypeID = Convert.ToInt32("0" + dr["PaymentTypeID"].ToString());

                            frmBankCards frm = new frmBankCards(objBankCard, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }


                    }
                    break;


                    #endregion
            }







        }

        /// <summary>
        /// Reapplies the saved grid layout. An empty GridViewCode skips the database lookup, and
        /// any exception from RestoreDesign is caught here, so a layout problem leaves the grid
        /// with its data and its current layout.
        /// </summary>
        public void RestoreLayout()
        {

            try
            {
                if (GridViewCode == "")
                {
                    return;
                }

                RestoreDesign();
            }
            catch (Exception ex)
            {


                
            }
        }

        /// <summary>
        /// Fetches the stored layout for the current branch and GridViewCode through
        /// spx_General_Get_GridConfiguration, and applies the ConfigurationString from the first
        /// returned row to dgvMaster.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();

            // The parameters are name and value pairs in a two-dimensional array: the current
            // branch from ZenbeVia.General.BRANCHID, and the layout key.
            object[,] param = { { "BranchID", ZenbeVia.General.BRANCHID }, { "FormCode", GridViewCode } };

            try
            {
                ds = DB.ExecuteQuery_SP("spx_General_Get_GridConfiguration", param);


                string designFromDB = "";

                // When no rows come back, Rows[0] throws and the catch below leaves the current
                // layout in place.
                designFromDB = ds.Tables[0].Rows[0]["ConfigurationString"].ToString();

                // An empty string means no layout has been saved for this branch and code, so the
                // grid keeps the layout it already has.
                if (designFromDB != "")
                {
                    // Encoding.UTF8 keeps every character in the stored layout, so captions come
                    // back as they were saved.
                    byte[] rawData = System.Text.Encoding.UTF8.GetBytes(designFromDB);

                    // The stream wraps the encoded bytes starting at position 0, which is where
                    // RestoreLayoutFromStream begins reading.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(rawData);

                    dgvMaster.RestoreLayoutFromStream(stream);
                }



            }
            catch (Exception ex)
            { }

        }

        #endregion  
      

        /// <summary>
        /// Performs the first data load once the window is visible: it hides the grid, shows the
        /// progress panel, loads, and then restores both. btnVoucherUpdate stays disabled for the
        /// duration so it cannot act while the grid is hidden or partly loaded.
        /// </summary>
        private void frmMasterViewAdvanced_Shown(object sender, EventArgs e)
        {
            btnVoucherUpdate.Enabled = false;
            gdMaster.Visible = false;
            progressLoading.Visible = true;
            // Lets the progress panel paint before RefreshForm blocks the UI thread with the
            // database load; without it the panel would not appear until the load had finished.
            Application.DoEvents();
            RefreshForm();
            progressLoading.Visible = false;
            gdMaster.Visible = true;
            btnVoucherUpdate.Enabled = true; 
        }
        /// <summary>
        /// Standard designer disposal: components is disposed only on an explicit Dispose call, and
        /// the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Overlay made visible only while the Shown handler loads data.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressLoading;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Designer setup that adds the progress panel (hidden, with a transparent background) and
        /// wires the Shown handler. The SetChildIndex calls bring chkAutoRefresh and then
        /// progressLoading to the front of the z-order, so the progress panel draws above the grid
        /// and the check box.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressLoading
            // 
            this.progressLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressLoading.Appearance.Options.UseBackColor = true;
            this.progressLoading.BarAnimationElementThickness = 2;
            this.progressLoading.Caption = "Loading...";
            this.progressLoading.Description = "Please Wait...";
            this.progressLoading.Location = new System.Drawing.Point(247, 176);
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Size = new System.Drawing.Size(147, 46);
            this.progressLoading.TabIndex = 20;
            this.progressLoading.Text = "progressPanel1";
            this.progressLoading.Visible = false;
            // 
            // frmMasterViewAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1223, 514);
            this.Controls.Add(this.progressLoading);
            this.Name = "frmMasterViewAdvanced";
            this.Text = "management";
            this.Shown += new System.EventHandler(this.frmMasterViewAdvanced_Shown);
            this.Controls.SetChildIndex(this.chkAutoRefresh, 0);
            this.Controls.SetChildIndex(this.progressLoading, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
