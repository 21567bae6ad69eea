/*
 * Binds a fixed two-row table, BY and TO, in which each row's code equals its shown text.
 */
using System;

using System.Data;

using ZenbeVia;

namespace ZenleTo
{
	public class ByToCombo : ZenbeVia.Windows.Forms.ComboBox
	{	
		public ByToCombo()
		{
		    try
			{
				DataSet ds = new DataSet();

				// The column names ControlCode and ControlValue must match the ValueMember and
				// DisplayMember set below.
				ds.Tables.Add("Table");
				ds.Tables[0].Columns.Add("ControlCode");
				ds.Tables[0].Columns.Add("ControlValue");

				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[0][0] = "BY";
				ds.Tables[0].Rows[0][1] = "BY";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[1][0] = "TO";
				ds.Tables[0].Rows[1][1] = "TO";
				
				this.DataSource = ds.Tables[0];
				this.ValueMember = "ControlCode";
				this.DisplayMember = "ControlValue";
				
			}
			catch(Exception ex)
			{}
		}
	}
}
