using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ZenleTo
{
    /// <summary>
    /// User Control EmployeeCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class EmployeeCombo : ZenbeVia.Windows.Forms.SuggestComboBox
    {
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public EmployeeCombo()
            :
            base()
        {
            // No load in the constructor; the list stays empty until a refresh is called, after
            // EmpType is set.
            refreshItems = true;
            this.Enter += new EventHandler(EmployeeCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(EmployeeCombo_KeyPress);
            // Built-in autocomplete is off; the base SuggestComboBox is expected to offer
            // suggestions itself.
            AutoCompleteMode = AutoCompleteMode.None;
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void EmployeeCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void EmployeeCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh Employee combo box
        /// </summary>
        public bool RefreshOnFocus
        {
            get
            {
                return refreshItems;
            }
            set
            {
                refreshItems = value;
            }
        }
        /// <summary>
        /// Variable store imployee type
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EmployeeType emptype;
        /// <summary>
        /// Function refresh all combo emp type
        /// </summary>
        /// <param name="IncludeCode">include code number</param>
        private void LoadEmployees(bool IncludeCode = true)
        {
            try
            {
                // Defaults to ALL, so any enum value without a branch below also loads every
                // employee.
                string TypeQry = "ALL";
                // Each EmployeeType maps to one filter key passed to the loader; combined types
                // use their own keys, not a union of two loads.
                if (EmpType == EmployeeType.All) TypeQry = "ALL";
                else if (EmpType == EmployeeType.Purchaser) TypeQry = "PURCHASER";
                else if (EmpType == EmployeeType.SalesMan) TypeQry = "SALESMAN";
                else if (EmpType == EmployeeCombo.EmployeeType.Reciept) TypeQry = "RECIEPT";
                else if (EmpType == EmployeeCombo.EmployeeType.Purchaser_SalesMan) TypeQry = "PSALESMAN";
                else if (EmpType == EmployeeCombo.EmployeeType.Purchaser_Reciept) TypeQry = "PRECIEPT";
                else if (EmpType == EmployeeCombo.EmployeeType.SalesMan_Reciept) TypeQry = "SALESRECIEPT";
                else if (EmpType == EmployeeCombo.EmployeeType.Accountant) TypeQry = "ACCOUNTANT";
                else if (EmpType == EmployeeCombo.EmployeeType.Driver) TypeQry = "DRIVER";
                else if (EmpType == EmployeeCombo.EmployeeType.Deliveryman) TypeQry = "DELIVERYMAN";
                
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;

                // Chooses between the list with employee codes and the one without;
                // RefreshEmployees uses the default true.
                if (IncludeCode)
                {
                    new ValraTo.Masters.Employees().LoadEmployeeCombo(ref ObjCmb, TypeQry);
                }
                else 
                {
                    new ValraTo.Masters.Employees().LoadEmployeeComboWithoutCode(ref ObjCmb, TypeQry);
                }
               

                // Cleared only when the load succeeds; a thrown load leaves refreshItems true.
                refreshItems = false;
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Employee type
        /// </summary>
        public EmployeeType EmpType
        {
            get { return emptype; }
            set { emptype = value; }
        }
        /// <summary>
        /// Refresh all Employee
        /// </summary>
        public void RefreshEmployees()
        {
            AllowNonListItem = false;
            // Uses the default IncludeCode = true.
            LoadEmployees();

        }
        /// <summary>
        /// Refresh all Employee without code
        /// </summary>
        public void RefreshEmployeesWithoutCode()
        {
            AllowNonListItem = false;
            // Loads without the code column, using the current EmpType filter.
            LoadEmployees(false);

        }
        /// <summary>
        /// Employee type
        /// </summary>
        public enum EmployeeType
        {
            /// <summary>
            /// All
            /// </summary>
            All,
            /// <summary>
            /// Purchaser type
            /// </summary>
            Purchaser,
            /// <summary>
            /// Sales man type
            /// </summary>
            SalesMan,
            /// <summary>
            /// Counter type
            /// </summary>
            Reciept,
            /// <summary>
            /// Purchaser, sales man
            /// </summary>
            Purchaser_SalesMan,
            /// <summary>
            /// Purchaser, counter
            /// </summary>
            Purchaser_Reciept,
            /// <summary>
            /// sales, counter
            /// </summary>
            SalesMan_Reciept,
            /// <summary>
            /// accountant type
            /// </summary>
            Accountant,
            /// <summary>
            /// driver type
            /// </summary>
            Driver,
            /// <summary>
            /// delivery man type
            /// </summary>
            Deliveryman
        }
    }
}
