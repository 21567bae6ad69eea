/*
 * Looks up scheme pricing and discounts for the sales invoice grid through stored procedures keyed
 * on the branch, the product batch, usually the unit and the software date, and applies them to
 * the grid rows. The lookups swallow errors and fall back to 0 or an empty table; only the special
 * price can pass a failure on. The quantity-limit helpers total Qty over grid rows 0 through
 * RowNumber that share the batch and unit of the row being checked. When a limit is met, they
 * reprice or free-up those rows and mark them SPECIALSCHEME, calling CalculateRowAmount as they
 * go. Settlement rows and the settlement label are filled from the stored transaction whose master
 * ID is held in InvTransMasterID.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.Properties;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region variables
        /// <summary>
        /// Written only by LoadSchemeDiscount; 0 stands both for "no scheme" and for a failed
        /// lookup.
        /// </summary>
        private double SchemeDiscount = 0;
        /// <summary>
        /// Master key that LoadSettlementDetails hands to InventoryTransactionMaster; with 0 the
        /// load depends on what that call returns for ID 0.
        /// </summary>
        public long InvTransMasterID = 0;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.DataGridView dgvUPI;
        private ZenbeVia.Windows.Forms.DataGridView dgvBankcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private ZenbeVia.Windows.Forms.Label lblSRAmount;
        #endregion variables
        /// <summary>
        /// Sets SchemeDiscount from the first row's Disc for this batch and branch on the software
        /// date. An empty result or any error resets it to 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                Object[,] arr = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID },{ "@ProductBatchID", PID },{ "@SoftwareDate", ZenbeVia.General.SoftwareDate } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("InvGetSchemeDiscount", arr);
                SchemeDiscount = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount =Convert.ToDouble(ds.Tables[0].Rows[0]["Disc"].ToString());
                }
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }
        /// <summary>
        /// Returns ItemsOnHold from the first result row for the batch in this branch. A 0 result
        /// can mean nothing is held, no row came back or the call failed.
        /// </summary>
        private int CheckHoldItems(long PBatchID)
        {
            int retvalue = 0;
            try
            {
                Object[,] arr = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, {"@ProductBatchID",PBatchID} };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("InvCheckHoldItems", arr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    retvalue = Convert.ToInt32(ds.Tables[0].Rows[0]["ItemsOnHold"].ToString());
                }
            }
            catch (Exception)
            {
                retvalue = 0;
            }
            return retvalue;
        }
        /// <summary>
        /// Returns the special scheme price for the batch and unit, or 0 when nothing is found or
        /// the call fails; with PassOnFailure a failed call is passed on to the caller instead.
        /// A result of 0 cannot be told apart from a real zero price.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID,int UnitID, bool PassOnFailure = false)
        {
            double retvalue = 0;
            try
            {
                object[,] arr = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID },
                {"@UnitID",UnitID},{ "@SoftwareDate", ZenbeVia.General.SoftwareDate } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("InvLoadSpecialSchemePrice", arr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    retvalue = Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"].ToString());
                }
            }
            catch (Exception)
            {
                retvalue = 0;
                // The bare throw rethrows the original exception with its stack intact.
                // ApplySpecialSpriceExactQtyLimitReached relies on this, so a failed lookup stops
                // it before any row gets a zero price.
                if (PassOnFailure) throw;
            }
            return retvalue;
        }
        /// <summary>
        /// Hands back the procedure's first table only when it has rows, otherwise a new empty
        /// DataTable, so callers can test Rows.Count without a null check.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable retvalue = new DataTable();
            try
            {
                object[,] arr = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID },
                {"@UnitID",UnitID},{ "@SoftwareDate", ZenbeVia.General.SoftwareDate } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("InvLoadQtyDiscountScheme", arr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    retvalue = ds.Tables[0];
                }
            }
            catch (Exception)
            {
                retvalue = new DataTable();
            }
            return retvalue;
        }
        /// <summary>
        /// Same contract as LoadQtyDiscountScheme, against the quantity-limit special price
        /// procedure: a table with rows or an empty one, never null.
        /// </summary>
        private DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable retvalue = new DataTable();
            try
            {
                object[,] arr = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ProductBatchID", ProductBatchID },
                {"@UnitID",UnitID},{ "@SoftwareDate", ZenbeVia.General.SoftwareDate } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("InvSelectQtyLimitSpecialSchemePrice", arr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    retvalue = ds.Tables[0];
                }
            }
            catch (Exception)
            {
                retvalue = new DataTable();
            }
            return retvalue;
        }
        /// <summary>
        /// Returns true when rows 0 through RowNumber with this row's batch and unit hold more than
        /// QtyLimit in total, whatever their SchemeItemType. Rows below RowNumber are ignored. For
        /// example, with limit 5 and quantities 3, 2 and 1, 6 &gt; 5 gives true. A bad cell value
        /// gives false.
        /// </summary>
        private bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool retvalue = false;
            try
            {
                double TotalQty = 0; long pbatchid = 0; int unitid = 0;
                pbatchid = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                unitid=Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == pbatchid
                        && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value)==unitid)
                    {
                        TotalQty += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                // Strictly greater: a total equal to the limit does not count as reached here.
                if (TotalQty > QtyLimit)
                {
                    retvalue=true;
                }
            }
            catch (Exception)
            {
                
            }
            return retvalue;
        }
        private void LoadSettlementDetails(string strDrCr="")
        {
            try
            {
                DataSet ds = new DataSet();
                int BCardRow = 0;
                int UPIRow = 0;
                // Both grids are cleared first, so a reload does not duplicate rows and the row
                // counters can start at 0.
                dgvUPI.Rows.Clear();
                dgvBankcard.Rows.Clear();
                InventoryTransactionMaster objInventoryTransactionMaster =new InventoryTransactionMaster();
                objInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                ds = objInventoryTransactionMaster.LoadSettlementDetails();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Rows whose SettlementType is neither BANK/CARD nor UPI are skipped. If an
                    // error occurs midway, rows already added stay in the grids and the message is
                    // shown.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string settlementtype = dr["SettlementType"].ToString();
                        if (settlementtype == "BANK/CARD")
                        {
                            dgvBankcard.Rows.Add();
                            // BCardRow is the index of the row just added, and it matches only
                            // because the grid was emptied above.
                            dgvBankcard.Rows[BCardRow].Cells["BAccountID"].Value = dr["AccountID"].ToString();
                            dgvBankcard.Rows[BCardRow].Cells["AccountName"].Value = dr["AccountName"].ToString();
                            dgvBankcard.Rows[BCardRow].Cells["Mode"].Value = dr["SettlementMode"].ToString();
                            dgvBankcard.Rows[BCardRow].Cells["Amount"].Value = dr["Amount"].ToString();
                            dgvBankcard.Rows[BCardRow].Cells["ReferenceNo"].Value = dr["ReferenceNo"].ToString();
                            dgvBankcard.Rows[BCardRow].Cells["SettlementType"].Value = "BANK/CARD";
                            BCardRow++;
                        }
                        else if (settlementtype == "UPI")
                        {
                            dgvUPI.Rows.Add();
                            dgvUPI.Rows[UPIRow].Cells["UPIAccountID"].Value = dr["AccountID"].ToString();
                            dgvUPI.Rows[UPIRow].Cells["UPIAccountName"].Value = dr["AccountName"].ToString();
                            dgvUPI.Rows[UPIRow].Cells["UPIMode"].Value = dr["SettlementMode"].ToString();
                            dgvUPI.Rows[UPIRow].Cells["UPIAmount"].Value = dr["Amount"].ToString();
                            dgvUPI.Rows[UPIRow].Cells["UPIReferenceNo"].Value = dr["ReferenceNo"].ToString();
                            dgvUPI.Rows[UPIRow].Cells["UPISettlementType"].Value = "UPI";
                            UPIRow++;
                        }
                    }
                
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                        MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void LoadSR_AmountDetails(long MasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds= objInventoryTransactionMaster.GetSRAmountDetails(MasterID);
                // Without a row the label is hidden rather than left showing a previous
                // transaction's text.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // A null or blank SRAmountWords shows as "Not applicable".
                    string amount = (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["SRAmountWords"]?.ToString()))
                   ? ds.Tables[0].Rows[0]["SRAmountWords"].ToString()
                   : "Not applicable"; 
                   // A DBNull cell gives "" from ToString, so ?? only covers a null reference.
                   string Card= ds.Tables[0].Rows[0]["BankCard"]?.ToString() ?? "";
                   string UPI = ds.Tables[0].Rows[0]["UPI"]?.ToString() ?? "";
                    // For example, no words, no UPI and no card give "SETTLEMENT: NOT APPLICABLE |
                    // UPI : | CARD/BANK: ".
                    lblSRAmount.Text = ("SETTLEMENT: " + amount + " | UPI :" + UPI + " | CARD/BANK: " + Card).ToUpper();
                    lblSRAmount.Visible = true;
                }
                else
                {
                    lblSRAmount.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                       MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Applies the special scheme price once the NORMAL quantity of this row's batch and unit,
        /// over rows 0 through RowNumber, equals QtyLimit exactly. For example, with limit 3,
        /// quantities 1 and 2 apply the price, but 4 does not. Returns true once the price is
        /// fetched, even if later repricing throws; a failed fetch leaves it false.
        /// </summary>
        private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool retvalue = false;
            try
            {
                double TotalQty = 0; long pbatchid = 0; int UnitID = 0;
                pbatchid = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == pbatchid
                        && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value)==UnitID && dgvInventory.Rows[i].Cells["SchemeItemType"].Value.ToString()=="NORMAL")
                    {
                        TotalQty += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                if (TotalQty == QtyLimit)
                {
                    double SchemePrice = LoadSpecialSchemePrice(pbatchid, UnitID, true);
                    retvalue = true;
                    // The "0" prefix turns an empty cell into 0 and "12" into "012", which is 12.
                    // The tax rate of row RowNumber is used for every matching row.
                    double TaxAmount = Convert.ToDouble("0"+dgvInventory.Rows[RowNumber].Cells["TAXAmount"].Value.ToString());
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == pbatchid && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID
                            && Convert.ToString(dgvInventory.Rows[i].Cells["SchemeItemType"].FormattedValue) == "NORMAL")
                        {
                            dgvInventory.Rows[i].Cells["UnitPrice"].Value = ZenbeVia.General.GetFormattedValue(SchemePrice);
                            dgvInventory.Rows[i].Cells["SalesPrice"].Value = ZenbeVia.General.GetFormattedValue(SchemePrice);

                            // With the before-tax display on, rows other than RowNumber get the
                            // price with tax removed. For example, a scheme price of 118 at 18 tax
                            // becomes 118 / 1.18 = 100. Row RowNumber keeps the scheme price as
                            // written.
                            if (TaxAmount > 0 && chkShowRateBeforeTax.Checked && i!=RowNumber)
                            {
                                // Reads back the formatted value just written, so any rounding
                                // from GetFormattedValue feeds into the division.
                                double ListPrice = Convert.ToDouble("0"+dgvInventory.Rows[i].Cells["UnitPrice"].Value.ToString())/((1+(TaxAmount/100)));
                                dgvInventory.Rows[i].Cells["UnitPrice"].Value = ZenbeVia.General.GetFormattedValue(ListPrice);
                            }
                            // Marking the row SPECIALSCHEME after repricing keeps it out of later
                            // NORMAL totals for this batch and unit.
                            dgvInventory.Rows[i].Cells["SchemeItemType"].Value = "SPECIALSCHEME";
                            CalculateRowAmount(i);
                        }
                    }
                }
            }
            catch (Exception)
            {
              
            }
            return retvalue;
        }
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double TotalQty = 0;long pbatchid = 0;int UnitID = 0;
                // Batch and unit come from the grid's current row, not from RowNumber, while the
                // totals cover rows 0 through RowNumber.
                pbatchid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == pbatchid && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID
                        && Convert.ToString(dgvInventory.Rows[i].Cells["SchemeItemType"].FormattedValue) == "NORMAL")
                    {
                        TotalQty += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                // The discount applies only once the NORMAL total for this batch and unit is above
                // QtyLimit. Then the current row gets Freeqty as its free quantity and 0 as its
                // quantity, the row is recalculated, and the counted rows are marked SPECIALSCHEME.
                if (TotalQty > QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["Free"].Value = Freeqty.ToString();
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "0";
                    CalculateRowAmount(dgvInventory.CurrentRow.Index);
                    // The current row still reads NORMAL after its Qty is set to 0, so it is
                    // marked too. For example, with limit 5 and free 1, quantities 3 and 3 total 6
                    // > 5; the current row gets Free 1 and Qty 0, and both rows become
                    // SPECIALSCHEME.
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == pbatchid && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID
                        && Convert.ToString(dgvInventory.Rows[i].Cells["SchemeItemType"].FormattedValue) == "NORMAL")
                        {
                            dgvInventory.Rows[i].Cells["SchemeItemType"].Value = "SPECIALSCHEME";
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
