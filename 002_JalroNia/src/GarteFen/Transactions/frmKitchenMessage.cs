/*
 * Builds one kitchen message from the chosen kitchen, the typed text and the order details the
 * caller put into the public labels, then stores it with a single Save call. Nothing is read from
 * the database here, so the labels must be filled before the dialog is shown. A failed save keeps
 * the dialog open with its input so the user can retry. A successful save closes it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Sends a message to one kitchen for the order that the order lookup shows. The lookup fills
    /// the order labels before ShowDialog; Send stores the message (IxdeNex.Masters.KitchenMessage)
    /// for kitchen printing.
    /// </summary>
    public class frmKitchenMessage : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so the opening screen can fill the order labels; any label left unset goes into
        /// the message as empty text.
        /// </summary>
        public ZenbeVia.Windows.Forms.Label lblOrderNo;
        public ZenbeVia.Windows.Forms.Label lblTableNo;
        public ZenbeVia.Windows.Forms.Label lblSeatNo;
        public ZenbeVia.Windows.Forms.Label lblToken;
        public ZenbeVia.Windows.Forms.Label lblWaiter;
        public ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.KitchenCombo cbKitchen;
        private ZenbeVia.Windows.Forms.TextBox txtMessage;
        private ZenbeVia.Windows.Forms.Button btnSend;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmKitchenMessage()
        {
            components = null;
            InitializeComponent();
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            IxdeNex.Masters.KitchenMessage message = new IxdeNex.Masters.KitchenMessage();
            // Convert.ToInt32 turns a null SelectedValue into 0, so sending with no kitchen chosen
            // stores KitchenID 0.
            message.KitchenID = Convert.ToInt32(cbKitchen.SelectedValue);
            // The text box caps typed input at 250 characters, so the remarks never exceed that
            // length from this screen.
            message.KitchenRemarks = txtMessage.Text;
            message.Waiter = lblWaiter.Text;
            message.TableNo = lblTableNo.Text;
            message.SeatNo = lblSeatNo.Text;
            message.TokenNumber = lblToken.Text;
            message.OrderNumber = lblOrderNo.Text;
            message.ServeType = lblType.Text;
            // Save returns 0 when the message could not be stored; the dialog then stays open.
            if (message.Save() == 0)
            {
                General.ShowMessageBox("The message could not be sent to the kitchen", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One loop places the six order labels in a three-column grid at column i % 3 and row i /
        /// 3. For example, lblToken at index 4 lands at x 12 + 150 = 162 and y 12 + 30 = 42.
        /// </summary>
        private void InitializeComponent()
        {
            lblOrderNo = new ZenbeVia.Windows.Forms.Label();
            lblTableNo = new ZenbeVia.Windows.Forms.Label();
            lblSeatNo = new ZenbeVia.Windows.Forms.Label();
            lblToken = new ZenbeVia.Windows.Forms.Label();
            lblWaiter = new ZenbeVia.Windows.Forms.Label();
            lblType = new ZenbeVia.Windows.Forms.Label();
            label1 = new ZenbeVia.Windows.Forms.Label();
            label2 = new ZenbeVia.Windows.Forms.Label();
            cbKitchen = new ZenleTo.KitchenCombo();
            txtMessage = new ZenbeVia.Windows.Forms.TextBox();
            btnSend = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            // 
            // order labels: type, order number, table, seat, token, waiter
            // 
            ZenbeVia.Windows.Forms.Label[] orderLabels = { lblType, lblOrderNo, lblTableNo, lblSeatNo, lblToken, lblWaiter };
            string[] orderNames = { "lblType", "lblOrderNo", "lblTableNo", "lblSeatNo", "lblToken", "lblWaiter" };
            for (int i = 0; i < orderLabels.Length; i++)
            {
                orderLabels[i].AutoSize = false;
                orderLabels[i].Font = new Font("Microsoft Sans Serif", 12F);
                orderLabels[i].Location = new Point(12 + (i % 3) * 150, 12 + (i / 3) * 30);
                orderLabels[i].Name = orderNames[i];
                orderLabels[i].Size = new Size(145, 25);
                orderLabels[i].TabIndex = 10 + i;
            }
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12F);
            label1.Location = new Point(12, 84);
            label1.Name = "label1";
            label1.TabIndex = 20;
            label1.Text = "Kitchen :";
            // 
            // cbKitchen
            // 
            cbKitchen.Font = new Font("Microsoft Sans Serif", 12F);
            cbKitchen.Location = new Point(110, 81);
            cbKitchen.Name = "cbKitchen";
            cbKitchen.Size = new Size(250, 28);
            cbKitchen.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12F);
            label2.Location = new Point(12, 120);
            label2.Name = "label2";
            label2.TabIndex = 21;
            label2.Text = "Message :";
            // 
            // txtMessage
            // 
            txtMessage.Font = new Font("Microsoft Sans Serif", 12F);
            txtMessage.Location = new Point(110, 117);
            txtMessage.MaxLength = 250;
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.Size = new Size(340, 80);
            txtMessage.TabIndex = 1;
            // 
            // btnSend
            // 
            btnSend.BackColor = Color.FromArgb(97, 5, 54);
            btnSend.ForeColor = SystemColors.Control;
            btnSend.Location = new Point(230, 210);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(107, 45);
            btnSend.TabIndex = 2;
            btnSend.Text = "Send";
            btnSend.UseVisualStyleBackColor = false;
            btnSend.Click += BtnSend_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(97, 5, 54);
            btnClose.ForeColor = SystemColors.Control;
            btnClose.Location = new Point(343, 210);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(107, 45);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += BtnClose_Click;
            // 
            // frmKitchenMessage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(464, 267);
            Controls.AddRange(orderLabels);
            Controls.Add(label1);
            Controls.Add(cbKitchen);
            Controls.Add(label2);
            Controls.Add(txtMessage);
            Controls.Add(btnSend);
            Controls.Add(btnClose);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmKitchenMessage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Kitchen Message";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
