/*
 * On Ok, passes the user name and masked password typed here to the main form that opened it, then
 * closes; Cancel closes without passing anything.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmSwitchCompany : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Receives the entered values; set only by the one-argument constructor.
        /// </summary>
        private System.Windows.Forms.Form objFrmMain;

        public frmSwitchCompany()
        {
            InitializeComponent();
        }

        public frmSwitchCompany(System.Windows.Forms.Form ObjFrmMain)
        {
            InitializeComponent();
            this.objFrmMain = ObjFrmMain;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void showButton1_Click(object sender, EventArgs e)
        {
            // Dynamic so the assignments below bind at run time to whichever of frmMain or
            // frmMainGlobal the owner is.
            dynamic objFrm = this.objFrmMain as frmMain;

            if (objFrm == null)
                objFrm = this.objFrmMain as frmMainGlobal;

            objFrm.NextCompanyUserName = txtSearch.Text;
            objFrm.NextCompanyPassword = txtReplace.Text;

            Close();
        }
    }
}
