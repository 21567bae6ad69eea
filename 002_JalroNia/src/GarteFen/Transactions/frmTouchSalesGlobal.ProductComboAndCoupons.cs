/*
 * Drives the touch sales screen's keyboard product lookup, short codes that open other screens,
 * the loyalty card and coupon panels, and two on-disk view preferences. Product entry moves
 * through txtCode2, txtProduct, dgvProductList and the quantity and rate boxes, each of which
 * clears IsCodeExists before calling LoadProductsFromCode and then reads that flag to choose the
 * next focus. Card and coupon handlers fill text boxes from PrivilageCard datasets and keep the
 * matched record in PrivlageCardID or CouponID. Their update and cancel buttons then call
 * CalcuclateBal, CalculateTotal and ShowPaymentPanel to refresh the payment figures. The in-search
 * and large-view checkbox states are written to text files in the working directory and read back,
 * with any failure ignored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalroNia;
using CydaVo;
using CydaVo.Masters;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal
    {
        /// <summary>
        /// On Enter, opens the screen chosen by the typed short code, and a code with no matching
        /// case does nothing. The bank and cheque screens need the show right for
        /// FrmAccTransactionBank, and production needs both the installed addon and the add right.
        /// </summary>
        private void txtShortCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Short codes are matched after upper-casing, so each label is written in capitals.
                switch (txtShortCode.Text.ToUpper())
                {
                    case "CD":
                        {

                            // A new instance is created here only to supply its Name. It is shown
                            // only when ActivateIfOpened returns false for that Name.
                            ZenbeVia.InvoiceDesigner thefrmInvoiceDesigner = new ZenbeVia.InvoiceDesigner();
                            if (!ActivateIfOpened(thefrmInvoiceDesigner.Name, ""))
                            {
                                thefrmInvoiceDesigner.Show();
                            }
                            break;
                        }

                    // Both spellings open the barcode print screen. The "BP" passed later to the
                    // bank form is a constructor argument, not this short code.
                    case "BP":
                    case "BPRINT":
                        {

                            JalroNia.General.frmBarcodePrint thefrmInvoiceDesigner = new JalroNia.General.frmBarcodePrint();
                            if (!ActivateIfOpened(thefrmInvoiceDesigner.Name, ""))
                            {
                                thefrmInvoiceDesigner.Show();
                            }
                            break;
                        }

                    case "BANKPAYMENT":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("FrmAccTransactionBank".ToString()))
                            {
                                // The three bank cases differ only in their constructor arguments
                                // and share the same right check. Each sets this form as Owner and
                                // skips the ActivateIfOpened check, so repeated codes open further
                                // windows.
                                JalroNia.Accounts.Transactions.FrmAccTransactionBank theForm = new JalroNia.Accounts.Transactions.FrmAccTransactionBank("BP", "", "", "Bank Payment", "ActBankPaymentEntry", "952");
                                theForm.Owner = this;
                                theForm.Show();
                            }
                            break;
                        }
                    case "BANKRECEIPT":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("FrmAccTransactionBank".ToString()))
                            {
                                JalroNia.Accounts.Transactions.FrmAccTransactionBank theForm = new JalroNia.Accounts.Transactions.FrmAccTransactionBank("BR", "", "", "Bank Receipt", "ActBankReceiptEntry", "953");
                                theForm.Owner = this;
                                theForm.Show();
                            }
                            break;
                        }

                    case "CQP":
                        {
                            if (ZenbeVia.UserRights.HasShowRight("FrmAccTransactionBank".ToString()))
                            {
                                JalroNia.Accounts.Transactions.FrmAccTransactionBank theForm = new JalroNia.Accounts.Transactions.FrmAccTransactionBank("CP", "", "", "Cheque Payment", "ActChequePaymentEntry", "954");
                                theForm.Owner = this;
                                theForm.Show();
                            }
                            break;
                        }

                    case "PRD":
                        {
                            JalroNia.General.Addons IsAddonInstalled = new JalroNia.General.Addons();
                            // The addon check comes first, so the right is checked only when the
                            // addon is installed.
                            if (IsAddonInstalled.IsAddonInstalled("PRODUCTION"))
                            {
                                if (ZenbeVia.UserRights.HasAddRight("frmProduction".ToString()))
                                {
                                    JalroNia.Production.frmProduction frmProduction = new JalroNia.Production.frmProduction();
                                    frmProduction.Show();
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Empties the code, description, rate, quantity and product-name boxes and returns the
        /// cursor to the code box for the next scan.
        /// </summary>
        private void btnClearSearch2_Click(object sender, EventArgs e)
        {
            txtDescription2.Text = "";
            txtCode2.Text = txtRate2.Text = txtQty2.Text = txtProduct.Text = "";
            txtCode2.Focus();
        }

        private void txtCode2_KeyDown(object sender, KeyEventArgs e)
        {
            // Requires a non-blank code. Blank input falls to the branch below, which sends focus
            // to the product-name box instead.
            if (e.KeyCode.Equals(Keys.Return) && (txtCode2.Text.Trim().Length > 0))
            {
                string Barcode = txtCode2.Text;
                // Both flags are reset so that what LoadProductsFromCode sets reflects only this
                // lookup and not an earlier one.
                IsCodeExists = false;
                ItemAddedUpdate = false;


                // The lookups in this file pass true as the second argument, while the quantity
                // and rate handlers pass false. An empty third argument means the code box is
                // used, not typed product text.
                LoadProductsFromCode(false, true, "");

                if (IsCodeExists)
                {
                    ShowDescription();
                    txtQty2.Focus();
                    dgvProductList.Visible = false;
                }
                else
                {

                    // When the code is not found, the cursor goes to the product-name box so the
                    // item can be searched by name.
                    txtProduct.Focus();

                }

                // Checked after the found and not-found branches, so a completed add sends focus
                // back to the code box and overrides the quantity focus.
                if (ItemAddedUpdate)
                {
                    txtCode2.Focus();
                }
            }

            else if (e.KeyCode.Equals(Keys.Return) && (txtCode2.Text.Trim().Length == 0))
            {
                txtProduct.Focus();
            }
        }

        private void txtQty2_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only when a code is present and the rate parses above zero through Val. A rate
            // of "0" or an empty rate does nothing.
            if (e.KeyCode.Equals(Keys.Return) && (txtCode2.Text.Trim().Length > 0) && (ZenbeVia.General.Val(txtRate2.Text) > 0))
            {

                LoadProductsFromCode(false, false, "");
            }
        }

        private void txtQty2_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void cbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the code-box path, the typed product text is passed as the third argument. A
            // match moves to quantity without calling ShowDescription.
            if (e.KeyCode.Equals(Keys.Return) && (txtProduct.Text.Trim().Length > 0))
            {
                string Barcode = txtProduct.Text;
                IsCodeExists = false;
                LoadProductsFromCode(false, true, txtProduct.Text);
                if (IsCodeExists)
                {
                    txtQty2.Focus();
                }


            }
        }

        private void txtDescription2_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the typed description into the shared search box.
            txtSearchProducts.Text = txtDescription2.Text;
        }

        private void txtDescription2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Focus is put back on the description box after the refresh so typing can
                // continue.
                RefreshProductsView();
                txtDescription2.Focus();

            }
        }

        private void txtRate2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return) && (txtCode2.Text.Trim().Length > 0) && (ZenbeVia.General.Val(txtRate2.Text) > 0))
            {

                LoadProductsFromCode(false, false, "");
            }
        }

        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow enters the result grid only while it is shown. Otherwise the key is left
            // to the text box.
            if (e.KeyCode.Equals(Keys.Down))
            {
                if (dgvProductList.Visible)
                {
                    dgvProductList.Focus();
                }
            }
            else if (e.KeyCode.Equals(Keys.Return))
            {
                if (dgvProductList.Visible)
                {
                    int i = 0;
                    // Requires a selected row, whose Code cell is copied into txtCode2 so the
                    // normal code lookup runs.
                    if (dgvProductList.SelectedRows.Count > 0 && dgvProductList.SelectedRows[0].Index > -1)
                    {
                        i = dgvProductList.SelectedRows[0].Index;
                        txtCode2.Text = dgvProductList.Rows[i].Cells["Code"].Value.ToString();
                        IsCodeExists = false;
                        LoadProductsFromCode(false, true, "");
                        if (IsCodeExists)
                        {
                            dgvProductList.Visible = false;
                            txtQty2.Focus();
                            ShowDescription();
                            // Handled is set only when the product is found, so a failed lookup
                            // leaves the Enter key to default handling.
                            e.Handled = true;
                        }
                    }
                }
            }

        }

        private void dgvProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (dgvProductList.Rows.Count > 0)
                {
                    long pId = 0;
                    string Barcode = "";
                    if (dgvProductList.Rows.Count > 0)
                    {
                        // The grid path reads the BarCodes column of the current row, whereas the
                        // product-name box path reads the Code column of the selected row.
                        Barcode = dgvProductList.CurrentRow.Cells["BarCodes"].Value.ToString();

                        txtCode2.Text = Barcode;
                        IsCodeExists = false;
                        LoadProductsFromCode(false, true, "");
                        if (IsCodeExists)
                        {
                            ShowDescription();
                            txtQty2.Focus();
                            dgvProductList.Visible = false;
                        }
                    }
                }
            }
            else if (e.KeyCode.Equals(Keys.Back))
            {
                txtProduct.Focus();
                if (txtProduct.Text.Length > 0)
                    txtProduct.Text = txtProduct.Text.Substring(0, txtProduct.Text.Length - 1);
                txtProduct.SelectionStart = txtProduct.Text.Length;
            }
        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnTakeAwayList_Click(object sender, EventArgs e)
        {
            // LoadMe fills the order number and remarks boxes through ref parameters. A non-empty
            // order number is then loaded with null sender and args.
            new frmTakeAwaySettlement().LoadMe(ref txtOrderNo, ref txtRemarks);
            if (txtOrderNo.Text != "")
                btnLoadOrder_Click(null, null);
            txtPCode.Focus();
        }

        private void txtBillNum_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the description box jumps to the change-price button.
            if (e.KeyCode == Keys.Enter) btnChangePrice.Focus();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Persists the checkbox as "True" or "False" to InSearch.txt, a relative path, so the file
        /// lands in the process working directory. Write errors are swallowed and the checkbox
        /// keeps its new state.
        /// </summary>
        private void chkInsearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("InSearch.txt");
                sw.WriteLine(chkInsearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads the first line of InSearch.txt back into the checkbox. An empty file gives a null
        /// line, which Convert.ToBoolean turns into false. A missing file or text other than True
        /// or False (in any case) throws and leaves the checkbox unchanged.
        /// </summary>
        private void ShowInsearch()
        {
            try
            {
                string line = "";
                StreamReader sr = new StreamReader("InSearch.txt");
                line = sr.ReadLine();
                sr.Close();
                chkInsearch.Checked = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }
        }

        private void cbBankAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtRedeemPoints_KeyUp(object sender, KeyEventArgs e)
        {
            // Redeemed points map one to one to the redeem amount text.
            txtRedeeemAmt.Text = txtRedeemPoints.Text;

            // Net points = old + added − redeemed. For example, 100 + 5 − 20 gives 85.
            txtNetPrevPoints.Text = (ZenbeVia.General.Val(txtOldPrevPoints.Text) + ZenbeVia.General.Val(txtAddPrevPoints.Text) - ZenbeVia.General.Val(txtRedeemPoints.Text)).ToString(ZenbeVia.General.GetNumericFormat());

        }


        /// <summary>
        /// Does nothing while no card is chosen. Row 0 is read without a count check, so
        /// PrivlageCardID must match an existing record.
        /// </summary>
        private void LoadPrevilageCardDetails()
        {
            DataSet ds = new DataSet();
            if (PrivlageCardID == 0) return;
            ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivlageCardID);


            txtPrevCardNumber.Text = ds.Tables[0].Rows[0]["PrivilegeCardNo"].ToString();
            txtPrevCardHolderName.Text = ds.Tables[0].Rows[0]["HolderName"].ToString();
            // Old points are rebuilt from the stored balance by undoing this sale's added and
            // redeemed points. For example, stored 85 with 5 added and 20 redeemed gives 100, and
            // the line below gives net 85 again.
            txtOldPrevPoints.Text = (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Points"].ToString()) - ZenbeVia.General.Val(txtAddPrevPoints.Text) + ZenbeVia.General.Val(txtRedeemPoints.Text)).ToString(ZenbeVia.General.GetNumericFormat());
            txtNetPrevPoints.Text = (ZenbeVia.General.Val(txtOldPrevPoints.Text) + ZenbeVia.General.Val(txtAddPrevPoints.Text) - ZenbeVia.General.Val(txtRedeemPoints.Text)).ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Uses the same LoadPrivilegeCardByID call as privilege cards, with CouponID, and reads
        /// the CouponCardNo and PointsBal columns instead.
        /// </summary>
        private void LoadCouponDetails()
        {
            DataSet ds = new DataSet();
            if (CouponID == 0) return;
            ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(CouponID);


            txtCouponNumber.Text = ds.Tables[0].Rows[0]["CouponCardNo"].ToString();
            txtCouponHolderName.Text = ds.Tables[0].Rows[0]["HolderName"].ToString();
            txtCouponBalance.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["PointsBal"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

        }

        /// <summary>
        /// Looks the card up by number and keeps only rows whose PrivilegeCardNo is non-blank, so
        /// coupon-only rows are dropped. With no match, nothing changes and PrivlageCardID keeps
        /// its previous value. Every exception is swallowed.
        /// </summary>
        private void btnShowPrevCardDetails_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtPrevCardNumber.Text);
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "PrivilegeCardNo <> '' ";
                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {

                    // Prefixing "0" makes an empty ID parse as 0, while "12" becomes "012", which
                    // is 12.
                    PrivlageCardID = Convert.ToInt32("0" + dt.Rows[0]["ID"]?.ToString());
                    txtPrevCardHolderName.Text = dt.Rows[0]["HolderName"].ToString();
                    txtOldPrevPoints.Text = dt.Rows[0]["Points"].ToString();
                    txtAddPrevPoints.Text = (Convert.ToDouble(lblPaymentNet.Text) *
                        ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)
                        .ToString(ZenbeVia.General.GetNumericFormat());

                    txtNetPrevPoints.Text = (ZenbeVia.General.Val(txtOldPrevPoints.Text) + ZenbeVia.General.Val(txtAddPrevPoints.Text) - ZenbeVia.General.Val(txtRedeemPoints.Text)).ToString(ZenbeVia.General.GetNumericFormat());

                }

            }
            catch (Exception ex)
            {

            }
        }

        private void txtPrevCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup as the details button.
            if (e.KeyCode == Keys.Enter)
            {
                btnShowPrevCardDetails_Click(null, null);
            }
        }

        /// <summary>
        /// Finds a coupon by number among rows with a non-blank CouponCardNo, then rejects it if it
        /// already appears on an invoice. The holder and balance are filled only for an unused
        /// coupon.
        /// </summary>
        private void btnShowCouponDetails_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCouponNumber.Text);
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "CouponCardNo <> '' ";
                DataTable dt = new DataTable();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    DataSet ds1 = new DataSet();
                    ds1 = new CydaVo.Masters.PrivilageCard().SelectCouponDetailsForChecking(txtCouponNumber.Text);
                    // Any row means the coupon is already sold. The invoice number and date are
                    // shown, CouponID is cleared, and the method returns before the holder and
                    // balance are filled.
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Coupon already sold in invoice: " + ds1.Tables[0].Rows[0]["InvoiceNo"].ToString() + " of Dt: " + ds1.Tables[0].Rows[0]["InvoiceDate"].ToString(), "");
                        CouponID = 0;
                        return;
                    }

                    CouponID = Convert.ToInt32("0" + dt.Rows[0]["ID"]?.ToString());
                    txtCouponHolderName.Text = dt.Rows[0]["HolderName"].ToString();
                    txtCouponBalance.Text = ZenbeVia.General.Val(dt.Rows[0]["PointsBal"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());


                }

            }
            catch (Exception ex)
            {

            }
        }

        private void txtCouponNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnShowCouponDetails_Click(null, null);
            }
        }

        private void btnCouponAmontUpdate_Click(object sender, EventArgs e)
        {
            // Applies only with a chosen coupon and a balance above zero. The entire balance
            // becomes the coupon amount in both the summary and payment boxes.
            if ((CouponID > 0) && (Convert.ToDouble("" + txtCouponBalance.Text) > 0))
            {
                txtCouponAmount.Text = txtPaymentCouponAmount.Text = ZenbeVia.General.Val(txtCouponBalance.Text).ToString(ZenbeVia.General.GetNumericFormat());
                pnlPrevilageCard.Visible = false;
                // Totals are recalculated and the payment panel shown before the balance is
                // recomputed. The cancel handlers call CalcuclateBal first.
                CalculateTotal();
                ShowPaymentPanel();
                CalcuclateBal();

            }

        }

        /// <summary>
        /// Zeroes every coupon amount, clears the number and holder, and drops CouponID so later
        /// totals exclude the coupon.
        /// </summary>
        private void btnCouponAmountCancel_Click(object sender, EventArgs e)
        {
            txtCouponBalance.Text = txtPaymentCouponAmount.Text = "0";
            txtCouponAmount.Text = "0";
            txtCouponNumber.Text = txtCouponHolderName.Text = "";
            CouponID = 0;
            CalcuclateBal();
            pnlPrevilageCard.Visible = false;
            CalculateTotal();

            ShowPaymentPanel();
        }


        private void txtRedeemPoints_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets all privilege point fields and PrivlageCardID to zero or blank, then recomputes
        /// and returns to the payment panel.
        /// </summary>
        private void btnPrevilageCancel_Click(object sender, EventArgs e)
        {

            txtRedeemPoints.Text = txtNetPrevPoints.Text = "0";
            txtAddPrevPoints.Text = "0";
            txtOldPrevPoints.Text = "0";
            txtPrevCardNumber.Text = txtPrevCardHolderName.Text = "";
            PrivlageCardID = 0;
            CalcuclateBal();
            pnlPrevilageCard.Visible = false;
            CalculateTotal();
            ShowPaymentPanel();
        }

        private void btnPrevilageUpdate_Click(object sender, EventArgs e)
        {
            // Needs a chosen card. The redeem amount takes the redeemed points formatted as money,
            // one point per unit.
            if (PrivlageCardID > 0)
            {
                txtRedeeemAmt.Text = ZenbeVia.General.Val(txtRedeemPoints.Text).ToString(ZenbeVia.General.GetNumericFormat());
                pnlPrevilageCard.Visible = false;
                CalcuclateBal();
                CalculateTotal();
                ShowPaymentPanel();
            }

        }

        private void btnPrivilage_CouponsSummary_Click(object sender, EventArgs e)
        {
            // Returns from the card and coupon summary to the payment panel.
            ShowPaymentPanel();
        }

        private void cbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive. For CASH or CHEQUE with the payment
            // panel open, the net amount is copied into txtPaymentDisc. Other types set it to "0"
            // only when the net is zero, and CalcuclateBal runs on every path except CASH or
            // CHEQUE with the panel hidden.
            if (cbPayType.Text == "CASH" || cbPayType.Text == "CHEQUE")
            {
                if (pnlPayment.Visible)
                {
                    txtPaymentDisc.Text = lblPaymentNet.Text;
                    CalcuclateBal();
                }
            }
            else
            {
                if (ZenbeVia.General.Val(lblPaymentNet.Text) == 0)
                {
                    txtPaymentDisc.Text = "0";
                }
                CalcuclateBal();

            }
        }

        private void ChkLargeView_CheckedChanged(object sender, EventArgs e)
        {
            // The preference is saved before switching the full-screen layout.
            SetLargeViewSettings();
            ShowFullScreenMode(chkLargeView.Checked);

            // The change-image option appears only for user type "NRAW" and only in large view.
            // Other users also have it unchecked.
            if (ZenbeVia.General.USERTYPECODE == "NRAW")
            {
                chkChangeImage.Visible = chkLargeView.Checked;
            }
            else
            {
                chkChangeImage.Visible = false;
                chkChangeImage.Checked = false;
            }
        }

        /// <summary>
        /// Same persistence pattern as the in-search setting, using LargeView.txt in the working
        /// directory, with errors swallowed.
        /// </summary>
        private void SetLargeViewSettings()
        {
            try
            {
                StreamWriter sw = new StreamWriter("LargeView.txt");
                sw.WriteLine(chkLargeView.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A missing file or unparsable line leaves the checkbox unchanged, and an empty file sets
        /// it false.
        /// </summary>
        private void LoadLargeViewSettings()
        {
            try
            {
                string line = "";
                StreamReader sr = new StreamReader("LargeView.txt");
                line = sr.ReadLine();
                sr.Close();
                chkLargeView.Checked = Convert.ToBoolean(line);

            }
            catch (Exception ex)
            {

            }
        }

        private void chkGuest_CheckedChanged(object sender, EventArgs e)
        {
            // The party picker is enabled only while the guest box is ticked.
            cbParty.Enabled = chkGuest.Checked;
        }

        private void pnlItem_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtLargeViewSearch_TextChanged(object sender, EventArgs e)
        {
            // Copies the large-view search text into the shared search box and keeps the cursor in
            // the large-view box.
            txtSearchProducts.Text = txtLargeViewSearch.Text;
            txtLargeViewSearch.Focus();

        }

        private void txtSearchDescription2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors while refreshing the description list are swallowed so typing is not
                // interrupted.
                ShowDescription2();

            }
            catch (Exception ex)
            {

            }
        }

        private void dgvDescription2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any cell click toggles the Select cell of the current row, whichever column was
                // clicked. A null value counts as false.
                DataGridViewCheckBoxCell cbCell = (dgvDescription2.CurrentRow.Cells["Select"] as DataGridViewCheckBoxCell);
                if (cbCell.Value == null) cbCell.Value = false;
                switch (cbCell.Value.ToString())
                {
                    case "False":
                        cbCell.Value = true;
                        break;
                    case "True":
                        cbCell.Value = false;
                        break;
                }

                string Str = "";
                // Joins the formatted Description of every ticked row with ", ", keeping the
                // trailing separator. For example, ticked rows A and C give "A, C, ".
                for (int i = 0; i < dgvDescription2.Rows.Count; i++)
                {
                    if (System.Convert.ToBoolean(dgvDescription2.Rows[i].Cells["Select"].Value))
                    {
                        Str += dgvDescription2.Rows[i].Cells["Description"].FormattedValue.ToString() + ", ";
                    }
                }
                // With nothing ticked, the existing description is kept rather than cleared.
                if (Str == "") Str = txtDescription.Text;
                txtDescription.Text = Str;

            }
            catch (Exception ex)
            {

            }
        }

        private void dgvDescription2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }

}
