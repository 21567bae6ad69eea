/*
 * A combo box of the units available for one product batch, reloaded through
 * IxdeNex.Masters.ProductUnits.LoadProductUnitsToDropdown whenever ProductBatchID changes. It also
 * offers batch prices and stock scaled to a unit: each such getter fetches a standard value for
 * productBatchID and multiplies it by MultiFactor. MultiFactor asks IxdeNex.Masters.Products for
 * the factor of productBatchID and the stored unitID. unitID is written only by the UnitID setter,
 * so picking a unit in the box or through NextUnitID does not change the factor the getters use.
 * Set UnitID after ProductBatchID, because changing the batch reloads the list.
 */
using System;


using System.Data;

using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class ProductUnitCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        /// <summary>
        /// The batch whose units fill the list. It is 0 until ProductBatchID is set, and the
        /// constructor loads with that 0.
        /// </summary>
        private long productBatchID;

        /// <summary>
        /// The unit MultiFactor uses. It is set only through the UnitID setter, never from the
        /// user's selection.
        /// </summary>
        private int unitID;

        private bool refreshItems;



        public ProductUnitCombo()

            : base()

        {

            productBatchID = 0;

            unitID = 0;

            refreshItems = true;



            this.Enter += new EventHandler(this.ProductUnitCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.ProductUnitCombo_KeyPress);



            this.AllowNonListItem = false;

            this.LoadProductUnits();

        }



        /// <summary>
        /// The batch's standard MRP times MultiFactor. For example, a stored MRP of 12.5 with a
        /// factor of 10 gives 125. Each read makes two queries, one for the price and one for the
        /// factor.
        /// </summary>
        public double GetProductMRP
        {
            get
            {
                double returnValue = 0;

                IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();



                returnValue = objProducts.GetProductStdMRP(productBatchID);

                returnValue *= MultiFactor;



                return returnValue;

            }

        }



        private void ProductUnitCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }

        private void ProductUnitCombo_Enter(object sender, System.EventArgs e)

        {

            this.SelectAll();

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



        /// <summary>
        /// Write-only. Setting the batch it already holds does nothing, so the list is reloaded
        /// only when the batch actually changes.
        /// </summary>
        public long ProductBatchID

        {

            set

            {

                if (value != productBatchID)

                {

                    productBatchID = value;

                    this.LoadProductUnits();

                }

            }

        }



        /// <summary>
        /// The setter records the unit for MultiFactor and selects it. The getter instead returns
        /// the current selection through Convert.ToInt32, which gives 0 when SelectedValue is null.
        /// </summary>
        public int UnitID

        {

            set

            {

                unitID = value;

                this.SelectedValue = value;

            }

            get

            {

                return Convert.ToInt32(this.SelectedValue);

            }

        }

        /// <summary>
        /// Returns the text before the first colon, so "Box:12" gives "Box". Text with no colon is
        /// returned whole, and empty text gives an empty string.
        /// </summary>
        public string UnitName

        {

            get

            {

                string returnValue = "";

                returnValue = this.Text;

                string[] sUnitValue = returnValue.Split(':');



                return sUnitValue[0].ToString();

            }

        }



        /// <summary>
        /// Queried fresh from productBatchID and unitID on every read; nothing is cached.
        /// </summary>
        public double MultiFactor

        {

            get

            {

                IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();



                return objProducts.GetMultiFactorValue(productBatchID, unitID);

            }

        }



        /// <summary>
        /// The batch's standard sales price multiplied by MultiFactor, both fetched on each read.
        /// </summary>
        public double GetProductStandardUnitSalesPrice
        {

            get
            {

                double returnValue = 0;

                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();



                returnValue = objProduct.GetProductStdSalesPrice(productBatchID);
                returnValue *= MultiFactor;



                return returnValue;
            }

        }



        /// <summary>
        /// Reads the first row of the first table from the warehouse stock query, or uses 0 if
        /// there are no rows, then scales by MultiFactor. Rows after the first are ignored.
        /// </summary>
        public double GetProductStockUsingMultifactor
        {

            get
            {

                System.Data.DataSet dsData = new System.Data.DataSet();
                double returnValue = 0;
                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();



                dsData = objProduct.GetAllProductStockWarehouseWise(productBatchID);
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    returnValue = System.Convert.ToDouble(dsData.Tables[0].Rows[0][""].ToString());
                }


                returnValue *= MultiFactor;



                return returnValue;



            }

        }



        /// <summary>
        /// The batch's standard purchase price multiplied by MultiFactor.
        /// </summary>
        public double GetProductStandardUnitPurchasePrice
        {

            get
            {

                double returnValue = 0;

                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();





                returnValue = objProduct.GetProductStdPurchasePrice(productBatchID);
                returnValue *= MultiFactor;



                return returnValue;

            }

        }



        /// <summary>
        /// The batch's standard MSP multiplied by MultiFactor.
        /// </summary>
        public double GetProductStandardUnitMSP
        {

            get
            {

                double returnValue = 0;

                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();



                returnValue = objProduct.GetProductStdMSP(productBatchID);
                returnValue *= MultiFactor;



                return returnValue;

            }

        }



        /// <summary>
        /// Fills the list for the current productBatchID. refreshItems is cleared only when the
        /// fill returns without throwing.
        /// </summary>
        private void LoadProductUnits()

        {

            try
            {


                var cbPUnit = (ZenbeVia.Windows.Forms.ComboBox)this;
                IxdeNex.Masters.ProductUnits productUnit = new IxdeNex.Masters.ProductUnits();
                productUnit.LoadProductUnitsToDropdown(ref cbPUnit, productBatchID);



                refreshItems = false;

            }

            catch (Exception ex)

            {

            }

        }



        public void RefreshUnits()

        {

            AllowNonListItem = false;



            this.LoadProductUnits();

        }



        /// <summary>
        /// Reloads, then selects UnitID. Unlike the UnitID setter, this does not update unitID, so
        /// MultiFactor keeps using the previous unit.
        /// </summary>
        public void RefreshUnits(int UnitID)

        {

            AllowNonListItem = false;



            this.LoadProductUnits();



            this.SelectedValue = UnitID;

        }



        /// <summary>
        /// Moves the selection one step forward and wraps to the first unit after the last, loading
        /// first if the list is empty. With three units, index 2 moves to 0, and index -1 (nothing
        /// selected) also moves to 0. Reading this property changes the selection.
        /// </summary>
        public int NextUnitID

        {

            get
            {

                AllowNonListItem = false;



                if (Items.Count == 0)

                    this.LoadProductUnits();



                if (this.SelectedIndex < Items.Count - 1)

                {

                    this.SelectedIndex = this.SelectedIndex + 1;

                }

                else

                {

                    this.SelectedIndex = 0;

                }



                return UnitID;

            }

        }



    }



}
