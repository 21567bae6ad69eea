/*
 * Part of the item master form that checks the barcodes typed into the form and copies control
 * values onto the shared entity obj before it is stored. ValidateDuplicatebarcode first compares
 * the ten barcode boxes with one another, then asks
 * Products.CheckDuplicateBarcodeExistsForProducts about each box, stopping with a message box at
 * the first conflict. SetProductsValues and SetProductBatchValues then write form values, fixed
 * defaults and unit fallbacks onto obj, the same object whose ProductBatchID the validation passes
 * to the database. Both setters write MargingPerc, so their call order decides which value is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using ZenleTo;
using System.Linq.Expressions;
using Dapper;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false at the first barcode conflict found, after showing a message box, and true
        /// otherwise. The duplicate search runs in two passes: first within the form, then against
        /// stored data. The database is never queried when two boxes already share a code.
        /// </summary>
        private bool ValidateDuplicatebarcode()
        {
            // Never changes. Every failing path returns false directly, so reaching the end means
            // no conflict was found or the checks were skipped.
            bool isValid = true;
            // The ten boxes are joined and trimmed only at the ends, so the checks run only when
            // the combined text is longer than three characters. For example, a manual barcode of
            // "12" with every other box empty gives length 2, so the method returns true without
            // checking anything. Spaces between filled boxes still count toward the length.
            if ((txtManualBarcode.Text + txtBarcode2.Text + txtBarCode3.Text + txtBarCode4.Text + txtBarCode5.Text + txtBarCode6.Text + txtBarCode7.Text + txtBarCode8.Text + txtBarCode9.Text + txtBarCode10.Text).Trim().Length > 3)
            {
                // Holds the trimmed, non-blank barcodes seen so far. Each later box is compared
                // against every earlier one with default string equality, so matching is
                // case-sensitive.
                List<string> li = new List<string>();

                // The manual barcode goes in first without a check, because the list is still
                // empty at this point.
                if (!string.IsNullOrWhiteSpace(txtManualBarcode.Text.Trim()))
                    li.Add(txtManualBarcode.Text.Trim());

                // A blank box is skipped rather than added, so several empty boxes never count as
                // duplicates of each other.
                if (!string.IsNullOrWhiteSpace(txtBarcode2.Text.Trim()))
                {
                    // Trimming on both sides means "ABC" in the manual box and " ABC " here are
                    // treated as the same code, and this step fails.
                    if (li.Contains(txtBarcode2.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarcode2.Text.Trim());
                }

                // The same compare-then-add step repeats for boxes 3 to 10 in order. The first
                // repeated value ends the method, so later boxes are not examined.
                if (!string.IsNullOrWhiteSpace(txtBarCode3.Text.Trim()))
                {
                    if (li.Contains(txtBarCode3.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode3.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBarCode4.Text.Trim()))
                {
                    if (li.Contains(txtBarCode4.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode4.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBarCode5.Text.Trim()))
                {
                    if (li.Contains(txtBarCode5.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode5.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBarCode6.Text.Trim()))
                {
                    if (li.Contains(txtBarCode6.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode6.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBarCode7.Text.Trim()))
                {
                    if (li.Contains(txtBarCode7.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode7.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBarCode8.Text.Trim()))
                {
                    if (li.Contains(txtBarCode8.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode8.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBarCode9.Text.Trim()))
                {
                    if (li.Contains(txtBarCode9.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode9.Text.Trim());
                }

                // The last local check. Once it passes, the ten non-blank values are known to be
                // distinct from one another.
                if (!string.IsNullOrWhiteSpace(txtBarCode10.Text.Trim()))
                {
                    if (li.Contains(txtBarCode10.Text.Trim()))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else
                        li.Add(txtBarCode10.Text.Trim());
                }

                // One Products instance serves all ten database lookups below.
                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();
                // Sends the raw box text, untrimmed, together with obj.ProductBatchID, so obj must
                // already carry the batch being edited when this runs. The call is made for every
                // box, including empty ones.
                DataSet ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtManualBarcode.Text);
                // Both the table count and the row count are checked, so a result with no tables,
                // or an empty first table, both count as "no conflict".
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A returned row means a conflict. The message is built from two columns
                        // of the first row, and any further rows are ignored.
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // Repeats the lookup for the second barcode box. Each result replaces ds, and only
                // the current result is inspected.
                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarcode2.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode3.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode4.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode5.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode6.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode7.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode8.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode9.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // The final lookup, for box 10. If it returns no rows, control falls through to
                // the true result.
                ds = objProduct.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode10.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("" + ds.Tables[0].Rows[0][""]?.ToString() + "" + ds.Tables[0].Rows[0][""]?.ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // Reached either when all checks pass or when the length test above skipped them.
            return isValid;
        }

        /// <summary>
        /// Copies the form values into obj before saving. BasicUnitID, ProductID and ProductName
        /// must already be set on obj, because the packing unit, the default unit fallbacks and the
        /// reference item fields are copied from them here.
        /// </summary>
        /// <summary>
        /// Product fields that the save and edit paths leave to the form: the default supplier and
        /// the markup percentage.
        /// </summary>
        private void SetProductsValues()
        {
            // When no supplier is selected, SelectedValue is null and the ?? turns it into 0, so
            // SupplierID becomes 0 instead of throwing.
            obj.SupplierID = Convert.ToInt64(cbDefaultSupplier.SelectedValue ?? 0);
            // SetProductBatchValues writes MargingPerc as 0. Whichever of the two methods runs
            // last decides the stored markup.
            obj.MargingPerc = General.Val(txtMarkupPerc.Text);
        }

        /// <summary>
        /// Fills the batch, pricing and unit fields of obj from the form. Missing selections are
        /// replaced with fixed defaults or with BasicUnitID. Fields that the form does not show are
        /// reset to empty strings or zeros on every call.
        /// </summary>
        private void SetProductBatchValues()
        {
            // When editing, the existing auto barcode is read back from its box. For a new item it
            // is set to 0.
            if (isEdit == true)
            {
                // Prefixing "" keeps the argument from being null. An empty or non-numeric box
                // therefore throws FormatException instead of yielding 0.
                obj.AutoBarcode = Convert.ToInt64("" + txtAutoBarcode.Text);
            }
            else
            {
                obj.AutoBarcode = 0;
            }
            // The manual barcode is stored untrimmed, exactly as typed, even though the duplicate
            // check compared trimmed values.
            obj.MannualBarcode = txtManualBarcode.Text;
            obj.Specification = txtSpecification.Text;

            // The warehouse combo is read only when the inventory setting enables warehouses;
            // otherwise the ID is fixed at 1. With the setting on and nothing selected, the
            // converted text is "" and Convert.ToInt64 throws.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                obj.WarehouseID = Convert.ToInt64("" + cbWarehouseCombo.SelectedValue?.ToString());
            else
                obj.WarehouseID = 1;

            // The form has no shelf input, so every batch saved here gets shelf 1.
            obj.ShelfID = 1;
            // .Date strips the time part, so only calendar dates are stored for manufacture and
            // expiry.
            obj.MfgDate = dtpMnfDate.Value.Date;
            obj.ExpiryDate = dtpExpDate.Value.Date;
            obj.BatchNo = txtBatch.Text;

            // A brand is read only when the combo has items; an empty list falls back to 1. If the
            // list has items but none is selected, the conversion receives "" and throws.
            if (cbBrands.Items.Count > 0)
                obj.BrandID = Convert.ToInt64("" + cbBrands.SelectedValue?.ToString());
            else
                obj.BrandID = 1;

            obj.MRP = General.Val(txtMrp.Text);
            obj.UPCCode = "";
            obj.ModelNumber = "";
            // The packing is always one of the basic unit, which is why PackingUnitID below copies
            // BasicUnitID.
            obj.Packing = 1;
            obj.PackingUnitID = obj.BasicUnitID;
            // Each default unit (purchase, sales, report) uses the combo selection when there is
            // one, and falls back to the basic unit when SelectedIndex is -1.
            if (cbDefPurchaseUnit.SelectedIndex > -1)
            {
                obj.DefPurchaseUnitID = Convert.ToInt64(cbDefPurchaseUnit.SelectedValue);
            }
            else
            {
                obj.DefPurchaseUnitID = obj.BasicUnitID;
            }

            if (cbDefSalesUnit.SelectedIndex > -1)
            {
                obj.DefSalesUnitID = Convert.ToInt64(cbDefSalesUnit.SelectedValue);
            }
            else
            {
                obj.DefSalesUnitID = obj.BasicUnitID;
            }

            if (cbDefReportUnit.SelectedIndex > -1)
            {
                obj.DefReportUnitID = Convert.ToInt64(cbDefReportUnit.SelectedValue);
            }
            else
            {
                obj.DefReportUnitID = obj.BasicUnitID;
            }

            // The location is taken only when an item is actually selected. Text typed into the
            // combo that matches no item leaves SelectedIndex at -1, so the location is stored as
            // an empty string.
            if (cbLocation.SelectedIndex > -1)
            {
                obj.Location = cbLocation.Text;
            }
            else
            {
                obj.Location = "";
            }

            // Passes on the PrevBasicUnitID field held by the form, so the stored record carries
            // both the previous and the current basic unit.
            obj.PrevBasicUnitID = PrevBasicUnitID;
            obj.OnlineStatus = "";
            obj.IsActive = chkIsActive.Checked;
            obj.OpeningStockNOs = 0;
            // The opening date comes from General.SoftwareDate rather than the system clock, with
            // the time part removed.
            obj.OpeningDate = General.SoftwareDate.Date;
            obj.WarrantyPeriod = "";
            obj.PartNumber = "";
            // The reference item points back to the product itself, by both ID and name.
            obj.RefItemID = obj.ProductID;
            obj.RefItemName = obj.ProductName;
            obj.LandingCost = 0;
            obj.StockInNOs = 0;
            // Overwrites the markup set by SetProductsValues if that method ran earlier.
            obj.MargingPerc = 0;
            obj.BaseUnitRemarks = txtUnitRemarks1.Text;
            obj.MinSalePrice = General.Val(txtMinSalesPrice.Text);

            // Convert.ToInt32 turns a null SelectedValue into 0, so no selection takes the else
            // branch. The unit-2 fields are filled only when a positive unit ID is chosen.
            if (Convert.ToInt32(cbUnit2.SelectedValue) > 0)
            {
                obj.Unit2ID = Convert.ToInt32(cbUnit2.SelectedValue);
                obj.Unit2Qty = General.Val(txtUnit2.Text);
                // txtBarcode2 is also one of the boxes checked by ValidateDuplicatebarcode, so the
                // unit-2 barcode stored here is the one that passed that check.
                obj.Unit2Barcode = txtBarcode2.Text;
                obj.Unit2SalesPrice = General.Val(txtPrice2.Text);
                obj.Unit2MRP = 0;
                obj.Unit2MinSalesRate = 0;
            }
            else
            {
                // Without a second unit, every unit-2 field is cleared, even if quantity, price or
                // barcode boxes contain text. For example, with cbUnit2 unselected and "999" in
                // txtBarcode2, Unit2Barcode is stored as "".
                obj.Unit2ID = 0;
                obj.Unit2Qty = 0;
                obj.Unit2Barcode = "";
                obj.Unit2SalesPrice = 0;
                obj.Unit2MRP = 0;
                obj.Unit2MinSalesRate = 0;
            }

            // The third unit follows the same rule as the second, using cbUnit3, txtUnit3,
            // txtBarCode3 and txtPrice3.
            if (Convert.ToInt32(cbUnit3.SelectedValue) > 0)
            {
                obj.Unit3ID = Convert.ToInt32(cbUnit3.SelectedValue);
                obj.Unit3Qty = General.Val(txtUnit3.Text);
                // Unit MRP and minimum sales rate are 0 in both branches, so the form never sets
                // them for units 2 and 3.
                obj.Unit3Barcode = txtBarCode3.Text;
                obj.Unit3SalesPrice = General.Val(txtPrice3.Text);
                obj.Unit3MRP = 0;
                obj.Unit3MinSalesRate = 0;
            }
            else
            {
                obj.Unit3ID = 0;
                obj.Unit3Qty = 0;
                obj.Unit3Barcode = "";
                obj.Unit3SalesPrice = 0;
                obj.Unit3MRP = 0;
                obj.Unit3MinSalesRate = 0;
            }
        }
    }
}
