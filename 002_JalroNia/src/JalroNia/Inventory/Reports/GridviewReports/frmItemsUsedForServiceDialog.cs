/*
 * Filter dialog for the items-used-for-service report. The constructor builds the controls and
 * fills the service combo with one branch's services from a stored procedure. The Product and
 * Product Group checkboxes enable or disable their combos. Show copies the date range, each
 * checked filter's id and text, and a warranty code into a new report form, using -1 for any
 * unchecked filter. It then opens that form and closes this dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using ZenbeVia;

using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmItemsUsedForServiceDialog : System.Windows.Forms.Form
    {
        private IContainer components = null;

        

        public frmItemsUsedForServiceDialog()
        {
            InitializeComponent();
            // Must run after InitializeComponent so cbService exists; if the procedure returns no
            // rows, the combo keeps no data source.
            LoadServiceCombo(ref cbService);
        }

        #region Close

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

		#endregion

        #region Show

        private void btnShow_Click(System.Object sender, System.EventArgs e)
        {
            frmItemsUsedForService f = new frmItemsUsedForService();
            f.FromDate = dtpFromDate.Value;
            f.ToDate = dtpToDate.Value;

            #region Product Name
            if (ckbProducts.Checked == true)
            {
                // With nothing selected, SelectedValue is null, which Convert.ToInt64 turns into 0
                // rather than -1.
                f.ProductID =Convert.ToInt64(cbProducts.SelectedValue);
                f.ProductName = cbProducts.Text;
            }
            else
            {
                // -1 marks this filter as unused; ProductName is left unset in this case.
                f.ProductID = -1;
            }
            #endregion
            #region Product Group

            if (ckbProductGroup.Checked == true)
            {
                f.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                f.GroupName = cbProductGroup.Text;
            }
            else
            {
                f.ProductGroupID = -1;
            }
            #endregion
            #region Service Name

            if (chkService.Checked == true)
            {
                f.ServiceID =Convert.ToInt64(cbService.SelectedValue);
                f.ServiceName = cbService.Text;
            }
            else
            {
                f.ServiceID = -1;
            }
            #endregion
            #region Warranty
            // "B" (both), the report's own default; "true" here was the warranty choice's code.
            if(optWarrantyBoth.Checked==true)
                f.IsWarrantyService = "B";
            // The three radio buttons share groupBox1, so at most one is checked and only its code
            // is assigned.
            if(optWarrantyNo.Checked==true)
                f.IsWarrantyService = "false";
            if(optWarrantyYes.Checked==true)
                f.IsWarrantyService = "true";
            #endregion
            // The report form is shown modeless before this dialog closes, so it outlives the
            // dialog.
            f.Show();
            Close();
        }
        #endregion
        #region Products
        private void ckbProducts_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (ckbProducts.Checked)
            {
                cbProducts.Enabled = true;
            }
            else
            {
                // Unlike the product group handler, this keeps the selection; Show ignores it
                // through the -1 branch.
                cbProducts.Enabled = false;
            }
        }
        #endregion
        #region LoadService

        public void LoadServiceCombo(ref ZenbeVia.Windows.Forms.ComboBox cb)
        {
            // One name/value pair: the procedure's parameter name and the current branch id.
            object[,] param1 = { { "INT_BranchId", General.BRANCHID } };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("ITEMS_USED_FOR_SERVICE_GETSERVICES", param1);
            if (ds.Tables[0].Rows.Count > 0)
            {
                cb.DataSource = ds.Tables[0];
                // "Id" feeds the SelectedValue read in Show; "Service" feeds the Text passed as
                // ServiceName.
                cb.ValueMember = "Id";
                cb.DisplayMember = "Service";

            }
        }
        #endregion

        #region ProductGroup

        private void ckbProductGroup_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (ckbProductGroup.Checked)
            {
                cbProductGroup.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
                // Clearing the selection means re-enabling starts with no group chosen.
                cbProductGroup.SelectedIndex =-1;
            }
        }
        #endregion
    }
}
