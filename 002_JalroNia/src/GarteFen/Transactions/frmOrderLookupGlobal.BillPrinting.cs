/*
 * Loads an inventory transaction's saved lines into the item grid, recomputes each row's tax
 * amounts and totals, and drives bill saving and printing from the order lookup form. The print
 * button takes one of three paths. It reprints one existing order, or it saves several orders on
 * the selected table as a new bill, or it saves the current selection as a new bill. Saving goes
 * through SaveBill, which commits or rolls back the database transaction and can print the result.
 * A supervisor approval dialog is shown before discounted or repeated bills, and its outcome is
 * read from IsAuthorisedtoModify. The table, seat, takeaway and delivery handlers set the
 * selection type and reload the matching order list.
 */
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using WpfSecondDisplay;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvItems from the first table returned for the given master ID, one grid row per
        /// data row. It sums Quantity and NetAmount from the data, not from the grid. For example,
        /// NetAmounts of 250 and 150 with a discount of 20 store "400" in lblTotal.Tag and show 380
        /// before POS rounding.
        /// </summary>
        void loadInvTransactionDetailsByMasterID(long InvTransMasterID)
        {
            string format = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
                objMaster.InvTransactionMasterID = InvTransMasterID;
                // The detail load is keyed by the master ID together with the application's
                // software date, not the system clock.
                objMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                ds = objMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while cells are written, then is switched back on and
                // recalculated once over the finished grid.
                dgvItems.ShowAutoSummary = false;
                // All needed rows are appended in one call, and the loop then fills them by index.
                dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                int count = 0;
                lblTotalItems.Text = ds.Tables[0].Rows.Count.ToString();
                double totQty = 0;
                double grandTotal = 0;
                for (count = 0; count < ds.Tables[0].Rows.Count; count++)
                {
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.DisplayIndex].Value = (count + 1).ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Code].Value = ds.Tables[0].Rows[count]["StockItemAlias"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Name].Value = ds.Tables[0].Rows[count]["ItemName"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.UOM].Value = ds.Tables[0].Rows[count]["UnitSymbol"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.ItemTaxId].Value = ds.Tables[0].Rows[count]["ItemTaxId"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.TaxRuleId].Value = ds.Tables[0].Rows[count]["TaxRuleId"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.TaxPer].Value = ds.Tables[0].Rows[count]["TaxPercent"].ToString();
                    totQty = totQty + Convert.ToDouble(ds.Tables[0].Rows[count]["Quantity"].ToString());
                    grandTotal = grandTotal + Convert.ToDouble(ds.Tables[0].Rows[count]["NetAmount"].ToString());
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.AdditionalCess].Value = ds.Tables[0].Rows[count]["AddCessPercent"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.AdditionalCessAmt].Value = ds.Tables[0].Rows[count]["AddCessAmount"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Price].Value = ds.Tables[0].Rows[count]["Price"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Total].Value = ds.Tables[0].Rows[count]["NetAmount"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Qty].Value = ds.Tables[0].Rows[count]["Quantity"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.VoucherID].Value = ds.Tables[0].Rows[count]["InvTransactionDetailID"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Uomid].Value = ds.Tables[0].Rows[count]["StockItemID"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.AdValorem].Value = ds.Tables[0].Rows[count]["AdvaloremPercent"].ToString();
                    dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Total].Value = ds.Tables[0].Rows[count]["NetAmount"].ToString();

                    // The tax split, free quantity, batch and cess columns are filled only when
                    // IS_APP_GLOBAL is set.
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.IGSTPer].Value = ds.Tables[0].Rows[count]["IGSTPercent"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.IgstAmt].Value = ds.Tables[0].Rows[count]["IGSTAmount"].ToString();
                        // The CGST columns take the SaleTax fields and the SGST columns take the
                        // SaleStateTax fields.
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.CgstPer].Value = ds.Tables[0].Rows[count]["SaleTaxPercent"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.CgstAmt].Value = ds.Tables[0].Rows[count]["SaleTaxAmount"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.SgstPer].Value = ds.Tables[0].Rows[count]["SaleStateTaxPercent"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.SgstAmt].Value = ds.Tables[0].Rows[count]["SaleStateTaxAmount"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.FreeQuantity].Value = ds.Tables[0].Rows[count]["FreeQuantity"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.BatchCode].Value = ds.Tables[0].Rows[count]["BatchCode"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.Cess1].Value = ds.Tables[0].Rows[count]["CessPercent"].ToString();
                        dgvItems.Rows[count].Cells[ZenbeVia.General.Rslogcolname.CessAmt].Value = ds.Tables[0].Rows[count]["CessAmount"].ToString();
                    }
                    // Recomputes the row's tax amounts and Total from the Qty, Price and percent
                    // cells just written, so the Total copied from NetAmount is replaced.
                    CalculateRowAmount(count);
                }
                lblTotQty.Text = totQty.ToString();
                lblTotal.Tag = grandTotal.ToString();
                // The discount is taken off the data's NetAmount sum, while the Tag keeps the
                // undiscounted figure.
                grandTotal = grandTotal - ZenbeVia.General.Val(txtDiscount.Text);
                // grandTot is a form field, so the rounded payable amount stays available after
                // this method returns.
                grandTot = ZenbeVia.General.POSRoundAmount(grandTotal);
                lblTotal.Text = grandTot.ToString("#####0.00");
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // The print button is only enabled here, when at least one row was loaded, and
                // never disabled.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // A failure before the summary is re-enabled leaves auto summary off and the
                // already-filled rows in place.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Amount is Qty times Price, each tax is Amount times its percent over 100, and Total is
        /// Amount plus every tax. For example, Qty 2 at Price 100 with IGST 18 and cess 1 gives
        /// Amount 200, IGST 36, cess 2 and Total 238.
        /// </summary>
        private void CalculateRowAmount(int Row)
        {
            try
            {
                // The "0" prefix lets an empty or null cell parse as 0, and "12.5" becomes
                // "012.5". A value that still fails to parse throws into the empty catch, which
                // leaves the row's amounts unchanged.
                double Qty = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.Qty].Value?.ToString());
                double Rate = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.Price].Value?.ToString());
                double Gst = 0;
                double CgstPer = 0;
                double CgstAmt = 0;
                double SgstPer = 0;
                double SgstAmt = 0;
                double IGSTPer = 0;
                double IGSTAmt = 0;
                double CessPer = 0;
                double CessAmt = 0;
                // Percentages are read from the displayed FormattedValue through Val, not from the
                // raw cell value.
                CgstPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.CgstPer].FormattedValue.ToString());
                SgstPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.SgstPer].FormattedValue.ToString());
                CessPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.Cess1].FormattedValue.ToString());
                IGSTPer = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.IGSTPer].FormattedValue.ToString());
                IGSTAmt = ZenbeVia.General.Val(dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.IgstAmt].FormattedValue.ToString());
                // The base amount multiplies Price by Qty. For example, Price 100 and Qty 5 give
                // Amount 500, and a CgstPer of 2.5 then gives CgstAmt 12.50.
                double OriginalPrice = Convert.ToDouble("0" + dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.TaxPer].Value?.ToString());
                double Amount = Rate * Qty;

                // Every tax is taken from the same base Amount, so no tax is charged on another
                // tax.
                CgstAmt = Amount * CgstPer / 100;
                SgstAmt = Amount * SgstPer / 100;
                IGSTAmt = Amount * IGSTPer / 100;
                CessAmt = Amount * CessPer / 100;
                // The tax amounts are written back as two-decimal strings, which later reads of
                // these cells parse again.
                dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.CgstAmt].Value = CgstAmt.ToString("#####0.00");
                dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.SgstAmt].Value = SgstAmt.ToString("#####0.00");
                dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.IgstAmt].Value = IGSTAmt.ToString("#####0.00");
                dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.CessAmt].Value = CessAmt.ToString("#####0.00");
                Gst = Amount + CgstAmt + SgstAmt + IGSTAmt + CessAmt;
                // Total uses the application's numeric format, and Amount goes through
                // GetFormattedValue.
                dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.Total].Value = Gst.ToString(ZenbeVia.General.GetNumericFormat());
                dgvItems.Rows[Row].Cells[ZenbeVia.General.Rslogcolname.Amount].Value = ZenbeVia.General.GetFormattedValue(Amount);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnSelectedTable_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is shared by the seat buttons, with the button text as the seat. The table
        /// number comes from btnSelectedTable and the voucher type from btnSelected.
        /// </summary>
        private void btnSeatF_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
            LoadTableSeatOrderDetails(btnSelectedTable.TableNumber.ToString(), btn.Text, btnSelected.VoucherType);
        }



        /// <summary>
        /// The section button's text is used as the location, and a button labelled "NULL" selects
        /// the empty location.
        /// </summary>
        private void btnTableSec1_Click(object sender, EventArgs e)
        {
            TableLocation = ((System.Windows.Forms.Button)sender).Text;
            if (TableLocation == "NULL")
                TableLocation = "";
            SelectionType = "TABLE";
            LoadOccupaidTables(TableLocation, "", "");
        }

        /// <summary>
        /// Takeaway lists non-invoiced orders of the EK_ItemOut voucher type. It sets both the
        /// search and the selection type, and seats are reset after the reload.
        /// </summary>
        private void btnTakeway_Click(object sender, EventArgs e)
        {
            SearchSelectionType =SelectionType = "TAKEAWAY";
            LoadNonInvoiceOrders(ZenbeVia.General.DB_AppMaster_VoucherTypesMaster.EK_ItemOut, "", "", "");
            ResetSeats();

        }

        /// <summary>
        /// Delivery lists non-invoiced orders of the EL_ItemIn voucher type.
        /// </summary>
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            SearchSelectionType = SelectionType = "HOMEDEL";
            LoadNonInvoiceOrders(ZenbeVia.General.DB_AppMaster_VoucherTypesMaster.EL_ItemIn, "", "", "");
            ResetSeats();
        }
        /// <summary>
        /// Returns false at the first master ID in dtMasterIDsToInactive whose status query returns
        /// 0. It returns true when every ID passes or the table is empty.
        /// </summary>
        private bool ValidateTrans()
        {
           
            bool retval = true;
            for (int mstCnt = 0; mstCnt < dtMasterIDsToInactive.Rows.Count; mstCnt++)
            {              
                int result = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[mstCnt]["InvTransactionMasterID"]));
                if (result == 0) return false;
            }
            return retval;
        }
        /// <summary>
        /// Records a reprint with the master ID, branch, user, machine name and
        /// ReasonForModification_Print through the F_NEW_RePrint_Authorisation procedure. Errors
        /// are swallowed, so printing continues even if this record fails.
        /// </summary>
        void SaveRePrintDetails(long MasterID)
        {
            try
            {
                object[,] AData ={ { "InvTransactionMasterID", MasterID },
                        { "BranchID", ZenbeVia.General.BRANCHID },
                        { "CreatedUserID", ZenbeVia.General.USERID },
                        { "CreatedMachine", System.Environment.MachineName },
                        { "ReasonForModification", ReasonForModification_Print } };
                ZenbeVia.DB.ExecuteNonQuery_SP("F_NEW_RePrint_Authorisation", AData);
                
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns early when the total label is empty or any priced row has a zero price.
        /// Otherwise it branches on whether an existing master ID is selected and whether the table
        /// holds several orders, and finally closes the form when it is only for printing.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {

            if (lblTotal.Text =="") return;
            if(!VerifyZeroPrice()) return;
            // This branch handles one existing order: it prints that order instead of creating a
            // new bill.
            if (TSIInvTransactionMasterID > 0 && !IsMultiOrderInSelectedTable)
            {
                DataSet ds = new DataSet();
                object[,] arrPara = { { "InvTransactionMasterID", TSIInvTransactionMasterID },
                { "BranchID", ZenbeVia.General.BRANCHID} };
                ds=ZenbeVia.DB.ExecuteQuery_SP("RPT_KOT_GENERIC_DATA_BILL", arrPara);

                bool IsDiscountEdited = false;
                // Approval is asked only when a supervisor password is configured and the discount
                // is above zero. A refused approval stops here without printing.
                if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" && ZenbeVia.General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    IsDiscountEdited = true;
                    // The order is saved without printing, and the returned ID replaces
                    // TSIInvTransactionMasterID so that any later print uses the saved bill.
                    TSIInvTransactionMasterID=SaveBill(false);
                }

                // BillCount comes from the bill data fetched above; a bill that was already
                // printed takes the reprint approval branch.
                int BillCount = Convert.ToInt32(ds.Tables[0].Rows[0]["BillCount"].ToString());
                // With BillCount above zero, the setting on and no supervisor password configured,
                // neither branch prints anything.
                if (BillCount > 0 && ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        // When approval was already given for the discount, the dialog is not
                        // shown again and that earlier result is reused.
                        if(!IsDiscountEdited)
                            new frmModificationDetails(this).ShowDialog();
                        if (!IsAuthorisedtoModify)
                        {
                           
                            return;
                        }
                        // The reprint is recorded before the voucher is printed.
                        SaveRePrintDetails(TSIInvTransactionMasterID);
                        PrintVoucher(TSIInvTransactionMasterID);
                        ClearDetails();
                        IsTSIClicked = false;
                    }
                }
                else
                {
                    PrintVoucher(TSIInvTransactionMasterID);
                    ClearDetails();
                    IsTSIClicked = false;
                }
            }
            else if(TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable)
            {
                // For several orders on one table, any cancelled or deleted order aborts the
                // print, clears the form and reloads the lookup.
                if (!ValidateTrans())
                {
                    ZenbeVia.General.ShowMessageBox("Order has been cancelled or deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                long iSaved = 0;
                if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" && ZenbeVia.General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    // SaveBill with its default argument saves the merged bill, prints it and
                    // clears the form.
                    iSaved = SaveBill();
                   
                }
                else
                {                    
                    iSaved = SaveBill();
                }
            }
            else
            {
                // Without an existing master ID, the same validation runs before the selection is
                // saved as a new bill.
                if (!ValidateTrans())                {
                    ZenbeVia.General.ShowMessageBox("Order has been cancelled or deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }

                if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" && ZenbeVia.General.Val(txtDiscount.Text) > 0)
                {
                    new frmModificationDetails(this).ShowDialog();
                    if (!IsAuthorisedtoModify)
                    {
                        return;
                    }
                    SaveBill();
                }
                else
                {
                    SaveBill();
                }

                ClearDetails();
                IsTSIClicked = false;
            }
            // Only runs when no earlier return was taken, so a refused approval or failed check
            // keeps the form open.
            if (ForPrintingOnly) Close();
        }
        /// <summary>
        /// Scans rows until the first empty Code cell, so rows after a blank row are not checked.
        /// For example, priced rows 1 and 2 followed by a zero price in row 3 report "row :3" and
        /// return false.
        /// </summary>
        private bool VerifyZeroPrice()
        {
            bool retval = true;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                if (dgvItems.Rows[i].Cells[ZenbeVia.General.Rslogcolname.Code].FormattedValue.ToString() == "")
                {
                    break;
                }               
                if (ZenbeVia.General.Val(dgvItems.Rows[i].Cells[ZenbeVia.General.Rslogcolname.Price].FormattedValue.ToString()) == 0 )
                {
                    ZenbeVia.General.ShowMessageBox("Price cannot be zero in this row :" + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    retval= false;
                    return retval;
                }
            }
            return retval;
        }
        /// <summary>
        /// Save returns the new master ID. A positive ID commits the transaction and logs the
        /// action; otherwise the transaction is rolled back. The ID is returned either way, so
        /// callers can treat a value of 0 or less as failure.
        /// </summary>
        long SaveBill(bool PrintAftersave=true)
        {
            long iSaved = Save();
            if (iSaved > 0)
            {

                ZenbeVia.DB.CommitTrans();
                ZenbeVia.General.SaveUserActions("Bill Saved with MASTERID=" + iSaved.ToString(), "BILL_SAVED", "", "");
                if (PrintAftersave)
                {
                    DataSet ds = new DataSet();
                    object[,] arrPara = { { "InvTransactionMasterID", iSaved },
                { "BranchID", ZenbeVia.General.BRANCHID} };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("RPT_KOT_GENERIC_DATA_BILL", arrPara);

                    // A fresh bill with BillCount above 1 needs supervisor approval before
                    // printing. With no supervisor password configured, it is saved but not
                    // printed.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["BillCount"].ToString()) > 1)
                    {
                        if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "")
                        {
                            new frmModificationDetails(this).ShowDialog();
                            if (IsAuthorisedtoModify)
                            {
                                // This reprint uses the ID of the bill just saved.
                                PrintVoucher(iSaved);
                                ClearDetails();
                                IsTSIClicked = false;
                            }
                        }
                    }
                    else
                    {
                        PrintVoucher(iSaved);
                    }
                }
                // After a save, orders of the item-in or item-out types reload the non-invoiced
                // list for that type, and any other type reloads the occupied tables.
                if (lblType.Text.ToUpper() == ZenbeVia.General.DB_AppMaster_VoucherTypesMaster.EL_ItemIn || lblType.Text.ToUpper() == ZenbeVia.General.DB_AppMaster_VoucherTypesMaster.EK_ItemOut)
                {
                    LoadNonInvoiceOrders(lblType.Text,"","","");
                }
                else
                {
                    LoadOccupaidTables("", "", "");
                }
                // The form is cleared after every successful save, whether or not it printed.
                ClearDetails();
            }
            else
            {
                ZenbeVia.DB.RollbackTrans();
            }
            return iSaved;
        }
        /// <summary>
        /// Reads the first line of DefaultSelectedServType.txt, resolved against the current
        /// directory, into Default_Serv_Type. A missing file leaves the field unchanged because the
        /// exception is swallowed, and an empty file sets the field to null.
        /// </summary>
        void GetDefaultServType()
        {
            try
            {
                string str = "";
                StreamReader objReader = new StreamReader(@"DefaultSelectedServType.txt");
                str = objReader.ReadLine();
                Default_Serv_Type = str;
                objReader.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
