/*
 * A ComboBox of tax categories that also tracks the sales tax percentage of the current selection.
 * Whenever the selected index changes, and once right after each load, the selected id is looked
 * up through TaxCategory.SelectTaxCategoryInfoById. Its TaxPerSale value is stored in
 * SalesTaxPercentage, or 0 on any failure. RefreshWithHeaderRow reloads and then inserts a
 * placeholder row with value 0 at the top.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace ZenleTo
{
    public class TaxCategorycombo : ZenbeVia.Windows.Forms.ComboBox
    {

        bool refreshItems;
        /// <summary>
        /// Backs SalesTaxPercentage. It starts at 0 and is written only by the selection handler or
        /// a caller.
        /// </summary>
        double sTaxPerc;
        private System.ComponentModel.IContainer components;
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }

        public TaxCategorycombo()
        {
            refreshItems = true;
            sTaxPerc = 0;
            components = null;
            this.Enter += new EventHandler(TaxCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TaxCategoryCombo_KeyPress);
            this.SelectedIndexChanged+=new EventHandler(TaxCategorycombo_SelectedIndexChanged);
            this.AllowEmptyString = false;
            LoadTaxCategory();
        }

        private void TaxCategorycombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int TaxId = (int)this.SelectedValue;
                DataSet dsTaxPerc = new DataSet();
                dsTaxPerc = new IxdeNex.Masters.TaxCategory().SelectTaxCategoryInfoById(TaxId);
                SalesTaxPercentage = Convert.ToDouble(dsTaxPerc.Tables[0].Rows[0]["TaxPerSale"].ToString());
            }
            catch (Exception ex)
            {
                SalesTaxPercentage = 0;
            }
        }

        private void TaxCategoryCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        private void TaxCategoryCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void LoadTaxCategory()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.TaxCategory().LoadTaxCategoryToDropdown(ref cmb);
                // Called directly so SalesTaxPercentage matches the row selected right after the
                // load, whether or not the load raised SelectedIndexChanged.
                TaxCategorycombo_SelectedIndexChanged(null, null);
            }
            catch (Exception ex) { }
        }
        public double SalesTaxPercentage
        {
            set
            {
                sTaxPerc = value;
            }
            get
            {
                return sTaxPerc;
            }
        }

        public void RefreshTaxCategory()
        {
            AllowNonListItem = false;
            LoadTaxCategory();
        }
        public void RefreshWithHeaderRow()
        {
            RefreshTaxCategory();
            // Requires the loader to have bound a DataTable; any other DataSource makes this cast
            // throw, and nothing here catches it. The header row takes index 0 and value 0, so
            // selecting it runs the percentage lookup for id 0.
            DataTable dtTaxCategoryCombo = (DataTable)this.DataSource;
            DataRow dr = dtTaxCategoryCombo.NewRow();

            dr[this.DisplayMember] = "--Select Tax Category--";
            dr[this.ValueMember] = 0;
            dtTaxCategoryCombo.Rows.InsertAt(dr, 0);
            this.DataSource = dtTaxCategoryCombo;
            this.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

}
