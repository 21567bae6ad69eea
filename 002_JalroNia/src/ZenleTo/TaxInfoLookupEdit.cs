/*
 * A read-only DevExpress lookup that shows a total in bold, red, right-aligned Segoe UI text, with
 * no header or footer in its dropdown. When EditValue is null it shows "Total". A handler sums the
 * values of a list of string and double pairs into a "Total" label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace ZenleTo
{
    public class TaxInfoLookupEdit : LookUpEdit
    {
        public TaxInfoLookupEdit()
        {
            this.Properties.NullText = "Total";
            this.Properties.ShowFooter = false;
            this.Properties.ShowHeader = false;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Together with ReadOnly, this lets the user open the dropdown to view items without
            // typing a value.
            this.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.HotTrackItems = false;
            this.Properties.ReadOnly = true;
            this.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Properties.Appearance.Font = new Font("Segoe UI", 9, System.Drawing.FontStyle.Bold);
            this.Properties.Appearance.Options.UseFont = true;
            this.Properties.Appearance.Options.UseForeColor = true;
            this.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Sums Item2 over the data source and writes it as both the display text and EditValue,
        /// then marks the event handled; for pairs with 10.5 and 4.5 the text becomes "Total 15".
        /// </summary>
        private void lookUpEdit1_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // The data source must be a List<Tuple<string, double>>; any other type gives null
            // here and the Sum below throws.
            var dt = (sender as LookUpEdit).Properties.DataSource as List<Tuple<string, double>>;
            e.DisplayValue = string.Format("Total {0}", dt.Sum(x => x.Item2));
            this.EditValue = string.Format("Total {0}", dt.Sum(x => x.Item2));
            e.Handled = true;
        }
      
    }
}
