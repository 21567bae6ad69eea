using System;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void ClearControls(bool LoadNextVrNo=true)
        {
            CreditSaleAuthorizedUserID = 0;
			dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            lblDateTime.Text = ZenbeVia.General.SoftwareDate.ToString("hh:mm");
            dtpRefDate.Value = Convert.ToDateTime(DateTime.Today);
            txtPrivilageCardNo.Text = "";
			SelectedProductBatchID = "0";
            txtTaxOnDisc.Text = "0";
			PrivilageCardID = 0;
            CUSTOMER_TYPE = "";
            lblCustomerType.Text = "";
			if(ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
			{
                CUSTOMER_TYPE = "B2C";
                lblCustomerType.Text = "B2C";
			}
            LimitReaches = false;
            GiftClaimed = false;
            RedeemDiscountAmt = 0;
            ClearUPI_Cards();
			dgvSettlement.Rows.Clear();
			dgvSettlement.ClearGridView();
			TotcardAmt = TotcashAmt = UPIOnly = cardOnly = 0;
            SchemeDiscount = 0;
            lblTotalSettlement.Text = "0.00";
            SOTransMasterID = 0;
            txtAmtCard.Text = txtUPIAmt.Text = "0";
            cbPriceCategory.SelectedIndex = 0;
            ISPOSTransaction = false;
            dtCouponDetails.Rows.Clear();
            PrevilageCardNumber="";
            txtLedCode.Text = "";
            lblRoundAmt.Text = "0";
			LastSelectedRowNumber = 0;
			dgvSettlementRowIndex = 0;
			txtNonBCodeItemSearch.Text = "";
			lblTotTax.Properties.DataSource = null;
			lblTotTax.EditValue = "0.00";
			if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
				btnDiscount.Enabled = false;

			if(HasUnSavedTransactions)
				UnsavedTransactionCount--;

			HasUnSavedTransactions = false;

			DiscountAthenticated=false;
			DiscountAthenticatedAmount=0;
            isCellclick = false;
			txtSRVchrNo.Text="";
			CrediNoteTransID=0;

			isEdit=false;
			HasMultiSOSelected=false;
			dgvMultiSO=null;
			IsCreditSale=false;
			InvTransMasterID=0;
			lblExpDate.Text=""; 
			RedeemPoint=0;
			btnGift.Visible=lblCreditSaleInfo.Visible= false;
			cbParty.Enabled=false;
			txtLedCode.Enabled=false;
			IsPrivilageCardDisc=false;
			cbParty.SelectedValue=ZenbeVia.General.COUNTERWISECASHLEDGERID;
			SalesOrderVchNo=0;
			
			txtLoyaltyCardNo.Text="";
			lblLoyaltyCardHolder.Text="";
			txtRedeem.Text="0";
			LoyaltyCardPerc = 0;
			if(VOUCHERTYPE != "SO")
				IsSalesOrder=false;
			
			txtBarcode.Text = "";
			txtQty.Text = "1";
			txtSalesOrderNumber.Text = "";
			txtPartyName.Text = "";
            txtAddress.Text = "";
            txtMobileNo.Text = "";
            lblPrevMobileNo.Text = "";
			txtRemarks.Text="";
            txtMannualInvoiceNumber.Text = "";
			txtDiscPnlPerc.Text="";
			txtPnlDisc.Text="";
			IsLoading = false;
			dgvInventory.ClearGridView();

			RowNumber = 0;
			dgvInventory.FirstDisplayedScrollingRowIndex = 0;
			dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
			lblFinalBalance.Text = "0.00";
			lblGrandTotal.Text = "0.00";
			lblCardTotal.Text = "0.00";
			lblCashPanelBalance.Text = "0.00";
			lblTotTax.Text = "0.00";
			lblCouponAmountTotal.Text = "0.00";
			lblCashTotal.Text = "0.00";
			lblCreditNotePnlBalance.Text = "0.00";
			lblCreditNotePnlTotal.Text = "0.00";
			lblDiscPnlBalance.Text = "0.00";
			lblDiscPnlTotal.Text = "0.00";
			lblNetAmount.Text = "0.00";
			lblProductName.Text="";
			txtAddress.Text = "";
			lblBillDiscount.Text="0.00";
			lblBillDiscPerc.Text="0";
			lblCardAmt.Text="0.00";
			txtCardPnlAmnt.Text="0.00";
			txtCashRcvd.Text="0.00";
			txtCreditNotePnlAmt.Text="0.00";
			lblCRNAmount.Text="0.00";
			txtDiscPnlPerc.Text="0";
			lblFinalCashRcvd.Text="0.00";

			HideAllPanels();

			if(LoadNextVrNo){
				GetNextVrNo();
			}
			
			IsEnableControlls(true);
			txtBarcode.Focus();
            dgvInventory.ShowAutoSummary = false;
            txtCrCardDetails.Text = "";
            ClearLoyaltyCardControlls();
            lblAddPrvAmount.Text = "0.00";
			if(ZenbeVia.General.EMPLOYEEID > 0)
				cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;
            txtDiscAuthenticationPswd.Text = "";
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            GuId_Transaction = "";
			if(ZenbeVia.General.DBID_VALUE == "27")
			{
				tabControl2.SelectTab(tabFastMovingItem);
			}
			if(ZenbeVia.General.PRESETWAREHOUSEID>0)
			{
				cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
				cbWarehouse.Enabled = false;
			}
			else
			{
				cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
			}
			if(Tag=="Hold2")
			{
				if (pos1 != null)
				{
					pos1.btnHold2.Text = "2";
				}
				if (pos2 != null)
				{
					pos2.btnHold2.Text = "2";
				}
				if (pos3 != null)
				{
					pos3.btnHold2.Text = "2";
				}
				if (pos4 != null)
				{
					pos4.btnHold2.Text = "2";
				}
			}
			if (Tag == "Hold3")
			{
				if (pos1 != null)
				{
					pos1.btnHold3.Text = "3";
				}
				if (pos2 != null)
				{
					pos2.btnHold3.Text = "3";
				}
				if (pos3 != null)
				{
					pos3.btnHold3.Text = "3";
				}
				if (pos4 != null)
				{
					pos4.btnHold3.Text = "3";
				}
			}
			if (Tag == "Hold4")
			{
				if (pos1 != null)
				{
					pos1.btnHold4.Text = "4";
				}
				if (pos2 != null)
				{
					pos2.btnHold4.Text = "4";
				}
				if (pos3 != null)
				{
					pos3.btnHold4.Text = "4";
				}
				if (pos4 != null)
				{
					pos4.btnHold4.Text = "4";
				}
			}
			if (Tag == "")
			{
				if (pos1 != null)
				{
					pos1.btnHold1.Text = "1";
				}
				if (pos2 != null)
				{
					pos2.btnHold1.Text = "1";
				}
				if (pos3 != null)
				{
					pos3.btnHold1.Text = "1";
				}
				if (pos4 != null)
				{
					pos4.btnHold1.Text = "1";
				}
			}
			CloneData(false);
			CloneValues();
		}

		private void ShowPanel(System.Windows.Forms.Panel Pnl)
		{
			if(Pnl.Name == "pnlPrivilageCard" || Pnl.Name == "pnlLoyaltyCards" || Pnl.Name == "pnlLastBillDetails")
			{
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Bottom;

                Pnl.BringToFront();
            }
			else if (Pnl.Name == "pnlNonBarcodeItem")
			{
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Top;
                Pnl.Height = tabControl2.Height + pnlGNkeyboard.Height+ 63;
				Pnl.Width = tabControl2.Width;
				dgvNonBarCodeItem.Height = Pnl.Height - 5;
				Pnl.BringToFront();
			}
			else if (Pnl.Name == "pnlChrKeyBoard")
			{
				Pnl.Left = statusBar.Left + 10;
				Pnl.Top = pnlChrKeyBoard.Top;

				Pnl.BringToFront();
			}
			else if (Pnl.Name == "pnlFnlSettelment")
			{
				Pnl.Left = pnlTab.Left - pnlFnlSettelment.Width;
				Pnl.Top = pnlTab.Top;
				Pnl.Visible = true;
				Pnl.BringToFront();
			}
			else
			{
				Pnl.Left = pnlTab.Left + 10;
				Pnl.Top = pnlTab.Top;

				Pnl.BringToFront();
			}
		}

		private void HideAllPanels()
        {
            try
            {
                pnlPrivilageCard.Visible = pnlLastBillDetails.Visible = false;
                pnlFnlSettelment.Visible = pnlCash.Visible = pnlCard.Visible = pnlDiscount.Visible = pnlCreditNote.Visible = pnlVoidItem.Visible = pnlNonBarcodeItem.Visible = pnlNonBCBatch.Visible = pnlLoyaltyCards.Visible = pnlAuthorization.Visible = pnlChrKeyBoard.Visible = false;
                CloneBillDetails(false);
            }
            catch (Exception ex)
            {
            }
        }
		private void Form_Resize(object sender, EventArgs e)
		{
			try
			{
				dgvInventory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

				int minHeight = 300;

				int hf = 270;
				int tmp = 100; //title + header


				int boheight;
				int _tmp = this.ClientSize.Height - tmp - hf;
				boheight = Math.Max(minHeight, _tmp);

				dgvInventory.Height = boheight;
				dgvInventory.Top = tmp;

				int tmp12 = 40;
				pnlGNkeyboard.Top = this.ClientSize.Height - pnlGNkeyboard.Height - tmp12;

				if (this.WindowState == FormWindowState.Maximized)
				{
					tmp12 = 60;
					pnlGNkeyboard.Top = this.ClientSize.Height - pnlGNkeyboard.Height - tmp12;
				}

				int btnMinusQtyMaximumTop = 275;
				int label8MaximumTop = 305;
				int txtQtyMaximumTop = 275;
				int btnAddQtyMaximumTop = 275;
				int label1MaximumTop = 305;
				int txtBarcodeMaximumTop = 275;

				txtBarcode.Top = this.ClientSize.Height - txtBarcode.Height - txtBarcodeMaximumTop;
				label1.Top = this.ClientSize.Height - label1.Height - label1MaximumTop;
				btnAddQty.Top = this.ClientSize.Height - btnAddQty.Height - btnAddQtyMaximumTop;
				txtQty.Top = this.ClientSize.Height - txtQty.Height - txtQtyMaximumTop;
				label8.Top = this.ClientSize.Height - label8.Height - label8MaximumTop;
				btnMinusQty.Top = this.ClientSize.Height - btnMinusQty.Height - btnMinusQtyMaximumTop;


				if (this.WindowState == FormWindowState.Maximized)
				{
					btnMinusQtyMaximumTop = 300;
					label8MaximumTop = 330;
					txtQtyMaximumTop = 300;
					btnAddQtyMaximumTop = 300;
					label1MaximumTop = 330;
					txtBarcodeMaximumTop = 300;

					txtBarcode.Top = this.ClientSize.Height - txtBarcode.Height - txtBarcodeMaximumTop;
					label1.Top = this.ClientSize.Height - label1.Height - label1MaximumTop;
					btnAddQty.Top = this.ClientSize.Height - btnAddQty.Height - btnAddQtyMaximumTop;
					txtQty.Top = this.ClientSize.Height - txtQty.Height - txtQtyMaximumTop;
					label8.Top = this.ClientSize.Height - label8.Height - label8MaximumTop;
					btnMinusQty.Top = this.ClientSize.Height - btnMinusQty.Height - btnMinusQtyMaximumTop;
				}

				int tphf = 30;// header + footer
				int tcb = 20; //border on left and right both sides
				int minh = 30;
                tabPage1.Width = this.ClientSize.Width - 2 * tcb;
				tabPage1.Height = this.ClientSize.Height - tphf -tabPage1.Top;

				
				int btnHeight12 = Convert.ToInt32(tabPage1.Height / 10);
				int btnHeight13 = Convert.ToInt32(tabPage1.Height / 10);
				int btnHeight3; 

				if(this.WindowState == FormWindowState.Maximized)
					btnHeight3 =   Math.Max(btnHeight12, minh);
				else
					btnHeight3 =   Math.Max(btnHeight13, minh);

				tabControl1.Height = this.ClientSize.Height - tphf - tabControl1.Top;

				btnItemlookup.Height = btnHeight3;
				btnVoidItem.Height = btnHeight3;
				btnCancel.Height = btnHeight3;
				btnCreditNote.Height = btnHeight3;
				btnLoyaltyCard.Height = btnHeight3;
				btnPrintPrevBill.Height = btnHeight3;
				btnIncrementQty.Height = btnHeight3;
				btnDiscount.Height = btnHeight3;
				btnFinish.Height = btnHeight3;


				btnPrintPrevBill.Top = btnItemlookup.Bottom + 1;
				btnVoidItem.Top = btnPrintPrevBill.Bottom + 1;
				btnCancel.Top = btnVoidItem.Bottom + 1;
				btnCreditNote.Top = btnCancel.Bottom + 1;
				btnLoyaltyCard.Top = btnCreditNote.Bottom + 1;
				btnIncrementQty.Top = btnLoyaltyCard.Bottom + 1;
				btnDiscount.Top = btnIncrementQty.Bottom + 1;
				btnFinish.Top = btnDiscount.Bottom + 1;


				int tphf2 = 30;// header + footer
				int tcb2 = 20; //border on left and right both sides
                int minh2 = 30;
                
                tabPage2.Width = this.ClientSize.Width - 2 * tcb2;
				tabPage2.Height = this.ClientSize.Height - tphf2 - tabPage2.Top;
				tabControl1.Height = this.ClientSize.Height - tphf2 - tabControl1.Top;


				int btnHeight122 = Convert.ToInt32((tabPage2.Height-35) / 17);
				int btnHeight132 = Convert.ToInt32((tabPage2.Height - 17) / 17);
				int btnHeight32;

				if (this.WindowState == FormWindowState.Maximized)
					btnHeight32 = Math.Max(btnHeight122, minh2);
				else
					btnHeight32 = Math.Max(btnHeight132, minh2);


				btnClose.Height = btnHeight32;
				btnLock.Height = btnHeight32;
				btnRefresh.Height = btnHeight32;
				btnOpenCashDrawer.Height = btnHeight32;
				btnInvReport.Height = btnHeight32;
				button1.Height = btnHeight32;
				btnReprint.Height = btnHeight32;
				btnOrder.Height = btnHeight32;
				btnCoupons.Height = btnHeight32;
				btnSync.Height = btnHeight32;
				btnNextCustomer.Height = btnHeight32;
				btnLoad.Height = btnHeight32;
				btnShiftOpenClose.Height = btnHeight32;
				btnPrivilageCard.Height = btnHeight32;
				btnShowGrandTotal.Height = btnHeight32;
				btnPosReturn.Height = btnHeight32;


				btnRefresh.Top = btnLock.Bottom + 1;
				btnOpenCashDrawer.Top = btnRefresh.Bottom + 1;
				btnInvReport.Top = btnOpenCashDrawer.Bottom + 1;
				button1.Top = btnInvReport.Bottom + 1;
				btnReprint.Top = button1.Bottom + 1;
				btnOrder.Top = btnReprint.Bottom + 1;
				btnCoupons.Top = btnOrder.Bottom + 1;
				btnSync.Top = btnCoupons.Bottom + 1;
				btnNextCustomer.Top = btnSync.Bottom + 1;
				btnLoad.Top = btnNextCustomer.Bottom + 1;
				btnShiftOpenClose.Top = btnLoad.Bottom + 1;
				btnPrivilageCard.Top = btnShiftOpenClose.Bottom + 1;
				btnShowGrandTotal.Top = btnPrivilageCard.Bottom + 1;
				btnPosReturn.Top = btnShowGrandTotal.Bottom + 1;


            }
            catch (Exception ex)
			{
			}
		}

		private void frmPOS_Load(object sender, EventArgs e)
		{
			Form_Resize(this, EventArgs.Empty);

			this.Resize += new System.EventHandler(this.Form_Resize);

            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                if (ZenbeVia.MultiLang.LanguageName == "Arabic")
                {
                    btnLoyaltyCard.Text = ZenbeVia.MultiLang.GetLangText("Privilege Card");
                }
                else
                {
                    btnLoyaltyCard.Text = "Loyalty Card";
                }
            }
            if (!ZenbeVia.UserRights.HasShowRight(FormCode))
				btnInvReport.Enabled = false;

			if(ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Y" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "T")
			{
				btnDiscount.Enabled = false;
			}


			ShowSetInvoiceMultiSO();


			SetAuthorisationforHoldAndUnitChanges();


			ShowSetAutoIncrementQty();


			//************Tax settings**************
			if(ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
			{
				chkShowRateBeforeTax.Checked = true;
				chkShowRateBeforeTax.Enabled = false;
			}
			else
			{
				ShowRateBeforeTax();
			}

			SetMenu();

			if (ZenbeVia.Settings.MainSettings.BusinessType == "HOTEL")
			{
				if(ZenbeVia.General.PRODUCTVERSION == "ERP")
				{
					btnPartySearch.Visible = true;
				}
			} 


			btnOrder.Enabled = ZenbeVia.UserRights.HasShowRight(FormCode);
        }

		private void SetMenu()
		{
			ShowReportMenu();
		}


		private void ShowReportMenu()
		{
			string filename = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Saral POS Report.exe";
			System.IO.FileInfo fInfo=new System.IO.FileInfo(filename);
			if(fInfo.Exists)
			{
				button1.Visible = true;
				btnInvReport.Visible = true;
				btnShowGrandTotal.Visible = true;
				if (!ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
				{
					chkIsReturnItem.Visible = true;
				}
			}
			else
			{
				button1.Visible = false;
				btnInvReport.Visible = false;
				btnShowGrandTotal.Visible = false;
			}
		}

        private void btnCard_Click(object sender, EventArgs e)
        {
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            if (CheckGridForItem())
            {
                if (!pnlDiscount.Visible)
                {
                    HideAllPanels();
                    pnlDiscount.Visible = true;
                    ShowPanel(pnlDiscount);
                    lblDiscPnlTotal.Text = lblGrandTotal.Text;
                    lblDiscPnlBalance.Text = lblFinalBalance.Text;
                    txtPnlDisc.Text = lblBillDiscount.Text;
                    txtPnlDisc.SelectAll();
                    txtPnlDisc.Focus();
                    txtPnlDisc.IsTextSelected = true;
                    try
                    {
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                        {
                            double temp = (ZenbeVia.General.Val(lblFinalBalance.Text) + ZenbeVia.General.Val(lblBillDiscount.Text));
                            lblDiscPnlBalance.Text = (temp - ZenbeVia.General.Val(txtPnlDisc.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                                          
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    pnlDiscount.Visible = false;
                    txtDiscAuthenticationPswd.Text = "";
                    txtBarcode.Focus();
                }
            }
        }
    }
}
