/*
 * Lists the master records for one form code in the inherited grid `dgvMaster` and sends Add, Edit
 * and Delete to the editor form for that code. The coded constructor stores the code.
 * `InitializeForm` then reloads the grid through `RefreshForm`, which calls `LoadDetailstoGrid`.
 * The constructor then sets button rights, hides detail columns, fills the search combo and sets
 * column widths. Each button stores its choice in the shared `Action` field and calls
 * `PerformActions`, which switches on `FormCode` and reads the selected row's cells by fixed
 * index. Modal editors are followed by a reload. Every column index assumes the layout that the
 * loader for that code produces.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using JalroNia.General.Classes;
using JalroNia.Inventory.Masters;

namespace JalroNia.General
{
    public partial class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {
        private int FormWidth = 600;
        private string partyType = "";
        /// <summary>
        /// The members take the implicit values 0, 1 and 2, which are the literals `PerformActions`
        /// compares `Action` against.
        /// </summary>
        enum ActionToPerform
        {
            ADD = 0, EDIT, DELETE
        }
        /// <summary>
        /// Holds the pending action as the integer value of `ActionToPerform`. The button handlers
        /// set it and `PerformActions` reads it, so it must be assigned before each call.
        /// </summary>
        private int Action =0;
        /// <summary>
        /// Runs the same setup as the coded constructor but assigns no `FormCode` here, so the grid
        /// load and button rights use whatever value `FormCode` already holds.
        /// </summary>
        public frmMasterView()
        {
            
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// `Form_Code` selects which loader, column layout and editor forms apply. A `Width` or
        /// `Height` of 0 keeps the designer size.
        /// </summary>
        public frmMasterView(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            
            // Both codes are set before `InitializeForm`, because `RefreshForm` inside it picks
            // the loader by `FormCode`.
            FormCode = Form_Code;
            dgvMaster.GridViewCode = Form_Code;
            InitializeComponent();
            InitializeForm();
            // The caption is language text 230 from `MultiLang`, a space, then `Title`. With an
            // empty `Title` it ends in that single space.
            this.Text = ZenbeVia.MultiLang.GetLangText(230) + " " +Title;
            // `InitializeSettings` already set each button to its right during `InitializeForm`,
            // so these checks can only disable buttons, never enable them.
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;
            // Example: `new frmMasterView(code, "x", 900)` sets the width to 900 and leaves the
            // height at the designer value.
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // These run after the first load, since hiding, combo filling and widths all index
            // into columns the loader created. The search combo is filled after hiding, from the
            // same grid.
            HideDetailedColumns();            
            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);
            FormatColumns();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnExportText.Click += new EventHandler(btnExportText_Click);
            chkSummary.CheckedChanged += new EventHandler(chkSummary_CheckedChanged);

        }
        #region "Format"
        /// <summary>
        /// This is the summary view. It hides, by index, the detail columns for each known code,
        /// and codes with no case here leave every column as it is. The switch compares the
        /// upper-cased code, so a case only matches if its constant equals that upper-cased text.
        /// An index beyond the loaded column count throws.
        /// </summary>
        private void HideDetailedColumns()
        {
            

            switch (FormCode.ToUpper())
            {
                case JalroNia.MasterGrids.BranchUsers:
                    dgvMaster.Columns[0].Visible = false;
                    dgvMaster.Columns[2].Visible = false;
                    dgvMaster.Columns[3].Visible = false;
                    dgvMaster.Columns[4].Visible = false;
                    dgvMaster.Columns[5].Visible = false;

                    break;

                case JalroNia.MasterGrids.UsersList:

                    dgvMaster.Columns[3].Visible = false;
                    dgvMaster.Columns[4].Visible = false;
                    dgvMaster.Columns[6].Visible = false;
                    dgvMaster.Columns[9].Visible = false;
                    dgvMaster.Columns[10].Visible = false;
                    dgvMaster.Columns[11].Visible = false;
                    dgvMaster.Columns[13].Visible = false;

                    break;


                case JalroNia.MasterGrids.FormsList:
                    {
                        dgvMaster.Columns[1].Visible = false;
                        dgvMaster.Columns[2].Visible = false;
                        dgvMaster.Columns[7].Visible = false;
                        dgvMaster.Columns[9].Visible = false;
                        dgvMaster.Columns[10].Visible = false;
                        dgvMaster.Columns[11].Visible = false;
                        dgvMaster.Columns[12].Visible = false;
                        dgvMaster.Columns[13].Visible = false;
                        // For the forms list, column 14 stays visible only when the sales-counter
                        // setting is on.
                        if(!ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                            dgvMaster.Columns[14].Visible = false;
                        break;
                    }
                case JalroNia.MasterGrids.RemaindersList:
                    {
                        dgvMaster.Columns[1].Visible = false;
                        dgvMaster.Columns[3].Visible = false;
                        dgvMaster.Columns[6].Visible = false;
                        dgvMaster.Columns[8].Visible = false;
                        dgvMaster.Columns[9].Visible = false;
                        dgvMaster.Columns[10].Visible = false;
                        
                    }

                    break;



                case JalroNia.MasterGrids.CheckBook:
                    {
                        dgvMaster.Columns[10].Visible = false;
                    }

                    break;
                

            }

        }
        /// <summary>
        /// This is the detailed view. It makes every column visible, including any that
        /// HideDetailedColumns hid, except the password columns of the users list.
        /// </summary>
        private void ShowDetailedColumns()
        {
            // The loop restores every column first, so a later return to the summary view starts
            // from a fully visible grid.
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;
            }
            if (FormCode.ToUpper() == JalroNia.MasterGrids.UsersList)
            {
                dgvMaster.Columns[10].Visible = false;
                dgvMaster.Columns[13].Visible = false;
            }
        }
        /// <summary>
        /// The grid is loaded first, then the button rights for `FormCode` are applied.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
            InitializeSettings();
        }
        /// <summary>
        /// Sets fixed pixel widths per code, again by upper-cased code and column index. Columns
        /// not named keep their loaded width. For the branch list, for example, column 21 is
        /// skipped.
        /// </summary>
        private void FormatColumns()
        {
            
            switch (FormCode.ToUpper())
            {
                case  MasterGrids.BranchList:
                    {
                        dgvMaster.Columns[0].Width = 30;
                        dgvMaster.Columns[1].Width = 30;
                        dgvMaster.Columns[2].Width = 50;
                        dgvMaster.Columns[3].Width = 100;
                        dgvMaster.Columns[4].Width = 100;
                        dgvMaster.Columns[5].Width = 100;
                        dgvMaster.Columns[6].Width = 100;
                        dgvMaster.Columns[7].Width = 100;
                        dgvMaster.Columns[8].Width = 100;
                        dgvMaster.Columns[9].Width = 100;
                        dgvMaster.Columns[10].Width = 80;
                        dgvMaster.Columns[11].Width = 100;
                        dgvMaster.Columns[12].Width = 100;
                        dgvMaster.Columns[13].Width = 100;
                        dgvMaster.Columns[14].Width = 150;
                        dgvMaster.Columns[15].Width = 100;
                        dgvMaster.Columns[16].Width = 120;
                        dgvMaster.Columns[17].Width = 150;
                        dgvMaster.Columns[18].Width = 200;
                        dgvMaster.Columns[19].Width = 150;
                        dgvMaster.Columns[20].Width = 80;
                        dgvMaster.Columns[22].Width = 150;
                        dgvMaster.Columns[23].Width = 80;
                        break;
                    }

                case JalroNia.MasterGrids.BanksList:
                    {

                        dgvMaster.Columns[0].Width = 30;
                        dgvMaster.Columns[1].Width = 30;
                        dgvMaster.Columns[2].Width = 100;
                        dgvMaster.Columns[3].Width = 150;
                        dgvMaster.Columns[4].Width = 150;
                        dgvMaster.Columns[5].Width = 80;
                        dgvMaster.Columns[6].Width = 150;
                        dgvMaster.Columns[7].Width = 80;
                        // Sets the search combo's text to a constant from
                        // `BriterelERPHR.MasterGrids`, not from the `JalroNia` constants used by
                        // the case labels.
                        cbSearchType.Text = BriterelERPHR.MasterGrids.BankList;
                        break;

                    }

                case JalroNia.MasterGrids.UserTypes:
                    {

                        dgvMaster.Columns[0].Width = 45;
                        dgvMaster.Columns[1].Width = 20;
                        dgvMaster.Columns[2].Width = 150;
                        dgvMaster.Columns[3].Width = 100;
                        dgvMaster.Columns[4].Width = 30;
                        dgvMaster.Columns[5].Width = 100;
                        dgvMaster.Columns[6].Width = 100;
                        dgvMaster.Columns[7].Width = 150;
                        dgvMaster.Columns[8].Width = 80;
                        dgvMaster.Columns[9].Width = 150;
                        dgvMaster.Columns[10].Width = 80;
                        cbSearchType.Text = BriterelERPHR.MasterGrids.UserTypes;
                        break;
                    }

                // Columns 4, 12 and 13 of the users list keep their loaded widths.
                case JalroNia.MasterGrids.UsersList:
                    {


                        dgvMaster.Columns[0].Width = 50;
                        dgvMaster.Columns[1].Width = 50;
                        dgvMaster.Columns[2].Width = 50;
                        dgvMaster.Columns[3].Width = 100;
                        dgvMaster.Columns[5].Width = 100;
                        dgvMaster.Columns[6].Width = 100;
                        dgvMaster.Columns[7].Width = 150;
                        dgvMaster.Columns[8].Width = 150;
                        dgvMaster.Columns[9].Width = 50;
                        dgvMaster.Columns[10].Width = 30;
                        dgvMaster.Columns[11].Width = 150;
                        dgvMaster.Columns[14].Width = 80;

                        break;
                    }

                             }
        }


        /// <summary>
        /// Reloads the grid and tries to reselect the row index that was selected before. Any
        /// exception from the load or the reselection is swallowed, and focus still returns to the
        /// grid.
        /// </summary>
        private void RefreshForm()
        {
            int selIndex = 0;
            try
            {
                // An empty grid, or one with no selected row, keeps selIndex at 0.
                if (dgvMaster.Rows.Count > 0 && dgvMaster.SelectedRows.Count > 0)
                {
                    selIndex = dgvMaster.SelectedRows[0].Index;
                }


              
                LoadDetailstoGrid();
                // Reselection is by position, not by record. If row 5 was selected and the reload
                // returns 3 rows, `Rows[5]` throws and the catch leaves no row reselected.
                if (dgvMaster.Rows.Count > 0)
                    dgvMaster.Rows[selIndex].Selected = true;
            }
            catch (Exception ex)
            {

            }

            dgvMaster.Focus();
        }

       
        /// <summary>
        /// Enables Add, Delete and Edit from the user's rights on `FormCode`, so buttons with no
        /// right stay disabled.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);

        }

        #endregion

        #region "Logic"
        /// <summary>
        /// Chooses a loader class by code and lets it fill `dgvMaster`, which it receives by `ref`.
        /// Codes without a case leave the grid as it was.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            // This switch uses `FormCode` as given, not upper-cased as in the format methods, so
            // the code must match the constant exactly.
            switch (FormCode)
            {
                case JalroNia.MasterGrids.BranchList:
                    new JalroNia.General.Classes.Branch().LoadBranch(ref dgvMaster);
                    break;
                case JalroNia.MasterGrids.CounterList:
                    new JalroNia.General.Classes.Counter().LoadCounter(ref dgvMaster);
                    break;
                case JalroNia.MasterGrids.UsersList:
                    new ValraTo.Masters.Users().LoadUsers(ref dgvMaster);
                    break;
                case JalroNia.MasterGrids.SettingsList:
                    new JalroNia.General.SettingsEntry().LoadSettings(ref dgvMaster);
                    break;
                case JalroNia.MasterGrids.UserTypes:
                    new JalroNia.General.Classes.UserTypes().LoadUserTypes(ref dgvMaster);
                    break;
                 
                
                case JalroNia.MasterGrids.RemaindersList:
                    new JalroNia.General.Classes.Remainders().LoadRemaindersForGrid(ref dgvMaster);
                    break;

               

            }
            // The grid's code is set again after loading, so it matches `FormCode` whichever
            // loader ran.
            dgvMaster.GridViewCode = FormCode;

        }
        #endregion

        #region "Actions"

        /// <summary>
        /// Records `ADD` (0) and dispatches, and `PerformActions` then opens an empty editor for
        /// the current code.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32( ActionToPerform.ADD);
            PerformActions();
        }
       
        /// <summary>
        /// Branches first on `FormCode`, then on `Action` (0 add, 1 edit, 2 delete). Edit and
        /// delete read `SelectedRows[0]`, so a row must be selected, and the cells read with
        /// `.Value.ToString()` must be non-null, or the call throws. The two parameters are not
        /// read.
        /// </summary>
        void PerformActions(bool isEdit = false, long ID = 0)
        {
            switch (FormCode)
            {
                case JalroNia.MasterGrids.FormsList:
                    // For the forms list the branch editor opens as an MDI child of
                    // `GeneralClass.frmMdi`.
                    if (Action == 0)
                    {
                        // `Show` does not wait for the editor to close, so unlike the modal cases
                        // no `RefreshForm` follows.
                        frmBranch objfrmLocations = new frmBranch();
                        objfrmLocations.MdiParent = GeneralClass.frmMdi;
                        objfrmLocations.Show();
                    }
                    else if (Action == 1)
                    {
                        long locationid = 0;
                        // Edit passes the id from cell 2 to the branch editor's id constructor.
                        locationid = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells[2].Value.ToString());
                        frmBranch objfrmLocations = new frmBranch(locationid);
                        objfrmLocations.MdiParent = GeneralClass.frmMdi;
                        objfrmLocations.Show();
                    }
                    else if (Action == 2)
                    {
                        long locationid = 0;
                        locationid = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells[0].Value.ToString());
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            JalroNia.General.Classes.Branch objBranches = new JalroNia.General.Classes.Branch();
                        }
                    }

                    break;
                case JalroNia.MasterGrids.UsersList:
                    if (Action == 0)
                    {
                        // `ShowDialog` blocks until the editor closes, so the reload that follows
                        // picks up what was saved.
                        frmUsers objfrmUsers = new frmUsers();
                        objfrmUsers.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 1)
                    {
                        // Copies the selected user's fields from fixed cells into a `Users` object
                        // for the editor. This includes cells 10 and 13, which stay hidden in both
                        // views but still hold values. `Convert` throws if a numeric cell's text
                        // is not a number.
                        ValraTo.Masters.Users objUsers = new ValraTo.Masters.Users();
                        objUsers.UserID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells[2].Value.ToString());
                        objUsers.UserName = dgvMaster.SelectedRows[0].Cells[3].Value.ToString();
                        objUsers.UserTypeCode = dgvMaster.SelectedRows[0].Cells[6].Value.ToString();
                        objUsers.CounterID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells[7].Value.ToString());
                        objUsers.EmployeeID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells[8].Value.ToString());
                        objUsers.MaxDiscPercAllowed = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells[12].Value.ToString());
                        objUsers.Passwd = dgvMaster.SelectedRows[0].Cells[10].Value.ToString();
                        objUsers.PassKey = dgvMaster.SelectedRows[0].Cells[13].Value.ToString();
                        frmUsers objfrmUsers = new frmUsers(objUsers);
                        objfrmUsers.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 2)
                    {
                        // Users are never deleted from this list. Delete only shows this message.
                        ZenbeVia.General.ShowMessageBox("Can't Delete Users", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;

                case JalroNia.MasterGrids.CounterList:
                    if (Action == 0)
                    {
                        General.frmCounter objfrmUsers = new General.frmCounter();
                        objfrmUsers.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 1)
                    {
                        ZenbeVia.Counter objCounter = new ZenbeVia.Counter();
                        // Edit takes the counter id from cell 0 and opens the counter editor for
                        // that id.
                        long counterid = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells[0].Value.ToString());
                        General.frmCounter objFrmCounter = new frmCounter(counterid);
                        objFrmCounter.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 2)
                    {
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            ZenbeVia.Counter objCounter = new ZenbeVia.Counter();
                            // Delete takes the id from cell 14. The list reloads only when
                            // `Delete` reports more than zero rows affected, and otherwise a
                            // message is shown.
                            long counterid = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells[14].Value.ToString());
                            if (objCounter.Delete(counterid) > 0) RefreshForm();
                            else ZenbeVia.General.ShowMessageBox("Could not delete", GeneralValues.MessageHeader,
                              MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    break;

                case JalroNia.MasterGrids.UserTypes:
                    {
                        if (Action == 0)
                        {
                            JalroNia.General.frmUserTypes objFrmUserTypes = new frmUserTypes();
                            objFrmUserTypes.ShowDialog();
                            RefreshForm();
                        }
                        else if (Action == 1)
                        {
                            // Edit is allowed only when cell 10 converts to true. A null value
                            // converts to false, which leads to the system-record message.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells[10].Value))
                            {
                                JalroNia.General.Classes.UserTypes objUserTypes = new
                                 JalroNia.General.Classes.UserTypes();
                                objUserTypes.UserTypeCode = dgvMaster.SelectedRows[0].Cells[2].Value.ToString();
                                objUserTypes.UserTypeName = dgvMaster.SelectedRows[0].Cells[3].Value.ToString();
                                objUserTypes.Remarks = dgvMaster.SelectedRows[0].Cells[7].Value.ToString();
                                objUserTypes.isEdit = true;
                                objUserTypes.isEditable = true;
                                // `Convert.ToBoolean` on a string accepts only "True" or "False"
                                // in any letter case, and other text throws `FormatException`.
                                objUserTypes.isDeletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells[12].Value.ToString());
                                JalroNia.General.frmUserTypes objFrmUserTypes = new JalroNia.General.frmUserTypes(objUserTypes);
                                objFrmUserTypes.ShowDialog();
                                RefreshForm();
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("Cant edit this.It's a system record.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        else if (Action == 2)
                        {
                            // Delete is allowed only when cell 12 is true, and the user-type code
                            // used for deletion comes from cell 4.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells[12].Value))
                            {

                                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    JalroNia.General.Classes.UserTypes objUserTypes = new
                                     JalroNia.General.Classes.UserTypes();
                                    objUserTypes.UserTypeCode = dgvMaster.SelectedRows[0].Cells[4].Value.ToString();


                                    if (objUserTypes.Delete() > 0) RefreshForm();
                                    else ZenbeVia.General.ShowMessageBox("Could not delete", GeneralValues.MessageHeader,
                                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("Cant delete this.It's a system record.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    }

                case JalroNia.MasterGrids.RemaindersList:
                    {
                        if (Action == 0)
                        {
                            JalroNia.General.frmRemainders objfrmRemainders = new frmRemainders();
                            objfrmRemainders.ShowDialog();
                            RefreshForm();
                        }
                        else if (Action == 1)
                        {
                            // This checks only that rows exist, not that one is selected, so an
                            // empty selection still throws at `SelectedRows[0]`.
                            if (dgvMaster.Rows.Count > 0)
                            {
                                JalroNia.General.Classes.Remainders objUserTypes = new JalroNia.General.Classes.Remainders();
                                // Prefixing "0" turns a null or empty cell into "0", giving id 0,
                                // and "17" becomes "017", which parses as 17. A value such as "-5"
                                // becomes "0-5" and throws.
                                objUserTypes.RemainderID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells[1].Value?.ToString());
                                objUserTypes.RemainderName = dgvMaster.SelectedRows[0].Cells[2].Value.ToString();
                                objUserTypes.Descriptions = dgvMaster.SelectedRows[0].Cells[4].Value.ToString();
                                // `Convert.ToDateTime` on a null cell value yields
                                // `DateTime.MinValue` rather than throwing.
                                objUserTypes.RemaindingDate = Convert.ToDateTime( dgvMaster.SelectedRows[0].Cells[5].Value);
                                objUserTypes.Numberofdays = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells[8].Value?.ToString());
                                JalroNia.General.frmRemainders objFrmUserTypes = new JalroNia.General.frmRemainders(objUserTypes);
                                objFrmUserTypes.ShowDialog();
                                RefreshForm();
                            }

                        }
                        else if (Action == 2)
                        {


                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.General.Classes.Remainders objUserTypes = new
                                 JalroNia.General.Classes.Remainders();
                                // Delete reads the id from cell 9 with `.Value.ToString()` and no
                                // null check, so a null cell throws before the "0" prefix is
                                // applied.
                                objUserTypes.RemainderID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells[9].Value.ToString());


                                if (objUserTypes.Delete() > 0) RefreshForm();
                                else ZenbeVia.General.ShowMessageBox("Could not delete", GeneralValues.MessageHeader,
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                        break;

                    }

                    
            }


        }


        #endregion

        #region "Events"

        /// <summary>
        /// Reloads the grid through `RefreshForm`, keeping the selected row index when it still
        /// exists.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Records `EDIT` (1). The edit branch of `PerformActions` then reads the selected row.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions();
        }
        /// <summary>
        /// Records `DELETE` (2). Each code's delete branch applies its own confirmation or its own
        /// refusal.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32( ActionToPerform.DELETE);
            PerformActions();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {

        }

        private void btnExportWord_Click(object sender, EventArgs e)
        {
            // Hands the whole grid to its `ToMsWord` method for export.
            dgvMaster.ToMsWord();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {

        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checked shows the summary view with the per-code detail columns hidden. Unchecked shows
        /// every column except the users-list columns that `ShowDetailedColumns` keeps hidden.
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

        private void frmMasterView_Resize(object sender, EventArgs e)
        {

        }
    }
}
