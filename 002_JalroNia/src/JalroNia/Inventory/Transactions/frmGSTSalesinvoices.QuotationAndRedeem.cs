/*
 * Loads a saved quotation's lines into the sales invoice grid, keeps several checkbox preferences
 * in small text files, shows a product's last purchase and sales rows, and applies privilege-point
 * redemption behind an SMS one-time code. btnLoadDeliveryQuot_Click calls LoadQuotationTransMaster
 * and then switches the form back to new-entry mode. Each preference is written by its checkbox
 * handler with Boolean.ToString and read back at load with Convert.ToBoolean from the same
 * root-level path. SetupRedeemPoints must run before the redeem buttons are used, because
 * btnRedeem100_Click_1 takes each button's discount from its Tag.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ValraTo.Masters;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{

    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Fills dgvInventory from the quotation named by the prefix and number boxes. Rows are
        /// appended in one call and then written from index 0, so the filled rows line up with the
        /// quotation rows only when the grid starts empty. Any exception drops out silently; if
        /// that happens mid-loop, ShowAutoSummary stays false and CalculateTotal is never reached.
        /// </summary>
        private void loadQuotationDetails()
        {
            string format = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                Employees emp = new Employees();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                ds = obj.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);
                // The summary is switched off while cells are filled and is recomputed once,
                // explicitly, after the loop.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int rCnt = 0; rCnt < ds.Tables[0].Rows.Count; rCnt++)
                {
                    //Insert Product Serial No
                    dgvInventory.Rows[rCnt].HeaderCell.Value = (rCnt + 1).ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtProductCode"].Value = ds.Tables[0].Rows[rCnt]["ItemID"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvcmbProduct"].Value = ds.Tables[0].Rows[rCnt]["Description"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvCmbUnit"].Value = ds.Tables[0].Rows[rCnt]["UnitName"].ToString(); ;
                    dgvInventory.Rows[rCnt].Cells["dgvtxtProductQty"].Value = ds.Tables[0].Rows[rCnt]["Qty"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtfreeqty"].Value = ds.Tables[0].Rows[rCnt]["FreeQty"].ToString();
                    // Rate and Cost are shown rounded to 4 places, while the cost cell's Tag keeps
                    // ActualCost exactly as the query returned it.
                    dgvInventory.Rows[rCnt].Cells["dgvtxtrate"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[rCnt]["Rate"].ToString()), 4).ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtCost"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[rCnt]["Cost"].ToString()), 4).ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtCost"].Tag = ds.Tables[0].Rows[rCnt]["ActualCost"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtUnitConversionFactor"].Value = ds.Tables[0].Rows[rCnt]["UnitConversionFactor"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtUnitStockBalance"].Value = ds.Tables[0].Rows[rCnt]["UnitStockBalance"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvgrossamount"].Value = ds.Tables[0].Rows[rCnt]["grossamount"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtdiscount"].Value = ds.Tables[0].Rows[rCnt]["discount"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxttaxamount"].Value = ds.Tables[0].Rows[rCnt]["taxamount"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtTaxRate"].Value = ds.Tables[0].Rows[rCnt]["taxrate"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxttotal"].Value = ds.Tables[0].Rows[rCnt]["total"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtRemarks"].Value = ds.Tables[0].Rows[rCnt]["remarks"].ToString();

                    dgvInventory.Rows[rCnt].Cells["dgvtxtBarcode"].Value = ds.Tables[0].Rows[rCnt]["Barcode"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtEanCode"].Value = ds.Tables[0].Rows[rCnt]["EanCode"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtCategory"].Value = ds.Tables[0].Rows[rCnt]["CategoryName"].ToString();
                    // ActualPrice and MRPActualPrice take the raw Rate, not the rounded value
                    // shown in dgvtxtRate.
                    dgvInventory.Rows[rCnt].Cells["dgvtxtActualPrice"].Value = ds.Tables[0].Rows[rCnt]["Rate"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtMRPActualPrice"].Value = ds.Tables[0].Rows[rCnt]["Rate"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvCmbBarcode"].Value = ds.Tables[0].Rows[rCnt]["Barcode"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtSalesAccountID"].Value = ds.Tables[0].Rows[rCnt]["SalesAccountID"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtSalesAccountName"].Value = ds.Tables[0].Rows[rCnt]["SalesAccountName"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtStockAccountID"].Value = ds.Tables[0].Rows[rCnt]["StockAccountID"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtStockAccountName"].Value = ds.Tables[0].Rows[rCnt]["StockAccountName"].ToString();

                    dgvInventory.Rows[rCnt].Cells["dgvtxtDLP"].Value = ds.Tables[0].Rows[rCnt]["DLP"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtOP"].Value = ds.Tables[0].Rows[rCnt]["OP"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtMRP"].Value = ds.Tables[0].Rows[rCnt]["MRP"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtSRate"].Value = ds.Tables[0].Rows[rCnt]["SRate"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtSRate2"].Value = ds.Tables[0].Rows[rCnt]["SRate2"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtSRate3"].Value = ds.Tables[0].Rows[rCnt]["SRate3"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtOrderQty"].Value = ds.Tables[0].Rows[rCnt]["OrderQty"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtPackQty"].Value = ds.Tables[0].Rows[rCnt]["PackQty"].ToString();
                    dgvInventory.Rows[rCnt].Cells["dgvtxtLastPurchaseRate"].Value = ds.Tables[0].Rows[rCnt]["PurchaseRate"].ToString();
                    // Quotation lines carry no batch or expiry, so both get the fixed text "NA"
                    // and the second barcode gets "-".
                    dgvInventory.Rows[rCnt].Cells["dgvtxtBatchNumber"].Value = "NA";
                    dgvInventory.Rows[rCnt].Cells["dgvdtExpiryDate"].Value = "NA";
                    // A line with an empty unit name is shown as "None".
                    if (Convert.ToString(dgvInventory.Rows[rCnt].Cells["dgvcmbUnit"].Value) == "") dgvInventory.Rows[rCnt].Cells["dgvcmbUnit"].Value = "None";
                    dgvInventory.Rows[rCnt].Cells["dgvtxtBarcode2"].Value = "-";

                    DataSet es = new DataSet();
                    // The "0" prefix turns an empty or null EmployeeID into "0" and so into 0
                    // rather than a parse error; for example, "15" becomes "015", which parses to
                    // 15.
                    emp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[rCnt]["EmployeeID"].ToString());
                    // This inner try means an employee lookup that returns no row only leaves this
                    // line's employee cells blank, and the loop carries on with the next line.
                    try
                    {
                        es = emp.LoadEmployeeById();
                        dgvInventory.Rows[rCnt].Cells["dgvcmbEmployeeName"].Value = es.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[rCnt].Cells["dgvtxtProductNameShortName"].Value = es.Tables[0].Rows[0]["ShortName"].ToString();
                        // The cell value holds the employee code for display, while the Tag keeps
                        // the raw EmployeeID text.
                        dgvInventory.Rows[rCnt].Cells["dgvcmbEmployee"].Tag = ds.Tables[0].Rows[rCnt]["EmployeeID"].ToString();

                    }
                    catch (Exception) { }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Totals are recomputed only after every line and the grid summary are in place.
                CalculateTotal();
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Loads a quotation into the form as a new invoice. When a saved record id was set, the id
        /// is cleared, isEdit is turned off and edit, delete and print are disabled, so saving
        /// creates a new record. Save stays enabled only for users who have the add right.
        /// </summary>
        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            txtDeliveryVNO.Text = "";
            LoadQuotationTransMaster();
            // FirstFreeRow above 0 means at least one line was filled, and then AllowStockUpdate
            // is turned off.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            // GetNextVrNo runs while InvTransMasterID still holds its old value; the id is reset
            // only afterwards.
            GetNextVrNo();
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                txtData.Visible = false;
            }
        }
        
        /// <summary>
        /// Every edit of the reference number rewrites the rate-before-tax checkbox state as the
        /// text "True" or "False". The leading backslash roots the path at the current drive. A
        /// failed write is swallowed, so the preference is simply not stored.
        /// </summary>
        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {

            try
            {
                StreamWriter file = new StreamWriter(@"\showRateBeforeTax.zip");
                file.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                file.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the in-search checkbox state as a single "True" or "False" line;
        /// SetInsearchOption reads it back.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter file = new StreamWriter(@"\InSearch.zip");
                file.WriteLine(chkInSearch.Checked.ToString());
                file.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A missing file or text that is not a boolean throws, and the exception is swallowed, so
        /// the checkbox keeps its designer value.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                String t = "";
                StreamReader file = new StreamReader(@"\InSearch.zip");
                t = file.ReadLine();
                file.Close();
                // An empty file gives a null line, and Convert.ToBoolean of a null string is
                // false, so the box ends up unchecked.
                chkInSearch.Checked = Convert.ToBoolean(t);
            }
            catch (Exception)
            {
            }

        }

        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int PartyID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                    PartyID = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());

                object[,] param = {{"@BranchID",ZenbeVia.General.BRANCHID },
                            {"@ProductID",ProductID},
                            {"@PartyID",PartyID},
                            {"@Type",0}
            };

                //Purchase Info
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetLastTransactionInformation", param);
                dgvPurchaseDetails.DataSource = ds.Tables[0];

                dgvSalesDetails.DataSource = ds.Tables[1];
                
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;

                // The grid takes the gap between the masters panel and the summary panel minus 130
                // pixels; with the summary top at 600 and the masters bottom at 120, that is 350.
                // The panel is then placed at the grid's new bottom.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }
        }


        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // The in-memory flag is set before the file write, so it holds for this session even
            // when saving fails.
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                StreamWriter file = new StreamWriter(@"\ShowPrintConfirmation.zip");
                file.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                file.Close();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Restores the print-confirmation checkbox from its file and copies the result into
        /// ShowPrintConfirmation. On any failure, both keep their current values.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                String t = "";
                StreamReader file = new StreamReader(@"\ShowPrintConfirmation.zip");
                t = file.ReadLine();
                file.Close();
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(t);
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception)
            {
            }

        }
        
        private void btnLastRow_Click(object sender, EventArgs e)
        {
            // Moves the cursor to the first free line, in the leftmost column currently scrolled
            // into view.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }
        /// <summary>
        /// Splits the comma-separated redeem setting and gives the first four values, in order, to
        /// the 50, 100, 150 and 200 buttons as their discount Tags. With "10,20,30", the first
        /// three are set, index 3 throws, and the 200 button keeps its old Tag. A null setting also
        /// throws and is caught.
        /// </summary>
        private void SetupRedeemPoints()
        {
            string p = InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                string[] s = p.Split(',');
                btnRedeem50.Tag = s[0];
                btnRedeem100.Tag = s[1];
                btnRedeem150.Tag = s[2];
                btnRedeem200.Tag = s[3];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Serves every redeem button through the sender cast. It proceeds only when the previous
        /// balance covers the button's ButtonValue and the button's Tag discount is above 0. For
        /// example, with a balance of 120, a ButtonValue of 100 and a Tag of 50, a code is sent;
        /// with a balance of 80, the else branch clears the redemption.
        /// </summary>
        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button Btn = (ZenbeVia.Windows.Forms.Button)sender;
            // txtRedeem is cleared first. If the user answers No or enters a wrong code, only this
            // field changes, and the bill discount, label and RedeemAmt keep their earlier values.
            txtRedeem.Text = "0";
            if (ZenbeVia.General.Val(txtPrevOldBalance.Text) >= ZenbeVia.General.Val(Btn.ButtonValue) && ZenbeVia.General.Val(Btn.Tag) > 0)
            {
                // Four bytes from the cryptographic generator form an unsigned integer, whose
                // remainder by 1,000,000 gives a code from 0 to 999999. D6 keeps the leading
                // zeros, so 42 becomes "000042".
                byte[] otpBytes = new byte[4];
                using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                    rng.GetBytes(otpBytes);
                string OTP = (BitConverter.ToUInt32(otpBytes, 0) % 1000000).ToString("D6");
                BriterelSMS SMS = new BriterelSMS();
                SMS.OTP = OTP;
                SMS.PrevilegePointRedeem = Btn.Text;
                SMS.PrevilegeCardNumber = txtCardNo.Text;
                SMS.CustomerName = txtPCardCustomer.Text;
                SMS.SendSMS("OTPMessage", txtPCardMobileNo.Text, true);
                // Because of the short-circuit &&, the code prompt appears only after Yes, and the
                // entered text must match the generated code exactly.
                if (ZenbeVia.General.ShowMessageBox("An OTP Has Been Sent To Your Number.\r\n Do You Want To Continue?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes && PelneTo.frmAllinOnePayment.PromptOtp() == OTP)
                {
                    // The Tag value becomes the bill discount, while RedeemAmt records the points
                    // cost from ButtonValue; CalculateTotal then applies both.
                    txtBillDiscount.Text = Btn.Tag.ToString();
                    lblRedeemPoints.Text = "Redeem P : " + Btn.Text;
                    txtRedeem.Text = Btn.Text;
                    RedeemAmt = ZenbeVia.General.Val(Btn.ButtonValue.ToString());
                    CalculateTotal();
                }


            }
            else
            {
                // When the balance is short or the button has no discount, every redemption field
                // is cleared.
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }
        }

        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            // Clears the card holder fields and the redeem and add amounts. It leaves
            // txtBillDiscount and RedeemAmt as they are.
            txtCardNo.Text = txtPCardAddress.Text = txtPCardCustomer.Text = txtPCardMobileNo.Text = "";
            txtRedeem.Text = txtAddPrvAmount.Text = "0";
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the product-info popup checkbox state as a single "True" or "False" line;
                // ShowProductInfoPopus reads it back.
                StreamWriter file = new StreamWriter(@"\ShowProductInfoPopus.zip");
                file.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                file.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the popup checkbox; a missing or unreadable file leaves it unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                String t = "";
                StreamReader file = new StreamReader(@"\ShowProductInfoPopus.zip");
                t = file.ReadLine();
                file.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(t);
            }
            catch (Exception)
            {
            }
        }


    }

}
