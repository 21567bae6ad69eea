using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Media;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using WpfSecondDisplay;
using System.Threading;
using PelneTo;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPOSGlobal));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            // 
            // btnIncrementQty
            // 
            this.btnIncrementQty.Name = "btnIncrementQty";
            this.btnIncrementQty.Size = new System.Drawing.Size(108, 91);
            this.btnIncrementQty.TabIndex = 204;
            this.btnIncrementQty.TabStop = false;
            this.btnIncrementQty.Text = "Qty +";
            this.btnIncrementQty.UseVisualStyleBackColor = false;
            this.btnIncrementQty.Click += new System.EventHandler(this.btnIncrementQty_Click);
            this.btnIncrementQty.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnCreditNote
            // 
            this.btnCreditNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnCreditNote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreditNote.ButtonValue = null;
            this.btnCreditNote.ControlCode = null;
            this.btnCreditNote.FlatAppearance.BorderSize = 0;
            this.btnCreditNote.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCreditNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCreditNote.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreditNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreditNote.ForeColor = System.Drawing.Color.White;
            this.btnCreditNote.Location = new System.Drawing.Point(4, 217);
            this.btnCreditNote.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCreditNote.Name = "btnCreditNote";
            this.btnCreditNote.Size = new System.Drawing.Size(108, 52);
            this.btnCreditNote.TabIndex = 203;
            this.btnCreditNote.TabStop = false;
            this.btnCreditNote.Text = "F4 - C. note";
            this.btnCreditNote.UseVisualStyleBackColor = false;
            this.btnCreditNote.Click += new System.EventHandler(this.btnCreditNote_Click);
            this.btnCreditNote.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnItemlookup
            // 
            this.btnItemlookup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnItemlookup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnItemlookup.ButtonValue = null;
            this.btnItemlookup.ControlCode = null;
            this.btnItemlookup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(178)))), ((int)(((byte)(7)))));
            this.btnItemlookup.FlatAppearance.BorderSize = 0;
            this.btnItemlookup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnItemlookup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnItemlookup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItemlookup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItemlookup.ForeColor = System.Drawing.Color.White;
            this.btnItemlookup.Location = new System.Drawing.Point(4, 1);
            this.btnItemlookup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemlookup.Name = "btnItemlookup";
            this.btnItemlookup.Size = new System.Drawing.Size(108, 52);
            this.btnItemlookup.TabIndex = 60;
            this.btnItemlookup.TabStop = false;
            this.btnItemlookup.Text = "F7-Item Search";
            this.btnItemlookup.UseVisualStyleBackColor = false;
            this.btnItemlookup.Click += new System.EventHandler(this.btnItemlookup_Click);
            this.btnItemlookup.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(4, 163);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 52);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "F6 - Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.button1_Click);
            this.btnCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnLoyaltyCard
            // 
            this.btnLoyaltyCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnLoyaltyCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoyaltyCard.ButtonValue = null;
            this.btnLoyaltyCard.ControlCode = null;
            this.btnLoyaltyCard.FlatAppearance.BorderSize = 0;
            this.btnLoyaltyCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnLoyaltyCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoyaltyCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoyaltyCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoyaltyCard.ForeColor = System.Drawing.Color.White;
            this.btnLoyaltyCard.Location = new System.Drawing.Point(4, 271);
            this.btnLoyaltyCard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLoyaltyCard.Name = "btnLoyaltyCard";
            this.btnLoyaltyCard.Size = new System.Drawing.Size(108, 52);
            this.btnLoyaltyCard.TabIndex = 57;
            this.btnLoyaltyCard.TabStop = false;
            this.btnLoyaltyCard.Text = "Loyalty Card";
            this.btnLoyaltyCard.UseVisualStyleBackColor = false;
            this.btnLoyaltyCard.Click += new System.EventHandler(this.btnLoyaltyCard_Click);
            this.btnLoyaltyCard.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnDiscount
            // 
            this.btnDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscount.ButtonValue = null;
            this.btnDiscount.ControlCode = null;
            this.btnDiscount.FlatAppearance.BorderSize = 0;
            this.btnDiscount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDiscount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscount.ForeColor = System.Drawing.Color.White;
            this.btnDiscount.Location = new System.Drawing.Point(4, 418);
            this.btnDiscount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(108, 52);
            this.btnDiscount.TabIndex = 57;
            this.btnDiscount.TabStop = false;
            this.btnDiscount.Text = "Discount";
            this.btnDiscount.UseVisualStyleBackColor = false;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            this.btnDiscount.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnPrintPrevBill
            // 
            this.btnPrintPrevBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnPrintPrevBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintPrevBill.ButtonValue = null;
            this.btnPrintPrevBill.ControlCode = null;
            this.btnPrintPrevBill.FlatAppearance.BorderSize = 0;
            this.btnPrintPrevBill.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnPrintPrevBill.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnPrintPrevBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrintPrevBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintPrevBill.ForeColor = System.Drawing.Color.White;
            this.btnPrintPrevBill.Location = new System.Drawing.Point(4, 55);
            this.btnPrintPrevBill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPrintPrevBill.Name = "btnPrintPrevBill";
            this.btnPrintPrevBill.Size = new System.Drawing.Size(108, 52);
            this.btnPrintPrevBill.TabIndex = 65;
            this.btnPrintPrevBill.TabStop = false;
            this.btnPrintPrevBill.Text = "Print Prev.";
            this.btnPrintPrevBill.UseVisualStyleBackColor = false;
            this.btnPrintPrevBill.Click += new System.EventHandler(this.btnPrintPrevBill_Click);
            this.btnPrintPrevBill.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnVoidItem
            // 
            this.btnVoidItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnVoidItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVoidItem.ButtonValue = null;
            this.btnVoidItem.ControlCode = null;
            this.btnVoidItem.FlatAppearance.BorderSize = 0;
            this.btnVoidItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnVoidItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnVoidItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVoidItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidItem.ForeColor = System.Drawing.Color.White;
            this.btnVoidItem.Location = new System.Drawing.Point(4, 109);
            this.btnVoidItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnVoidItem.Name = "btnVoidItem";
            this.btnVoidItem.Size = new System.Drawing.Size(108, 52);
            this.btnVoidItem.TabIndex = 53;
            this.btnVoidItem.TabStop = false;
            this.btnVoidItem.Text = "F5 -Void Item";
            this.btnVoidItem.UseVisualStyleBackColor = false;
            this.btnVoidItem.Click += new System.EventHandler(this.btnVoidItem_Click);
            this.btnVoidItem.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(165)))), ((int)(((byte)(73)))));
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.ButtonValue = null;
            this.btnFinish.ControlCode = null;
            this.btnFinish.FlatAppearance.BorderSize = 0;
            this.btnFinish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnFinish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.White;
            this.btnFinish.Location = new System.Drawing.Point(4, 472);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(108, 89);
            this.btnFinish.TabIndex = 50;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "F10 - Cash";
            this.btnFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFinish.UseVisualStyleBackColor = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            this.btnFinish.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage2.Controls.Add(this.btnOrder);
            this.tabPage2.Controls.Add(this.btnLock);
            this.tabPage2.Controls.Add(this.btnPosReturn);
            this.tabPage2.Controls.Add(this.btnCoupons);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.btnInvReport);
            this.tabPage2.Controls.Add(this.btnSync);
            this.tabPage2.Controls.Add(this.btnOpenCashDrawer);
            this.tabPage2.Controls.Add(this.btnShowGrandTotal);
            this.tabPage2.Controls.Add(this.btnPrivilageCard);
            this.tabPage2.Controls.Add(this.btnShiftOpenClose);
            this.tabPage2.Controls.Add(this.btnReprint);
            this.tabPage2.Controls.Add(this.btnLoad);
            this.tabPage2.Controls.Add(this.btnNextCustomer);
            this.tabPage2.Controls.Add(this.btnRefresh);
            this.tabPage2.Controls.Add(this.btnClose);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(116, 637);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Functions";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrder.ButtonValue = null;
            this.btnOrder.ControlCode = null;
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = System.Drawing.Color.White;
            this.btnOrder.Location = new System.Drawing.Point(7, 210);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(108, 33);
            this.btnOrder.TabIndex = 203;
            this.btnOrder.Text = "F11-O`Management";
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            this.btnOrder.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnLock
            // 
            this.btnLock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLock.ButtonValue = null;
            this.btnLock.ControlCode = null;
            this.btnLock.FlatAppearance.BorderSize = 0;
            this.btnLock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnLock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLock.ForeColor = System.Drawing.Color.White;
            this.btnLock.Location = new System.Drawing.Point(60, 5);
            this.btnLock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(52, 33);
            this.btnLock.TabIndex = 77;
            this.btnLock.Text = "Lock";
            this.btnLock.UseVisualStyleBackColor = false;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            this.btnLock.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnPosReturn
            // 
            this.btnPosReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnPosReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPosReturn.ButtonValue = null;
            this.btnPosReturn.ControlCode = null;
            this.btnPosReturn.FlatAppearance.BorderSize = 0;
            this.btnPosReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnPosReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnPosReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPosReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPosReturn.ForeColor = System.Drawing.Color.White;
            this.btnPosReturn.Location = new System.Drawing.Point(7, 502);
            this.btnPosReturn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPosReturn.Name = "btnPosReturn";
            this.btnPosReturn.Size = new System.Drawing.Size(108, 31);
            this.btnPosReturn.TabIndex = 76;
            this.btnPosReturn.Text = "F8-Return In";
            this.btnPosReturn.UseVisualStyleBackColor = false;
            this.btnPosReturn.Click += new System.EventHandler(this.btnPosReturn_Click);
            this.btnPosReturn.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnCoupons
            // 
            this.btnCoupons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnCoupons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCoupons.ButtonValue = null;
            this.btnCoupons.ControlCode = null;
            this.btnCoupons.FlatAppearance.BorderSize = 0;
            this.btnCoupons.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCoupons.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCoupons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCoupons.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCoupons.ForeColor = System.Drawing.Color.White;
            this.btnCoupons.Location = new System.Drawing.Point(7, 244);
            this.btnCoupons.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCoupons.Name = "btnCoupons";
            this.btnCoupons.Size = new System.Drawing.Size(108, 33);
            this.btnCoupons.TabIndex = 75;
            this.btnCoupons.Text = "F9 - Coupon";
            this.btnCoupons.UseVisualStyleBackColor = false;
            this.btnCoupons.Click += new System.EventHandler(this.btnCoupons_Click_1);
            this.btnCoupons.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(7, 142);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 33);
            this.button1.TabIndex = 74;
            this.button1.Text = "Hold(B1)";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnInvReport
            // 
            this.btnInvReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnInvReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInvReport.ButtonValue = null;
            this.btnInvReport.ControlCode = null;
            this.btnInvReport.FlatAppearance.BorderSize = 0;
            this.btnInvReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnInvReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnInvReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInvReport.ForeColor = System.Drawing.Color.White;
            this.btnInvReport.Location = new System.Drawing.Point(7, 108);
            this.btnInvReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInvReport.Name = "btnInvReport";
            this.btnInvReport.Size = new System.Drawing.Size(108, 33);
            this.btnInvReport.TabIndex = 73;
            this.btnInvReport.Text = "F3 - Inv.Report";
            this.btnInvReport.UseVisualStyleBackColor = false;
            this.btnInvReport.Click += new System.EventHandler(this.btnInvReport_Click);
            this.btnInvReport.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnSync
            // 
            this.btnSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnSync.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSync.ButtonValue = null;
            this.btnSync.ControlCode = null;
            this.btnSync.FlatAppearance.BorderSize = 0;
            this.btnSync.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSync.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnSync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSync.ForeColor = System.Drawing.Color.White;
            this.btnSync.Location = new System.Drawing.Point(7, 278);
            this.btnSync.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(108, 33);
            this.btnSync.TabIndex = 71;
            this.btnSync.Text = "Sync";
            this.btnSync.UseVisualStyleBackColor = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            this.btnSync.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnOpenCashDrawer
            // 
            this.btnOpenCashDrawer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnOpenCashDrawer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenCashDrawer.ButtonValue = null;
            this.btnOpenCashDrawer.ControlCode = null;
            this.btnOpenCashDrawer.FlatAppearance.BorderSize = 0;
            this.btnOpenCashDrawer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOpenCashDrawer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnOpenCashDrawer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenCashDrawer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenCashDrawer.ForeColor = System.Drawing.Color.White;
            this.btnOpenCashDrawer.Location = new System.Drawing.Point(7, 74);
            this.btnOpenCashDrawer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOpenCashDrawer.Name = "btnOpenCashDrawer";
            this.btnOpenCashDrawer.Size = new System.Drawing.Size(108, 33);
            this.btnOpenCashDrawer.TabIndex = 70;
            this.btnOpenCashDrawer.Text = "F2 - Cash Drwr";
            this.btnOpenCashDrawer.UseVisualStyleBackColor = false;
            this.btnOpenCashDrawer.Click += new System.EventHandler(this.btnOpenCashDrawer_Click);
            this.btnOpenCashDrawer.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnShowGrandTotal
            // 
            this.btnShowGrandTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnShowGrandTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowGrandTotal.ButtonValue = null;
            this.btnShowGrandTotal.ControlCode = null;
            this.btnShowGrandTotal.FlatAppearance.BorderSize = 0;
            this.btnShowGrandTotal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnShowGrandTotal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnShowGrandTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowGrandTotal.ForeColor = System.Drawing.Color.White;
            this.btnShowGrandTotal.Location = new System.Drawing.Point(7, 468);
            this.btnShowGrandTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnShowGrandTotal.Name = "btnShowGrandTotal";
            this.btnShowGrandTotal.Size = new System.Drawing.Size(108, 33);
            this.btnShowGrandTotal.TabIndex = 69;
            this.btnShowGrandTotal.Text = "F12 -Last Sales";
            this.btnShowGrandTotal.UseVisualStyleBackColor = false;
            this.btnShowGrandTotal.Click += new System.EventHandler(this.btnShowGrandTotal_Click);
            this.btnShowGrandTotal.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnPrivilageCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.FlatAppearance.BorderSize = 0;
            this.btnPrivilageCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnPrivilageCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnPrivilageCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrivilageCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrivilageCard.ForeColor = System.Drawing.Color.White;
            this.btnPrivilageCard.Location = new System.Drawing.Point(7, 434);
            this.btnPrivilageCard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Size = new System.Drawing.Size(108, 33);
            this.btnPrivilageCard.TabIndex = 69;
            this.btnPrivilageCard.Text = "F8 - Smart Card";
            this.btnPrivilageCard.UseVisualStyleBackColor = false;
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            this.btnPrivilageCard.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnShiftOpenClose
            // 
            this.btnShiftOpenClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnShiftOpenClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShiftOpenClose.ButtonValue = null;
            this.btnShiftOpenClose.ControlCode = null;
            this.btnShiftOpenClose.FlatAppearance.BorderSize = 0;
            this.btnShiftOpenClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnShiftOpenClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnShiftOpenClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShiftOpenClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShiftOpenClose.ForeColor = System.Drawing.Color.White;
            this.btnShiftOpenClose.Location = new System.Drawing.Point(7, 380);
            this.btnShiftOpenClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnShiftOpenClose.Name = "btnShiftOpenClose";
            this.btnShiftOpenClose.Size = new System.Drawing.Size(108, 53);
            this.btnShiftOpenClose.TabIndex = 69;
            this.btnShiftOpenClose.Text = "F7 -S`Open /Close";
            this.btnShiftOpenClose.UseVisualStyleBackColor = false;
            this.btnShiftOpenClose.Click += new System.EventHandler(this.btnShiftOpenClose_Click);
            this.btnShiftOpenClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnReprint
            // 
            this.btnReprint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnReprint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReprint.ButtonValue = null;
            this.btnReprint.ControlCode = null;
            this.btnReprint.FlatAppearance.BorderSize = 0;
            this.btnReprint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnReprint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnReprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReprint.ForeColor = System.Drawing.Color.White;
            this.btnReprint.Location = new System.Drawing.Point(7, 176);
            this.btnReprint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new System.Drawing.Size(108, 33);
            this.btnReprint.TabIndex = 62;
            this.btnReprint.Text = "F5 - Re-Print";
            this.btnReprint.UseVisualStyleBackColor = false;
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            this.btnReprint.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.FlatAppearance.BorderSize = 0;
            this.btnLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.ForeColor = System.Drawing.Color.White;
            this.btnLoad.Location = new System.Drawing.Point(7, 346);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(108, 33);
            this.btnLoad.TabIndex = 68;
            this.btnLoad.Text = "F10 -Exc/Imp";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnLoad.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnNextCustomer
            // 
            this.btnNextCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnNextCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextCustomer.ButtonValue = null;
            this.btnNextCustomer.ControlCode = null;
            this.btnNextCustomer.FlatAppearance.BorderSize = 0;
            this.btnNextCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnNextCustomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnNextCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextCustomer.ForeColor = System.Drawing.Color.White;
            this.btnNextCustomer.Location = new System.Drawing.Point(7, 312);
            this.btnNextCustomer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnNextCustomer.Name = "btnNextCustomer";
            this.btnNextCustomer.Size = new System.Drawing.Size(108, 33);
            this.btnNextCustomer.TabIndex = 68;
            this.btnNextCustomer.Text = "F9 - Quo / Order";
            this.btnNextCustomer.UseVisualStyleBackColor = false;
            this.btnNextCustomer.Click += new System.EventHandler(this.btnNextCustomer_Click);
            this.btnNextCustomer.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Location = new System.Drawing.Point(7, 40);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(108, 33);
            this.btnRefresh.TabIndex = 64;
            this.btnRefresh.Text = "F1-New Bill";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(7, 4);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 35);
            this.btnClose.TabIndex = 60;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // pnlTab
            // 
            this.pnlTab.ControlCode = null;
            this.pnlTab.Controls.Add(this.tabControl2);
            this.pnlTab.Location = new System.Drawing.Point(601, 80);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab.Size = new System.Drawing.Size(305, 311);
            this.pnlTab.TabIndex = 59;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.Details);
            this.tabControl2.Controls.Add(this.tabFastMovingItem);
            this.tabControl2.Controls.Add(this.tabSettings);
            this.tabControl2.ItemSize = new System.Drawing.Size(56, 40);
            this.tabControl2.Location = new System.Drawing.Point(4, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(297, 312);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label60);
            this.tabPage3.Controls.Add(this.lblTotalSettlement);
            this.tabPage3.Controls.Add(this.dgvSettlement);
            this.tabPage3.Location = new System.Drawing.Point(4, 44);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(289, 264);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Settlement";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label60.AutoSize = true;
            this.label60.ControlCode = null;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.label60.Location = new System.Drawing.Point(9, 232);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(104, 17);
            this.label60.TabIndex = 292;
            this.label60.Text = "Total Settlement";
            // 
            // lblTotalSettlement
            // 
            this.lblTotalSettlement.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTotalSettlement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotalSettlement.ControlCode = null;
            this.lblTotalSettlement.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblTotalSettlement.ForeColor = System.Drawing.Color.Red;
            this.lblTotalSettlement.Location = new System.Drawing.Point(123, 223);
            this.lblTotalSettlement.Name = "lblTotalSettlement";
            this.lblTotalSettlement.Size = new System.Drawing.Size(163, 35);
            this.lblTotalSettlement.TabIndex = 148;
            this.lblTotalSettlement.Text = "0.00";
            this.lblTotalSettlement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalSettlement.TextChanged += new System.EventHandler(this.lblTotalSettlement_TextChanged);
            // 
            // dgvSettlement
            // 
            this.dgvSettlement.AllowUserToAddRows = false;
            this.dgvSettlement.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSettlement.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSettlement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSettlement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sl,
            this.Description,
            this.Amount,
            this.X,
            this.Type,
            this.LedgerID,
            this.PaymentTypeID,
            this.PayMode});
            this.dgvSettlement.ControlCode = null;
            this.dgvSettlement.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSettlement.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSettlement.FirstVisibleWritableColumnIndex = 0;
            this.dgvSettlement.GridViewCode = "Settlement";
            this.dgvSettlement.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSettlement.Location = new System.Drawing.Point(3, 4);
            this.dgvSettlement.MoveToNextOnEnterKey = true;
            this.dgvSettlement.Name = "dgvSettlement";
            this.dgvSettlement.ReadOnly = true;
            this.dgvSettlement.RequiredColumnIndex = 0;
            this.dgvSettlement.RowHeadersVisible = false;
            this.dgvSettlement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSettlement.ShowAutoSummary = false;
            this.dgvSettlement.ShowInserRowButton = false;
            this.dgvSettlement.ShowSummaryRow = false;
            this.dgvSettlement.Size = new System.Drawing.Size(283, 215);
            this.dgvSettlement.TabIndex = 147;
            this.dgvSettlement.UserNavigation = false;
            this.dgvSettlement.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSettlement_CellClick);
            // 
            // Sl
            // 
            this.Sl.HeaderText = "Sl no";
            this.Sl.Name = "Sl";
            this.Sl.ReadOnly = true;
            this.Sl.Width = 40;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 115;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 80;
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.ReadOnly = true;
            this.X.Width = 40;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            this.Type.Visible = false;
            // 
            // LedgerID
            // 
            this.LedgerID.HeaderText = "LedgerID";
            this.LedgerID.Name = "LedgerID";
            this.LedgerID.ReadOnly = true;
            this.LedgerID.Visible = false;
            // 
            // PaymentTypeID
            // 
            this.PaymentTypeID.HeaderText = "PaymentTypeID";
            this.PaymentTypeID.Name = "PaymentTypeID";
            this.PaymentTypeID.ReadOnly = true;
            this.PaymentTypeID.Visible = false;
            // 
            // PayMode
            // 
            this.PayMode.HeaderText = "PayMode";
            this.PayMode.Name = "PayMode";
            this.PayMode.ReadOnly = true;
            this.PayMode.Visible = false;
            // 
            // Details
            // 
            this.Details.Controls.Add(this.cbPriceCategory);
            this.Details.Controls.Add(this.btnPartySearch);
            this.Details.Controls.Add(this.label40);
            this.Details.Controls.Add(this.txtLedCode);
            this.Details.Controls.Add(this.llbParty);
            this.Details.Controls.Add(this.lblRemarks);
            this.Details.Controls.Add(this.txtRemarks);
            this.Details.Controls.Add(this.label18);
            this.Details.Controls.Add(this.lblWarehouse);
            this.Details.Controls.Add(this.txtMannualInvoiceNumber);
            this.Details.Controls.Add(this.lblSalesman);
            this.Details.Controls.Add(this.label16);
            this.Details.Controls.Add(this.dtpTransDate);
            this.Details.Controls.Add(this.label17);
            this.Details.Controls.Add(this.txtMobileNo);
            this.Details.Controls.Add(this.lblMobile);
            this.Details.Controls.Add(this.txtAddress);
            this.Details.Controls.Add(this.label13);
            this.Details.Controls.Add(this.txtPartyName);
            this.Details.Controls.Add(this.label14);
            this.Details.Controls.Add(this.dtpRefDate);
            this.Details.Controls.Add(this.label15);
            this.Details.Controls.Add(this.cbWarehouse);
            this.Details.Controls.Add(this.cbSalesMan);
            this.Details.Controls.Add(this.cbParty);
            this.Details.Location = new System.Drawing.Point(4, 44);
            this.Details.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Details.Name = "Details";
            this.Details.Size = new System.Drawing.Size(289, 264);
            this.Details.TabIndex = 1;
            this.Details.Text = "Details";
            this.Details.UseVisualStyleBackColor = true;
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.Enabled = false;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(76, 215);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(210, 24);
            this.cbPriceCategory.TabIndex = 128;
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.Location = new System.Drawing.Point(239, 2);
            this.btnPartySearch.Name = "btnPartySearch";
        }
    }
}
