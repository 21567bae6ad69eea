using System;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    partial class frmGoodsReceiptNote
    {
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {                                
                dgvSize.ClearGridView();
                dgvSize.Rows.Clear();
                int fromsize = (int)General.Val(txtSizeFrom.Text);
                int tosize = (int)General.Val(txtSizeTo.Text);
                int sizestep = (int)General.Val(txtSizeStep.Text);                
                double mrpdecpresent = 0;
                double SRateDevided = 0;

                double salesmargin = 0;

                salesmargin = General.Val(txtSizeMargin.Text);

                if (salesmargin > 0)
                {
                    SRateDevided = General.Val(dgvInventory.CurrentRow.Cells[SalesPrice.Name].Value.ToString());
                }
                else
                {
                    SRateDevided = General.Val(dgvInventory.CurrentRow.Cells[MRP.Name].Value.ToString());                    
                }

                double sizePriceDiff = General.Val(txtSizeRateDiff.Text);
                int sizescount = 0;

                sizescount = (tosize - fromsize) / sizestep;

                if (cbSizeTypes.Text == "Tamil Code 1") 
                    sizescount = 5;
                if (txtSizeFrom.Text.ToUpper() == "DRESS")
                {
                    if (txtSizeTo.Text.ToUpper() == "WAIST")
                        sizescount = 3;
                    if (txtSizeTo.Text.ToUpper() == "BIG WAIST")
                        sizescount = 4;
                }
                

                double TamilSizeRate = SRateDevided + (SRateDevided * salesmargin / 100);
                TamilSizeRate = Math.Round(TamilSizeRate - ((sizescount / 2) * sizePriceDiff), 0);
                
                int j = 0;
                double salesmargincalc = 0;
                if (cbSizeTypes.Text == "Tamil Code 1")
                {
                    for (int i = 0; i < sizescount; i++)
                    {
                        string s = "";

                        switch (i)
                        {
                            case 0:
                                s = "அதிப்";
                                break;
                            case 1:
                                s = "பெருப்";
                                break;
                            case 2:
                                s = "சிறுப்";
                                break;
                            case 3:
                                s = "நசுப்";
                                break;
                            case 4:
                                s = "கிறுப்";
                                break;
                        }


                        dgvSize.Rows.Add();
                        dgvSize.Rows[i].Cells[sizeName.Name].Value = s;
                        dgvSize.Rows[i].Cells[sizeQty.Name].Value = dgvInventory.CurrentRow.Cells[Product.Name].Value.ToString();
                        dgvSize.Rows[i].Cells[sizeRate.Name].Value = TamilSizeRate.ToString();
                        if (SRateDevided > 0)
                            salesmargincalc = Math.Round((TamilSizeRate / SRateDevided * 100) - 100, 4);
                        else
                            salesmargincalc = 0;

                        dgvSize.Rows[i].Cells[SizeMargin.Name].Value = salesmargincalc.ToString();
                        TamilSizeRate = TamilSizeRate + sizePriceDiff;
                    }
                }


                else
                {
                    if (cbSizeTypes.Text != "Tamil Code 2")
                    {
                        for (int i = fromsize; i <= tosize; i = i + sizestep)
                        {
                            dgvSize.Rows.Add();
                            dgvSize.Rows[j].Cells[sizeName.Name].Value = i.ToString();
                            dgvSize.Rows[j].Cells[sizeQty.Name].Value = dgvInventory.CurrentRow.Cells[Product.Name].Value.ToString();
                            dgvSize.Rows[j].Cells[sizeRate.Name].Value = TamilSizeRate.ToString();
                            if (SRateDevided > 0)
                                salesmargincalc = Math.Round((TamilSizeRate / SRateDevided * 100) - 100, 4);
                            else
                                salesmargincalc = 0;

                            dgvSize.Rows[j].Cells[SizeMargin.Name].Value = salesmargincalc.ToString();
                            TamilSizeRate = TamilSizeRate + sizePriceDiff;

                            j++;
                        }
                    }
                }
                


                btnSizeApply.Focus();
            }
            catch (System.Exception ex)
            {
            }
        }

        private void ShowUseSupplierProductCode()
        {
            try
            {
                string readText = "";
                StreamReader sr = new StreamReader("dll\\frmInventoryBillingSettings.txt");
                readText = sr.ReadLine();
                sr.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(readText);
            }
            catch (System.Exception)
            {
            }
        }
        

        #region Size Events 
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {

                int n = 0;
                n = dgvInventory.CurrentRow.Index;
                int c = 0;

                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    if(dgvSize.Rows[i].Cells[sizeName.Name].Value == null)
                    {
                        break;
                    }

                    dgvInventory.Rows.Insert(n + i, 1);
                    for (int j = 0; j < dgvInventory.Columns.Count; j++)
                    {
                        dgvInventory.Rows[n + i].Cells[j].Value = dgvInventory.Rows[n - 1 + i].Cells[j].Value;
                    }

                    dgvInventory.Rows[n + i].Cells[Size.Name].Value = dgvSize.Rows[i].Cells[sizeName.Name].Value.ToString();
                    dgvInventory.Rows[n + i].Cells[MRP.Name].Value = dgvSize.Rows[i].Cells[sizeRate.Name].Value.ToString();
                    dgvInventory.Rows[n + i].Cells[Margin.Name].Value = dgvSize.Rows[i].Cells[SizeMargin.Name].Value.ToString();
                    dgvInventory.Rows[n + i].Cells[Product.Name].Value = dgvSize.Rows[i].Cells[sizeQty.Name].Value.ToString();
                    dgvInventory.Rows[n + i].HeaderCell.Value = (n+i + 1).ToString();
                    c++;
                }


                dgvInventory.Rows[n].Cells[Size.Name].Value = dgvSize.Rows[0].Cells[sizeName.Name].Value.ToString();
                dgvInventory.Rows[n].Cells[MRP.Name].Value = dgvSize.Rows[0].Cells[sizeRate.Name].Value.ToString();
                dgvInventory.Rows[n].Cells[Margin.Name].Value = dgvSize.Rows[0].Cells[SizeMargin.Name].Value.ToString();
                dgvInventory.Rows[n].Cells[Product.Name].Value = dgvSize.Rows[0].Cells[sizeQty.Name].Value.ToString();

                pnlSize.Visible = false;

                dgvInventory.CurrentCell = dgvInventory.Rows[n + c + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();
            }
            catch (System.Exception ex)
            {
            }
        }
        #endregion
        private void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom - 30);
            
        }
        private void btnSizeClose_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = false;
        }
        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }        
        

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "ALPHA":
                    txtSizeFrom.Text = "XS";
                    txtSizeTo.Text = "XXL";
                    txtSizeStep.Text = "1";
                    break;

                case "Tamil Code 1":
                    txtSizeFrom.Text = "250";
                    txtSizeTo.Text = "800";
                    txtSizeStep.Text = "50";
                    break;

                case "Age":
                    txtSizeFrom.Text = "1";
                    txtSizeTo.Text = "10";
                    txtSizeStep.Text = "1";
                    break;


            }
        }

        private void dtpRefDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void dtpRefDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void dgvInventory_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BarCode.Name)
                {

                    btnBarcode_Click(null, null);
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == BatchNo.Name)
                {
                    ShowBatchForm();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Serial.Name)
                {
                    ShowProductSerialForm();
                }

            }
            if (e.KeyCode == Keys.F12)
                ShowBatchForm();
        }
        private void ShowBatchForm()
        {
            try
            {
                pnlBatch.Visible = true;
                pnlBatch.BringToFront();
                txtBatchNo.Focus();

            }
            catch (System.Exception ex)
            {
            }
        }

        

        private void cbPartyCode_Leave_1(object sender, EventArgs e)
        {
            cbParty.SelectedValue = Convert.ToInt32(cbPartyCode.SelectedValue);
        }

        private void cbPartyCode_Enter(object sender, EventArgs e)
        {
        }

        

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            JalroNia.frmLedgerList frmLedger = new JalroNia.frmLedgerList(ref cbParty);
            frmLedger.AccType = "PARTY";
            frmLedger.PartyCategory = "DEBTORS";
            frmLedger.ShowDialog();


            try
            {
                RefreshParties();
                if (ZenbeVia.General.LastCreatedPartyLedgerID > 0)
                {
                    cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
                    ZenbeVia.General.LastCreatedPartyLedgerID = 0;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        

        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void cbPartyCode_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cbParty.SelectedValue = cbPartyCode.SelectedValue;
                }
            } 
            catch (System.Exception ex)
            {
            }
        }
        private long SaveBillwiseDetails()
        {

            CydaVo.Masters.AccountLedgers AL = new CydaVo.Masters.AccountLedgers();

            if (AL.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                //Save Bill Wise
                CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();

                if (ZenbeVia.General.Val(txtCashPaid.Text) > 0)
                    ATM.SaveBillwiseDetails(PartyAccTransDetailID - 1, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashPaid.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            ATM.SaveBillwiseDetails(PartyAccTransDetailID - 1, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["BillwiseID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        } 
                    }
                }
            }
            return 0;
        }

        private void btnProductSumary_Click(object sender, EventArgs e)
        {
            try
            {
                long nWarehouseID = -1;
                long nProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[Product.Name].Value.ToString());
                long nAutoID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ProductBatchID.Name].Value.ToString());



                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    nWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

                }
                if (nProductID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frmProductSummary = new Reports.GridviewReports.frmProductSummaryRpt(nProductID, nWarehouseID, nAutoID);
                    frmProductSummary.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                long ledid = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                if (ledid > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport frmPartySummary = new Accounts.GridviewReports.frmPartySummaryReport(ledid);
                    frmPartySummary.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void cbDummyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.CurrentCell.Value = cbDummyCode.Text;
                if (cbDummyCode.Text != "")
                {
                    dgvInventory.ShowAutoSummary = false;
                    LoadProductDetailsByAutoBarcode(true);
                    dgvInventory.ShowAutoSummary = true;
                }
                else
                    dgvInventory.FocusToNextColumn();

                e.Handled = true;
            }
            
        }

        private void cbDummyCode_Enter(object sender, EventArgs e)
        {
            cbDummyCode.DroppedDown = true;
        }

        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            int n = dgvInventory.CurrentRow.Index;
            if (Convert.ToInt64(dgvInventory.Rows[n].Cells["fkProductIDx"].Value) > 0)
            {
                dgvInventory.Rows[n].Cells["colBatch"].Value = txtBatchNo.Text;
                dgvInventory.Rows[n].Cells["ExpiryDate"].Value = Convert.ToDateTime(dtpExpDate.Value.ToShortDateString());
                dgvInventory.Rows[n].Cells["Manufactured"].Value = Convert.ToDateTime(dtpMfr.Value.ToShortDateString());
                dgvInventory.Rows[n].Cells["ExpDays"].Value = txtExpDays.Text;
                dgvInventory.Rows[n].Cells["MRP"].Value = txtMRP.Text;
                dgvInventory.FocusToNextColumn();
            }
            pnlBatch.Visible = false;
        }

        private void barcodeLabelCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void pnlAmountSummary_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkCashPaid_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashPaid.Checked)
                txtCashPaid.Text = lblGrandTotal.Text;
            else
                txtCashPaid.Text = "0";
        }

        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
            if (MessageBox.Show("Do you want to close form?", "Close?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Dispose(true);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            CydaVo.Masters.ExchangeRates ER = new CydaVo.Masters.ExchangeRates();
            ER.ToCurrency = cbCurrency.Text;

            double dexchRate = 0;
            dexchRate = ER.GetCurrencyExchangeRate();
            txtExchangeRate.Text = dexchRate.ToString(General.GetNumericFormat());
            btnSet.Enabled = false;
        }
        private void btnSet_Click(object sender, EventArgs e)
        {
            int baseCurrency = ZenbeVia.Settings.MainSettings.currency;
            try
            {
                if (Convert.ToDouble(txtExchangeRate.Text) > 0)
                {
                    CydaVo.Masters.ExchangeRates ER = new CydaVo.Masters.ExchangeRates();
                    if (baseCurrency != Convert.ToInt32(cbCurrency.SelectedValue.ToString()))
                    {
                        ER.ExchRateID = 0;
                        ER.BaseCurrencyID = baseCurrency;
                        ER.ToCurrency = cbCurrency.Text;
                        ER.Rate = General.Val(txtExchangeRate.Text);
                        ER.RateDate = Convert.ToDateTime(DateTime.Today);
                        ER.CStatus = true;
                        ER.Save();
                        btnSet.Enabled = false;
                    }
                }
            }
            catch (System.Exception ex)
            {               
            }

        }

        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            if (btnSet.Enabled == false)
            {
                btnSet.Enabled = true;
            }
        }

        private void cbWarranty_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbWarranty.Text;
        }

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }

        private void cbWarranty_Leave(object sender, EventArgs e)
        {
        }

        private void cbColour_Leave(object sender, EventArgs e)
        {
        }

        private void cbWarranty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else
            if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else
            if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void btnLoadPO_Click(object sender, EventArgs e)
        {
            string stemp = txtOrderNo.Text;
            LoadInvTransMaster("134217730");
            //To avoid overriding value, it is reassigned again.
            txtOrderNo.Text = stemp;
        }

        private void cbLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else
            if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }
    }
}
