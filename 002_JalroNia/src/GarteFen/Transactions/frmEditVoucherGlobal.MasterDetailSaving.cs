/*
 * Turns the selected order row of dsM and the rows of the dgvItems grid into an inventory
 * transaction master and its detail lines, and handles the edit form's print buttons, keys and
 * small panels. SaveInvTranMaster runs first and returns the new master ID, or 0 on any failure.
 * That ID then goes to SaveInvTransDetails for a normal save, or to SaveCancelledInvTransDetails
 * when the master was saved in cancelled mode. All the save methods read shared form state: dsM
 * with SelectedRow, dgvItems, InvTransMasterID and VOUCHERTYPE.
 */
using System;
using System.Windows.Forms;
using static ZenbeVia.General;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System.IO;


namespace GarteFen.Transactions
{
    public partial class frmEditVoucherGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the master record from the selected dsM row plus grid totals and saves it. Any
        /// exception, such as a non-numeric TableID or EmployeeID cell, is swallowed and the method
        /// returns 0, so callers must treat 0 as "nothing saved". With IsCancelledTrans the record
        /// is sent with ID 0, voucher type "CANCELLED" and totals from GetCancelledTotal, rather
        /// than reusing InvTransMasterID.
        /// </summary>
        private long SaveInvTranMaster(bool IsCancelledTrans = false)
        {
            long MasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster irmaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (IsCancelledTrans)
                {
                    // An ID of 0 makes the cancelled record a separate master instead of
                    // overwriting the voucher being edited.
                    irmaster.InvTransactionMasterID = 0;
                }
                else
                {
                    irmaster.InvTransactionMasterID = InvTransMasterID;
                }

                irmaster.TableID = Convert.ToInt32(dsM.Tables[0].Rows[SelectedRow]["TableID"].ToString());
                irmaster.SeatNumber = dsM.Tables[0].Rows[SelectedRow]["SeatNumber"].ToString();
                irmaster.IsInvoiced = false;
                irmaster.InOut = dsM.Tables[0].Rows[SelectedRow]["InOut"].ToString();
                irmaster.TokenNumber = dsM.Tables[0].Rows[SelectedRow]["TokenNumber"].ToString();
                irmaster.TransactionDate = SoftwareDate.Date;
                irmaster.ActiveStatus = true;
                irmaster.Address1 = dsM.Tables[0].Rows[SelectedRow]["Address1"].ToString();
                irmaster.Address2 = dsM.Tables[0].Rows[SelectedRow]["Address2"].ToString();
                irmaster.Address3 = dsM.Tables[0].Rows[SelectedRow]["Address3"].ToString();
                irmaster.Address4 = dsM.Tables[0].Rows[SelectedRow]["Address4"].ToString();
                // Reset before the take-away branch, so every other eat type ends with an
                // adjustment of 0.
                irmaster.AdjustmentAmount = 0;
                
                // ToUpper makes the match case-insensitive, so "Take-Away" is handled the same as
                // "TAKE-AWAY".
                if (irmaster.InOut.ToUpper() == "TAKE-AWAY")
                {
                    try
                    {
                        // The Address1 cell is parsed as the adjustment amount. If the parse
                        // throws, the empty catch keeps the 0 set earlier and the delivery charge
                        // is not applied. The Delivery_Charge_Amt fallback only runs when the
                        // parse succeeds and yields 0.
                        irmaster.AdjustmentAmount = Convert.ToDouble(dsM.Tables[0].Rows[SelectedRow]["Address1"].ToString());
                        if (irmaster.AdjustmentAmount == 0 && Delivery_Charge_Amt > 0)
                        {
                            irmaster.AdjustmentAmount = Delivery_Charge_Amt;
                        }

                    }
                    catch (Exception ex)
                    {
                    }
                }

                irmaster.AdjustMentType = "(+)P.& F.CH";
                irmaster.Amount = 0;
                irmaster.BillDiscount = 0;
                irmaster.CashReceived = 0;
                irmaster.CashReturned = 0;
                irmaster.PriceCategoryID = 1;
                irmaster.PartyName = dsM.Tables[0].Rows[SelectedRow]["PartyName"].ToString();
                irmaster.EmployeeID = Convert.ToInt64(dsM.Tables[0].Rows[SelectedRow]["EmployeeID"].ToString());
                irmaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                irmaster.LedgerID = Convert.ToInt64(dsM.Tables[0].Rows[SelectedRow]["LedgerID"].ToString());
                irmaster.ReferalAgentID = 0;
                irmaster.Remarks = "Ordered via Waiter App [id : " + dsM.Tables[0].Rows[SelectedRow]["Remarks"].ToString() + "] [U : " + ModifyRemarks;
                irmaster.RoundAmount = Convert.ToDouble(0);
                irmaster.SalesManID = irmaster.EmployeeID;
                irmaster.EmployeeIncentive = 0;
                irmaster.FromWarehouseID = 0;
                irmaster.DespatchDate = SoftwareDate.Date;
                irmaster.DespatchDocumentNumber = "";
                irmaster.DriverID = Convert.ToInt64("0");
                irmaster.OrderNumber = 0;
                irmaster.OrderDate = SoftwareDate.Date;
                irmaster.QuotationNumber = Convert.ToInt64("0");
                irmaster.QuotationDate = SoftwareDate.Date;
                irmaster.PurchaseInvoiceNumber = "";
                irmaster.PurchaseInvoiceDate = SoftwareDate.Date;
                irmaster.DeliveryNoteNumber = "";
                irmaster.DeliveryDate = SoftwareDate.Date;
                irmaster.GatePassNo = "";
                irmaster.DueDays = Val(0);
                irmaster.DueDate = SoftwareDate.Date;
                irmaster.VehicelID = Convert.ToInt64("0");
                irmaster.SalesManIncentive = Val(0);
                irmaster.VoucherNumber = dsM.Tables[0].Rows[SelectedRow]["VoucherNumber"].ToString();
                irmaster.VoucherPrefix = "";
                irmaster.VoucherForm = "";
                irmaster.VoucherType = VOUCHERTYPE;
                irmaster.SRAmount = Val(0);


                if (IsCancelledTrans)
                {
                    // Prefixing "0" lets Convert parse the voucher number as a number; for example
                    // "125" becomes "0125", which converts to 125. The original voucher number is
                    // kept as the cancelled record's order number, while its own number is left as
                    // "Auto".
                    irmaster.OrderNumber = Convert.ToInt64("0" + dsM.Tables[0].Rows[SelectedRow]["VoucherNumber"].ToString());
                    irmaster.VoucherNumber = "Auto";
                    irmaster.VoucherPrefix = "";
                    irmaster.VoucherForm = "";
                    irmaster.VoucherType = "CANCELLED";
                    irmaster.SRAmount = Val(0);
                }


                irmaster.VatAmount = dgvItems.CalculateColumnSum("VatAmount");
                irmaster.TotalGross = dgvItems.CalculateColumnSum("Amount");
                // The grand total is the grid's Amount sum plus the adjustment. For example, items
                // totalling 450 with a take-away charge of 30 give 480.
                irmaster.GrandTotal = irmaster.AdjustmentAmount + dgvItems.CalculateColumnSum("Amount");

                // In cancelled mode the grid-based figures above are replaced: gross and grand
                // total come from GetCancelledTotal, and VAT is zeroed. VatPercentage is set only
                // in this branch.
                if (IsCancelledTrans)
                {
                    irmaster.TotalGross = GetCancelledTotal();
                    irmaster.VatAmount = 0;
                    irmaster.VatPercentage = 0;
                    irmaster.GrandTotal = irmaster.TotalGross;
                }

                irmaster.TotalDiscount = 0;
                irmaster.IsLocked = false;
                irmaster.PrivilageCardId = 0;
                irmaster.PrivilageAddAMount = Val(0);
                irmaster.PrivilageRedeem = Val(0);
                irmaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                irmaster.SalesManIncentive = 0;
                irmaster.CashAmt = 0;
                irmaster.BankAmt = 0;
                // NoOfGuests and DeliveryManID must hold integers. Otherwise Convert throws and
                // the whole save returns 0.
                irmaster.NoofGuest = Convert.ToInt32(dsM.Tables[0].Rows[SelectedRow]["NoOfGuests"].ToString());
                irmaster.DeliveryManID = Convert.ToInt32(dsM.Tables[0].Rows[SelectedRow]["DeliveryManID"].ToString());

                MasterID = irmaster.SaveMaster();
            }
            catch (Exception ex)
            {
                MasterID = 0;
            }
            return MasterID;
        }

        /// <summary>
        /// Writes one detail record per grid row under MasterID and returns the result of the last
        /// SaveDetails call, or 0 if no row was saved. The loop stops at the first row whose Unit
        /// cell is blank, so any rows after that are never saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {

            long ItemCreated = 0;
            // A single detail object is reused for every row, so ModelNo is set on each row.
            IxdeNex.Transaction.InventoryTransactionsDetails IRD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            IRD.InvTransactionMasterID = MasterID;
            IRD.VoucherType = "SALES";

            int RowCounter = 0;

            while (RowCounter < dgvItems.Rows.Count)
            {

                if (dgvItems.Rows[RowCounter].Cells["Unit"].FormattedValue.ToString() == "")
                    break;
                // Rows with a zero quantity are skipped rather than saved, for example after
                // btnItemCancel_Click has set an item to 0.
                if (Val(dgvItems.Rows[RowCounter].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    RowCounter++;
                    continue;
                }

                IRD.ProductDescription = dgvItems.Rows[RowCounter].Cells["Unit"].FormattedValue.ToString();
                IRD.ProductBatchID = Convert.ToInt64(dgvItems.Rows[RowCounter].Cells["ProductBatchID"].Value.ToString());
                IRD.ProductID = Convert.ToInt64(dgvItems.Rows[RowCounter].Cells["ProductID"].Value.ToString());
                IRD.Quantity = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Qty"].FormattedValue.ToString());
                IRD.UnitPrice = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Rate"].FormattedValue.ToString());

                IRD.RateWithTax = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Rate"].FormattedValue.ToString());

                IRD.DiscountPer1 = 0;
                IRD.DiscountAmt1 = 0;
                IRD.UnitID = Convert.ToInt32(dgvItems.Rows[RowCounter].Cells["UnitID"].Value.ToString());
                // With IS_APP_GLOBAL, the CGST, SGST and cess fields are filled from their grid
                // columns and VAT is zeroed. Otherwise only the VAT fields are filled, both from
                // the VatAmount cell. The cess cells feed both the AdditionalCess and the Cess
                // pair.
                if (ZenbeVia.General.IS_APP_GLOBAL == true)
                {
                    IRD.VatPercentage = 0;
                    IRD.TotalVatAmount = 0;

                    IRD.CGSTPerc = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["CGSTPerc"].Value.ToString());
                    IRD.CGST = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["CGST"].FormattedValue.ToString());

                    IRD.SGSTPerc = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["SGSTPerc"].FormattedValue.ToString());
                    IRD.SGST = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["SGST"].FormattedValue.ToString());

                    IRD.AdditionalCessPerc = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["CessPerc"].FormattedValue.ToString());
                    IRD.AdditionalCess = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Cess"].FormattedValue.ToString());

                    IRD.CessPerc = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["CessPerc"].FormattedValue.ToString());
                    IRD.Cess = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Cess"].FormattedValue.ToString());
                }
                else
                {
                    IRD.VatPercentage = Convert.ToDouble(dgvItems.Rows[RowCounter].Cells["VatAmount"].Value.ToString());
                    IRD.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[RowCounter].Cells["VatAmount"].Value.ToString());
                }

                IRD.CSTPerc = 0;
                IRD.CSTAmt = 0;

                // Gross and net values are recomputed from rate times quantity, so 2 at 150 gives
                // 300. NetAmount, by contrast, is taken as displayed in the Amount cell.
                double Gross = IRD.UnitPrice * IRD.Quantity;
                IRD.GrossValue = ZenbeVia.General.Val(Gross);
                IRD.NetValue = ZenbeVia.General.Val(Gross);

                IRD.NetAmount = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Amount"].FormattedValue.ToString());
                IRD.InvStatus = "";
                IRD.WareHouseID = 1;
                // ModelNo is filled only for rows whose Batch cell shows "0". Because IRD is
                // reused, both branches must assign it.
                if (dgvItems.Rows[RowCounter].Cells["Batch"].FormattedValue.ToString() == "0")
                {
                    IRD.ModelNo = dgvItems.Rows[RowCounter].Cells["Unit"].FormattedValue.ToString();
                }
                else
                {
                    IRD.ModelNo = "";
                }

                ItemCreated = IRD.SaveDetails();
                RowCounter++;
            }

            return ItemCreated;
        }

        /// <summary>
        /// Writes detail lines for the difference between each row's Qty cell and its TableID2
        /// cell, under a master saved with IsCancelledTrans. Rows with no difference are skipped.
        /// The loop stops at the first blank Unit cell, as in SaveInvTransDetails, and the last
        /// SaveDetails result is returned (0 if none).
        /// </summary>
        private long SaveCancelledInvTransDetails(long MasterID)
        {
            long ItemCreated = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails IRD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            IRD.InvTransactionMasterID = MasterID;
            IRD.VoucherType = "CANCELLED";

            double Qty1 = 0;
            double Qty2 = 0;
            double QtyCancelled = 0;

            int RowCounter = 0;
            while (RowCounter < dgvItems.Rows.Count)
            {
                if (dgvItems.Rows[RowCounter].Cells["Unit"].FormattedValue.ToString() == "")
                    break;

                Qty1 = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Qty"].FormattedValue.ToString());
                Qty2 = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["TableID2"].FormattedValue.ToString());
                // For example, Qty 5 and TableID2 3 give 2, saved as "-Cancelled Items;". Qty 3
                // and TableID2 5 give -2, which is flipped to 2 and saved as "-Other Items;".
                // Specification is set on every saved row, so no value carries over from a
                // previous row.
                QtyCancelled = Qty1 - Qty2;

                if (QtyCancelled == 0)
                {
                    RowCounter++;
                    continue;
                }
                else if (QtyCancelled < 0)
                {
                    IRD.Specification = "-Other Items;";
                    QtyCancelled = QtyCancelled * -1;
                }
                else
                {
                    IRD.Specification = "-Cancelled Items;";
                }

                IRD.ProductDescription = dgvItems.Rows[RowCounter].Cells["Unit"].FormattedValue.ToString();
                IRD.ProductBatchID = Convert.ToInt64(dgvItems.Rows[RowCounter].Cells["ProductBatchID"].Value.ToString());
                IRD.ProductID = Convert.ToInt64(dgvItems.Rows[RowCounter].Cells["ProductID"].Value.ToString());
                IRD.Quantity = QtyCancelled;
                IRD.UnitPrice = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Rate"].FormattedValue.ToString());
                IRD.RateWithTax = ZenbeVia.General.Val(dgvItems.Rows[RowCounter].Cells["Rate"].FormattedValue.ToString());
                IRD.DiscountPer1 = 0;
                IRD.DiscountAmt1 = 0;
                IRD.UnitID = Convert.ToInt32(dgvItems.Rows[RowCounter].Cells["UnitID"].Value.ToString());
                IRD.VatPercentage = 0;
                IRD.CSTPerc = 0;
                IRD.CSTAmt = 0;
                IRD.TotalVatAmount = 0;
                IRD.UnitPrice = IRD.RateWithTax;
                // Quantity is always positive at this point, so the line value is quantity times
                // rate; for example 2 at 80 gives 160. Net value and net amount are set equal to
                // it, with no tax.
                IRD.GrossValue = IRD.Quantity * IRD.UnitPrice;
                IRD.NetValue = IRD.GrossValue;
                IRD.NetAmount = IRD.GrossValue;
                IRD.InvStatus = "";
                IRD.WareHouseID = 1;
                if (dgvItems.Rows[RowCounter].Cells["Batch"].FormattedValue.ToString() == "0")
                {
                    IRD.ModelNo = dgvItems.Rows[RowCounter].Cells["Unit"].FormattedValue.ToString();
                }
                else
                {
                    IRD.ModelNo = "";
                }

                ItemCreated = IRD.SaveDetails();
                RowCounter++;
            }

            return ItemCreated;
        }

        /// <summary>
        /// Prints the KOT only when BriterelERP.exe exists in the current directory. Print errors
        /// are swallowed, and the VoucherType argument is not used.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, string VoucherType)
        {
            try
            {
                // Environment.CurrentDirectory is the process working directory, not necessarily
                // the executable's folder, so this check depends on how the program was started.
                if (new FileInfo(Environment.CurrentDirectory.ToString() + "\\BriterelERP.exe").Exists)
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "KOT", "", "", true, false, DateTime.Today.ToShortDateString(), false, 0, "", 0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The two flags gate the kitchen-print calls for the cancelled items. The CANCELLED and
        /// SalesInter prints run regardless of the flags. Because everything shares one try block,
        /// an exception in an earlier step silently skips the prints after it.
        /// </summary>
        private void PrintCancelledVoucher(long InvTransMasterID, string VoucherType)
        {
            try
            {
                if (PrintKOTFromOrder)
                {
                    InsertKitchenPrint(InvTransMasterID, "CancelledItemsPrint");
                }

                if (PrintKitchenWiseFromOrder)
                {
                    PrintSOKitchenWise(InvTransMasterID, "CancelledItemsPrint");
                }

                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "CANCELLED", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "SalesInter", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
            }
            catch (Exception ex)
            {
            }
        }
        

        /// <summary>
        /// The KOT prints only when VOUCHERTYPE is exactly "Sales", and this comparison is
        /// case-sensitive.
        /// </summary>
        private void btnPrintKot_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == "Sales")
                PrintVoucher(InvTransMasterID, VOUCHERTYPE);
        }
                       

        /// <summary>
        /// Prints the bill for the current InvTransMasterID under VOUCHERTYPE. There is no try
        /// block here, so a print error reaches the caller.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
        }

        private void frmEditVoucher_Shown(object sender, EventArgs e)
        {
            this.txtSearch.Focus();
        }

        /// <summary>
        /// F5 saves only while the save button is enabled. btnSave_Click is called with null sender
        /// and args, so it must not depend on them.
        /// </summary>
        private void frmEditVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && btnSave.Enabled)
                btnSave_Click(null, null);
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtPrice.Focus();
        }

        /// <summary>
        /// When the entered price equals the value held in the Tag, the change applies at once. Any
        /// other price moves focus to the supervisor password box. Pressing Enter there runs the
        /// same btnChangePrice_Click.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Val(txtPrice.Text) == Val(txtPrice.Tag))
                {
                    btnChangePrice_Click(null, null);
                }
                else
                {
                    txtSupervisorPassword.Focus();
                }
            }
        }

        private void txtSupervisorPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnChangePrice_Click(null, null);
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zeroes the current row's quantity and recomputes Amount as 0 times rate, then hides the
        /// quantity panel, refreshes the grid summary and clears the password. An exception, for
        /// example when there is no current row, leaves the panel as it was.
        /// </summary>
        private void btnItemCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.dgvItems.CurrentRow.Cells["Qty"].Value = "0";
                // The "0" prefix lets an empty cell convert to 0 rather than throw, though a
                // negative value such as "-1" becomes "0-1" and throws.
                this.dgvItems.CurrentRow.Cells["Amount"].Value = (Convert.ToDouble("0" + this.dgvItems.CurrentRow.Cells["Qty"].Value) * Convert.ToDouble("0" + this.dgvItems.CurrentRow.Cells["Rate"].Value)).ToString();
                pnlQty.Visible = false;
                this.dgvItems.CalculateAutoSummary();
                txtSupervisorPassword.Text = "";
            }
            catch (Exception ex)
            {
            }
        }

        private void cbEatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This comparison is case-sensitive, unlike the ToUpper check used when saving. The
            // delivery box shows Delivery_Charge_Amt only for an exact "TAKE-AWAY".
            if (cbEatType.Text == "TAKE-AWAY")
            {
                txtDeliveryAmt.Text = Delivery_Charge_Amt.ToString();
            }
            else
            {
                txtDeliveryAmt.Text = "0";
            }
        }


        /// <summary>
        /// Does nothing until InvTransMasterIDForTransChange is non-zero. Otherwise it moves
        /// pnlType into the frmChangeType dialog at offset 10,10 and shows it modally. The panel is
        /// hidden again only after the dialog closes.
        /// </summary>
        private void btnChangeType_Click(object sender, EventArgs e)
        {
            if (InvTransMasterIDForTransChange == 0) return;
            pnlType.Visible = true;
            frmChangeType.Controls.Add(pnlType);
            pnlType.Left = pnlType.Top = 10;
            frmChangeType.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmChangeType.ControlBox = false;
            frmChangeType.Width = 360;
            frmChangeType.ShowDialog();
            pnlType.Visible = false;
        }


        private void btnCancelTypeChange_Click(object sender, EventArgs e)
        {
            // Hiding a form shown with ShowDialog ends the modal loop, so btnChangeType_Click
            // resumes and hides pnlType.
            frmChangeType.Hide();
        }

		
    }
}
