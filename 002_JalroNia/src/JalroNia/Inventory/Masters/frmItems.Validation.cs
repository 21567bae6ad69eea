/*
 * Checks the item master form before a save and returns true only when the entry may go ahead. On
 * the first failed check it shows a message and returns false. The checks run in a fixed order:
 * the master-entry permission, duplicate units and the item type. Edit mode then confirms code
 * changes and checks units against earlier transactions, while add mode warns about a duplicate
 * name. Required fields, default units, barcodes, brand, tax category and category come last. The
 * method reads and may change form state such as isEdit, PreviousCode, cbItemType and pnlBatch,
 * and it calls CheckUnitDuplicated and ValidateDuplicatebarcode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Besides returning the result, it can rewrite cbItemType.Text, clear isEdit, show
        /// pnlBatch and move focus. A caller should therefore read isEdit after this returns, not
        /// before.
        /// </summary>
        private bool ValidateControls()
        {
            // The permission check comes first, so a user without MaintainMasterEntry gets no
            // other message.
            if (!Settings.MainSettings.MaintainMasterEntry)
            {
                General.ShowMessageBox("You are not allowed to add/edit this Master.!", "", MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // Per its message, CheckUnitDuplicated returning true means one unit was chosen for
            // more than one unit position, which blocks the save.
            if (CheckUnitDuplicated() == true)
            {
                General.ShowMessageBox("Same Unit is selected for more than one unit position, Please change", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // The item type is compared without regard to case by upper-casing both sides. A
            // recognised value keeps its own text, and any other value, including empty text, is
            // replaced. For example "fresh food" stays "fresh food", while "Snacks" becomes "Non
            // Food".
            if (cbItemType.Text.ToUpper() == "Fresh Food".ToUpper())
            {
                cbItemType.Text = cbItemType.Text;
            }
            else if (cbItemType.Text.ToUpper() == "Packaged Food".ToUpper())
            {
                cbItemType.Text = cbItemType.Text;
            }
            else if (cbItemType.Text.ToUpper() == "Packaged Food".ToUpper())
            {
                cbItemType.Text = cbItemType.Text;
            }
            else if (cbItemType.Text.ToUpper() == "Non Food".ToUpper())
            {
                cbItemType.Text = cbItemType.Text;
            }
            else
            {
                // This fallback is why the type combo never reaches the later checks with an
                // unknown or empty value.
                cbItemType.Text = "Non Food";

            }

            // Edit mode checks code changes and unit usage, and add mode warns about an existing
            // name. After either branch, both modes share the field checks below.
            if (isEdit == true)
            {
                IxdeNex.Masters.ProductUnits puObj = new IxdeNex.Masters.ProductUnits();

                // UnitID holds the primary unit from cbUnit, and UnitID1 to UnitID9 hold cbUnit2
                // to cbUnit10 in that order. Convert.ToInt32 turns a null SelectedValue into 0,
                // and a value that is not positive is never copied, so an unused position is
                // passed as 0.
                int UnitID = 0;
                int UnitID1 = 0; ;
                int UnitID2 = 0; ;
                int UnitID3 = 0; ;
                int UnitID4 = 0; ;
                int UnitID5 = 0; ;
                int UnitID6 = 0;
                int UnitID7 = 0; ;
                int UnitID8 = 0; ;
                int UnitID9 = 0; ;

                // The primary unit is taken as it is, without the positive-value test used for the
                // other nine.
                UnitID = Convert.ToInt32(cbUnit.SelectedValue);
                if (Convert.ToInt32(cbUnit2.SelectedValue) > 0)
                {
                    UnitID1 = Convert.ToInt32(cbUnit2.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit3.SelectedValue) > 0)
                {
                    UnitID2 = Convert.ToInt32(cbUnit3.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit4.SelectedValue) > 0)
                {
                    UnitID3 = Convert.ToInt32(cbUnit4.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit5.SelectedValue) > 0)
                {
                    UnitID4 = Convert.ToInt32(cbUnit5.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit6.SelectedValue) > 0)
                {
                    UnitID5 = Convert.ToInt32(cbUnit6.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit7.SelectedValue) > 0)
                {
                    UnitID6 = Convert.ToInt32(cbUnit7.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit8.SelectedValue) > 0)
                {
                    UnitID7 = Convert.ToInt32(cbUnit8.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit9.SelectedValue) > 0)
                {
                    UnitID8 = Convert.ToInt32(cbUnit9.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit10.SelectedValue) > 0)
                {
                    UnitID9 = Convert.ToInt32(cbUnit10.SelectedValue);
                }

                // The prompt only appears when there was a previous code and the text now differs
                // from it. Answering Yes clears isEdit and returns true at once, so none of the
                // later checks (unit usage, name, default units, barcodes, brand, tax, category)
                // run for that save. Answering No falls through with isEdit still true.
                if ((txtCode.Text != PreviousCode) && (PreviousCode != ""))// product code changed
                {
                    if (General.ShowMessageBox("Product code changed. Are you sure to change?", "Product Code", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        // With isEdit false, the caller's next step sees the save as a new entry
                        // rather than an edit.
                        this.isEdit = false;
                        return true;

                    }
                }
                
                try
                {
                    // The batch ID and all ten unit IDs go to the query, and any row it returns
                    // blocks the save. If the query or the table access throws, the exception is
                    // caught and validation carries on as if no rows came back.
                    DataSet IsotherSalesunitExistsInPrevTrans = puObj.IsOtherUnitExistsInPrevTransaction(this.obj.ProductBatchID, UnitID, UnitID1, UnitID2, UnitID3, UnitID4, UnitID5, UnitID6, UnitID7, UnitID8, UnitID9);
                    if (IsotherSalesunitExistsInPrevTrans.Tables[0].Rows.Count > 0)
                    {
                        string str = "";
                        for (int rowincounter = 0; rowincounter < IsotherSalesunitExistsInPrevTrans.Tables[0].Rows.Count; rowincounter++)
                        {
                            // Each unit name gets a trailing separator. For example, rows "Box"
                            // and "Pack" build "Box, Pack, ", and the fixed message text is added
                            // after that.
                            str = str + IsotherSalesunitExistsInPrevTrans.Tables[0].Rows[rowincounter]["unitName"].ToString() + ", ";
                        }
                        General.ShowMessageBox(str + " already used in transaction. Cannot remove.!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                        return false;
                    }
                }
                catch(Exception ex)
                {
                   
                }

            }
            else
            {
                // In add mode, a selection in cbItemName is taken to mean the name already exists.
                // The warning only shows when chkProductDuplicationMsg is checked, and only a No
                // answer stops the save.
                if ((cbItemName.SelectedIndex > -1) && (chkProductDuplicationMsg.Checked))
                {
                    if (General.ShowMessageBox("Product Name already exists, Are you sure to continue?", "Product Name Already Exists.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                    {
                        return false;
                    }
                }

            }

            // The empty-name check runs after the edit or add branch, so it covers both modes
            // unless the code-change path has already returned.
            if (cbItemName.Text == "")
            {
                General.ShowMessageBox("Item Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbItemName.Select();
                return false;
            }

            // A default unit is only checked when its combo has a selection. Its value, compared
            // as a string, must match the value of one of cbUnit1 to cbUnit10 that also has a
            // selection. If the default sales unit is 5 and cbUnit3 holds 5, the check passes; if
            // no unit combo holds 5, it fails. A default combo with no selection passes without
            // any check.
            if (cbDefSalesUnit.SelectedIndex != -1)
            {
                // The empty braces mark a match, and only falling past all ten comparisons reaches
                // the error.
                if (cbUnit1.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit1.SelectedValue.ToString()) { } else if (cbUnit2.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit2.SelectedValue.ToString()) { } else if (cbUnit3.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit3.SelectedValue.ToString()) { } else if (cbUnit4.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit4.SelectedValue.ToString()) { } else if (cbUnit5.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit5.SelectedValue.ToString()) { } else if (cbUnit6.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit6.SelectedValue.ToString()) { } else if (cbUnit7.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit7.SelectedValue.ToString()) { } else if (cbUnit8.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit8.SelectedValue.ToString()) { } else if (cbUnit9.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit9.SelectedValue.ToString()) { } else if (cbUnit10.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit10.SelectedValue.ToString()) { } else
                {
                    General.ShowMessageBox("Default Sales Unit Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // The purchase default is checked the same way against cbUnit1 to cbUnit10.
            if (cbDefPurchaseUnit.SelectedIndex != -1)
            {

                if (cbUnit1.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit1.SelectedValue.ToString()) { } else if (cbUnit2.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit2.SelectedValue.ToString()) { } else if (cbUnit3.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit3.SelectedValue.ToString()) { } else if (cbUnit4.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit4.SelectedValue.ToString()) { } else if (cbUnit5.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit5.SelectedValue.ToString()) { } else if (cbUnit6.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit6.SelectedValue.ToString()) { } else if (cbUnit7.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit7.SelectedValue.ToString()) { } else if (cbUnit8.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit8.SelectedValue.ToString()) { } else if (cbUnit9.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit9.SelectedValue.ToString()) { } else if (cbUnit10.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit10.SelectedValue.ToString()) { } else
                {
                    General.ShowMessageBox("Default Purchase Unit Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // The report default is checked the same way as well.
            if (cbDefReportUnit.SelectedIndex != -1)
            {

                if (cbUnit1.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit1.SelectedValue.ToString()) { } else if (cbUnit2.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit2.SelectedValue.ToString()) { } else if (cbUnit3.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit3.SelectedValue.ToString()) { } else if (cbUnit4.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit4.SelectedValue.ToString()) { } else if (cbUnit5.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit5.SelectedValue.ToString()) { } else if (cbUnit6.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit6.SelectedValue.ToString()) { } else if (cbUnit7.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit7.SelectedValue.ToString()) { } else if (cbUnit8.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit8.SelectedValue.ToString()) { } else if (cbUnit9.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit9.SelectedValue.ToString()) { } else if (cbUnit10.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit10.SelectedValue.ToString()) { } else
                {
                    General.ShowMessageBox("Default Report Unit Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // The group, unit and barcode checks form one else-if chain. A missing group or unit
            // returns false, so the barcode check is reached only when both are filled.
            if (cbItemGroup.Text == "")
            {
                General.ShowMessageBox("Item Group Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbItemName.Select();
                return false;
            }
            else
            if (cbUnit.Text == "")
            {
                // This is cbUnit, the same primary unit passed to the transaction query above.
                General.ShowMessageBox("Unit Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbItemName.Select();
                return false;
            }

            else
            if ((txtManualBarcode.Text + txtBarcode2.Text + txtBarCode3.Text + txtBarCode4.Text + txtBarCode5.Text + txtBarCode6.Text + txtBarCode7.Text + txtBarCode8.Text + txtBarCode9.Text + txtBarCode10.Text).Trim().Length > 3)
            {
                // The duplicate-barcode check runs only when the ten barcode fields, joined and
                // trimmed, come to more than three characters. For example "12" and "3" join to
                // "123", which has length 3, so the check is skipped. When
                // ValidateDuplicatebarcode returns false, this method stops with false.
                if (!ValidateDuplicatebarcode()) return false;
            }
            // Brand, tax category and category are checked in a last chain. The first one without
            // a selection fails, and pnlBatch is shown before focus moves to the brand or category
            // combo.
            if (cbBrands.SelectedIndex < 0)
            {
                General.ShowMessageBox("Brand not selected", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                pnlBatch.Visible = true;
                cbBrands.Focus();
                return false;
            }
            else if ((cbTaxCategory.SelectedIndex < 0))
            {
                // The message depends on whether cbTaxCategory is visible. When it is hidden, the
                // user is asked to select a rate group and tax instead, and no control gets focus.
                if (cbTaxCategory.Visible == true)
                {
                    General.ShowMessageBox("Tax Category not selected", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    cbTaxCategory.Focus();
                }
                else
                {
                    General.ShowMessageBox("Select Rate Group & Tax", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                return false;
            }
            else if ((cbCategory.SelectedIndex < 0))
            {
                // Category is only checked once brand and tax category both have selections.
                General.ShowMessageBox("Category not selected", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                pnlBatch.Visible = true;
                cbCategory.Focus();
                return false;
            }
            else
            {
                // This is reached only when every earlier check has passed, or has been skipped
                // because its combo had no selection.
                return true;
            }
        }        
    }
}
