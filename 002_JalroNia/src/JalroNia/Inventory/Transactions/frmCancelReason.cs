/*
 * A borderless dialog that collects a reason and cancels one inventory transaction record,
 * identified by id, inside a database transaction. The apply handler rejects a blank reason and
 * then asks the record for its edit-mode lock string. It goes ahead only if that string is empty,
 * or if its first two semicolon-separated fields match this machine and the logged-in user.
 * DeleteInvTransaction stores the reason as remarks and calls Cancel. Success leads to a commit
 * and sets the public success flag, and failure leads to a rollback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
	public class frmCancelReason : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the two-argument constructor; when true, Load disables the close button and
		/// fills in the reason text.
		/// </summary>
		private bool isEinvoiceCancel=false;
		/// <summary>
		/// Callers read this after the dialog closes; it becomes true only when Cancel succeeds and
		/// CommitTrans returns true.
		/// </summary>
		public bool success=false;
		private long InvTransMasterID;
		private global::System.ComponentModel.IContainer components=null;

		private global::ZenbeVia.Windows.Forms.RichTextBox txtReason;

		private global::ZenbeVia.Windows.Forms.ApplyButton btnCancelReason;

		private global::ZenbeVia.Windows.Forms.Button btnpnlAuthorizeClose;

		private global::ZenbeVia.Windows.Forms.Label label53;

		public frmCancelReason(long invTransactionMaster)
		{
			global::JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
			this.InitializeComponent();
			this.InvTransMasterID = invTransactionMaster;
		}
		
		public frmCancelReason(long invTransactionMaster,bool _IsEInvoiceCancel)
		{
			global::JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
			// Assigned before InitializeComponent, so the flag is already set when the Load
			// handler wired there runs.
			isEinvoiceCancel=_IsEInvoiceCancel;
			this.InitializeComponent();			
			this.InvTransMasterID = invTransactionMaster;
		}
		
		void btnpnlAuthorizeClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		void btnCancelReason_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only reason stops here with a message and puts focus back on
			// the text box.
			if(this.txtReason.Text.Trim().ToString()=="")
			{
				global::System.Windows.Forms.MessageBox.Show(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580544229));
				this.txtReason.Focus();
			}
			else
			{
				IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
				inventoryTransactionMaster.TType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58367726);
				inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
				string text = "";
				// An empty result means the record holds no edit-mode lock; otherwise the string
				// is split on ';' below.
				text = inventoryTransactionMaster.SelectTransactionEditMode();
				if (text == "")
				{
					// A zero or negative id skips the cancel without any message, leaving success
					// false.
					if (this.InvTransMasterID > 0L)
					{
						if (!ZenbeVia.DB.BeginTrans(""))
						{
							ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844197350), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
						}
						else if (this.DeleteInvTransaction())
						{
							// If the commit returns false, success stays false.
							if (ZenbeVia.DB.CommitTrans())
							{
							     this.success=true;
							}
						}
						else
						{
							ZenbeVia.DB.RollbackTrans();
						}
					}
				}
				else
				{
					string[] array = text.Split(new char[]
					{
						';'
					});
					// The lock belongs to this session if the same machine and user hold it, e.g.
					// "PC1;admin;..." opened on PC1 as admin; the record is then cancelled exactly
					// as if it were unlocked.
					if (array[0] == global::System.Environment.MachineName && array[1] == ZenbeVia.General.LOGGED_USERNAME)
					{
						if (this.InvTransMasterID > 0L)
						{
							if (!ZenbeVia.DB.BeginTrans(""))
							{
								ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552684987), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
								return;
							}
							if (this.DeleteInvTransaction())
							{
								if (ZenbeVia.DB.CommitTrans())
								{
									this.success=true;
								}
							}
							else
							{
								ZenbeVia.DB.RollbackTrans();
							}
						}
					}
					else
					{
						// Otherwise the message reports the lock holder: user from field 1,
						// machine from field 0, plus field 2.
						ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672389382) + array[1] + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576648314) + array[0] + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308313289) + array[2], lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258640984), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					}
				}
			}
		}
		
		/// <summary>
		/// Any exception raised while building or cancelling the record becomes false, so the
		/// caller rolls back.
		/// </summary>
		private bool DeleteInvTransaction()
		{
			try
			{
				IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
				inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
				inventoryTransactionMaster.Remarks=this.txtReason.Text;
				if (inventoryTransactionMaster.Cancel())
				{
					return true;
				}
				return false;
			}
			catch (global::System.Exception)
			{
				return false;
			}
		}

		void txtReason_Validated(object sender, System.EventArgs e)
		{
			
		}
		
		void txtReason_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs when focus leaves the box. A blank reason sets DialogResult to None, so
			// clicking apply keeps the form open; otherwise OK lets the click close it.
			if(this.txtReason.Text.Trim().ToString()=="")
			{
				this.btnCancelReason.DialogResult=DialogResult.None;
			}
			else
			{
				this.btnCancelReason.DialogResult=DialogResult.OK;
			}
		}

		void frmCancelReason_Load(object sender, System.EventArgs e)
		{
			// With the close button disabled, the user can leave only through apply.
			if(isEinvoiceCancel==true)
			{
				btnpnlAuthorizeClose.Enabled=false;
				txtReason.Text=lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603890498);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::JalroNia.Inventory.Transactions.frmCancelReason));
			this.label53 = new global::ZenbeVia.Windows.Forms.Label();
			this.btnpnlAuthorizeClose = new global::ZenbeVia.Windows.Forms.Button();
			this.btnCancelReason = new global::ZenbeVia.Windows.Forms.ApplyButton();
			this.txtReason = new global::ZenbeVia.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			this.label53.AutoSize = true;
			this.label53.ControlCode = null;
			this.label53.Font = new global::System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360320891), 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.label53.Location = new global::System.Drawing.Point(12, 1);
			this.label53.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808576251);
			this.label53.Size = new global::System.Drawing.Size(120, 23);
			this.label53.TabIndex = 236;
			this.label53.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286300952);
			this.btnpnlAuthorizeClose.AutoSize = true;
			this.btnpnlAuthorizeClose.ButtonValue = null;
			this.btnpnlAuthorizeClose.ControlCode = null;
			this.btnpnlAuthorizeClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.btnpnlAuthorizeClose.Font = new global::System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1754941), 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btnpnlAuthorizeClose.Location = new global::System.Drawing.Point(274, 0);
			this.btnpnlAuthorizeClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576436270);
			this.btnpnlAuthorizeClose.Size = new global::System.Drawing.Size(30, 30);
			this.btnpnlAuthorizeClose.TabIndex = 235;
			this.btnpnlAuthorizeClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63726385);
			this.btnpnlAuthorizeClose.UseVisualStyleBackColor = true;
			this.btnpnlAuthorizeClose.Click += new global::System.EventHandler(this.btnpnlAuthorizeClose_Click);
			this.btnCancelReason.ButtonValue = null;
			this.btnCancelReason.ControlCode = null;
			this.btnCancelReason.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.btnCancelReason.Image = (global::System.Drawing.Image)componentResourceManager.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360252135));
			this.btnCancelReason.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelReason.Location = new global::System.Drawing.Point(224, 111);
			this.btnCancelReason.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348646622);
			this.btnCancelReason.Size = new global::System.Drawing.Size(80, 28);
			this.btnCancelReason.TabIndex = 1;
			this.btnCancelReason.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814563099);
			this.btnCancelReason.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342441450);
			this.btnCancelReason.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancelReason.UseVisualStyleBackColor = true;
			this.btnCancelReason.Click += new global::System.EventHandler(this.btnCancelReason_Click);
			this.txtReason.ControlCode = null;
			this.txtReason.Location = new global::System.Drawing.Point(12, 31);
			this.txtReason.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87789685);
			this.txtReason.Size = new global::System.Drawing.Size(292, 74);
			this.txtReason.TabIndex = 0;
			this.txtReason.Text = "";
			this.txtReason.Validating += new global::System.ComponentModel.CancelEventHandler(this.txtReason_Validating);
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(319, 152);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.btnpnlAuthorizeClose);
			this.Controls.Add(this.btnCancelReason);
			this.Controls.Add(this.txtReason);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031472985);
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016130785);
			this.Load += new global::System.EventHandler(this.frmCancelReason_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
