using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // btnKBO
            // 
            this.btnKBO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBO.BackgroundImage")));
            this.btnKBO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBO.ButtonValue = null;
            this.btnKBO.ControlCode = null;
            this.btnKBO.FlatAppearance.BorderSize = 0;
            this.btnKBO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBO.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBO.Location = new System.Drawing.Point(427, 98);
            this.btnKBO.Name = "btnKBO";
            this.btnKBO.Size = new System.Drawing.Size(51, 41);
            this.btnKBO.TabIndex = 26;
            this.btnKBO.Text = "O";
            this.btnKBO.UseVisualStyleBackColor = false;
            this.btnKBO.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Transparent;
            this.button14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button14.BackgroundImage")));
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button14.ButtonValue = null;
            this.button14.ControlCode = null;
            this.button14.FlatAppearance.BorderSize = 0;
            this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button14.Location = new System.Drawing.Point(427, 52);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(51, 41);
            this.button14.TabIndex = 24;
            this.button14.Text = "P";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Transparent;
            this.button20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button20.BackgroundImage")));
            this.button20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button20.ButtonValue = null;
            this.button20.ControlCode = null;
            this.button20.FlatAppearance.BorderSize = 0;
            this.button20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button20.Location = new System.Drawing.Point(374, 52);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(51, 41);
            this.button20.TabIndex = 21;
            this.button20.Text = "I";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.Transparent;
            this.button21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button21.BackgroundImage")));
            this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button21.ButtonValue = null;
            this.button21.ControlCode = null;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button21.Location = new System.Drawing.Point(321, 52);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(51, 41);
            this.button21.TabIndex = 20;
            this.button21.Text = "U";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBI
            // 
            this.btnKBI.BackColor = System.Drawing.Color.Transparent;
            this.btnKBI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBI.BackgroundImage")));
            this.btnKBI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBI.ButtonValue = null;
            this.btnKBI.ControlCode = null;
            this.btnKBI.FlatAppearance.BorderSize = 0;
            this.btnKBI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBI.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBI.Location = new System.Drawing.Point(374, 98);
            this.btnKBI.Name = "btnKBI";
            this.btnKBI.Size = new System.Drawing.Size(51, 41);
            this.btnKBI.TabIndex = 19;
            this.btnKBI.Text = "Y";
            this.btnKBI.UseVisualStyleBackColor = false;
            this.btnKBI.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBU
            // 
            this.btnKBU.BackColor = System.Drawing.Color.Transparent;
            this.btnKBU.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBU.BackgroundImage")));
            this.btnKBU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBU.ButtonValue = null;
            this.btnKBU.ControlCode = null;
            this.btnKBU.FlatAppearance.BorderSize = 0;
            this.btnKBU.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBU.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBU.Location = new System.Drawing.Point(321, 98);
            this.btnKBU.Name = "btnKBU";
            this.btnKBU.Size = new System.Drawing.Size(51, 41);
            this.btnKBU.TabIndex = 18;
            this.btnKBU.Text = "T";
            this.btnKBU.UseVisualStyleBackColor = false;
            this.btnKBU.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button9.BackgroundImage")));
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button9.ButtonValue = null;
            this.button9.ControlCode = null;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button9.Location = new System.Drawing.Point(268, 52);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(51, 41);
            this.button9.TabIndex = 11;
            this.button9.Text = "S";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Transparent;
            this.button10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button10.BackgroundImage")));
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button10.ButtonValue = null;
            this.button10.ControlCode = null;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button10.Location = new System.Drawing.Point(215, 52);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(51, 41);
            this.button10.TabIndex = 10;
            this.button10.Text = "D";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Transparent;
            this.button11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button11.BackgroundImage")));
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button11.ButtonValue = null;
            this.button11.ControlCode = null;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button11.Location = new System.Drawing.Point(162, 52);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(51, 41);
            this.button11.TabIndex = 9;
            this.button11.Text = "F";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button6.BackgroundImage")));
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.ButtonValue = null;
            this.button6.ControlCode = null;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button6.Location = new System.Drawing.Point(109, 52);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(51, 41);
            this.button6.TabIndex = 8;
            this.button6.Text = "G";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Transparent;
            this.button7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button7.BackgroundImage")));
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.ButtonValue = null;
            this.button7.ControlCode = null;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button7.Location = new System.Drawing.Point(56, 52);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(51, 41);
            this.button7.TabIndex = 7;
            this.button7.Text = "H";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBQ
            // 
            this.btnKBQ.BackColor = System.Drawing.Color.Transparent;
            this.btnKBQ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBQ.BackgroundImage")));
            this.btnKBQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBQ.ButtonValue = null;
            this.btnKBQ.ControlCode = null;
            this.btnKBQ.FlatAppearance.BorderSize = 0;
            this.btnKBQ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBQ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBQ.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBQ.Location = new System.Drawing.Point(3, 98);
            this.btnKBQ.Name = "btnKBQ";
            this.btnKBQ.Size = new System.Drawing.Size(51, 41);
            this.btnKBQ.TabIndex = 6;
            this.btnKBQ.Text = "V";
            this.btnKBQ.UseVisualStyleBackColor = false;
            this.btnKBQ.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBY
            // 
            this.btnKBY.BackColor = System.Drawing.Color.Transparent;
            this.btnKBY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBY.BackgroundImage")));
            this.btnKBY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBY.ButtonValue = null;
            this.btnKBY.ControlCode = null;
            this.btnKBY.FlatAppearance.BorderSize = 0;
            this.btnKBY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBY.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBY.Location = new System.Drawing.Point(268, 98);
            this.btnKBY.Name = "btnKBY";
            this.btnKBY.Size = new System.Drawing.Size(51, 41);
            this.btnKBY.TabIndex = 5;
            this.btnKBY.Text = "B";
            this.btnKBY.UseVisualStyleBackColor = false;
            this.btnKBY.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBT
            // 
            this.btnKBT.BackColor = System.Drawing.Color.Transparent;
            this.btnKBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBT.BackgroundImage")));
            this.btnKBT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBT.ButtonValue = null;
            this.btnKBT.ControlCode = null;
            this.btnKBT.FlatAppearance.BorderSize = 0;
            this.btnKBT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBT.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBT.Location = new System.Drawing.Point(215, 98);
            this.btnKBT.Name = "btnKBT";
            this.btnKBT.Size = new System.Drawing.Size(51, 41);
            this.btnKBT.TabIndex = 4;
            this.btnKBT.Text = "C";
            this.btnKBT.UseVisualStyleBackColor = false;
            this.btnKBT.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBR
            // 
            this.btnKBR.BackColor = System.Drawing.Color.Transparent;
            this.btnKBR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBR.BackgroundImage")));
            this.btnKBR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBR.ButtonValue = null;
            this.btnKBR.ControlCode = null;
            this.btnKBR.FlatAppearance.BorderSize = 0;
            this.btnKBR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBR.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBR.Location = new System.Drawing.Point(162, 98);
            this.btnKBR.Name = "btnKBR";
            this.btnKBR.Size = new System.Drawing.Size(51, 41);
            this.btnKBR.TabIndex = 3;
            this.btnKBR.Text = "X";
            this.btnKBR.UseVisualStyleBackColor = false;
            this.btnKBR.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBE
            // 
            this.btnKBE.BackColor = System.Drawing.Color.Transparent;
            this.btnKBE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBE.BackgroundImage")));
            this.btnKBE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBE.ButtonValue = null;
            this.btnKBE.ControlCode = null;
            this.btnKBE.FlatAppearance.BorderSize = 0;
            this.btnKBE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBE.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBE.Location = new System.Drawing.Point(109, 98);
            this.btnKBE.Name = "btnKBE";
            this.btnKBE.Size = new System.Drawing.Size(51, 41);
            this.btnKBE.TabIndex = 2;
            this.btnKBE.Text = "Z";
            this.btnKBE.UseVisualStyleBackColor = false;
            this.btnKBE.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBW
            // 
            this.btnKBW.BackColor = System.Drawing.Color.Transparent;
            this.btnKBW.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBW.BackgroundImage")));
            this.btnKBW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBW.ButtonValue = null;
            this.btnKBW.ControlCode = null;
            this.btnKBW.FlatAppearance.BorderSize = 0;
            this.btnKBW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBW.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBW.Location = new System.Drawing.Point(56, 98);
            this.btnKBW.Name = "btnKBW";
            this.btnKBW.Size = new System.Drawing.Size(51, 41);
            this.btnKBW.TabIndex = 1;
            this.btnKBW.Text = "W";
            this.btnKBW.UseVisualStyleBackColor = false;
            this.btnKBW.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnA
            // 
            this.btnA.BackColor = System.Drawing.Color.Transparent;
            this.btnA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnA.BackgroundImage")));
            this.btnA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnA.ButtonValue = null;
            this.btnA.ControlCode = null;
            this.btnA.FlatAppearance.BorderSize = 0;
            this.btnA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnA.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnA.Location = new System.Drawing.Point(3, 52);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(51, 41);
            this.btnA.TabIndex = 0;
            this.btnA.Text = "R";
            this.btnA.UseVisualStyleBackColor = false;
            this.btnA.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // pnlLastBillDetails
            // 
            this.pnlLastBillDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLastBillDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLastBillDetails.ControlCode = null;
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillBalance);
            this.pnlLastBillDetails.Controls.Add(this.label49);
            this.pnlLastBillDetails.Controls.Add(this.label39);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillCashRecvd);
            this.pnlLastBillDetails.Controls.Add(this.label43);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillCardAmt);
            this.pnlLastBillDetails.Controls.Add(this.label46);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillCreditNote);
            this.pnlLastBillDetails.Controls.Add(this.btnpnlLastBillDetailsClose);
            this.pnlLastBillDetails.Controls.Add(this.lblLastBillGrandTotal);
            this.pnlLastBillDetails.Controls.Add(this.label44);
            this.pnlLastBillDetails.Location = new System.Drawing.Point(8, 95);
            this.pnlLastBillDetails.Name = "pnlLastBillDetails";
            this.pnlLastBillDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLastBillDetails.Size = new System.Drawing.Size(584, 365);
            this.pnlLastBillDetails.TabIndex = 204;
            this.pnlLastBillDetails.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label39.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label39.Location = new System.Drawing.Point(78, 152);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(84, 19);
            this.label39.TabIndex = 165;
            this.label39.Text = "Cash Received :";
            // 
            // lblLastBillCashRecvd
            // 
            this.lblLastBillCashRecvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillCashRecvd.ControlCode = null;
            this.lblLastBillCashRecvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBillCashRecvd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblLastBillCashRecvd.Location = new System.Drawing.Point(227, 147);
            this.lblLastBillCashRecvd.Name = "lblLastBillCashRecvd";
            this.lblLastBillCashRecvd.Size = new System.Drawing.Size(168, 30);
            this.lblLastBillCashRecvd.TabIndex = 164;
            this.lblLastBillCashRecvd.Text = "0.00";
            this.lblLastBillCashRecvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label43.Location = new System.Drawing.Point(78, 118);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(124, 19);
            this.label43.TabIndex = 163;
            this.label43.Text = "Cash Received :";
            // 
            // lblLastBillCardAmt
            // 
            this.lblLastBillCardAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillCardAmt.ControlCode = null;
            this.lblLastBillCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBillCardAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLastBillCardAmt.Location = new System.Drawing.Point(227, 112);
            this.lblLastBillCardAmt.Name = "lblLastBillCardAmt";
            this.lblLastBillCardAmt.Size = new System.Drawing.Size(168, 30);
            this.lblLastBillCardAmt.TabIndex = 162;
            this.lblLastBillCardAmt.Text = "0.00";
            this.lblLastBillCardAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label46.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label46.Location = new System.Drawing.Point(78, 84);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(91, 19);
            this.label46.TabIndex = 161;
            this.label46.Text = "Card Amt :";
            // 
            // lblLastBillCreditNote
            // 
            this.lblLastBillCreditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillCreditNote.ControlCode = null;
            this.lblLastBillCreditNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBillCreditNote.ForeColor = System.Drawing.Color.Navy;
            this.lblLastBillCreditNote.Location = new System.Drawing.Point(227, 77);
            this.lblLastBillCreditNote.Name = "lblLastBillCreditNote";
            this.lblLastBillCreditNote.Size = new System.Drawing.Size(168, 30);
            this.lblLastBillCreditNote.TabIndex = 160;
            this.lblLastBillCreditNote.Text = "0.00";
            this.lblLastBillCreditNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ControlCode = null;
            this.label44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label44.ForeColor = System.Drawing.Color.Red;
            this.label44.Location = new System.Drawing.Point(78, 38);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(114, 24);
            this.label44.TabIndex = 13;
            this.label44.Text = "Grand Total :";
            // 
            // lblLastBillBalance
            // 
            this.lblLastBillBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillBalance.ControlCode = null;
            this.lblLastBillBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lblLastBillBalance.ForeColor = System.Drawing.Color.Purple;
            this.lblLastBillBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLastBillBalance.Location = new System.Drawing.Point(227, 182);
            this.lblLastBillBalance.Name = "lblLastBillBalance";
            this.lblLastBillBalance.Size = new System.Drawing.Size(277, 46);
            this.lblLastBillBalance.TabIndex = 167;
            this.lblLastBillBalance.Text = "60000.00";
            this.lblLastBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastBillGrandTotal
            // 
            this.lblLastBillGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLastBillGrandTotal.ControlCode = null;
            this.lblLastBillGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBillGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblLastBillGrandTotal.Location = new System.Drawing.Point(227, 26);
            this.lblLastBillGrandTotal.Name = "lblLastBillGrandTotal";
            this.lblLastBillGrandTotal.Size = new System.Drawing.Size(277, 46);
            this.lblLastBillGrandTotal.TabIndex = 28;
            this.lblLastBillGrandTotal.Text = "10000.00";
            this.lblLastBillGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label49.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label49.Location = new System.Drawing.Point(78, 195);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(83, 24);
            this.label49.TabIndex = 166;
            this.label49.Text = "Balance :";
            // 
            // btnpnlLastBillDetailsClose
            // 
            this.btnpnlLastBillDetailsClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(88)))), ((int)(((byte)(153)))));
            this.btnpnlLastBillDetailsClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnpnlLastBillDetailsClose.ButtonValue = null;
            this.btnpnlLastBillDetailsClose.ControlCode = null;
            this.btnpnlLastBillDetailsClose.FlatAppearance.BorderSize = 0;
            this.btnpnlLastBillDetailsClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnpnlLastBillDetailsClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnpnlLastBillDetailsClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpnlLastBillDetailsClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpnlLastBillDetailsClose.ForeColor = System.Drawing.Color.White;
            this.btnpnlLastBillDetailsClose.Location = new System.Drawing.Point(91, 254);
            this.btnpnlLastBillDetailsClose.Name = "btnpnlLastBillDetailsClose";
            this.btnpnlLastBillDetailsClose.Size = new System.Drawing.Size(400, 76);
            this.btnpnlLastBillDetailsClose.TabIndex = 26;
            this.btnpnlLastBillDetailsClose.Text = "&Close";
            this.btnpnlLastBillDetailsClose.UseVisualStyleBackColor = false;
            this.btnpnlLastBillDetailsClose.Click += new System.EventHandler(this.btnpnlLastBillDetailsClose_Click);
            // 
            // pnlNonBCBatch
            // 
            this.pnlNonBCBatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNonBCBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNonBCBatch.ControlCode = null;
            this.pnlNonBCBatch.Controls.Add(this.dgvNonBCBatch);
            this.pnlNonBCBatch.Location = new System.Drawing.Point(237, 129);
            this.pnlNonBCBatch.Name = "pnlNonBCBatch";
            this.pnlNonBCBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNonBCBatch.Size = new System.Drawing.Size(297, 314);
            this.pnlNonBCBatch.TabIndex = 165;
            this.pnlNonBCBatch.Visible = false;
            // 
            // dgvNonBCBatch
            // 
            this.dgvNonBCBatch.AllowUserToAddRows = false;
            this.dgvNonBCBatch.AllowUserToDeleteRows = false;
            this.dgvNonBCBatch.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvNonBCBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvNonBCBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonBCBatch.ControlCode = null;
            this.dgvNonBCBatch.CustomeErrorText = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle14.FormatProvider")));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNonBCBatch.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvNonBCBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonBCBatch.GridViewCode = "2851";
            this.dgvNonBCBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNonBCBatch.Location = new System.Drawing.Point(8, 7);
            this.dgvNonBCBatch.MoveToNextOnEnterKey = true;
            this.dgvNonBCBatch.MultiSelect = false;
            this.dgvNonBCBatch.Name = "dgvNonBCBatch";
            this.dgvNonBCBatch.RequiredColumnIndex = 0;
            this.dgvNonBCBatch.RowTemplate.Height = 40;
            this.dgvNonBCBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNonBCBatch.ShowAutoSummary = false;
            this.dgvNonBCBatch.ShowInserRowButton = false;
            this.dgvNonBCBatch.ShowSummaryRow = false;
            this.dgvNonBCBatch.Size = new System.Drawing.Size(279, 299);
            this.dgvNonBCBatch.TabIndex = 2;
            this.dgvNonBCBatch.UserNavigation = false;
            this.dgvNonBCBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonBCBatch_CellClick);
            this.dgvNonBCBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvNonBCBatch_KeyDown);
            // 
            // lblCreditSaleInfo
            // 
            this.lblCreditSaleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditSaleInfo.AutoSize = true;
            this.lblCreditSaleInfo.ControlCode = null;
            this.lblCreditSaleInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditSaleInfo.ForeColor = System.Drawing.Color.Red;
            this.lblCreditSaleInfo.Location = new System.Drawing.Point(1, 465);
            this.lblCreditSaleInfo.Name = "lblCreditSaleInfo";
            this.lblCreditSaleInfo.Size = new System.Drawing.Size(41, 15);
            this.lblCreditSaleInfo.TabIndex = 203;
            this.lblCreditSaleInfo.Text = "label2";
            this.lblCreditSaleInfo.Visible = false;
            // 
            // btnMinusQty
            // 
            this.btnMinusQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinusQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(134)))), ((int)(((byte)(244)))));
            this.btnMinusQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMinusQty.ButtonValue = null;
            this.btnMinusQty.ControlCode = null;
            this.btnMinusQty.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnMinusQty.FlatAppearance.BorderSize = 0;
            this.btnMinusQty.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnMinusQty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnMinusQty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnMinusQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinusQty.Font = new System.Drawing.Font("Comic Sans MS", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinusQty.ForeColor = System.Drawing.Color.White;
            this.btnMinusQty.Location = new System.Drawing.Point(605, 405);
            this.btnMinusQty.Margin = new System.Windows.Forms.Padding(4);
            this.btnMinusQty.Name = "btnMinusQty";
            this.btnMinusQty.Size = new System.Drawing.Size(55, 40);
            this.btnMinusQty.TabIndex = 202;
            this.btnMinusQty.Text = "-";
            this.btnMinusQty.UseVisualStyleBackColor = false;
            this.btnMinusQty.Click += new System.EventHandler(this.btnMinusQty_Click);
            this.btnMinusQty.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // btnAddQty
            // 
            this.btnAddQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(123)))), ((int)(((byte)(0)))));
            this.btnAddQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddQty.ButtonValue = null;
            this.btnAddQty.ControlCode = null;
            this.btnAddQty.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAddQty.FlatAppearance.BorderSize = 0;
            this.btnAddQty.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddQty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnAddQty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnAddQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddQty.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddQty.ForeColor = System.Drawing.Color.White;
            this.btnAddQty.Location = new System.Drawing.Point(718, 405);
            this.btnAddQty.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddQty.Name = "btnAddQty";
            this.btnAddQty.Size = new System.Drawing.Size(55, 40);
            this.btnAddQty.TabIndex = 202;
            this.btnAddQty.Text = "+";
            this.btnAddQty.UseVisualStyleBackColor = false;
            this.btnAddQty.Click += new System.EventHandler(this.btnAddQty_Click);
            this.btnAddQty.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // pnlSalesOrder
            // 
            this.pnlSalesOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSalesOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSalesOrder.ControlCode = null;
            this.pnlSalesOrder.Controls.Add(this.touchButton2);
            this.pnlSalesOrder.Controls.Add(this.label61);
            this.pnlSalesOrder.Controls.Add(this.label59);
            this.pnlSalesOrder.Controls.Add(this.label47);
            this.pnlSalesOrder.Controls.Add(this.cbprefixSO);
            this.pnlSalesOrder.Controls.Add(this.cbftypeOrder);
            this.pnlSalesOrder.Controls.Add(this.txtSalesOrderNumber);
            this.pnlSalesOrder.Controls.Add(this.label31);
            this.pnlSalesOrder.Location = new System.Drawing.Point(949, 606);
            this.pnlSalesOrder.Name = "pnlSalesOrder";
            this.pnlSalesOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSalesOrder.Size = new System.Drawing.Size(409, 104);
            this.pnlSalesOrder.TabIndex = 201;
            this.pnlSalesOrder.Visible = false;
            // 
            // touchButton2
            // 
            this.touchButton2.BackColor = System.Drawing.Color.White;
            this.touchButton2.ButtonValue = null;
            this.touchButton2.ControlCode = null;
            this.touchButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.touchButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.touchButton2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.touchButton2.Location = new System.Drawing.Point(336, 3);
            this.touchButton2.Name = "touchButton2";
            this.touchButton2.Size = new System.Drawing.Size(64, 26);
            this.touchButton2.TabIndex = 291;
            this.touchButton2.Tag = "";
            this.touchButton2.Text = "OK";
            this.touchButton2.UseVisualStyleBackColor = false;
            this.touchButton2.Click += new System.EventHandler(this.touchButton2_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.ControlCode = null;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label61.Location = new System.Drawing.Point(302, 46);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(75, 17);
            this.label61.TabIndex = 32;
            this.label61.Text = "Number *";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.ControlCode = null;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label59.Location = new System.Drawing.Point(181, 46);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(46, 17);
            this.label59.TabIndex = 31;
            this.label59.Text = "Prefix";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label47.Location = new System.Drawing.Point(36, 46);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(71, 17);
            this.label47.TabIndex = 30;
            this.label47.Text = "Order Type";
            // 
            // cbprefixSO
            // 
            this.cbprefixSO.AllowDrop = true;
            this.cbprefixSO.AllowEmptyString = true;
            this.cbprefixSO.AllowNonListItem = false;
            this.cbprefixSO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbprefixSO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprefixSO.AutoFocusToPreviousControl = true;
            this.cbprefixSO.AutoFoucsToNextControl = true;
            this.cbprefixSO.ControlCode = null;
            this.cbprefixSO.ControlValue = null;
            this.cbprefixSO.FormattingEnabled = true;
            this.cbprefixSO.HasControlKeyPressed = false;
            this.cbprefixSO.IsValueChanged = false;
            this.cbprefixSO.Location = new System.Drawing.Point(141, 67);
            this.cbprefixSO.Name = "cbprefixSO";
            this.cbprefixSO.Size = new System.Drawing.Size(133, 24);
            this.cbprefixSO.TabIndex = 29;
            // 
            // cbftypeOrder
            // 
            this.cbftypeOrder.AllowDrop = true;
            this.cbftypeOrder.AllowEmptyString = true;
            this.cbftypeOrder.AllowNonListItem = false;
            this.cbftypeOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbftypeOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbftypeOrder.AutoFocusToPreviousControl = true;
            this.cbftypeOrder.AutoFoucsToNextControl = true;
            this.cbftypeOrder.ControlCode = null;
            this.cbftypeOrder.ControlValue = null;
            this.cbftypeOrder.FormattingEnabled = true;
            this.cbftypeOrder.HasControlKeyPressed = false;
            this.cbftypeOrder.IsValueChanged = false;
            this.cbftypeOrder.Location = new System.Drawing.Point(6, 67);
            this.cbftypeOrder.Name = "cbftypeOrder";
            this.cbftypeOrder.RefreshOnFocus = false;
            this.cbftypeOrder.Size = new System.Drawing.Size(127, 24);
            this.cbftypeOrder.TabIndex = 28;
            this.cbftypeOrder.SelectedIndexChanged += new System.EventHandler(this.frmtypeOrder_SelectedIndexChanged);
            // 
            // txtSalesOrderNumber
            // 
            this.txtSalesOrderNumber.AllowEmptyString = true;
            this.txtSalesOrderNumber.AutoFocusToPreviousControl = false;
            this.txtSalesOrderNumber.AutoFoucsToNextControl = false;
            this.txtSalesOrderNumber.ControlCode = null;
            this.txtSalesOrderNumber.ControlValue = null;
            this.txtSalesOrderNumber.EnableSpecialChar = true;
            this.txtSalesOrderNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesOrderNumber.HideSelection = false;
            this.txtSalesOrderNumber.IsNumericTextBox = false;
            this.txtSalesOrderNumber.IsValueChanged = false;
            this.txtSalesOrderNumber.Location = new System.Drawing.Point(280, 66);
            this.txtSalesOrderNumber.Name = "txtSalesOrderNumber";
            this.txtSalesOrderNumber.Size = new System.Drawing.Size(120, 26);
            this.txtSalesOrderNumber.TabIndex = 27;
            this.txtSalesOrderNumber.TextChanged += new System.EventHandler(this.txtSalesOrderNumber_TextChanged);
            this.txtSalesOrderNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesOrderNumber_KeyDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ControlCode = null;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.5F, System.Drawing.FontStyle.Bold);
        }
    }
}
