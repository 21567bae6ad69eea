/*
 * These methods work on the current row of dgvInventory in a sales invoice form. They compute the
 * row's margin percent, trigger quantity slab offers, and pick the row's RATE and FOC cells from
 * price categories and schemes. SCHEMEANDPROMOTIONS is the main path: it first sets RATE from the
 * selected price category, then, if schemes are maintained, calls LoadSchemeDiscount to refresh
 * the shared SchemeDiscount field and branches on it. A positive discount leads to scheme FOC
 * handling, while zero leads to the special scheme price and buy-one-get-one paths. A row must be
 * current before any of these run, and most errors end in a message box rather than propagating.
 */
using System;
using System.Data;
using System.Linq;
using ZenbeVia;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region SchemeAndPromotionMethods
        /// <summary>
        /// Writes MARGIN_PER as a markup over the purchase rate. Example: PURCHASERATE_A 80 and a
        /// sale rate of 100 give a difference of 20, and 20 / 80 * 100 = 25.
        /// </summary>
        private void GetdefaultMargin()
        {
            try
            {

                // When this setting is off, MARGIN_PER is left exactly as it was.
                if (ZenbeVia.Settings.InventorySettings.SetMagininSales)
                {
                    
                    double mpoint;
                    double motivecalulate_Var;
                    double Index_Var;
                    double motiveper;
                    double srate;
                    srate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PURCHASERATE_A"].Value);
               
                    // With the checkbox checked, the pre-tax rate is compared with the purchase
                    // rate, so the margin excludes tax.
                    mpoint = chkShowRateBeforeTax.Checked ? ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE_BEFORETAX"].Value): ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE"].Value);
                    // Guards the division below; a zero purchase rate takes the else branch
                    // instead.
                    if (!(srate == 0))
                    {
                        // The difference is rounded to 3 places before it is divided, so the
                        // percent is built from the rounded value.
                        motivecalulate_Var = Math.Round(mpoint - srate, 3);
                        // A zero sale rate yields 0 rather than -100, so an unpriced row shows no
                        // margin.
                        Index_Var = (mpoint != 0 ? motivecalulate_Var / srate * 100 : 0);
                        motiveper = Math.Round(Index_Var, 3);
                    }
                    else
                    {
                        // With no purchase rate, any positive sale rate counts as a flat 100
                        // percent and anything else as 0.
                        Index_Var = (mpoint > 0 ? 100 : 0);
                    }
                    // Both branches end here, so the stored percent always has at most 3 decimals
                    // before formatting.
                    motiveper = Math.Round(Index_Var, 3);

                    // The rounded number goes through Val and GetFormattedValue, so the cell holds
                    // the display format, not the raw double.
                    dgvInventory.CurrentRow.Cells["MARGIN_PER"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(motiveper.ToString())).ToString();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Runs CheckQtySlabOffers(false, -1) for the current row only when every gate passes. The
        /// gates are: the setting is on, the invoice is not a consolidated SO, the product and unit
        /// have at least one slab offer, RefreshQuantitySlab is false, and SchemeApplyed is false.
        /// </summary>
        private void QtySlabOffer(bool SchemeApplyed = false)
        {
            try
            {

                // The && order matters: the product lookup for slab offers happens only after the
                // setting and consolidation checks pass, so a disabled setting costs no query.
                if (ZenbeVia.Settings.InventorySettings.EnableQtySlabOffer == true && IsConsoldateSO == false && new Products().CheckProductQtySlabOffer(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PUNITID_A"].Value)) > 0)
                {
                    // RefreshQuantitySlab is form state shared with other code; while it is true,
                    // slab offers are not re-checked from here.
                    if(RefreshQuantitySlab == false)
                    {
                        if (SchemeApplyed == false)
                        {
                            CheckQtySlabOffers(false, -1);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Decides the current row's rate and FOC values. The price category price comes first,
        /// then the scheme discount, special scheme price and buy-one-get-one logic may override it
        /// when schemes are maintained.
        /// </summary>
        private void SCHEMEANDPROMOTIONS()
        {
            try
            {
                // check product apply offer
                double useRate = 0;
                // The price looked up depends on the product, the unit and the price category
                // selected in cbPriceCategory.
                useRate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value),
                    Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PUNITID_A"].Value));
                // if specialsale price is zero then apply special sales discount
                double salesdiscount = 0;
                // Only a zero category price brings in the category discount; otherwise
                // SPECIALSALESDISCOUNT keeps whatever it held before.
                if (useRate == 0)
                {
                    salesdiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value),
                       Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PUNITID_A"].Value));
                    //USE DISCOUNT
                    dgvInventory.CurrentRow.Cells["SPECIALSALESDISCOUNT"].Value = salesdiscount;
                }
                double OldMRPRate = 0;
                // The MRP is captured here so it can later be copied into GSTRATE when a special
                // scheme price replaces the rate.
                OldMRPRate = Convert.ToDouble(dgvInventory.CurrentRow.Cells["MRPRATE_A"].Value);
                // REM CHECK PRODUCT APPLY OFFER
                dgvInventory.CurrentRow.Cells["RATE"].Value = useRate;


                // RATE has just been set to the category price, even when that price is 0.
                // Everything below runs only when schemes are maintained and the invoice is not a
                // consolidated SO.
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true && IsConsoldateSO == false)
                {
                    double Disc = 0;
                    // shemeOnly, once true, keeps the later special-price fallback (FOC and
                    // buy-one-get-one handling) from running. UsePriceSchemeadd marks a reached
                    // special price limit on an SP row.
                    bool ManualRateEntering = true;
                    bool shemeOnly = false;
                    bool UsePriceSchemeadd = false;

                    // CHECK 1 Load Scheme Discount
                    LoadSchemeDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value));
                    // SchemeDiscount was just refreshed by LoadSchemeDiscount, so it reflects this
                    // product and the current software date.
                    if (SchemeDiscount > 0)
                    {
                        Disc = SchemeDiscount;
                        shemeOnly = true;
                    }

                    if (SchemeDiscount > 0)
                    {
                        DataTable dtSchemeFOC = new DataTable();
                        // Only the first returned row is used for the quantity limit and FOC unit.
                        dtSchemeFOC = SelectQtyLimitScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value));
                        if (dtSchemeFOC.Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["FOC_A"].Value = dtSchemeFOC.Rows[0]["QTYLIMIT"].ToString();
                            dgvInventory.CurrentRow.Cells["FOCUNITID_A"].Value = dtSchemeFOC.Rows[0]["FOCUNITID"].ToString();
                            dgvInventory.CurrentRow.Cells["Foc_tag_A"].Value = "SC";
                        }
                        else
                        {
                            // With no quantity-limit scheme the FOC values are cleared, but
                            // Foc_tag_A keeps its previous value.
                            dgvInventory.CurrentRow.Cells["FOC_A"].Value = "0";
                            dgvInventory.CurrentRow.Cells["FOCUNITID_A"].Value = "";
                        }

                        // CHECK SPECIAL SCHEME PRICE ON FOC ITEM
                        if (dgvInventory.CurrentRow.Cells["ITEMREFERENCE"].Value.ToString() == "SP" && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["FOC_A"].Value?.ToString()) > 0)
                        {
                            // The "0" prefix turns an empty cell into 0 and, for example, "5" into
                            // "05", which parses as 5. If the limit is not reached, the discount
                            // value itself becomes the rate and the row is tagged SC.
                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["FOC_A"].Value?.ToString()), dgvInventory.CurrentRow.Index) == true)
                            {
                                UsePriceSchemeadd = true;
                                shemeOnly = true;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["RATE"].Value = Disc.ToString(General.GetNumericFormat());
                                dgvInventory.CurrentRow.Cells["RATETAG"].Value = "SC";
                            }
                        }

                        // Only an SP row generated as FREE_ITEM whose limit was reached is checked
                        // against the scheme's total FOC quantity.
                        if (UsePriceSchemeadd == true && dgvInventory.CurrentRow.Cells["ITEMREFERENCE"].Value.ToString() == "SP" && dgvInventory.CurrentRow.Cells["AUTOGENERATED"].Value.ToString() == "FREE_ITEM")
                        {
                            GetSchemeToNextCashDiscount(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["AUTOSCHQTYLINK"].Value?.ToString()), TotQtyScheme, dgvInventory.CurrentRow.Index, Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["RATE"].FormattedValue));
                        }

                        if (dgvInventory.CurrentRow.Cells["SCHVALIDATE"].Value != null)
                        {
                            // For rows marked "T" with a positive quantity, the exact
                            // quantity-limit rule is applied to this row.
                            if (dgvInventory.CurrentRow.Cells["SCHVALIDATE"].Value.ToString().Equals("T"))
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QTY"].Value?.ToString()) > 0)
                                {
                                    // If Scheme Valdate To Qty
                                    ApplyExactQtyLimitReachedOnQtyChanges(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QTY"].Value?.ToString()), dgvInventory.CurrentRow.Index, true);
                                }
                            }
                        }

                    }

                    // This is a separate test, not an else. A negative SchemeDiscount matches
                    // neither branch, so only the category rate stays.
                    if (SchemeDiscount == 0)
                    {
                        double UsepriceScheme = 0;
                        bool enablePricescheme = true;
                        DataTable dtSplSchemeFoC = new DataTable();
                        // get Special Sales Scheme from Qtylimit Selection 
                        dtSplSchemeFoC = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value),
                                Convert.ToInt32(dgvInventory.CurrentRow.Cells["PUNITID_A"].Value));
                        // A special scheme fills FOC, its own quantity limit and FOC unit, and
                        // tags the row SP; without one these cells are reset to zero or empty.
                        if (dtSplSchemeFoC.Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["FOC_A"].Value = dtSplSchemeFoC.Rows[0]["QTYLIMIT"].ToString();
                            dgvInventory.CurrentRow.Cells["QTYLIMIT_A"].Value = dtSplSchemeFoC.Rows[0]["SPQTYLIMIT"].ToString();
                            dgvInventory.CurrentRow.Cells["FOCUNITID_A"].Value = dtSplSchemeFoC.Rows[0]["FOCUNITID"].ToString();
                            dgvInventory.CurrentRow.Cells["Foc_tag_A"].Value = "SP";
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["FOC_A"].Value = "0";
                            dgvInventory.CurrentRow.Cells["QTYLIMIT_A"].Value = "0";
                            dgvInventory.CurrentRow.Cells["FOCUNITID_A"].Value = "";
                        }

                        // A non-SP row with a positive FOC but no special quantity limit that has
                        // already reached its limit gets no special price and is marked
                        // scheme-only.
                        if (!dgvInventory.CurrentRow.Cells["ITEMREFERENCE"].Value.ToString().Equals("SP") && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QTYLIMIT_A"].Value?.ToString()) == 0
                            && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["FOC_A"].Value?.ToString()) > 0)
                        {
                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["FOC_A"].Value?.ToString()), dgvInventory.CurrentRow.Index) == true)
                            {
                                enablePricescheme = false;
                                shemeOnly = true;
                            }
                        }

                        if (enablePricescheme == true)
                        {
                            // Rows referenced as FO never receive the special scheme price.
                            if (!dgvInventory.CurrentRow.Cells["ITEMREFERENCE"].Value.ToString().Equals("FO"))
                            {
                                UsepriceScheme = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID_A"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PUNITID_A"].Value));
                                // A positive special price overrides RATE, tags it SP, and moves
                                // the earlier MRP into GSTRATE. A zero price leaves the category
                                // rate in place.
                                if (UsepriceScheme > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["RATE"].Value = UsepriceScheme.ToString(General.GetNumericFormat());
                                    dgvInventory.CurrentRow.Cells["RATETAG"].Value = "SP";
                                    dgvInventory.CurrentRow.Cells["GSTRATE"].Value = OldMRPRate;
                                }
                            }
                        }

                        // Runs only when no special price was applied and no scheme flag was set.
                        if (UsepriceScheme == 0 && shemeOnly == false)
                        {


                            // AUTO_FOC rows with a positive FOC are checked against the exact
                            // special price limit instead of going through buy-one-get-one.
                            if (dgvInventory.CurrentRow.Cells["AUTOGENERATED"].Value.ToString().Equals("AUTO_FOC"))
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["FOC_A"].Value?.ToString()) > 0)
                                {
                                    // If Scheme Valdate To Qty

                                    ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["FOC_A"].Value?.ToString()), dgvInventory.CurrentRow.Index);
                                }
                            }
                            else
                            {

                                // IsConsoldateSO is already false at this point, so the choice
                                // between BuyOneGetOne and BuyoneGetMulti depends only on
                                // EnableMultiFOC.
                                if (!ZenbeVia.Settings.InventorySettings.EnableMultiFOC && IsConsoldateSO == false)
                                {
                                    BuyOneGetOne(false);
                                }
                                else
                                {
                                    BuyoneGetMulti();
                                }

                            }

                        }

                    }
                }
                else
                {
                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Tags the given row SC when its RATE is positive, then sums QTY over every grid row that
        /// has SCHVALIDATE "T" and tag SC. If that total differs from QtyLimit, it shows a message
        /// and sets the row's FOC_A to 1.
        /// </summary>
        private void GetSchemeToNextCashDiscount(int QtyLimit, double TotQty, int Row, double DicountPer = 0)
        {
            try
            {
                double sum = 0;
                // The tag is set before summing, so this row's own quantity counts toward the
                // total only when its rate is positive.
                dgvInventory.Rows[Row].Cells["Foc_tag_A"].Value = Convert.ToDouble(dgvInventory.Rows[Row].Cells["RATE"].Value) > 0 ? "SC" : "";
                sum = dgvInventory.Rows
                      .Cast<System.Windows.Forms.DataGridViewRow>()
                      .Where(r => r.Cells["SCHVALIDATE"].Value != null && r.Cells["SCHVALIDATE"].Value.ToString().Equals("T")
                      && Convert.ToString(r.Cells["Foc_tag_A"].Value).Equals("SC"))
                      .Sum(r => Convert.ToDouble(r.Cells["QTY"].Value));
                // Example: with QtyLimit 3, validated SC rows of QTY 1 and 2 sum to 3 and pass,
                // while rows of 1 and 1 sum to 2 and raise the message.
                if (sum != QtyLimit)
                {
                    ZenbeVia.General.ShowMessageBox(string.Format("The FOC Qty Must be '{0}' for this scheme.", QtyLimit), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    dgvInventory.Rows[Row].Cells["FOC_A"].Value = 1;
                }
                return;

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Sets the shared SchemeDiscount field from the DISCOUNT of the first row the stored
        /// procedure returns. It filters by branch, product and the software date.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] objParameters = { { "@BRANCHID", General.BRANCHID }, { "@PID", PID }, { "@ASONDATE", General.SoftwareDate } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("InvoicePEP005SCParamResult",objParameters );
                // The field is reset before reading, so an empty result leaves it at 0 instead of
                // the previous product's discount.
                SchemeDiscount = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0]["DISCOUNT"].ToString());
                }
            }
            catch (Exception)
            {
                // Any failure also leaves the discount at 0, with no message, which sends callers
                // down their zero-discount branch.
                SchemeDiscount = 0;
            }
        }
        #endregion
    }
}
