/*
 * Keeps a sales invoice's price category from moving off the selected party's default unless
 * someone authorises it, and disposes the form's components.
 */
using System;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        private void cbPriceCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE == "DBID_PLACEHOLDER")
            {
                // Prompts only when the party has a default above zero that differs from the new
                // selection.
                if ((SelectedPartiesDefaultPriceCategoryID > 0 && (SelectedPartiesDefaultPriceCategoryID != System.Convert.ToInt32(cbPriceCategory.SelectedValue))))
                {
                    // This is cleared first, so the change stands only if IsAuthorised is true
                    // again after the modal dialog, which is handed this form, closes.
                    IsAuthorised = false;
                    string _msg = "Price Category Changed !!";

                    var _with3 = new PelneTo.frmAuthorisations(this, _msg, "Price Category Changed!");
                    _with3.ShowDialog();
                    if (IsAuthorised == false)
                    {
                        // Reverting raises this handler again, but the selection then equals the
                        // default, so no second prompt appears.
                        cbPriceCategory.SelectedValue = SelectedPartiesDefaultPriceCategoryID;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
