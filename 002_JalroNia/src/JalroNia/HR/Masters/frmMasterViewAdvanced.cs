/*
 * Provides a grid-based list screen for several HR master tables and routes add, edit and delete
 * to the matching entry form. The constructor stores the screen code in both FormCode and
 * GridViewCode, turns off buttons the user has no rights for, loads the grid and then wires the
 * button handlers. LoadDetailstoGrid picks the data source and title from FormCode, and
 * RestoreLayout then applies a saved grid layout looked up by GridViewCode. Each button stores an
 * action code in the Action field before calling PerformActions. PerformActions reads the selected
 * row, fills a master object from its columns and opens the entry form, then reloads the grid.
 */
using Microsoft.VisualBasic;
using ValraTo.Masters;
using ZenbeVia.Extensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace JalroNia.HR.Masters
{
    public partial class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        /// <summary>
        /// Set to 600 by both constructors; the window's actual width comes from the Width argument
        /// or from InitializeComponent.
        /// </summary>
        private int FormWidth;
        /// <summary>
        /// Set to an empty string by both constructors.
        /// </summary>
        private string partyType;
        /// <summary>
        /// Holds the pending action code as an int: 0 add, 1 edit, 2 delete, matching
        /// ActionToPerform. It must be set before PerformActions runs, because PerformActions
        /// chooses its branch only from this field.
        /// </summary>
        private int Action;
        /// <summary>
        /// Designer container that Dispose releases; nothing in the shown code adds to it, so it
        /// stays null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Its values keep their default order, 0, 1 and 2, which are the numbers PerformActions
        /// compares Action against.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE
        }
        /// <summary>
        /// Sets the fields and builds the window without a screen code, so no data is loaded and no
        /// button handlers are wired.
        /// </summary>
        public frmMasterViewAdvanced()
        {
            FormWidth = 600;
            partyType = "";
            Action = 0;
            InitializeComponent();
        }
        /// <summary>
        /// Form_Code selects which master table the screen shows. A Width or Height of 0 keeps the
        /// designer size of 1097 by 509.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            FormWidth = 600;
            partyType = "";
            Action = 0;
            // GridViewCode is set before InitializeComponent and FormCode after it, and both must
            // be set before InitializeForm, which loads by FormCode and restores the layout by
            // GridViewCode.
            GridViewCode = Form_Code;
            InitializeComponent();
            FormCode = Form_Code;
            Text = Title;

            // User permission
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code))
            {
                // A disabled button cannot raise Click, so PerformActions is reached only for
                // actions the user has rights to.
                this.btnAdd.Enabled = false;
            }
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code))
            {
                this.btnEdit.Enabled = false;
            }
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code))
            {
                this.btnDelete.Enabled = false;
            }

            // Loads the grid before any size changes or click handlers are applied, so the first
            // load runs with no handlers attached.
            InitializeForm();
            // Example: new frmMasterViewAdvanced(code, title, 800) sets the width to 800 and keeps
            // the designer height of 509.
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            // Handlers are attached here and nowhere else, so the parameterless constructor gives
            // a screen whose buttons do nothing.
            btnAdd.Click += btnAdd_Click;
            btnEdit.Click += btnEdit_Click;
            btnDelete.Click += btnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
            btnExportText.Click += btnExportText_Click;
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the grid from the database. PerformActions also calls this after the employee
        /// add dialog closes.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// The action code is stored in the field instead of being passed, because PerformActions
        /// reads Action directly. Any exception from the delete path, such as an unparseable
        /// column, ends here and leaves the grid as it was.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// An exception thrown while copying the row into the master object, such as an empty date
        /// string given to Convert.ToDateTime, ends here before any editor opens.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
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
        /// Has no try block, unlike Edit and Delete, so an exception thrown while an add form is
        /// created or shown reaches the caller.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ADD converts to 0, which PerformActions treats as add and for which it needs no
            // selected row.
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Runs once from the constructor; it does the same work as a refresh.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
        }

        /// <summary>
        /// Rebinds the grid data and re-applies the saved layout, then moves focus back to the grid
        /// view.
        /// </summary>
        private void RefreshForm()
        {
            LoadDetailstoGrid();
            dgvMaster.Focus();
        }
        /// <summary>
        /// Binds the grid to the table for the current FormCode and sets the title. If FormCode
        /// matches no case, the grid and title stay unchanged. Each DataSet case binds only its
        /// first table, so the loader must return at least one table.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            DataSet dscmd = new DataSet();
            switch (FormCode)
            {
                // Every case ends with RestoreLayout, because rebinding the data source can reset
                // the column design of the view.
                case L_S_0.Text:
                    dscmd = new BenefitsAndDeductions().LoadBenefitsAndDeductions();
                    gdMaster.DataSource = dscmd.Tables[0];
                    Title = L_S_1.Text;
                    RestoreLayout();
                    break;

                case L_S_2.Text:
                    dscmd = new Employees().LoadEmployees();
                    gdMaster.DataSource = dscmd.Tables[0];
                    Title = L_S_3.Text;
                    RestoreLayout();
                    break;

                case L_S_4.Text:
                    dscmd = new Designations().LoadDesignationGrid();
                    gdMaster.DataSource = dscmd.Tables[0];
                    Title = L_S_5.Text;
                    RestoreLayout();
                    break;

                case L_S_6.Text:
                    dscmd = new LeaveType().LoadLeaveType();
                    gdMaster.DataSource = dscmd.Tables[0];
                    Title = L_S_7.Text;
                    RestoreLayout();
                    break;

                case L_S_8.Text:
                    dscmd = new EmpBenefitsDeducts().LoadEmployeeBenefitsDeducts();
                    gdMaster.DataSource = dscmd.Tables[0];
                    Title = L_S_9.Text;
                    RestoreLayout();
                    break;

                case L_S_10.Text:
                    dscmd = new LeaveEntry().LoadLeaveEntry();
                    gdMaster.DataSource = dscmd.Tables[0];
                    Title = L_S_11.Text;
                    RestoreLayout();
                    break;

                // The JobWorks loader returns a DataTable instead of a DataSet, so it is bound
                // directly.
                case L_S_12.Text:
                    DataTable customers = new DataTable();
                    customers = new JobWorks().LoadJobWorks();
                    gdMaster.DataSource = customers;
                    Title = L_S_13.Text;
                    RestoreLayout();
                    break;
            }
        }

        /// <summary>
        /// Neither parameter is read in the method body; the branch comes from Action and the
        /// record data comes from the selected row. For edit and delete, values are copied from
        /// named columns of that row into a master object. Edit opens the entry form on that
        /// object, and delete asks for confirmation and calls the object's delete method. After a
        /// modal form closes, or after a delete that returns nonzero, the grid is reloaded.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            // Returns the indexes of the selected rows; an empty array means nothing is selected.
            int[] ar = dgvMaster.GetSelectedRows();

            bool isError = false;
            DataRowView dr = null;
            try
            {
                // Only the first selected row is used, even when several rows are selected.
                dr = (DataRowView)dgvMaster.GetRow(ar[0]);
                isError = false;
            }
            catch (Exception ex)
            {
                // With no selection, ar[0] throws, and the flag records that dr is still null.
                isError = true;
            }
            // Add (Action 0) goes on even with no selection, because the add branches never read
            // dr. Edit and delete stop here when there is no row to work on.
            if (isError && Action != 0)
                return;

            switch (FormCode)
            {
                case L_S_14.Text:
                    // Add opens a blank modal form and reloads the grid after it closes, so new
                    // rows show up.
                    if (Action == 0)
                    {
                        frmBenefitsAndDeductions frm = new frmBenefitsAndDeductions();
                        frm.ShowDialog();

                        RefreshForm();
                    }
                    else if (Action == 1) // Edit
                    {
                        // Repeats the selection check; after the early return above, at least one
                        // row is always selected when this line runs.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Looks up the edit history for this record's ID. The editor opens
                            // only when the returned string is empty; otherwise the history is
                            // shown and nothing is edited.
                            var strEditHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.BenefitsAndDeduction,

                           Convert.ToInt64(dr[L_S_15.Text].ToString()));
                            if (strEditHistory.IsEmpty())
                            {
                                var obj = new ValraTo.Masters.BenefitsAndDeductions();

                                obj.BenefitDeductionID = Convert.ToInt64(dr[L_S_16.Text].ToString());
                                obj.BenefitDeductionName = dr[L_S_17.Text].ToString();
                                obj.BenefitDeductType = dr[L_S_18.Text].ToString();
                                // Convert.ToBoolean accepts only "True" or "False" text, in any
                                // case and with surrounding spaces trimmed, so the column must
                                // hold a real boolean.
                                obj.IsBasic = Convert.ToBoolean(dr[L_S_19.Text].ToString());

                                // The history entry is written before the dialog opens, so a later
                                // GetEditHistory for the same ID returns non-empty text until
                                // something else clears it.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.BenefitsAndDeduction,
                                obj.BenefitDeductionID, obj.BenefitDeductionName);

                                var frm = new frmBenefitsAndDeductions(obj);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(strEditHistory);
                            }
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.BenefitsAndDeductions();
                            obj.BenefitDeductionID = Convert.ToInt64(dr[L_S_20.Text].ToString());


                            // The delete runs only when the confirmation answer is Yes.
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // The return value drives the outcome: 0 shows a message and keeps
                                // the grid as it is, while any other value reloads the grid so the
                                // removed row disappears.
                                var ret = obj.Delete();
                                if (ret == 0)
                                    ZenbeVia.General.ShowMessageBox(L_S_21.Text);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Unlike the other add forms except the employee ones, these dialogs are owned by
                // the main MDI window, so they stay above it.
                case L_S_22.Text:
                    if (Action == 0)
                    {
                        frmEmpDesignation frm = new frmEmpDesignation();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();

                        RefreshForm();
                    }
                    else if (Action == 1) // Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var strEditHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.EmployeeDesignation,

                           Convert.ToInt64(dr[L_S_23.Text].ToString()));

                            if (strEditHistory.IsEmpty())
                            {

                                // This column's boolean value must be true before an edit is
                                // allowed. When it is false, a message replaces the editor and no
                                // history entry is written.
                                if (bool.Parse(dr[L_S_24.Text].ToString()))
                                {
                                    var obj = new ValraTo.Masters.Designations();

                                    obj.DesignationID = Convert.ToInt64(dr[L_S_25.Text].ToString());
                                    obj.DesignationName = dr[L_S_26.Text].ToString();
                                    obj.ShortName = dr[L_S_27.Text].ToString();
                                    obj.Remarks = dr[L_S_28.Text].ToString();
                                    obj.IsDeletable = Convert.ToBoolean(dr[L_S_29.Text].ToString());
                                    obj.IsEditable = Convert.ToBoolean(dr[L_S_30.Text].ToString());

                                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.EmployeeDesignation,
                                    obj.DesignationID, obj.DesignationName);
                                    var frm = new frmEmpDesignation(obj);
                                    frm.ShowDialog();
                                    RefreshForm();
                                }
                                else
                                    ZenbeVia.General.ShowMessageBox(L_S_31.Text);
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(strEditHistory);
                            }
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Delete checks the same column as edit, so a row blocked for editing
                            // is also blocked for deletion, and the confirmation prompt is never
                            // shown for it.
                            if (bool.Parse(dr[L_S_32.Text].ToString()))
                            {
                                var obj = new ValraTo.Masters.Designations();
                                obj.DesignationID = Convert.ToInt64(dr[L_S_33.Text].ToString());

                                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    var ret = obj.Delete();
                                    if (ret == 0)
                                        ZenbeVia.General.ShowMessageBox(L_S_34.Text);
                                    else RefreshForm();
                                }
                            }
                            else
                                ZenbeVia.General.ShowMessageBox(L_S_35.Text);
                        }
                    }
                    break;

                case L_S_36.Text:
                    if (Action == 0)
                    {
                        dynamic frm;
                        // The employee entry form depends on IS_APP_GLOBAL; dynamic lets both form
                        // types go through the same Owner and ShowDialog calls.
                        if (ZenbeVia.General.IS_APP_GLOBAL)
                        {
                            frm = new frmEmployeeGlobal();
                        }
                        else
                        {
                            frm = new frmEmployee();
                        }
                        // Owner is set on whichever employee form was created; dynamic resolves
                        // the call at run time.
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        // Calls the Refresh handler directly with null arguments, which the
                        // handler ignores, so this does the same as RefreshForm.
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1) // Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var strEditHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Employee,

                             Convert.ToInt64(dr[L_S_37.Text].ToString()));

                            if (strEditHistory.IsEmpty())
                            {
                                var obj = new ValraTo.Masters.Employees();


                                obj.EmployeeID = Convert.ToInt64(dr[L_S_38.Text].ToString());
                                obj.AccLedgerID = Convert.ToInt64(dr[L_S_39.Text].ToString());
                                obj.DesignationID = Convert.ToInt64(dr[L_S_40.Text].ToString());
                                obj.EmployeeCode = dr[L_S_41.Text].ToString();
                                obj.EmployeeName = dr[L_S_42.Text].ToString();
                                obj.ShortName = dr[L_S_43.Text].ToString();
                                obj.Address1 = dr[L_S_44.Text].ToString();
                                obj.Address2 = dr[L_S_45.Text].ToString();
                                obj.Address3 = dr[L_S_46.Text].ToString();
                                obj.StateName = dr[L_S_47.Text].ToString();
                                obj.PIN = dr[L_S_48.Text].ToString();
                                obj.Phone = dr[L_S_49.Text].ToString();
                                obj.Mobile = dr[L_S_50.Text].ToString();
                                obj.Email = dr[L_S_51.Text].ToString();
                                obj.Qualification = dr[L_S_52.Text].ToString();
                                obj.BloodGroup = dr[L_S_53.Text].ToString();
                                obj.Nationality = dr[L_S_54.Text].ToString();
                                obj.PassportNo = dr[L_S_55.Text].ToString();
                                // Convert.ToDateTime on an empty or non-date string throws
                                // FormatException. The exception reaches btnEdit_Click, and the
                                // employee editor is not opened.
                                obj.PassportExpDate = Convert.ToDateTime(dr[L_S_56.Text].ToString());
                                obj.VisaExpDate = Convert.ToDateTime(dr[L_S_57.Text].ToString());
                                obj.VisaDetails = dr[L_S_58.Text].ToString();
                                obj.ResignDate = Convert.ToDateTime(dr[L_S_59.Text].ToString());
                                obj.DOB = Convert.ToDateTime(dr[L_S_60.Text].ToString());
                                obj.DOJ = Convert.ToDateTime(dr[L_S_61.Text].ToString());
                                obj.Probotion_Period1 = dr[L_S_62.Text].ToString();
                                obj.Remarks = dr[L_S_63.Text].ToString();
                                obj.Notes = dr[L_S_64.Text].ToString();
                                obj.Gender = dr[L_S_65.Text].ToString();
                                // ResignDate is assigned twice, from two column names, and the
                                // later assignment is the value the editor receives.
                                obj.IsResign = Convert.ToBoolean(dr[L_S_66.Text].ToString());
                                obj.IsActive = Convert.ToBoolean(dr[L_S_67.Text].ToString());
                                obj.ResignDate = Convert.ToDateTime(dr[L_S_68.Text].ToString());
                                obj.WageType = dr[L_S_69.Text].ToString();
                                obj.WageAmt = Convert.ToDouble(dr[L_S_70.Text].ToString());
                                obj.CL = Convert.ToDouble(dr[L_S_71.Text].ToString());
                                obj.DA = Convert.ToDouble(dr[L_S_72.Text].ToString());
                                obj.PF = Convert.ToDouble(dr[L_S_73.Text].ToString());
                                obj.IncentivePerc = Convert.ToDouble(dr[L_S_74.Text].ToString());
                                // The text of L_S_75 is placed in front of the column value before
                                // parsing, so the joined string must form a valid Int32.
                                obj.CostCentreID = Convert.ToInt32(L_S_75.Text + dr[L_S_76.Text].ToString());
                                obj.OTAmount = Convert.ToDouble(dr[L_S_77.Text].ToString());
                                obj.SalesTarget = Convert.ToDouble(dr[L_S_78.Text].ToString());
                                obj.TotalWorkingHrs = Convert.ToDouble(dr[L_S_79.Text].ToString());

                                // A failed image cast is caught here, so the editor still opens
                                // and WindowsEmpImage keeps whatever value it had before.
                                try
                                {
                                    // A DataRowView indexer returns DBNull, not null, for an empty
                                    // cell; in that case the byte[] cast throws and the handler
                                    // below catches it.
                                    if (dr[L_S_80.Text] != null)
                                        obj.WindowsEmpImage = (byte[])dr[L_S_81.Text];
                                }
                                catch (Exception ex)
                                {
                                }

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Employee,
                                obj.EmployeeID, obj.EmployeeName);

                                // The same IS_APP_GLOBAL choice as in add picks the employee
                                // editor, so add and edit always open the same form type.
                                dynamic ewb;
                                if (ZenbeVia.General.IS_APP_GLOBAL)
                                {
                                    ewb = new frmEmployeeGlobal(obj);
                                }
                                else
                                {
                                    ewb = new frmEmployee(obj);
                                }
                                ewb.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(strEditHistory);
                            }
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.Employees();
                            obj.EmployeeID = Convert.ToInt64(dr[L_S_82.Text].ToString());

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // The employee and JobWorks objects expose a lowercase delete
                                // method; the other masters use Delete. Both results are read the
                                // same way, with 0 meaning failure.
                                var ret = obj.delete();
                                if (ret == 0)
                                    ZenbeVia.General.ShowMessageBox(L_S_83.Text);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Leave types follow the same add, history-checked edit and confirmed delete
                // pattern as designations, without the editable flag check.
                case L_S_84.Text:
                    if (Action == 0)
                    {
                        frmLeaveType frm = new frmLeaveType();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 1) // Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var strEditHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.LeaveType,

                            Convert.ToInt64(dr[L_S_85.Text].ToString()));
                            if (strEditHistory.IsEmpty())
                            {
                                var obj = new ValraTo.Masters.LeaveType();

                                obj.leaveTypeID = Convert.ToInt64(dr[L_S_86.Text].ToString());
                                obj.LeaveTypeName = dr[L_S_87.Text].ToString();
                                obj.LeaveDescription = dr[L_S_88.Text].ToString();
                                obj.AffectOnBasic = Convert.ToBoolean(dr[L_S_89.Text].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.LeaveType,
                                obj.leaveTypeID, obj.LeaveTypeName);

                                frmLeaveType frm = new frmLeaveType(obj);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(strEditHistory);
                            }
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.LeaveType();
                            obj.leaveTypeID = Convert.ToInt64(dr[L_S_90.Text].ToString());

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                var ret = obj.Delete();
                                if (ret == 0)
                                    ZenbeVia.General.ShowMessageBox(L_S_91.Text);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                case L_S_92.Text:
                    if (Action == 0)
                    {
                        // Opened without blocking and with MdiParent set to this form, so the grid
                        // is not reloaded here; Refresh shows the new rows.
                        JalroNia.HR.Transactions.frmEmpBenefitsDeducts frm = new JalroNia.HR.Transactions.frmEmpBenefitsDeducts();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    else if (Action == 1) // Edit
                    {
                        // Unlike most other masters, this edit and the leave entry edit skip the
                        // edit-history check and write no history entry.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.EmpBenefitsDeducts();



                            // All five values must parse, so an empty amount or a non-boolean flag
                            // throws before the dialog opens.
                            obj.EmpBenefitDeductID = Convert.ToInt64(dr[L_S_93.Text].ToString());
                            obj.EmployeeID = Convert.ToInt64(dr[L_S_94.Text].ToString());
                            obj.BenefitDeductionID = Convert.ToInt64(dr[L_S_95.Text].ToString());
                            obj.AffectOnLeave = Convert.ToBoolean(dr[L_S_96.Text].ToString());
                            obj.Amount = Convert.ToDouble(dr[L_S_97.Text].ToString());

                            JalroNia.HR.Transactions.frmEmpBenefitsDeducts frm = new JalroNia.HR.Transactions.frmEmpBenefitsDeducts(obj);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.EmpBenefitsDeducts();
                            obj.EmpBenefitDeductID = Convert.ToInt64(dr[L_S_99.Text].ToString());

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                var ret = obj.Delete();
                                if (ret == 0)
                                    ZenbeVia.General.ShowMessageBox(L_S_100.Text);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                case L_S_101.Text:
                    if (Action == 0)
                    {
                        // Same modeless pattern as the benefit and deduction add form above: the
                        // grid is not reloaded when this form closes.
                        JalroNia.HR.Transactions.frmLeaveEntry_1 frm = new JalroNia.HR.Transactions.frmLeaveEntry_1();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                    else if (Action == 1) // Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.LeaveEntry();

                            obj.LeaveEntryID = Convert.ToInt64(dr[L_S_102.Text].ToString());
                            obj.EmployeeID = Convert.ToInt64(dr[L_S_103.Text].ToString());
                            obj.LeaveTypeID = Convert.ToInt64(dr[L_S_104.Text].ToString());
                            // The from and to dates are copied without any range check here;
                            // dtFrom later than dtTo reaches the editor unchanged.
                            obj.dtFrom = Convert.ToDateTime(dr[L_S_105.Text].ToString());
                            obj.dtTo = Convert.ToDateTime(dr[L_S_106.Text].ToString());
                            obj.ReasonForLeave = dr[L_S_107.Text].ToString();
                            // The Morning and Evening columns must each hold boolean text, or the
                            // conversion throws and the editor does not open.
                            obj.Morning = Convert.ToBoolean(dr[L_S_108.Text].ToString());
                            obj.Evening = Convert.ToBoolean(dr[L_S_109.Text].ToString());

                            JalroNia.HR.Transactions.frmLeaveEntry_1 frm = new JalroNia.HR.Transactions.frmLeaveEntry_1(obj);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.LeaveEntry();
                            obj.LeaveEntryID = Convert.ToInt64(dr[L_S_111.Text].ToString());

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                var ret = obj.Delete();
                                if (ret == 0)
                                    ZenbeVia.General.ShowMessageBox(L_S_112.Text);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Job works use 32-bit IDs, so the edit-history lookup and the object both parse
                // the key with Convert.ToInt32.
                case L_S_113.Text:
                    if (Action == 0)
                    {
                        frmJobWorks frm = new frmJobWorks();
                        frm.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 1) // Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var strEditHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.JobWorks,

                           Convert.ToInt32(dr[L_S_114.Text].ToString()));
                            if (strEditHistory.IsEmpty())
                            {
                                var obj = new ValraTo.Masters.JobWorks();
                                obj.JobID = Convert.ToInt32(dr[L_S_115.Text].ToString());
                                obj.JobCode = dr[L_S_116.Text].ToString();
                                obj.JobName = dr[L_S_117.Text].ToString();
                                obj.UnitRate = ZenbeVia.General.Val(dr[L_S_118.Text].ToString());
                                obj.Remarks = dr[L_S_119.Text].ToString();

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.JobWorks,
                                obj.JobID, obj.JobName);
                                frmJobWorks frm = new frmJobWorks(obj);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(strEditHistory);
                            }
                        }
                    }
                    else if (Action == 2) // Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var obj = new ValraTo.Masters.JobWorks();
                            obj.JobID = Convert.ToInt32(dr[L_S_120.Text].ToString());

                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                var ret = obj.delete();
                                if (ret == 0)
                                    ZenbeVia.General.ShowMessageBox(L_S_121.Text);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Skips the database lookup when GridViewCode is empty, which happens on a screen built by
        /// the parameterless constructor. Any exception thrown while restoring is caught here, so
        /// loading data never fails because of a layout problem.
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
        /// Calls a stored procedure with the current branch ID and grid code to fetch a saved
        /// layout. The first row's layout column is turned into a stream and handed to the grid
        /// view. An empty value, or an exception from the query, leaves the current design in
        /// place.
        /// </summary>
        private void RestoreDesign()
        {
            // To restore design into data grid view
            DataSet dscmd = new DataSet();
            // Each row of the two-column array pairs a parameter name with its value; dynamic lets
            // the int branch ID and the string code share one array.
            dynamic[,] pars =
            {
                {L_S_122.Text, ZenbeVia.General.BRANCHID},
                {L_S_123.Text, GridViewCode}
            };
            try
            {
                dscmd = ZenbeVia.DB.ExecuteQuery_SP(L_S_124.Text, pars);
                string str = "";
                // Reads only the first row; when no layout is saved, Rows[0] throws and the catch
                // below leaves the grid as it is.
                str = dscmd.Tables[0].Rows[0][L_S_125.Text].ToString();
                if (str != "")
                {
                    // The saved layout is stored as text and turned back into bytes with UTF-8, so
                    // every character comes back before the grid parses it.
                    byte[] array2 = Encoding.UTF8.GetBytes(str);
                    // The stream wraps the decoded bytes and starts at position 0, so the grid
                    // reads the whole saved layout from the beginning.
                    var stream = new System.IO.MemoryStream(array2);
                    dgvMaster.RestoreLayoutFromStream(stream);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Releases the components container when disposing is true and it is not null, then passes
        /// the call to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets a client size of 1097 by 509, which the constructor's non-zero Width or Height
        /// arguments replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // form frmMasterViewAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 509);
            this.Name = L_S_126.Text;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
