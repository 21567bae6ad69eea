/*
 * Event handlers for an inventory voucher form that move data into the inventory grid, print the
 * voucher and keep a few options in local files. Rows come from a temporarily saved transaction or
 * from pending orders whose master and branch IDs arrive as parallel comma-separated strings.
 * After any grid fill, CalculateTotal is called so the totals match the rows. InvTransMasterID and
 * isEdit record whether the form holds a saved voucher, and the enabled state of Save, Edit, Print
 * and Delete follows from that and from the user's add right. Most handlers swallow exceptions, so
 * a failed step leaves the form as it was.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using JalroNia.General;
using DataTable = System.Data.DataTable;
using CsvHelper;
using CsvHelper.Configuration;
using Newtonsoft.Json;
using TaxProEInvoice;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        #region  Button Button Button Button Button Button Button Button Button Button Button Button Button Button Button Button Button Button 


        private void btnQuoteNo_Click(object sender, EventArgs e)
        {
            // Resets the form for a new voucher. Save is enabled only for users with the add
            // right, while Edit, Print and Delete stay off because no saved voucher exists yet; a
            // zero InvTransMasterID with isEdit false marks the record as new.
            LoadInvTransMaster(false, true, 0, true);
            EnableControls();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }

        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is raised only while the saved rows are written into dgvInventory, and
            // totals are computed once after the fill instead of per row.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void markAsInvoicedToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void PendingOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the detail rows of every pending order in StrPendingOrdListMasterIDs to the grid,
        /// after any rows already there, then puts the joined voucher numbers into the remarks.
        /// </summary>
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // If the list ends with a comma, as in "12,15,", adding "0" gives "12,15,0", so
                // Split yields no empty entry for Convert.ToInt64 and the final zero ID is skipped
                // by the > 0 test.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + "0";
                String[] MasterIDs = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs pair with master IDs by position; l is the shared index into both
                // arrays.
                String[] BranchIDs = StrPendingOrdListBranchIDs.Split(',');
                DataSet dsPendingOrderList = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster ObjInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                int l = -1;
                int l1 = (int)ZenbeVia.General.BRANCHID;
                foreach (String k in MasterIDs)
                {
                    l = l + 1;
                    if (Convert.ToInt64(k) > 0)
                    {
                        // A missing or non-numeric branch entry at this position falls back to the
                        // current branch ID.
                        try
                        {
                            l1 = Convert.ToInt32(BranchIDs[l]);
                        }
                        catch (Exception ex)
                        {
                            l1 = (int)ZenbeVia.General.BRANCHID;
                        }


                        dsPendingOrderList = ObjInventoryTransactionMaster.SelectPendingTransDeatilsByMasterID(l1, Convert.ToInt64(k));
                        int FirstFreeRow = 0;
                        // Reading FirstFreeRow again for each order makes one order's rows follow
                        // the previous order's rows instead of overwriting them.
                        FirstFreeRow = dgvInventory.FirstFreeRow;
                        int CurRow = 0;
                        ValraTo.Masters.Employees EMP = new ValraTo.Masters.Employees();
                        for (int i = 0; i < dsPendingOrderList.Tables[0].Rows.Count; i++)
                        {
                            CurRow = i + FirstFreeRow;
                            // Row headers are 1-based, so grid row 0 shows "1".
                            dgvInventory.Rows[CurRow].HeaderCell.Value = (CurRow + 1).ToString();
                            dgvInventory.Rows[CurRow].Cells["BarCode"].Value = dsPendingOrderList.Tables[0].Rows[i]["BarCode"].ToString();
                            dgvInventory.Rows[CurRow].Cells["ProductCode"].Value = dsPendingOrderList.Tables[0].Rows[i]["ProductCode"].ToString();
                            dgvInventory.Rows[CurRow].Cells["Product"].Value = dsPendingOrderList.Tables[0].Rows[i]["Product"].ToString();
                            dgvInventory.Rows[CurRow].Cells["UOM"].Value = dsPendingOrderList.Tables[0].Rows[i]["UOMName"].ToString();
                            dgvInventory.Rows[CurRow].Cells["CostCenter"].Value = dsPendingOrderList.Tables[0].Rows[i]["CostCenter"].ToString();
                            dgvInventory.Rows[CurRow].Cells["ArabicName"].Value = dsPendingOrderList.Tables[0].Rows[i]["ArabicName"].ToString();
                            dgvInventory.Rows[CurRow].Cells["ProductID"].Tag = "0";
                            dgvInventory.Rows[CurRow].Cells["CostCenterID"].Value = dsPendingOrderList.Tables[0].Rows[i]["CostCenterID"].ToString();
                            dgvInventory.Rows[CurRow].Cells["WHDepartmentID"].Value = dsPendingOrderList.Tables[0].Rows[i]["WHDepartmentID"].ToString();
                            dgvInventory.Rows[CurRow].Cells["DepartmentTo"].Value = dsPendingOrderList.Tables[0].Rows[i]["WHDepartmentToID"].ToString();
                            dgvInventory.Rows[CurRow].Cells["DeptRate"].Value = dsPendingOrderList.Tables[0].Rows[i]["DeptRate"].ToString();
                            dgvInventory.Rows[CurRow].Cells["VatAmount"].Value = dsPendingOrderList.Tables[0].Rows[i]["VatAmount"].ToString();
                            dgvInventory.Rows[CurRow].Cells["VatableAmt"].Value = dsPendingOrderList.Tables[0].Rows[i]["VatableAmt"].ToString();
                            dgvInventory.Rows[CurRow].Cells["VatPerc"].Value = dsPendingOrderList.Tables[0].Rows[i]["VatPerc"].ToString();
                            dgvInventory.Rows[CurRow].Cells["CostPrice"].Value = dsPendingOrderList.Tables[0].Rows[i]["CostPrice"].ToString();
                            dgvInventory.Rows[CurRow].Cells["Qty"].Value = dsPendingOrderList.Tables[0].Rows[i]["Quantity"].ToString();
                            dgvInventory.Rows[CurRow].Cells["TotalCP"].Value = dsPendingOrderList.Tables[0].Rows[i]["ItemCost"].ToString();
                            dgvInventory.Rows[CurRow].Cells["NetCost"].Value = dsPendingOrderList.Tables[0].Rows[i]["NetCost"].ToString();
                            dgvInventory.Rows[CurRow].Cells["Remarks"].Value = dsPendingOrderList.Tables[0].Rows[i]["Remarks"].ToString();
                            // EmployeeTo first gets the placeholder tag and the employee name. The
                            // try block replaces them with the ID and code when the result has
                            // those columns, and keeps whatever was set before a missing column
                            // throws.
                            dgvInventory.Rows[CurRow].Cells["EmployeeTo"].Tag = "EmployeeTo";
                            dgvInventory.Rows[CurRow].Cells["EmployeeTo"].Value = dsPendingOrderList.Tables[0].Rows[i]["EmployeeNameTo"].ToString();
                            try
                            {
                                dgvInventory.Rows[CurRow].Cells["EmployeeTo"].Tag = dsPendingOrderList.Tables[0].Rows[i]["EmployeeToID"].ToString();
                                dgvInventory.Rows[CurRow].Cells["EmployeeTo"].Value = dsPendingOrderList.Tables[0].Rows[i]["EmployeeToCode"].ToString();
                            }
                            catch (Exception ex)
                            {

                            }

                            DataSet dsEmployee = new DataSet();
                            // The "0" prefix turns an empty value into "0", giving ID 0 instead of
                            // a format error; "57" becomes "057", which is still 57.
                            EMP.EmployeeID = Convert.ToInt64("0" + dsPendingOrderList.Tables[0].Rows[i]["EmployeeID"].ToString());

                            // When no employee row is found, indexing Rows[0] throws and the
                            // employee code cells stay empty. AlchSectionCode carries the account
                            // code as its value and the employee ID in its tag.
                            try
                            {
                                dsEmployee = EMP.LoadEmployeeById();
                                dgvInventory.Rows[CurRow].Cells["EmployeeCode"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeCode"].ToString();
                                dgvInventory.Rows[CurRow].Cells["AlchSectionCode"].Value = dsEmployee.Tables[0].Rows[0]["AccountCode"].ToString();
                                dgvInventory.Rows[CurRow].Cells["AlchSectionCode"].Tag = dsPendingOrderList.Tables[0].Rows[i]["EmployeeID"].ToString();
                            }
                            catch (Exception ex)
                            {

                            }



                            // Works out this row's amounts before the next row is filled.
                            CalculateRowAmount(CurRow);
                        }
                        // The summary and totals are recomputed after each order, so they are
                        // current even if a later order adds no rows.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }

                txtData.Visible = false;

                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }

        private void ChkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            // The voucher number can be typed only while the prefix checkbox is ticked.
            txtVrNumber.Enabled = chkVouhcerPrefixNo.Checked;
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }

        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string LocationFile;
                LocationFile = "";
                // The path is relative to the working directory. A missing file or text that is
                // not "True" or "False" throws, and the catch leaves the checkbox unchanged.
                StreamReader objStream = new StreamReader("Config/" + FormCode + "_ShowSearchPopupWindowAutomatically.cfg");
                LocationFile = objStream.ReadLine();
                objStream.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(LocationFile);
            }
            catch (Exception Ex)
            {

            }
        }

        private void PrintVoucher_Std1(Int64 _InvTransMasterID)
        {
            try
            {
                // The report is chosen by the "InventoryPrintStd" key together with the voucher
                // and form type; the document name joins the type with the prefixed voucher
                // number.
                JalroNia.General.frmInvoicePrintDevExpress rh = new JalroNia.General.frmInvoicePrintDevExpress("InventoryPrintStd", VOUCHERTYPE + FORMTYPE + "");
                rh.ShowPreview = chkPrintPreview.Checked;
                rh.ShowPreview = true;
                rh.PrinterName = "";
                rh.DocumentName = VOUCHERTYPE + FORMTYPE + " " + txtVrPrefix.Text + "" + txtVrNumber.Text;
                rh.InvTransactionMasterID = _InvTransMasterID;
                // The print action is logged before the report is shown, so it is recorded even if
                // showing the report fails.
                ZenbeVia.General.SaveUserActions("Print " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                rh.ShowReport("");
            }
            catch (Exception Ex)
            {

            }

        }

        private void chkQtyAfterBarcode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This writes the product info option to the file that ShowProductInfoPopus reads.
                StreamWriter objStream = new StreamWriter("ShowProductInfo.txt");

                // The file is overwritten each time and holds the bool text "True" or "False";
                // write errors are ignored.
                objStream.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                objStream.Close();
            }
            catch (Exception ex)
            {

            }

        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid grows by 100 pixels to fill the space the hidden panel leaves.
            dgvInventory.Height = dgvInventory.Height + 100;
        }


        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Runs only when both tax on bill discount and KSA e-invoicing are enabled; otherwise
            // the typed discount stays as it is.
            if (!MainSettings.EnableTaxOnBillDiscount)
                return;

            if (!MainSettings.MaintainKSAEInvoice)
                return;

            try
            {
                decimal MaxtaxPerc = 0;
                // Uses the highest tax percentage among the grid items, so the whole discount is
                // treated as if taxed at that rate.
                MaxtaxPerc = GetMaxTaxPercInItemList();

                decimal difDiscount = 0;
                difDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

                // With no taxed item the discount is left unchanged.
                if (MaxtaxPerc > 0)
                {
                    // Removes tax from a tax-inclusive discount: 115 at 15% gives 115 / 1.15 =
                    // 100.0000, rounded to four places with ties going to the even digit.
                    difDiscount = Math.Round(difDiscount / (1 + (MaxtaxPerc / 100)), 4, MidpointRounding.ToEven);
                    // The raw four-decimal value is written first so CalculateTotal reads the
                    // unrounded discount; only after that is it reformatted for display.
                    txtBillDiscount.Text = difDiscount.ToString();
                    CalculateTotal();
                    txtBillDiscount.Text = difDiscount.ToString(ZenbeVia.General.GetNumericFormat());

                }
            }
            catch (Exception Ex)
            {


            }
        }
        #endregion



        #region FrmDispose


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Disposes designer components only on an explicit dispose, and any exception
                // raised while disposing is swallowed.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }

        }

        #endregion
    }
}
