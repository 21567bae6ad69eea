using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["Amount"].Value == null || dgvInventory.CurrentRow.Cells["Itemname"].Value == "")
                {
                    return;
                }
                double Qty, Rate, GrossAmt, DiscAmt, DiscPer, TaxPer, TaxAmt, InclusiveRate, NetAmt;
                double InclAmt = 0;
                TaxPer = General.Val(dgvInventory.CurrentRow.Cells["TaxPer"].FormattedValue.ToString());
                InclAmt = General.Val(dgvInventory.CurrentRow.Cells["InclAmt"].FormattedValue.ToString());
                if (InclAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "InclAmt")
                {
                    double TaxInclusive = (TaxPer / 100) + 1;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Math.Round((InclAmt / TaxInclusive),2).ToString();
                }
                else
                {
                    double TaxInclusive = (TaxPer / 100) + 1;
                    dgvInventory.CurrentRow.Cells["InclAmt"].Value = Math.Round(General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString()) * TaxInclusive , 2).ToString();
                }

                Qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                GrossAmt = Qty * Rate;

                DiscAmt = General.Val(dgvInventory.CurrentRow.Cells["DiscAmount"].FormattedValue.ToString());
                DiscPer = General.Val(dgvInventory.CurrentRow.Cells["DiscPer"].FormattedValue.ToString());
                if (DiscPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscAmount")
                {
                    if (!(((DiscPer / 100) * GrossAmt) == DiscAmt))
                    {
                        DiscAmt = ((DiscPer / 100) * GrossAmt);
                    }
                }
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscAmount")
                {
                    DiscPer = (100 * DiscAmt) / GrossAmt;
                }


                NetAmt = GrossAmt - DiscAmt;
                dgvInventory.CurrentRow.Cells["NetAmt"].Value = NetAmt.ToString(CurrencyFormat);
                dgvInventory.CurrentRow.Cells["DiscPer"].Value = DiscPer.ToString(LargeCurrencyFormat);
                dgvInventory.CurrentRow.Cells["DiscAmount"].Value = DiscAmt.ToString(LargeCurrencyFormat);

                //Tax Calc
                TaxAmt = (NetAmt * TaxPer) / 100;
                dgvInventory.CurrentRow.Cells["TaxAmt"].Value = TaxAmt.ToString(LargeCurrencyFormat);

                InclusiveRate = NetAmt + TaxAmt;
                dgvInventory.CurrentRow.Cells["Amount"].Value = GrossAmt.ToString(CurrencyFormat);
                dgvInventory.CurrentRow.Cells["TaxableAmount"].Value = InclusiveRate.ToString(CurrencyFormat);

                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["InclRate"].Value = (InclusiveRate / Qty).ToString(CurrencyFormat);
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["InclRate"].Value = ".00";
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }

        }

        private decimal GetDiscountVatAmount()
        {
            decimal DiscountVATAmount = 0;
            decimal TaxPer = 0;
            decimal TotVATAmt = 0;
            decimal BillDiscount = 0;

            TotVATAmt = General.ValDecimal(dgvInventory.GetSummaryValue("TaxAmt"));
            BillDiscount = System.Convert.ToDecimal("0" + txtBillDiscount.Text);

            if (BillDiscount <= 0)
                return 0;
            try
            {
                for (int index = 0; index < dgvInventory.FirstFreeRow; index++)
                {
                    if (System.Convert.ToDecimal(dgvInventory.Rows[index].Cells["TaxPer"].Value) > TaxPer)
                        TaxPer = System.Convert.ToDecimal(dgvInventory.Rows[index].Cells["TaxPer"].Value);
                }
            }
            catch (Exception ex)
            {

            }

            DiscountVATAmount = BillDiscount - (BillDiscount / (1 + TaxPer / 100));
            if (DiscountVATAmount > TotVATAmt)
                DiscountVATAmount = TotVATAmt;
            return DiscountVATAmount;
        }

        private void CalculateTotal()
        {
            double NetAmt = General.Val(dgvInventory.GetSummaryValue("TaxableAmount"));
            double GrToatl;
            double TotTaxableAmount = General.Val(dgvInventory.GetSummaryValue("TaxAmt"));
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                var VATDiscountAmount = GetDiscountVatAmount();
                TotTaxableAmount -= System.Convert.ToDouble(VATDiscountAmount);
                TotTaxableAmount = Math.Round(TotTaxableAmount, 2);
            }

            double BillDiscount = General.Val(txtBillDiscount.Text);
            double AdditionalAmt = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotTaxableAmount.ToString(CurrencyFormat);
            txtNetAmount.Text = NetAmt.ToString(CurrencyFormat);
            GrToatl = NetAmt + AdditionalAmt - BillDiscount;
            txtRoundAmt.Text = Math.Round((Math.Round(GrToatl, 0) - GrToatl), 2).ToString();
            try
            {
                lblGrandTotal.Text = Math.Round(GrToatl, 0).ToString(CurrencyFormat);
            }
            catch (Exception ex)
            {
            }


        }


        private void clearButton1_Click(object sender, EventArgs e)
        {
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "cellDelete")
                {
                    DeleteRow(e.RowIndex);
                }

            }
        }

        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int index = Row; index < dgvInventory.Rows.Count; index++)
                {
                    if (dgvInventory.Rows[index].Cells["Itemname"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[index].HeaderCell.Value = (index + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {                
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {


        }




        private void txtVrPrefix_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, System.EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private bool LoadInvTransMaster(string LoadVType = "SR", bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0)
        {

            ClearControls(false);

            dgvInventory.ClearGridView();

            System.Data.DataSet dsInvPurchase = new System.Data.DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();


            if (LoadVType == "SR")
            {
                obj.VoucherNumber = txtVrNumber.Text;
                obj.VoucherPrefix = txtVrPrefix.Text;
                obj.VoucherType = VOUCHERTYPE;
                obj.VoucherForm = FORMTYPE;

            }
            else if (LoadVType == "DR")
            {
                obj.VoucherNumber = txtDRNo.Text;
                obj.VoucherPrefix = txtVrPrefix.Text;
                obj.VoucherType = "DSR";
                obj.VoucherForm = "";
            }

            General.SaveUserActions("Load Into Service Return Voucher : " + obj.VoucherType + " Master ID: " + FORMTYPE + " Voucher#: " + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", FORMTYPE, "");
            dsInvPurchase = obj.LoadInvTransactionMasterByVouchNo(false, 0);
            if (InvokeUsingVoucherNumber)
            {
                dsInvPurchase = obj.LoadInvTransactionMasterByVouchNo(false, 0);
            }
            else
            {
                dsInvPurchase = obj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try
            {
                if (dsInvPurchase.Tables.Count > 0 && dsInvPurchase.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = System.Convert.ToInt64(dsInvPurchase.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = dsInvPurchase.Tables[0].Rows[0]["PriceCategoryName"].ToString();

                    txtVrNumber.Text = dsInvPurchase.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = dsInvPurchase.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    cbWarehouse.SelectedValue = dsInvPurchase.Tables[0].Rows[0]["WarehouseName"].ToString();
                    cbEmployee.SelectedValue = dsInvPurchase.Tables[0].Rows[0]["Salesman"].ToString();
                    cbParty.SelectedValue = dsInvPurchase.Tables[0].Rows[0]["AccLedgerName"].ToString();
                    dtpTransDate.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["TransDate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;

                    txtPartyName.Text = dsInvPurchase.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsInvPurchase.Tables[0].Rows[0]["Address"].ToString();

                    txtRefNo.Text = dsInvPurchase.Tables[0].Rows[0]["RefNumber"].ToString();
                    dtpRefDate.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["RefDate"].ToString());

                    OldLedgerID = System.Convert.ToInt64(dsInvPurchase.Tables[0].Rows[0]["AccLedgerID"].ToString());


                    txtRemarks.Text = dsInvPurchase.Tables[0].Rows[0]["Narration"].ToString();

                    AllowStockUpdate = System.Convert.ToBoolean(dsInvPurchase.Tables[0].Rows[0]["AllowStockUpdate"].ToString());

                    txtBillDiscount.Text = dsInvPurchase.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = dsInvPurchase.Tables[0].Rows[0]["AdditionalAmount"].ToString();

                    dtpDespatch.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsInvPurchase.Tables[0].Rows[0]["DespatchNo"].ToString();
                    cbDriver.SelectedValue = System.Convert.ToInt32("0" + dsInvPurchase.Tables[0].Rows[0]["Driver"].ToString());

                    txtOrderNo.Text = dsInvPurchase.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["OrderDate"].ToString());

                    txtQuotationNo.Text = dsInvPurchase.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["QuotationDate"].ToString());

                    txtPINo.Text = dsInvPurchase.Tables[0].Rows[0]["SalePINo"].ToString();
                    dtpPurchase.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["SalePIDate"].ToString());

                    txtDeliveryNo.Text = dsInvPurchase.Tables[0].Rows[0]["DeliveryReceiptNo"].ToString();
                    dtpDelivery.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["DeliveryReceiptDate"].ToString());
                    cbDeliveryman.SelectedValue = System.Convert.ToInt32("0" + dsInvPurchase.Tables[0].Rows[0]["Deliveryman"].ToString());

                    txtGatePassNo.Text = dsInvPurchase.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = System.Convert.ToDateTime(dsInvPurchase.Tables[0].Rows[0]["GatePassDate"].ToString());
                    cbVehicle.SelectedValue = System.Convert.ToInt32("0" + cbVehicle.SelectedValue?.ToString());

                    txtSalesmanInc.Text = dsInvPurchase.Tables[0].Rows[0]["SalesmanInc"].ToString();

                    if (InvTransMasterID > 0)
                    {
                        if (dsInvPurchase.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                        }
                        else
                        {
                            EnableControls();
                            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                        }

                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails("");

                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }


                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private string GetBillwiseString()
        {
            string BillWiseValues = "";
            for (int index = 0; index < DsBillWiseTrans.Tables[0].Rows.Count; index++)
            {
                BillWiseValues += DsBillWiseTrans.Tables[0].Rows[index]["RefType"].ToString() + ",";
                BillWiseValues += DsBillWiseTrans.Tables[0].Rows[index]["RefName"].ToString();
                BillWiseValues += ",";
            }
            return BillWiseValues;
        }


    }
}
