/*
 * Turns the sales invoice toolbar on or off according to the financial year status and the current
 * user's rights. SetUserRights only ever disables or hides controls. It never turns one back on,
 * so it does not undo an earlier restriction.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods

        /// <summary>
        /// Toolbar buttons that SetUserRights changes. They must be assigned before it runs, or the
        /// calls below throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;

        /// <summary>
        /// Compares ZenbeVia.General.FINACIALYEARSTATUS with a status string and chooses between
        /// the restricted branch and the rights-based branch.
        /// </summary>
        private void SetUserRights()
        {
            // When the year matches this status, save, edit and delete are turned off; the
            // summary buttons and print still follow the user's rights.
            if (ZenbeVia.General.FINACIALYEARSTATUS == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87814887))
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                // The summary buttons are hidden rather than disabled. They are checked against
                // their own right codes, not FormCode.
                if (!ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249988324))) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706663289))) tsbPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249988324))) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706663289))) tsbPartySummary.Visible = false;
                // In the other branch, each action is checked separately against FormCode. The add
                // right controls Save, so a user with edit right but no add right can still use
                // Edit.
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
        #endregion

    }
}
