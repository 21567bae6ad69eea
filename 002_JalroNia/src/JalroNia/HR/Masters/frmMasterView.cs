/*
 * Shows one HR master list in a single grid and lets the user add, edit or delete its records. The
 * lists covered are benefits and deductions, employees, designations, leave types, employee
 * benefit links, leave entries and job works. The form code given to the constructor picks the
 * list everywhere: LoadDetailstoGrid fills dgvMaster through the matching ValraTo loader,
 * FormatColumns and HideDetailedColumns size and hide its columns, and PerformActions opens the
 * matching entry form or deletes the selected record. The Add, Edit and Delete buttons store an
 * ActionToPerform value in the shared Action field before calling PerformActions, and edit dialogs
 * and successful deletes end in RefreshForm, which reloads the grid while trying to keep the
 * selected row and scroll position. A search box either jumps to the first matching row or hides
 * the rows that do not match.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using at = System.Windows.Forms.AnchorStyles;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmMasterView : MasterView
    {
        /// <summary>
        /// ADD, EDIT and DELETE have the values 0, 1 and 2. They are stored as ints in Action
        /// through Convert.ToInt32 and compared the same way in PerformActions. Because Action
        /// starts at 0, its initial value reads as ADD.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE
        }
        private int FormWidth;
        private string partyType;
        /// <summary>
        /// Holds the action chosen by the last button click and is the only channel between the
        /// button handlers and PerformActions, so each handler must set it before calling
        /// PerformActions.
        /// </summary>
        int Action = 0;
        /// <summary>
        /// Loads the grid without setting FormCode here, so LoadDetailstoGrid switches on whatever
        /// FormCode the base class holds. The rights checks, column formatting, search combo fill
        /// and button wiring done by the other constructor do not happen on this path.
        /// </summary>
        public frmMasterView()
        {
            FormWidth = 600;
            partyType = "";

            // InitializeComponent must run first so that dgvMaster and the buttons exist before
            // RefreshForm touches them.
            InitializeComponent();
            InitializeForm();    
        }

        /// <summary>
        /// Form_Code selects the master the form shows. A Width or Height of 0 keeps the designer
        /// size and any other value overrides it; for example, new frmMasterView("EMP", "", 900)
        /// widens the form to 900 and keeps the designer height.
        /// </summary>
        public frmMasterView(string Form_Code,string Title="",int Width=0,int Height=0)
        {
            FormWidth = 600;
            partyType = "";
            InitializeComponent();
            // FormCode has to be set before InitializeForm, because LoadDetailstoGrid switches on
            // it to choose which loader fills the grid.
            FormCode = Form_Code;
            dgvMaster.GridViewCode = Form_Code;
            // Each right is checked on its own, so a user can keep Add while losing Edit or
            // Delete.
            if (!UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code))btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code))btnDelete.Enabled = false;
            // This setting overrides the per-user rights: when master entry is not maintained, all
            // three buttons are disabled even for a user who holds every right.
            if (Settings.MainSettings.MaintainMasterEntry == false)
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // Loads the grid now so that its columns exist for the combo fill, the formatting and
            // the hiding below.
            InitializeForm();

            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

             // Fills cbSearchType from the grid's columns. searchItemsFromGrid later uses the
             // combo's SelectedIndex directly as a cell index, so the combo items are expected to
             // follow the grid's column order.
             ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);
            // Runs after the grid is loaded and the combo is filled, because it looks columns up
            // by name and, for EMP and DESIGNATION, sets cbSearchType.Text to a column name.
            FormatColumns();
            // Starts the form in the summary view by hiding the detail columns of the current
            // master; unchecking chkSummary later shows every column.
            HideDetailedColumns();
            // The button handlers are attached in this constructor; the parameterless constructor
            // does not attach them.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnExportText.Click += new EventHandler(btnExportText_Click);
            chkSummary.CheckedChanged += new EventHandler(chkSummary_CheckedChanged);
        }

        private void InitializeForm()
        {
            RefreshForm();
            InitializeSettings();
        }

        /// <summary>
        /// Reloads the grid through LoadDetailstoGrid and tries to put back the selection and
        /// scroll position held before the reload. For example, with row 7 selected and row 3 at
        /// the top, row 7 is selected again after the reload and row 3 is the first row shown. If
        /// the reload returns fewer rows than the saved index, the indexer throws, the empty catch
        /// absorbs it, and only the focus step still runs.
        /// </summary>
        private void RefreshForm()
        {
            int rowindex = 0;
            int scrollingRowIndex = 0;
            try
            {
                // If the grid was empty or had no selected row before the reload, both saved positions stay 0. The first
                // row is then selected and scrolled to.
                if (dgvMaster.Rows.Count > 0 && dgvMaster.SelectedRows.Count > 0)
                {
                    // Only the first selected row is remembered, so with several rows selected the
                    // others are not reselected after the reload.
                    rowindex = dgvMaster.SelectedRows[0].Index;
                    scrollingRowIndex = dgvMaster.FirstDisplayedScrollingRowIndex;
                }
                LoadDetailstoGrid();
                // The row is selected again by its position, not by its record, so if the reload
                // changes the row order a different record ends up selected.
                dgvMaster.Rows[rowindex].Selected = true;
                dgvMaster.FirstDisplayedScrollingRowIndex = scrollingRowIndex;
            }
            catch (Exception)
            {
            }

            // Focus is set outside the try, so the grid gets focus even when the reload or the
            // restore threw.
            dgvMaster.Focus();
        }

        private void InitializeSettings()
        {
        }




        /// <summary>
        /// Picks the loader by an exact, case-sensitive match on FormCode and lets it fill
        /// dgvMaster, which is passed by ref. A code that matches no case leaves the grid's content
        /// as it was, but GridViewCode is still set to FormCode afterwards.
        /// </summary>
        private void LoadDetailstoGrid()
        {

           switch(FormCode){
       
                case "BENEFITDEDUCT":
                    new ValraTo.Masters.BenefitsAndDeductions().LoadBenefitsAndDeductions(ref dgvMaster);
                    
                    break;
                case "EMP":
                    new ValraTo.Masters.Employees().LoadEmployees(ref dgvMaster);
                    break;
                case "DESIGNATION":
                    new ValraTo.Masters.Designations().LoadDesignationGrid(ref dgvMaster);
                    break;
                case "LEAVETYPE":
                    new ValraTo.Masters.LeaveType().LoadLeaveType(ref dgvMaster);
                    break;
                case "EMPLOYEEBENEDUCT":
                    new ValraTo.Masters.EmpBenefitsDeducts().LoadEmployeeBenefitsDeducts(ref dgvMaster);
                    break;
                case "LEAVEENTRY":
                    new ValraTo.Masters.LeaveEntry().LoadLeaveEntry(ref dgvMaster);
                    break;
                case "JOBWORKS":
                    new ValraTo.Masters.JobWorks().LoadJobWorks(ref dgvMaster);
                    break;
            }
            
            // Set after loading, so the grid carries the code of the master it now shows.
            dgvMaster.GridViewCode = FormCode;
        }

        /// <summary>
        /// Each button only records its action and hands control to PerformActions, which reads the
        /// Action field.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Runs the action stored in Action for the master chosen by FormCode. Add opens an empty
        /// entry form. Edit copies the selected row's cells, by column name, into a ValraTo object
        /// and opens the entry form on it. Delete asks for confirmation and calls the object's
        /// delete method. Edit and Delete do nothing when no row is selected. A delete result of 0
        /// is reported as a record still referenced elsewhere, and any other result reloads the
        /// grid.
        /// </summary>
        private void PerformActions(bool isEdit = false,long ID=0)
        {
           switch(FormCode){
       
                case "BENEFITDEDUCT":
                    // Opened modally, so ShowDialog returns only after the entry form closes; this
                    // branch does not reload the grid afterwards.
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmBenefitsAndDeductions frm = new frmBenefitsAndDeductions();
                        frm.ShowDialog();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.BenefitsAndDeductions BD = new ValraTo.Masters.BenefitsAndDeductions();
                            // The value is read as text and then converted, so a cell holding 15
                            // gives 15L. Text that is not a number makes Convert throw, and this
                            // method has no catch around it.
                            BD.BenefitDeductionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BenefitDeductionID"].Value.ToString());
                            BD.BenefitDeductionName = dgvMaster.SelectedRows[0].Cells["BenefitDeductionName"].Value.ToString();
                            BD.BenefitDeductType = dgvMaster.SelectedRows[0].Cells["BenefitDeductType"].Value.ToString();
                            // Convert.ToBoolean on the cell text accepts True or False in any
                            // letter case, which is how a bool cell value prints.
                            BD.IsBasic = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsBasic"].Value.ToString());
                            frmBenefitsAndDeductions frm = new frmBenefitsAndDeductions(BD);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {

                            ValraTo.Masters.BenefitsAndDeductions VS = new ValraTo.Masters.BenefitsAndDeductions();
                            VS.BenefitDeductionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BenefitDeductionID"].Value.ToString());
                            // Only a Yes from the confirmation box leads to the delete; any other
                            // answer leaves both the record and the grid untouched.
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int retVal = VS.Delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                case "EMP":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmEmployee frm = new frmEmployee();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();

                        // Reloads the grid after the employee form closes. Passing null for sender
                        // and args works because btnRefresh_Click ignores both.
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // The employee object is rebuilt from the grid row column by column.
                            // Cell names such as DesigantionID, ShotName, Qualifictn and Rmarks
                            // must match the grid's column names exactly, or the cell lookup
                            // fails.
                            ValraTo.Masters.Employees EMP = new ValraTo.Masters.Employees();
                            EMP.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmployeeID"].Value.ToString());
                            EMP.AccLedgerID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["AccLedgerID"].Value.ToString());
                            EMP.DesignationID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["DesigantionID"].Value.ToString());
                            EMP.EmployeeCode = dgvMaster.SelectedRows[0].Cells["EmpCode"].Value.ToString();
                            EMP.EmployeeName = dgvMaster.SelectedRows[0].Cells["EmpName"].Value.ToString();
                            EMP.ShortName = dgvMaster.SelectedRows[0].Cells["ShotName"].Value.ToString();
                            EMP.Address1 = dgvMaster.SelectedRows[0].Cells["Add1"].Value.ToString();
                            EMP.Address2 = dgvMaster.SelectedRows[0].Cells["Add2"].Value.ToString();
                            EMP.Address3 = dgvMaster.SelectedRows[0].Cells["Add3"].Value.ToString();
                            EMP.StateName = dgvMaster.SelectedRows[0].Cells["StateName"].Value.ToString();
                            EMP.PIN = dgvMaster.SelectedRows[0].Cells["PIN"].Value.ToString();
                            EMP.Phone = dgvMaster.SelectedRows[0].Cells["Phone"].Value.ToString();
                            EMP.Mobile = dgvMaster.SelectedRows[0].Cells["Mobile"].Value.ToString();
                            EMP.Email = dgvMaster.SelectedRows[0].Cells["Email"].Value.ToString();
                            EMP.Qualification = dgvMaster.SelectedRows[0].Cells["Qualifictn"].Value.ToString();
                            EMP.BloodGroup = dgvMaster.SelectedRows[0].Cells["BG"].Value.ToString();
                            EMP.Nationality = dgvMaster.SelectedRows[0].Cells["Nationality"].Value.ToString();
                            EMP.PassportNo = dgvMaster.SelectedRows[0].Cells["PassportNo"].Value.ToString();
                            // Date cells go through their string form, so Convert.ToDateTime
                            // parses the text with the current culture.
                            EMP.PassportExpDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["PassportEXpDate"].Value.ToString());
                            EMP.VisaExpDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["VisaExpDate"].Value.ToString());
                            EMP.VisaDetails = dgvMaster.SelectedRows[0].Cells["VisaDetails"].Value.ToString();
                            EMP.ResignDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["ResignDate"].Value.ToString());
                            EMP.DOB = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["DOB"].Value.ToString());
                            EMP.DOJ = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["DOJ"].Value.ToString());
                            EMP.Probotion_Period1 = dgvMaster.SelectedRows[0].Cells["ProbotionPeriod"].Value.ToString();
                            EMP.Remarks = dgvMaster.SelectedRows[0].Cells["Rmarks"].Value.ToString();
                            EMP.Notes = dgvMaster.SelectedRows[0].Cells["Notes"].Value.ToString();
                            EMP.Gender = dgvMaster.SelectedRows[0].Cells["Gender"].Value.ToString();
                            EMP.IsResign = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Resign"].Value.ToString());
                            EMP.IsActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsActive"].Value.ToString());
                            EMP.ResignDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["ResignDate"].Value.ToString());
                            EMP.WageType = dgvMaster.SelectedRows[0].Cells["WageType"].Value.ToString();
                            EMP.WageAmt = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["WageAmt"].Value.ToString());
                            EMP.CL = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["CL"].Value.ToString());
                            EMP.DA = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["DA"].Value.ToString());
                            EMP.PF = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PF"].Value.ToString());
                            EMP.IncentivePerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["IncentivePerc"].Value.ToString());
                            // Prefixing "0" turns an empty cell into "0" and so into 0, while a
                            // value such as 12 becomes "012" and still parses as 12.
                            EMP.CostCentreID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["CostCentreID"].Value.ToString());
                            EMP.OTAmount = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["OTAmount"].Value.ToString());
                            EMP.TotalWorkingHrs = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["TotalWorkingHrs"].Value.ToString());
                            // The image read is wrapped in a try. A database null in the cell is
                            // not a C# null, so the byte[] cast throws, the catch absorbs it, and
                            // WindowsEmpImage keeps its default.
                            try
                            {
                                if (dgvMaster.SelectedRows[0].Cells["WindowsEmpImage"].Value != null)
                                    EMP.WindowsEmpImage = (byte[])dgvMaster.SelectedRows[0].Cells["WindowsEmpImage"].Value;
                            }
                            catch (Exception)
                            {
                            }

                            frmEmployee frm = new frmEmployee(EMP);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.Employees EMP= new ValraTo.Masters.Employees();
                            EMP.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmployeeID"].Value.ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Employees, like JobWorks, exposes a lower-case delete method;
                                // the rule that 0 means referenced elsewhere is the same as for
                                // the other masters.
                                int retVal = EMP.delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                case "DESIGNATION":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // Designation and leave type entry forms open non-modally as children of
                        // the MDI main form. Show returns at once, so this call does not reload
                        // the list.
                        frmEmpDesignation frm = new frmEmpDesignation();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                           // Edit goes ahead only when the row's IsEditable cell reads True;
                           // otherwise a message says the record is not editable and no form
                           // opens.
                           if( Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsEditable"].Value.ToString()))
                           {
                        ValraTo.Masters.Designations DG = new ValraTo.Masters.Designations();
                            DG.DesignationID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["DesignationID"].Value.ToString());
                            DG.DesignationName = dgvMaster.SelectedRows[0].Cells["DesignationName"].Value.ToString();
                            DG.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            DG.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            DG.IsDeletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsDeletable"].Value.ToString());
                            DG.IsEditable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsEditable"].Value.ToString());
                            frmEmpDesignation frm = new frmEmpDesignation(DG);
                            frm.ShowDialog();
                            RefreshForm();
                           
                           }
                           else
                               General.ShowMessageBox("The selected Record is not Editable");
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // The IsDeletable flag is checked before the confirmation box, so a
                            // protected designation never reaches the delete call.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsDeletable"].Value.ToString()))
                            {
                                    ValraTo.Masters.Designations GH = new ValraTo.Masters.Designations();
                                    GH.DesignationID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["DesignationID"].Value.ToString());
                                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        int retVal = GH.Delete();
                                        if (retVal == 0)
                                            General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                        else
                                            RefreshForm();
                                    }
                           
                            }
                            else
                                General.ShowMessageBox("The selected Record is not Deletable");
                        }
                    }
                    break;
                case "LEAVETYPE":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmLeaveType frm = new frmLeaveType();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.LeaveType LT = new ValraTo.Masters.LeaveType();
                            LT.leaveTypeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveTypeID"].Value.ToString());
                            LT.LeaveTypeName = dgvMaster.SelectedRows[0].Cells["LeaveTypeName"].Value.ToString();
                            LT.LeaveDescription = dgvMaster.SelectedRows[0].Cells["LeaveDescription"].Value.ToString();
                            LT.AffectOnBasic = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["AffectOnBasic"].Value.ToString());
                            frmLeaveType frm = new frmLeaveType(LT);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.LeaveType LT = new ValraTo.Masters.LeaveType();
                            LT.leaveTypeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveTypeID"].Value.ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int retVal = LT.Delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                case "EMPLOYEEBENEDUCT":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        Transactions.frmEmpBenefitsDeducts frm = new Transactions.frmEmpBenefitsDeducts();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Only the IDs, the leave flag and the amount are copied from the row.
                            // Display columns such as EmployeeName, Type and EffectingFrom stay in
                            // the grid only.
                            ValraTo.Masters.EmpBenefitsDeducts EB = new ValraTo.Masters.EmpBenefitsDeducts();
                            EB.EmpBenefitDeductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmpBenefitDeductID"].Value.ToString());
                            EB.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmployeeID"].Value.ToString());
                            EB.BenefitDeductionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BenefitDeductionID"].Value.ToString());
                            EB.AffectOnLeave = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["AffectOnLeave"].Value.ToString());
                            EB.Amount = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Amount"].Value.ToString());
                            Transactions.frmEmpBenefitsDeducts frm = new Transactions.frmEmpBenefitsDeducts(EB);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.EmpBenefitsDeducts EB = new ValraTo.Masters.EmpBenefitsDeducts();
                            EB.EmpBenefitDeductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmpBenefitDeductID"].Value.ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int retVal = EB.Delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                case "LEAVEENTRY":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        Transactions.frmLeaveEntry_1 frm = new Transactions.frmLeaveEntry_1();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.LeaveEntry LE = new ValraTo.Masters.LeaveEntry();
                            LE.LeaveEntryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveEntryID"].Value.ToString());
                            LE.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmployeeID"].Value.ToString());
                            LE.LeaveTypeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveTypeID"].Value.ToString());
                            // dtFrom and dtTo are parsed from the cell text with the current
                            // culture, so the grid must show dates in a format that culture can
                            // read back.
                            LE.dtFrom = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["dtFrom"].Value.ToString());
                            LE.dtTo = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["dtTo"].Value.ToString());
                            LE.ReasonForLeave = dgvMaster.SelectedRows[0].Cells["ReasonForLeave"].Value.ToString();
                            LE.Morning = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Morning"].Value.ToString());
                            LE.Evening = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Evening"].Value.ToString());
                            Transactions.frmLeaveEntry_1 frm = new Transactions.frmLeaveEntry_1(LE);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.LeaveEntry LA = new ValraTo.Masters.LeaveEntry();
                            LA.LeaveEntryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveEntryID"].Value.ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int retVal = LA.Delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                case "JOBWORKS":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // As in the employee branch, Add here waits for the modal form and then
                        // reloads the grid.
                        frmJobWorks frm = new frmJobWorks();
                        frm.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.JobWorks JO = new ValraTo.Masters.JobWorks();
                            // JobID is converted to a 32-bit int here, while the other masters
                            // convert their IDs with Convert.ToInt64.
                            JO.JobID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["JobID"].Value.ToString());
                            JO.JobCode = dgvMaster.SelectedRows[0].Cells["JobCode"].Value.ToString();
                            JO.JobName = dgvMaster.SelectedRows[0].Cells["JobName"].Value.ToString();
                            JO.UnitRate = General.Val(dgvMaster.SelectedRows[0].Cells["UnitRate"].Value.ToString());
                            JO.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            frmJobWorks frm = new frmJobWorks(JO);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            ValraTo.Masters.JobWorks JO = new ValraTo.Masters.JobWorks();
                            JO.JobID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["JobID"].Value.ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int retVal = JO.delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("THE RECORD CANNOT BE DELETED DUE TO REFERENCE EXISTS IN SOME OTHER TABLE");
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reloads the grid each time this handler runs, keeping the selected row and scroll
        /// position through RefreshForm.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Records EDIT as the action before handing over to PerformActions.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions();
        }

        /// <summary>
        /// Records DELETE as the action; PerformActions still asks for confirmation before anything
        /// is removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions();
        }






        private void btnExportExcel_Click(object sender, EventArgs e)
        {
        }

        private void btnExportWord_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }

        /// <summary>
        /// A plain RefreshForm call that ignores sender and e.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {

        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Text that is not empty runs the search. Clearing the box restores every row only in
        /// filtering mode; in selection mode the grid is left as it is.
        /// </summary>
        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchItems.Text != "")
            {
                searchItemsFromGrid(txtSearchItems.Text);
            }
            else if ((rbFiltering.Checked == true))
                ShowAllGridRows();
        }

        /// <summary>
        /// Makes every row visible again, undoing the hiding done by the filtering search.
        /// </summary>
        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow dgvrow in dgvMaster.Rows)
            {
                dgvMaster.Rows[dgvrow.Index].Visible = true;
            }

        }
        /// <summary>
        /// Matches searchText case-insensitively, as a substring, against the cell at
        /// cbSearchType.SelectedIndex in each row. In selection mode the first matching row is
        /// selected and scrolled into view and the loop stops. Otherwise every matching row is
        /// shown and selected, and every other row is hidden. Example: searching ram over rows
        /// Sita, Ramesh and Ram selects only Ramesh in selection mode, while filtering keeps Ramesh
        /// and Ram and hides Sita.
        /// </summary>
        private void searchItemsFromGrid(string searchText)
        {
            try
            {
                // Clearing first means that selection mode leaves at most one row selected, and a
                // search with no match leaves nothing selected.
                dgvMaster.ClearSelection();

                if (rbSelection.Checked == true)
                {
                    foreach (DataGridViewRow dgvrow in dgvMaster.Rows)
                    {
                        // A SelectedIndex of -1 makes the cell lookup throw; the catch below then
                        // ends the search with nothing selected.
                        if(dgvrow.Cells[cbSearchType.SelectedIndex].Value != null)
                        if (dgvrow.Cells[cbSearchType.SelectedIndex].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                        {
                            dgvMaster.Rows[dgvrow.Index].Selected = true;
                            dgvMaster.FirstDisplayedScrollingRowIndex = dgvrow.Index;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (DataGridViewRow dgvrow in dgvMaster.Rows)
                    {
                        // Rows whose search cell is null are skipped. In filtering mode such a row
                        // keeps whatever visibility it already had, because the else belongs to
                        // the inner match test.
                        if(dgvrow.Cells[cbSearchType.SelectedIndex].Value != null)
                        if (dgvrow.Cells[cbSearchType.SelectedIndex].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                        {
                            dgvMaster.Rows[dgvrow.Index].Visible = true;
                            dgvMaster.Rows[dgvrow.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared before each hide so that the row being
                            // hidden never holds the current cell.
                            dgvMaster.CurrentCell = null;
                            dgvMaster.Rows[dgvrow.Index].Visible = false;
                        }
                    }
                }

            }
            catch (Exception)
            { 
            
            }

        }

      

        /// <summary>
        /// Checked means the summary view, with the detail columns hidden. Unchecked shows every
        /// column, including the ID and image columns that HideDetailedColumns hides.
        /// </summary>
        private void chkSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummary.Checked == true)
            {
                HideDetailedColumns();
            }
            else
            {
                ShowDetailedColumns();
            }
        }

        /// <summary>
        /// Sets pixel widths for the current master's columns, looking each one up by name;
        /// JOBWORKS has no case and gets no width changes. The code is upper-cased for this match,
        /// whereas LoadDetailstoGrid and PerformActions compare FormCode as given.
        /// </summary>
        private void FormatColumns()
        {
            switch (FormCode.ToUpper() )
            {
               
                case "BENEFITDEDUCT":
                    dgvMaster.Columns["BenefitDeductionID"].Width = 30;
                    dgvMaster.Columns["BenefitDeductionName"].Width = 200;
                    dgvMaster.Columns["BenefitDeductType"].Width = 80;
                    dgvMaster.Columns["IsBasic"].Width = 50;
                    dgvMaster.Columns["BasicCalcType"].Width = 150;
                    dgvMaster.Columns["BasicCalcAmount"].Width = 80;
                    dgvMaster.Columns["ParentName"].Width = 150;
                    dgvMaster.Columns["IsActive"].Width = 85;
                    
                    break;

                case "EMP":
                    dgvMaster.Columns["EmployeeID"].Width = 30;
                    dgvMaster.Columns["EmpCode"].Width = 100;
                    dgvMaster.Columns["EmpName"].Width = 200;
                    dgvMaster.Columns["ShotName"].Width = 100;
                    dgvMaster.Columns["Add1"].Width = 100;
                    dgvMaster.Columns["Add2"].Width = 100;
                    dgvMaster.Columns["Add3"].Width = 100;
                    dgvMaster.Columns["StateName"].Width = 100;
                    dgvMaster.Columns["PIN"].Width = 60;
                    dgvMaster.Columns["Phone"].Width = 80;
                    dgvMaster.Columns["Mobile"].Width = 80;
                    dgvMaster.Columns["Email"].Width = 200;
                    dgvMaster.Columns["DesigantionID"].Width = 80;
                    dgvMaster.Columns["IsResign"].Width = 80;
                    dgvMaster.Columns["Nationality"].Width =100;
                    dgvMaster.Columns["Gender"].Width = 50;
                    dgvMaster.Columns["BG"].Width = 70;
                    dgvMaster.Columns["PassportNo"].Width = 100;
                    dgvMaster.Columns["PassportExpDate"].Width = 80;
                    dgvMaster.Columns["VisaExpDate"].Width = 80;
                    dgvMaster.Columns["DOB"].Width = 80;
                    dgvMaster.Columns["DOJ"].Width = 80;
                    dgvMaster.Columns["Resign"].Width = 50;
                    dgvMaster.Columns["ResignDate"].Width = 80;
                    dgvMaster.Columns["Qualifictn"].Width = 100;
                    dgvMaster.Columns["Notes"].Width = 150;
                    dgvMaster.Columns["Rmarks"].Width= 150;
                    dgvMaster.Columns["empLocation"].Width = 50;
                    dgvMaster.Columns["ProbotionPeriod"].Width = 100;
                    dgvMaster.Columns["WageTypeID"].Width = 50;
                    dgvMaster.Columns["GateAccessTemplate"].Width = 50;
                    dgvMaster.Columns["ContractMasterID"].Width = 50;
                    dgvMaster.Columns["GateEntryAllowed"].Width = 50;
                    // Presets the search column to EmpName, so a search on the employee list runs
                    // against names without the user picking a column.
                    cbSearchType.Text = "EmpName";
                    break;

                case "DESIGNATION":
                    dgvMaster.Columns["DesignationID"].Width = 30;
                    dgvMaster.Columns["DesignationName"].Width = 200;
                    dgvMaster.Columns["ShortName"].Width = 100;
                    dgvMaster.Columns["Remarks"].Width = 200;
                    dgvMaster.Columns["IsEditable"].Width = 50;
                    dgvMaster.Columns["IsDeletable"].Width = 50;
                    dgvMaster.Columns["UserRole"].Width = 150;
                    dgvMaster.Columns["UserGroupID"].Width = 80;
                    dgvMaster.Columns["AttendanceCategory"].Width = 150;
                    dgvMaster.Columns["PaymentMode"].Width = 80;
                    cbSearchType.Text = "DesignationName";
                    break;
                case "EMPLOYEEBENEDUCT":
                    dgvMaster.Columns["EmpBenefitDeductID"].Width = 30;
                    dgvMaster.Columns["EmployeeName"].Width = 200;
                    dgvMaster.Columns["BenefitDeductionID"].Width = 30;
                    dgvMaster.Columns["BenefitDeductionName"].Width = 200;
                    dgvMaster.Columns["AffectOnLeave"].Width = 50;
                    dgvMaster.Columns["Amount"].Width = 100;
                    dgvMaster.Columns["EffectingFrom"].Width = 150;
                    dgvMaster.Columns["Type"].Width = 80;
                    dgvMaster.Columns["sno"].Width = 150;
                    dgvMaster.Columns["ParentBenDed"].Width = 80;
                    break;
                case "LEAVETYPE":
                    dgvMaster.Columns["LeaveTypeID"].Width = 30;
                    dgvMaster.Columns["LeaveTypeName"].Width = 150;
                    dgvMaster.Columns["LeaveDescription"].Width = 300;
                    dgvMaster.Columns["AffectOnBasic"].Width = 50;
                    dgvMaster.Columns["LeavePeriodFromDate"].Width = 150;
                    dgvMaster.Columns["LeavePeriodQty"].Width = 80;
                    dgvMaster.Columns["LeavePeriodTODate"].Width = 150;
                    dgvMaster.Columns["AutoAddForMale"].Width = 80;
                    break;
                case "LEAVEENTRY":
                    dgvMaster.Columns["sno"].Width = 30;
                    dgvMaster.Columns["LeaveEntryID"].Width = 30;
                    dgvMaster.Columns["EmployeeID"].Width = 30;
                    dgvMaster.Columns["EmployeeName"].Width = 200;
                    dgvMaster.Columns["LeaveTypeID"].Width = 30;
                    dgvMaster.Columns["LeaveTypeName"].Width = 150;
                    dgvMaster.Columns["dtFrom"].Width = 80;
                    dgvMaster.Columns["dtTo"].Width = 80;
                    dgvMaster.Columns["Days"].Width = 80;
                    dgvMaster.Columns["ReasonForLeave"].Width = 300;
                    dgvMaster.Columns["Morning"].Width = 50;
                    dgvMaster.Columns["Evening"].Width = 50;
                    dgvMaster.Columns["LeavePeriodFromDate"].Width = 150;
                    dgvMaster.Columns["LeavePeriodQty"].Width = 80;
                    dgvMaster.Columns["LeavePeriodTODate"].Width = 150;
                    dgvMaster.Columns["AutoAddForMale"].Width = 80;
                    break;
            }
        }

        /// <summary>
        /// Hides the detail columns of the current master by name to give the summary view. It runs
        /// from the constructor and again whenever chkSummary becomes checked. Columns not named
        /// here keep their visibility. JOBWORKS has no case, so this method hides nothing in that
        /// list.
        /// </summary>
        private void HideDetailedColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "BENEFITDEDUCT":
                    dgvMaster.Columns["BenefitDeductionID"].Visible = false;
                    dgvMaster.Columns["BasicCalcType"].Visible = false;
                    dgvMaster.Columns["BasicCalcAmount"].Visible = false;
                    dgvMaster.Columns["ParentName"].Visible = false;
                    dgvMaster.Columns["IsActive"].Visible = false;
                    break;

                case "EMP":
                    dgvMaster.Columns["EmployeeID"].Visible = false;
                    dgvMaster.Columns["EmpCode"].Visible = false;
                    dgvMaster.Columns["DesigantionID"].Visible = false;
                    dgvMaster.Columns["AccLedgerID"].Visible = false;
                    // The employee photo column is hidden in the summary view, but the edit path
                    // still reads the photo from the row's cell.
                    dgvMaster.Columns["WindowsEmpImage"].Visible = false;
                    dgvMaster.Columns["WageTypeID"].Visible = false;
                    dgvMaster.Columns["GateAccessTemplate"].Visible = false;
                    dgvMaster.Columns["ContractMasterID"].Visible = false;
                    dgvMaster.Columns["GateEntryAllowed"].Visible = false;
                    dgvMaster.Columns["CostCentreID"].Visible = false;
                    break;

                case "DESIGNATION":
                    dgvMaster.Columns["DesignationID"].Visible = false;
                    dgvMaster.Columns["UserRole"].Visible = false;
                    dgvMaster.Columns["UserGroupID"].Visible = false;
                    dgvMaster.Columns["AttendanceCategory"].Visible = false;
                    dgvMaster.Columns["PaymentMode"].Visible = false;
                    break;
                case "EMPLOYEEBENEDUCT":
                    dgvMaster.Columns["EmpBenefitDeductID"].Visible = false;
                    dgvMaster.Columns["EffectingFrom"].Visible = false;
                    dgvMaster.Columns["BenefitDeductionID"].Visible = false;
                    dgvMaster.Columns["Type"].Visible = false;
                    dgvMaster.Columns["sno"].Visible = false;
                    dgvMaster.Columns["ParentBenDed"].Visible = false;
                    break;
                case "LEAVETYPE":
                    dgvMaster.Columns["LeaveTypeID"].Visible = false;
                    dgvMaster.Columns["LeavePeriodFromDate"].Visible = false;
                    dgvMaster.Columns["LeavePeriodQty"].Visible = false;
                    dgvMaster.Columns["LeavePeriodTODate"].Visible = false;
                    dgvMaster.Columns["AutoAddForMale"].Visible = false;
                    break;
                case "LEAVEENTRY":
                    dgvMaster.Columns["LeaveEntryID"].Visible = false;
                    dgvMaster.Columns["EmployeeID"].Visible = false;
                    dgvMaster.Columns["LeaveTypeID"].Visible = false;
                    dgvMaster.Columns["Days"].Visible = false;
                    dgvMaster.Columns["LeavePeriodFromDate"].Visible = false;
                    dgvMaster.Columns["LeavePeriodQty"].Visible = false;
                    dgvMaster.Columns["LeavePeriodTODate"].Visible = false;
                    dgvMaster.Columns["AutoAddForMale"].Visible = false;

                    break;


            }
        }

        /// <summary>
        /// Makes every column visible, ID and image columns included, so the detailed view is all
        /// columns rather than a fixed list per master.
        /// </summary>
        private void ShowDetailedColumns()
        {
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;
            }
        }

        private void frmMasterView_Load(object sender, EventArgs e)
        {

        }
    }
}
