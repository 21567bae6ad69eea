using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a cost centre of the branch: name, short name and remarks. A new cost centre is
    /// saved through CostCenter.Save, one passed in (with its CostCentreID) through Edit; Delete removes it.
    /// </summary>
    public partial class frmCostCentre : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.CostCenter m;

        public frmCostCentre()
            : this(new CydaVo.Masters.CostCenter())
        {
        }

        public frmCostCentre(CydaVo.Masters.CostCenter Record)
        {
            InitializeComponent();
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtCostCentreName.Text = m.CostCentreName;
            txtShortName.Text = m.ShortName;
            txtRemarks.Text = m.remarks;
            btnDelete.Enabled = !(m.CostCentreID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCostCentreName.Text.Trim() == "")
            {
                txtCostCentreName.Focus();
                return;
            }
            m.CostCentreName = txtCostCentreName.Text.Trim();
            m.ShortName = txtShortName.Text.Trim();
            m.remarks = txtRemarks.Text.Trim();
            bool isNew = m.CostCentreID <= 0;
            int result = isNew ? m.Save() : m.Edit();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new CydaVo.Masters.CostCenter();
                ShowRecord();
                txtCostCentreName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m.CostCentreID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (m.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The master views take an edit lock (GeneralClass.UpsertEditHistory) before opening a record;
        /// it is released here when the form closes.
        /// </summary>
        private void frmCostCentre_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!(m.CostCentreID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.CostCenter, m.CostCentreID, "", true);
        }
    }
}
