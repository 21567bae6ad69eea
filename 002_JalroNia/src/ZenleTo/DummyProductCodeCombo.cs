using System;
using System.Windows.Forms;
using System.Data;

namespace ZenleTo
{
    /// <summary>
    /// User Control DummyProductCodeCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class DummyProductCodeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Constructor function
        /// </summary>
        public DummyProductCodeCombo()
            :
            base()
        {

            this.Enter += new EventHandler(DummyProductCodeCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(DummyProductCodeCombo_KeyPress);
            // No load happens in the constructor; the list stays empty until RefreshDummyProducts
            // is called.
            AllowEmptyString = false;
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void DummyProductCodeCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void DummyProductCodeCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// Loads all Dummy Product Code
        /// </summary>
        private void LoadDummyProductCodeCombo()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                // The branch filter comes from the shared BRANCHID at load time, so switching
                // branch needs another refresh.
                object[,] param = new object[,] { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("usp_GetProducts_Dropdown", param);
                // A result with no tables leaves the existing binding untouched instead of
                // clearing it.
                if (ds.Tables.Count > 0)
                {
                    ObjCmb.DataSource = ds.Tables[0];
                    // Value and display members are set after DataSource, naming PROID and
                    // ITEMCODE columns that the procedure must return.
                    ObjCmb.ValueMember = "PROID";
                    ObjCmb.DisplayMember = "ITEMCODE";
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Refresh all Dummy Product
        /// </summary>
        public void RefreshDummyProducts()
        {
            AllowNonListItem = false;
            LoadDummyProductCodeCombo();
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the base control is always disposed
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
