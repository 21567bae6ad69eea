/*
 * Collects the filters for a ledger report and passes them to frmLedgerReportView. The constructor
 * builds the controls, then InitilizeForm sets the dates, chooses the ledger list type by user,
 * loads the ledger and ledger code combos, and shows the counter, project and foreign currency
 * options when the account settings call for them. Show copies every filter into a new view form,
 * using -1 or 0 for unchecked options, opens that view and closes this form. The ledger combo and
 * the ledger code combo keep each other in step through their selection, key and leave handlers.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmLedgerReport : ZenbeVia.Windows.Forms.Form
    {
        public frmLedgerReport()
        {
            InitializeComponent();
            // InitilizeForm must come after InitializeComponent, because it sets properties on the
            // controls created there.
            InitilizeForm();
        }
       
        private void InitilizeForm()
        {
            // The default range starts 45 days before today and ends today.
            dtpFrom.Value = DateTime.Today.AddDays(-45);
            dtpTo.Value = DateTime.Today;
            // This runs ahead of the refresh calls below, so any ledger type it sets is already in
            // place when the list loads.
            SetAccLedgerType();
            cbLedger.refreshAccountLedgers();
            cbLedgerCode.refreshAccLedgerCodeCombo();
            // Clears the ledger selection so the form opens with no ledger chosen.
            cbLedger.SelectedIndex = -1;
            if (cbCounter.Items.Count > 0) cbCounter.SelectedIndex = 0;
            if (Settings.AccountsSettings.AllowSalesCounter) { chkCounter.Visible = true; cbCounter.Visible = true; }
            if (Settings.AccountsSettings.MaintainProjectSite) { chkProject.Visible = true; cbProject.Visible = true; }
            chkFC.Visible = Settings.AccountsSettings.MaintainMultiCurrencyTransactions;
        }

        private void SetAccLedgerType()
        {
            // Users whose type code is "A" (after trimming) or "I" skip this block and keep the
            // All type set in the designer.
            if (General.USERTYPECODE.Trim() != "A" && General.USERTYPECODE != "I")
            {
                // For other users, holding the show right for this form narrows both ledger lists
                // to All_Without_Salaries; without it, both lists use All.
                if (UserRights.HasShowRight("frmLedgerReport"))
                {
                    cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.All_Without_Salaries;
                    cbRelatedLedger.AccLedgerType = AccLedgerCombo.LedgerType.All_Without_Salaries;
                }
                else
                {
                    cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    cbRelatedLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                }
            }
        }

        private void showButton1_Click(object sender, EventArgs e)
        {
            frmLedgerReportView frm = new frmLedgerReportView(false);
            // LedgerID and LedgerName are taken from the selection first, and are overwritten with
            // -1 and "All Ledgers" when the All option is checked.
            frm.LedgerID = Convert.ToInt64( cbLedger.SelectedValue);
            frm.ShowSeprateColorForDebitAndCredit = chkShowSeperateColorForDebitAndCredit.Checked;
            frm.LedgerName = cbLedger.Text;
            frm.LedgerCode = cbLedgerCode.Text;
            if (rbAll.Checked)
            {
                frm.LedgerID = -1;
                frm.LedgerName = "All Ledgers";
            }
            frm.FromDate = dtpFrom.Value;
            frm.ToDate = dtpTo.Value;
            frm.ShowSumamry = chkShowSummary.Checked;
            frm.ShowFCAmount = chkFC.Checked;
            frm.HideCashSales = chkIgnoreCashsales.Checked;
            frm.ShowPendingChequeBalance = chkShowPendingCheques.Checked;
            frm.ShowWithInvDetails = chkShowInvDetail.Checked;
            if (chkCounter.Checked)
            {
                // A null selection converts to 0 rather than failing, and counter 5 gives 5.
                frm.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                frm.CounterName = cbCounter.Text;
            }
            else frm.CounterID = 0;

            // An unchecked cost centre, project or related ledger is sent as -1, while an
            // unchecked counter is sent as 0.
            if (ckbCostCentre.Checked)
            {
                frm.CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                frm.CostCentreName = cbCostCentre.Text;
            }
            else
            {
                frm.CostCentreID = -1;
            }

            if (chkProject.Checked)
            {
                frm.ProjectID = Convert.ToInt32(cbProject.SelectedValue);
                frm.ProjectName = cbProject.Text;
            }
            else
            {
                frm.ProjectID = -1;
            }

            if (ckbRelatedLedger.Checked)
            {
                frm.RelatedLedgerID = Convert.ToInt64(cbRelatedLedger.SelectedValue);
                frm.RelatedLedgerName = cbRelatedLedger.Text;
            }
            else
            {
                frm.RelatedLedgerID = -1;
            }

            
            frm.ShowOpeningBal = chkOpeningBal.Checked;
            // Opens the view without blocking, then closes this filter form.
            frm.Show();
            this.Close();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            // The counter, cost centre and related ledger pickers are enabled only while their
            // check box is ticked.
            if (chkCounter.Checked) cbCounter.Enabled = true; else cbCounter.Enabled = false;
        }

        /// <summary>
        /// The project check box is wired to this handler too, and in either case it reads only the
        /// cost centre box.
        /// </summary>
        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbCostCentre.Checked) cbCostCentre.Enabled = true; else cbCostCentre.Enabled = false;
        }

        private void ckbRelatedLedger_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbRelatedLedger.Checked)
            {
                cbRelatedLedger.Enabled = true;
            } else
            {
                cbRelatedLedger.Enabled = false;
            }
        }

        private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void chkToday_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking Today sets both dates to today. Unticking it leaves the dates unchanged.
            if (chkToday.Checked)
                dtpFrom.Value = dtpTo.Value = DateTime.Today.Date;
        }

        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode ==Keys.Return)
            {
                // With "0" in front an empty selection yields 0, so Enter moves focus to Show
                // only once a ledger is chosen.
                if (Convert.ToInt32("0"+cbLedger.SelectedValue?.ToString()) > 0)
                {
                    showButton1.Focus();
                }
            }
        }

        private void cbLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter copies the code combo's selection to the ledger combo. Any exception
                    // in this handler is swallowed, so the form stays as it was.
                    cbLedger.SelectedValue = cbLedgerCode.SelectedValue;
                    if (Convert.ToInt32("0" + cbLedgerCode.SelectedValue?.ToString()) > 0)
                    {
                        showButton1.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void cbLedgerCode_Leave(object sender, EventArgs e)
        {
            // A null selection converts to 0 here before it is assigned to the ledger combo.
            cbLedger.SelectedValue = Convert.ToInt32(cbLedgerCode.SelectedValue);
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing a ledger selects the same id in the code combo, so the two stay paired.
                // When project sites are kept, the project text is cleared and the projects are
                // reloaded for a positive ledger id. A null ledger selection throws at ToString,
                // and the catch then ends the handler.
                cbLedgerCode.SelectedValue = Convert.ToInt32(cbLedger.SelectedValue);
                if (Settings.AccountsSettings.MaintainProjectSite)
                {
                    cbProject.Text = "";
                    Int32 LedgerID = 0;
                    LedgerID = Convert.ToInt32(cbLedger.SelectedValue.ToString());
                    if (LedgerID > 0) cbProject.LoadProjectsByLedgerID(LedgerID);
                }
            }
            catch (Exception)
            {
            }

        }
    }
}
