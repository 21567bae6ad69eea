using System;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmARAPAgingReportDialoge : ZenbeVia.Windows.Forms.Form
    {
        public int P1 = 0, P2 = 0, P3 = 0, P4 = 0, P5 = 0, P6 = 0, P7 = 0;
        public int SalesRouteID = -1, PartyCategoryID = -1;
        public DateTime dtAson = DateTime.Today.Date;
        
        public string AgingType = "AR";
        public string RouteName = "", PartyCategory="";

        public frmARAPAgingReportDialoge()
        {
            InitializeComponent();
            cbPartyCategory.RefresPartyCategoryCombo();
            cbSalesRoute.RefreshSalesRoute();
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                cbCostCentre.Visible = ckbCostCentre.Visible = true;
                cbCostCentre.RefreshCostCentres();
            }
        }

        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the combo disabled; it follows the check box from then on.
            cbCostCentre.Enabled = ckbCostCentre.Checked;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one neither fills the combos nor reveals the
        /// cost-centre controls.
        /// </summary>
        public frmARAPAgingReportDialoge(string AgingType)
        {

            InitializeComponent();
            this.AgingType = AgingType;
        }
        public void AssingValues()
        {
            AgingType = AgingType;
            txtP1.Text = P1.ToString();
            txtP2.Text = P2.ToString();
            txtP3.Text = P3.ToString();
            txtP4.Text = P4.ToString();
            txtP5.Text = P5.ToString();
            txtP6.Text = P6.ToString();
            // Filters apply only for IDs above zero. The combo is refilled before selecting, so
            // the ID can be found in its list.
            if (SalesRouteID > 0)
            {
                chkRoute.Checked = true;
                cbSalesRoute.RefreshSalesRoute();
                cbSalesRoute.SelectedValue = SalesRouteID;
            }
            else
            {
                chkRoute.Checked = false;
            }
            if (PartyCategoryID > 0)
            {
                chkPartyCategory.Checked = true;
                cbPartyCategory.RefresPartyCategoryCombo();
                cbPartyCategory.SelectedValue = PartyCategoryID;
            }
            else
            {
                chkPartyCategory.Checked = false;
            }
            dtpTo.Value = dtAson.Date;
        }
        
        
        private void setDefualtPeriods()
        {
            string defaultStr = txtP1.Text + "," + txtP2.Text + "," + txtP3.Text + "," + txtP4.Text + "," + txtP5.Text + "," + txtP6.Text;
            // There is one file per AgingType in the application folder, e.g. "AR" ("Ac Receivable"
            // for "A/c Receivable": a "/" would name a folder). Each save replaces it with the six
            // box texts joined by commas.
            StreamWriter sw = new StreamWriter(General.APPLICATIONFOLDER + "\\" + AgingType.Replace("/", ""));
            sw.Write(defaultStr);
            sw.Close();

        }
        /// <summary>
        /// Any failure here is swallowed: a missing file, an empty file (ReadLine gives null) or
        /// fewer than six fields. The boxes filled before the failure keep their file values; the
        /// rest stay as they were.
        /// </summary>
        private void LoadDefaultPeriods()
        {
            try
            {
                string textitem = "";
                StreamReader sr = new StreamReader(General.APPLICATIONFOLDER + "\\" + AgingType.Replace("/", ""));
                textitem = sr.ReadLine();
                sr.Close();
                string[] daysStr = textitem.Split(',');
                txtP1.Text = (daysStr[0].ToString());
                txtP2.Text = (daysStr[1].ToString());
                txtP3.Text = (daysStr[2].ToString());
                txtP4.Text = (daysStr[3].ToString());
                txtP5.Text = (daysStr[4].ToString());
                txtP6.Text = (daysStr[5].ToString());

            }
            catch (Exception)
            {
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Periods are saved before validation runs, so values that are then rejected are still
            // what loads next time.
            setDefualtPeriods();
            // Inside this class this call binds to the private Validate below, which hides
            // ContainerControl.Validate.
            if (!Validate()) return;

            // P7 ends as the largest of the six periods: 30,60,90,120,180,365 gives 365.
            P7 = Convert.ToInt32(General.Val(txtP1.Text));
            if (Convert.ToInt32(General.Val(txtP2.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(txtP2.Text));
            if (Convert.ToInt32(General.Val(txtP3.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(txtP3.Text));
            if (Convert.ToInt32(General.Val(txtP4.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(txtP4.Text));
            if (Convert.ToInt32(General.Val(txtP5.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(txtP5.Text));
            if (Convert.ToInt32(General.Val(txtP6.Text)) > P7)
                P7 = Convert.ToInt32(General.Val(txtP6.Text));

            frmARAPAgingReportView frmReportView = new frmARAPAgingReportView();
            
            if (chkRoute.Checked)
            {
                frmReportView.SalesRouteID = Convert.ToInt32(cbSalesRoute.SelectedValue);
                frmReportView.RouteName = cbSalesRoute.Text;

            }
            else frmReportView.SalesRouteID = -1;

            if (ckbCostCentre.Checked)
            {

                frmReportView.CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                frmReportView.CostCenterName = cbCostCentre.Text;
            }
            else
                frmReportView.CostCentreID = -1;

            if (chkPartyCategory.Checked)
            {
                frmReportView.PartyCategoryID = Convert.ToInt32(cbPartyCategory.SelectedValue);
                frmReportView.PartyCategoryName = cbPartyCategory.Text;
            }
            else
            {
                frmReportView.PartyCategoryID = -1;
            }

            frmReportView.dtAson = dtpTo.Value;
            frmReportView.AgingType = AgingType;
            frmReportView.P1 = Convert.ToInt32(General.Val(txtP1.Text));
            frmReportView.P2 = Convert.ToInt32(General.Val(txtP2.Text));
            frmReportView.P3 = Convert.ToInt32(General.Val(txtP3.Text));
            frmReportView.P4 = Convert.ToInt32(General.Val(txtP4.Text));
            frmReportView.P5 = Convert.ToInt32(General.Val(txtP5.Text));
            frmReportView.P6 = Convert.ToInt32(General.Val(txtP6.Text));
            frmReportView.P7 = P7;

            frmReportView.Show();
            this.Close();

        }
        /// <summary>
        /// Each non-zero period needs the one before it to be positive and not larger; equal
        /// neighbours pass. A zero period skips its checks, so 30,60,0,0,0,0 passes and 30,0,90
        /// fails on P2. Every failing rule shows its own message.
        /// </summary>
        private bool Validate()
        {
            bool result = true;
            if (General.Val(txtP2.Text) > 0)
            {
                if (General.Val(txtP1.Text) <= 0)
                {
                    General.ShowMessageBox("Invalid P1 value");
                    result = false;
                }
                if (General.Val(txtP2.Text) < General.Val(txtP1.Text))
                {
                    General.ShowMessageBox("P2 Should be greater than P1");
                    result = false;
                }
            }
            if (General.Val(txtP3.Text) > 0)
            {
                if (General.Val(txtP2.Text) <= 0)
                {
                    General.ShowMessageBox("Invalid P2 value");
                    result = false;
                }
                if (General.Val(txtP3.Text) < General.Val(txtP2.Text))
                {
                    General.ShowMessageBox("P3 Should be greater than P2");
                    result = false;
                }
            }
            if (General.Val(txtP4.Text) > 0)
            {
                if (General.Val(txtP3.Text) <= 0)
                {
                    General.ShowMessageBox("Invalid P3 value");
                    result = false;
                }
                if (General.Val(txtP4.Text) < General.Val(txtP3.Text))
                {
                    General.ShowMessageBox("P4 Should be greater than P3");
                    result = false;
                }
            }
            if (General.Val(txtP5.Text) > 0)
            {
                if (General.Val(txtP4.Text) <= 0)
                {
                    General.ShowMessageBox("Invalid P4 value");
                    result = false;
                }
                if (General.Val(txtP5.Text) < General.Val(txtP4.Text))
                {
                    General.ShowMessageBox("P5 Should be greater than P4");
                    result = false;
                }
            }
            if (General.Val(txtP6.Text) > 0)
            {
                if (General.Val(txtP5.Text) <= 0)
                {
                    General.ShowMessageBox("Invalid P5 value");
                    result = false;
                }
                if (General.Val(txtP6.Text) < General.Val(txtP5.Text))
                {
                    General.ShowMessageBox("P6 Should be greater than P5");
                    result = false;
                }
            }
            return result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkLoadDefaults_CheckedChanged(object sender, EventArgs e)
        {
            // Checking fills a standard 30–365 ladder. Unchecking sets every period to 0, which
            // Validate treats as unused.
            if (chkLoadDefaults.Checked)
            {
                txtP1.Text = "30";
                txtP2.Text = "60";
                txtP3.Text = "90";
                txtP4.Text = "120";
                txtP5.Text = "180";
                txtP6.Text = "365";
            }
            else
            {
                txtP1.Text = "0";
                txtP2.Text = "0";
                txtP3.Text = "0";
                txtP4.Text = "0";
                txtP5.Text = "0";
                txtP6.Text = "0";
            }
        }

        private void frmARAPAgingReportDialoge_Load(object sender, EventArgs e)
        {
            // This runs when the form first shows, so it overwrites P1–P6 put into the boxes by
            // AssingValues beforehand whenever the saved file reads.
            LoadDefaultPeriods();
        }
        
        
    }
}
