/*
 * A MultiComboBox of account groups that loads nothing at construction and instead queries the
 * database each time it becomes visible. LoadAccountGroups runs the stored procedure
 * Usp_Select_AccountGroup_Mixed for the current General.BRANCHID. It binds the first result table
 * with GroupCode shown and AccountCode as value, and passes the whole DataSet to frmMulti, whose
 * text it sets.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenleTo
{
    public class TestMulticombo : ZenbeVia.Windows.Forms.MultiComboBox
    {
        bool refreshItems;

        public TestMulticombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(AccGroupCombo_Enter);
            this.VisibleChanged +=new EventHandler(AccGroupCombo_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AccGroupCombo_KeyPress);
            this.AllowEmptyString = false;
        }

        private void AccGroupCombo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) LoadAccountGroups();
        }

        private void AccGroupCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }

        private void AccGroupCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        /// <summary>
        /// Load account groups to combo
        /// </summary>
        private void LoadAccountGroups()
        {

            System.Data.DataSet ds = new System.Data.DataSet();
            // Parameters are passed as a two-column array of name and value; here a single row
            // binds @BranchId.
            object[,] parameters = new object[,]{{"@BranchId",ZenbeVia.General.BRANCHID}};
            
            try
            {

                ds = DB.ExecuteQuery_SP("Usp_Select_AccountGroup_Mixed", parameters);
                // A result with no tables leaves the existing binding untouched. An exception is
                // dropped, and in every case refreshItems is cleared after the try.
                if (ds.Tables.Count > 0)
                {
                    this.DataSource = ds.Tables[0];
                    this.DisplayMember = "GroupCode";
                    this.ValueMember = "AccountCode";
                    frmMulti.SetDataSource(ds);
                    frmMulti.Text = "Bank, Counter";
                }
            }
            catch (Exception ex) { }
            refreshItems = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

    }
}
