/*
 * Fills the sales invoice form's dgvInventory grid with the saved line items of the inventory
 * transaction named by InvTransMasterID. Each table row becomes one grid row: stored fields are
 * copied, quantities are rebuilt from the product's unit factor, and tax, price-list,
 * price-category and employee columns are filled according to form settings, FORMTYPE and the
 * VrType argument. CalculateRowAmount runs once per row after that row's cells are written. The
 * grid's auto summary stays off during the load, and CalculateTotal runs once at the end. A
 * failure outside the inner try blocks stops the load with a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using IxdeNex.Masters;
using DevExpress.XtraEditors;
using System.ServiceProcess;
using TaxProEWB.API;
using Newtonsoft.Json;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Web.Services;
using DevExpress.XtraPrinting;
namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
	{
		void loadInvTransactionDetails(string strDrCr = "", string VrType = "")
		{
			string cellFormat = ZenbeVia.General.GetNumericFormat();

			try {
				DataSet ds = new DataSet();
				ValraTo.Masters.Employees master = new ValraTo.Masters.Employees();
				IxdeNex.Transaction.InventoryTransactionMaster invmaster = new IxdeNex.Transaction.InventoryTransactionMaster();
				invmaster.InvTransactionMasterID = this.InvTransMasterID;
				// The grid is filled from Tables[0] of the returned DataSet; every later read in
				// the loop assumes that table exists and carries the named columns.
				ds = invmaster.LoadInvTransactionDetailsInvTransactionMasterID();
				// Auto summary stays off while rows are written, and is turned back on both after
				// the loop and in the outer catch.
				this.dgvInventory.ShowAutoSummary = false;
				// The loop writes rows 0 to count−1, so the rows added here line up with the table
				// only when the grid held no rows before this call.
				this.dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
				for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
					// Row headers are numbered from 1, so table row 0 shows as "1".
					this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
					this.dgvInventory.Rows[i].Cells[INVENTORYCODE].Value = ds.Tables[0].Rows[i]["INVENTORYCODE"].ToString();
					this.dgvInventory.Rows[i].Cells[INVENTORYID].Value = ds.Tables[0].Rows[i]["INVENTORYID"].ToString();
					this.dgvInventory.Rows[i].Cells[ALTINVENTORYCODE].Value = ds.Tables[0].Rows[i]["ALTINVENTORYCODE"].ToString();
					this.dgvInventory.Rows[i].Cells[BINCODE].Value = ds.Tables[0].Rows[i]["BINCODE"].ToString();
					this.dgvInventory.Rows[i].Cells[ALTBINCODE].Value = ds.Tables[0].Rows[i]["ALTBINCODE"].ToString();
					this.dgvInventory.Rows[i].Cells[LOTNO].Value = ds.Tables[0].Rows[i]["LOTNO"].ToString();
					this.dgvInventory.Rows[i].Cells[UNITMULTIPLIERRATE].Value = ds.Tables[0].Rows[i]["UNITMULTIPLIERRATE"].ToString();
					// Rounded to 4 decimals here, but both branches below replace PRIMARYQTY with
					// unit factor × ACTUALQUANTITY.
					this.dgvInventory.Rows[i].Cells[PRIMARYQTY].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["PRIMARYQTY"].ToString()), 4).ToString();
					this.dgvInventory.Rows[i].Cells[SECONDARYQTY].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["SECONDARYQTY"].ToString()), 4).ToString();
					// `|` evaluates both sides; the INVENTORYID tag is set only when no voucher
					// type was passed or it equals the form's VOUCHERTYPE.
					if (VrType == "" | VOUCHERTYPE == VrType)
					this.dgvInventory.Rows[i].Cells[INVENTORYID].Tag = ds.Tables[0].Rows[i]["INVENTORYID"].ToString();
					this.dgvInventory.Rows[i].Cells[ACTUALRATE].Value = ds.Tables[0].Rows[i]["ACTUALRATE"].ToString();
					this.dgvInventory.Rows[i].Cells[DISCPERCAMOUNT].Value = ds.Tables[0].Rows[i]["DISCPERCAMOUNT"].ToString();
                    this.dgvInventory.Rows[i].Cells[DISCPERCENTAGE].Value = ds.Tables[0].Rows[i]["DISCPERCENTAGE"].ToString();
                    this.dgvInventory.Rows[i].Cells[MRP.Name].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
					this.dgvInventory.Rows[i].Cells[UNITID].Value = ds.Tables[0].Rows[i]["UNITID"].ToString();
					this.dgvInventory.Rows[i].Cells[INCLUSIVERATE].Value = ds.Tables[0].Rows[i]["INCLUSIVERATE"].ToString();
					this.dgvInventory.Rows[i].Cells[ACTUALQUANTITY].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["ACTUALQUANTITY"].ToString()));
					this.dgvInventory.Rows[i].Cells[RATE].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["RATE"].ToString()));
					this.dgvInventory.Rows[i].Cells[NETAMOUNT].Value = ds.Tables[0].Rows[i]["NETAMOUNT"].ToString();
					this.dgvInventory.Rows[i].Cells[NETRATE].Value = ds.Tables[0].Rows[i]["NETRATE"].ToString();
					// Any exception while writing COSTRATE is swallowed, so the rest of the row
					// still loads.
					try {
						this.dgvInventory.Rows[i].Cells[COSTRATE].Tag = ds.Tables[0].Rows[i]["COSTRATE"].ToString();
						this.dgvInventory.Rows[i].Cells[COSTRATE].Value = ds.Tables[0].Rows[i]["COSTRATE"].ToString();
					} catch (Exception ex) {
					}
					if (VrType != "") {
						// With a voucher type, the product's unit factor for the saved unit gives
						// PRIMARYQTY. For example, factor 12 and ACTUALQUANTITY 2 give 24. This
						// branch stores a double rather than a string, and it also replaces
						// UNITMULTIPLIERRATE with the factor.
						double primaryqty = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.Rows[i].Cells[INVENTORYID].Value.ToString()), Convert.ToInt32(this.dgvInventory.Rows[i].Cells[UNITID].Value.ToString()));
						this.dgvInventory.Rows[i].Cells[PRIMARYQTY].Value = ((primaryqty) * Convert.ToDouble(ds.Tables[0].Rows[i]["ACTUALQUANTITY"].ToString()));
						this.dgvInventory.Rows[i].Cells[UNITMULTIPLIERRATE].Value = primaryqty.ToString();
					} else {
						// Without a voucher type, PRIMARYQTY is likewise rebuilt as the unit
						// factor times the saved ACTUALQUANTITY, so the rounded value set a few lines
						// above does not survive.
						double primaryqty = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.Rows[i].Cells[INVENTORYID].Value.ToString()), Convert.ToInt32(this.dgvInventory.Rows[i].Cells[UNITID].Value.ToString()));
						this.dgvInventory.Rows[i].Cells[PRIMARYQTY].Value = (primaryqty * Convert.ToDouble(ds.Tables[0].Rows[i]["ACTUALQUANTITY"].ToString())).ToString();
					}
					// With this setting on, the MRP cell shows the stored COSTRATE in place of
					// MRP, and COMMISSION shows NETAMOUNT.
					if (ZenbeVia.Settings.InventorySettings.SetMagininSales) {
						this.dgvInventory.Rows[i].Cells[MRP.Name].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["COSTRATE"].ToString()));
						this.dgvInventory.Rows[i].Cells[COMMISSION].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NETAMOUNT"].ToString()));
					}
					this.dgvInventory.Rows[i].Cells[VAT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VAT"].ToString()));
					this.dgvInventory.Rows[i].Cells[SALESTAXPER].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SALESTAXPER"].ToString()));
					this.dgvInventory.Rows[i].Cells[EXPIRYDATE].Value = ds.Tables[0].Rows[i]["EXPIRYDATE"].ToString();
					try {
						// Only computed while the NEWPRATE column is visible. LACRATE 90 and
						// ACTUALRATE 100 give 0.9, rounded to 5 decimals. Parse failures are
						// swallowed and leave the cell unchanged.
						if (this.dgvInventory.Columns[NEWPRATE].Visible) {
							this.dgvInventory.Rows[i].Cells[DISTPERMRPACTUAL].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["LACRATE"].ToString()) / Convert.ToDouble(ds.Tables[0].Rows[i]["ACTUALRATE"].ToString()), 5));
						}
					} catch (Exception ex) {
					}
					if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "") {
						// `|` binds tighter than `&&`, so this reads (RSTR or SI) and VrType not
						// empty; any other FORMTYPE, or an empty VrType, takes the else branch.
						if (FORMTYPE.ToUpper() == "RSTR" | FORMTYPE.ToUpper() == "SI" && VrType != "") {
							try {
								double SGSTAMT = 0;
								double IGSTAMT = 0;
								double CGSTAMT = 0;
								double TOTALTAXAMOUNT = 0;
								double SUMSGST = 0;
								double DISCOUNTAMT = 0;
								this.dgvInventory.Rows[i].Cells[BASICVALUE].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["BASICAMOUNT"].ToString()));
								this.dgvInventory.Rows[i].Cells[SALESTAXAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SALESTAXAMT"].ToString()));
								this.dgvInventory.Rows[i].Cells[SURCHARGEAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SURCHARGEAMT"].ToString()));
								SGSTAMT = Convert.ToDouble(ds.Tables[0].Rows[i]["SALESTAXAMT"]);
								CGSTAMT = Convert.ToDouble(ds.Tables[0].Rows[i]["SURCHARGEAMT"]);
								IGSTAMT = Convert.ToDouble(ds.Tables[0].Rows[i]["VATAMOUNT"]);
								DISCOUNTAMT = Convert.ToDouble(ds.Tables[0].Rows[i]["DISCPERCAMOUNT"]);
								SUMSGST = Convert.ToDouble(ds.Tables[0].Rows[i]["BASICAMOUNT"]);
								TOTALTAXAMOUNT = Convert.ToDouble(ds.Tables[0].Rows[i]["DBTOTALAMOUNT"]);
								// TOTALTAXAMT is SALESTAXAMT + VATAMOUNT + DBTOTALAMOUNT. For
								// example, 9 + 0 + 118 gives 127.
								double DBTOTALAMOUNT = SGSTAMT + IGSTAMT + TOTALTAXAMOUNT;
								// CNTOTALTAXAMT is SURCHARGEAMT + DISCPERCAMOUNT + BASICAMOUNT.
								// For example, 9 + 0 + 100 gives 109.
								double DBTOTALAMOUNT1 = CGSTAMT + DISCOUNTAMT + SUMSGST;
								this.dgvInventory.Rows[i].Cells[TOTALTAXAMT].Value = ZenbeVia.General.GetFormattedValue(DBTOTALAMOUNT);
								this.dgvInventory.Rows[i].Cells[CNTOTALTAXAMT].Value = ZenbeVia.General.GetFormattedValue(DBTOTALAMOUNT1);
								this.dgvInventory.Rows[i].Cells[BILLAMOUNT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["INVOICEAMOUNT"].ToString()));
								this.dgvInventory.Rows[i].Cells[AMOUNT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NETAMOUNT"].ToString()));
								// In this branch the RTDPOSEXPR2, DISCRATE and cess columns are
								// reset to zero.
								this.dgvInventory.Rows[i].Cells[RTDPOSEXPR2].Value = 0d;
								this.dgvInventory.Rows[i].Cells[DISCRATE].Value = 0d;
								this.dgvInventory.Rows[i].Cells[CESSAMT].Value = 0d;
								this.dgvInventory.Rows[i].Cells[CESSRATE].Value = 0d;
							} catch (Exception ex) {
								// The error is shown, but the loop goes on with the remaining
								// cells and rows.
								ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
							}
						} else {
							// For other global form types, these columns take different source
							// fields. GROSSRATE and BASICVALUE get COSTRATE, RTDPOSEXPR2 gets
							// ACTUALQUANTITY, TOTALTAXAMT and CESSRATE get VATAMOUNT,
							// CNTOTALTAXAMT gets PRIMARYRATE, and BILLAMOUNT gets DISCPERCENTAGE.
							this.dgvInventory.Rows[i].Cells[GROSSRATE].Value = ds.Tables[0].Rows[i]["COSTRATE"].ToString();
							this.dgvInventory.Rows[i].Cells[BASICVALUE].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["COSTRATE"].ToString()));
							this.dgvInventory.Rows[i].Cells[RTDPOSEXPR2].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["ACTUALQUANTITY"].ToString()));
							this.dgvInventory.Rows[i].Cells[SALESTAXAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SALESTAXAMT"].ToString()));
							this.dgvInventory.Rows[i].Cells[SURCHARGEAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SURCHARGEAMT"].ToString()));
							this.dgvInventory.Rows[i].Cells[TOTALTAXAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAMOUNT"].ToString()));
							this.dgvInventory.Rows[i].Cells[CNTOTALTAXAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["PRIMARYRATE"].ToString()));
							this.dgvInventory.Rows[i].Cells[BILLAMOUNT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DISCPERCENTAGE"].ToString()));
							this.dgvInventory.Rows[i].Cells[AMOUNT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NETAMOUNT"].ToString()));
							this.dgvInventory.Rows[i].Cells[CESSAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["CESSAMT"].ToString()));
							this.dgvInventory.Rows[i].Cells[CESSRATE].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAMOUNT"].ToString()));
						}
					} else {
						// Outside the global mode, or with no FORMTYPE, only the basic amount and
						// sales tax columns are filled here.
						this.dgvInventory.Rows[i].Cells[BASICVALUE].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["BASICAMOUNT"].ToString()));
						this.dgvInventory.Rows[i].Cells[SALESTAXAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SALESTAXAMT"].ToString()));
					}
					// Written for every row whatever branch ran above, from the same SURCHARGEAMT
					// field.
					this.dgvInventory.Rows[i].Cells[SURCHARGEAMT].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SURCHARGEAMT"].ToString()));
					// Retail customers on an invoice with SIFromINT set get their rates taken from
					// the product's current price list rather than from the saved line.
					if (customerType.ToUpper() == "RETAIL" && SIFromINT) {
						try {
							if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "") {
								// Warehouse 1 is the default. With MaintainWarehouse it comes from
								// the combo box, and with multi-warehouse billing a positive
								// per-row tag wins. An empty selection makes Convert.ToInt64("")
								// throw, and the catch below then skips repricing for that row.
								Int64 WAREHOUSEID = 1;
								if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
									WAREHOUSEID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
								if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) {
									if (Convert.ToInt64("" + dgvInventory.Rows[i].Cells[BILLINGWAREHOUSEID].Tag) > 0)
										WAREHOUSEID = Convert.ToInt64("" + dgvInventory.Rows[i].Cells[BILLINGWAREHOUSEID].Tag);
								}
								DataView loadproduct = new DataView();
								// The product code is passed as both search arguments. If no
								// product is found, the Rows[0] reads below throw, and the catch
								// leaves the row's saved rates in place.
								loadproduct = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.Rows[i].Cells[INVENTORYCODE].FormattedValue.ToString(), dgvInventory.Rows[i].Cells[INVENTORYCODE].FormattedValue.ToString(), Convert.ToInt64(WAREHOUSEID.ToString()), "", false).DefaultView;
								DataTable result1 = loadproduct.ToTable();
								dgvInventory.Rows[i].Cells[priceListPriter].Value = result1.Rows[0]["PRICELISTPRINT"].ToString();
								// A voucher type of "SR" zeroes the rate, discount, inclusive rate
								// and VAT cells instead of loading price-list values.
								if (VOUCHERTYPE != "SR") {
									dgvInventory.Rows[i].Cells[ACTUALRATE].Value = ZenbeVia.General.Val(result1.Rows[0]["PRICELISTSALE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
									dgvInventory.Rows[i].Cells[DISCPERCAMOUNT].Value = ZenbeVia.General.Val(result1.Rows[0]["DISCOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
									dgvInventory.Rows[i].Cells[DISCPERCENTAGE].Value = 0d;
									// FORMTYPE is compared in lower case against these four form
									// names. Only they clear the trade discount cells and take
									// DISCOUNTAMT from the price list.
									if ((FORMTYPE.ToLower() == "sales invoices" | FORMTYPE.ToLower() == "sales order - pos" | FORMTYPE.ToLower() == "sales products - invoice" | FORMTYPE.ToLower() == "vegetable sale")) {
										dgvInventory.Rows[i].Cells[TRDISCOUNTPER].Value = 0d;
										dgvInventory.Rows[i].Cells[TRADEDISCOUNTAMT].Value = 0d;
										dgvInventory.Rows[i].Cells[DISCOUNTAMT].Value = ZenbeVia.General.Val(result1.Rows[0]["DISCOUNTAMT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
									}
									dgvInventory.Rows[i].Cells[RATE].Value = ZenbeVia.General.Val(result1.Rows[0]["PRICELISTSALE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
									dgvInventory.Rows[i].Cells[INCLUSIVERATE].Value = ZenbeVia.General.Val(result1.Rows[0]["INCLUSIVERATE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
									dgvInventory.Rows[i].Cells[VAT].Value = ZenbeVia.General.Val(result1.Rows[0]["VAT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
								} else {
									dgvInventory.Rows[i].Cells[ACTUALRATE].Value = 0d;
									dgvInventory.Rows[i].Cells[DISCPERCAMOUNT].Value = 0d;
									dgvInventory.Rows[i].Cells[DISCPERCENTAGE].Value = 0d;
									dgvInventory.Rows[i].Cells[RATE].Value = 0d;
									dgvInventory.Rows[i].Cells[INCLUSIVERATE].Value = 0d;
									dgvInventory.Rows[i].Cells[VAT].Value = 0d;
								}
							}
						} catch (Exception ex) {
						}
					}
					this.dgvInventory.Rows[i].Cells[REMARKS].Value = ds.Tables[0].Rows[i]["REMARKS"].ToString();
					this.dgvInventory.Rows[i].Cells[BILLNUMBER].Value = ds.Tables[0].Rows[i]["BILLNUMBER"].ToString();
					// BILLDATE and SERIALNO are parsed as numbers and formatted like amounts, so a
					// non-numeric value throws into the outer catch.
					this.dgvInventory.Rows[i].Cells[BILLDATE].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["BILLDATE"].ToString()));
					this.dgvInventory.Rows[i].Cells[SERIALNO].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["SERIALNO"].ToString()));
					this.dgvInventory.Rows[i].Cells[SERIALNOID].Value = ds.Tables[0].Rows[i]["SERIALTRACKID"].ToString();
					// For this database ID the tax name cell is first set from CLASSIFICATIONNAME,
					// but the TAXCATEGORY write a few lines below overwrites it for every row.
					if (ZenbeVia.General.DBID_VALUE == "BRITERELHOENEW") {
						this.dgvInventory.Rows[i].Cells[TAXIDTAXNAME].Value = ds.Tables[0].Rows[i]["CLASSIFICATIONNAME"].ToString();
					}
					// Convert.ToInt32 turns a null price category selection into 0. A positive
					// result from this lookup is used as the row's price category value.
					double PRODUCTPRICECATEGORYRATE = new Products().GetProductPriceCategoryMSP(Convert.ToInt64(this.dgvInventory.Rows[i].Cells[INVENTORYID].Value), Convert.ToInt32(this.cbPriceCategory.SelectedValue), Convert.ToInt32(this.dgvInventory.Rows[i].Cells[UNITID].Value));
					if (PRODUCTPRICECATEGORYRATE > 0) {
						this.dgvInventory.Rows[i].Cells[PRODUCTPRICECATEGORYID].Value = PRODUCTPRICECATEGORYRATE;
					} else if (Convert.ToDouble(ds.Tables[0].Rows[i]["PRODUCTPRICECATEGORYID"].ToString()) > 0) {
						try {
							cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["BATCHSTOCKID"].ToString());
							cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["UNITID"].ToString());
							this.dgvInventory.Rows[i].Cells[PRODUCTPRICECATEGORYID].Value = cbProductUnits.GetProductStandardUnitMSP;
						} catch (Exception ex) {
						}
					}
					this.dgvInventory.Rows[i].Cells[TAXID].Value = ds.Tables[0].Rows[i]["TAXID"].ToString();
					this.dgvInventory.Rows[i].Cells[TAXIDTAXNAME].Value = ds.Tables[0].Rows[i]["TAXCATEGORY"].ToString();
					this.dgvInventory.Rows[i].Cells[BATCHCOLUMN].Value = ds.Tables[0].Rows[i]["BATCH"].ToString();
					DataSet dsEmployee = new DataSet();
					// Prefixing "0" turns an empty ID into 0 and "15" into "015", which parses as
					// 15, so a blank employee does not throw here.
					master.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["EMPLOYEEID"].ToString());
					try {
						// The one Employees object is reused for every row. A failed lookup or an
						// empty result leaves the employee code and name cells unchanged.
						dsEmployee = master.LoadEmployeeById();
						dgvInventory.Rows[i].Cells[EMPLOYEEIDView].Value = dsEmployee.Tables[0].Rows[0]["EMPLOYEECODE"].ToString();
						this.dgvInventory.Rows[i].Cells[EMPLOYEECODE].Value = dsEmployee.Tables[0].Rows[0]["EMPLOYEECODE"].ToString();
						this.dgvInventory.Rows[i].Cells[EMPLOYEENAME].Value = dsEmployee.Tables[0].Rows[0]["NAME"].ToString();
					} catch (Exception ex) {
					}
					// Kept in its own try so that a failure here cannot undo the name and code
					// cells already written above.
					try {
						this.dgvInventory.Rows[i].Cells[EMPLOYEEID].Tag = dsEmployee.Tables[0].Rows[0]["EMPLOYEEID"].ToString();
					} catch (Exception ex) {
					}
					try {
						this.dgvInventory.Rows[i].Cells[PRODUCTCODE].Value = ds.Tables[0].Rows[i]["PRODUCTCODE"].ToString();
						this.dgvInventory.Rows[i].Cells[PRODUCTNAME].Value = ds.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
						// DISCREASON is filled with the product name, not a stored reason.
						this.dgvInventory.Rows[i].Cells[DISCREASON].Value = ds.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
					} catch (Exception ex) {
					}
					// Called once per row, only after all of that row's cells have been written.
					this.CalculateRowAmount(i);
				}
				this.dgvInventory.ShowAutoSummary = true;
				this.dgvInventory.CalculateAutoSummary();
				this.CalculateTotal();
				// When a sales order number is set, focus moves to the first free row in the first
				// visible column.
				if (SalesOrderVchNo > 0) {
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
				}

				// With detailed sales editing allowed, GetSalesEdit runs after totals are
				// computed.
				if (ZenbeVia.Settings.InventorySettings.AllowSalesDetailedEdit) { GetSalesEdit(); }
			} catch (Exception ex) {
				// Rows written before the failure remain in the grid. The summary is recalculated,
				// but CalculateTotal is not run on this path.
				ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				this.dgvInventory.ShowAutoSummary = true;
				this.dgvInventory.CalculateAutoSummary();
			}
		}
	}
}
