/*
 * Combo box of warehouses whose list comes from the warehouse master, filtered by a condition
 * built from StockWarehouse and, through one refresh overload, by branch. The constructor loads
 * once while StockWarehouse still holds its default All, so another StockWarehouse takes effect
 * only after a RefreshWarehouse call. Other members read the current SelectedValue to fetch that
 * warehouse's cash ledger and negative-stock setting, and the parameterless refresh can preselect
 * a default warehouse read from a local file.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenleTo
{
    public class WarehouseCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Chooses the condition LoadWarehouse passes to the loader; All, the first member, is also
        /// the field's default.
        /// </summary>
        public enum StockType
        {
            All, NonStock_Warehouse, Stock_WareHouse
        }
        private bool refreshItems;

        
        public WarehouseCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(WarehouseCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(WarehouseCombo_KeyPress);
            
            this.AllowNonListItem = false;
            // StockWarehouse cannot be set before this point, so this first load always uses the
            // empty All condition.
            LoadWarehouse();

        }

        void WarehouseCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        public bool RefreshOnFocus
        {
            get
            {
                return refreshItems;
            }
            set
            {

                refreshItems = value;

            }
        }

        public int CashLedgerID
        {
            get
            {
                int _LedgerID = 0;
                try
                {
                    IxdeNex.Masters.Warehouse Warehouse = new IxdeNex.Masters.Warehouse();
                    // Convert.ToInt32 turns a null SelectedValue into 0, so with nothing selected
                    // the lookup runs for warehouse 0.
                    _LedgerID = Warehouse.GetCashLedgerID(Convert.ToInt32(this.SelectedValue));
                    // A zero ledger falls back to the accounts default; if the lookup or either
                    // conversion throws, the property returns 0.
                    if (_LedgerID == 0)
                        _LedgerID = Convert.ToInt32(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                }
                catch (Exception)
                {

                }
                return _LedgerID;
            }
        }

        public string NegativeStock
        {
            get
            {
                string _Status = "NotAllowed";
               
                IxdeNex.Masters.Warehouse Warehouse = new IxdeNex.Masters.Warehouse();
                // There is no try here, so a lookup or conversion error reaches the caller; the
                // lookup result always replaces the initial status.
                _Status = Warehouse.GetWarehouseNegativeStock(Convert.ToInt32(this.SelectedValue));
                return _Status;
            }
        }

        void WarehouseCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        private void LoadWarehouse()
        {
            try
            {
                // The initial condition survives only for a StockWarehouse value outside the three
                // members; Stock_WareHouse gives "WarehouseId<>-10 and IsStockhouse=1", while All
                // gives an empty condition.
                string Query = "WarehouseId<>-10";
                if (StockWarehouse == StockType.All)
                    Query = "";
                else if (StockWarehouse == StockType.NonStock_Warehouse)
                    Query = "WarehouseId<>-10 and IsStockhouse=0";
                else if (StockWarehouse == StockType.Stock_WareHouse)
                    Query = "WarehouseId<>-10 and IsStockhouse=1";

                ZenbeVia.Windows.Forms.ComboBox Combo = this;
                IxdeNex.Masters.Warehouse Warehouse = new IxdeNex.Masters.Warehouse();
                Warehouse.LoadWarehouseToDropdown(ref Combo, Query);
                refreshItems = false;
            }
            catch (Exception)
            {

            }
            refreshItems = false;
        }

        private void LoadWarehouse(int BranchID)
        {
            try
            {
                string Query = "WarehouseId<>-10";
                if (StockWarehouse == StockType.All)
                    Query = "";
                else if (StockWarehouse == StockType.NonStock_Warehouse)
                    Query = "WarehouseId<>-10 and IsStockhouse=0";
                else if (StockWarehouse == StockType.Stock_WareHouse)
                    Query = "WarehouseId<>-10 and IsStockhouse=1";

                ZenbeVia.Windows.Forms.ComboBox Combo = this;
                IxdeNex.Masters.Warehouse Warehouse = new IxdeNex.Masters.Warehouse();
                Warehouse.LoadWarehouseToDropdown(ref Combo, Query, BranchID);
                refreshItems = false;
            }
            catch (Exception)
            {

            }
            refreshItems = false;
        }
        private StockType _StockWarehouse;

        public StockType StockWarehouse
        {
            get { return _StockWarehouse; }
            set { _StockWarehouse = value; }
        }

        /// <summary>
        /// Refrewsh options from items(DB)
        /// </summary>
        public void RefreshWarehouse(bool LoadDefaultWarehosue=true)
        {
            this.AllowNonListItem = false;
            LoadWarehouse();
            if (LoadDefaultWarehosue)
            {
                try
                {
                    // A missing file, unreadable line or non-numeric value throws and is
                    // swallowed, leaving whatever selection the reload produced.
                    System.IO.StreamReader SR = new System.IO.StreamReader(ZenbeVia.General.LOCALSYSTEMFOLDER + "DefaultWarehouseID.txt");
                    string DefaultValue = "-5";
                    DefaultValue = SR.ReadLine();
                    SR.Close();
                    // An empty file makes ReadLine return null, which converts to 0 and selects
                    // nothing; a first line of "3" selects value 3 as a long.
                    if (Convert.ToInt64(DefaultValue) > 0)
                        this.SelectedValue = Convert.ToInt64(DefaultValue);
                }
                catch (Exception)
                {

                }
            }

        }

        /// <summary>
        /// Branch-filtered reload; unlike the other overload it never applies the default warehouse
        /// file.
        /// </summary>
        public void RefreshWarehouse(int BranchID)
        {
            this.AllowNonListItem = false;
            LoadWarehouse(BranchID);
        }
        public string GetWarehouseName(long WarehouseId)
        {
            ZenbeVia.Windows.Forms.ComboBox Combo = this;
            // An empty list is loaded first with the current StockWarehouse condition and no
            // branch, so names resolve even before any refresh.
            if (Combo.Items.Count == 0)
            {
                LoadWarehouse();
                Combo = this;
            }
            return GetComboTexByID(ref Combo, WarehouseId);
        }
    }
}
