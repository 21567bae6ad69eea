/*
 * Fills the current row of the inventory grid from a scanned barcode or a typed product code on
 * the goods delivery form. It looks the item up through several fallback filters and a
 * barcode-unit query. On one match it copies product, unit, price, tax and discount values into
 * the row, then applies the price-category, last-rate and rate-before-tax rules. With auto
 * increment on, it can instead add the scan to an earlier row of the same item and clear the
 * current row. With several matches it hands off to the batch grid, and with none it may open the
 * search popup.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions {
    
    
    /// <summary>
    /// frmGoodsDeliveryGlobal
    /// </summary>
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form {
        
        /// <summary>
        /// Reads everything from dgvInventory.CurrentRow, so a row must be current when this is
        /// called. UseProductCode selects the item-code query and string filter; otherwise the
        /// barcode query and numeric filter are used. Every exit is a return or the end of a
        /// branch, and no value is returned to the caller.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false) {
            
            // Some of the integer key expressions below add or shift values past the int range,
            // and the unchecked context lets them wrap instead of failing.
            unchecked {
                // Stays 0 unless the barcode-unit lookup returns exactly one row or unit details
                // are loaded later. A value above 0 switches rate and quantity cells to multiplied
                // values.
                double UnitConversionQty = 0;
                
                System.Data.DataView myDv = new System.Data.DataView();
                
                double BatchConversionQty = 0;
                string Barcode = this.dgvInventory.CurrentRow.Cells[StringTable.Get(-358080708 ^ -358070290)].FormattedValue.ToString();
                
                string ItemCode = "";
                // The item code comes from one cell and falls back to a second cell when the first
                // is empty, so a row typed by either column still has a code for the query.
                ItemCode = this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1058078017 ^ -1058055557)].FormattedValue.ToString();
                if ((ItemCode == "")) {
                    ItemCode = this.dgvInventory.CurrentRow.Cells[StringTable.Get((-1792884296 + -1810018764) ^ 692082494)].FormattedValue.ToString();
                }
                // Defaults to warehouse 1 when warehouses are not maintained. The combo value is
                // appended to a fixed prefix before conversion, so a null selection contributes
                // nothing through ?. and only the prefix is converted.
                long CurrentWarehouse = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) {
                    CurrentWarehouse = System.Convert.ToInt64((StringTable.Get(-(-1347619565) ^ 1347624957) + this.cbWarehouse.SelectedValue?.ToString()));
                }
                // With multi-warehouse billing, a positive warehouse id stored in the row cell's
                // Tag overrides the combo. This lets each row bill from its own warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) {
                    if ((System.Convert.ToInt64((StringTable.Get(2034860183 ^ -766179166 ^ -1424188123) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(59820040 ^ 59808530)].Tag?.ToString())) > 0)) {
                        CurrentWarehouse = System.Convert.ToInt64((StringTable.Get(-367282090 ^ -882059229 ^ 561476965) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1514709704 ^ -1514729950)].Tag?.ToString()));
                    }
                }
                // The product-code path passes an empty barcode so the query matches by item code
                // alone. The barcode path passes the scanned cell text as well.
                if (UseProductCode) {
                    myDv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", ItemCode, CurrentWarehouse, this.VOUCHERTYPE, false).DefaultView;
                }
                else {
                    myDv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(-1347619565) ^ 1347637823)].FormattedValue.ToString(), ItemCode, CurrentWarehouse, this.VOUCHERTYPE, false).DefaultView;
                }
                // The grid's auto summary is switched off while cells are written one by one. The
                // saved value is put back near the end of the single-match branch.
                bool ShowAutoSummary = this.dgvInventory.ShowAutoSummary;
                this.dgvInventory.ShowAutoSummary = false;
                if ((UseProductCode == false)) {
                    // The barcode path filters on a numeric value; General.Val turns the cell text
                    // into a number, so the filter compares numbers, not quoted text.
                    myDv.RowFilter = (StringTable.Get(-(1032776971) ^ -1032762905) + ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells[StringTable.Get(1780845287 ^ 1780863541)].Value.ToString()).ToString());
                }
                else {
                    // Single quotes are doubled because DataView filter strings delimit text with
                    // single quotes. For example, O'Neil becomes O''Neil inside the quoted
                    // literal.
                    myDv.RowFilter = (StringTable.Get(854637977 ^ 854648489) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(-617325163 ^ -617347759)].Value.ToString().Replace("'", "''") + "'");
                }
                System.Data.DataTable dtGridProducts = myDv.ToTable();
                // These popup checks apply only to code entry. They fire only when the popup
                // setting is on and txtData holds non-blank text.
                if ((UseProductCode == true)) {
                    if ((dtGridProducts.Rows.Count == 0)) {
                        if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && (this.txtData.Text.Trim() != ""))) {
                            this.ShowProductSearchPopupWindow(StringTable.Get(659049525 ^ 659091501));
                            return;
                        }
                    }
                    else {
                        // A code that matches while multi-warehouse billing is on still needs a
                        // warehouse chosen in the popup. A recorded popup warehouse of 0 forces
                        // the popup open again.
                        if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ((ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0) && (this.txtData.Text.Trim() != ""))))) {
                            this.ShowProductSearchPopupWindow("Please select appropriate warehouse from search popup window when using warehouse wise multi price");
                            return;
                        }
                    }
                }
                bool PriceNotFoundForParty = false;
                
                // The first filter found nothing, so the same table is filtered again on a second
                // criterion. A match here means the item exists but the first filter, which the
                // flag name ties to the party price, did not hold. PriceNotFoundForParty records
                // this and later blocks the unit-detail override.
                if ((dtGridProducts.Rows.Count == 0)) {
                    // Each fallback clears RowFilter before setting the next one, so the criteria
                    // are tried one at a time, never combined.
                    myDv.RowFilter = "";
                    myDv.RowFilter = (StringTable.Get(1710744623 ^ 1710735231) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(1360328099) ^ -1360309617)].Value.ToString().Replace("'", "''") + "'");
                    dtGridProducts = myDv.ToTable();
                    if ((dtGridProducts.Rows.Count > 0)) {
                        PriceNotFoundForParty = true;
                    }
                }
                // Further fallbacks wrap the cell text between a fixed prefix and suffix. Each is
                // tried only while the previous filter left zero rows, and the first one that
                // matches wins.
                if ((dtGridProducts.Rows.Count == 0)) {
                    myDv.RowFilter = "";
                    myDv.RowFilter = (StringTable.Get(~783117117 ^ -783101966) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(366508486 ^ 927279345 ^ 580717029)].Value.ToString().Replace("'", "''") + StringTable.Get(~783117117 ^ -783100984));
                    dtGridProducts = myDv.ToTable();
                }
                if ((dtGridProducts.Rows.Count == 0)) {
                    myDv.RowFilter = "";
                    myDv.RowFilter = (StringTable.Get((1906668682 + -561083772) ^ 1345561468) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(122046380 >> 4 ^ 7617704)].Value.ToString().Replace("'", "''") + StringTable.Get(1279623877 ^ 1279641039));
                    dtGridProducts = myDv.ToTable();
                }
                if ((dtGridProducts.Rows.Count == 0)) {
                    myDv.RowFilter = "";
                    myDv.RowFilter = (StringTable.Get(1561635062 ^ 1561654370) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(736677858 + 1999655556 ^ -1558611276)].Value.ToString().Replace("'", "''") + StringTable.Get(-1014409550 + 671832952 ^ -342559456));
                    dtGridProducts = myDv.ToTable();
                }
                bool IsCodeSearchFromPopup = false;
                // As a last resort the barcode is looked up among product units. Exactly one hit
                // supplies a unit conversion quantity and marks the row as found through this unit
                // search. More than one hit exits without filling the row.
                if ((dtGridProducts.Rows.Count == 0)) {
                    dtGridProducts = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(this.dgvInventory.CurrentRow.Cells[StringTable.Get(243122935 ^ 243112485)].FormattedValue.ToString(), this.cbWarehouse.SelectedValue.ToString());
                    if ((dtGridProducts.Rows.Count == 1)) {
                        UnitConversionQty = ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get((-27657778 + -558395309) ^ -586033445)].ToString());
                        IsCodeSearchFromPopup = true;
                    }
                    else {
                        if ((dtGridProducts.Rows.Count > 1)) {
                            return;
                        }
                    }
                }
                // Nothing matched by any route; with the popup setting on and text in txtData, the
                // search popup takes over and the row is left as is.
                if ((dtGridProducts.Rows.Count == 0)) {
                    if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && (this.txtData.Text.Trim() != ""))) {
                        this.ShowProductSearchPopupWindow(StringTable.Get(1096465002 ^ -278913827 ^ -1371923793));
                        return;
                    }
                }
                // Several candidate rows go to the batch grid so the user can choose. The first
                // row's id and two joined text fields label that list.
                if ((dtGridProducts.Rows.Count > 1)) {
                    this.LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dtGridProducts.Rows[0][StringTable.Get(308414799 ^ 308419555)].ToString()), (dtGridProducts.Rows[0][StringTable.Get(~2146179255 ^ -2146189714)].ToString() + (StringTable.Get(-97206266 << 6 ^ -1926226468) + dtGridProducts.Rows[0][StringTable.Get((-96740235 + 902581806) ^ 805836263)].ToString())));
                }
                else {
                    if ((dtGridProducts.Rows.Count == 1)) {
                        // The duplicate check runs only with the duplication message on and auto
                        // increment off, because auto increment merges repeat scans instead of
                        // rejecting them. If CheckDuplicateItem returns true the row is not
                        // filled.
                        if (((this.chkDuplicationMessage.Checked && !this.chkAutoIncrement.Checked) && this.CheckDuplicateItem(dtGridProducts.Rows[0][StringTable.Get(1689007410 ^ 1689021554)].ToString(), dtGridProducts.Rows[0][StringTable.Get(1227169828 ^ 1227192784)].ToString()))) {
                            return;
                        }
                        // From here the single matching row is copied cell by cell into the
                        // current grid row. The later pricing steps read these cells back, so this
                        // block must run before them.
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-987591182 ^ -987572938)].Value = dtGridProducts.Rows[0][StringTable.Get(79750235 ^ 79740285)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(-1347619565) ^ 1347622959)].Value = dtGridProducts.Rows[0][StringTable.Get(-1650514389 ^ -1650517649)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(421787108 ^ 421783368)].Value = dtGridProducts.Rows[0][StringTable.Get(1689007410 ^ 1689003934)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1510450214 ^ 1510472948)].Value = dtGridProducts.Rows[0][StringTable.Get(2039350254 >> 5 ^ 63711583)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(1102995385) ^ -1102987071)].Value = dtGridProducts.Rows[0][StringTable.Get(-191598498 ^ -191622972)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-191598498 ^ -191601956)].Value = dtGridProducts.Rows[0][StringTable.Get(-(952653700) ^ -952648962)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1433399309 ^ -1008411330 ^ -1769245465)].Value = dtGridProducts.Rows[0][StringTable.Get((736677858 + 1999655556) ^ -1558611066)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-56279581 >> 5 ^ -1754211)].Value = dtGridProducts.Rows[0][StringTable.Get(-358080708 ^ -358070584)].ToString();
                        // This cell receives a fixed Tag value rather than a Value.
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1561635062 ^ 1561639508)].Tag = StringTable.Get(-1756183266 ^ -1756180466);
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1433399309 ^ -1008411330 ^ -1769245591)].Value = dtGridProducts.Rows[0][StringTable.Get(-191598498 ^ -191616712)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(~558567217 ^ -558585526)].Value = dtGridProducts.Rows[0][StringTable.Get(-(1360328099) ^ -1360309249)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(~1949540789 ^ -1949548768)].Value = dtGridProducts.Rows[0][StringTable.Get(-192522735 ^ -192530565)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get((-1014409550 + 671832952) ^ -342568304)].Value = dtGridProducts.Rows[0][StringTable.Get(-191598498 ^ -191622980)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1048395396 ^ 1048412886)].Value = dtGridProducts.Rows[0][StringTable.Get(1598712467 >> 4 ^ 100036095)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-335091477 >> 5 ^ -10450137)].Value = dtGridProducts.Rows[0][StringTable.Get(-1807952099 >> 6 ^ -28291268)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-232493870 - 168314871 ^ -400672703)].Value = dtGridProducts.Rows[0][StringTable.Get(-(199366083) ^ -199231833)].ToString();
                        // The value is parsed with Val and written back with the application's
                        // numeric format, so the cell shows a consistent number of decimals.
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1710744623 ^ 1710734825)].Value = ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(-(-1347619565) ^ 1347638059)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get((190872784 - 234649681) ^ -43752319)].Value = dtGridProducts.Rows[0][StringTable.Get(59820040 ^ 59812126)].ToString();
                        // A default quantity is written only when the setting is on and the cell
                        // is blank, so a quantity already typed is kept.
                        if (ZenbeVia.Settings.InventorySettings.SetDefaultQty) {
                            if ((this.dgvInventory.CurrentRow.Cells[StringTable.Get(243122935 ^ 243126357)].FormattedValue.ToString() == "")) {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-56279581 >> 5 ^ -1754291)].Value = StringTable.Get(-1426562324 << 4 ^ -1350164314);
                            }
                        }
                        if ((BatchConversionQty > 0)) {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(~-1956491969 ^ 1956487266)].Value = BatchConversionQty.ToString();
                        }
                        // The warehouse stock query runs only when its column is visible, which
                        // saves a database call when the column is hidden.
                        if (this.dgvInventory.Columns[StringTable.Get(-755190306 ^ -2003241532 ^ 1516567686)].Visible) {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(2037100583 ^ 726059880 ^ 1378731987)].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(this.dgvInventory.CurrentRow.Cells[StringTable.Get(~1833125638 ^ -1833129349)].Value.ToString(), this.cbWarehouse.SelectedValue.ToString());
                        }
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1815530799 ^ -723279904 ^ -1193987951)].Value = dtGridProducts.Rows[0][StringTable.Get(-(1672068166) ^ -1672076828)].ToString();
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-30113691 << 2 ^ -120430338)].Value = ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(1048395396 ^ 1048403950)].ToString());
                        // With a unit conversion quantity, the per-unit values are scaled to the
                        // scanned unit. For example, a rate of 10 with a conversion of 12 writes
                        // 120.
                        if ((UnitConversionQty > 0)) {
                            double Rate = ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(-692532868 ^ 446132648 ^ -869276980)].ToString());
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(1016583541) ^ -1016579459)].Value = (Rate * UnitConversionQty);
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(1032776971) ^ -1032752225)].Value = (ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(~-1007458912 ^ 1007483701)].ToString()) * UnitConversionQty);
                        }
                        else {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(243122935 ^ 243126785)].Value = ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(1227169828 ^ 1227192892)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // For a unit found through the barcode-unit search, a positive value on
                        // that row overwrites a cell with its formatted figure.
                        if ((IsCodeSearchFromPopup && (ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(-(1102995385) ^ -1102986639)].ToString()) > 0))) {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1242324669 ^ -1242320459)].Value = ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(-1954570351 ^ -1954546265)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // Unit details are loaded only when a positive count is present, the match
                        // did not come from the unit search, the price filter matched, and two
                        // unit fields of the row differ.
                        if (((System.Convert.ToInt32(dtGridProducts.Rows[0][StringTable.Get(1018043853 >> 4 ^ 63618410)].ToString()) > 0) && ((IsCodeSearchFromPopup == false) && ((PriceNotFoundForParty == false) && (dtGridProducts.Rows[0][StringTable.Get(-1450003793 << 5 ^ 844499988)].ToString() != dtGridProducts.Rows[0][StringTable.Get((-1614127855 + -1122577005) ^ 1558277650)].ToString()))))) {
                            DataSet itemDs = new DataSet();
                            itemDs = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtGridProducts.Rows[0][StringTable.Get(1279623877 ^ 1279627335)].ToString(), dtGridProducts.Rows[0][StringTable.Get(854637977 ^ 854647087)].ToString());
                            if ((itemDs.Tables[0].Rows.Count > 0)) {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get((-27657778 + -558395309) ^ -586034187)].Value = itemDs.Tables[0].Rows[0][StringTable.Get(421787108 ^ 421768196)].ToString();
                                // The unit conversion quantity from the unit table replaces any
                                // earlier value and drives the multiplications below.
                                UnitConversionQty = System.Convert.ToDouble(itemDs.Tables[0].Rows[0][StringTable.Get((-455190427 - 377902438) ^ -833069563)].ToString());
                            }
                            // This line reads Tables[0].Rows[0] only when the unit result has
                            // rows.
                            if (((itemDs.Tables[0].Rows.Count > 0) && (System.Convert.ToDouble(itemDs.Tables[0].Rows[0][StringTable.Get(59820040 ^ 59812422)]) > 0))) {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get((1326206921 + -619857602) ^ 706353649)].Value = System.Convert.ToDouble(itemDs.Tables[0].Rows[0][StringTable.Get(418748919 ^ 418773945)]).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            else {
                                // When the unit table gives no positive value, the cell is derived
                                // instead. The product value is multiplied by the conversion, so 5
                                // with a conversion of 6 gives 30.
                                if ((UnitConversionQty > 0)) {
                                    this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1450003793 << 5 ^ 844514582)].Value = (ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(-987591182 ^ -987572246)].ToString()) * UnitConversionQty).ToString(ZenbeVia.General.GetNumericFormat());
                                }
                            }
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(1885528846 ^ -859391450 ^ -1130083494)].Value = dtGridProducts.Rows[0][StringTable.Get(-466986250 >> 3 ^ -58386456)].ToString();
                            // Two more product values are scaled by the conversion quantity, only
                            // when it is positive. A zero conversion leaves the values copied
                            // earlier.
                            if ((UnitConversionQty > 0)) {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-56279581 >> 5 ^ -1750907)].Value = (ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get((-1844429539 + -1283821419) ^ 1166724312)].ToString()) * UnitConversionQty);
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1450003793 << 5 ^ 844500068)].Value = (ZenbeVia.General.Val(dtGridProducts.Rows[0][StringTable.Get(-1807952099 >> 6 ^ -28267778)].ToString()) * UnitConversionQty);
                            }
                        }
                        // These extra cells are set only in the global application with a
                        // non-empty FORMTYPE.
                        if ((ZenbeVia.General.IS_APP_GLOBAL && (this.FORMTYPE != ""))) {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(1018043853 >> 4 ^ 63618002)].Value = dtGridProducts.Rows[0][StringTable.Get(-(1609426823) ^ -1609416073)].ToString();
                            // If VOUCHERTYPE differs from the fixed value, fields are copied and
                            // one cell is zeroed. If it equals that value, seven cells are zeroed
                            // instead.
                            if ((this.VOUCHERTYPE != StringTable.Get((-1101388757 + -792891739) ^ -1894260324))) {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-521263519 << 4 ^ 249693516)].Value = dtGridProducts.Rows[0][StringTable.Get(-(952653700) ^ -952644852)].ToString();
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(916993058 ^ 916982406)].Value = dtGridProducts.Rows[0][StringTable.Get(-1747223275 ^ -1747247459)].ToString();
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-466986250 >> 3 ^ -58439752)].Value = 0;
                                // FORMTYPE is compared case-insensitively against two fixed
                                // values; either match zeroes two more cells and copies one more
                                // field.
                                if (((this.FORMTYPE.ToLower() == StringTable.Get(59820040 ^ 60172756).ToLower()) || (this.FORMTYPE.ToLower() == StringTable.Get(-335091477 >> 5 ^ -10143999).ToLower()))) {
                                    this.dgvInventory.CurrentRow.Cells[StringTable.Get(-755190306 ^ -2003241532 ^ 1516512070)].Value = 0;
                                    this.dgvInventory.CurrentRow.Cells[StringTable.Get(278896136 ^ 278896812)].Value = 0;
                                    this.dgvInventory.CurrentRow.Cells[StringTable.Get((736677858 + 1999655556) ^ -1558696320)].Value = dtGridProducts.Rows[0][StringTable.Get(421787108 ^ 421849982)].ToString();
                                }
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1807952099 >> 6 ^ -28258844)].Value = dtGridProducts.Rows[0][StringTable.Get(-(1609997132) ^ -1610021100)].ToString();
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-397537090 ^ -397529486)].Value = dtGridProducts.Rows[0][StringTable.Get(-692532868 ^ 446132648 ^ -869278868)].ToString();
                            }
                            else {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1784514076 >> 4 ^ -111524670)].Value = 0;
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(~783117117 ^ -783111578)].Value = 0;
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(1689007410 ^ 1688996758)].Value = 0;
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-466986250 >> 3 ^ -58362374)].Value = 0;
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-126446096 ^ -126379754)].Value = 0;
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(~910394460 ^ -910408421)].Value = 0;
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(383550158 ^ 383564802)].Value = 0;
                            }
                        }
                        // Written after the global block, so this field is set for every single
                        // match, whatever the form type.
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(854637977 ^ 854623087)].Value = dtGridProducts.Rows[0][StringTable.Get(243122935 ^ 243112129)].ToString();
                        
                        // For database id 152 only, a positive VAT percentage kept from an old
                        // quote replaces the loaded value. It is formatted with a fixed format
                        // string.
                        if (((ZenbeVia.General.DBID_VALUE == "152") && (this.OldQuoteVatPercentage > 0))) {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(2118416147 ^ 2118404581)].Value = this.OldQuoteVatPercentage.ToString(StringTable.Get(278896136 ^ 278890980));
                        }
                        double OtherPriceCategory = 0;
                        // The price-category lookup uses the row's product id, the selected price
                        // category and a second row value.
                        OtherPriceCategory = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells[StringTable.Get(1600361560 ^ 1600358106)].Value), System.Convert.ToInt32(this.cbPriceCategory.SelectedValue), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells[StringTable.Get(262680825 ^ 262677131)].Value));
                        // A non-zero category price overrides the loaded price, and its discount
                        // is then fetched and written as well. A zero result keeps the product's
                        // own price and discount.
                        if ((OtherPriceCategory != 0)) {
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get((2073105008 + -520479411) ^ 1552629579)].Value = OtherPriceCategory;
                            double OtherPriceCategoryDiscount = 0;
                            OtherPriceCategoryDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells[StringTable.Get((-455190427 - 377902438) ^ -833089411)].Value), System.Convert.ToInt32(this.cbPriceCategory.SelectedValue), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1242324669 ^ -1242320079)].Value));
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(2039350254 >> 5 ^ 63725771)].Value = OtherPriceCategoryDiscount;
                        }
                        bool IsRateLoaded = false;
                        // One cell's value is copied into another before any rate is changed,
                        // which keeps the value loaded so far in the second cell.
                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1514709704 ^ -1514708046)].Value = this.dgvInventory.CurrentRow.Cells[StringTable.Get(-354613127 >> 4 ^ -22167439)].Value;
                        double TDiscount = 0;
                        // The percentage cell is appended to a fixed prefix and converted. All the
                        // (1 + TDiscount / 100) factors below scale by it, so 5 means a factor of
                        // 1.05.
                        TDiscount = System.Convert.ToDouble(StringTable.Get(-354613127 >> 4 ^ -22166121) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1747223275 ^ -1747237917)].Value.ToString());
                        
                        // The last rate charged to this party is applied only when the setting is
                        // on and the party is neither a cash-in-hand nor a bank ledger.
                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate) {
                            if (((new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(System.Convert.ToInt64(this.cbParty.SelectedValue)) == false) && (new CydaVo.Masters.AccountLedgers().IsBankLedger(System.Convert.ToInt64(this.cbParty.SelectedValue)) == false))) {
                                double LastRate = 0;
                                LastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(this.dgvInventory.CurrentRow.Cells[StringTable.Get(-617325163 ^ -617328873)].Value.ToString(), this.cbParty.SelectedValue.ToString(), this.dgvInventory.CurrentRow.Cells[StringTable.Get(854637977 ^ 854634475)].Value.ToString());
                                // A positive last rate goes into whichever of two rate cells is
                                // visible. A third cell then gets the rate raised by the
                                // percentage and rounded; for example, 200 with 5 gives 210.
                                if ((ZenbeVia.General.Val(LastRate) > 0)) {
                                    if (this.dgvInventory.Columns[StringTable.Get(1366586573 ^ 1366501059)].Visible) {
                                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(1479037932 ^ 1479475682)].Value = LastRate;
                                    }
                                    else {
                                        this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(1360328099) ^ -1360323925)].Value = LastRate;
                                    }
                                    this.dgvInventory.CurrentRow.Cells[StringTable.Get(-97206266 << 6 ^ -1926217974)].Value = ZenbeVia.General.Round((LastRate * (1 + (TDiscount / 100))));
                                    IsRateLoaded = true;
                                }
                            }
                        }
                        // With a positive percentage, three cases follow. With rate-before-tax
                        // off, a cell is raised by the percentage; for example, 100 at 5 percent
                        // becomes 105.
                        double FixedRate = 0;
                        if (((TDiscount > 0) && (this.chkShowRateBeforeTax.Checked == false))) {
                            double Amount = (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells[StringTable.Get(-2052138431 ^ -2052142409)].Value.ToString()) * (1 + (TDiscount / 100)));
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(952653700) ^ -952658186)].Value = ZenbeVia.General.GetFormattedValue(Amount);
                        }
                        else {
                            // With rate-before-tax on and a last rate loaded, a cell is likewise
                            // raised by the percentage.
                            if (((TDiscount > 0) && (this.chkShowRateBeforeTax.Checked && IsRateLoaded))) {
                                double Rate = (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells[StringTable.Get(1689007410 ^ 1689003460)].Value.ToString()) * (1 + (TDiscount / 100)));
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-987591182 ^ -987581576)].Value = ZenbeVia.General.GetFormattedValue(Rate);
                            }
                        }
                        // With rate-before-tax on but no last rate, a cell is divided down by the
                        // percentage to get the rate without it. For example, 105 at 5 percent
                        // gives 100.
                        if (((TDiscount > 0) && (this.chkShowRateBeforeTax.Checked && (IsRateLoaded == false)))) {
                            FixedRate = (System.Convert.ToDouble(StringTable.Get(1031552717 ^ 1031547869) + this.dgvInventory.CurrentRow.Cells[StringTable.Get(-397537090 ^ -397529548)].Value.ToString()) / (1 + (TDiscount / 100)));
                            this.dgvInventory.CurrentRow.Cells[StringTable.Get(-1514709704 ^ -1514713650)].Value = ZenbeVia.General.GetFormattedValue(FixedRate);
                        }
                        // The row header shows the 1-based row number, so grid row index 0 is
                        // labelled 1.
                        this.dgvInventory.CurrentRow.HeaderCell.Value = (this.dgvInventory.CurrentRow.Index + 1).ToString();
                        
                        // Without quantity entry after a scan, focus jumps to the first writable
                        // column of the next row, ready for the next barcode.
                        if ((this.chkQtyAfterBarcode.Checked == false)) {
                            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, (this.dgvInventory.CurrentCell.RowIndex + 1)];
                        }
                        else {
                            // FirstFreeRow bounds the scan for an earlier row of the same item.
                            // Rows at or past it are not checked.
                            long LastFreeRowIndex = 0;
                            LastFreeRowIndex = this.dgvInventory.FirstFreeRow;
                            if (this.chkAutoIncrement.Checked) {
                                string BatchNo = dtGridProducts.Rows[0][StringTable.Get(1031552717 ^ 1031560751)].ToString();
                                string ItemCode_Batch = dtGridProducts.Rows[0][StringTable.Get(-2052138431 ^ -2052160767)].ToString();
                                for (int i = 0; (i < LastFreeRowIndex); i++) {
                                    if ((i == this.dgvInventory.CurrentRow.Index)) {
                                        continue;
                                    }
                                    if ((this.dgvInventory.Rows[i].Cells[StringTable.Get(79750235 ^ 79740041)].FormattedValue.ToString() == ItemCode_Batch)) {
                                        // Without a batch number, the earlier row's quantity goes
                                        // up by 1. It is recalculated while it is the current row,
                                        // the current row is cleared, and focus returns to the now
                                        // empty row.
                                        if ((BatchNo == "")) {
                                            long CurrentRowIndex1 = this.dgvInventory.CurrentRow.Index;
                                            // The quantity text is appended to a fixed prefix
                                            // before conversion, and 1 is added to the result. An
                                            // existing 3 becomes 4.
                                            this.dgvInventory.Rows[i].Cells[StringTable.Get(-1625176894 ^ -1625172384)].Value = (System.Convert.ToDouble(StringTable.Get(~-1007458912 ^ 1007456079) + this.dgvInventory.Rows[i].Cells[StringTable.Get(1561635062 ^ 1561639508)].Value?.ToString()) + 1).ToString();
                                            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.CurrentCell.ColumnIndex, i];
                                            this.CalculateRowAmount(-1);
                                            this.dgvInventory.ClearRow(((int)(CurrentRowIndex1)));
                                            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.CurrentCell.ColumnIndex, ((int)(CurrentRowIndex1))];
                                            this.txtData.Text = "";
                                            return;
                                        }
                                        else {
                                            // The list is split on its commas, so only a whole
                                            // batch number in it counts as already present.
                                            if ((Array.IndexOf(this.dgvInventory.Rows[i].Cells[StringTable.Get(-1650514389 ^ -1650506095)].FormattedValue.ToString().Split(','), BatchNo) == -1)) {
                                                long CurrentRowIndex1 = this.dgvInventory.CurrentRow.Index;
                                                this.dgvInventory.Rows[i].Cells[StringTable.Get(1780845287 ^ 1780848709)].Value = (System.Convert.ToDouble(StringTable.Get(-1625176894 ^ -1625173550) + this.dgvInventory.Rows[i].Cells[StringTable.Get(-91424430 ^ -91427856)].Value?.ToString()) + 1).ToString();
                                                this.dgvInventory.Rows[i].Cells[StringTable.Get(1561635062 ^ 1561643084)].Value = this.dgvInventory.Rows[i].Cells[StringTable.Get((183129106 - 1692083001) ^ -1508945821)].Value?.ToString() + "," + BatchNo;
                                                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.CurrentCell.ColumnIndex, i];
                                                this.CalculateRowAmount(-1);
                                                this.dgvInventory.ClearRow(((int)(CurrentRowIndex1)));
                                                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.CurrentCell.ColumnIndex, ((int)(CurrentRowIndex1))];
                                                return;
                                            }
                                            else {
                                                // The batch is already listed in that row, so the
                                                // user is told which row (1-based) holds it, and the
                                                // scan is discarded.
                                                ZenbeVia.General.ShowMessageBox("Duplicate batch found in row no " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                this.dgvInventory.ClearRow(this.dgvInventory.CurrentRow.Index);
                                                this.txtData.Text = "";
                                                
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            // With auto increment off, or no earlier row matching, the row stays
                            // filled. Focus then moves to the next visible column after a fixed
                            // column.
                            if (chkShowProductInfoPopus.Checked) this.RefreshProductInfo(dtGridProducts.Rows[0][StringTable.Get(2118416147 ^ 2118411711)].ToString());
                            int ImageIndex = this.dgvInventory.GetNextVisibleColumn(StringTable.Get(-1756183266 ^ -1756172440), this.dgvInventory.Columns[StringTable.Get(-1812836950 ^ -1268641849 ^ 663769263)].Index);
                            
                            // GetNextVisibleColumn returns -1 when no such column exists. Focus
                            // then goes to the first writable column of the first free row.
                            if ((ImageIndex != -1)) {
                                this.dgvInventory.CurrentCell = this.dgvInventory[ImageIndex, this.dgvInventory.CurrentCell.RowIndex];
                            }
                            else {
                                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.FirstFreeRow];
                            }
                        }
                        // Save is enabled from the user's add right first. The settings check
                        // after it can still disable save, edit and delete, and runs last so that
                        // it takes precedence.
                        if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) {
                            this.btnSave.Enabled = true;
                        }
                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false) {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }
                        this.dgvInventory.ShowAutoSummary = ShowAutoSummary;
                    }
                    else {
                        if ((dtGridProducts.Rows.Count > 1)) {
                            return;
                        }
                        else {
                            // No rows remain, so two cells are cleared and focus returns to the
                            // column the user typed in. That is the barcode column or the code
                            // column, depending on UseProductCode.
                            if ((dtGridProducts.Rows.Count == 0)) {
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get((183129106 - 1692083001) ^ -1508939765)].Value = "";
                                this.dgvInventory.CurrentRow.Cells[StringTable.Get(-(952653700) ^ -952635208)].Value = "";
                                
                                if ((UseProductCode == false)) {
                                    this.dgvInventory.CurrentCell = this.dgvInventory[StringTable.Get(1708483368 ^ 1708487146), this.dgvInventory.CurrentCell.RowIndex];
                                }
                                else {
                                    this.dgvInventory.CurrentCell = this.dgvInventory[StringTable.Get(-8560699 ^ -8583401), this.dgvInventory.CurrentCell.RowIndex];
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
