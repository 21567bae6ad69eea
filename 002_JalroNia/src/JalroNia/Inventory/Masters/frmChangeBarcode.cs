/*
 * Replaces one barcode with another for the current branch. The user types the present and new
 * barcodes, clicks Update and confirms the change. The click handler then passes both values,
 * together with the branch ID, to the Sp_ChangeBarCode stored procedure. A scalar result above
 * zero counts as success, which is logged as a user action and reported to the user. A result of
 * zero or less, or any exception, is reported as a failure, and nothing is kept between clicks
 * except the two text boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmChangeBarcode : Form
    {
        private IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtPrevBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtNewBarcode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnUpdate;

        public frmChangeBarcode()
        {
            // components stays null because InitializeComponent never assigns it, so Dispose skips
            // it and only the base form's own disposal runs.
            this.components = null;

            this.InitializeComponent();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DialogResult answ = General.ShowMessageBox("Are you sure to update to change barcode from " + txtPrevBarcode.Text + " to " + txtNewBarcode.Text, "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            // Only an explicit No cancels; any other dialog result lets the update go ahead.
            if (answ == DialogResult.No)
                return;


            DataSet DS = new DataSet();
            try
            {
                // Both text boxes allow empty strings and nothing here checks them, so empty or
                // identical values reach the procedure unchanged.
                object[,] mParameter = { { "@BranchID", General.BRANCHID }, { "@PrevBarCode", txtPrevBarcode.Text }, { "@NewBarCode", txtNewBarcode.Text } };
                // A null scalar converts to 0 and takes the failure branch; for example, a result
                // of 1 shows success and a result of 0 shows failure.
                int cnt = Convert.ToInt32(DB.ExecuteScalar_SP("Sp_ChangeBarCode", mParameter));
                if (cnt > 0)
                {
                    // Runs only after a positive count, so a cancelled, failed or thrown update
                    // leaves no user-action record.
                    General.SaveUserActions("Change barcode from " + txtPrevBarcode.Text + " to " + txtNewBarcode.Text, "tbl_ItemSizeDetail", "tbl_ItemSizeDetailTrans", "");
                    General.ShowMessageBox("Barcode Updation Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    General.ShowMessageBox("Barcode Updation Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Barcode Updation Failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtPrevBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNewBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnUpdate = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Present Barcode No.";
            // 
            // txtPrevBarcode
            // 
            this.txtPrevBarcode.AllowEmptyString = true;
            this.txtPrevBarcode.AutoFocusToPreviousControl = true;
            this.txtPrevBarcode.AutoFoucsToNextControl = true;
            this.txtPrevBarcode.ControlCode = null;
            this.txtPrevBarcode.ControlValue = null;
            this.txtPrevBarcode.HideSelection = false;
            this.txtPrevBarcode.IsValueChanged = false;
            this.txtPrevBarcode.Location = new System.Drawing.Point(206, 33);
            this.txtPrevBarcode.Name = "txtPrevBarcode";
            this.txtPrevBarcode.Size = new System.Drawing.Size(129, 22);
            this.txtPrevBarcode.TabIndex = 1;
            // 
            // txtNewBarcode
            // 
            this.txtNewBarcode.AllowEmptyString = true;
            this.txtNewBarcode.AutoFocusToPreviousControl = true;
            this.txtNewBarcode.AutoFoucsToNextControl = true;
            this.txtNewBarcode.ControlCode = null;
            this.txtNewBarcode.ControlValue = null;
            this.txtNewBarcode.HideSelection = false;
            this.txtNewBarcode.IsValueChanged = false;
            this.txtNewBarcode.Location = new System.Drawing.Point(206, 61);
            this.txtNewBarcode.Name = "txtNewBarcode";
            this.txtNewBarcode.Size = new System.Drawing.Size(129, 22);
            this.txtNewBarcode.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "New Barcode";
            // 
            // btnUpdate
            // 
            this.btnUpdate.ButtonValue = null;
            this.btnUpdate.ControlCode = null;
            this.btnUpdate.Location = new System.Drawing.Point(207, 104);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(128, 29);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frmChangeBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 161);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.txtNewBarcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrevBarcode);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmChangeBarcode";
            this.Text = "Briterel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
