/*
 * Checks a stock transfer voucher for another branch, then stores it. Validate works through the
 * header fields, each filled grid row, stock levels, serial numbers and the branch inventory
 * settings, and returns false at the first failure, usually after a message. When every check
 * passes it recomputes the grid summary and totals. Save writes the master and detail rows for the
 * current branch. For voucher type "SBT" it also writes a matching record for the receiving branch
 * and, when neither branch has ID 1, inter-branch accounting records. Both methods read shared
 * form state such as dgvInventory, cbBranch and VOUCHERTYPE.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Button = System.Windows.Forms.Button;
using TextBox = System.Windows.Forms.TextBox;
using IxdeNex.Transaction;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ZenleTo;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes. The checks run in a fixed order and stop at
        /// the first failure, so later rules are not evaluated until earlier ones hold. Some
        /// failures return without any message: date result 2, an unselected branch while skipping
        /// non-mandatory fields, and a missing salesman.
        /// </summary>
        private bool Validate()
        {     
            // When iSBTOModify is set, every check below is bypassed, including the summary and
            // total recalculation at the end.
            if(iSBTOModify) return true;          
            // Rows 0 to FirstFreeRow - 1 are treated as filled and checked one by one. Rows from
            // FirstFreeRow onward are checked further down to make sure they are empty.
            int NoofRows = dgvInventory.FirstFreeRow;
            // A date result of 0 shows a message and a result of 2 fails silently. Any other
            // result lets validation continue.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(79), ZenbeVia.MultiLang.GetLangText(90));
                return false;
            }

            else if (General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
            {
                return false;
            }

            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(753), "");
                return false;
            }
            // Applies only to a voucher linked through PDTInvTransMasterID. A status result of 0
            // blocks the save.
            if (PDTInvTransMasterID > 0)
            {
                int Disabled2 = new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (Disabled2 == 0)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7108906), "");
                    return false;
                }
            }
            // Both dialog outcomes return false, so an untallied quantity always blocks the save.
            if (IsQTYtallyed() == false)
            {
                if (General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7108341), ZenbeVia.MultiLang.GetLangText(7108229), MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                    return false;
                else
                return false;
            }
            // From branch 1 the target must have an ID above 1. From any other branch the target
            // only has to be positive. With chkSkipNonMandatoryFields checked, that failure just
            // moves focus to cbBranch without a message.
            if(General.BRANCHID == 1)
            {
                if (Convert.ToInt32("" + cbBranch.SelectedValue) <= 1)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7108885), ZenbeVia.MultiLang.GetLangText(7108889), MessageBoxButtons.OK);
                    return false;
                }
            }
            else
            {
                if (Convert.ToInt32("" + cbBranch.SelectedValue) <= 0 && !chkSkipNonMandatoryFields.Checked)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1902), ZenbeVia.MultiLang.GetLangText(1903), MessageBoxButtons.OK);
                    cbBranch.Focus();
                    return false;
                }
                if (Convert.ToInt32("" + cbBranch.SelectedValue) <= 0 && chkSkipNonMandatoryFields.Checked)
                {
                    cbBranch.Focus();
                    return false;
                }
            }            
            // A transfer to the current branch is rejected whichever branch is logged in.
            if (General.BRANCHID == Convert.ToInt32("" + cbBranch.SelectedValue))
            {
                General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7108885), ZenbeVia.MultiLang.GetLangText(7108231), MessageBoxButtons.OK);
                cbBranch.Focus();
                return false;
            }
            if (Convert.ToInt32("" + cbWarehouse.SelectedValue) < 1)
            {
                General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(200), ZenbeVia.MultiLang.GetLangText(1902), MessageBoxButtons.OK);               
                return false;
                
            }
            // The receiving-branch warehouse is required only when General.IsSyncServerDB is set.
            if (Convert.ToInt32("" + cbToBrWarehouse.SelectedValue) < 1 && General.IsSyncServerDB)
            {
                General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7109002), ZenbeVia.MultiLang.GetLangText(7108890), MessageBoxButtons.OK);
                return false;
            }
            if (cbBranch.SelectedIndex == -1)
            {
                General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(136), ZenbeVia.MultiLang.GetLangText(118), MessageBoxButtons.OK);
                cbBranch.Focus();
                return false;
            }
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            // In each filled row, the item number must be non-zero, the batch non-empty and the
            // unit non-zero. Row numbers shown in messages are 1-based, so grid row 0 is reported
            // as row 1.
            for (int i = 0; i < NoofRows; i++)
            {              
                
                if (General.Val(dgvInventory.Rows[i].Cells["ITEMNOColumn"].FormattedValue.ToString() ) == 0)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(144) + (i + 1).ToString(), "", MessageBoxButtons.OK);
                    return false;
                }

                if (dgvInventory.Rows[i].Cells["BatchColumn"].FormattedValue.ToString() != "" && General.Val(dgvInventory.Rows[i].Cells["UnitColumn"].FormattedValue.ToString() ) != 0)
                {
                    double BatchValue = General.Val(dgvInventory.Rows[i].Cells["UnitColumn"].FormattedValue.ToString());
                }
                else
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(7108219) + (i + 1).ToString(), "", MessageBoxButtons.OK);
                    return false;
                }
                // A zero quantity only asks for confirmation, with No as the default button.
                // Answering No puts the cursor on that row's quantity cell and blocks the save.
                if (General.Val(dgvInventory.Rows[i].Cells["QtyColumn"].FormattedValue.ToString() ) == 0)
                {
                    // Any exception raised while asking or while moving the current cell is
                    // swallowed, and the row is accepted.
                    try
                    {
                        if (General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(145) + (i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(146), ZenbeVia.MultiLang.GetLangText(138), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["QtyColumn", i];
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }

            // The global inventory setting normally decides whether stock is checked. When
            // DBID_VALUE is "010", the selected warehouse's own NegativeStock flag decides
            // instead. Only the value "N" turns the check on.
            string CanNegativeStock = "";
            CanNegativeStock = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "010")
            {
                CanNegativeStock = cbWarehouse.NegativeStock;
            }
            if (CanNegativeStock == "N")
            {
                for (int i = 0; i < NoofRows; i++)
                {
                    double QTY = General.Val(dgvInventory.Rows[i].Cells["QtyColumn"].FormattedValue);
                    double BaseQty = General.Val(dgvInventory.Rows[i].Cells["QtyColumn"].Tag);
                    // The quantity cell's Tag value is subtracted from the entered quantity, and
                    // the result is converted to base units with the product's unit quantity. For
                    // example, 5 entered, Tag 2 and unit quantity 12 give (5 - 2) * 12 = 36, which
                    // is rejected when current stock in base units is below 36.
                    QTY = QTY - BaseQty;
                    double CurrentStockLevelBASEUnit = General.Val(dgvInventory.Rows[i].Cells["CurStockBASEColumn"].FormattedValue);
                    double ProductUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ITEMNOColumn"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitColumn"].Value.ToString()));
                    QTY *= ProductUnitQty;
                    if (QTY > CurrentStockLevelBASEUnit)
                    {
                        General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1739) + (i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(6548597), "", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            // A serial number in any row at or after the first free row means a filled row follows
            // an empty one. The message reports row NoofRows + 1.
            for (int i = NoofRows; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["SRNOColumn"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1903) + (NoofRows + 1).ToString(), "", MessageBoxButtons.OK);
                    return false;
                }
            }
            for (int i = 0; i < NoofRows; i++)
            {
                // miIMEI holds comma-separated serials, and blank entries are skipped. With
                // BlockNonStockSerialSelling, each serial must return a positive count for this
                // voucher. A serial already on another voucher of the same VOUCHERTYPE asks for
                // confirmation, and No blocks the save.
                if (dgvInventory.Rows[i].Cells["miIMEI"].FormattedValue.ToString() != "")
                {
                    string duplicateVoucher = "";
                    var IMEI = dgvInventory.Rows[i].Cells["miIMEI"].FormattedValue.ToString().Split(new char[] { ',' });
                    foreach (string IMEI1 in IMEI)
                    {
                        if (IMEI1.Trim() != "")
                        {
                            try
                            {
                                if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                {
                                    var IMEICount = new IxdeNex.Transaction.InventoryTransactionMaster().SelectCountofIMEI(IMEI1, InvTransMasterID);

                                    if (IMEICount <= 0)
                                    {
                                        General.ShowMessageBox((i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(7108908) + IMEI1 + ZenbeVia.MultiLang.GetLangText(7108909), ZenbeVia.MultiLang.GetLangText(7108911), MessageBoxButtons.OK);
                                        return false;
                                    }

                                }
                                duplicateVoucher = new IxdeNex.Transaction.InventoryTransactionMaster().GetDuplicateSerialVoucher(IMEI1, VOUCHERTYPE, InvTransMasterID);

                                if (duplicateVoucher != "")
                                {
                                    if (General.ShowMessageBox((i + 1).ToString() + ZenbeVia.MultiLang.GetLangText(7108910) + duplicateVoucher + ZenbeVia.MultiLang.GetLangText(7108449), ZenbeVia.MultiLang.GetLangText(7108911), MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                }
                            }
                            catch (Exception e)
                            {

                            }
                        }
                    }

                }


            }
            // Which branches must allow common inventory depends on both ends. If the target is
            // branch 1, the current branch is checked. If the current branch is 1, the target is
            // checked. If neither is 1, both are checked, target first, each with its own message.
            if (Convert.ToInt32(cbBranch.SelectedValue ) == 1)
            {
                if (CheckBranchIsCommonInventory(Convert.ToInt32("" + General.BRANCHID)) == false)
                {
                    General.ShowMessageBox("خیلی جوخن بهرابلغ داد", "", MessageBoxButtons.OK);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue ) != 1 && General.BRANCHID == 1)
            {
                if (CheckBranchIsCommonInventory(Convert.ToInt32("" + cbBranch.SelectedValue)) == false)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1735), "", MessageBoxButtons.OK);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue ) != 1 && !(General.BRANCHID == 1))
            {
                if (CheckBranchIsCommonInventory(Convert.ToInt32("" + cbBranch.SelectedValue)) == false)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1736), "", MessageBoxButtons.OK);
                    return false;
                }
                if (CheckBranchIsCommonInventory(Convert.ToInt32("" + General.BRANCHID)) == false)
                {
                    General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1734), "", MessageBoxButtons.OK);
                    return false;
                }
            }
            // The auto summary is switched on only long enough to recompute it, then hidden again
            // before CalculateTotal runs.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }
        /// <summary>
        /// Runs stored procedure ALWFROMBRANCH for the given branch and returns false only when the
        /// first row's KeyValue is exactly "N". No table, no rows or any other value gives true.
        /// </summary>
        private bool CheckBranchIsCommonInventory(int CBranchID)
        {
            bool AllowTObranch = true;
            DataSet Ds = new DataSet();
            Object[,] Param = { { "PRMBranchID", CBranchID } };
            Ds = DB.ExecuteQuery_SP("ALWFROMBRANCH", Param);
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["KeyValue"].ToString() == "N")
                {
                    AllowTObranch = false;
                    return false;
                }
            }
            return AllowTObranch;
        }
        /// <summary>
        /// Reloads every lookup combo, then clears the branch selection so that a target branch has
        /// to be picked again.
        /// </summary>
        private void RefreshCombo()
        {            
            cbBranch.RefreshBranchWithoutDeafult(1);
            cbBranch.SelectedIndex = -1;          
            // The source warehouse combo is refreshed with true and the receiving one with false.
            cbWarehouse.RefreshWarehouse(true);
            cbToBrWarehouse.RefreshWarehouse(false);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbSalesMan.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbFormtype.RefreshFormType();
        }
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides locking the panels and the grid, hides the inline text editor, the batch panel
        /// and the product name label. EnableControls does not make these visible again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        /// <summary>
        /// Returns the current-branch master ID on success, and 0 or -1 otherwise. It returns -1
        /// when the current master or its details were not saved, or when an "SBT" receiving-branch
        /// master was not saved. It returns 0 for the other failures and for unhandled voucher
        /// types.
        /// </summary>
        private long Save()
        {
            long NewID = -1;
            long SBTrefBranchID = 0;
            // Cleared first so that an ID left from an earlier save is not reused if this master
            // save returns 0.
            RefInvTransactionMasterID = 0;
            RefInvTransactionMasterID = SaveInvTranMaster_CurrentBranch();
            // An edit that saved no master offers to take the next voucher number. Either answer
            // falls through, and with ID 0 the method then returns -1.
            if (isEdit && RefInvTransactionMasterID == 0)
            {
                if (General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1734) + txtVrNumber.Text + ZenbeVia.MultiLang.GetLangText(79), ZenbeVia.MultiLang.GetLangText(30), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    GetNextVrNo();
                }
                else
                {                    
                }
            }
            if (RefInvTransactionMasterID > 0)
            {                                                            
                if (SaveInvTransDetails(RefInvTransactionMasterID) > 0)
                {                   
                    // With synchronization maintained on a branch above 1 that is not the sync
                    // server, or for voucher type "SSE", only the current branch's records are
                    // written.
                    if ((ZenbeVia.Settings.MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                        || VOUCHERTYPE == "SSE")
                    {
                        return RefInvTransactionMasterID;
                    }
                    
                    bool success = false;

                    success = true;

                    if (!success && RefInvTransactionMasterID > 0) Msg = "Error Occured: saving BranchAccTransfer";
                    if (!success) return 0;
                    // For "SBT" the transfer is copied into the receiving branch. If that master
                    // is not saved, control falls through to return -1. A failed receiving-branch
                    // detail save returns 0.
                    if (VOUCHERTYPE == "SBT")
                    {
                        SBTrefBranchID = SaveInvTranMaster_RefBranch();
                        if (SBTrefBranchID > 0)
                        {
                            if (SaveInvTransDetails_RefBranch(SBTrefBranchID) <= 0) return 0;
                                // Inter-branch accounting is recorded only when neither branch is
                                // 1, with the master saved from the current master ID and 0. A
                                // failure of the accounting master or details returns 0 even
                                // though the inventory rows of both branches are already saved.
                                if (Convert.ToInt32("" + cbBranch.SelectedValue) != 1 && General.BRANCHID != 1)
                                {
                                    long SCTMasterID = SaveIBTAccMaster(RefInvTransactionMasterID, 0);

                                    if(SCTMasterID > 0)
                                    {
                                        long saveIBTAccD = SaveIBTAccDetails( SCTMasterID);

                                        if(saveIBTAccD > 0)
                                        {
                                            return RefInvTransactionMasterID;
                                        }
                                        return 0;

                                    }
                                    return 0;
                                }
                            return RefInvTransactionMasterID;

                        }
                        success = true;
                        if (!success && SBTrefBranchID > 0) Msg = "Error Occured: saving SBTrefBranchID";
                        if (!success) return 0;
                    }
                    else
                    {
                        // "SBTR" finishes after the current branch. Any other voucher type returns
                        // 0 after its current-branch rows have been saved.
                        if (VOUCHERTYPE == "SBTR")
                        {
                            return RefInvTransactionMasterID;
                        }
                        return 0;
                    }
                }
            }
            return NewID;
        }


    }
}
