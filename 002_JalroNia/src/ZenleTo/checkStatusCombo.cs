/*
 * Binds a fixed table of three choices. Each code joins a short key and a label with ";" (for
 * example "SN;SERIAL NO"), and only the label part is shown.
 */
using System;

using System.Data;

using ZenbeVia;


namespace ZenleTo
{
	public class checkStatusCombo : ZenbeVia.Windows.Forms.ComboBox
	{	
		public checkStatusCombo()
		{
		    try
			{
				DataSet ds = new DataSet();
				ds.Tables.Add("Table");
				ds.Tables[0].Columns.Add("ControlCode");
				ds.Tables[0].Columns.Add("ControlValue");
				
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[0][0] = "SN;SERIAL NO";
				ds.Tables[0].Rows[0][1] = "SERIAL NO";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[1][0] = "TRN;TRANS NO";
				ds.Tables[0].Rows[1][1] = "TRANS NO";
				
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[2][0] = "PROJ;PROJECT";
				ds.Tables[0].Rows[2][1] = "PROJECT";

				// The table is bound after all three rows are added, using code as the value and
				// the label as the shown text.
				this.DataSource = ds.Tables[0];
				this.ValueMember = "ControlCode";
				this.DisplayMember = "ControlValue";
				
			}
			catch(Exception ex)
			{}
		}

	}
}
