/*
 * Collects the settings for a stock ageing report and opens the report form with them. A caller
 * can fill the public P1–P6 and dtAson fields and call AssingValues to copy them into the
 * controls. Otherwise the boxes keep their designer text or the values set by the Load Defaults
 * check box. On Show, Validate checks that the filled bucket limits rise in order, and P7 is
 * computed as the largest limit. The limits, the date and one product filter are then handed to a
 * new frmStockAging, and this dialog closes.
 */
#region NameSpaces

using ZenbeVia;
using System;
using System.Windows.Forms;

#endregion NameSpaces

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmStockAgingReportDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Public fields a caller sets before calling AssingValues. btnShow_Click reads the text
        /// boxes rather than these fields, except that it writes its computed maximum into P7.
        /// </summary>
        public int P1 = 0;
        public int P2 = 0;
        public int P3 = 0;
        public int P4 = 0;
        public int P5 = 0;
        public int P6 = 0;
        public int P7 = 0;
        public int SalesRouteID = -1;
        /// <summary>
        /// Evaluated when the dialog is constructed, so it holds that day's date with no time part.
        /// </summary>
        public DateTime dtAson = DateTime.Today.Date;
        public string AgingType = "S";
        public string RouteName = "";

        public frmStockAgingReportDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the given ageing type after the controls are built; the parameterless constructor
        /// keeps the default.
        /// </summary>
        public frmStockAgingReportDialog(string AgingType)
        {
            InitializeComponent();
            this.AgingType = AgingType;
        }

        /// <summary>
        /// Pushes the public fields into the controls, overwriting whatever the boxes hold, so set
        /// P1–P6 and dtAson first. Only the date part of dtAson reaches the picker.
        /// </summary>
        public void AssingValues()
        {
            AgingType = AgingType;
            txtP1.Text = P1.ToString();
            txtP2.Text = P2.ToString();
            txtP3.Text = P3.ToString();
            txtP4.Text = P4.ToString();
            txtP5.Text = P5.ToString();
            txtP6.Text = P6.ToString();
            dtpTo.Value = dtAson.Date;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Stops before anything is computed when any limit rule fails; Validate has already
            // shown its messages by then.
            if (!Validate()) return;
            // P7 ends up as the largest of the six box values. For example, 15, 30, 45, 60, 120
            // and 150 give P7 = 150. Boxes hidden on the form still take part in this comparison.
            P7 = Convert.ToInt32(General.Val(this.txtP1.Text));

            if (Convert.ToInt32(General.Val(this.txtP2.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(this.txtP2.Text));
            if (Convert.ToInt32(General.Val(this.txtP3.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(this.txtP3.Text));
            if (Convert.ToInt32(General.Val(this.txtP4.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(this.txtP4.Text));
            if (Convert.ToInt32(General.Val(this.txtP5.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(this.txtP5.Text));
            if (Convert.ToInt32(General.Val(this.txtP6.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(this.txtP6.Text));

            frmStockAging frm2 = new frmStockAging();
            frm2.dtAson = dtpTo.Value;
            frm2.P1 = Convert.ToInt32(General.Val(txtP1.Text));
            frm2.P2 = Convert.ToInt32(General.Val(txtP2.Text));
            frm2.P3 = Convert.ToInt32(General.Val(txtP3.Text));
            frm2.P4 = Convert.ToInt32(General.Val(txtP4.Text));
            frm2.P5 = Convert.ToInt32(General.Val(txtP5.Text));
            frm2.P6 = Convert.ToInt32(General.Val(txtP6.Text));
            frm2.P7 = P7;
            // Each filter id is taken from its combo only when its radio button is checked, and is
            // -1 otherwise. With exactly one radio button checked, just one filter carries a real
            // id.
            frm2.ProductCategoryID = rbProductCategory.Checked ? Convert.ToInt64(cbProductCategory.SelectedValue) : -1;
            frm2.ProductGroupID = rbProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
            frm2.ProductID = rbProducts.Checked ? Convert.ToInt64(cbProducts.SelectedValue) : -1;
            // The report form is shown modelessly and this dialog closes right after, so nothing
            // is returned to the caller.
            frm2.Show();
            this.Close();
        }

        /// <summary>
        /// Walks the boxes in pairs, P1/P2 through P5/P6: a box with a positive value needs the box
        /// before it to be positive and no larger. Every broken rule shows its own message and
        /// checking carries on, so one click can show several messages. The result is false if any
        /// rule failed. For example, P1 = 30 and P2 = 20 fail the second rule of the first pair,
        /// since 20 &lt; 30.
        /// </summary>
        private bool Validate()
        {
            bool RetVal = true;
            if (General.Val(this.txtP2.Text) > 0)
            {
                if (General.Val(this.txtP1.Text) <= 0)
                {
                    General.ShowMessageBox("P2 has to be greater than 0. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
                if (General.Val(this.txtP2.Text) < General.Val(this.txtP1.Text))
                {
                    General.ShowMessageBox("P1 cannot be greater than P2. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
            }
            if (General.Val(this.txtP3.Text) > 0)
            {
                if (General.Val(this.txtP2.Text) <= 0)
                {
                    General.ShowMessageBox("P3 cannot be filled if P3 is blank. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
                if (General.Val(this.txtP3.Text) < General.Val(this.txtP2.Text))
                {
                    General.ShowMessageBox("P2 cannot be greater than P3. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
            }
            if (General.Val(this.txtP4.Text) > 0)
            {
                if (General.Val(this.txtP3.Text) <= 0)
                {
                    General.ShowMessageBox("P4 cannot be filled if P3 is blank. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
                if (General.Val(this.txtP4.Text) < General.Val(this.txtP3.Text))
                {
                    General.ShowMessageBox("P3 cannot be greater than P4. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
            }
            if (General.Val(this.txtP5.Text) > 0)
            {
                if (General.Val(this.txtP4.Text) <= 0)
                {
                    General.ShowMessageBox("P5 cannot be filled if P4 is blank. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
                if (General.Val(this.txtP5.Text) < General.Val(this.txtP4.Text))
                {
                    General.ShowMessageBox("P4 cannot be greater than P5. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }

            }
            if (General.Val(this.txtP6.Text) > 0)
            {
                if (General.Val(this.txtP5.Text) <= 0)
                {
                    General.ShowMessageBox("P6 cannot be filled if P5 is blank. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }
                if (General.Val(this.txtP6.Text) < General.Val(this.txtP5.Text))
                {
                    General.ShowMessageBox("P5 cannot be greater than P6. Please enter a valid value.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); RetVal = false;
                }

            }

            return RetVal;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checking the box sets the first four limits to 15, 30, 45 and 60 and leaves P5 and P6 as
        /// they are. Unchecking it sets all six, from 30 up to 150. Either way the boxes are only
        /// filled in, and Validate still checks them when Show is clicked.
        /// </summary>
        private void chkLoadDefaults_CheckedChanged(object sender,EventArgs e)
        {
            if (chkLoadDefaults.Checked)
            {
                txtP1.Text = "15";
                txtP2.Text = "30";
                txtP3.Text = "45";
                txtP4.Text = "60";
            }
            else
            {
                this.txtP1.Text = "30";
                this.txtP2.Text = "45";
                this.txtP3.Text = "60";
                this.txtP4.Text = "90";
                this.txtP5.Text = "120";
                this.txtP6.Text = "150";
            }
        }
    }
}
