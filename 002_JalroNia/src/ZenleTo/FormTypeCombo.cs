using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control FormType Combo box. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class FormTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public FormTypeCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(FormTypeCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(FormTypeCombo_KeyPress);
            // Non-list entries are off before the first load so the initial fill follows that
            // rule.
            this.AllowNonListItem = false;
            LoadFormType();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void FormTypeCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void FormTypeCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh FormTypeCombo combo box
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
        /// Loads all FormType
        /// </summary>
        private void LoadFormType()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                new CydaVo.Masters.Vouchers().LoadFormTypeToDropdown(ref ObjCmb);
                
            }
            catch(Exception ) {
            
            }
            // Cleared even when loading failed.
            refreshItems = false;
        }

        /// <summary>
        /// Loads all FormType
        /// </summary>
        private void RefreshFormTypeVouchers(string VoucherType)
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                // Loads only form types for the given voucher type; the argument is passed through
                // unchecked.
                new CydaVo.Masters.Vouchers().LoadFormTypeByVoucherType(ref ObjCmb, VoucherType);

            }
            catch (Exception ) {
            
            }
            // Same reset as the full load, so the flag shows a filtered list as current.
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all FormType by voucher type
        /// </summary>
        public void RefreshFormTypeAsVouchers(string VoucherType)
        {
            // Wrapped again even though the inner call already swallows its own errors.
            try
            {
                AllowNonListItem = false;
                RefreshFormTypeVouchers(VoucherType);
            }
            catch (Exception ) { 
            
            }


        }
        /// <summary>
        /// Refresh all FormType
        /// </summary>
        public void RefreshFormType()
        {
            // Reloads the unfiltered list, discarding any voucher-type filter from an earlier
            // call.
            AllowNonListItem = false;
            LoadFormType();

        }
    }
}
