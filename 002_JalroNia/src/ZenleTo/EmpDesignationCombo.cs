using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control EmpDesignationCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class EmpDesignationCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public EmpDesignationCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(DesignationCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(DesignationCombo_KeyPress);
            LoadDesignation();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void DesignationCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void DesignationCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh Designation combo box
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
        /// Loads all Designations
        /// </summary>
        private void LoadDesignation()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
				new ValraTo.Masters.Designations().LoadDesignationToDropdown(ref ObjCmb);
            }
            catch (Exception )
            {
            }
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all Designations
        /// </summary>
        public void RefreshDesignations()
        {
            AllowNonListItem = false;
            LoadDesignation();

        }
    }
}
