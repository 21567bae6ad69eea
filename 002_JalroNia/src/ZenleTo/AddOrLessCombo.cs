/*
 * Fills a combo box with a fixed two-row table built in the constructor: code "A" shown as
 * Addition and "D" shown as Deduction. ID is the value member and NAME the display member, so the
 * bound value is the one-letter code while the list shows the word.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;

namespace ZenleTo
{
    public class AddOrLessCombo : ZenbeVia.Windows.Forms.ComboBox
    {        
        public AddOrLessCombo()
        {
            InitializeComponent();
            try
            {
                DataSet ds = new DataSet();
                ds.Tables.Add("Data");
                ds.Tables[0].Columns.Add("ID");
                ds.Tables[0].Columns.Add("NAME");
                ds.Tables[0].Rows.Add();
                ds.Tables[0].Rows[0][0] = "A";
                ds.Tables[0].Rows[0][1] = "Addition";
                ds.Tables[0].Rows.Add();
                ds.Tables[0].Rows[1][0] = "D";
                ds.Tables[0].Rows[1][1] = "Deduction";
                DataSource = ds.Tables[0];
                ValueMember = "ID";
                DisplayMember = "NAME";
            }
            catch (Exception) { }
        }
    }
}
