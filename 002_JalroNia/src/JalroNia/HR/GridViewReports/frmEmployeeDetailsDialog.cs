using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.GridViewReports
{
    /// <summary>
    /// Form Name:frmEmployeeDetailsDialog
    /// Purpose:Employee Details Dialog form
    /// </summary>
    public partial class frmEmployeeDetailsDialog : Form
    {
        /// <summary>
        /// Set by the caller before showing to preselect an employee; applied to the combo on load.
        /// </summary>
        public long EmpID = -1;
        
        /// <summary>
        /// Constructor of this class
        /// </summary>
        public frmEmployeeDetailsDialog()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            // Overrides the SuggestAppend setting made in the designer.
            cbEmployee.AutoCompleteMode = AutoCompleteMode.None;
        }

        /// <summary>
        /// Called on click show button
        /// </summary>
        /// <param name="sender">
        /// An Object type Parameter contains page instance</param>
        /// <param name="e">
        /// An EventArgs type Parameter contains the event informations</param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmEmployeeDetailsView frmEmployeeDetailsView = new frmEmployeeDetailsView();
            // With nothing selected, SelectedValue is null and Convert gives 0.
            frmEmployeeDetailsView.EmpID = Convert.ToInt64(cbEmployee.SelectedValue);
            // Shown without an owner, so closing this dialog leaves the view open.
            frmEmployeeDetailsView.Show();            
            this.Close();
        }
        
        /// <summary>
        /// Called on click close button
        /// </summary>
        /// <param name="sender">
        /// An Object type Parameter contains page instance</param>
        /// <param name="e">
        /// An EventArgs type Parameter contains the event informations</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Called on load of the form
        /// </summary>
        /// <param name="sender">
        /// An Object type Parameter contains page instance</param>
        /// <param name="e">
        /// An EventArgs type Parameter contains the event informations</param>
        private void frmEmployeeDetailsDialog_Load(object sender, EventArgs e)
        {
            // The list is loaded before the value is set so that EmpID can match a loaded item.
            cbEmployee.RefreshEmployees();
            cbEmployee.SelectedValue = EmpID;
        }
    }
}
