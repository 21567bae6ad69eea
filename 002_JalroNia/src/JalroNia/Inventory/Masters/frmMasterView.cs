/*
 * Lists one kind of master record (products, groups, brands, units, warehouses, routes, kitchens,
 * tables and others) in a grid and routes the Add, Edit, Delete, Refresh and export buttons to the
 * entry dialog and data class that match a form code. The form code chosen at construction drives
 * three switch statements: LoadDetailstoGrid picks the loader that fills the grid,
 * HideDetailedColumns picks which columns the summary view hides, and PerformActions picks the
 * dialog or Delete call. The button handlers store ADD, EDIT or DELETE in the shared Action field
 * and then call PerformActions, which reads it back to choose a branch. Edits copy the selected
 * row's cells, by column name, into a data object handed to a dialog, and RefreshForm then reloads
 * the grid and puts the selection and scroll position back where it can.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Extensions;
using IxdeNex.Masters;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Extends MasterView, which supplies the grid, the buttons, the search box, the search combo,
    /// the summary check box and FormCode used throughout. Every switch below reads FormCode, so
    /// the constructors that take a form code assign it before InitializeForm loads any rows.
    /// </summary>
    public class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {

        int FormWidth = 600;
        /// <summary>
        /// Filled only by the constructor that takes partyType1; the other constructors leave it as
        /// the empty string.
        /// </summary>
        string partyType = "";
        /// <summary>
        /// Holds the pending operation as the int value of an ActionToPerform member. Each button
        /// handler writes it immediately before calling PerformActions, which compares it against
        /// ADD, EDIT and DELETE to pick a branch. Its start value 0 is the value of ADD.
        /// </summary>
        int Action = 0;
        /// <summary>
        /// Disposed in Dispose only when it is not null; nothing in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created hidden by InitializeComponent; HideDetailedColumns makes it visible only for the
        /// products code MASTER025, and ShowDetailedColumns does not touch it.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkDeletePrdBatch;
       
        /// <summary>
        /// Builds the controls and runs InitializeForm; unlike the constructor below, it neither
        /// assigns FormCode nor attaches the button click handlers.
        /// </summary>
        public frmMasterView()
        {

            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// Main constructor. Form_Code selects the master list, the loader, the summary columns and
        /// the dialogs. A Width or Height of 0 keeps the designed size (a 737 by 412 client area);
        /// any other value replaces it, so new frmMasterView("MASTER025", "", 900) makes the form
        /// 900 wide and leaves its height alone.
        /// </summary>
        public frmMasterView(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {

            // GridViewCode is written here before the controls are built and again in
            // LoadDetailstoGrid once rows have been bound.
            dgvMaster.GridViewCode = Form_Code;
            InitializeComponent();
            // FormCode must be set before InitializeForm, because the grid loader and the rights
            // checks both read it.
            FormCode = Form_Code;
            // A button starts disabled for each right the user lacks. InitializeSettings later
            // sets the same three flags again from the same rights, and may then turn all three
            // off.
            if (!UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;
            // The grid is loaded here, before the search combo is filled below, so the combo is
            // built from the columns of the loaded data rather than from an empty grid.
            InitializeForm();
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            // cbSearchType is passed by ref, so the helper is able to assign a different combo
            // object to the field as well as fill it.
            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);
            // Add, Edit and Delete each set Action and call PerformActions; Refresh reloads
            // through RefreshForm; the export button sends the grid to ToMsWord.
            btnAdd.Click += btnAdd_Click;
            btnEdit.Click += btnEdit_Click;
            btnDelete.Click += btnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
            btnExportText.Click += btnExportText_Click;
            // Toggling the summary box hides or shows columns. frmMasterView_Load also calls this
            // handler once, so the box's starting state is applied when the form first appears.
            chkSummary.CheckedChanged += chkSummary_CheckedChanged;

        }

        /// <summary>
        /// Switches between the summary view and the full view. Neither sender nor e is read, which
        /// is why frmMasterView_Load can call it with nulls.
        /// </summary>
        private void chkSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummary.Checked)
            {
                HideDetailedColumns();
            }
            else
            {
                ShowDetailedColumns();
            }
        }

        /// <summary>
        /// Summary view: for each known form code, hides the ID and audit columns and, for most
        /// codes, presets the search combo's text. The switch compares FormCode.ToUpper(), so
        /// "master025" matches here, while LoadDetailstoGrid compares the code exactly as given.
        /// Column names must match the ones the loader put into the grid. Codes with no case here,
        /// such as MASTER118, FORM116 and FORM121, hide nothing, and the method only moves focus to
        /// the search box.
        /// </summary>
        private void HideDetailedColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "MASTER025":// PRODUCTS
                    dgvMaster.Columns["ProductID"].Visible = false;
                    // Products keep their code and item type columns visible but narrow them to a
                    // width of 80.
                    dgvMaster.Columns["Product Code"].Width = 80;
                    dgvMaster.Columns["GroupID"].Visible = false;
                    dgvMaster.Columns["CategoryID"].Visible = false;
                    dgvMaster.Columns["Tax CategoryID"].Visible = false;
                    dgvMaster.Columns["UnitID"].Visible = false;
                    dgvMaster.Columns["Item Type"].Width = 80;
                    // ItemAlias is the one column this method turns on rather than off.
                    dgvMaster.Columns["ItemAlias"].Visible = true;
                    dgvMaster.Columns["CommodityCode"].Visible = false;
                    dgvMaster.Columns["HSNCode"].Visible = false;
                    dgvMaster.Columns["ReOrder Level"].Visible = false;
                    dgvMaster.Columns["CanSale"].Visible = false;
                    dgvMaster.Columns["CanPurchase"].Visible = false;
                    dgvMaster.Columns["HSNCode"].Visible = false;
                    dgvMaster.Columns["CanManufacture"].Visible = false;
                    dgvMaster.Columns["Is Finished Good"].Visible = false;
                    dgvMaster.Columns["IsActive"].Visible = false;
                    // Presets the search combo to the product name column, so a search typed next
                    // looks in product names.
                    cbSearchType.Text = "Product Name";
                    // Only the products summary shows the batch delete box; no other case and
                    // neither view switch hides it again.
                    chkDeletePrdBatch.Visible = true;
                    break;

                // Product groups hide only their own ID and the parent group ID; the audit columns
                // stay visible.
                case "MASTER149": // PRODUCT GROUP
                    dgvMaster.Columns["ProductGroupID"].Visible = false;
                    dgvMaster.Columns["ParentGroupID"].Visible = false;
                    cbSearchType.Text = "Group Name";
                    break;

                // Brands, categories, warehouses, tax categories, price categories, group
                // categories, sections, units, shelves and vehicles all hide their ID plus the
                // same four audit columns: CreatedUser, Created At, UpdatedUser and Updated At.
                case "MASTER112": // Brands
                    dgvMaster.Columns["BrandID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Brand Name";
                    break;
                case "MASTER151": // PRODUCT CATEGORY
                    dgvMaster.Columns["Product CategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Group Category";
                    break;

                case "MASTER181": // WAREHOUSES
                    dgvMaster.Columns["WarehouseID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Warehouse Name";
                    break;

                case "MASTER130": // TaxCategory
                    dgvMaster.Columns["TaxCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Tax Category Name";
                    break;

                // Routes hide only their ID and leave the search combo text as it was.
                case "MASTER106": // ROUTES
                    dgvMaster.Columns["SalesRoutID"].Visible = false;
                    break;

                // The salesman route summary hides both foreign IDs and the sales day, and presets
                // the search to the salesman code.
                case "MASTER161": // Salesman Route
                    dgvMaster.Columns["Sales ManRouteID"].Visible = false;
                    dgvMaster.Columns["Sales Day"].Visible = false;
                    dgvMaster.Columns["Sales ManID"].Visible = false;
                    dgvMaster.Columns["SalesRoutID"].Visible = false;
                    cbSearchType.Text = "Sales Man Code";
                    break;

                // Price category, group category and section all preset the same search text,
                // "Group Category".
                case "MASTER053": // PRICE CATEGORY
                    dgvMaster.Columns["PriceCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Group Category";
                    break;
                case "MASTER149B": // GROUP CATEGORY
                    dgvMaster.Columns["GroupCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Group Category";
                    break;
                case "MASTER153D": // Section
                    dgvMaster.Columns["SectionID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Group Category";
                    break;
                case "MASTER154D": // UNIT
                    // Units hide both their own ID and the ID of the second unit they refer to.
                    dgvMaster.Columns["UnitID"].Visible = false;
                    dgvMaster.Columns["SecondUnitID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    cbSearchType.Text = "Unit Name";
                    break;
                // Shelves and vehicles hide their IDs and audit columns but do not change the
                // search combo.
                case "MASTER156U": // Shelf
                    dgvMaster.Columns["ShelfID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    break;
                case "MASTER163U": // Vehicles
                    dgvMaster.Columns["VehicleID"].Visible = false;
                    dgvMaster.Columns["CreatedUser"].Visible = false;
                    dgvMaster.Columns["Created At"].Visible = false;
                    dgvMaster.Columns["UpdatedUser"].Visible = false;
                    dgvMaster.Columns["Updated At"].Visible = false;
                    break;
            }
            // Focus ends in the search box after any summary change, so the user can type a search
            // at once.
            txtSearchItems.Select();
        }

        /// <summary>
        /// Full view: makes every grid column visible, whatever hid it, so ID and audit columns
        /// reappear as well. Widths narrowed to 80 by the product summary and the search combo text
        /// are left as they are.
        /// </summary>
        private void ShowDetailedColumns()
        {
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;
            }
        }

        /// <summary>
        /// Exports the grid through the ToMsWord extension method.
        /// </summary>
        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }

        /// <summary>
        /// Edit acts on the first selected row; with MultiSelect turned off in InitializeSettings,
        /// that is the only selected row.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Action must be set before PerformActions runs, because PerformActions takes no
            // action argument and reads this field.
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions();
        }

        /// <summary>
        /// Sets the caption to language text 230 followed by " for " and the title; with a title of
        /// "Brands" the caption ends in " for Brands". The caption is set after
        /// InitializeComponent, which assigns an empty Text and would otherwise overwrite it.
        /// </summary>
        public frmMasterView(string Form_Code, string partyType1, string Title = "")
        {

            partyType = partyType1;
            InitializeComponent();
            FormCode = Form_Code;
            this.Text = MultiLang.GetLangText(230) + " for " + Title;
            InitializeForm();
        }

        /// <summary>
        /// Loads the rows first and then applies rights and settings to the buttons. Each
        /// constructor calls this once, after InitializeComponent has created the controls it uses.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
            InitializeSettings();
        }

        /// <summary>
        /// Reloads the grid and tries to keep the selected row and the scroll position. Any
        /// failure, such as the list becoming shorter than the saved
        /// index, is swallowed by the empty catch. The grid then stays as loaded, without the saved
        /// position.
        /// </summary>
        private void RefreshForm()
        {
            // Defaults of 0 mean that, when nothing was selected, the reload selects the first row
            // and scrolls to the top.
            int SelectedIndex = 0;
            int ScrollIndex = 0;
            try
            {

                // The position is saved only when a row is selected. Otherwise the first row and
                // the top of the list are used.
                if (dgvMaster.Rows.Count > 0 && dgvMaster.SelectedRows.Count > 0)
                {
                    // Index and scroll position are captured before the reload, so they can be
                    // reapplied to the new rows by index. For example, with row 12 selected and
                    // row 5 at the top, the reload selects row 12 again and shows row 5 first,
                    // provided the list still has that many rows.
                    SelectedIndex = dgvMaster.SelectedRows[0].Index;
                    ScrollIndex = dgvMaster.FirstDisplayedScrollingRowIndex;
                }
                LoadDetailstoGrid();

                // The saved position is applied only while the search box is empty; with search
                // text present, the selection is left as the reload set it.
                if (txtSearchItems.Text == "")
                {
                    dgvMaster.Rows[SelectedIndex].Selected = true;
                    dgvMaster.FirstDisplayedScrollingRowIndex = ScrollIndex;
                }

            }
            catch (Exception)
            {

            }
            // Focus returns to the grid even when the reload or the restore failed and was
            // swallowed above.
            dgvMaster.Focus();

        }

        /// <summary>
        /// Sets the three buttons from the user's rights for FormCode and turns off multi-row
        /// selection, so Edit and Delete always deal with a single row. When the
        /// MaintainMasterEntry setting is off, all three buttons are disabled whatever the rights
        /// say.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(FormCode);

            dgvMaster.MultiSelect = false;

            if (!Settings.MainSettings.MaintainMasterEntry)
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }


        }

        /// <summary>
        /// Fills dgvMaster with the loader that matches FormCode; each loader receives the grid by
        /// ref. An unknown code runs no loader and leaves the rows as they were. The column names
        /// these loaders produce are the names HideDetailedColumns and PerformActions look up, so
        /// renaming a column in a loader means changing both.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            switch (FormCode)
            {
                case "MASTER025":// PRODUCTS
                    new Products().GridviewBind_Products(ref this.dgvMaster);
                    break;
                case "MASTER149":
                    new ProductGroup().LoadProductGroup(ref dgvMaster);
                    break;
                case "MASTER118":
                    new Schems().LoadScheme(ref dgvMaster);
                    break;
                    case "MASTER112":
                    new Brands().LoadBrandsWind(ref dgvMaster);
                    break;
                case "MASTER053":
                    new PriceCategory().LoadPriceCategory(ref dgvMaster);
                    break;
                case "MASTER151":
                    new ProductCategory().LoadProductCategory(ref dgvMaster);
                    break;
                case "MASTER149B":
                    new GroupCategory().LoadGroupCategory(ref dgvMaster);
                    break;
                case "MASTER153D":
                    new Sections().LoadSections(ref dgvMaster);
                    break;
                case "MASTER161":
                    new SalesmanRote().LoadSalesManRoutes(ref dgvMaster);
                    break;
                case "MASTER106":
                    new SalesRoutes().LoadSalesRoutes(ref dgvMaster);
                    break;
                case "MASTER156U":
                    new Shelf().LoadShelf(ref dgvMaster);
                    break;
                case "MASTER154D":
                    new UnitofMeasures().LoadUnit(ref dgvMaster);
                    break;
                case "MASTER163U":
                    new Vehicles().LoadVehicle(ref dgvMaster);
                    break;
                case "MASTER181":
                    new Warehouse().LoadWarehouse(ref dgvMaster);
                    break;
                case "MASTER130":
                    new IxdeNex.Masters.TaxCategory().LoadGrid(ref dgvMaster);
                    break;
                case "FORM116":// Kitchens
                    new Kitchens().LoadKitchensToGrid(ref dgvMaster);
                    break;
                case "FORM121":// Tables
                    new SittingTables().LoadTablesToGrid(ref dgvMaster);
                    break;
            }

            // The form code is written to GridViewCode before LoadGridViewDesignSettings is
            // called, so the design settings applied are the ones for this master list. This runs
            // after binding, once the columns exist.
            dgvMaster.GridViewCode = FormCode;
            dgvMaster.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Add needs no selected row; every Add branch in PerformActions opens an empty entry form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Runs the operation held in Action for the master chosen by FormCode. Add opens an empty
        /// entry form. Edit copies the selected row's cells into the matching data object and opens
        /// the form with it. Delete asks for confirmation and calls Delete on an object that holds
        /// only the ID. Edit and Delete do nothing when no row is selected, and an unknown form
        /// code does nothing at all.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {

            switch (FormCode)
            {
                // Products: Add and Edit open frmItemsGlobal; there is no edit-history check, and
                // Delete is refused outright.
                case "MASTER025":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // The form is shown modally and owned by the MDI main window. ShowDialog
                        // blocks until it closes, and the grid is then reloaded through the
                        // Refresh handler so the new product appears.
                        frmItemsGlobal fr = new frmItemsGlobal();
                        fr.Owner = GeneralClass.frmMdi;
                        fr.ShowDialog();
                        btnRefresh_Click(null, null);
                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {

                            Products prd = new Products();
                            // Each cell is looked up by column name, turned into text and
                            // converted. A renamed column, a null cell or text that does not parse
                            // raises an exception here, before the dialog opens.
                            prd.ProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductID"].Value.ToString());
                            prd.ProductCode = dgvMaster.SelectedRows[0].Cells["Product Code"].Value.ToString();
                            prd.ProductName = dgvMaster.SelectedRows[0].Cells["Product Name"].Value.ToString();
                            prd.ProductGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["GroupID"].Value.ToString());
                            prd.ProductCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["CategoryID"].Value.ToString());
                            prd.BasicUnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UnitID"].Value.ToString());
                            prd.StockMin = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["StockMin"].Value.ToString());
                            prd.StockMax = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["StockMax"].Value.ToString());
                            // Boolean cells must hold text such as "True" or "False" for
                            // Convert.ToBoolean to accept them.
                            prd.IsActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsActive"].Value.ToString());
                            prd.ReOrderLevel = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["ReOrder Level"].Value.ToString());
                            prd.ReOrderQty = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["ReOrder Qty"].Value.ToString());
                            prd.CanSale = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CanSale"].Value.ToString());
                            prd.CanPurchase = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CanPurchase"].Value.ToString());
                            prd.CanManufacture = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CanManufacture"].Value.ToString());
                            prd.ItemAlias = dgvMaster.SelectedRows[0].Cells["ItemAlias"].Value.ToString();
                            prd.CommodityCode = dgvMaster.SelectedRows[0].Cells["CommodityCode"].Value.ToString();
                            prd.TaxCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Tax CategoryID"].Value.ToString());
                            prd.ItemType = dgvMaster.SelectedRows[0].Cells["Item Type"].Value.ToString();
                            prd.BatchCriteria = dgvMaster.SelectedRows[0].Cells["BatchCriteria"].Value.ToString();
                            prd.HSNCode = dgvMaster.SelectedRows[0].Cells["HSNCode"].Value.ToString();
                            // The second-language name is read from the column named "ItemName
                            // Telugu".
                            prd.ItemNameinSecondLanguage = dgvMaster.SelectedRows[0].Cells["ItemName Telugu"].Value.ToString();
                            prd.isRawMaterial = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsRaw Material"].Value.ToString());
                            prd.IsFinishedGood = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Is Finished Good"].Value.ToString());
                            // UnitQty is parsed as a whole number, so a cell holding "2.5" fails
                            // here, while StockMin, StockMax and the reorder fields above accept
                            // decimals.
                            prd.UnitQty = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["UnitQty"].Value.ToString());
                            // The filled product is passed to the dialog together with true. After
                            // the dialog closes, RefreshForm reloads the grid and restores the old
                            // selection by index.
                            frmItemsGlobal frm = new frmItemsGlobal(prd, true);
                            frm.ShowDialog();
                            RefreshForm();

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        // Products cannot be deleted from this view; Delete only shows a message.
                        ZenbeVia.General.ShowMessageBox("Cannot Delete", "Products", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;

                // Schemes: no edit-history check. Dates are copied as text, "D%" supplies the
                // discount percent, and Delete only shows a message.
                case "MASTER118":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmSchemes fr1 = new frmSchemes();
                        fr1.Owner = GeneralClass.frmMdi;
                        fr1.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Schems scm = new Schems();
                            scm.SchemeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SchemeID"].Value.ToString());
                            scm.SchemeCode = dgvMaster.SelectedRows[0].Cells["Scheme Code"].Value.ToString();
                            scm.SchemeName = dgvMaster.SelectedRows[0].Cells["Scheme Name"].Value.ToString();
                            scm.SchemeType = dgvMaster.SelectedRows[0].Cells["SchemeType"].Value.ToString();
                            scm.SchemeStatus = dgvMaster.SelectedRows[0].Cells["SchemeStatus"].Value.ToString();
                            scm.DateFrom = dgvMaster.SelectedRows[0].Cells["Date From"].Value.ToString();
                            scm.DateTo = dgvMaster.SelectedRows[0].Cells["Date To"].Value.ToString();
                            // The batch number is parsed as a 32-bit integer into ItemBachNo.
                            scm.ItemBachNo = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Batch No"].Value.ToString());
                            scm.ItemProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ItemProductID"].Value.ToString());
                            scm.FreeItemProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["FreeItemProductID"].Value.ToString());
                            scm.SchemeRate = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Scheme Rate"].Value.ToString());
                            scm.QtyLimit = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["QtyLimit"].Value.ToString());
                            scm.FreeQty = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Free Qty"].Value.ToString());
                            scm.DiscPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["D%"].Value.ToString());
                            frmSchemes frm = new frmSchemes(scm, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;



                // Product groups are the only master here that checks the row's own flags: Edit
                // needs an empty edit history and IsEditable set to true, and Delete needs
                // IsDeletable set to true.
                case "MASTER149":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmProductGroup frm = new frmProductGroup();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }

                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // A non-empty edit history for this group stops the edit; the history
                            // text is shown through ShowEditHistory instead of the dialog.
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.ProductGroup, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductGroupID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsEditable"].Value.ToString()))
                                {
                                    ProductGroup pG = new ProductGroup();
                                    pG.ProductGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductGroupID"].Value.ToString());
                                    pG.GroupName = dgvMaster.SelectedRows[0].Cells["Group Name"].Value.ToString();
                                    pG.ShortName = dgvMaster.SelectedRows[0].Cells["Short Name"].Value.ToString();
                                    // Writing 0 + before the text builds a string that starts with
                                    // "0": an empty cell gives "0" and therefore ID 0, while "15"
                                    // gives "015", which parses as 15.
                                    pG.ParentGroupID = Convert.ToInt64(0 + dgvMaster.SelectedRows[0].Cells["ParentGroupID"].Value.ToString());
                                    // Only the exact text "YES" maps to "1"; any other value,
                                    // including an empty cell or "Yes", maps to "0".
                                    pG.GStatus = dgvMaster.SelectedRows[0].Cells["GST Applicable"].Value.ToString() == "YES" ? "1" : "0";
                                    pG.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                    pG.IsEditable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsEditable"].Value.ToString());
                                    pG.IsDeletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsDeletable"].Value.ToString());
                                    pG.GroupCategoryID = Convert.ToInt32(0 + dgvMaster.SelectedRows[0].Cells["Group CategoryID"].Value.ToString());
                                    pG.SectionID = Convert.ToInt32(0 + dgvMaster.SelectedRows[0].Cells["SectionID"].Value.ToString());
                                    // Runs only when the history check came back empty; it records
                                    // the group's ID and name before the dialog opens.
                                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.ProductGroup, pG.ProductGroupID, pG.GroupName, false);
                                    frmProductGroup frm = new frmProductGroup(pG);
                                    frm.ShowDialog();
                                    RefreshForm();
                                }
                                else ZenbeVia.General.ShowMessageBox("You cannot Edit", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // IsDeletable is checked before any confirmation is asked, so a
                            // protected group never reaches the confirmation prompt.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsDeletable"].Value.ToString()))
                            {
                                ProductGroup pG = new ProductGroup();
                                pG.ProductGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductGroupID"].Value.ToString());
                                // Only a Yes answer to the confirmation goes on to delete.
                                DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                                if (dr == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // Delete returns an int: 0 shows "Cannot Delete" and leaves
                                    // the grid as it is, while any other value reloads the grid.
                                    int ret = pG.Delete();
                                    if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    else RefreshForm();
                                }
                            }
                            else ZenbeVia.General.ShowMessageBox("You cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        }
                    }
                    break;
                // Product categories use the full IxdeNex.Masters name for the data class. Edit
                // checks the edit history, and there is no IsEditable or IsDeletable gate.
                case "MASTER151":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmProductCategory frm = new frmProductCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.ProductCategory, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Product CategoryID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                IxdeNex.Masters.ProductCategory pC = new IxdeNex.Masters.ProductCategory();
                                pC.ProductCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Product CategoryID"].Value.ToString());
                                pC.ProductCategoryCode = dgvMaster.SelectedRows[0].Cells["Category Code"].Value.ToString();
                                pC.ProductCategoryName = dgvMaster.SelectedRows[0].Cells["Category Name"].Value.ToString();

                                pC.ShortName = dgvMaster.SelectedRows[0].Cells["Short Name"].Value.ToString();
                                pC.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                pC.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.ProductCategory, pC.ProductCategoryID, pC.ProductCategoryName, false);
                                frmProductCategory frm = new frmProductCategory(pC);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.ProductCategory pC = new IxdeNex.Masters.ProductCategory();
                            pC.ProductCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Product CategoryID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = pC.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Routes: the ID column is spelled "SalesRoutID" in the grid, and the same
                // spelling is used here, in HideDetailedColumns and in the salesman route case.
                case "MASTER106":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmSalesRoute frm = new frmSalesRoute();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.SalesRoute, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesRoutID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                SalesRoutes pC = new SalesRoutes();
                                pC.SalesRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesRoutID"].Value.ToString());
                                pC.RouteName = dgvMaster.SelectedRows[0].Cells["Route Name"].Value.ToString();
                                pC.ShortName = dgvMaster.SelectedRows[0].Cells["Short Name"].Value.ToString();
                                // An empty parent route cell becomes 0 through the 0 + prefix,
                                // while a filled one parses normally.
                                pC.ParentRouteID = Convert.ToInt64(0 + dgvMaster.SelectedRows[0].Cells["ParentRouteID"].Value.ToString());
                                pC.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                // Credit Limit goes through General.Val on the raw cell value,
                                // unlike the other numeric fields, which are converted from text.
                                pC.CreditLimit = ZenbeVia.General.Val(dgvMaster.SelectedRows[0].Cells["Credit Limit"].Value);
                                // The active flag is read from the column named "Active".
                                pC.isActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Active"].Value.ToString());
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.SalesRoute, pC.SalesRouteID, pC.RouteName, false);
                                frmSalesRoute frm = new frmSalesRoute(pC);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            SalesRoutes pC = new SalesRoutes();
                            pC.SalesRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesRoutID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = pC.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Brands: Edit checks the edit history. The "Brand Code" column fills
                // BrandShortName.
                case "MASTER112":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmBrands frm = new frmBrands();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Brand, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BrandID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                Brands pC = new Brands();
                                pC.BrandID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BrandID"].Value.ToString());
                                pC.BrandName = dgvMaster.SelectedRows[0].Cells["Brand Name"].Value.ToString(); 
                                pC.BrandShortName = dgvMaster.SelectedRows[0].Cells["Brand Code"].Value.ToString(); 
                                pC.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                pC.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Brand, pC.BrandID, pC.BrandName, false);
                                frmBrands frm = new frmBrands(pC);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Brands pC = new Brands();
                            pC.BrandID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BrandID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = pC.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Price categories: Edit checks the edit history; the Discount% and Margin% cells
                // are parsed as doubles from their text.
                case "MASTER053":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmPriceCategory frm = new frmPriceCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.PriceCategory, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                PriceCategory prc = new PriceCategory();
                                prc.PriceCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString());
                                prc.PriceCategoryName = dgvMaster.SelectedRows[0].Cells["Price Category"].Value.ToString();
                                prc.ShortName = dgvMaster.SelectedRows[0].Cells["Short Name"].Value.ToString();
                                prc.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                prc.DiscountPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Discount%"].Value.ToString());
                                prc.MarginPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Margin%"].Value.ToString());
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PriceCategory, prc.PriceCategoryID, prc.PriceCategoryName, false);
                                frmPriceCategory frm = new frmPriceCategory(prc);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            PriceCategory prc = new PriceCategory();
                            prc.PriceCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = prc.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Group categories skip the edit-history check and go straight to the dialog.
                case "MASTER149B":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmGroupCategory frm = new frmGroupCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            GroupCategory gp = new GroupCategory();
                            gp.GroupCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["GroupCategoryID"].Value.ToString());
                            gp.GroupCategoryCode = dgvMaster.SelectedRows[0].Cells["Group Code"].Value.ToString();
                            gp.GroupCategoryName = dgvMaster.SelectedRows[0].Cells["Group Category"].Value.ToString();
                            gp.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            gp.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            gp.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());
                            frmGroupCategory frm = new frmGroupCategory(gp);
                            frm.ShowDialog();
                            RefreshForm();

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            GroupCategory gp = new GroupCategory();
                            gp.GroupCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["GroupCategoryID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = gp.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Sections skip the edit-history check. The "Section ShortName" column fills
                // ShortName.
                case "MASTER153D":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmSections frm = new frmSections();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Sections prc = new Sections();
                            prc.SectionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SectionID"].Value.ToString());
                            prc.SectionCode = dgvMaster.SelectedRows[0].Cells["Section Code"].Value.ToString();
                            prc.SectionName = dgvMaster.SelectedRows[0].Cells["Section Name"].Value.ToString();
                            prc.ShortName = dgvMaster.SelectedRows[0].Cells["Section ShortName"].Value.ToString();
                            prc.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            prc.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());
                            frmSections frm = new frmSections(prc);
                            frm.ShowDialog();
                            RefreshForm();

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Sections prc = new Sections();
                            prc.SectionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SectionID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = prc.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Units of measure: Edit checks the edit history and copies the conversion fields
                // into the data object.
                case "MASTER154D":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmUnitofMeasure frm = new frmUnitofMeasure();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.UOM, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UnitID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                UnitofMeasures pC = new UnitofMeasures();
                                pC.UnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UnitID"].Value.ToString());
                                pC.UnitCode = dgvMaster.SelectedRows[0].Cells["Unit Code"].Value.ToString();
                                pC.UnitName = dgvMaster.SelectedRows[0].Cells["Unit Name"].Value.ToString();
                                // Only the exact text "MULTIPLE" becomes "M"; anything else,
                                // including an empty cell, becomes "B".
                                pC.UnitType = dgvMaster.SelectedRows[0].Cells["UnitType"].Value.ToString() == "MULTIPLE" ? "M" : "B";
                                // Decimal places must be a whole number; MultipleFactor and Total
                                // UnitinBaseUnit accept decimals.
                                pC.DecimalPoints = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Decimal"].Value.ToString());
                                pC.MultipleFactor = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["MultipleFactor"].Value.ToString());
                                pC.SecondUnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SecondUnitID"].Value.ToString());
                                pC.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                pC.TotalUnitinBaseUnit = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Total UnitinBaseUnit"].Value.ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.UOM, pC.UnitID, pC.UnitName, false);
                                frmUnitofMeasure frm = new frmUnitofMeasure(pC);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            UnitofMeasures pC = new UnitofMeasures();
                            pC.UnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UnitID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = pC.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Shelves: Add opens frmShelf as a non-modal MDI child. Show returns at once, so
                // no reload follows and a new shelf appears only after Refresh is pressed. Edit
                // opens the same form modally and reloads the grid after it closes.
                case "MASTER156U":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmShelf frm = new frmShelf();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Shelf shl = new Shelf();
                            shl.ShelfID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ShelfID"].Value.ToString());
                            shl.ShelfName = dgvMaster.SelectedRows[0].Cells["Shelf Name"].Value.ToString();
                            shl.ShortName = dgvMaster.SelectedRows[0].Cells["Short Name"].Value.ToString();
                            // The warehouse ID is read from the column named "Ware HouseID", with
                            // the space.
                            shl.WarehouseID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Ware HouseID"].Value.ToString());
                            shl.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            frmShelf frm = new frmShelf(shl);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Shelf shl = new Shelf();
                            shl.ShelfID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ShelfID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = shl.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Vehicles: Edit checks the edit history and records the vehicle number, not the
                // vehicle name, as the entry's name.
                case "MASTER163U":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmVehicle frm = new frmVehicle();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Vehicle, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["VehicleID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                Vehicles pC = new Vehicles();
                                pC.VehicleID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["VehicleID"].Value.ToString());
                                pC.VehicleName = dgvMaster.SelectedRows[0].Cells["Vehicle Name"].Value.ToString();
                                pC.VehicleNumber = dgvMaster.SelectedRows[0].Cells["Vehicle Number"].Value.ToString();
                                // No Of Wheels and Capacity must be whole numbers; Odometer is
                                // kept as text.
                                pC.NoOfWheels = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["No Of Wheels"].Value.ToString());
                                pC.Model = dgvMaster.SelectedRows[0].Cells["Model"].Value.ToString();
                                pC.Capacity = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Capacity"].Value.ToString());
                                pC.Manufacturer = dgvMaster.SelectedRows[0].Cells["Manufacturer"].Value.ToString();
                                pC.OwnerName = dgvMaster.SelectedRows[0].Cells["Owner Name"].Value.ToString();
                                pC.Color = dgvMaster.SelectedRows[0].Cells["Color"].Value.ToString();
                                pC.IsCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsCommon"].Value.ToString());
                                pC.IsRental = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsRental"].Value.ToString());
                                pC.Odometer = dgvMaster.SelectedRows[0].Cells["Odometer"].Value.ToString();
                                pC.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Vehicle, pC.VehicleID, pC.VehicleNumber, false);
                                frmVehicle frm = new frmVehicle(pC);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Vehicles pC = new Vehicles();
                            pC.VehicleID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["VehicleID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = pC.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Warehouses: Edit checks the edit history and copies the warehouse type and the
                // stock-warehouse flag.
                case "MASTER181":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmWarehouse frm = new frmWarehouse();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.WareHouse, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["WarehouseID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                Warehouse wh = new Warehouse();
                                wh.WarehouseID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["WarehouseID"].Value.ToString());
                                wh.WarehouseName = dgvMaster.SelectedRows[0].Cells["Warehouse Name"].Value.ToString();
                                wh.ShortName = dgvMaster.SelectedRows[0].Cells["Short Name"].Value.ToString();
                                wh.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                wh.WarehouseType = dgvMaster.SelectedRows[0].Cells["WarehouseType"].Value.ToString();
                                wh.IsStockWarehouse = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsStockWarehouse"].Value.ToString());
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.WareHouse, wh.WarehouseID, wh.WarehouseName, false);
                                frmWarehouse frm = new frmWarehouse(wh);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                ZenbeVia.General.ShowEditHistory(edHist);
                            }
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Warehouse wh = new Warehouse();
                            wh.WarehouseID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["WarehouseID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = wh.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Tax categories: the unqualified TaxCategory used for Add and Edit is the dialog
                // (it has Owner and ShowDialog), while the data object is always written as
                // IxdeNex.Masters.TaxCategory. There is no edit-history check.
                case "MASTER130":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        TaxCategory frm = new TaxCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.TaxCategory tc = new IxdeNex.Masters.TaxCategory();
                            tc.TaxCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["TaxCategoryID"].Value.ToString());
                            tc.TaxCategoryName = dgvMaster.SelectedRows[0].Cells["Tax Category Name"].Value.ToString();
                            // The four percentages are converted straight from the cell objects,
                            // without ToString, unlike most fields in this method.
                            tc.SVatPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["SalesVAT%"].Value);
                            tc.PVatPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PurchaseVAT%"].Value);
                            tc.SCSTPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["SalesCST%"].Value);
                            tc.PCSTPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PurchaseCST%"].Value);
                            TaxCategory frmTaxCategory = new TaxCategory(tc);
                            frmTaxCategory.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.TaxCategory tc = new IxdeNex.Masters.TaxCategory();
                            tc.TaxCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["TaxCategoryID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = tc.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Salesman routes: Edit checks the edit history using the "Sales ManRouteID"
                // column.
                case "MASTER161":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmSalesManRoute frm = new frmSalesManRoute();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            string edHist = GeneralClass.GetEditHistory(GeneralClass.TransTypes.SalesManRoute, Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Sales ManRouteID"].Value.ToString()));
                            if (edHist.IsEmpty())
                            {
                                IxdeNex.Masters.SalesmanRote sr = new IxdeNex.Masters.SalesmanRote();
                                sr.SalesManRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Sales ManRouteID"].Value.ToString());
                                // ?.ToString() turns a null cell into null, and 0 + null then
                                // gives "0", so a missing salesman or route becomes ID 0 instead
                                // of raising an exception.
                                sr.SalesManID = Convert.ToInt64(0 + dgvMaster.SelectedRows[0].Cells["Sales ManID"].Value?.ToString());
                                sr.SalesRouteID = Convert.ToInt64(0 + dgvMaster.SelectedRows[0].Cells["SalesRoutID"].Value?.ToString());
                                sr.SalesDay = dgvMaster.SelectedRows[0].Cells["Sales Day"].Value.ToString();
                                sr.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                // The name recorded in the edit history is the salesman ID as
                                // text; for example, ID 42 is recorded as "42".
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.SalesManRoute, sr.SalesManRouteID, sr.SalesManID + "", false);
                                frmSalesManRoute frm = new frmSalesManRoute(sr);
                                frm.ShowDialog();
                                RefreshForm();

                            }
                            else { ZenbeVia.General.ShowEditHistory(edHist); }
                        }


                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SalesmanRote sr = new IxdeNex.Masters.SalesmanRote();
                            sr.SalesManRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Sales ManRouteID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = sr.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                // Kitchens: the IDs are 32-bit. Add opens frmKitchens non-modally as an MDI child
                // with no reload, while Edit opens it modally and reloads the grid afterwards.
                case "FORM116":
                    // kitchens  
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmKitchens frm = new frmKitchens();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Kitchens prc = new Kitchens();
                            prc.KitchenID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["KitchenID"].Value.ToString());
                            prc.KitchenName = dgvMaster.SelectedRows[0].Cells["KitchenName"].Value.ToString();
                            prc.PrinterName = dgvMaster.SelectedRows[0].Cells["PrinterName"].Value.ToString();
                            frmKitchens frm = new frmKitchens(prc);
                            frm.ShowDialog();
                            RefreshForm();

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            Kitchens prc = new Kitchens();
                            prc.KitchenID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["KitchenID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = prc.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;

                // Sitting tables: Add is modal and reloads the grid, but Edit opens
                // frmSittingTables non-modally as an MDI child and does not reload, the reverse of
                // the kitchen case.
                case "FORM121":
                    // Sitting Tables  
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmSittingTables frm = new frmSittingTables();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SittingTables prc = new IxdeNex.Masters.SittingTables();
                            prc.TableID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["TableID"].Value.ToString());
                            prc.TableNo = dgvMaster.SelectedRows[0].Cells["TableNo"].Value.ToString();
                            // An empty price category or seat count becomes 0 through the 0 +
                            // prefix.
                            prc.PriceCategoryID = Convert.ToInt32(0 + dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString());
                            prc.NoofSeats = Convert.ToInt32(0 + dgvMaster.SelectedRows[0].Cells["NoofSeats"].Value.ToString());
                            prc.Location = dgvMaster.SelectedRows[0].Cells["Location"].Value.ToString();
                            frmSittingTables frm = new frmSittingTables(prc);
                            frm.MdiParent = GeneralClass.frmMdi;
                            frm.Show();

                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SittingTables prc = new IxdeNex.Masters.SittingTables();
                            prc.TableID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["TableID"].Value.ToString());
                            DialogResult dr = ZenbeVia.General.ShowDeleteMessage();
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ret = prc.Delete();
                                if (ret == 0) ZenbeVia.General.ShowMessageBox("Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Delete acts on the first selected row, after the confirmation handled inside
        /// PerformActions.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions();
        }

        /// <summary>
        /// Also called with nulls by most Add branches once their modal dialogs close.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Applies the summary box's starting state when the form loads. The rows already exist at
        /// this point because the constructor loaded them.
        /// </summary>
        private void frmMasterView_Load(object sender, EventArgs e)
        {
            chkSummary_CheckedChanged(null, null);
        }

        private void chkSummary_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        private void txtSearchItems_TextChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the component container when disposing and it exists, then lets the base form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds only the controls this class adds to MasterView: it sizes Panel1, attaches the
        /// two handlers, adds the hidden "Delete Batch" box to panel4 and wires the Load event.
        /// Each SetChildIndex(…, 0) call moves a control to the front of panel4's z-order, so the
        /// last one called, chkDeletePrdBatch, ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDeletePrdBatch = new ZenbeVia.Windows.Forms.CheckBox();
            this.Panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Size = new System.Drawing.Size(737, 409);
            // 
            // txtSearchItems
            // 
            this.txtSearchItems.TextChanged += new System.EventHandler(this.txtSearchItems_TextChanged_1);
            // 
            // chkSummary
            // 
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged_1);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkDeletePrdBatch);
            this.panel4.Controls.SetChildIndex(this.chkSummary, 0);
            this.panel4.Controls.SetChildIndex(this.lblAllpart, 0);
            this.panel4.Controls.SetChildIndex(this.txtSearchItems, 0);
            this.panel4.Controls.SetChildIndex(this.lbllookin, 0);
            this.panel4.Controls.SetChildIndex(this.rbSelection, 0);
            this.panel4.Controls.SetChildIndex(this.rbFiltering, 0);
            this.panel4.Controls.SetChildIndex(this.cbSearchType, 0);
            this.panel4.Controls.SetChildIndex(this.chkDeletePrdBatch, 0);
            // 
            // chkDeletePrdBatch
            // 
            this.chkDeletePrdBatch.AutoFoucsToNextControl = true;
            this.chkDeletePrdBatch.AutoSize = true;
            this.chkDeletePrdBatch.ControlCode = null;
            this.chkDeletePrdBatch.ControlValue = null;
            this.chkDeletePrdBatch.Location = new System.Drawing.Point(599, 9);
            this.chkDeletePrdBatch.Name = "chkDeletePrdBatch";
            this.chkDeletePrdBatch.Size = new System.Drawing.Size(113, 17);
            this.chkDeletePrdBatch.TabIndex = 24;
            this.chkDeletePrdBatch.Text = "Delete Batch";
            this.chkDeletePrdBatch.UseVisualStyleBackColor = true;
            this.chkDeletePrdBatch.Visible = false;
            // 
            // frmMasterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 412);
            this.Name = "frmMasterView";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmMasterView_Load);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Members take the values 0, 1 and 2 in declaration order. Action stores them through
        /// Convert.ToInt32, and PerformActions converts the same way before comparing.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE
        }
    }
}
