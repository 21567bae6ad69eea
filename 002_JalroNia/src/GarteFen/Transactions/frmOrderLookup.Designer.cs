using System;
using System.Timers;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using ZenbeVia;
using System.Dynamic;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.Web;
using System.Web.Script.Serialization;

namespace GarteFen.Transactions
{
	public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
	{
		private void btnAddItems_Click(object sender, EventArgs e)
		{
			if (lblTotal.Text == "")
				return;
			if (!ValidateTrans())
			{
				General.ShowMessageBox("You cannot edit anymore. You have exceeded the time limit!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				ClearDetails();
				ReloadOrderLookup();
			}
			else
			{
				objTouchSales.flagCancel = "true";
				if (lblType.Text == "D Inwards" || lblType.Text == "Takeaway Form")
				{
					objTouchSales.Type = "";
					objTouchSales.PartyLedgerName = "";
					General.SaveUserActions("Order No.=" + lblType.Text + ", CustomerName=" + lblName.Text + " Address=" + Address1 + " Token No=" + lblToken.Text, "", FormCode, "");
					try
					{
						objTouchSales.TouchSalesID.Text = lblOrderNo.Text;
						objTouchSales.TransactionType.Text = lblType.Text;
						objTouchSales.PartyLedgerID.EditValue = PartyLedgerID;
						objTouchSales.LedgerName.Text = lblName.Text;
						objTouchSales.Address1 = objTouchSales.Email.Text = Address1;
						objTouchSales.Address4 = objTouchSales.Phone.Text = Address4;
						objTouchSales.Address2 = Address2;
						objTouchSales.Address3 = Address3;
						objTouchSales.TableButton.Enabled = false;
						objTouchSales.SeatButton.Enabled = false;
						objTouchSales.CustomerButton.Enabled = false;
						objTouchSales.OrderTypeButton.Enabled = false;
						objTouchSales.PartyLedgerButton.Enabled = false;
						objTouchSales.TokenNo.Text = lblToken.Text;
					}
					catch (Exception e1)
					{
					}
					this.Close();
				}
				else
				{     
					objTouchSales.Type = "";
					objTouchSales.PartyLedgerName = "";
					General.SaveUserActions("Order No.=" + lblType.Text + ", Table No.=" + lblTableNo.Text + " Seat No.=" + lblSeatNo.Text, "", FormCode, "");

					try
					{                       
						objTouchSales.TouchSalesID.Text = lblOrderNo.Text;
						objTouchSales.TransactionType.Text = lblType.Text;
						objTouchSales.TableNo.Text = lblTableNo.Text;
						objTouchSales.TableNo.TableID = lblTableNo.Tag;
						objTouchSales.TableNo.TableIDStr = lblTableNo.Tag?.ToString() ?? "";
						objTouchSales.PartyLedgerID.EditValue = PartyLedgerID;
						objTouchSales.LedgerName.Text = lblName.Text;
						objTouchSales.Address1 = objTouchSales.Email.Text = Address1;
						objTouchSales.Address4 = objTouchSales.Phone.Text = Address4;
						objTouchSales.Address2 = Address2;
						objTouchSales.Address3 = Address3;
						objTouchSales.SeatNo.Text = lblSeatNo.Text;
						objTouchSales.TokenNo.Text = lblToken.Text;
						objTouchSales.TableButton.Enabled = false;
						objTouchSales.SeatButton.Enabled = false;
						objTouchSales.CustomerButton.Enabled = false;
						objTouchSales.OrderTypeButton.Enabled = false;
						objTouchSales.PartyLedgerButton.Enabled = false;
					}
					catch (Exception e1)
					{
					}
					this.Close();
				}
			}
		}
	}
}
