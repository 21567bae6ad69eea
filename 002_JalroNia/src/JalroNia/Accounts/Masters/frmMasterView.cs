/*
 * Lists and maintains one kind of accounting master record, chosen by a form code string, inside a
 * shared master-list window. A constructor stores the code, and RefreshForm fills the grid through
 * the matching record class. The Add, Edit and Delete handlers set the Action field and then call
 * PerformActions. PerformActions switches on the same code, copies the selected row's cells into a
 * record object, and then either opens that record's entry dialog or calls its Delete, reloading
 * the grid afterwards. Search text either selects the first matching row or hides rows that don't
 * match, and the summary check box toggles extra columns. UserRights decides which of the three
 * buttons are enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;

namespace JalroNia.Accounts.Masters
{
    /// <summary>
    /// Relies on the base window for dgvMaster, the search controls, the button toolbar and
    /// FormCode. This class adds the per-code loading, the add, edit and delete dispatch, and the
    /// column layout.
    /// </summary>
    public class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {
        private int FormWidth = 600;
        /// <summary>
        /// Party type given to the third constructor. It filters the Party_Master_Customer list and
        /// is passed to the party dialog on add and edit; it stays empty for the other two
        /// constructors.
        /// </summary>
        private string partyType = "";
        /// <summary>
        /// Holds the int value of an ActionToPerform member. Every button handler sets it just
        /// before calling PerformActions, which reads it to pick the add, edit or delete branch.
        /// Its starting value 0 equals ADD.
        /// </summary>
        private int Action = 0;
        /// <summary>
        /// Keeps the photo bytes of the last party loaded for editing. Only the party edit branch
        /// writes it.
        /// </summary>
        private byte[] photo_aray;

        /// <summary>
        /// Parameterless constructor with a fixed form code. Unlike the other two constructors, it
        /// attaches no button click handlers and sets no grid code before the first load.
        /// </summary>
        public frmMasterView()
        {
            InitializeComponent();
            // FormCode has to be set before InitializeForm, because loading, column hiding and
            // formatting all switch on it.
            this.FormCode = "Cost Centre";
            InitializeForm();
            this.HideDetailedColumns();
            this.FormatColumns();
        }

        /// <summary>
        /// Main constructor. Form_Code selects which records load and which rights apply, and Title
        /// is appended to a translated caption. A Width or Height of 0 leaves that dimension at the
        /// designer size.
        /// </summary>
        public frmMasterView(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            InitializeComponent();
            FormCode = Form_Code;
            // The grid gets the code before the first load. LoadDetailstoGrid assigns the same
            // value again after each load.
            this.dgvMaster.GridViewCode = Form_Code;


            // The caption is language text number 230, then " - ", then Title. With an empty Title
            // the caption ends in the separator.
            this.Text = ZenbeVia.MultiLang.GetLangText(230) + " - " + Title;

            // Buttons the user has no right for start disabled. InitializeSettings applies the
            // same three rights checks again during InitializeForm.
            if (!UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;

            // Loads the rows and applies rights. It relies on FormCode being assigned above.
            InitializeForm();

            // Zero means the caller gave no size, so the designer size stays. For example, Width
            // 800 with Height 0 changes only the width.
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // The window starts in summary layout: detail columns are hidden before the search
            // combo is filled here. The third constructor does these two steps in the reverse
            // order.
            this.HideDetailedColumns();
            // Fills the search-column combo from the grid's columns, passing the combo by
            // reference. The combo's text later serves as the column name in searchItemsFromGrid,
            // and FormatColumns may overwrite it with a default.
            ZenbeVia.General.loadComboBoxFromGridColumns(this.dgvMaster, ref cbSearchType);
            FormatColumns();
            // The handlers are attached in code. Each click sets Action and calls PerformActions,
            // or reloads the list in the refresh case.
            this.btnAdd.Click += btnAdd_Click;
            this.btnEdit.Click += btnEdit_Click;
            this.btnDelete.Click += btnDelete_Click;
            this.btnRefresh.Click += btnRefresh_Click;
            this.btnExportText.Click += btnExportText_Click;
        }


        /// <summary>
        /// Variant for the party list. partyType1 is stored before InitializeForm so the first load
        /// and the later dialogs use it. It skips the up-front rights checks and the early
        /// GridViewCode assignment, but InitializeSettings and LoadDetailstoGrid still set both.
        /// </summary>
        public frmMasterView(string Form_Code,string partyType1, string Title = "", int Width = 0, int Height = 0)
        {
            InitializeComponent();
            partyType = partyType1;
            FormCode = Form_Code;

            this.Text = ZenbeVia.MultiLang.GetLangText(230) + " - " + Title;


            InitializeForm();

            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // Here the search combo is filled while all columns are still visible, and hiding
            // follows.
            ZenbeVia.General.loadComboBoxFromGridColumns(this.dgvMaster, ref cbSearchType);
            this.HideDetailedColumns();
            FormatColumns();
            this.btnAdd.Click += btnAdd_Click;
            this.btnEdit.Click += btnEdit_Click;
            this.btnDelete.Click += btnDelete_Click;
            this.btnRefresh.Click += btnRefresh_Click;
            this.btnExportText.Click += btnExportText_Click;
        }





        #region Procedures

        /// <summary>
        /// Loads rows first, then sets the button states from the user's rights. Because the rights
        /// step runs last, it decides the button states after the first load.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();

            InitializeSettings();
        }

        /// <summary>
        /// Reloads the grid while keeping the user's place. It records the selected row index and
        /// the top visible row, reloads, then reselects that index and scrolls back. Example: with
        /// row 7 selected and row 3 at the top, row 7 is selected again after the reload and row 3
        /// is shown first. Every refresh in this class goes through here.
        /// </summary>
        private void RefreshForm()
        {
            // Both start at 0, so a grid that was empty before the reload targets the first row
            // afterwards.
            int selectindex = 0;
            int firstDisplayIndex = 0;
            try
            {
                if (dgvMaster.Rows.Count > 0)
                {
                    // When rows exist but none is selected, row 0 is targeted after the reload.
                    selectindex = dgvMaster.SelectedRows.Count > 0 ? dgvMaster.SelectedRows[0].Index : 0;
                    // The top visible row is saved so a reload doesn't jump the view back to the
                    // start of the list.
                    firstDisplayIndex = dgvMaster.FirstDisplayedScrollingRowIndex;
                }
                // Runs the loader chosen by FormCode. The rows it produces replace what the grid
                // showed.
                LoadDetailstoGrid();
                // If the reload returned fewer rows than the saved index, this indexer throws. The
                // catch then also skips restoring the scroll position.
                dgvMaster.Rows[selectindex].Selected = true;
                this.dgvMaster.FirstDisplayedScrollingRowIndex = firstDisplayIndex;

            }
            catch (Exception ex)
            {

            }
            // Focus is outside the try, so the grid gets it even when restoring the selection
            // failed.
            dgvMaster.Focus();
        }


        /// <summary>
        /// Enables Add, Delete and Edit each only when UserRights grants that right for the current
        /// FormCode. MultiSelect is off so SelectedRows holds at most one row, which PerformActions
        /// reads as SelectedRows[0].
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(FormCode);
            dgvMaster.MultiSelect = false;
        }

        /// <summary>
        /// Picks the record class for FormCode and lets it fill dgvMaster, which is passed by
        /// reference. Codes must match the case labels exactly, including spaces and letter case.
        /// An unknown code leaves the grid as it was, but GridViewCode is still set.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            switch (FormCode)
            {
                case "CostCentre":                   
                    // Each loader is a fresh record object used only to fill the grid. No state is
                    // kept between reloads.
                    new CostCenter().LoadCostCentres(ref dgvMaster);
                    break;
                case "BranchMaster":
                    new JalroNia.General.Classes.Branch().LoadBranch(ref dgvMaster);
                    break;
                case "Ledger Master":
                    new AccountLedgers().LoadAccLedgers(ref dgvMaster);
                    break;
                case "Group Master":
                    new AccountGroups().LoadAccGroups(ref dgvMaster);
                    break;
                case "Department":
                    new Departments().LoadDepartments(ref dgvMaster);
                    break;
                case "VoucherMaster":
                    new Vouchers().LoadVouchers(ref dgvMaster);
                    // On every reload of the voucher list, the bulk update button is shown and Add
                    // and Delete are disabled.
                    this.btnUpdateVoucher.Visible = true;
                    this.btnAdd.Enabled = false;
                    this.btnDelete.Enabled = false;
                    break;
                case "FinancialYear":
                    new FinancialYear().LoadFinancialYear(ref dgvMaster);
                    break;
                case "Party_Master_Customer":
                    // This is the only list that is filtered, by the party type given to the third
                    // constructor.
                    new Parties().LoadPartiesByPartyType(ref dgvMaster, partyType);
                    break;
                case "PartyCategory":
                    new PartyCategory().LoadPartyCategory(ref dgvMaster);
                    break;
                case "Currencies":
                    new Currencies().LoadCurrencies(ref dgvMaster);
                    break;
                case "PRIVILAGE CARD MASTER":
                    new PrivilageCard().LoadPrivilegeCards(ref dgvMaster);
                    break;
                case "BranchLedger":
                    new BranchLedgers().LoadBranchLedgers(ref dgvMaster);
                    break;
                   
                default:
                    break;
            }

            // Runs after any loader, and also on the default path.
            dgvMaster.GridViewCode = FormCode;
        }

        /// <summary>
        /// Stores ADD in the shared Action field before dispatching. The two PerformActions
        /// arguments are passed at their default values.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.ADD;
            PerformActions(false, 0);
        }



        /// <summary>
        /// The values 0, 1 and 2 are stored in Action as ints and compared back by cast in
        /// PerformActions.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE
        }

        /// <summary>
        /// Dispatches on FormCode, then on Action. Add opens an empty entry dialog. Edit copies the
        /// single selected row's cells into a new record object and opens the dialog with it.
        /// Delete reads the row's ID, asks for confirmation and calls the record's Delete, treating
        /// a result above 0 as success. Edit and Delete do nothing when no row is selected. Cell
        /// names such as Column1 must match the columns filled by that code's loader.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {

            switch (FormCode)
            {
               
                case "CostCentre":
   
                if (Action == (int)ActionToPerform.ADD)
                {
                    // The dialog is modal, so the reload after it sees whatever the dialog saved.
                    frmCostCentre frm = new frmCostCentre();
                    // Setting Owner before ShowDialog ties the dialog to the main MDI window.
                    // The list refreshes only after the dialog closes.
                    frm.Owner = GeneralClass.frmMdi;
                    frm.ShowDialog();
                    // btnRefresh_Click only calls RefreshForm, so passing null for both arguments
                    // has no effect on it.
                    btnRefresh_Click(null, null);
                }
                else if (Action == (int)ActionToPerform.EDIT)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        // A new record object carries the row's values into the dialog. The grid
                        // row itself is not changed here.
                        CostCenter CostCenterClass = new CostCenter();
                        CostCenterClass.CostCentreID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                        CostCenterClass.CostCentreName = dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString();
                        CostCenterClass.ShortName = dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString();

                        CostCenterClass.remarks = dgvMaster.SelectedRows[0].Cells["Column4"].Value.ToString();

                        // The dialog receives the filled record. The grid reloads once the dialog
                        // closes, keeping the selected position through RefreshForm.
                        frmCostCentre frm = new frmCostCentre(CostCenterClass);
                        frm.ShowDialog();
                        RefreshForm();

                    }
                }
                else if (Action == (int)ActionToPerform.DELETE)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        Int64 CostCentreID = 0;
                        CostCentreID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                        // The ID is read before the confirmation prompt. Nothing is deleted unless
                        // the prompt returns Yes.
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {

                            
                            CostCenter CostCenterClass = new CostCenter();
                            CostCenterClass.CostCentreID = CostCentreID;
                            // Delete's return is treated as an affected-row count. Above 0 reloads
                            // the list; 0 or less reports an error and leaves the grid unchanged.
                            if (CostCenterClass.Delete() > 0)
                                RefreshForm();
                            else
                                ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                break;
                case "Group Master":
                    if (Action == (int)ActionToPerform.ADD)
                {
                    // Group Add follows the same owned modal dialog and reload pattern as cost
                    // centres.
                    frmAccGroups frm = new frmAccGroups();
                    frm.Owner = GeneralClass.frmMdi;
                    frm.ShowDialog();
                    btnRefresh_Click(null, null);

                }
                else if (Action == (int)ActionToPerform.EDIT)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        // Column5 is the same cell copied to Editable below. Boolean.Parse accepts
                        // True or False in any letter case. A False row only shows a message and
                        // opens no dialog.
                        if (Boolean.Parse(dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString()) == true)
                        {
                            AccountGroups AGClass = new AccountGroups();
                            AGClass.AccountGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            AGClass.AccountGroupName = dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString();
                            AGClass.ShortName = dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString();
                            try
                            {
                                // If the parent ID cell is empty or not numeric, Convert throws.
                                // The empty catch leaves ParentGroupID as the new object had it,
                                // and the edit goes on.
                                AGClass.ParentGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column7"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            AGClass.Remarks = dgvMaster.SelectedRows[0].Cells["Column4"].Value.ToString();
                            // The four flags come from Column5, Column6, Column8 and Column9, each
                            // converted from its text form.
                            AGClass.Editable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString());
                            AGClass.Deletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column6"].Value.ToString());
                            AGClass.Isprotected = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column8"].Value.ToString());
                            AGClass.Common = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column9"].Value.ToString());
                            AGClass.ReasonforModification = dgvMaster.SelectedRows[0].Cells["Column10"].Value.ToString();
           
                            // The dialog receives every field read above, including the
                            // reason-for-modification text from Column10.
                            frmAccGroups frm = new frmAccGroups(AGClass);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                        else
                            ZenbeVia.General.ShowMessageBox("Fixed Group",
                                                                    "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1);

                    }
                }
                else if (Action == (int)ActionToPerform.DELETE)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        // Column6, the cell copied to Deletable in the edit branch, gates
                        // deletion. Only rows where it parses as True reach the confirmation
                        // prompt.
                        if (Boolean.Parse(dgvMaster.SelectedRows[0].Cells["Column6"].Value.ToString()) == true)
                        {
                            Int64 AccountGroupID = 0;
                            AccountGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {

                                AccountGroups AGClass = new AccountGroups();
                                AGClass.AccountGroupID = AccountGroupID;
                                if (AGClass.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            ZenbeVia.General.ShowMessageBox("Sorry! Cannot Delete ",
                                                   "",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information,
                           MessageBoxDefaultButton.Button1);


                    }
                }

                    break;
                case "Ledger Master":
 
                if (Action == (int)ActionToPerform.ADD)
                {
                    // Ledger Add uses the same owned modal dialog and reload pattern.
                    frmAccLedgers frm = new frmAccLedgers();
                    frm.Owner = GeneralClass.frmMdi;
                    frm.ShowDialog();
                    btnRefresh_Click(null, null);
                }
                else if (Action == (int)ActionToPerform.EDIT)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        // Column5 is the cell copied to Editable below. A False value blocks
                        // editing with a message.
                        if (Boolean.Parse(dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString()) == true)
                        {
                            AccountLedgers ALClass = new AccountLedgers();
                            ALClass.LedgerID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            ALClass.LedgerName = dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString();
                            // The group ID must parse as an Int32, for example "12" becomes 12.
                            ALClass.AccGroupID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString());
                            ALClass.LedgerCode = dgvMaster.SelectedRows[0].Cells["Column10"].Value.ToString();
                            ALClass.AliasName = dgvMaster.SelectedRows[0].Cells["Column4"].Value.ToString();
                            ALClass.Editable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString());
                            ALClass.IsBillwiseApplicable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column6"].Value.ToString());
                            ALClass.Deletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column7"].Value.ToString());
                            ALClass.IsActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column8"].Value.ToString());
                            ALClass.remarks = dgvMaster.SelectedRows[0].Cells["Column9"].Value.ToString();
                            ALClass.IsCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column11"].Value.ToString());
                            // The income-ledger flag is not read from the grid. This edit always
                            // passes false.
                            ALClass.IsIncomeLedger = false;
                            ALClass.IsCostCentreApplicable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column12"].Value.ToString());

                            // Opens the ledger dialog with the copied record and reloads once it
                            // closes.
                            frmAccLedgers frm = new frmAccLedgers(ALClass);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                        else
                            ZenbeVia.General.ShowMessageBox("Sorry! Cannot Edit ",
                                                                    "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1);
                    }
                }
                else if (Action == (int)ActionToPerform.DELETE)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        // Column7, the cell copied to Deletable on edit, gates deletion.
                        if (Boolean.Parse(dgvMaster.SelectedRows[0].Cells["Column7"].Value.ToString()) == true)
                        {
                            Int64 LedgerID = 0;
                            LedgerID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {

                                AccountLedgers ALClass = new AccountLedgers();
                                // The ID is read from the row again here rather than taken from
                                // LedgerID. Both come from Column1 of the same selected row.
                                ALClass.LedgerID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                                if (ALClass.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                            ZenbeVia.General.ShowMessageBox("Sorry! Cannot Delete ",
                                                  "",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Information,
                          MessageBoxDefaultButton.Button1);
                    }
                }
                    break;
                case "VoucherMaster":

                    
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // Unlike most Add branches, no Owner is set before showing this dialog.
                        frmVoucher frm = new frmVoucher();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Every voucher field comes from a named column of the selected row;
                            // the last number must parse as an Int32.
                            Vouchers VCClass = new Vouchers();
                            VCClass.VoucherID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            VCClass.FormType = dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString();
                            VCClass.VoucherType = dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString();
                            VCClass.LastVoucherPrefix = dgvMaster.SelectedRows[0].Cells["Column4"].Value.ToString();
                            VCClass.LastVoucherNumber = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString());
                            VCClass.Descriptions = dgvMaster.SelectedRows[0].Cells["Column6"].Value.ToString();
                            VCClass.PrintDesignFileName = dgvMaster.SelectedRows[0].Cells["Column7"].Value.ToString();
                            VCClass.isDefault = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column8"].Value.ToString());

                            // Opens the voucher dialog with the copied record and reloads when it
                            // closes.
                            frmVoucher frm = new frmVoucher(VCClass);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                    }
                    
                    break;
                case "FinancialYear":

                    
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // Financial year Add uses the owned modal dialog, then reloads.
                        frmFinancialYear frm = new frmFinancialYear();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            FinancialYear FYClass = new FinancialYear();
                            FYClass.FinancialYearID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            // Both dates are parsed from the cells' text with Convert.ToDateTime,
                            // which uses the current culture.
                            FYClass.DateFrom = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString());
                            FYClass.DateTo = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString());
                            FYClass.FStatus = dgvMaster.SelectedRows[0].Cells["Column4"].Value.ToString();
                            FYClass.Remarks = dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString();
                            // PrevStockValue is read from Column8 as a double, also parsed with
                            // the current culture.
                            FYClass.PrevStockValue = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Column8"].Value.ToString());
                            FYClass.VisibleOnStartUp = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Column9"].Value.ToString());

                            // Opens the year dialog with the copied record and reloads when it
                            // closes.
                            frmFinancialYear frm = new frmFinancialYear(FYClass);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                           if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // Only the ID is set on the object that is deleted.
                                FinancialYear FYClass = new FinancialYear();
                                FYClass.FinancialYearID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                                if (FYClass.Delete()>0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    
                    break;
                case "Department":

                    
                    // Department Add opens a non-modal MDI child with Show. This method returns at
                    // once and no reload follows, so the new department appears only on a later
                    // refresh.
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmDepartments frm = new frmDepartments();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Departments DT = new Departments();
                            DT.DepartmentID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            // Name, short name and remarks are read by position (cells 1, 2 and
                            // 3), while the ID uses the name Column1. Column order therefore
                            // matters for this list.
                            DT.DepartmentName = dgvMaster.SelectedRows[0].Cells[1].Value.ToString();
                            DT.ShortName = dgvMaster.SelectedRows[0].Cells[2].Value.ToString();
                            DT.remarks = dgvMaster.SelectedRows[0].Cells[3].Value.ToString();

                            // Edit, unlike Add, opens the department dialog modally and reloads
                            // afterwards.
                            frmDepartments frm = new frmDepartments(DT);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // Only the ID is set before Delete is called.
                                Departments DTDelete = new Departments();
                                DTDelete.DepartmentID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                                if (DTDelete.Delete()>0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    
                    break;
                case "PartyCategory":

                
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmPartyCategory frm = new frmPartyCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Party category rows supply ID, name and remarks from Column1 to
                            // Column3.
                            PartyCategory pc = new PartyCategory();
                            pc.PartyCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            pc.PartyCategoryName = dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString();
                            pc.remarks=dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString();
                            frmPartyCategory frm = new frmPartyCategory(pc);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {

                                // Only the ID is needed for deletion.
                                PartyCategory pcategory = new PartyCategory();
                                pcategory.PartyCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                                if (pcategory.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    
                    break;
                case "Party_Master_Customer":

                    
                    if (Action == (int)ActionToPerform.ADD)
                    {

                        // The party dialog gets the stored partyType and false as its second
                        // argument.
                        frmParties frm = new frmParties(partyType, false);
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Only the ID comes from the grid. The full party record is reloaded
                            // by ID so fields the list doesn't show also reach the dialog.
                            Parties party = new Parties();
                            party.PartyID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
         
                            DataSet ds = new DataSet();
                            ds = party.LoadPartiesByID(Convert.ToInt64(party.PartyID));
                            // Any exception while copying stops the copying at that field, for
                            // example a DBNull in a column converted without ToString, or a
                            // byte-array cast on a non-binary value. Fields already set stay, and
                            // the dialog below opens regardless.
                            try
                            {
                                // Fields are read by position from the first row of the first
                                // table. An empty result leaves every field except PartyID unset.
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        party.PartyCode= ds.Tables[0].Rows[0][1].ToString();
                                        party.PartyName = ds.Tables[0].Rows[0][2].ToString();
                                        party.DisplayName = ds.Tables[0].Rows[0][3].ToString();
                                        party.Address1 = ds.Tables[0].Rows[0][4].ToString();
                                        party.Address2 = ds.Tables[0].Rows[0][5].ToString();
                                        party.Address3 = ds.Tables[0].Rows[0][6].ToString();
                                        party.Address4 = ds.Tables[0].Rows[0][7].ToString();
                                        party.OfficePhone = ds.Tables[0].Rows[0][8].ToString();
                                        party.WorkPhone = ds.Tables[0].Rows[0][9].ToString();
                                        party.MobilePhone = ds.Tables[0].Rows[0][10].ToString();
                                        party.ContactPhone = ds.Tables[0].Rows[0][11].ToString();
                                        party.FaxNumber = ds.Tables[0].Rows[0][12].ToString();
                                        party.WebURL = ds.Tables[0].Rows[0][13].ToString();
                                        party.Email = ds.Tables[0].Rows[0][14].ToString();
                                        party.SalesRouteID = Convert.ToInt64(ds.Tables[0].Rows[0][15].ToString());
                                        party.BillwiseBillApplicable = Boolean.Parse(ds.Tables[0].Rows[0][16].ToString());
                                        party.IsCommon = Boolean.Parse(ds.Tables[0].Rows[0][17].ToString());
                                        // From here Convert receives the raw cell object. A DBNull
                                        // in these columns throws InvalidCastException, which ends
                                        // the copying.
                                        party.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0][18]);
                                        party.PartyCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0][19]);
                                        party.CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0][20]);
                                        party.CreditAmount = Convert.ToDouble(ds.Tables[0].Rows[0][21]);
                                        party.PriceCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0][22]);
                                        party.FormTypeID = Convert.ToInt64(ds.Tables[0].Rows[0][23]);

                                        photo_aray = (byte[])ds.Tables[0].Rows[0][35];
                                        party.PartyPhoto = photo_aray;

                                        party.StartDate = Convert.ToDateTime(ds.Tables[0].Rows[0][26]);
                                        party.ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0][27]);
                                        party.IsActive = Boolean.Parse(ds.Tables[0].Rows[0][28].ToString());
                                        party.TaxNumber = ds.Tables[0].Rows[0][29].ToString();
                                        party.CSTNumber = ds.Tables[0].Rows[0][30].ToString();
                                        party.AccGroupID = Convert.ToInt64(ds.Tables[0].Rows[0][31]);
                                        party.BankAcNumber1 = ds.Tables[0].Rows[0][32].ToString();
                                        party.BankAcName1 = ds.Tables[0].Rows[0][33].ToString();
                                        party.BankDetails1 = ds.Tables[0].Rows[0][34].ToString();
                                        party.BankAcNumber2 = ds.Tables[0].Rows[0][35].ToString();
                                        party.BankAcName2 = ds.Tables[0].Rows[0][36].ToString();
                                        party.BankDetails2 = ds.Tables[0].Rows[0][37].ToString();
                                        party.DocumentName1 = ds.Tables[0].Rows[0][38].ToString();
                                        party.DocumentName2 = ds.Tables[0].Rows[0][39].ToString();
                                        // Both documents are cast straight to byte arrays from
                                        // positions 40 and 41.
                                        party.Document1 = (byte[])ds.Tables[0].Rows[0][40];
                                        party.Document2 = (byte[])ds.Tables[0].Rows[0][41];


                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }

                            // The dialog receives the record plus partyType, and the grid reloads
                            // after it closes.
                            frmParties frm = new frmParties(party,partyType);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {

                                Parties party = new Parties();
                                party.PartyID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                                // A Delete result of 0 or less is reported as the party having
                                // transaction entries.
                                if (party.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("This party contains transaction entries",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
          
                    break;
                case "Currencies":

                    
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        // Like Department Add, this opens a non-modal MDI child with no reload
                        // afterwards.
                        frmCurrencies frm = new frmCurrencies();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Currencies curr = new Currencies();
                            // All currency fields are read by position. The country ID comes from
                            // cell 9, so cells 6 to 8 are not used here.
                            curr.CurrecyID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells[0].Value.ToString());
                            curr.CurrecyName = dgvMaster.SelectedRows[0].Cells[1].Value.ToString();
                            curr.CurrencySymbol = dgvMaster.SelectedRows[0].Cells[2].Value.ToString();
                            curr.CurrencyCode = dgvMaster.SelectedRows[0].Cells[3].Value.ToString();
                            curr.SubUnit = dgvMaster.SelectedRows[0].Cells[4].Value.ToString();
                            curr.SubUnitSymbol = dgvMaster.SelectedRows[0].Cells[5].Value.ToString();
                            curr.CountryID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells[9].Value.ToString());

                            // Edit opens the currency dialog modally and reloads once it closes.
                            frmCurrencies frm = new frmCurrencies(curr);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // Currency IDs are read as Int32 from cell 0, the same position
                                // the edit branch uses.
                                Currencies curr = new Currencies();
                                curr.CurrecyID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells[0].Value.ToString());
                                if (curr.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    
                    break;
                case "PRIVILAGE CARD MASTER":

                  
                    if (Action == (int)ActionToPerform.ADD)
                    {
                        frmPrivilageCard frm = new frmPrivilageCard();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        // Calls RefreshForm directly, which has the same effect as
                        // btnRefresh_Click.
                        RefreshForm();
                    }
                    else if (Action == (int)ActionToPerform.EDIT)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Privilege card IDs are read as Int32 from Column1.
                            PrivilageCard PC = new PrivilageCard();
                            PC.PrivilageCardsID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            PC.CardNumber = dgvMaster.SelectedRows[0].Cells["Column2"].Value.ToString();
                            PC.CardHolderName = dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString();
                            PC.Address1 = dgvMaster.SelectedRows[0].Cells["Column4"].Value.ToString();
                            PC.Address2 = dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString();
                            PC.Mobile = dgvMaster.SelectedRows[0].Cells["Column6"].Value.ToString();
                            PC.Phone = dgvMaster.SelectedRows[0].Cells["Column7"].Value.ToString();
                            PC.CardType = dgvMaster.SelectedRows[0].Cells["Column8"].Value.ToString();
                            // Prefixing "0" makes an empty cell parse as 0. A blank cell gives "0"
                            // and so 0, while "12" gives "012" and so 12. A null Value also
                            // concatenates as empty.
                            PC.PriceCategoryID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["Column9"].Value);
                            // The dates are converted from the cell objects directly: a DateTime
                            // value passes through, and a string is parsed with the current
                            // culture.
                            PC.ActivateDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Column11"].Value);
                            PC.ExpiryDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Column12"].Value);
                             frmPrivilageCard frm = new frmPrivilageCard(PC);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == (int)ActionToPerform.DELETE)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                PrivilageCard PC = new PrivilageCard();
                                PC.PrivilageCardsID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());

                                if (PC.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                    MessageBoxDefaultButton.Button1);

                            }
                        }
                    }

                    break;
                case "BranchLedger":

                if (Action == (int)ActionToPerform.ADD)
                {
                    // Branch ledger Add shows an owned modal dialog and reloads directly
                    // afterwards.
                    frmBranchLedgers frm = new frmBranchLedgers();
                    frm.Owner = GeneralClass.frmMdi;
                    frm.ShowDialog();
                    RefreshForm();
                }
                else if (Action == (int)ActionToPerform.EDIT)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        BranchLedgers BLEDIT = new BranchLedgers();
                        // Int32 parsing allows leading whitespace, so a cell of "15" becomes " 15"
                        // and still yields 15.
                        BLEDIT.BranchLedgerID = Convert.ToInt32(" " + dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                        BLEDIT.RefBranchID = Convert.ToInt32(" " + dgvMaster.SelectedRows[0].Cells["Column3"].Value.ToString());
                        BLEDIT.PurchaseLedgerID = Convert.ToInt32(" " + dgvMaster.SelectedRows[0].Cells["Column5"].Value.ToString());
                        BLEDIT.BranchPayableLedgerID = Convert.ToInt32(" " + dgvMaster.SelectedRows[0].Cells["Column7"].Value.ToString());
                        BLEDIT.ReceivableLedgerID = Convert.ToInt32(" " + dgvMaster.SelectedRows[0].Cells["Column9"].Value.ToString());
                        // BranchID comes from the application-wide branch setting, not from the
                        // selected row.
                        BLEDIT.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);

                        // Opens the branch ledger dialog with the copied IDs and reloads when it
                        // closes.
                        frmBranchLedgers frm = new frmBranchLedgers(BLEDIT);
                        frm.ShowDialog();
                        RefreshForm();
                    }
                }
                else if (Action == (int)ActionToPerform.DELETE)
                {
                    if (dgvMaster.SelectedRows.Count > 0)
                    {
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            BranchLedgers BLDELETE = new BranchLedgers();
                            BLDELETE.BranchLedgerID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Column1"].Value.ToString());
                            // Delete also receives the current application branch alongside the
                            // row's ID.
                            BLDELETE.BranchID = Convert.ToInt32(" " + ZenbeVia.General.BRANCHID.ToString());

                            if (BLDELETE.Delete() > 0)
                                RefreshForm();
                            else
                                ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1);
                        }
                    }
                }


                    break;
                
                default:
                    break;
            }
        }
        #endregion



        #region Events

        /// <summary>
        /// Reloads the list through RefreshForm, keeping the selected row and the scroll position.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }
        #endregion

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Stores EDIT in Action, then dispatches on FormCode.
            Action = (int)ActionToPerform.EDIT;
            PerformActions(false, 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Stores DELETE in Action, then dispatches. Each branch confirms before deleting.
            Action = (int)ActionToPerform.DELETE;
            PerformActions(false, 0);
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void frmMasterView_Load(object sender, EventArgs e)
        {

        }

        private void tsButtons_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Non-empty text runs the search. Clearing the box restores all rows only in filtering
        /// mode; in selection mode the current selection and any hidden rows stay as they were.
        /// </summary>
        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchItems.Text != "")
            {
                searchItemsFromGrid(txtSearchItems.Text);
            }
            else if (rbFiltering.Checked)
                ShowAllGridRows();
        }

        /// <summary>
        /// Makes every row visible again, undoing the hiding done by the filtering search.
        /// </summary>
        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow r1 in dgvMaster.Rows)
            {
                dgvMaster.Rows[r1.Index].Visible = true;
            }
        }

        /// <summary>
        /// The combo's text names the column to search. Matching is a case-insensitive substring
        /// test done by upper-casing both sides, for example "ven" matches "Seven Stars". Selection
        /// mode selects the first match, scrolls it to the top and stops. Filtering mode shows and
        /// selects matches and hides the rest. Rows whose cell is null are left untouched in both
        /// modes.
        /// </summary>
        private void searchItemsFromGrid(string searchText)
        {
            try
            {
                // Clearing first means no row stays selected when nothing matches.
                dgvMaster.ClearSelection();
                if (rbSelection.Checked)
                {
                    foreach (DataGridViewRow r1 in dgvMaster.Rows)
                    {
                        if (r1.Cells[cbSearchType.Text].Value != null)
                        {
                            if (r1.Cells[cbSearchType.Text].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[r1.Index].Selected = true;
                                // Makes the matched row the first displayed one. The break then
                                // stops at the first match in grid order.
                                dgvMaster.FirstDisplayedScrollingRowIndex = r1.Index;
                                break;
                            }
                        }

                    }

                }
                else
                {
                    // Filtering visits every row, so several matches can end up selected and
                    // visible.
                    foreach (DataGridViewRow r1 in dgvMaster.Rows)
                    {
                        if (r1.Cells[cbSearchType.Text].Value != null)
                        {
                            if (r1.Cells[cbSearchType.Text].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[r1.Index].Visible = true;
                                dgvMaster.Rows[r1.Index].Selected = true;
                            }
                            else
                            {
                                // The current cell is cleared first so that a row isn't hidden
                                // while it holds the grid's current cell.
                                dgvMaster.CurrentCell = null;
                                dgvMaster.Rows[r1.Index].Visible = false;
                            }
                        }

                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same search-or-restore logic as txtSearchItems_TextChanged.
        /// </summary>
        private void txtSearchItems_TextChanged_1(object sender, EventArgs e)
        {
            if (txtSearchItems.Text != "")
            {
                searchItemsFromGrid(txtSearchItems.Text);
            }
            else if (rbFiltering.Checked)
                ShowAllGridRows();
        }

        /// <summary>
        /// Same as btnAdd_Click: set Action, then dispatch.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.ADD;
            PerformActions(false, 0);
        }

        /// <summary>
        /// Same as btnEdit_Click.
        /// </summary>
        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.EDIT;
            PerformActions(false, 0);
        }

        /// <summary>
        /// Same as btnDelete_Click.
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.DELETE;
            PerformActions(false, 0);
        }

        private void btnExportExcel_Click_1(object sender, EventArgs e)
        {
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also called directly with null arguments after modal Add dialogs. It uses neither
        /// argument.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();

        }

        #region Summary Events

        /// <summary>
        /// Checked gives the summary layout by hiding detail columns. Unchecked reveals every
        /// column except the few that ShowDetailedColumns hides again.
        /// </summary>
        private void chkSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummary.Checked)
            {
                HideDetailedColumns();
            }
            else
            {
                ShowDetailedColumns();
            }
        }

        #endregion

        #region Summary Procedures

        /// <summary>
        /// Compares the upper-cased FormCode against each case label and hides the listed columns
        /// of a matching case. With no match, the column visibility stays as it is.
        /// </summary>
        private void HideDetailedColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "FinancialYear":
                    dgvMaster.Columns["Column1"].Visible = false;
                    dgvMaster.Columns["Column10"].Visible = false;
                    dgvMaster.Columns["Column11"].Visible = false;
                    dgvMaster.Columns["Column12"].Visible = false;
                    dgvMaster.Columns["Column13"].Visible = false;
                    break;

                case "Ledger Master":
                    dgvMaster.Columns["Column1"].Visible = false;
                    dgvMaster.Columns["Column13"].Visible = false;
                    dgvMaster.Columns["Column14"].Visible = false;
                    dgvMaster.Columns["Column15"].Visible = false;
                    dgvMaster.Columns["Column16"].Visible = false;
                    dgvMaster.Columns["Column4"].Visible = false;
                    dgvMaster.Columns["Column10"].Visible = false;
                    dgvMaster.Columns["Column3"].Visible = false;
                    dgvMaster.Columns["Column8"].Visible = false;
                    dgvMaster.Columns["Column9"].Visible = false;
                    break;
                 case "Group Master":
                    dgvMaster.Columns["Column1"].Visible = false;
                    dgvMaster.Columns["Column13"].Visible = false;
                    dgvMaster.Columns["Column14"].Visible = false;
                    dgvMaster.Columns["Column15"].Visible = false;
                    dgvMaster.Columns["Column16"].Visible = false;
                    dgvMaster.Columns["Column3"].Visible = false;
                    dgvMaster.Columns["Column7"].Visible = false;
                    dgvMaster.Columns["Column11"].Visible = false;
                    dgvMaster.Columns["Column4"].Visible = false;
                    break;
                case "PartyCategory":
                    dgvMaster.Columns["Column1"].Visible = false;
                    dgvMaster.Columns["Column10"].Visible = false;
                    dgvMaster.Columns["Column11"].Visible = false;
                    dgvMaster.Columns["Column12"].Visible = false;
                    dgvMaster.Columns["Column13"].Visible = false;
                    dgvMaster.Columns["Column3"].Visible = false;
                    break;

                case "Party_Master_Customer":
                    dgvMaster.Columns["Column1"].Visible = false;
                    dgvMaster.Columns["Column8"].Visible = false;
                    dgvMaster.Columns["Column18"].Visible = false;
                    dgvMaster.Columns["Column10"].Visible = false;
                    dgvMaster.Columns["Column15"].Visible = false;
                    dgvMaster.Columns["Column16"].Visible = false;
                    dgvMaster.Columns["Column17"].Visible = false;
                    dgvMaster.Columns["Column19"].Visible = false;
                    dgvMaster.Columns["Column20"].Visible = false;
                    dgvMaster.Columns["Column21"].Visible = false;
                    dgvMaster.Columns["Column22"].Visible = false;
                    dgvMaster.Columns["Column23"].Visible = false;
                    dgvMaster.Columns["Column24"].Visible = false;
                    dgvMaster.Columns["Column27"].Visible = false;
                    dgvMaster.Columns["Column36"].Visible = false;
                    dgvMaster.Columns["Column37"].Visible = false;
                    dgvMaster.Columns["Column11"].Visible = false;
                    dgvMaster.Columns["Column12"].Visible = false;
                    dgvMaster.Columns["Column13"].Visible = false;
                    break;
       
                case "VoucherMaster":
                    dgvMaster.Columns["Column1"].Visible = false;
                    dgvMaster.Columns["Column7"].Visible = false;
                    dgvMaster.Columns["Column10"].Visible = false;
                    dgvMaster.Columns["Column11"].Visible = false;
                    dgvMaster.Columns["Column12"].Visible = false;
                    dgvMaster.Columns["Column13"].Visible = false;
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Makes every column visible, then hides one column again for three codes. These are
        /// Column3 for ledgers, Column7 for groups and Column1 for vouchers, the cells the edit
        /// branches read as group ID, parent group ID and voucher ID. These checks compare FormCode
        /// exactly, without upper-casing.
        /// </summary>
        private void ShowDetailedColumns()
        {
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;
            }
            if (FormCode == "Ledger Master") dgvMaster.Columns["Column3"].Visible = false;
            if (FormCode == "Group Master") dgvMaster.Columns["Column7"].Visible = false;
            if (FormCode == "VoucherMaster") dgvMaster.Columns["Column1"].Visible = false;
        }

        #endregion

        /// <summary>
        /// Attached to Load by InitializeComponent and empty; loading happens in the constructors.
        /// </summary>
        private void frmMasterView_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same upper-cased matching as HideDetailedColumns. A matching case sets fixed
        /// pixel widths and writes a default search column name into the combo box.
        /// </summary>
        private void FormatColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "FinancialYear":
                    dgvMaster.Columns["Column0"].Width = 50;
                    dgvMaster.Columns["Column4"].Width = 120;
                    dgvMaster.Columns["Column5"].Width = 120;
                    cbSearchType.Text = "Voucher Type";
                    break;

                case "Ledger Master":
                    dgvMaster.Columns["Column0"].Width = 35;
                    dgvMaster.Columns["Column1"].Width = 35;
                    dgvMaster.Columns["Column10"].Width = 75;
                    dgvMaster.Columns["Column2"].Width = 150;
                    dgvMaster.Columns["Column13"].Width = 100;
                    dgvMaster.Columns["Column14"].Width = 100;
                    dgvMaster.Columns["Column15"].Width = 100;
                    dgvMaster.Columns["Column16"].Width = 100;
                    dgvMaster.Columns["Column17"].Width = 150;
                    dgvMaster.Columns["Column4"].Width = 80;
                    dgvMaster.Columns["Column9"].Width = 200;
                    cbSearchType.Text = "Name";
                    break;

                case "Group Master":
                    dgvMaster.Columns["Column0"].Width = 35;
                    dgvMaster.Columns["Column1"].Width = 35;
                    dgvMaster.Columns["Column13"].Width = 100;
                    dgvMaster.Columns["Column14"].Width = 100;
                    dgvMaster.Columns["Column15"].Width = 100;
                    dgvMaster.Columns["Column16"].Width = 100;
                    dgvMaster.Columns["Column3"].Width = 100;
                    dgvMaster.Columns["Column11"].Width = 200;
                    dgvMaster.Columns["Column4"].Width = 200;
                    dgvMaster.Columns["Column2"].Width = 150;
                    dgvMaster.Columns["Column12"].Width = 150;
                    cbSearchType.Text = "Branch Code";
                    break;
                
                case "PartyCategory":
                    dgvMaster.Columns["Column0"].Width = 38;
                    dgvMaster.Columns["Column1"].Width = 35;
                    dgvMaster.Columns["Column3"].Width = 200;
                    dgvMaster.Columns["Column2"].Width = 255;
                    dgvMaster.Columns["Column10"].Width = 100;
                    dgvMaster.Columns["Column11"].Width = 100;
                    dgvMaster.Columns["Column12"].Width = 100;
                    dgvMaster.Columns["Column13"].Width = 100;
                    cbSearchType.Text = "Ledger Code";
                    break;
                
                 case "Party_Master_Customer":
                    dgvMaster.Columns["Column0"].Width = 35;
                    dgvMaster.Columns["Column1"].Width = 35;
                    dgvMaster.Columns["Column4"].Width = 150;
                    dgvMaster.Columns["Column6"].Width = 150;
                    dgvMaster.Columns["Column14"].Width = 35;
                    dgvMaster.Columns["Column15"].Width = 40;
                    dgvMaster.Columns["Column18"].Width = 170;
                    dgvMaster.Columns["Column20"].Width = 80;
                    dgvMaster.Columns["Column23"].Width = 80;
                    dgvMaster.Columns["Column28"].Width = 80;
                    dgvMaster.Columns["Column32"].Width = 80;
                    dgvMaster.Columns["Column33"].Width = 100;
                    dgvMaster.Columns["Column35"].Width = 100;
                    dgvMaster.Columns["Column27"].Width = 80;
                    dgvMaster.Columns["Column36"].Width = 80;
                    dgvMaster.Columns["Column37"].Width = 80;
                    dgvMaster.Columns["Column38"].Width = 80;
                    dgvMaster.Columns["Column39"].Width = 80;
                    dgvMaster.Columns["Column40"].Width = 80;
                    dgvMaster.Columns["Column48"].Width = 100;
                    dgvMaster.Columns["Column47"].Width = 100;
                    dgvMaster.Columns["Column44"].Width = 100;
                    cbSearchType.Text = "Name";
                    break;
                 
                case "VoucherMaster":
                    dgvMaster.Columns["Column0"].Width = 40;
                    dgvMaster.Columns["Column1"].Width = 35;
                    dgvMaster.Columns["Column7"].Width = 100;
                    dgvMaster.Columns["Column3"].Width = 100;
                    dgvMaster.Columns["Column2"].Width = 100;
                    dgvMaster.Columns["Column4"].Width = 100;
                    dgvMaster.Columns["Column5"].Width = 120;
                    dgvMaster.Columns["Column6"].Width = 100;
                    dgvMaster.Columns["Column10"].Width = 80;
                    dgvMaster.Columns["Column11"].Width = 80;
                    dgvMaster.Columns["Column12"].Width = 80;
                    dgvMaster.Columns["Column13"].Width = 80;
                    dgvMaster.Columns["Column8"].Width = 80;
                    cbSearchType.Text = "Category Name";
                    break;
    
                    
                default:
                    break;
            }
        }

      

        /// <summary>
        /// Runs the VOUCHER_UPDATE stored procedure for the current financial year and branch, each
        /// passed as a name/value row of a two-column array. A scalar above 0 reloads the list.
        /// Zero, a negative value or a null result (which converts to 0) shows a message.
        /// Exceptions, such as a non-numeric result, are absorbed by the catch.
        /// </summary>
        private void btnUpdateVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                object[,] prms = { { "FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID }, 
                                     { "BRANCHID", ZenbeVia.General.BRANCHID } };
                if (Convert.ToInt32(DB.ExecuteScalar_SP("VOUCHER_UPDATE", prms)) > 0)
                {
                    RefreshForm();
                }
                else
                    ZenbeVia.General.ShowMessageBox("Error Deleting.",
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1);
            }
            catch (Exception)
            { }
        }

      

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hidden at design time. Only the VoucherMaster branch of LoadDetailstoGrid makes it
        /// visible.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnUpdateVoucher;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true, that is, on an
            // explicit Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUpdateVoucher = new ZenbeVia.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Size = new System.Drawing.Size(1028, 88);
            // 
            // chkSummary
            // 
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnUpdateVoucher);
            this.panel4.Controls.SetChildIndex(this.chkSummary, 0);
            this.panel4.Controls.SetChildIndex(this.lblAllpart, 0);
            this.panel4.Controls.SetChildIndex(this.txtSearchItems, 0);
            this.panel4.Controls.SetChildIndex(this.lbllookin, 0);
            this.panel4.Controls.SetChildIndex(this.rbSelection, 0);
            this.panel4.Controls.SetChildIndex(this.rbFiltering, 0);
            this.panel4.Controls.SetChildIndex(this.cbSearchType, 0);
            this.panel4.Controls.SetChildIndex(this.btnUpdateVoucher, 0);
            // 
            // btnUpdateVoucher
            // 
            this.btnUpdateVoucher.ButtonValue = null;
            this.btnUpdateVoucher.ControlCode = null;
            this.btnUpdateVoucher.Location = new System.Drawing.Point(581, 4);
            this.btnUpdateVoucher.Name = "btnUpdateVoucher";
            this.btnUpdateVoucher.Size = new System.Drawing.Size(94, 23);
            this.btnUpdateVoucher.TabIndex = 25;
            this.btnUpdateVoucher.Text = "&Update All Vch.";
            this.btnUpdateVoucher.UseVisualStyleBackColor = true;
            this.btnUpdateVoucher.Visible = false;
            this.btnUpdateVoucher.Click += new System.EventHandler(this.btnUpdateVoucher_Click);
            // 
            // frmMasterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 440);
            this.Name = "frmMasterView";
            this.Load += new System.EventHandler(this.frmMasterView_Load_1);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
