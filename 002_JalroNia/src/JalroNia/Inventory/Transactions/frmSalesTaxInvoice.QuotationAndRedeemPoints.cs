/*
 * Partial form code for a sales tax invoice screen. It copies a saved quotation's lines into the
 * inventory grid, shows purchase and sales history for a product, applies loyalty point
 * redemptions after sending an OTP by SMS, and opens the pending order list. Several checkboxes
 * keep their state in small text files in the working directory: each CheckedChanged handler
 * writes the value and a matching reader method restores it. Redemption depends on
 * SetupRedeemPoints having already stored the discount amounts in the four redeem buttons' Tags.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the inventory grid from the quotation named by the prefix and number text boxes,
        /// then refreshes the summary row and totals. Any exception ends the load without a
        /// message.
        /// </summary>
        private void loadQuotationDetails()
        {
            var numericFormat = General.GetNumericFormat();
            try
            {
                var DS = new DataSet();
                var employees = new ValraTo.Masters.Employees();
                var invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                DS = invTransMaster.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);
                dgvInventory.ShowAutoSummary = false;
                // Rows.Add(n) appends n rows, but the loop writes to rows 0 through n-1, so the
                // data lands in the new rows only when the grid starts empty.
                dgvInventory.Rows.Add(DS.Tables[0].Rows.Count);
                for (var index = 0; index < DS.Tables[0].Rows.Count; index++)
                {
                    dgvInventory.Rows[index].HeaderCell.Value = (index + 1).ToString();

                    dgvInventory.Rows[index].Cells["ProductID"].Value = DS.Tables[0].Rows[index]["masterid"].ToString();
                    dgvInventory.Rows[index].Cells["OrdRefNo"].Value = DS.Tables[0].Rows[index]["VoucherNumberPrefix"].ToString();

                    dgvInventory.Rows[index].Cells["Product"].Value = DS.Tables[0].Rows[index]["ProductName"].ToString();

                    dgvInventory.Rows[index].Cells["UOM"].Value = DS.Tables[0].Rows[index]["UOMSymbol"].ToString();
                    dgvInventory.Rows[index].Cells["GODown"].Value = DS.Tables[0].Rows[index]["GodownName"].ToString();
                    dgvInventory.Rows[index].Cells["BatchNo"].Value = DS.Tables[0].Rows[index]["BatchNumber"].ToString();
                    // The detail ID goes into the cell's Tag, not its Value, so it is stored but
                    // not shown.
                    dgvInventory.Rows[index].Cells["OrdDetailsID"].Tag = DS.Tables[0].Rows[index]["DetailID"].ToString();
                    dgvInventory.Rows[index].Cells["Qty"].Value = DS.Tables[0].Rows[index]["Quantity"].ToString();
                    dgvInventory.Rows[index].Cells["FreeQty"].Value = DS.Tables[0].Rows[index]["FreeQty"].ToString();
                    dgvInventory.Rows[index].Cells["CBaleQty"].Value = DS.Tables[0].Rows[index]["CBaleQty"].ToString();
                    dgvInventory.Rows[index].Cells["LBaleQty"].Value = DS.Tables[0].Rows[index]["LBaleQty"].ToString();
                    dgvInventory.Rows[index].Cells["MRP"].Value = DS.Tables[0].Rows[index]["MRP"].ToString();
                    dgvInventory.Rows[index].Cells["Rate"].Value = DS.Tables[0].Rows[index]["Rate"].ToString();
                    dgvInventory.Rows[index].Cells["Amount"].Value = DS.Tables[0].Rows[index]["Value"].ToString();
                    dgvInventory.Rows[index].Cells["Discount"].Value = DS.Tables[0].Rows[index]["DiscountPerc"].ToString();
                    dgvInventory.Rows[index].Cells["DiscountAmount"].Value = DS.Tables[0].Rows[index]["Discount"].ToString();
                    dgvInventory.Rows[index].Cells["SpecialDiscAmount"].Value = DS.Tables[0].Rows[index]["SchemeAmount"].ToString();
                    dgvInventory.Rows[index].Cells["AssVAT"].Value = DS.Tables[0].Rows[index]["AssValue"].ToString();
                    dgvInventory.Rows[index].Cells["VATPerc"].Value = DS.Tables[0].Rows[index]["VATPerc"].ToString();
                    dgvInventory.Rows[index].Cells["VATAmount"].Value = DS.Tables[0].Rows[index]["VATAmount"].ToString();
                    dgvInventory.Rows[index].Cells["SurchargePerc"].Value = DS.Tables[0].Rows[index]["SurChargePerc"].ToString();
                    dgvInventory.Rows[index].Cells["SurChargeAmount"].Value = DS.Tables[0].Rows[index]["SurchargeAmount"].ToString();
                    dgvInventory.Rows[index].Cells["EcessPerc"].Value = DS.Tables[0].Rows[index]["EcessPerc"].ToString();
                    // These four columns are reset to false for every loaded line rather than
                    // taken from the quotation.
                    dgvInventory.Rows[index].Cells["Delete"].Value = false;
                    dgvInventory.Rows[index].Cells["MfgDate"].Value = false;
                    dgvInventory.Rows[index].Cells["Expiry"].Value = false;
                    dgvInventory.Rows[index].Cells["VATType"].Value = false;

                    var empDS = new DataSet();
                    employees.EmployeeID = Convert.ToInt64("ISNULL(" + DS.Tables[0].Rows[index]["BillingEmployeeID"]);

                    try
                    {
                        empDS = employees.LoadEmployeeById();
                        dgvInventory.Rows[index].Cells["BillingEmployee"].Value =
                            empDS.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[index].Cells["BillingEmployeeCode"].Value = empDS.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[index].Cells["BillingEmployeeID"].Tag =
                            DS.Tables[0].Rows[index]["BillingEmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // The auto summary is turned off while rows are filled and recomputed once here,
                // after every row is set, before CalculateTotal runs.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads a quotation's master data into the form as a new invoice. If an existing invoice
        /// was open, it switches the form back to add mode.
        /// </summary>
        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            txtDeliveryVNO.Text = "";
            LoadQuotationTransMaster();
            // If rows were loaded, AllowStockUpdate is set to false.
            if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            GetNextVrNo();
            // A positive InvTransMasterID means a saved invoice was open. Resetting it to 0 and
            // clearing isEdit makes the next save create a new record, and Edit, Delete and Print
            // stay disabled until then.
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                txtData.Visible = false;
            }
        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the "utility_productdetails" stored procedure for the current branch and the given
        /// product. It binds its first result table to the purchase grid and its second to the
        /// sales grid, then shows the info panel under a shortened inventory grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                var dsTemp = new DataSet();

                // A party ID of 0 is passed unless the checkbox limits the history to the selected
                // party.
                var partyid = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    partyid = Convert.ToInt32("ISNULL(" + cbParty.SelectedValue);
                }

                object[,] values =
                {
                    {"@branchid", General.BRANCHID}, {"@productid", ProductID}, {"@partyid", partyid},
                    {"@invoiceid", 0}
                };

                dsTemp = DB.ExecuteQuery_SP("utility_productdetails", values);
                dgvPurchaseDetails.DataSource = dsTemp.Tables[0];
                dgvSalesDetails.DataSource = dsTemp.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid is shrunk first so the panel, placed at the grid's new Bottom, fits in
                // the space above the amount summary panel.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves the new checkbox state as "True" or "False". The StreamWriter overwrites the file
        /// each time, so it holds one line only.
        /// </summary>
        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                var sw = new StreamWriter("ShowPrintConfirmation.txt");
                sw.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores the print confirmation flag from the first line of its file. If the file is
        /// missing or the text is not a boolean, Convert.ToBoolean or the reader throws, the
        /// exception is swallowed, and the checkbox and flag keep their current values.
        /// </summary>
        private void ReadCPrintConfirmation()
        {
            try
            {
                var ReadTxt = "";

                var sr = new StreamReader("ShowPrintConfirmation.txt");
                ReadTxt = sr.ReadLine();
                sr.Close();
                // Setting Checked to a different value raises CheckedChanged, and its handler
                // writes the same value back to the file.
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(ReadTxt);

                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves the current cell to row FirstFreeRow, in the leftmost column currently scrolled
        /// into view.
        /// </summary>
        private void btnLastRow_Click(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell = dgvInventory[
                dgvInventory.FirstDisplayedScrollingColumnIndex,
                dgvInventory.FirstFreeRow
            ];
        }

        /// <summary>
        /// Copies the first four comma-separated values of the inventory setting into the Tags of
        /// the redeem buttons, in the order 50, 100, 150, 200. For example, "10,20,30,40" gives
        /// btnRedeem50 the Tag "10" and btnRedeem200 the Tag "40". With fewer than four values,
        /// indexing throws once it runs past the end, so the earlier buttons get their Tags and the
        /// later ones keep their old Tags.
        /// </summary>
        private void SetupRedeemPoints()
        {
            var values = InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                var Splitvalues = values.Split(',');
                btnRedeem50.Tag = Splitvalues[0];
                btnRedeem100.Tag = Splitvalues[1];
                btnRedeem150.Tag = Splitvalues[2];
                btnRedeem200.Tag = Splitvalues[3];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shared click handler for the redeem buttons. The button's ButtonValue is the point cost,
        /// and its Tag, set by SetupRedeemPoints, is the bill discount to apply.
        /// </summary>
        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            var thisButton = (ZenbeVia.Windows.Forms.Button)sender;

            // txtRedeem is cleared first, so declining the confirmation leaves it at "0". The bill
            // discount, label and RedeemAmt keep their earlier values in that case.
            txtRedeem.Text = "0";

            // Redemption is offered only when the previous balance covers the point cost and the
            // button has a positive discount. Otherwise every redemption field is reset to zero or
            // empty.
            if (General.Val(txtPrevOldBalance.Text) >= General.Val(thisButton.ButtonValue) && General.Val(thisButton.Tag) > 0)
            {
                // The OTP is sent to the card's mobile number and also shown in the confirmation
                // box, so the cashier can compare it with the customer's code.
                var Genotpvalue = GenerateOtp();

                new BriterelSMS().SendTextSMS(
                    txtPCardMobileNo.Text,
                    "For Redemption of " + thisButton.Text + " points. kindly give OTP to cashier: " + Genotpvalue
                );

                if (General.ShowMessageBox(
                        "For Redemption of 150 points. kindly give OTP to cashier: " + Genotpvalue + ".  do you want to continue?. ( Press cancel and check inventory settings menu --> Multi Loyality Setting to change settings)",
                        "Off line Redemption",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly,
                        false
                    ) == DialogResult.Yes)
                {
                    txtBillDiscount.Text = thisButton.Tag.ToString();
                    lblRedeemPoints.Text = "Redeem points = " + thisButton.Text;
                    txtRedeem.Text = thisButton.Text;
                    // RedeemAmt holds the points spent, not the discount. CalculateTotal then uses
                    // the new bill discount.
                    RedeemAmt = General.Val(thisButton.ButtonValue.ToString());
                    CalculateTotal();
                }
            }
            else
            {
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }
        }

        /// <summary>
        /// Produces a six-digit code from 4 cryptographically random bytes. The unsigned 32-bit
        /// value is reduced modulo 1,000,000 and zero-padded, so 4294967295 gives "967295" and 42
        /// gives "000042".
        /// </summary>
        private static string GenerateOtp()
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            var number = BitConverter.ToUInt32(bytes, 0) % 1000000;
            return number.ToString("D6");
        }

        /// <summary>
        /// Clears the privilege card fields and sets the redeem and added amounts back to "0".
        /// </summary>
        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            txtCardNo.Text = txtPCardAddress.Text = txtPCardCustomer.Text = txtPCardMobileNo.Text = "";
            txtRedeem.Text = txtAddPrvAmount.Text = "0";
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the product info popup setting, overwriting the file with a single "True" or
        /// "False" line.
        /// </summary>
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var sw = new StreamWriter("ShowProductInfoPopus.txt");
                sw.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores the product info popup checkbox from its file. A missing or unreadable file
        /// leaves the checkbox as it is.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                var ReadTxt = "";

                var sr = new StreamReader("ShowProductInfoPopus.txt");
                ReadTxt = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(ReadTxt);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Restores the default cash received checkbox from its file, then copies it to the cash
        /// received checkbox.
        /// </summary>
        private void ShowSetDefaultCashReceived()
        {
            try
            {
                var ReadTxt = "";

                var sr = new StreamReader("SetDefaultCashReceived.txt");
                ReadTxt = sr.ReadLine();
                sr.Close();
                chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(ReadTxt);
            }
            catch (Exception ex)
            {
            }

            // This copy sits outside the try, so chkCashRcvd follows the default checkbox even
            // when the file could not be read.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
        }

        /// <summary>
        /// Hides the product info panel and gives the inventory grid 100 pixels of height back.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the party filter setting that RefreshProductInfo reads, overwriting the file with
        /// "True" or "False".
        /// </summary>
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var sw = new StreamWriter("ShowSelectedPartyDetails.txt");
                sw.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores the party filter checkbox from its file. A missing or unreadable file leaves
        /// the checkbox unchanged.
        /// </summary>
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                var ReadTxt = "";

                var sr = new StreamReader("ShowSelectedPartyDetails.txt");
                ReadTxt = sr.ReadLine();
                sr.Close();
                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(ReadTxt);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the selected master IDs before opening the modal pending order list for the
        /// current party. This way, LoadMultiOrderList, which runs after the dialog closes, sees
        /// only what was set while the dialog was open.
        /// </summary>
        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "SalesTaxInvoice").ShowDialog();
            LoadMultiOrderList();
        }
    }
}
