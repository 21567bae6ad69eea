/*
 * Fills four labels once, on load, from values held in ZenbeVia.General: the copy state, the plan,
 * the end date and the days left.
 */
using System;

using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Shows the registration state and the subscription plan and end date of this copy.
    /// </summary>
    public partial class frmSubscriptionInfo : Form
    {
        public frmSubscriptionInfo()
        {
            InitializeComponent();
        }

        private void frmSubscriptionInfo_Load(object sender, EventArgs e)
        {
            // Demo is checked first, so a copy flagged as both demo and registered is shown as
            // Demo.
            lblCopy.Text = General.IsDemoVersion ? "Demo" : (General.IsRegistredVersion ? "Registered" : "Unregistered");
            try
            {
                // If the plan lookup throws, the label is left blank and the other labels are
                // still filled.
                lblPlan.Text = General.GetSubscriptionPlan();
            }
            catch (Exception)
            {
                lblPlan.Text = "";
            }
            lblValidUntil.Text = General.SUBSCRIPTION_VALID_UNITIL.ToString("dd/MM/yyyy");
            // Both dates are cut to whole days before subtracting; for example, valid until the
            // 10th with a software date of the 7th gives 3, and any negative result shows Expired.
            int daysLeft = Convert.ToInt32(Math.Floor(General.SUBSCRIPTION_VALID_UNITIL.Date.Subtract(General.SoftwareDate.Date).TotalDays));
            lblDaysLeft.Text = daysLeft < 0 ? "Expired" : daysLeft.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
