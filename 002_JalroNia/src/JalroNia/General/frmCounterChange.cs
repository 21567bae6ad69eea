/*
 * Lets the user pick another counter from a combo box and make it the current counter held in the
 * static ZenbeVia.General settings. The constructor fills the combo and preselects the current
 * COUNTERID when one is set. Clicking the button reloads the chosen counter's name, shift flag and
 * voucher prefix from the database. It then calls SetCounterWiseCashLedger and picks up the
 * counter's shift. The dialog closes only if the user answers Yes to the reload prompt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    public class frmCounterChange : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnSet;
        private ZenleTo.CounterCombo cbCounter;

        public frmCounterChange()
        {
            InitializeComponent();
            cbCounter.RefreshCounter();
            // A COUNTERID of zero or less leaves the combo's default selection.
            if (ZenbeVia.General.COUNTERID > 0)
                cbCounter.SelectedValue = ZenbeVia.General.COUNTERID;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Choosing the counter that is already current does nothing, not even the prompt.
            if (ZenbeVia.General.COUNTERID != Convert.ToInt32(cbCounter.SelectedValue))
            {
                ZenbeVia.General.COUNTERID = Convert.ToInt32(cbCounter.SelectedValue);
                // COUNTERID is set before the lookup, so when no row comes back the new ID stays
                // while the other settings keep the old counter's values.
                System.Data.DataSet dsCounter = ZenbeVia.General.GetSystemCounterDetailsByID(ZenbeVia.General.COUNTERID);
                if (dsCounter.Tables[0].Rows.Count > 0)
                {
                    ZenbeVia.General.COUNTERID = Convert.ToInt64(dsCounter.Tables[0].Rows[0]["CounterID"].ToString());
                    ZenbeVia.General.COUNTERNAME = dsCounter.Tables[0].Rows[0]["COUNTERNAME"].ToString();
                    ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(dsCounter.Tables[0].Rows[0]["ISMaintainshift"].ToString());
                    ZenbeVia.General.COUNTER_VR_PREFIX = dsCounter.Tables[0].Rows[0]["Counter_VrPrefix"].ToString();

                    ZenbeVia.Counter cntr = new ZenbeVia.Counter();
                    cntr.SetCounterWiseCashLedger();

                    // This tests the CounterID read from the database, so a stored ID of zero or
                    // less skips the shift lookup.
                    if (ZenbeVia.General.COUNTERID > 0)
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();
                        CounterShift cnts = new CounterShift();
                        dt = cnts.LoadCounterShift();
                        if (dt.Rows.Count > 0)
                        {
                            // The shift ID is the shift's Shiftid with "0" in front: Shiftid 7
                            // gives 7. When the shift table is empty, COUNTERSHIFTID keeps its
                            // previous counter's value.
                            ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64("0" + dt.Rows[0]["Shiftid"].ToString());
                        }
                    }
                }
                // Answering No leaves the dialog open with the new counter already applied.
                if (ZenbeVia.General.ShowMessageBox("Reloading Ledger Balances", "Reload", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the button, labelled New, has an event wired, and it runs btnSet_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSet = new ZenbeVia.Windows.Forms.Button();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;

            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Counter";
            // 
            // btnSet
            // 
            this.btnSet.ButtonValue = null;
            this.btnSet.ControlCode = null;
            this.btnSet.Location = new System.Drawing.Point(293, 26);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(58, 21);
            this.btnSet.TabIndex = 93;
            this.btnSet.Text = "New";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(56, 26);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(231, 21);
            this.cbCounter.TabIndex = 0;
            // 
            // frmCounterChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 77);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCounterChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Change";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
