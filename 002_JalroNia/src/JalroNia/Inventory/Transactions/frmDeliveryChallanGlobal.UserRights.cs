/*
 * Disables or hides the delivery challan form's buttons from the current user's rights and the
 * financial year status; the one method reads General.FINACIALYEARSTATUS and asks UserRights about
 * FormCode and two other codes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ZenbeVia;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	/// <summary>
	/// Summary description for frmDeliveryChallanGlobal.
	/// </summary>
	public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
	{
        #region UserRights
        /// <summary>
        /// Every branch only sets controls to disabled or hidden and never back to enabled, so a
        /// control turned off before this call stays off.
        /// </summary>
        private void SetUserRights()
        {
            // When this status matches, edit, delete and save are turned off, while show and
            // print rights are still checked.
            if (General.FINACIALYEARSTATUS == General.Base64Decode("MQ=="))
            {
                btnEdit.Enabled = (false);
                btnDelete.Enabled = (false);
                btnSave.Enabled = (false);
                // The two summary buttons are checked against their own codes rather than
                // FormCode, so they follow rights for other screens.
                if (UserRights.HasShowRight(General.Base64Decode("MzM5")) == false)
                    tsbProductSummary.Visible = (false);
                if (UserRights.HasShowRight(General.Base64Decode("MzQx")) == false)
                    tsbPartySummary.Visible = (false);
                if (UserRights.HasPrintRight(FormCode) == false)
                    btnPrint.Enabled = (false);
            }
            else
            {
                if (UserRights.HasShowRight(General.Base64Decode("MzM5")) == false)
                    tsbProductSummary.Visible = (false);
                if (UserRights.HasShowRight(General.Base64Decode("MzQx")) == false)
                    tsbPartySummary.Visible = (false);
                // Save follows the add right rather than the edit right, while editing is gated on
                // its own below.
                if (UserRights.HasAddRight(FormCode) == false)
                    btnSave.Enabled = (false);
                if (UserRights.HasEditRight(FormCode) == false)
                    btnEdit.Enabled = (false);
                if (UserRights.HasDeleteRight(FormCode) == false)
                    btnDelete.Enabled = (false);
                if (UserRights.HasPrintRight(FormCode) == false)
                    btnPrint.Enabled = (false);
            }
        }
        #endregion
    }
}
