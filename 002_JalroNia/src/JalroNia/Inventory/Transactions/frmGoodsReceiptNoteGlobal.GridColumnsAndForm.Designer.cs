using JalroNia.Accounts;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form

    {
        private void InitializeComponentPart5()
        {

            this.Cost.Name = ObfuscatedStrings.StringTable.Get(unchecked(-455190427 - 377902438) ^ -833066773);
            this.Cost.ReadOnly = true;
            this.Cost.Width = 60;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = ObfuscatedStrings.StringTable.Get(1510450214 ^ 1510324412);
            this.BatchNo.Name = ObfuscatedStrings.StringTable.Get(1366586573 ^ 1366714455);
            this.BatchNo.Visible = false;
            // 
            // MfdDate
            // 
            this.MfdDate.HeaderText = ObfuscatedStrings.StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345446450);
            this.MfdDate.Name = ObfuscatedStrings.StringTable.Get(-335091477 >> 5 ^ -10343813);
            this.MfdDate.Visible = false;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = ObfuscatedStrings.StringTable.Get(2039350254 >> 5 ^ 63859891);
            this.ExpDate.Name = ObfuscatedStrings.StringTable.Get(916993058 ^ 917121166);
            this.ExpDate.Visible = false;
            // 
            // ExpDays
            // 
            this.ExpDays.HeaderText = ObfuscatedStrings.StringTable.Get(unchecked(-(952653700)) ^ -952781630);
            this.ExpDays.Name = ObfuscatedStrings.StringTable.Get(-358080708 ^ -357956734);
            this.ExpDays.Visible = false;
            // 
            // BD
            // 
            this.BD.HeaderText = ObfuscatedStrings.StringTable.Get(659049525 ^ 659488583);
            this.BD.Name = ObfuscatedStrings.StringTable.Get(unchecked(-96740235 + 902581806) ^ 806263249);
            this.BD.Visible = false;
            this.BD.Width = 30;
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.HeaderText = ObfuscatedStrings.StringTable.Get(-1193181301 ^ -1192882671);
            this.btnPrintBarcode.Name = ObfuscatedStrings.StringTable.Get(unchecked(-27657778 + -558395309) ^ -585709639);
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Width = 30;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = ObfuscatedStrings.StringTable.Get(-1705191135 >> 3 ^ -213185552);
            this.BarcodePrinted.Name = ObfuscatedStrings.StringTable.Get(-354613127 >> 4 ^ -22200237);
            this.BarcodePrinted.Visible = false;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = ObfuscatedStrings.StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166687558);
            this.BatchCreated.Name = ObfuscatedStrings.StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692100888);
            this.BatchCreated.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = ObfuscatedStrings.StringTable.Get(1708483368 ^ 1708486662);
            this.RemoveCol.Name = ObfuscatedStrings.StringTable.Get(-261701108 ^ -261705798);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = ObfuscatedStrings.StringTable.Get(1600361560 ^ 1600358262);
            this.RemoveCol.ToolTipText = ObfuscatedStrings.StringTable.Get(-1000773528 ^ -1000745646);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = ObfuscatedStrings.StringTable.Get(unchecked(-455190427 - 377902438) ^ -833068475);
            this.ProductDescription.Name = ObfuscatedStrings.StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350050244);
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = ObfuscatedStrings.StringTable.Get(1710744623 ^ 1710709047);
            this.Serial.Name = ObfuscatedStrings.StringTable.Get(-417510666 ^ -417466410);
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = ObfuscatedStrings.StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87745531);
            this.MinSalePrice.Name = ObfuscatedStrings.StringTable.Get(659049525 ^ 659041631);
            this.MinSalePrice.Visible = false;
            this.MinSalePrice.Width = 70;
            // 
            // AdditionalExpense
            // 
            this.AdditionalExpense.HeaderText = ObfuscatedStrings.StringTable.Get(-387304420 ^ -387389500);
            this.AdditionalExpense.Name = ObfuscatedStrings.StringTable.Get(1885528846 ^ -859391450 ^ -1129936144);
            this.AdditionalExpense.Visible = false;
            this.AdditionalExpense.Width = 60;
            // 
            // UnitPriceFC
            // 
            this.UnitPriceFC.HeaderText = ObfuscatedStrings.StringTable.Get(1366586573 ^ 1366729465);
            this.UnitPriceFC.Name = ObfuscatedStrings.StringTable.Get(1708483368 ^ 1708635420);
            this.UnitPriceFC.Width = 90;
            // 
            // Colour
            // 
            this.Colour.HeaderText = ObfuscatedStrings.StringTable.Get(~-1956491969 ^ 1956226670);
            this.Colour.Name = ObfuscatedStrings.StringTable.Get(-8560699 ^ -8828053);
            this.Colour.Visible = false;
            this.Colour.Width = 70;
            // 
            // Warranty
            // 
            this.Warranty.HeaderText = ObfuscatedStrings.StringTable.Get(79750235 ^ 79836317);
            this.Warranty.Name = ObfuscatedStrings.StringTable.Get(1800436463 ^ 1800579625);
            this.Warranty.Visible = false;
            this.Warranty.Width = 70;
            // 
            // Location
            // 
            this.Location.HeaderText = ObfuscatedStrings.StringTable.Get(-1600541238 ^ -1600602508);
            this.Location.Name = ObfuscatedStrings.StringTable.Get(243122935 ^ 243061065);
            this.Location.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = ObfuscatedStrings.StringTable.Get(-1254842356 ^ -1254833934);
            this.ArabicName.Name = ObfuscatedStrings.StringTable.Get(1800436463 ^ 1800411665);
            this.ArabicName.Visible = false;
            // 
            // POTransDetailsID
            // 
            this.POTransDetailsID.HeaderText = ObfuscatedStrings.StringTable.Get(-367282090 ^ -882059229 ^ 561044869);
            this.POTransDetailsID.Name = ObfuscatedStrings.StringTable.Get(1393870432 ^ 1393785744);
            this.POTransDetailsID.ReadOnly = true;
            this.POTransDetailsID.Visible = false;
            // 
            // RefBranchID
            // 
            this.RefBranchID.HeaderText = ObfuscatedStrings.StringTable.Get(1815530799 ^ -723279904 ^ -1194248913);
            this.RefBranchID.Name = ObfuscatedStrings.StringTable.Get(916993058 ^ 917263298);
            this.RefBranchID.ReadOnly = true;
            this.RefBranchID.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            this.SupplierReferenceProductCode.HeaderText = ObfuscatedStrings.StringTable.Get(-354613127 >> 4 ^ -22389567);
            this.SupplierReferenceProductCode.Name = ObfuscatedStrings.StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894424978);
            this.SupplierReferenceProductCode.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = ObfuscatedStrings.StringTable.Get(-755190306 ^ -2003241532 ^ 1516508394);
            this.WarehouseID.Name = ObfuscatedStrings.StringTable.Get(-261701108 ^ -261713642);
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            // 
            // RowNumber
            // 
            this.RowNumber.HeaderText = ObfuscatedStrings.StringTable.Get(-126446096 ^ -126789796);
            this.RowNumber.Name = ObfuscatedStrings.StringTable.Get(1366586573 ^ 1366537825);
            // 
            // CGSTPerc
            // 
            this.CGSTPerc.HeaderText = ObfuscatedStrings.StringTable.Get(1366586573 ^ 1366608287);
            this.CGSTPerc.Name = ObfuscatedStrings.StringTable.Get(-8560699 ^ -8569703);
            // 
            // CGST
            // 
            this.CGST.HeaderText = ObfuscatedStrings.StringTable.Get(-126446096 ^ -126431884);
            this.CGST.Name = ObfuscatedStrings.StringTable.Get(unchecked(-(1360328099)) ^ -1360309543);
            // 
            // SGSTPerc
            // 
            this.SGSTPerc.HeaderText = ObfuscatedStrings.StringTable.Get(-1242324669 ^ -1242358749);
            this.SGSTPerc.Name = ObfuscatedStrings.StringTable.Get(unchecked(190872784 - 234649681) ^ -43762981);
            // 
            // SGST
            // 
            this.SGST.HeaderText = ObfuscatedStrings.StringTable.Get(-1254842356 ^ -1254819684);
            this.SGST.Name = ObfuscatedStrings.StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508939703);
            // 
            // IGSTPerc
            // 
            this.IGSTPerc.HeaderText = ObfuscatedStrings.StringTable.Get(unchecked(190872784 - 234649681) ^ -43704223);
            this.IGSTPerc.Name = ObfuscatedStrings.StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814787535);
            // 
            // IGST
            // 
            this.IGST.HeaderText = ObfuscatedStrings.StringTable.Get(2108609659 >> 1 ^ 1054238407);
            this.IGST.Name = ObfuscatedStrings.StringTable.Get(-887520324 << 3 ^ 1489834266);
            // 
            // CessPerc
            // 
            this.CessPerc.HeaderText = ObfuscatedStrings.StringTable.Get(2118416147 ^ 2118437501);
            this.CessPerc.Name = ObfuscatedStrings.StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345569206);
            // 
            // CessAmt
            // 
            this.CessAmt.HeaderText = ObfuscatedStrings.StringTable.Get(-1450003793 << 5 ^ 844547312);
            this.CessAmt.Name = ObfuscatedStrings.StringTable.Get(-8560699 ^ -8532267);
            // 
            // AddnlCessPerc
            // 
            this.AddnlCessPerc.HeaderText = ObfuscatedStrings.StringTable.Get(59820040 ^ 59832004);
            this.AddnlCessPerc.Name = ObfuscatedStrings.StringTable.Get(1793992259 << 1 ^ -706973110);
            // 
            // AddnlCessAmt
            // 
            this.AddnlCessAmt.HeaderText = ObfuscatedStrings.StringTable.Get(-514144322 ^ -514154718);
            this.AddnlCessAmt.Name = ObfuscatedStrings.StringTable.Get(-1426562324 << 4 ^ -1350142372);
            // 
            // frmGoodsReceiptNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 631);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbWarranty);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.pnlImport);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlBatch);
            this.Controls.Add(this.cbDummyCode);
            this.Controls.Add(this.pnlSize);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvInventory);
            this.FormCode = ObfuscatedStrings.StringTable.Get(unchecked(-27657778 + -558395309) ^ -585743639);
            this.KeyPreview = true;
            this.Name = ObfuscatedStrings.StringTable.Get(1708483368 ^ 1708305392);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ObfuscatedStrings.StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692391060);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseInvoice_FormClosing);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGoodsReceiptNoteGlobal_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            this.pnlImport.ResumeLayout(false);
            this.pnlImport.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
