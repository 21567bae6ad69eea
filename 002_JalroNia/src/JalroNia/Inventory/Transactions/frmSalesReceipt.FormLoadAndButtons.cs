/*
 * Drives a touch-style sales receipt screen. It loads the transaction date's sale and return
 * vouchers for the current branch and shows each one as a coloured button in pnlReturn. Clicking a
 * button adds that voucher to dgvSelectedVouchers or removes it, then re-sums the summary boxes
 * and highlights matching rows in both sales grids. A button's BackColor is also its selection
 * state, so getColorByBranchID, GetSelectedColor, GetDeselectedColor and IsSelectedColor must keep
 * the same colour pairs. Saving commits or rolls back the shared database transaction, then may
 * print and refresh, and printing switches the global branch ID once per voucher.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {



        
        /// <summary>
        /// Joins every SalesMasterID of the first table as "id, " pieces, so IDs 12 and 15 give
        /// "12, 15, " with a trailing separator, and an empty table gives "". The result is used
        /// only as a fingerprint to spot a changed voucher list.
        /// </summary>
        string GetIdString(DataSet ds)
        {

            string strGetIds = "";                            

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                strGetIds = strGetIds + ds.Tables[0].Rows[i]["SalesMasterID"].ToString() + ", ";
            }

            return strGetIds;
        }

        /// <summary>
        /// Maps branch 1 to LightBlue, 2 to Wheat, 3 to Plum, 4 to LightGreen and any other ID to
        /// LightGray. These are the unselected shades that GetSelectedColor and GetDeselectedColor
        /// convert to and from.
        /// </summary>
        System.Drawing.Color getColorByBranchID(int BranchID)
        {
            System.Drawing.Color BackColor = System.Drawing.Color.LightGray;
            if (BranchID == 1)
                BackColor = System.Drawing.Color.LightBlue;
            else if (BranchID == 2)
                BackColor = System.Drawing.Color.Wheat;
            else if (BranchID == 3)
                BackColor = System.Drawing.Color.Plum;
            else if (BranchID == 4)
                BackColor = System.Drawing.Color.LightGreen;
            return BackColor;          
            
            

        }

        /// <summary>
        /// Rebuilds the voucher buttons for the transaction date and branch. Every exception is
        /// swallowed, so a failed query leaves the panel as it was.
        /// </summary>
        void refreshReturnItems()
        {
            try
            {
                // ActiveButton serves as the "previous button" during layout, so it must start
                // empty; after the loop it points at the last button created.
                ActiveButton = null;
                DataSet ds = new DataSet();
                object[,] values;
                DateTime transDate = dtpTransactionDate.Value.Date;
                values = new object[,] { { "@TransactionDate", transDate }, 
                                       {"@BranchID",ZenbeVia.General.BRANCHID}};
              

                ds = ZenbeVia.DB.ExecuteQuery_SP("proc_ReturnVouchers", values);

                if (ds.Tables[0].Rows.Count > 0)
                {

                    TempReturnIDs = GetIdString(ds);
                    // The panel is rebuilt only when the ID fingerprint differs or the button
                    // count no longer matches the row count; otherwise the existing buttons and
                    // their selected colours are kept.
                    if (CurrentReturnIDs != TempReturnIDs || ds.Tables[0].Rows.Count != pnlReturn.Controls.Count)
                    {
                        // Clearing drops every old button, and with it any selected colour, before
                        // the new list is drawn.
                        pnlReturn.Controls.Clear();
                        CurrentReturnIDs = TempReturnIDs;

                        double temp = 0;


                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button btn = new ZenbeVia.Windows.Forms.Button();
                            // GrandTotal is converted from its string form to double and shown
                            // with "f", so 250 appears as "250.00" on the second line of the
                            // button text.
                            temp = Convert.ToDouble(ds.Tables[0].Rows[i]["GrandTotal"].ToString());

                            pnlReturn.Controls.Add((Control)btn);
                            // The first text line is the sales number; loadVoucherToGridView
                            // splits on NewLine and matches that first piece against the grid when
                            // deselecting.
                            btn.Text = ds.Tables[0].Rows[i]["SalesNumber"].ToString() + Environment.NewLine + temp.ToString("f");
                            btn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
                            // Tag holds the master ID and ButtonValue holds the voucher type;
                            // loadVoucherToGridView passes both to proc_ReturnVouchers_GetVoucher.
                            btn.Tag = ds.Tables[0].Rows[i]["SalesMasterID"].ToString();
                            btn.ButtonValue = ds.Tables[0].Rows[i]["VoucherType"].ToString();                        
                            btn.Width = BtnWidth;
                            btn.Height = BtnHeight;
                            btn.FlatStyle = FlatStyle.Standard;
                            // The starting colour shows the branch and also marks the button as
                            // unselected, because IsSelectedColor recognises only the darker
                            // shades.
                            btn.BackColor = getColorByBranchID(Convert.ToInt32(ds.Tables[0].Rows[i]["BranchID"].ToString()));

                            // Buttons flow left to right from the panel's Left and Top plus
                            // BtnGap. A button goes right of the previous one while
                            // ActiveButton.Right + BtnWidth + BtnGap stays below pnlReturn.Right,
                            // otherwise it starts a new row. With BtnWidth 100, BtnGap 5, a
                            // previous Right of 420 and a panel Right of 500, 420 + 105 = 525 is
                            // not below 500, so the button wraps.
                            if (i == 0)
                            {
                                btn.Left = pnlReturn.Left + BtnGap;
                                btn.Top = pnlReturn.Top + BtnGap;
                            }
                            else
                            {
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlReturn.Right)
                                {
                                    btn.Top = ActiveButton.Top;
                                    btn.Left = ActiveButton.Right + BtnGap;

                                }
                                else
                                {
                                    btn.Top = ActiveButton.Bottom + BtnGap;
                                    btn.Left = pnlReturn.Left + BtnGap;
                                }
                            }
                            btn.Visible = true;
                            ActiveButton = btn;
                            // Every button shares this handler, which reads the sender to find the
                            // clicked voucher.
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                    }
                }
                else
                {
                    // With no vouchers, both fingerprints are reset so the next non-empty result
                    // always triggers a rebuild.
                    TempReturnIDs = "";
                    CurrentReturnIDs = "";
                    pnlReturn.Controls.Clear();
                }
            }
            catch (System.Exception)
            {
            }
        }

        void ActiveButton_Click(object sender, EventArgs e)
        {
            // The clicked button becomes ActiveButton, which loadVoucherToGridView reads for its
            // query parameters and its colour toggle.
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;
            loadVoucherToGridView();
        }


        /// <summary>
        /// Toggles the active voucher in dgvSelectedVouchers. An unselected button adds a grid row
        /// from the first result row and darkens; a selected one removes its row and lightens.
        /// Nothing changes when the procedure returns no table or no rows, and exceptions are
        /// swallowed.
        /// </summary>
        void loadVoucherToGridView()
        {
            try
            {
                DataSet ds = new DataSet();


                object[,] values = { { "@VoucherMasterID", ActiveButton.Tag }, 
                                       {"@VoucherType", ActiveButton.ButtonValue }
                                      };


                ds = ZenbeVia.DB.ExecuteQuery_SP("proc_ReturnVouchers_GetVoucher", values);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The button colour, not the grid contents, decides whether this click
                        // adds or removes a voucher.
                        if (!IsSelectedColor(ActiveButton.BackColor))
                        {

                            dgvSelectedVouchers.Rows.Add(1);

                            int gridindex = dgvSelectedVouchers.Rows.Count - 1;

                            // Most cells are filled by column position in the procedure result, so
                            // its column order must match these indexes; only VoucherType is read
                            // by name.
                            dgvSelectedVouchers.Rows[gridindex].Cells["VoucherMasterID"].Value = ds.Tables[0].Rows[0][0];
                            dgvSelectedVouchers.Rows[gridindex].Cells["SalesNumber"].Value = ds.Tables[0].Rows[0][1];
                            dgvSelectedVouchers.Rows[gridindex].Cells["SalesDate"].Value = ds.Tables[0].Rows[0][2];
                            dgvSelectedVouchers.Rows[gridindex].Cells["VoucherFormID"].Value = ds.Tables[0].Rows[0][3];
                            dgvSelectedVouchers.Rows[gridindex].Cells["VoucherType"].Value = ds.Tables[0].Rows[0]["VoucherType"];
                            dgvSelectedVouchers.Rows[gridindex].Cells["CustomerName"].Value = ds.Tables[0].Rows[0][5];
                            dgvSelectedVouchers.Rows[gridindex].Cells["GrandTotal"].Value = ds.Tables[0].Rows[0][6];
                            dgvSelectedVouchers.Rows[gridindex].Cells["SalesMainLedgerID"].Value = ds.Tables[0].Rows[0][7];
                            dgvSelectedVouchers.Rows[gridindex].Cells["CustomerLedgerID"].Value = ds.Tables[0].Rows[0][8];
                            dgvSelectedVouchers.Rows[gridindex].Cells["PartyID"].Value = ds.Tables[0].Rows[0][9];

                            dgvSelectedVouchers.Rows[gridindex].Cells["TotalAmount"].Value = ds.Tables[0].Rows[0][12];
                            dgvSelectedVouchers.Rows[gridindex].Cells["IsCreditSales"].Value = ds.Tables[0].Rows[0][11];
                            dgvSelectedVouchers.Rows[gridindex].Cells["GrandTotal"].Value = ds.Tables[0].Rows[0][12];
                            dgvSelectedVouchers.Rows[gridindex].Cells["RoundAmount"].Value = ds.Tables[0].Rows[0][13];
                            dgvSelectedVouchers.Rows[gridindex].Cells["StockDate"].Value = ds.Tables[0].Rows[0][14];
                            dgvSelectedVouchers.Rows[gridindex].Cells["SalesID"].Value = ds.Tables[0].Rows[0][15];
                            dgvSelectedVouchers.Rows[gridindex].Cells["BillDiscount"].Value = ds.Tables[0].Rows[0][16];
                            dgvSelectedVouchers.Rows[gridindex].Cells["BranchID"].Value = ds.Tables[0].Rows[0][17];





                            // updateControls runs after the row is filled, so the totals include
                            // this voucher.
                            updateControls();

                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);

                            txtCashRcvd.Focus();
                        }
                        else
                        {
                            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                            {
                                // A row is matched by comparing its SalesNumber with the first
                                // line of the button text, so "1045" is taken from "1045" +
                                // NewLine + "250.00".
                                if (dgvSelectedVouchers.Rows[i].Cells["SalesNumber"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(i);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }

                        // Highlighting in both sales grids is rebuilt from scratch. A row is
                        // selected when its SalesNumber and SalesDate strings both equal those of
                        // some selected voucher.
                        dgvSalesView.ClearSelection();
                        for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                        {
                            for (int j = 0; j < dgvSalesView.Rows.Count; j++)
                            {
                                if (dgvSalesView.Rows[j].Cells["SalesNumber"].Value.ToString() == dgvSelectedVouchers.Rows[i].Cells["SalesNumber"].Value.ToString() && dgvSalesView.Rows[j].Cells["SalesDate"].Value.ToString() == dgvSelectedVouchers.Rows[i].Cells["SalesDate"].Value.ToString())
                                    dgvSalesView.Rows[j].Selected = true;
                            }
                            for (int j = 0; j < dgvSalesViewOtherBranch.Rows.Count; j++)
                            {
                                if (dgvSalesViewOtherBranch.Rows[j].Cells["SalesNumber"].Value.ToString() == dgvSelectedVouchers.Rows[i].Cells["SalesNumber"].Value.ToString() && dgvSalesViewOtherBranch.Rows[j].Cells["SalesDate"].Value.ToString() == dgvSelectedVouchers.Rows[i].Cells["SalesDate"].Value.ToString())
                                    dgvSalesViewOtherBranch.Rows[j].Selected = true;
                            }

                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Reverses GetSelectedColor: MediumOrchid to Plum, SandyBrown to Wheat, Gray to LightGray,
        /// SeaGreen to LightGreen, and any other colour, DodgerBlue included, to LightBlue. A
        /// branch 2 button therefore goes Wheat, SandyBrown, then back to Wheat.
        /// </summary>
        System.Drawing.Color GetDeselectedColor(System.Drawing.Color BGcolor)
        {
            System.Drawing.Color BackColor = System.Drawing.Color.LightBlue;
            if (BGcolor == System.Drawing.Color.MediumOrchid)
                BackColor = System.Drawing.Color.Plum;
            else if (BGcolor == System.Drawing.Color.SandyBrown)
                BackColor = System.Drawing.Color.Wheat;
            else if (BGcolor == System.Drawing.Color.Gray)
                BackColor = System.Drawing.Color.LightGray;
            else if (BGcolor == System.Drawing.Color.SeaGreen)
                BackColor = System.Drawing.Color.LightGreen;
            return BackColor;
        }

        /// <summary>
        /// Darkens an unselected branch shade: Plum to MediumOrchid, Wheat to SandyBrown, LightGray
        /// to Gray, LightGreen to SeaGreen, and any other colour, LightBlue included, to
        /// DodgerBlue.
        /// </summary>
        System.Drawing.Color GetSelectedColor(System.Drawing.Color BGcolor)
        {
            System.Drawing.Color BackColor = System.Drawing.Color.DodgerBlue;
            if (BGcolor == System.Drawing.Color.Plum)
                BackColor = System.Drawing.Color.MediumOrchid;
            else if (BGcolor == System.Drawing.Color.Wheat)
                BackColor = System.Drawing.Color.SandyBrown;
            else if (BGcolor == System.Drawing.Color.LightGray)
                BackColor = System.Drawing.Color.Gray;
            else if (BGcolor == System.Drawing.Color.LightGreen)
                BackColor = System.Drawing.Color.SeaGreen;
            return BackColor;

        }

        /// <summary>
        /// Returns true only for the five shades GetSelectedColor can return. Any colour added
        /// there must also be added here, or that button can never be deselected.
        /// </summary>
        bool IsSelectedColor(System.Drawing.Color BGcolor)
        {
            bool Selected = false;
            if (BGcolor == System.Drawing.Color.DodgerBlue ||
               BGcolor == System.Drawing.Color.MediumOrchid ||
               BGcolor == System.Drawing.Color.SandyBrown ||
               BGcolor == System.Drawing.Color.Gray ||
               BGcolor == System.Drawing.Color.SeaGreen)
                Selected = true;
            return Selected;
        }

        /// <summary>
        /// Recomputes the summary boxes from every row of dgvSelectedVouchers, adding to whatever
        /// values clearTextBoxControls leaves in them.
        /// </summary>
        void updateControls()
        {
            clearTextBoxControls();

            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    if (dgvSelectedVouchers.Rows[i].Cells["VoucherType"].Value.ToString() == "Sales")
                        txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["TotalAmount"].Value.ToString())).ToString("n");
                    else if (dgvSelectedVouchers.Rows[i].Cells["VoucherType"].Value.ToString() == "SalesReturn")
                        txtReturnAmount.Text = (Convert.ToDouble(txtReturnAmount.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["TotalAmount"].Value.ToString())).ToString("n");
                    // Bill discount is set back to "0" for every row, so changing the selection
                    // discards any discount typed earlier.
                    txtBillDisc.Text = "0";
                    txtRoundAmount.Text = (Convert.ToDouble(txtRoundAmount.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["RoundAmount"].Value.ToString())).ToString("n2");
                    // Only vouchers whose IsCreditSales reads as 0 add GrandTotal, and the sum is
                    // written to both txtTotal and txtGrandTotal.
                    if (Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["IsCreditSales"].Value.ToString()) == 0)
                        txtTotal.Text = txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["GrandTotal"].Value.ToString())).ToString("n");
                    // Each row with a non-empty type overwrites txtParty, so it ends up showing
                    // the customer of the last such row.
                    if (dgvSelectedVouchers.Rows[i].Cells["VoucherType"].Value.ToString() != "")
                        txtParty.Text = dgvSelectedVouchers.Rows[i].Cells["CustomerName"].Value.ToString();
                }
                // calculateTotal runs only when at least one voucher is selected.
                calculateTotal();
            }

        }

        /// <summary>
        /// When DiscountMode is not zero, adds the remainder of the grand total divided by
        /// DiscountMode to the bill discount. With a grand total of 1,237 and DiscountMode 5, 1237
        /// % 5 = 2, so an empty discount becomes "2.00" and a discount of 3 becomes "5.00". Parse
        /// errors are swallowed and leave the box unchanged.
        /// </summary>
        void getDiscountMode()
        {
            try
            {
                if (DiscountMode != 0)
                {
                    if (txtBillDisc.Text == "")
                        txtBillDisc.Text = (Convert.ToDouble(txtGrandTotal.Text) % DiscountMode).ToString("n");
                    else
                        txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Convert.ToDouble(txtGrandTotal.Text) % DiscountMode).ToString("n");
                }
            }
            catch (System.Exception)
            {
            }
        }

        #region Control Events


        /// <summary>
        /// Logs the close first, then stops tmrRefresh so no further ticks run, and updates the
        /// parent form before disposing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Form Closed", "Form Closed", FormCode, "");
            tmrRefresh.Enabled = false;
            disablebtnChildInParentForm();
            this.Dispose();
            Close();
        }


        #endregion



        

        #region Form Load

        /// <summary>
        /// Assigning dtpTransactionDate may raise ValueChanged, which clears and reloads the panels
        /// before btnRefresh_Click loads them again. The navigation buttons are enabled only when a
        /// parent or child form reference exists.
        /// </summary>
        private void frmSalesViewTouch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            ZenbeVia.General.SaveUserActions("Form Loaded", "Form Loaded", FormCode, "");
            btnGoToParent.Enabled = obParent != null;
            btnGoToChild.Enabled = obChild != null;
            chkPrintReceiptWhileSaving.Checked = true;
            rbtnNone.Checked = true;
            dtpTransactionDate.Value = ZenbeVia.General.SoftwareDate;
            dtpReportDate.Value = ZenbeVia.General.SoftwareDate;
            btnRefresh_Click(null, null);
            pnlSalesMaster.Controls.Add(vScrollPnlSalesCurrentBranch);


            // The collection report starts hidden, with only the password box shown.
            HideCollectionReport();
            txtReportPwd.Enter += new EventHandler(txtReportPwd_Enter);
            txtReportPwd.Leave += new EventHandler(txtReportPwd_Leave);
        }

        /// <summary>
        /// Both focus handlers set the same Control colour, so the box looks the same with or
        /// without focus.
        /// </summary>
        void txtReportPwd_Leave(object sender, EventArgs e)
        {
            txtReportPwd.BackColor = System.Drawing.SystemColors.Control;
        }

        void txtReportPwd_Enter(object sender, EventArgs e)
        {
            txtReportPwd.BackColor = System.Drawing.SystemColors.Control;
        }

        private void HideCollectionReport()
        {
            dgvCollectionReport.Visible = false;
            chkDetailed.Visible = false;
            dtpReportDate.Visible = false;
            lblReportDate.Visible = false;
            lblTotalAmount.Visible = false;
            txtTotalCollectionAmount.Visible = false;
            txtTotalCollectionDiscount.Visible = false;
            lblTotalCollectionDiscount.Visible = false;
            txtReportPwd.Visible = true;
            txtReportPwd.BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Shows the report controls only when the typed text is non-empty and equals the current
        /// user's stored password after ZenbeVia.General.Decrypt; the box is then cleared and
        /// hidden. A wrong entry changes nothing and shows no message.
        /// </summary>
        private void ShowCollectionReport()
        {
            if (this.txtReportPwd.Text != "")
            {
                DataSet ds = new DataSet();
                ds = new ValraTo.Masters.Users().LoadUsersByID(ZenbeVia.General.USERID);

                if (this.txtReportPwd.Text == ZenbeVia.General.Decrypt(ds.Tables[0].Rows[0]["Password"].ToString()))
                {
                    dgvCollectionReport.Visible = true;
                    chkDetailed.Visible = true;
                    dtpReportDate.Visible = true;
                    lblReportDate.Visible = true;
                    lblTotalAmount.Visible = true;
                    txtTotalCollectionAmount.Visible = true;
                    txtTotalCollectionDiscount.Visible = true;
                    lblTotalCollectionDiscount.Visible = true;
                    txtReportPwd.Text = "";
                    txtReportPwd.Visible = false;
                }
            }
        }

        #endregion









        #region Control Events






        /// <summary>
        /// Focusing the voucher number box sets ActiveTextbox to txtSalesBillCurrentBranch, not to
        /// the box itself.
        /// </summary>
        private void txtVouchNo_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtSalesBillCurrentBranch;
        }


        /// <summary>
        /// A new date clears the entered values and the panels before reloading, so no voucher from
        /// the old date stays selected. Exceptions are swallowed.
        /// </summary>
        private void dtpTransactionDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                clearControls();
                clearPanels();
                loadDetailsToPanels();
            }
            catch (System.Exception)
            {
            }
        }




        /// <summary>
        /// Prints each selected voucher in turn. The global BRANCHID is switched to each voucher's
        /// branch while it prints and restored afterwards. The finally block restores it again, so
        /// an exception partway through still puts the original branch back.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                tempBranchID = ZenbeVia.General.BRANCHID;
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    ZenbeVia.General.BRANCHID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());
                    InvTransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["VoucherMasterID"].Value.ToString());
                    VoucherNumber = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["SalesNumber"].Value.ToString());
                    VoucherForm = dgvSelectedVouchers.Rows[i].Cells["VoucherFormID"].Value.ToString();
                    VoucherType = dgvSelectedVouchers.Rows[i].Cells["VoucherType"].Value.ToString();
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, VoucherType, VoucherForm, true, false);
                }
                ZenbeVia.General.BRANCHID = tempBranchID;
               
            }
            catch (System.Exception)
            {

            }
            finally
            {
                ZenbeVia.General.BRANCHID = tempBranchID;
            }
        }



        /// <summary>
        /// Prints the voucher at SalesMasterID as "Sales" with the transaction date. Print errors
        /// are swallowed, so a failed print cannot undo a committed save.
        /// </summary>
        void printReceipt()
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(SalesMasterID, "Sales", VoucherForm, false, true, dtpTransactionDate.Value.Date.ToString());
            }
            catch (System.Exception)
            {
            }
        }


        #endregion


        /// <summary>
        /// A Save() result above zero commits the shared transaction, then logs, optionally prints
        /// and refreshes; zero or less rolls back and reports the failure. The commit comes before
        /// printing, so printing never affects stored data. Any exception from validation, saving
        /// or refresh shows the mandatory-fields message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (ValidateControls())
                {
                    if (Save() > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Save " + VoucherNumber.ToString(), "Save", FormCode, "");

                        if (chkPrintReceiptWhileSaving.Checked)
                            printReceipt();
                        btnRefresh_Click(null, null);
                        this.Focus();
                        if (CloseAfterSave)
                        {
                            disablebtnChildInParentForm();
                            this.Close();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.SaveUserActions("Save Failed " + VoucherNumber.ToString(), "Save Failed", FormCode, "");
                        ZenbeVia.General.ShowMessageBox("Data Has Not Saved !", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }


                }
            }
            catch (Exception)
            {
                ZenbeVia.General.ShowMessageBox("Fill Mandatory Fields Properly.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }






    }
}
