/*
 * Runs the point-of-sale screen's discount, void, quantity-edit and item-lookup actions, all
 * working on the bill rows in dgvInventory. Voiding and quantity edits change grid cells and then
 * refresh the summary and call CalculateTotal. Some steps need authorization: a password checked
 * by a stored procedure, or the frmAuthorisations dialog, after which IsAuthorised is read. A cell
 * click sets isCellclick and fills txtBarcode and txtQty, so that a later Enter in txtQty edits
 * that row instead of looking the barcode up. The item lookup prefers the dsProducts cache filled
 * by LoadProducts over a fresh query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Brushes = System.Drawing.Brushes;
using Font = System.Drawing.Font;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using System.Web;
using System.ServiceProcess;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Panel Buttons "
        /// <summary>
        /// A password is asked for only when sales authorization is on and the discount is above
        /// the configured threshold. The box txtDiscAuthenticationPswd must also be visible; when
        /// it is hidden, this block is skipped and the discount is applied below with no check, as
        /// for any discount at or under the threshold.
        /// </summary>
        private void btnDiscPnlApply_Click(object sender, EventArgs e)
        {

            ///For Discount Authentication
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true && ZenbeVia.General.Val(txtPnlDisc.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
            {
                if (txtDiscAuthenticationPswd.Visible == true)
                {
                    if (txtDiscAuthenticationPswd.Text == "")
                    {
                        ZenbeVia.General.ShowMessageBox("Please Enter Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtDiscAuthenticationPswd.Focus();
                        return;
                    }

                    // The stored procedure gets the branch and the encrypted text returned by
                    // ZenbeVia.General.Encrypt, not the typed password.
                    object[,] parameters = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Password", ZenbeVia.General.Encrypt(txtDiscAuthenticationPswd.Text) } };
                    DataSet dsLogin = new DataSet();
                    dsLogin = ZenbeVia.DB.ExecuteQuery_SP("POS_AuthenticateDiscountAuthorizePassword", parameters);
                    // Any returned row counts as a match, and only the first row's EmployeeID is
                    // kept. Convert.ToInt32 throws if that value is not a whole number, and
                    // nothing in this method catches it.
                    if(dsLogin.Tables[0].Rows.Count > 0)
                    {
                        DiscAuthenticationEmpID = Convert.ToInt32(dsLogin.Tables[0].Rows[0]["EmployeeID"].ToString());
                        txtDiscAuthenticationPswd.Text = "";
                        SetDiscountAfterAuthentication();
                        // After an authorized discount, a balance of zero or less goes straight on
                        // to the cash-apply step. Any other balance only hides the panels and
                        // leaves the sale open.
                        if (ZenbeVia.General.Val(lblFinalBalance.Text) <= 0)
                            btnCashPnlApply_Click(null, null);
                        else
                            HideAllPanels();
                        return;
                    }else
                    {
                        ZenbeVia.General.ShowMessageBox("Wrong Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtDiscAuthenticationPswd.Focus();
                        return;
                    }


                }
            }


            // Path with no password: the discount is applied and cash apply always runs, without
            // the balance test used after a password.
            SetDiscountAfterAuthentication();
            btnCashPnlApply_Click(null, null);

            return;
        }
        /// <summary>
        /// Stops if CheckHasUnSavedTransactions reports pending work. Otherwise the voucher label
        /// goes up by one, for example "1041" to "1042", and that voucher is loaded. The increment
        /// is outside the try, so a label that is not a whole number throws here. A failure inside
        /// LoadInvTransMaster is swallowed and leaves the new number on screen.
        /// </summary>
        private void btnNextVchr_Click(object sender, EventArgs e)
        {
            #region "Nomenclature"
            //Name-btnNextVchr
            //Description-Load Next Vouchers in po_trans_master
            #endregion
            if (CheckHasUnSavedTransactions() == true)
                return;

            lblVoucherNum.Text = (Convert.ToInt64(lblVoucherNum.Text) + 1).ToString();

            try
            {
                LoadInvTransMaster(false, true, 0, "", "", "", false, "");
            }
            catch (Exception) { }

        }
        #endregion
        /// <summary>
        /// Standard Forms dispose pattern: designer components are released only when disposing is
        /// true, and base.Dispose is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region "Void"
        /// <summary>
        /// Nothing happens for an empty void barcode. Otherwise the filled rows are scanned, and
        /// only the first row whose trimmed barcode matches is changed, because each branch
        /// returns. A "DS" row with a positive quantity is deleted whole, a quantity that stays
        /// positive after removing one unit is reduced by one, and any other matching row is
        /// deleted.
        /// </summary>
        private void VoidItems()
        {
            if (txtVoidBarcode.Text != "")
            {
                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
                {
                    // IsAuthorised is cleared before the dialog, so an earlier approval cannot
                    // carry over. Only a change made while ShowDialog is open lets the void go
                    // ahead.
                    IsAuthorised = false;
                    string Msg = "Authorisation for Voiding Items " + txtVoidBarcode.Text.ToString();
                    frmAuthorisations authority = new frmAuthorisations(this, Msg, "VOID");
                    authority.ShowDialog();
                    if (IsAuthorised == false)
                        return;
                }

                if (CheckGridForItem() == true)
                {
                    bool isFound = false;
                    // One unit is removed per void. Quantity 3 becomes 2, while quantity 1 gives 1
                    // - 1 = 0, which fails the test below, so the row is deleted.
                    double Qty = 1;
                    for (int i = 0; i < dgvInventory.Rows.Count; i++)
                    {
                        // A blank serial-number cell marks the end of the filled rows, and rows
                        // after it are never searched.
                        if (dgvInventory.Rows[i].Cells["colSlNum"].FormattedValue.ToString() == "")
                            break;

                        if (dgvInventory.Rows[i].Cells["colBarcode"].Value.ToString().Trim() == txtVoidBarcode.Text.Trim())
                        {
                            isFound = true;
                            if (dgvInventory.Rows[i].Cells["colRemarks"].FormattedValue?.ToString() == "DS"
                                && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colBillQty"].Value) > 0)
                            {
                                DeleteRow(i, false);
                                HideAllPanels();
                                if (CheckGridForItem() == true)
                                {
                                    // When other items remain, the void panel stays open and
                                    // focused for the next scan, unless SetAuthorizationInVoid is
                                    // on, in which case it is hidden and sent back. When the grid
                                    // is empty, focus returns to the main barcode box.
                                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationInVoid)
                                    {
                                        pnlVoidItem.Visible = false;
                                        pnlVoidItem.SendToBack();
                                    }
                                    else
                                    {
                                        pnlVoidItem.Visible = true;
                                        txtVoidBarcode.Focus();
                                    }

                                }
                                else
                                {
                                    txtBarcode.Focus();
                                }
                                // ShowAutoSummary is switched on only around CalculateAutoSummary
                                // and then off again. The same sequence, followed by
                                // CalculateTotal, comes after every grid change in this file.
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal();
                                txtVoidBarcode.Text = "";
                                return;


                            }
                            // Both tests must hold: the current quantity is positive and remains
                            // positive after one unit is removed. For example, 0.5 gives -0.5, so
                            // that row goes to the delete branch.
                            if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colBillQty"].Value) > 0 &&
                                (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colBillQty"].Value) - Qty) > 0)
                            {
                                dgvInventory.Rows[i].Cells["colBillQty"].Value = ((ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colBillQty"].Value)) - Qty).ToString();
                                CalculateRowAmount(i);
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal();
                                txtVoidBarcode.Text = "";
                                txtVoidBarcode.Focus();
                                return;

                            }
                            else
                            {
                                DeleteRow(i, false);
                                HideAllPanels();
                                if (CheckGridForItem() == true)
                                {
                                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationInVoid)
                                    {
                                        pnlVoidItem.Visible = false;
                                        pnlVoidItem.SendToBack();
                                    }
                                    else
                                    {
                                        pnlVoidItem.Visible = true;
                                        txtVoidBarcode.Focus();
                                    }
                                }
                                else
                                {
                                    txtBarcode.Focus();
                                }
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal();
                                txtVoidBarcode.Text = "";
                                return;
                            }
                        }

                    }
                    // On no match, a beep is tried first. The "Wrong Barcode" message appears only
                    // if creating or playing the sound threw, for instance when beep.wav cannot be
                    // loaded.
                    if (isFound == false)
                    {
                        bool isPlayed = false;
                        try
                        {
                            // The path is built from the process working directory, which need not
                            // be the folder of the executable.
                            SoundPlayer the_sound_player_object = new SoundPlayer(System.Environment.CurrentDirectory.ToString() + "/beep.wav");
                            the_sound_player_object.Play();
                            isPlayed = true;
                        }
                        catch (Exception)
                        {

                        }
                        if (isPlayed == false)
                        {
                            ZenbeVia.General.ShowMessageBox("Wrong Barcode", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        txtVoidBarcode.Text = "";
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// When a gift has been claimed and GiftOnBilling is on, a false result from giftchecker
        /// blocks voiding. Otherwise the button toggles the void panel, and only while the bill has
        /// items; opening the panel hides the others and clears the void box.
        /// </summary>
        private void btnVoidItem_Click(object sender, EventArgs e)
        {
            if (GiftClaimed == true)
            {
                if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && giftchecker() == false)
                {
                    return;
                }
            }

            if (CheckGridForItem() == true)
            {
                if (pnlVoidItem.Visible == false)
                {
                    HideAllPanels();
                    pnlVoidItem.Visible = true;
                    ShowPanel(pnlVoidItem);
                    txtVoidBarcode.Text = "";
                    txtVoidBarcode.Focus();
                }
                else
                {
                    pnlVoidItem.Visible = false;
                    txtBarcode.Focus();
                }
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please Enter an Item to Void", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// RowNumber of zero means an empty bill, and as a side effect focus moves to the barcode
        /// box. An exception while reading RowNumber is swallowed and the method reports true.
        /// </summary>
        private bool CheckGridForItem()
        {
            try
            {
                if (RowNumber == 0)
                {
                    txtBarcode.Focus();
                    return false;
                }
            }
            catch (Exception) { }

            return true;
        }
        /// <summary>
        /// Suppressing the key keeps the Enter from reaching the text box. CloneData(false) runs
        /// after every Enter, whether or not a row was voided.
        /// </summary>
        private void txtVoidBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            #region "Nomenclature"
            //Name-txtVoidBarcode_KeyDown
            //Description-For voiding the Entered barcode through keyboad.            
            #endregion
            if (e.KeyCode == Keys.Return)
            {
                VoidItems();
                e.Handled = true;
                e.SuppressKeyPress = true;
                CloneData(false);
            }
        }
        #region "Cellclick"
        /// <summary>
        /// Loads the clicked row into txtBarcode, txtQty and lblProductName, and sets isCellclick
        /// so that ChangeQty edits this row. Only two kinds of row are editable: a "DS" row whose
        /// colBalStk is 0 or less, and a non-"DS" row whose colBalStk is above 0. Row-header clicks
        /// (column -1) and the delete column are ignored. An exception, for example a colBalStk
        /// value Convert.ToInt32 cannot read, clears isCellclick.
        /// </summary>
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Locking the clicked cell stops in-grid typing; quantity changes go through txtQty.
            // The barcode box is cleared first, so a rejected click leaves it empty.
            dgvInventory.CurrentCell.ReadOnly = true;
            txtBarcode.Text = "";
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name != "colDelete"
                        && dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString() != "")
                    {
                        if (GiftClaimed == true)
                        {
                            if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && giftchecker() == false)
                            {
                                return;
                            }
                        }
                        if (dgvInventory.CurrentRow.Cells["colAct"].Value?.ToString() == "DS"
                            && Convert.ToInt32(dgvInventory.CurrentRow.Cells["colBalStk"].Value) > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Discounted items can't be edited. Please bill conventionally.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            txtBarcode.Focus();
                            return;
                        }
                        if (dgvInventory.CurrentRow.Cells["colAct"].Value?.ToString() != "DS"
                            && !(Convert.ToInt32(dgvInventory.CurrentRow.Cells["colBalStk"].Value) > 0))
                        {
                            ZenbeVia.General.ShowMessageBox("Non discounted items can't be edited. Please bill with barcode.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            txtBarcode.Focus();
                            return;
                        }
                        txtBarcode.Text = dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString();
                        txtQty.Text = dgvInventory.CurrentRow.Cells["colBillQty"].Value.ToString();
                        lblProductName.Text = dgvInventory.CurrentRow.Cells["colProduct"].Value.ToString();
                        SelectedProductBatchID = dgvInventory.CurrentRow.Cells["colBatchID"].Value.ToString();
                        LoadUnitofSelectedProducts();
                        txtQty.IsTextSelected = true;
                        txtQty.Focus();
                        // The row index is kept in LastSelectedRowNumber alongside the flag.
                        isCellclick = true;
                        LastSelectedRowNumber = dgvInventory.CurrentRow.Index;
                    }
                    else
                    {
                        txtBarcode.Focus();
                        isCellclick = false;
                    }
                }
            }
            catch (Exception)
            {
                isCellclick = false;
            }
        }
        #endregion
        /// <summary>
        /// On Enter, an empty barcode box only takes focus back; otherwise ChangeQty runs.
        /// CloneData(false) follows either way, and unlike the void box the key is not suppressed.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            #region "Nomenclature"
            //Name-isCellclick,txtQty_KeyDown
            //Description-For Selecting row from dgvProduct Datagridview.To change product quantity through keyboard.
            #endregion
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcode.Text == "")
                    {
                        txtBarcode.Focus();
                    }
                    else
                    {
                        ChangeQty();
                    }
                    CloneData(false);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Works in two modes, chosen by isCellclick. In edit mode, the typed quantity is checked
        /// against the large-quantity prompt, the expiry marker, the per-product limit and the
        /// stock authorization before it is written to the current row. Without a cell click, the
        /// barcode is passed to LoadProductDetailsByAutoBarcode instead. Any exception is
        /// swallowed, leaving whatever was already changed.
        /// </summary>
        private void ChangeQty()
        {
            try
            {
                if (txtBarcode.Text != "")
                {
                    if (isCellclick == true)
                    {
                        // The prompt shows only above 999: 1000 asks, 999 does not. Answering No
                        // leaves the row and boxes unchanged.
                        if (ZenbeVia.General.Val(txtQty.Text) > 999)
                        {
                            if (ZenbeVia.General.ShowMessageBox("Do you want to change the quantity?", "Continuation?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // A row whose formatted colExpiry text equals "Expiry_D" cannot be
                        // changed, and the quantity box resets to 1.
                        if (dgvInventory.CurrentRow.Cells["colExpiry"].FormattedValue.ToString() == "Expiry_D")
                        {
                            ZenbeVia.General.ShowMessageBox("Expired Product", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            txtQty.Text = "1";
                            txtBarcode.Focus();
                            return;
                        }

                        // The new txtQty value is placed in the row only for the limit check, and
                        // the old value is put back before the edited quantity is written.
                        object OldBillQty = dgvInventory.CurrentRow.Cells["colBillQty"].Value;
                        dgvInventory.CurrentRow.Cells["colBillQty"].Value = txtQty.Text;
                        bool IsWithinLimit = ProductQtyLimitinSales();
                        dgvInventory.CurrentRow.Cells["colBillQty"].Value = OldBillQty;
                        if (IsWithinLimit == false)
                        {
                            return;
                        }

                        if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true && Convert.ToDouble(txtQty.Text) > Convert.ToDouble(dgvInventory.CurrentRow.Cells["colBalStk"].Value?.ToString()))
                        {
                            IsAuthorised = false;
                            string Msg = "Authorisation for Billing Quantity More than available stock : " + dgvInventory.CurrentRow.Cells["colBalStk"].Value?.ToString();
                            frmAuthorisations authority = new frmAuthorisations(this, Msg, "STOCK");
                            authority.ShowDialog();
                            if (IsAuthorised == false)
                                return;
                        }

                        dgvInventory.ShowAutoSummary = true;
                        // CalculateRowAmount is given -1 here, while VoidItems passes the row
                        // index.
                        dgvInventory.CurrentRow.Cells["colBillQty"].Value = txtQty.Text;
                        CalculateRowAmount(-1);
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        // The editor is reset for the next scan: the flag is cleared, the barcode
                        // emptied and the quantity set back to 1.
                        isCellclick = false;
                        txtBarcode.Text = "";
                        txtQty.Text = "1";
                        txtBarcode.Focus();
                        // Promotions run after totals are recomputed. The slab offer uses whatever
                        // row is current after SCHEMEANDPROMOTIONS has run.
                        SCHEMEANDPROMOTIONS();
                        if (ZenbeVia.Settings.InventorySettings.EnableQtySlabOffer == true)
                        {
                            QtySlabOffer(dgvInventory.CurrentRow.Index, false);
                        }
                    }
                    else
                    {
                        LoadProductDetailsByAutoBarcode(false, false);
                        txtQty.Text = "1";
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }
                }
            }
            catch (Exception) { }
        }
        #region "Item Lookup"
        /// <summary>
        /// Returns true at once when the limit setting is off. Otherwise, for each filled row, the
        /// limit for that row's product is fetched and every row of the same product is checked;
        /// products with no returned row are not limited. Example with a limit of 5 and lines of 3
        /// and 4: neither line alone exceeds 5, but the total of 7 does, so the check fails. An
        /// exception shows its message and returns true, letting the quantity through.
        /// </summary>
        private bool ProductQtyLimitinSales()
        {
            double ConfigQty;
            double Qty;
            double TotalQtyOfProduct;
            if (ZenbeVia.Settings.InventorySettings.SetProductQtyLimitinSales == false)
                return true;
            try
            {
                ConfigQty = 0;
                Qty = 0;
                TotalQtyOfProduct = 0;
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    TotalQtyOfProduct = 0;
                    if (dgvInventory.Rows[i].Cells["colSlNum"].FormattedValue.ToString() == "")
                        break;
                    // Qty holds the row's colProductid value, and that value is sent as @productID
                    // and matched against the other rows below.
                    Qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colProductid"].Value.ToString());
                    object[,] parameters = {
                                        {"@BranchID",ZenbeVia.General.BRANCHID},
                                        {"@productID",Qty},
                                    };
                    DataSet ds = new DataSet();

                    ds = ZenbeVia.DB.ExecuteQuery_SP("POS_CountProductQtyLimitinSales", parameters);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ConfigQty = ZenbeVia.General.Val(ds.Tables[0].Rows[0][0].ToString());

                        for (int j = 0; j < dgvInventory.Rows.Count; j++)
                        {
                            if (dgvInventory.Rows[j].Cells["colSlNum"].FormattedValue.ToString() == "")
                                break;
                            if (Qty == ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["colProductid"].FormattedValue.ToString()))
                            {
                                if (ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["colBillQty"].FormattedValue.ToString()) > ConfigQty)
                                {
                                    ZenbeVia.General.ShowMessageBox("Qty limited per item. Kindly configure for unlimited number of items.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return false;
                                }
                                // This test uses the total of the earlier matching lines only; the
                                // current line is added after it. The final test after the loop
                                // covers the full total.
                                if (TotalQtyOfProduct > ConfigQty)
                                {
                                    ZenbeVia.General.ShowMessageBox("Qty limited per item. Kindly configure for unlimited number of items.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return false;
                                }
                                TotalQtyOfProduct = TotalQtyOfProduct + ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["colBillQty"].FormattedValue.ToString());
                            }
                        }
                        // The final test uses >, so a total exactly equal to the limit is
                        // allowed. With a limit of 5, lines of 2 and 3 make a total of 5, and the
                        // bill passes here.
                        if (TotalQtyOfProduct > ConfigQty)
                        {
                            ZenbeVia.General.ShowMessageBox("Qty limited per item. Kindly configure for unlimited number of items.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                   
                }
                return true;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return true;
        }
        #endregion
        #region "Item Lookup"
        /// <summary>
        /// Toggles the lookup panel. Opening it hides the other panels and loads the list; closing
        /// it also hides the character keyboard panel.
        /// </summary>
        private void btnItemlookup_Click(object sender, EventArgs e)
        {
            if (pnlNonBarcodeItem.Visible == false)
            {
                HideAllPanels();
                pnlNonBarcodeItem.Visible = true;
                ShowPanel(pnlNonBarcodeItem);
                loadNonBarCodeItems();
            }
            else
            {
                pnlNonBarcodeItem.Visible = false;
                pnlChrKeyBoard.Visible = false;
            }
        }
        private void loadNonBarCodeItems()
        {
            System.Data.DataSet dsNonBarCodeitme = new System.Data.DataSet();
            bool IsChecked = false;
            object[,] gParameters = {
                                    {"@brancid",ZenbeVia.General.BRANCHID},
                                    {"@Ischecked",IsChecked},
                                       };
            try
            {
                if (dsProducts.Tables.Count > 0)
                {
                    dsNonBarCodeitme = dsProducts;
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.ListBarcodeItemsInItemLookup)
                    {
                        dsNonBarCodeitme = ZenbeVia.DB.ExecuteQuery_SP("POS_loadNonBarCodeItems", gParameters);
                    }
                    else
                    {
                        dsNonBarCodeitme = ZenbeVia.DB.ExecuteQuery_SP("POS_loadNonBarCodeItemsWithNoBarcode", gParameters);
                    }
                }
                if (dsNonBarCodeitme.Tables[0].Rows.Count > 0)
                {
                    dgvNonBarCodeItem.DataSource = dsNonBarCodeitme.Tables[0];
                    dgvNonBarCodeItem.Focus();
                    // The first cell becomes current, but focus ends in the search box.
                    dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
                    dtNBCitems = dsNonBarCodeitme.Tables[0];
                    txtNonBCodeItemSearch.Focus();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Fills the dsProducts cache read by loadNonBarCodeItems, but only when the first table
        /// has rows. An empty result or an exception keeps the previous cache.
        /// </summary>
        private void LoadProducts()
        {
            System.Data.DataSet dsNonBarCodeitme = new System.Data.DataSet();
            object[,] parameters = {
                                    {"@BranchID",ZenbeVia.General.BRANCHID}
                                   
                                };
            try
            {
                dsNonBarCodeitme = ZenbeVia.DB.ExecuteQuery_SP("POS_LoadProductsForbilling", parameters);
                if (dsNonBarCodeitme.Tables[0].Rows.Count > 0)
                {
                    dsProducts = dsNonBarCodeitme;
                }
            }
            catch (Exception) { }
        }
        #endregion

    }
}
