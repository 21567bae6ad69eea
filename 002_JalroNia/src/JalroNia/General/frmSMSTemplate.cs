/*
 * Lists the stored SMS templates in a grid and edits one at a time. Choosing a row copies its ID,
 * name and text into smsID and the two boxes, and New clears all three. Save sends smsID with the
 * name and text to SMSTemplate.Save and then reloads the grid. Double-clicking a field name in the
 * list types it into the message at the caret.
 */
using System;
using System.Data;
using System.Windows.Forms;

using JalroNia.General.Classes;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// The branch's SMS message templates. The list comes from SMSTemplate.LoadMesseges (all types);
    /// a template's text may hold the fields ZenbeVia.BriterelSMS fills in ([@CUST_NAME], [@BILL_NO],
    /// ...). Save goes through SMSTemplate.Save with the selected template's SMSID, 0 for a new one.
    /// </summary>
    public partial class frmSMSTemplate : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set whenever the grid selection changes and reset to 0 by New, so Save acts on whatever
        /// template was last chosen.
        /// </summary>
        private int smsID;

        public frmSMSTemplate()
        {
            InitializeComponent();
            // These strings are inserted into the message exactly as listed, so they must match
            // the field names that are replaced when a message is sent.
            lstPlaceholders.Items.AddRange(new object[] { "[@CUST_NAME]", "[@BILL_NO]", "[@BILL_AMT]", "[@TRANS_DATE]", "[@PREV_CODE]",
                "[@PREV_POINTADDED]", "[@PREV_POINTREDEMPTION]", "[@PREV_POINTBAL]", "[@PREV_POINTOLDBAL]", "[@WALLET_BALANCE]",
                "[@SAVE_YOU_URLTEXT]", "[@OTP]" });
            LoadTemplates();
        }

        private void LoadTemplates()
        {
            DataSet ds = new SMSTemplate().LoadMesseges(null);
            // An empty result with no tables unbinds the grid rather than failing.
            dgvTemplates.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            // The ID is needed for saving but is kept out of view; the check means a result
            // without that column is still shown.
            if (dgvTemplates.Columns.Contains("SMSID"))
                dgvTemplates.Columns["SMSID"].Visible = false;
        }

        /// <summary>
        /// Gives "" when the grid has no such column, so the selection handler works on results
        /// missing any of the three columns.
        /// </summary>
        private static string Cell(DataGridViewRow row, string column)
        {
            return row.DataGridView.Columns.Contains(column) ? Convert.ToString(row.Cells[column].Value) : "";
        }

        private void dgvTemplates_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvTemplates.CurrentRow == null)
                return;
            // The "0" prefix makes an empty ID parse as 0 and leaves a real one unchanged: ""
            // becomes "0" (0), and "12" becomes "012" (12).
            smsID = Convert.ToInt32("0" + Cell(dgvTemplates.CurrentRow, "SMSID"));
            txtTemplateName.Text = Cell(dgvTemplates.CurrentRow, "TemplateName");
            txtTemplateMessage.Text = Cell(dgvTemplates.CurrentRow, "TemplateMessage");
        }

        private void lstPlaceholders_DoubleClick(object sender, EventArgs e)
        {
            if (lstPlaceholders.SelectedItem == null)
                return;
            // Assigning SelectedText replaces any highlighted text, or inserts at the caret when
            // nothing is highlighted.
            txtTemplateMessage.SelectedText = lstPlaceholders.SelectedItem.ToString();
            txtTemplateMessage.Focus();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            smsID = 0;
            txtTemplateName.Text = "";
            txtTemplateMessage.Text = "";
            txtTemplateName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank name saves nothing and only returns focus to the name box.
            if (txtTemplateName.Text.Trim() == "")
            {
                txtTemplateName.Focus();
                return;
            }
            if (new SMSTemplate().Save(smsID, txtTemplateName.Text.Trim(), txtTemplateMessage.Text) > 0)
            {
                General.ShowMessageBox("Saved");
                // The grid is reloaded so it shows the stored data after the save.
                LoadTemplates();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
