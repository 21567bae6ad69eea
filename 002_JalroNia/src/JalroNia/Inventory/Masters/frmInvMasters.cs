/*
 * Lists the inventory masters and opens the chosen one's grid view as a child of this form's MDI
 * parent. Each list entry carries the form code, title and width passed to frmMasterViewAdvanced.
 * Double-click, Enter and the Open button all run btnOpen_Click.
 */
using System;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// The inventory general masters in one list. Opening one shows its list
    /// (frmMasterViewAdvanced with the form code and title the main menus use for it) beside this
    /// form in the main window.
    /// </summary>
    public partial class frmInvMasters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A list entry. ToString returns Caption, so the ListBox shows the caption while the other
        /// fields ride along unseen.
        /// </summary>
        private class Master
        {
            public string Caption, FormCode, Title;
            public int Width;
            public override string ToString() { return Caption; }
        }

        private static Master M(string caption, string formCode, string title, int width)
        {
            return new Master { Caption = caption, FormCode = formCode, Title = title, Width = width };
        }

        public frmInvMasters()
        {
            InitializeComponent();
            lstMasters.Items.AddRange(new object[] {
                M("Product Groups", "ProductGroup", "Name", 800),
                M("Product Categories", "ProductCategory", "Name", 675),
                M("Grouping Categories", "Grouping Categories", "frmProductGroupCategories", 800),
                M("Sections", "Sections", "frmSections", 800),
                M("Brands", "Brand", "Name", 575),
                M("Price Categories", "PriceCategory", "Name", 550),
                M("Units of Measure", "UnitofMeasure", "Name", 800),
                M("Tax Categories", "TaxCategory", "Name", 0),
                M("Warehouses", "WareHouse", "Name", 700),
                M("Vehicles", "Vehicle", "PlateNo", 0),
                M("Sales Routes", "SalesRoute", "Name", 600),
                M("Schemes", "Schemes", "Schemes", 700) });
            // Preselects the first entry, so Open works at once.
            lstMasters.SelectedIndex = 0;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            Master master = lstMasters.SelectedItem as Master;
            if (master == null)
                return;
            // A width of 0 means 1000. Tax Categories opens at 1000×650, and Brands at 575×650.
            frmMasterViewAdvanced frm = new frmMasterViewAdvanced(master.FormCode, master.Title, master.Width == 0 ? 1000 : master.Width, 650);
            // The view is only shown when no open form matches its name and form code. Otherwise
            // ActivateIfOpened handles the existing one, and the new instance is never shown.
            if (!ActivateIfOpened(frm.Name, master.FormCode))
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
