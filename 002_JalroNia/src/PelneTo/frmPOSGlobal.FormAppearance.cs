/*
 * Sets this form's icon and caption from the product version and voucher type. changebackground
 * picks an icon and a short description from General.PRODUCTVERSION and passes the description to
 * SetFormText. SetFormText builds the caption from that description and FORMTYPE, and for some
 * voucher types also sets the sales-order flag or tints the inventory grid.
 */
using System;
using System.Drawing;
using ZenbeVia;

namespace PelneTo
{
	public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Any PRODUCTVERSION not listed falls through to the Briterel icon with an empty
		/// description, so the caption becomes just the separator and FORMTYPE.
		/// </summary>
		private void changebackground() {
			string productversion = General.PRODUCTVERSION;
			string a = productversion;
			// Versions "2", "9" and "3" use the Briterel icon; "11", "6", "13", "15" and "16" use
			// the EasyBiz icon. For example, "11" gives the EasyBiz icon and the description
			// "ord".
			if (!(a == "2"))
			{
				if (!(a == "9"))
				{
					if (!(a == "3"))
					{
						if (!(a == "11"))
						{
							if (!(a == "6"))
							{
								if (!(a == "13"))
								{
									if (!(a == "15"))
									{
										if (!(a == "16"))
										{
											this.Icon = JalroNia.Properties.Resources.Briterel_icon;
											this.SetFormText("");
										}
										else
										{
											this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
											this.SetFormText("rts");
										}
									}
									else
									{
										this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
										this.SetFormText("pt");
									}
								}
								else
								{
									this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
									this.SetFormText("rs");
								}
							}
							else
							{
								this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
								this.SetFormText("acc");
							}
						}
						else
						{
							this.Icon = JalroNia.Properties.Resources.EasyBiz_icon;
							this.SetFormText("ord");
						}
					}
					else
					{
						this.Icon = JalroNia.Properties.Resources.Briterel_icon;
						this.SetFormText("pos");
					}
				}
				else
				{
					this.Icon = JalroNia.Properties.Resources.Briterel_icon;
					this.SetFormText("erp");
				}
			}
			else
			{
				this.Icon = JalroNia.Properties.Resources.Briterel_icon;
				this.SetFormText("sale");
			}
		}

		private void SetFormText(string Descp) {
			try
			{
				// Text is cleared first, so each branch below builds the caption from scratch and
				// repeated calls do not stack text.
				this.Text = "";
				string voucherType = this.VOUCHERTYPE;
				string a = voucherType;
				// "S" and "POS" put a leading space before the description, so "sale" with voucher
				// type "S" gives " sale " followed by FORMTYPE.
				if (!(a == "S"))
				{
					if (!(a == "POS"))
					{
						if (!(a == "SO"))
						{
							this.Text = this.Text + Descp + " " + this.FORMTYPE;
						}
						else
						{
							this.Text = this.Text + Descp + " " + this.FORMTYPE;
							// Only "SO" sets IsSalesOrder; the other branches leave its current
							// value unchanged.
							this.IsSalesOrder = true;
						}
					}
					else
					{
						this.Text = this.Text + " " + Descp + " " + this.FORMTYPE;
						// Only POS vouchers tint the alternating rows of dgvInventory.
						this.dgvInventory.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(190, 247, 230);
					}
				}
				else
				{
					this.Text = this.Text + " " + Descp + " " + this.FORMTYPE;
				}
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged, so callers get the original stack trace.
				throw;
			}
		}

		private void LoadFirstItem() {
		}
	}
}
