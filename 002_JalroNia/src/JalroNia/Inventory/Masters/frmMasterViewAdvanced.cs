/*
 * Lets one window list and maintain any of twenty-one inventory masters, picked by a string code
 * held in FormCode. That code drives two parallel switches: LoadDetailstoGrid fetches the master's
 * DataSet and binds its first table to the grid, and PerformActions copies the selected grid row
 * into the master's data object, then opens its editor or deletes it. The Add, Edit and Delete
 * buttons set the shared Action field to 0, 1 or 2 and then call PerformActions, which reads it. A
 * button that starts hidden copies a fixed set of product columns from the grid into an Excel file
 * on the desktop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraWaitForm;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Extensions;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Inventory master list form. The grid gdMaster and its view dgvMaster, the Add, Edit, Delete
    /// and Refresh buttons, chkAutoRefresh, FormCode, GridViewCode, Title and RestoreLayout come
    /// from the base form, since this class declares none of them. This class adds data loading per
    /// master, the editor dispatch, the Excel export and three designer controls.
    /// </summary>
    public class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        int FormWidth;
        private string partyType;
        /// <summary>
        /// Pending operation for PerformActions: 0 is add, 1 is edit and 2 is delete, the positions
        /// of ActionToPerform. It keeps its value between clicks, and each button handler
        /// overwrites it right before the call. Any new caller of PerformActions must set it first,
        /// or the call repeats the last button's action.
        /// </summary>
        int Action;
        /// <summary>
        /// Progress window built once, together with this form, using the sync-progress header
        /// text. btnPriceUpdate_Click shows it. ExportToExcel closes it after a successful save,
        /// and the click handler's catch closes it if building the table fails.
        /// </summary>
        ZenbeVia.frmSyncProgress frmSyncPrgrss = new ZenbeVia.frmSyncProgress(General.syncProgress_Header);
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CheckBox chkDeletePrdBatch;
        /// <summary>
        /// Export button. InitializeComponent creates it hidden and attaches its Click handler, and
        /// SetButton hides it again outside the global app mode.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnPriceUpdate;
        /// <summary>
        /// Wait panel, hidden at start, that frmMasterViewAdvanced_Shown displays in place of the
        /// grid during the first load.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressLoading;

        /// <summary>
        /// Builds the form without a master code, so both switches see whatever FormCode the base
        /// form holds. Unlike the other constructor, it loads the grid at once through
        /// InitializeForm, applies no user rights and attaches no button handlers. The Shown
        /// handler then loads the grid a second time when the form appears.
        /// </summary>
        public frmMasterViewAdvanced()
        {
            // Both constructors set these three fields to the same starting values, so Action
            // starts at 0, the add value, until a button changes it.
            FormWidth = 600;
            partyType = "";
            Action = 0;
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Opens the list for one master. Form_Code goes to GridViewCode before InitializeComponent
        /// and to FormCode after it. FormCode decides both what LoadDetailstoGrid binds and which
        /// editor PerformActions opens, and it must equal a ScreenNames value exactly, case
        /// included, or both switches do nothing. Title sets the caption, and a Width or Height of
        /// 0 keeps the designer size. The grid is not filled here; frmMasterViewAdvanced_Shown
        /// loads it when the form first appears.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            FormWidth = 600;
            partyType = "";
            Action = 0;
            GridViewCode = Form_Code;
            InitializeComponent();
            FormCode = Form_Code;
            Text = Title;
            // A missing right disables the matching button. The handlers below are still attached,
            // but a disabled button raises no Click, so the user cannot reach that action through
            // it.
            if (!UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;
            if (Width != 0)
                this.Width = Width;
            if (Height != 0)
                this.Height = Height;

            // This class attaches the four button handlers only in this constructor, after the
            // rights checks; the parameterless constructor leaves them unattached.
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // Runs last, with FormCode already set; outside global mode it hides the export
            // button.
            SetButton(Form_Code);
        }

        /// <summary>
        /// Called only by the parameterless constructor, where it fills the grid straight away
        /// instead of waiting for the Shown event.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
        }

        /// <summary>
        /// Sets Action to ADD and dispatches. PerformActions lets an add through even when no row
        /// can be read, because no add branch reads the row. Unlike the edit and delete handlers,
        /// no try block surrounds this call.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Converting the enum yields its position, here 0, which is the number PerformActions
            // tests.
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Adjusts buttons by app mode. Outside global mode btnPriceUpdate is hidden. In global
        /// mode nothing here changes the button, so it keeps the Visible value it already had. The
        /// FormCode parameter hides the inherited FormCode property inside this method, so the
        /// comparison uses the argument, which the constructor passes as Form_Code.
        /// </summary>
        private void SetButton(string FormCode = "")
        {
            try
            {
                if (General.IS_APP_GLOBAL)
                {
                    if (FormCode == ScreenNames.PRODUCT_GLOBAL)
                    {
                        
                    }
                }
                else
                {
                    btnPriceUpdate.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception raised while editing, including a failed conversion of a grid cell, is
        /// caught here and its message is shown.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                // 1 is EDIT's position in ActionToPerform. When no row can be read, PerformActions
                // returns at once and the user sees nothing.
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (Exception ep)
            {
                General.ShowMessageBox(ep.Message, General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Sets Action to DELETE (2) and dispatches. Every delete branch that removes data first
        /// asks through General.ShowDeleteMessage and goes on only on Yes. The product and scheme
        /// branches just show a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception ep)
            {
            }
        }

        /// <summary>
        /// Reloads the grid. PerformActions calls this handler directly, with null sender and
        /// arguments, after many add dialogs close; neither argument is read, so that is allowed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Action holds the numeric values of these members, 0, 1 and 2 by declaration order, and
        /// PerformActions compares Action with those literal numbers. Reordering or inserting
        /// members therefore changes which branch a button reaches. For example, adding a member
        /// before ADD would make ADD equal 1, so the Add button would run the edit branches.
        /// </summary>
        private enum ActionToPerform
        {
            ADD, EDIT, DELETE
        }

        /// <summary>
        /// Reloads the data for FormCode, then puts keyboard focus back on the grid view. The user
        /// can then move through rows with the keyboard right after an editor closes or a delete
        /// finishes.
        /// </summary>
        private void RefreshForm()
        {
            LoadDetailstoGrid();
            dgvMaster.Focus();
        }
 

        /// <summary>
        /// Product case of LoadDetailstoGrid. It binds the first table of the product grid query,
        /// sets Title and then restores the saved layout, the same three steps as the inline cases.
        /// </summary>
        private void LoadProducts()
        {
            DataSet DS = new DataSet();
            DS = new Products().SelectProductForGridview();
           
            // Title is the inherited property that headerLink_CreateDetailArea appends to the
            // printed header.
            gdMaster.DataSource = DS.Tables[0]; Title = "Products View";
            RestoreLayout();
        }

        /// <summary>
        /// Binds the data for the current FormCode. Every case except default follows the same
        /// order: fetch a DataSet from the master's data class, bind its first table to gdMaster,
        /// set Title, then call RestoreLayout. C# compares the string case labels with FormCode by
        /// exact, case-sensitive match, so "product" would fall to default. A code with no case
        /// binds nothing and leaves the grid showing its previous table.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            DataSet DS = new DataSet();
            switch (FormCode)
            {
                case ScreenNames.PRODUCT:
                    LoadProducts();
                    break;
                case ScreenNames.PRODUCT_GROUP:

                    DS = new ProductGroup().LoadProductGroup();
                    gdMaster.DataSource = DS.Tables[0]; Title = "Product Group";
                    // In restaurant mode the group status and remarks columns are hidden. This
                    // happens after the new table is bound and before RestoreLayout runs. If the
                    // bound table has no column of that name, Columns[name] finds nothing and
                    // setting Visible throws a NullReferenceException.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == BusinessTypes.RESTAURANT)
                    {
                        dgvMaster.Columns["GStatus"].Visible = false;
                        dgvMaster.Columns["Remarks"].Visible = false;
                    }
                    RestoreLayout();
                    break;
                case ScreenNames.SCHEMES:
                    DS = new Schems().LoadScheme();
                    gdMaster.DataSource = DS.Tables[0]; Title = "Scheme";
                    RestoreLayout();
                    break;
                case ScreenNames.BRANDS:
                    DS = new Brands().LoadBrandsWind();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Brand";
                    RestoreLayout();
                    break;
                case ScreenNames.PRICE_CATEGORY:
                    DS = new PriceCategory().LoadPriceCategory();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Price Category";
                    RestoreLayout();
                    break;
                case ScreenNames.PRODUCT_CATEGORY:
                    DS = new ProductCategory().LoadProductCategory();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Category";
                    RestoreLayout();
                    break;
                case ScreenNames.GROUP_CATEGORY:
                    DS = new GroupCategory().LoadGroupCategory();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Group Category";
                    RestoreLayout();
                    break;
                case ScreenNames.SECTIONS:
                    DS = new Sections().LoadSections();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Section";
                    RestoreLayout();
                    break;
                case ScreenNames.SALESMAN_ROUTE:
                     DS = new SalesmanRote().LoadSalesManRoutes();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Salesman Area View";
                    RestoreLayout();
                    break;
                case ScreenNames.SALES_ROUTE:
                    DS = new SalesRoutes().LoadSalesRoutes();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Areas";
                    RestoreLayout();
                    break;
                case ScreenNames.SHELF:
                    DS = new Shelf().LoadShelf();
                    gdMaster.DataSource = DS.Tables[0]; Title = "Shelf's View";
                    RestoreLayout();
                    break;
                case ScreenNames.UNIT_OF_MEASURE:
                    DS = new UnitofMeasures().LoadUnit();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Unit Of Measure";
                    RestoreLayout();
                    break;
                // Makes the same data call as UNIT_OF_MEASURE, and only the title differs.
                // PerformActions opens a different editor for each of the two codes.
                case ScreenNames.UNIT_OF_MEASURE_GLOBAL:
                     DS = new UnitofMeasures().LoadUnit();
                    gdMaster.DataSource = DS.Tables[0];
                    Title = "Product Unit Of Measure";
                    RestoreLayout();
                    break;
                case ScreenNames.VEHICLE:
                      DS = new Vehicles().LoadVehicle(); 
                    gdMaster.DataSource = DS.Tables[0]; Title = "Vehicle View";
                    RestoreLayout();
                    break;
                case ScreenNames.WAREHOUSE:
                    DS = new Warehouse().LoadWarehouse();
                    gdMaster.DataSource = DS.Tables[0]; Title = "Warehouse View";
                    RestoreLayout();
                    break;
                case ScreenNames.TAX_CATEGORY:
                    // The data class is named in full because the bare name TaxCategory, as
                    // PerformActions uses it, is the editor form, which has Owner and ShowDialog.
                    DS = new IxdeNex.Masters.TaxCategory().LoadGrid(); gdMaster.DataSource = DS.Tables[0];
                    Title = "Tax Category"; RestoreLayout();
                    break;
                case ScreenNames.GST_CATEGORY:
                    DS = new IxdeNex.Masters.GSTCategory().LoadGrid();
                    // Only this case checks that the DataSet has a table before binding. With
                    // none, the grid keeps its previous rows, while Title and the layout still
                    // change. The other cases read Tables[0] directly, which throws
                    // IndexOutOfRangeException on an empty set.
                    if (DS.Tables.Count > 0) gdMaster.DataSource = DS.Tables[0];
                    Title = "GST Category"; RestoreLayout();
                    break;
                case ScreenNames.KITCHEN:
                    DS = new Kitchens().LoadKitchensToGrid(); gdMaster.DataSource = DS.Tables[0];
                    Title = "Kitchens"; RestoreLayout();
                    break;
                case ScreenNames.SITTING_TABLES:
                    DS = new SittingTables().LoadTablesToGrid(); gdMaster.DataSource = DS.Tables[0];
                    Title = "Sitting Tables"; RestoreLayout();
                    break;
                case ScreenNames.TAX_CONFIG:
                    DS = new TaxConfig().LoadData(); gdMaster.DataSource = DS.Tables[0];
                    Title = "Tax Configuration"; RestoreLayout();
                    break;
                case ScreenNames.TCS_CATEGORY:
                    DS = new TCSCategory().LoadTCSToGrid(); gdMaster.DataSource = DS.Tables[0];
                    Title = "TCS Category"; RestoreLayout();
                    break;
                // An unknown code changes neither the grid nor Title.
                default:
                    break;
            }
        }

        /// <summary>
        /// Carries out Action for the master named by FormCode, reading the first selected row
        /// once. The edit branches copy its columns into a data object and open that master's
        /// editor. The delete branches copy only the ID and call Delete on the data object. Columns
        /// are looked up by name, so a column the row lacks throws ArgumentException, which ends
        /// the action before any editor opens.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            // Handles of the selected rows. With nothing selected the array is empty, so
            // rowHandles[0] below throws and the catch turns that into isValid = false.
            int[] rowHandles = dgvMaster.GetSelectedRows();

            bool isValid = false;
            System.Data.DataRowView row = null;
            try
            {
                // Only the first selected row is used, even when several are selected. A grid
                // bound to a DataTable yields DataRowView rows, so the cast holds for the tables
                // LoadDetailstoGrid binds.
                row = (System.Data.DataRowView)dgvMaster.GetRow(rowHandles[0]);
                isValid = true;
            }
            catch (Exception)
            {
                isValid = false;
            }
            // Without a readable row, edit (1) and delete (2) return silently, while add (0) goes
            // on because no add branch reads row. For example, an empty grid still lets the user
            // add the first record.
            if (!isValid)
            {
                if (Action != 0) return;
            }
            // Each case handles Action values 0, 1 and 2 for one master; a FormCode without a case
            // does nothing.
            switch (FormCode)
            {
                // Products: add and edit open frmItemsGlobal or frmItems depending on
                // General.IS_APP_GLOBAL, and delete only shows a message. The edit makes no
                // edit-history check before opening the editor. Both add and edit reload only when
                // chkAutoRefresh is ticked.
                case ScreenNames.PRODUCT:

                    if (Action == 0)
                    {
                        if (General.IS_APP_GLOBAL)
                        {
                            // The editor is modal, with the main MDI window as owner, so the
                            // reload check below runs only after it closes.
                            frmItemsGlobal fct = new frmItemsGlobal();
                            fct.Owner = GeneralClass.frmMdi;
                            fct.ShowDialog();
                        }
                        else
                        {
                            frmItems fct = new frmItems();
                            fct.Owner = GeneralClass.frmMdi;
                            fct.ShowDialog();
                        }

                        if (chkAutoRefresh.Checked)
                            btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Products _product = new Products();
                            // A cell converted after ToString fails on DBNull with a
                            // FormatException, because DBNull prints as an empty string. A cell
                            // passed to Convert directly fails with InvalidCastException. Either
                            // way the product editor is not opened.
                            _product.ProductID = Convert.ToInt64(row["ProductID"].ToString());
                            _product.ProductCode = row["ProductCode"].ToString();
                            _product.ProductID = Convert.ToInt64(row["ProductID"].ToString());
                            _product.ProductName = row["ProductName"].ToString();
                            _product.ProductGroupID = Convert.ToInt64(row["ProductGroupID"]);
                            _product.ProductCategoryID = Convert.ToInt64(row["ProductCategoryID"]);
                            _product.BasicUnitID = Convert.ToInt64(row["BasicUnitID"]);
                            _product.StockMin = Convert.ToDouble(row["StockMin"]);
                            _product.StockMax = Convert.ToDouble(row["StockMax"]);
                            _product.IsActive = Convert.ToBoolean(row["IsActive"]);
                            _product.ReOrderLevel = Convert.ToDouble(row["ReOrderLevel"]);
                            _product.ReOrderQty = Convert.ToDouble(row["ReOrderQty"]);
                            _product.CanSale = Convert.ToBoolean(row["CanSale"]);
                            _product.CanPurchase = Convert.ToBoolean(row["CanPurchase"]);
                            _product.CanManufacture = Convert.ToBoolean(row["CanManufacture"]);
                            _product.ItemAlias = row["ItemAlias"].ToString();
                            _product.CommodityCode = row["CommodityCode"].ToString();
                            // The tax category comes from the TaxProfileID column, not from a
                            // column named after the property.
                            _product.TaxCategoryID = Convert.ToInt64(row["TaxProfileID"]);
                            // DataTable column lookup ignores letter case when only one column
                            // matches, so itemtype and batchCriteria also find columns spelled
                            // ItemType or BatchCriteria.
                            _product.ItemType = row["itemtype"].ToString();
                            _product.BatchCriteria = row["batchCriteria"].ToString();
                            _product.HSNCode = row["HSNCode"].ToString();
                            _product.ItemNameinSecondLanguage = row["ItemNameinSecondLanguage"].ToString();
                            _product.isRawMaterial = Convert.ToBoolean(row["isRawMaterial"]);
                            _product.IsFinishedGood = Convert.ToBoolean(row["IsFinishedGood"]);
                            _product.IsWeighingScale = Convert.ToBoolean(row["IsWeighingScale"]);
                            // Convert.ToInt64 rounds a fractional number to the nearest whole one,
                            // with halves going to the even neighbour: a cell holding 12.5 gives
                            // 12 and 13.5 gives 14. A string cell such as "12.5" is instead
                            // rejected with a FormatException.
                            _product.MargingPerc = Convert.ToInt64(row["MargingPerc"]);
                            _product.SupplyMethod = row["SupplyMethod"].ToString();
                            _product.UnitQty = Convert.ToInt32(row["UnitQty"]);

                            // PackingSlip is read only in global mode, so the other path works
                            // with a table that has no such column. The edit editors get no Owner,
                            // unlike the add ones.
                            if (General.IS_APP_GLOBAL)
                            {
                                _product.PackingSlip = Convert.ToBoolean(row["PackingSlip"]);
                                frmItemsGlobal fct = new frmItemsGlobal(_product, true);
                                fct.ShowDialog();
                            }
                            else
                            {
                                frmItems fct = new frmItems(_product, true);
                                fct.ShowDialog();
                            }
                            if (chkAutoRefresh.Checked)
                                btnRefresh_Click(null, null);
                        }
                    }
                    else if (Action == 2)
                    {
                        // Nothing is deleted for products; the user only gets this message.
                        General.ShowMessageBox("Not Applicable for this Screen.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;
                // Schemes: the global flag picks frmSchemesGlobal or frmSchemes for add and edit.
                // Edit goes through the edit-history check, delete only shows a message, and
                // reloads depend on chkAutoRefresh.
                case ScreenNames.SCHEMES:

                    if (Action == 0)
                    {
                        if (General.IS_APP_GLOBAL)
                        {
                            frmSchemesGlobal fct = new frmSchemesGlobal();
                            fct.Owner = GeneralClass.frmMdi;
                            fct.ShowDialog();
                            if (chkAutoRefresh.Checked)
                                btnRefresh_Click(null, null);
                        }
                        else
                        {
                            frmSchemes fct = new frmSchemes();
                            fct.Owner = GeneralClass.frmMdi;
                            fct.ShowDialog();
                            if (chkAutoRefresh.Checked)
                                btnRefresh_Click(null, null);
                        }
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Edit-history gate shared by most edit branches. GetEditHistory is
                            // asked about this type and ID, and only an empty result, tested with
                            // IsEmpty, lets the edit go on; otherwise ShowEditHistory displays the
                            // result and no editor opens. When the edit goes on, UpsertEditHistory
                            // records the ID and a display name before the editor is shown, not
                            // after it closes.
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Schemes, Convert.ToInt64(row["SchemeID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                Schems Dep = new Schems();
                                Dep.SchemeID = Convert.ToInt64(row["SchemeID"]);
                                Dep.SchemeCode = row["SchemeCode"].ToString();
                                Dep.SchemeName = row["SchemeName"].ToString();
                                Dep.SchemeType = row["SchemeType"].ToString();
                                Dep.SchemeStatus = row["SchemeStatus"].ToString();
                                // DateFrom and DateTo are passed on as text. If the cells hold
                                // DateTime values, ToString formats them with the current culture,
                                // so the same date reads day-first or month-first depending on
                                // regional settings.
                                Dep.DateFrom = row["DateFrom"].ToString();
                                Dep.DateTo = row["DateTo"].ToString();
                                Dep.ItemBachNo = Convert.ToInt32(row["ItemBachNo"].ToString());
                                Dep.ItemProductID = Convert.ToInt64(row["ItemProductID"].ToString());
                                Dep.FreeItemProductID = Convert.ToInt64(row["FreeItemProductID"].ToString());
                                Dep.SchemeRate = Convert.ToDouble(row["SchemeRate"].ToString());
                                Dep.QtyLimit = Convert.ToDouble(row["QtyLimit"].ToString());
                                Dep.FreeQty = Convert.ToDouble(row["FreeQty"].ToString());
                                Dep.DiscPerc = Convert.ToDouble(row["DiscPerc"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Schemes, Dep.SchemeID, Dep.SchemeName);
                                if (General.IS_APP_GLOBAL)
                                {
                                    frmSchemesGlobal fct = new frmSchemesGlobal(Dep, true);
                                    fct.ShowDialog();
                                    if (chkAutoRefresh.Checked)
                                        btnRefresh_Click(null, null);

                                }
                                else
                                {
                                    frmSchemes fct = new frmSchemes(Dep, true);
                                    fct.ShowDialog();
                                    if (chkAutoRefresh.Checked)
                                        btnRefresh_Click(null, null);

                                }
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }

                    }
                    else if (Action == 2)
                    {
                        General.ShowMessageBox("Not Applicable for this Screen.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                // Product groups: the one master here whose rows carry IsEditable and IsDeletable
                // flags, checked before edit and before delete. Add and edit reload only when
                // chkAutoRefresh is ticked, while a successful delete always reloads.
                case ScreenNames.PRODUCT_GROUP:
                    if (Action == 0)
                    {
                        frmProductGroup fct = new frmProductGroup();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        if (chkAutoRefresh.Checked)
                            btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.ProductGroup, Convert.ToInt64(row["ProductGroupID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                // A group flagged as not editable gets a message instead of the
                                // editor. The history has been read above, but nothing has been
                                // written to it yet.
                                if (Convert.ToBoolean(row["IsEditable"]))
                                {
                                    ProductGroup dt = new ProductGroup();
                                    dt.ProductGroupID = Convert.ToInt64(row["ProductGroupID"]);
                                    dt.GroupName = row["GroupName"].ToString();
                                    dt.ShortName = row["ShortName"].ToString();
                                    // Adding the int 0 to a string concatenates, so a null or
                                    // DBNull cell becomes "0" and parses to 0. For example, "15"
                                    // becomes "015", which parses to 15. A negative value gives
                                    // "0-5", which Convert.ToInt64 rejects with a FormatException.
                                    // The cell read here is the parent group ID column.
                                    dt.ParentGroupID = Convert.ToInt64(Convert.ToInt64(0) + row["ParentGroupID"]?.ToString());
                                    // Any status other than exactly "Y" is stored as "N", so "y",
                                    // "Yes" and an empty cell all become "N".
                                    dt.GStatus = row["GStatus"].ToString() == "Y" ? "Y" : "N";
                                    dt.Remarks = row["Remarks"].ToString();
                                    dt.MarginPerc = General.Val(row["MarginPerc"]);
                                    dt.IsEditable = Convert.ToBoolean(row["IsEditable"]);
                                    dt.IsDeletable = Convert.ToBoolean(row["IsDeletable"]);
                                    // Uses the same zero-prefix conversion as ParentGroupID, but
                                    // into Int32. A cell of 7 gives "07" and then 7, while
                                    // 3000000000 gives "03000000000" and an OverflowException.
                                    dt.GroupCategoryID = Convert.ToInt32(Convert.ToInt32(0) + row["GroupCategoryID"]?.ToString());
                                    dt.SectionID = Convert.ToInt32(Convert.ToInt32(0) + row["SectionID"]?.ToString());
                                    dt.KitchenID = Convert.ToInt32(Convert.ToInt32(0) + row["KitchenID"]?.ToString());
                                    dt.ArabicName = row["ArabicName"].ToString();

                                    // The history entry is written only once the IsEditable check
                                    // has passed, keyed by the group ID with the group name as
                                    // text.
                                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.ProductGroup, dt.ProductGroupID, dt.GroupName);
                                    frmProductGroup frm = new frmProductGroup(dt);
                                    frm.ShowDialog();
                                    if (chkAutoRefresh.Checked)
                                        btnRefresh_Click(null, null);
                                }
                                else
                                    General.ShowMessageBox("Non editable Record", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // IsDeletable is checked before the confirmation prompt, so a
                            // protected group never reaches the prompt or Delete.
                            if (Convert.ToBoolean(row["IsDeletable"]))
                            {
                                ProductGroup productGroup = new ProductGroup();
                                productGroup.ProductGroupID = Convert.ToInt64(row["ProductGroupID"]);
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    // Delete returns a count. A result of 0 is reported as the ID
                                    // being linked to another record and leaves the grid
                                    // unchanged; any other value reloads it. Every delete branch
                                    // below reads the result the same way.
                                    int retVal = productGroup.Delete();
                                    if (retVal == 0)
                                        General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    else
                                        RefreshForm();
                                }
                            }
                            else
                                General.ShowMessageBox("Non deletable Record", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    break;

                // From here on, add and edit reload the grid whether or not chkAutoRefresh is
                // ticked, except where an editor opens non-modally.
                case ScreenNames.PRODUCT_CATEGORY:
                    if (Action == 0)
                    {
                        frmProductCategory fct = new frmProductCategory();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.ProductCategory, Convert.ToInt64(row["ProductCategoryID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                ProductCategory pc = new ProductCategory();
                                pc.ProductCategoryID = Convert.ToInt64(row["ProductCategoryID"]);
                                pc.ProductCategoryCode = row["ProductCategoryCode"].ToString();
                                pc.ProductCategoryName = row["ProductCategoryName"].ToString();
                                pc.ShortName = row["ShortName"].ToString();
                                pc.Remarks = row["Remarks"].ToString();
                                // Convert.ToBoolean on a string accepts only "True" or "False", in
                                // any letter case. A boolean cell works, but a cell of 1, printed
                                // as "1", throws FormatException.
                                pc.isCommon = Convert.ToBoolean(row["isCommon"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.ProductCategory, pc.ProductCategoryID, pc.ProductCategoryName);
                                frmProductCategory frm = new frmProductCategory(pc);
                                frm.ShowDialog();

                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // A delete needs only the ID; the other properties stay at their
                            // defaults on this new object.
                            ProductCategory pc = new ProductCategory();
                            pc.ProductCategoryID = Convert.ToInt64(row["ProductCategoryID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = pc.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;

                // Sales routes: the parent route, salesman and warehouse IDs use the zero-prefix
                // conversion, so an empty cell turns into 0 instead of stopping the edit.
                case ScreenNames.SALES_ROUTE:
                    if (Action == 0)
                    {
                        frmSalesRoute fct = new frmSalesRoute();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.SalesRoute, Convert.ToInt64(row["SalesRouteID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                SalesRoutes desig = new SalesRoutes();
                                desig.SalesRouteID = Convert.ToInt64(row["SalesRouteID"]);
                                desig.RouteName = row["RouteName"].ToString();
                                desig.ShortName = row["ShortName"].ToString();
                                desig.ParentRouteID = Convert.ToInt64(Convert.ToInt64(0) + row["ParentRouteID"]?.ToString());
                                desig.SalesManID = Convert.ToInt32(Convert.ToInt32(0) + row["SalesManID"]?.ToString());
                                desig.WarehouseID = Convert.ToInt32(Convert.ToInt32(0) + row["WarehouseID"]?.ToString());
                                desig.Remarks = row["Remarks"].ToString();
                                desig.CreditLimit = General.Val(row["CreditLimit"]);
                                desig.SalesTarget = General.Val(row["SalesTarget"]);
                                desig.IncentivePerc = General.Val(row["IncentivePerc"]);
                                desig.isActive = Convert.ToBoolean(row["isActive"]);
                                // The route name becomes the history entry's display text.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.SalesRoute, desig.SalesRouteID, desig.RouteName);
                                frmSalesRoute frm = new frmSalesRoute(desig);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            SalesRoutes de = new SalesRoutes();
                            de.SalesRouteID = Convert.ToInt64(row["SalesRouteID"]);
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int retVal = de.Delete();
                                if (retVal == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                // Brands follow the same add, history-checked edit and confirmed delete steps as
                // product categories, keyed by BrandID.
                case ScreenNames.BRANDS:
                    if (Action == 0)
                    {
                        frmBrands fct = new frmBrands();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Brand, Convert.ToInt64(row["BrandID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                Brands br = new Brands();
                                br.BrandID = Convert.ToInt64(row["BrandID"]);
                                br.BrandName = row["BrandName"].ToString();
                                br.BrandShortName = row["BrandShortName"].ToString();
                                br.Remarks = row["Remarks"].ToString();
                                br.isCommon = Convert.ToBoolean(row["isCommon"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Brand, br.BrandID, br.BrandName);
                                frmBrands frm = new frmBrands(br);
                                frm.ShowDialog(); RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Brands br = new Brands();
                            br.BrandID = Convert.ToInt64(row["BrandID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = br.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Price categories: DiscountPerc is converted from the cell itself and MarginPerc
                // after ToString. A DBNull discount therefore fails with InvalidCastException, and
                // a DBNull margin with FormatException.
                case ScreenNames.PRICE_CATEGORY:
                    if (Action == 0)
                    {
                        frmPriceCategory fct = new frmPriceCategory();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.PriceCategory, Convert.ToInt64(row["PriceCategoryID"].ToString().ToString()));

                            if (lck.IsEmpty())
                            {
                                PriceCategory br = new PriceCategory();
                                br.PriceCategoryID = Convert.ToInt64(row["PriceCategoryID"]);
                                br.PriceCategoryName = row["PriceCategoryName"].ToString();
                                br.ShortName = row["ShortName"].ToString();
                                br.Remarks = row["Remarks"].ToString();
                                br.DiscountPerc = Convert.ToDouble(row["DiscountPerc"]);
                                br.MarginPerc = Convert.ToDouble(row["MarginPerc"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PriceCategory, br.PriceCategoryID, br.PriceCategoryName);
                                frmPriceCategory frm = new frmPriceCategory(br);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                                General.ShowEditHistory(lck);
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            PriceCategory br = new PriceCategory();
                            br.PriceCategoryID = Convert.ToInt64(row["PriceCategoryID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = br.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Group categories, keyed by GroupCategoryID, follow the same steps as product
                // categories and use the GroupCategory history type.
                case ScreenNames.GROUP_CATEGORY:
                    if (Action == 0)
                    {
                        frmGroupCategory fct = new frmGroupCategory();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.GroupCategory, Convert.ToInt64(row["GroupCategoryID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                GroupCategory gc = new GroupCategory();
                                gc.GroupCategoryID = Convert.ToInt64(row["GroupCategoryID"]);
                                gc.GroupCategoryCode = row["GroupCategoryCode"].ToString();
                                gc.GroupCategoryName = row["GroupCategoryName"].ToString();
                                gc.ShortName = row["ShortName"].ToString();
                                gc.Remarks = row["Remarks"].ToString();
                                gc.isCommon = Convert.ToBoolean(row["isCommon"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.GroupCategory, gc.GroupCategoryID, gc.GroupCategoryName);
                                frmGroupCategory frm = new frmGroupCategory(gc);
                                frm.ShowDialog();

                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            GroupCategory gc = new GroupCategory();
                            gc.GroupCategoryID = Convert.ToInt64(row["GroupCategoryID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = gc.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Sections, keyed by SectionID, follow the same steps and use the Section history
                // type.
                case ScreenNames.SECTIONS:
                    if (Action == 0)
                    {
                        frmSections fct = new frmSections();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Section, Convert.ToInt64(row["SectionID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                Sections sc = new Sections();
                                sc.SectionID = Convert.ToInt64(row["SectionID"]);
                                sc.SectionCode = row["SectionCode"].ToString();
                                sc.SectionName = row["SectionName"].ToString();
                                sc.ShortName = row["ShortName"].ToString();
                                sc.Remarks = row["Remarks"].ToString();
                                sc.isCommon = Convert.ToBoolean(row["isCommon"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Section, sc.SectionID, sc.SectionName);
                                frmSections frm = new frmSections(sc);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Sections sec = new Sections();
                            sec.SectionID = Convert.ToInt64(row["SectionID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = sec.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Units of measure under the UNIT_OF_MEASURE code, edited with frmUnitofMeasure
                // and checked against the UOM history type.
                case ScreenNames.UNIT_OF_MEASURE:
                    if (Action == 0)
                    {
                        frmUnitofMeasure fct = new frmUnitofMeasure();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.UOM, Convert.ToInt64(row["UnitID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                UnitofMeasures u = new UnitofMeasures();
                                u.UnitID = Convert.ToInt64(row["UnitID"].ToString());
                                u.UnitCode = row["UnitCode"].ToString();
                                u.UnitName = row["UnitName"].ToString();
                                // The unit type arrives as text. Only the exact value
                                // "Measurement" maps back to "M"; every other value, including an
                                // empty cell, becomes "C".
                                u.UnitType = row["UnitType"].ToString() == "Measurement" ? "M" : "C";
                                u.DecimalPoints = Convert.ToInt32(row["DecimalPoints"].ToString());
                                u.MultipleFactor = Convert.ToDouble(row["MultipleFactor"].ToString());
                                u.SecondUnitID = Convert.ToInt64(row["SecondUnitID"].ToString());
                                u.Remarks = row["Remarks"].ToString();
                                u.TotalUnitinBaseUnit = Convert.ToDouble(row["TotalUnitinBaseUnit"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.UOM, u.UnitID, u.UnitName);
                                frmUnitofMeasure frm = new frmUnitofMeasure(u);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            UnitofMeasures u = new UnitofMeasures();
                            u.UnitID = Convert.ToInt64(row["UnitID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = u.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Same steps as UNIT_OF_MEASURE, with frmUnitofMeasureGlobal as editor. Both codes
                // use the UOM history type, so a unit's ID is checked against the same history
                // from either list.
                case ScreenNames.UNIT_OF_MEASURE_GLOBAL:
                    if (Action == 0)
                    {
                        frmUnitofMeasureGlobal fct = new frmUnitofMeasureGlobal();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.UOM, Convert.ToInt64(row["UnitID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                UnitofMeasures u = new UnitofMeasures();
                                u.UnitID = Convert.ToInt64(row["UnitID"].ToString());
                                u.UnitCode = row["UnitCode"].ToString();
                                u.UnitName = row["UnitName"].ToString();
                                u.UnitType = row["UnitType"].ToString() == "Measurement" ? "M" : "C";
                                u.DecimalPoints = Convert.ToInt32(row["DecimalPoints"].ToString());
                                u.MultipleFactor = Convert.ToDouble(row["MultipleFactor"].ToString());
                                u.SecondUnitID = Convert.ToInt64(row["SecondUnitID"].ToString());
                                u.Remarks = row["Remarks"].ToString();
                                u.TotalUnitinBaseUnit = Convert.ToDouble(row["TotalUnitinBaseUnit"].ToString());

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.UOM, u.UnitID, u.UnitName);
                                frmUnitofMeasureGlobal frm = new frmUnitofMeasureGlobal(u);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            UnitofMeasures u = new UnitofMeasures();
                            u.UnitID = Convert.ToInt64(row["UnitID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = u.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Shelves: add opens frmShelf as a non-modal MDI child. Show returns at once, so
                // no reload follows, and a new shelf appears only after a refresh. Edit opens
                // modally, reloads and makes no edit-history check.
                case ScreenNames.SHELF:
                    if (Action == 0)
                    {
                        frmShelf fct = new frmShelf();
                        fct.MdiParent = GeneralClass.frmMdi;
                        fct.Show();
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Shelf shelf = new Shelf();
                            shelf.ShelfID = Convert.ToInt64(row["ShelfID"]);
                            shelf.ShelfName = row["ShelfName"].ToString();
                            shelf.ShortName = row["ShortName"].ToString();
                            // WarehouseID is converted without the zero prefix used in other
                            // branches, so a DBNull warehouse cell stops the edit with
                            // InvalidCastException.
                            shelf.WarehouseID = Convert.ToInt64(row["WarehouseID"]);
                            shelf.Remarks = row["Remarks"].ToString();

                            frmShelf frm = new frmShelf(shelf);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Shelf shelf = new Shelf();
                            shelf.ShelfID = Convert.ToInt64(row["ShelfID"]);
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = shelf.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }

                    }
                    break;
                // Vehicles follow the same add, history-checked edit and confirmed delete steps,
                // keyed by VehicleID.
                case ScreenNames.VEHICLE:
                    if (Action == 0)
                    {
                        frmVehicle fct = new frmVehicle();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Vehicle, Convert.ToInt64(row["VehicleID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                Vehicles veh = new Vehicles();
                                veh.VehicleID = Convert.ToInt64(row["VehicleID"]);
                                veh.VehicleName = row["VehicleName"].ToString();
                                veh.VehicleNumber = row["VehicleNumber"].ToString();
                                // NoOfWheels and Capacity pass the cell itself to Convert.ToInt32,
                                // which rounds a fractional value with halves going to the even
                                // neighbour, so 2.5 becomes 2.
                                veh.NoOfWheels = Convert.ToInt32(row["NoOfWheels"]);
                                veh.Model = row["Model"].ToString();
                                veh.Capacity = Convert.ToInt32(row["Capacity"]);
                                veh.Manufacturer = row["Manufacturer"].ToString();
                                veh.OwnerName = row["OwnerName"].ToString();
                                veh.Color = row["Color"].ToString();
                                veh.IsCommon = Convert.ToBoolean(row["IsCommon"].ToString());
                                veh.IsRental = Convert.ToBoolean(row["IsRental"].ToString());
                                veh.Odometer = row["Odometer"].ToString();
                                veh.Remarks = row["Remarks"].ToString();

                                // The vehicle number, not the vehicle name, is recorded as the
                                // history entry's display text.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Vehicle, veh.VehicleID, veh.VehicleNumber);
                                frmVehicle frm = new frmVehicle(veh);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Vehicles veh = new Vehicles();
                            veh.VehicleID = Convert.ToInt64(row["VehicleID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = veh.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Warehouses follow the same steps, keyed by WarehouseID. NegativeStock is copied
                // as text, while IsStockWarehouse is converted to a boolean.
                case ScreenNames.WAREHOUSE:
                    if (Action == 0)
                    {
                        frmWarehouse fct = new frmWarehouse();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.WareHouse, Convert.ToInt64(row["WarehouseID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                Warehouse wh = new Warehouse();
                                wh.WarehouseID = Convert.ToInt64(row["WarehouseID"]);
                                wh.WarehouseName = row["WarehouseName"].ToString();
                                wh.ShortName = row["ShortName"].ToString();
                                wh.Remarks = row["Remarks"].ToString();
                                wh.WarehouseType = row["WarehouseType"].ToString();
                                wh.IsStockWarehouse = Convert.ToBoolean(row["IsStockWarehouse"]);
                                wh.NegativeStock = row["NegativeStock"].ToString();

                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.WareHouse, wh.WarehouseID, wh.WarehouseName);
                                frmWarehouse frm = new frmWarehouse(wh);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Warehouse wh = new Warehouse();
                            wh.WarehouseID = Convert.ToInt64(row["WarehouseID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = wh.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Tax categories are keyed by the taxprofileID column and use the TaxCategory
                // history type.
                case ScreenNames.TAX_CATEGORY:
                    if (Action == 0)
                    {
                        // Here the bare name TaxCategory is the editor form, with Owner and
                        // ShowDialog. The data object below is written as
                        // IxdeNex.Masters.TaxCategory to keep the two apart.
                        TaxCategory fct = new TaxCategory();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // The ID and name come from the taxprofileID and taxprofileName
                            // columns and fill TaxCategoryID and TaxCategoryName.
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.TaxCategory, Convert.ToInt64(row["taxprofileID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                IxdeNex.Masters.TaxCategory taxCategory = new IxdeNex.Masters.TaxCategory
                                {
                                    TaxCategoryID = Convert.ToInt64(row["taxprofileID"].ToString()),
                                    TaxCategoryName = row["taxprofileName"].ToString(),
                                    SVatPerc = Convert.ToDouble(row["SVatPerc"]),
                                    PVatPerc = Convert.ToDouble(row["PVatPerc"]),
                                    SCSTPerc = Convert.ToDouble(row["SCSTPerc"]),
                                    PCSTPerc = Convert.ToDouble(row["PCSTPerc"])
                                };
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.TaxCategory, taxCategory.TaxCategoryID, taxCategory.TaxCategoryName);
                                TaxCategory frm = new TaxCategory(taxCategory);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.TaxCategory taxprofile = new IxdeNex.Masters.TaxCategory();
                            taxprofile.TaxCategoryID = Convert.ToInt64(row["taxprofileID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = taxprofile.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // GST categories follow the same steps as tax categories and read the same
                // taxprofileID and taxprofileName columns. They copy twelve rate columns one to
                // one, six with an S prefix and six with a P prefix.
                case ScreenNames.GST_CATEGORY:
                    if (Action == 0)
                    {
                        frmGSTCategory fct = new frmGSTCategory();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.GSTCategory, Convert.ToInt64(row["taxprofileID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                IxdeNex.Masters.GSTCategory gstCategory = new IxdeNex.Masters.GSTCategory
                                {
                                    TaxCategoryID = Convert.ToInt64(row["taxprofileID"].ToString()),
                                    TaxCategoryName = row["taxprofileName"].ToString(),
                                    SSGSTPerc = Convert.ToDouble(row["SSGSTPerc"]),
                                    SCGSTPerc = Convert.ToDouble(row["SCGSTPerc"]),
                                    SIGSTPerc = Convert.ToDouble(row["SIGSTPerc"]),
                                    SCessPerc = Convert.ToDouble(row["SCessPerc"]),
                                    SAddCessPerc = Convert.ToDouble(row["SAddCessPerc"]),
                                    SCCessPerc = Convert.ToDouble(row["SCCessPerc"]),
                                    PSGSTPerc = Convert.ToDouble(row["PSGSTPerc"]),
                                    PCGSTPerc = Convert.ToDouble(row["PCGSTPerc"]),
                                    PIGSTPerc = Convert.ToDouble(row["PIGSTPerc"]),
                                    PCessPerc = Convert.ToDouble(row["PCessPerc"]),
                                    PAddCessPerc = Convert.ToDouble(row["PAddCessPerc"]),
                                    PCCessPerc = Convert.ToDouble(row["PCCessPerc"])
                                };
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.GSTCategory, gstCategory.TaxCategoryID, gstCategory.TaxCategoryName);
                                frmGSTCategory frm = new frmGSTCategory(gstCategory);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.GSTCategory taxprofile = new IxdeNex.Masters.GSTCategory();
                            taxprofile.TaxCategoryID = Convert.ToInt64(row["taxprofileID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = taxprofile.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // TCS categories: all three actions sit inside a try. The history lookup converts
                // the ID with ToInt64, while the TCSCategory object takes it as Int32.
                case ScreenNames.TCS_CATEGORY:
                    try
                    {
                        if (Action == 0)
                        {
                            frmTCSCategory fct = new frmTCSCategory();
                            fct.Owner = GeneralClass.frmMdi;
                            fct.ShowDialog();
                            btnRefresh_Click(null, null);
                        }
                        else if (Action == 1)
                        {
                            if (dgvMaster.GetSelectedRows().Count() > 0)
                            {
                                var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.TCScatogry, Convert.ToInt64(row["tcscategoryID"].ToString().ToString()));
                                if (lck.IsEmpty())
                                {
                                    IxdeNex.Masters.TCSCategory tcscategory = new IxdeNex.Masters.TCSCategory();
                                    tcscategory.TCSCategoryID = Convert.ToInt32(row["tcscategoryID"].ToString().ToString());
                                    tcscategory.TCSCategoryName = row["tcscategoryName"].ToString().ToString();
                                    tcscategory.TCSCategoryPerc = Convert.ToDouble(row["tcscategoryPerc"].ToString());
                                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.TCScatogry, tcscategory.TCSCategoryID, tcscategory.TCSCategoryName);
                                    frmTCSCategory frm = new frmTCSCategory(tcscategory);
                                    frm.ShowDialog();
                                    RefreshForm();
                                }
                                else
                                {
                                    General.ShowEditHistory(lck);
                                }
                            }
                        }
                        else if (Action == 2)
                        {
                            if (dgvMaster.GetSelectedRows().Count() > 0)
                            {
                                IxdeNex.Masters.TCSCategory tcscategory = new IxdeNex.Masters.TCSCategory();
                                tcscategory.TCSCategoryID = Convert.ToInt32(row["tcscategoryID"].ToString().ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    int cnt = tcscategory.Delete();
                                    if (cnt == 0)
                                        General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    else
                                        RefreshForm();
                                }
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                    }
                    break;
                // Salesman routes are keyed by SalesManRouteID and use the SalesManRoute history
                // type.
                case ScreenNames.SALESMAN_ROUTE:
                    if (Action == 0)
                    {
                        frmSalesManRoute fct = new frmSalesManRoute();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            var lck = GeneralClass.GetEditHistory(GeneralClass.TransTypes.SalesManRoute, Convert.ToInt64(row["SalesManRouteID"].ToString().ToString()));
                            if (lck.IsEmpty())
                            {
                                SalesmanRote smr = new SalesmanRote();

                                smr.SalesManRouteID = Convert.ToInt64(row["SalesManRouteID"].ToString());
                                // The salesman and route IDs use the zero-prefix conversion, so
                                // empty cells become 0.
                                smr.SalesManID = Convert.ToInt64(Convert.ToInt64(0) + row["SalesManID"]?.ToString());
                                smr.SalesRouteID = Convert.ToInt64(Convert.ToInt64(0) + row["SalesRouteID"]?.ToString());
                                smr.SalesDay = row["SalesDay"].ToString();
                                smr.Remarks = row["Remarks"].ToString();

                                // The salesman ID, turned into text, is recorded as the history
                                // entry's display text.
                                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.SalesManRoute, smr.SalesManRouteID, smr.SalesManID.ToString());
                                frmSalesManRoute frm = new frmSalesManRoute(smr);
                                frm.ShowDialog();

                                RefreshForm();
                            }
                            else
                            {
                                General.ShowEditHistory(lck);
                            }
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            SalesmanRote smr = new SalesmanRote();
                            smr.SalesManRouteID = Convert.ToInt64(row["SalesManRouteID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = smr.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Kitchens: add opens frmKitchens as a non-modal MDI child with no reload. Edit
                // copies only the ID, name and printer name, opens modally, reloads and makes no
                // edit-history check.
                case ScreenNames.KITCHEN:
                    if (Action == 0)
                    {
                        frmKitchens fct = new frmKitchens();
                        fct.MdiParent = GeneralClass.frmMdi;
                        fct.Show();
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Kitchens Kit = new Kitchens();
                            Kit.KitchenID = Convert.ToInt32(row["KitchenID"].ToString());
                            Kit.KitchenName = row["KitchenName"].ToString();
                            Kit.PrinterName = row["PrinterName"].ToString();
                            frmKitchens frm = new frmKitchens(Kit);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Kitchens Kitchen = new Kitchens();
                            Kitchen.KitchenID = Convert.ToInt32(row["KitchenID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = Kitchen.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Tax configurations make no edit-history check. Edit copies the row and converts
                // Rate with Convert.ToDecimal, which parses the text with the current culture.
                case ScreenNames.TAX_CONFIG:

                    if (Action == 0)
                    {
                        // Sets Owner in an object initializer before ShowDialog, with the same
                        // effect as the three-statement add paths above.
                        new frmTaxConfig(){Owner = GeneralClass.frmMdi}.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            TaxConfig tax = new TaxConfig();
                            tax.TaxCategoryID = Convert.ToInt64(row["TaxCategoryID"].ToString());
                            tax.TaxName = row["TaxName"].ToString();
                            tax.LedgerId = row["LedgerId"].ToString();
                            tax.TaxType = row["TaxType"].ToString();
                            tax.TransactionType = row["TransactionType"].ToString();
                            tax.CalculatingMode = row["CalculatingMode"].ToString();
                            tax.IsActive = Convert.ToBoolean(row["IsActive"].ToString());
                            tax.Rate = Convert.ToDecimal(row["Rate"].ToString());

                            frmTaxConfig frm = new frmTaxConfig(tax);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            TaxConfig tax = new TaxConfig();
                            tax.TaxCategoryID = Convert.ToInt32(row["TaxCategoryID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = tax.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
                // Sitting tables: add opens modally and reloads, but edit opens frmSittingTables
                // as a non-modal MDI child. Nothing after the edit waits for it, so the grid keeps
                // its old rows until a refresh.
                case ScreenNames.SITTING_TABLES:
                   
                    if (Action == 0)
                    {
                        frmSittingTables fct = new frmSittingTables();
                        fct.Owner = GeneralClass.frmMdi;
                        fct.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            SittingTables St = new SittingTables();
                            St.TableID = Convert.ToInt32(row["TableID"].ToString().ToString());
                            St.TableNo = row["TableNo"].ToString();
                            // There is no null-conditional here: an empty cell reads as DBNull,
                            // not null, and DBNull prints as an empty string, so "0" + "" still
                            // parses to 0.
                            St.PriceCategoryID = Convert.ToInt32(Convert.ToInt32(0) + row["PriceCategoryID"].ToString());
                            St.NoofSeats = Convert.ToInt32(Convert.ToInt32(0) + row["NoofSeats"].ToString());
                            St.Location = row["Location"].ToString();
                            frmSittingTables frm = new frmSittingTables(St);
                            frm.MdiParent = GeneralClass.frmMdi;
                            frm.Show();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            SittingTables outday = new SittingTables();
                            outday.TableID = Convert.ToInt32(row["TableID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int cnt = outday.Delete();
                                if (cnt == 0)
                                    General.ShowMessageBox("Given ID already Associated to Another Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else
                                    RefreshForm();
                            }
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Runs when the form first appears. The grid is hidden and the wait panel shown, and
        /// Application.DoEvents lets the panel paint before RefreshForm blocks the UI thread with
        /// its synchronous load. Without that call the panel would not be drawn until the load had
        /// finished. Afterwards the two controls swap back.
        /// </summary>
        private void frmMasterViewAdvanced_Shown(object sender, EventArgs e)
        {
            gdMaster.Visible = false;
            progressLoading.Visible = true;
            Application.DoEvents();
            RefreshForm();
            progressLoading.Visible = false;
            gdMaster.Visible = true;
        }

        #region Report Header

        /// <summary>
        /// Builds the report header from HeaderFooter.Header7, Header8 and Header9, each ending in
        /// a new line, followed by the form's Title. The text is drawn in black in a 400 by 80 box
        /// at the area's top-left, with no border.
        /// </summary>
        private void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            string strHeaderText = "";
            try
            {
                strHeaderText = HeaderFooter.Header7 + System.Environment.NewLine;
                strHeaderText = strHeaderText + HeaderFooter.Header8 + System.Environment.NewLine;
                strHeaderText = strHeaderText + HeaderFooter.Header9 + System.Environment.NewLine;

                // Title is the value LoadDetailstoGrid set for the current master, so the header
                // names the list being printed.
                strHeaderText += Title;


               
                
                e.Graph.DrawString(strHeaderText, Color.Black,
                   new RectangleF(0, 0, 400, 80), BorderSide.None);
            }
            catch (Exception EX)
            { }

        }

        /// <summary>
        /// Draws the footer: the phrase Created On with DateTime.Now in the current culture's
        /// default format, in black in a 400 by 20 box at the area's top-left.
        /// </summary>
        private void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                e.Graph.DrawString("Created On" + DateTime.Now.ToString(), Color.Black,
               new RectangleF(0, 0, 400, 20), BorderSide.None);
            }
            catch (Exception EX)
            { }

        }

        #endregion

        /// <summary>
        /// Copies the listed product columns from the grid into a new string-typed DataTable and
        /// passes it to ExportToExcel, showing the progress window first. The grid's main view must
        /// be a GridView; otherwise a message is shown and nothing is exported.
        /// </summary>
        private void btnPriceUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                General.ProgressMessages = "Loading...";
                frmSyncPrgrss.BringToFront();
                frmSyncPrgrss.Show();
                PrintingSystem printingSystem = new PrintingSystem();
                CompositeLink compositeLink = new CompositeLink(printingSystem);
                DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystem);
                // The as operator gives null instead of throwing when MainView is another kind of
                // view, which leads to the else branch.
                DevExpress.XtraGrid.Views.Grid.GridView view = gdMaster.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    DevExpress.XtraGrid.GridControl gridControl = new DevExpress.XtraGrid.GridControl();
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl);
                    gridControl.MainView = gridView;

                    // Only these columns are exported, in this order, and any name the view lacks
                    // is left out. For example, a view with ProductName, MRP and ItemStatus but no
                    // ProductCode yields a table with just those three columns, in that order.
                    List<string> columnNames = new List<string>() { "ProductCode", "ProductName", "MRP", "NetCost", "Capacity", "PricingHistory", "ItemStatus" };
                    DataTable dt = new DataTable();

                    foreach (string columnName in columnNames)
                    {
                        if (view.Columns[columnName] != null)
                        {
                            // Every column is a string, so numbers such as MRP reach the sheet as
                            // text formatted by their ToString.
                            dt.Columns.Add(columnName, typeof(string));
                        }
                    }

                    // Row handles 0 to DataRowCount - 1 are the view's data rows in their current
                    // sorted and filtered order, without group rows, so the file follows what the
                    // grid shows. A DBNull cell is written as an empty string.
                    for (int i = 0; i < view.DataRowCount; i++)
                    {
                        DataRow dr = dt.NewRow();
                        foreach (string columnName in columnNames)
                        {
                            // Keeps the inner loop to the columns actually added above; writing to
                            // a column the table lacks would throw.
                            if (!dt.Columns.Contains(columnName)) continue;
                            dr[columnName] = view.GetRowCellValue(i, columnName)?.ToString();
                        }
                        dt.Rows.Add(dr);
                    }

                    ExportToExcel(dt);
                }
                else
                {
                    General.ShowMessageBox("Please Select Grid View to Update Cost", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Product Floor Stock Data" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                frmSyncPrgrss.Close();
            }

        }

        /// <summary>
        /// Writes the table as an Excel table at cell A1 of a sheet named Sheet1, with the column
        /// names as the header row, and saves it as ExportedData.xlsx on the current user's
        /// desktop. excelFilePath is declared outside the using block so the success message can
        /// still name it after the workbook is disposed. On success the progress window is closed
        /// and the path is shown.
        /// </summary>
        private void ExportToExcel(DataTable exportDataTable)
        {
            try
            {
                string excelFilePath;
                using (var workbook = new ClosedXML.Excel.XLWorkbook())
                {
                    var worksheet = workbook.Worksheets.Add("Sheet1");

                    worksheet.Cell(1, 1).InsertTable(exportDataTable);

                    string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    // The file name is fixed, so every export targets the same desktop path.
                    excelFilePath = Path.Combine(desktopPath, "ExportedData.xlsx");

                    workbook.SaveAs(excelFilePath);
                }
                frmSyncPrgrss.Close();
                General.ShowMessageBox("Data exported to " + excelFilePath, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception)
            {
                // A failed save ends up here, for example when the file is still open in Excel.
                General.ShowMessageBox("Data can not be exported to excel. Please Close the file if Already Opened.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup of the three controls this class adds. btnPriceUpdate and progressLoading
        /// start hidden, and btnPriceUpdate's Click and the form's Shown handler are attached here.
        /// Each SetChildIndex(..., 0) call moves a control to the front, so the last one,
        /// progressLoading, ends up on top of the inherited grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDeletePrdBatch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPriceUpdate = new ZenbeVia.Windows.Forms.Button();
            this.progressLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // chkDeletePrdBatch
            // 
            this.chkDeletePrdBatch.AutoFoucsToNextControl = true;
            this.chkDeletePrdBatch.AutoSize = true;
            this.chkDeletePrdBatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkDeletePrdBatch.ControlCode = null;
            this.chkDeletePrdBatch.ControlValue = null;
            this.chkDeletePrdBatch.IsValueChanged = false;
            this.chkDeletePrdBatch.Location = new System.Drawing.Point(1156, 61);
            this.chkDeletePrdBatch.Name = "chkDeletePrdBatch";
            this.chkDeletePrdBatch.Size = new System.Drawing.Size(113, 17);
            this.chkDeletePrdBatch.TabIndex = 8;
            this.chkDeletePrdBatch.UseVisualStyleBackColor = false;
            // 
            // btnPriceUpdate
            // 
            this.btnPriceUpdate.ButtonValue = null;
            this.btnPriceUpdate.ControlCode = null;
            this.btnPriceUpdate.Location = new System.Drawing.Point(736, 12);
            this.btnPriceUpdate.Name = "btnPriceUpdate";
            this.btnPriceUpdate.Size = new System.Drawing.Size(119, 28);
            this.btnPriceUpdate.TabIndex = 9;
            this.btnPriceUpdate.UseVisualStyleBackColor = true;
            this.btnPriceUpdate.Visible = false;
            this.btnPriceUpdate.Click += new System.EventHandler(this.btnPriceUpdate_Click);
            // 
            // progressLoading
            // 
            this.progressLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressLoading.Appearance.Options.UseBackColor = true;
            this.progressLoading.BarAnimationElementThickness = 2;
            this.progressLoading.Location = new System.Drawing.Point(225, 177);
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Size = new System.Drawing.Size(147, 46);
            this.progressLoading.TabIndex = 19;
            this.progressLoading.Visible = false;
            // 
            // frmMasterViewAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1223, 514);
            this.Controls.Add(this.progressLoading);
            this.Controls.Add(this.btnPriceUpdate);
            this.Controls.Add(this.chkDeletePrdBatch);
            this.Name = "frmMasterViewAdvanced";
            this.Shown += new System.EventHandler(this.frmMasterViewAdvanced_Shown);
            this.Controls.SetChildIndex(this.chkAutoRefresh, 0);
            this.Controls.SetChildIndex(this.chkDeletePrdBatch, 0);
            this.Controls.SetChildIndex(this.btnPriceUpdate, 0);
            this.Controls.SetChildIndex(this.progressLoading, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>
    /// The master codes the inventory master views switch on: the codes the main windows' menus
    /// open each master with (frmMainGlobal's where the two differ; UNIT_OF_MEASURE, which no
    /// caller names apart from UNIT_OF_MEASURE_GLOBAL, holds its own name).
    /// </summary>
    internal static class ScreenNames
    {
        /// <summary>
        /// The switches in this form compare FormCode with these values by exact, case-sensitive
        /// match.
        /// </summary>
        public const string PRODUCT = "Product";
        public const string PRODUCT_GROUP = "ProductGroup";
        public const string SCHEMES = "Schemes";
        public const string BRANDS = "Brand";
        public const string PRICE_CATEGORY = "PriceCategory";
        public const string PRODUCT_CATEGORY = "ProductCategory";
        /// <summary>
        /// This value contains a space, and the code passed in must contain it too.
        /// </summary>
        public const string GROUP_CATEGORY = "Grouping Categories";
        public const string SECTIONS = "Sections";
        /// <summary>
        /// SALESMAN_ROUTE holds "Route" and SALES_ROUTE holds "SalesRoute"; the switches tell the
        /// two apart only by these strings.
        /// </summary>
        public const string SALESMAN_ROUTE = "Route";
        public const string SALES_ROUTE = "SalesRoute";
        public const string SHELF = "InShelf";
        public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
        public const string VEHICLE = "Vehicle";
        public const string WAREHOUSE = "WareHouse";
        public const string TAX_CATEGORY = "TaxCategory";
        public const string KITCHEN = "KTL_INVENTORY";
        public const string SITTING_TABLES = "TBL_INVENTORY";
        /// <summary>
        /// PRODUCT_GLOBAL equals PRODUCT, so C# rejects the two as case labels in one switch, and a
        /// FormCode of "Product" matches both comparisons. SetButton tests this constant, while the
        /// switches use PRODUCT.
        /// </summary>
        public const string PRODUCT_GLOBAL = "Product";
        public const string UNIT_OF_MEASURE_GLOBAL = "UnitofMeasure";
        public const string GST_CATEGORY = "GST";
        public const string TAX_CONFIG = "TaxType";
        public const string TCS_CATEGORY = "COVIDCHARGES";
    }
}
