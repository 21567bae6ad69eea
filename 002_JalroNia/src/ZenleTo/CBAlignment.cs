/*
 * Binds a fixed table of alignment choices. Each code joins a vertical part and a horizontal part
 * with "|" (for example "Top|Left"), and the shown text uses the same words separated by a space
 * ("Top Left").
 */
using System;

using System.Data;

using ZenbeVia;


namespace ZenleTo
{
	public class cbAlignment : ZenbeVia.Windows.Forms.ComboBox
	{	
		public cbAlignment()
		{
		    try
			{
				DataSet ds = new DataSet();


				// Columns are named ControlCode and ControlValue to match the ValueMember and
				// DisplayMember set at the end.
				ds.Tables.Add("TABLE");
				ds.Tables[0].Columns.Add("ControlCode");
				ds.Tables[0].Columns.Add("ControlValue");
				
				
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[0][0] = "Top|Left";
				ds.Tables[0].Rows[0][1] = "Top Left";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[1][0] = "Top|Center";
				ds.Tables[0].Rows[1][1] = "Top Center";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[2][0] = "Top|Right";
				ds.Tables[0].Rows[2][1] = "Top Right";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[3][0] = "Middle|Left";
				ds.Tables[0].Rows[3][1] = "Middle Left";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[4][0] = "Middle|Center";
				ds.Tables[0].Rows[4][1] = "Middle Center";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[5][0] = "Middle|Right";
				ds.Tables[0].Rows[5][1] = "Middle Right";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[6][0] = "Bottom|Left";
				ds.Tables[0].Rows[6][1] = "Bottom Left";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[7][0] = "Bottom|Center";
				ds.Tables[0].Rows[7][1] = "Bottom Center";
				
				ds.Tables[0].Rows.Add();
				ds.Tables[0].Rows[8][0] = "Bottom|Right";
				ds.Tables[0].Rows[8][1] = "Bottom Right";
				
				// Adds a tenth row whose two columns are never set, so the list ends with an empty
				// item.
				ds.Tables[0].Rows.Add();
				
				// Binding is done after all rows exist, so the list shows the full table.
				DataSource = ds.Tables[0];
				ValueMember = "ControlCode";
				DisplayMember = "ControlValue";
				
			}
			catch(Exception ex)
			{}
		}

	}
}
