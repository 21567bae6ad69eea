/*
 * Windows form for entering or editing one scheme record: code, name, date range, type, main and
 * free product, quantity limit, free quantity, discount percentage and status. The parameterless
 * constructor opens it blank, and its Load handler then picks the first scheme type and fetches
 * the next code. The other constructor takes an existing record, fills the controls from it and
 * marks the form as editing. Choosing a scheme type shows, hides and restacks the quantity,
 * free-quantity and discount rows and changes the form height. Save copies every control into a
 * new record object, calls Save or Edit according to the editing flag, then resets the inputs and
 * fetches a fresh code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmSchemesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Record whose values are shown when the form is opened for editing; the parameterless
        /// constructor leaves a new empty instance here that nothing reads.
        /// </summary>
        IxdeNex.Masters.Schems obj = new IxdeNex.Masters.Schems();

        /// <summary>
        /// Stays 0 for a new scheme; LoadItemDetails copies the edited record's ID here, and
        /// btnSave_Click passes it on to the record it saves.
        /// </summary>
        public long SchemeID = 0;

        /// <summary>
        /// Selects Edit over Save in btnSave_Click, and while true it stops the Load handler and
        /// GetschemeCode from generating a code.
        /// </summary>
        public bool IsEdit = false;

        private bool isCloseForm = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtSchemeCode;
        private ZenbeVia.Windows.Forms.TextBox txtSchemeName;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblQtyText;
        private ZenbeVia.Windows.Forms.Label lblFreeProduct;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.ComboBox cbSchemeType;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQtyLimit;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFreeQty;
        private ZenbeVia.Windows.Forms.Label lblFreeQty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.Label lblDiscPerc;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenleTo.ProductCombo cbFreeProducts;
        private ZenbeVia.Windows.Forms.TextBox txtFreeBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSchemeRate;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label label10;

        public frmSchemesGlobal()
        {
            InitializeComponent();
            cbProduct.RefreshProducts();
            cbFreeProducts.RefreshProducts();
        }
        /// <summary>
        /// Edit-mode constructor: the flag and record are set before LoadItemDetails runs, so the
        /// Load handler later skips code generation and keeps the loaded code.
        /// </summary>
        public frmSchemesGlobal(IxdeNex.Masters.Schems obj1, bool CloseForm = true)
        {
            InitializeComponent();
            IsEdit = true;
            obj = obj1;
            isCloseForm = CloseForm;

            // The product lists are filled before LoadItemDetails so that assigning SelectedValue
            // can match an item already in each list.
            cbProduct.RefreshProducts();
            cbFreeProducts.RefreshProducts();

            LoadItemDetails();
        }

        /// <summary>
        /// Copies each field of obj into its control; any conversion failure, such as a date string
        /// Convert.ToDateTime cannot parse, stops the copy at that field and is shown as a message.
        /// </summary>
        private void LoadItemDetails()
        {
            try
            {
                txtSchemeCode.Text = obj.SchemeCode;
                SchemeID = obj.SchemeID;
                txtSchemeName.Text = obj.SchemeName;
                // Only the text is set here; the layout of the quantity rows is driven by the
                // SelectedIndexChanged handler, not by this method.
                cbSchemeType.Text = obj.SchemeType;
                dtpFromDate.Value = Convert.ToDateTime(obj.DateFrom);
                dtpToDate.Value = Convert.ToDateTime(obj.DateTo);
                cbProduct.SelectedValue = obj.ItemProductID;
                cbFreeProducts.SelectedValue = obj.FreeItemProductID;
                txtSchemeRate.Text = obj.SchemeRate.ToString();
                txtQtyLimit.Text = obj.QtyLimit.ToString();
                txtFreeQty.Text = obj.FreeQty.ToString();
                txtDiscPerc.Text = obj.DiscPerc.ToString();
                cbStatus.Text = obj.SchemeStatus;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Used to select the product by its barcode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key triggers a lookup, so typing a barcode character by
                // character does not query the database.
                if (e.KeyCode == Keys.Return)
                {
                    long ProductID = this.SelectProduct(txtBarcode.Text);

                    // A result of 0 means no product was found, and SelectProduct has already
                    // shown a message, so the current selection is left unchanged.
                    if (ProductID > 0)
                    {
                        cbProduct.SelectedValue = ProductID;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Used to find the product using barcode
        /// </summary>
        /// <param name="Barcode"></param>
        /// <returns></returns>
        public long SelectProduct(string Barcode)
        {
            try
            {
                object[,] prmBankName = {
                                           {"@P_BranchID",ZenbeVia.General.BRANCHID},
                                           {"@P_Barcode",Barcode}
                                        };
                DataSet ds1 = new DataSet();

                ds1 = DB.ExecuteQuery_SP("POS_Get_ProductName_by_Barcode", prmBankName);

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt64(ds1.Tables[0].Rows[0]["ProductID"].ToString());
                }
                General.ShowMessageBox(" There is no product found for this barcode...");

                return 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void frmSchemes_Load(object sender, EventArgs e)
        {
            try
            {
                // For a new entry, choosing index 0 selects OFFER_DSCN, the first item in the type
                // list, which fires the type handler and applies the discount layout before a code
                // is fetched.
                if (IsEdit == false)
                {
                    cbSchemeType.SelectedIndex = 0;

                    GetschemeCode();
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Same lookup as txtBarcode_KeyDown, but the match goes into the free-product list.
        /// </summary>
        private void txtFreeBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                long ProductID = this.SelectProduct(txtFreeBarcode.Text);

                if (ProductID > 0)
                {
                    cbFreeProducts.SelectedValue = ProductID;
                }
            }
        }

        /// <summary>
        /// Resets the inputs for a new entry. The dates, the status and the scheme code are not
        /// regenerated here. The code is cleared, and Save and Clear refill it afterwards.
        /// </summary>
        private void ClearControlls()
        {
            // Quantity limit resets to 1 while free quantity and discount reset to 0; the rate
            // goes back to 100, the same default the designer gives it.
            try
            {
                txtBarcode.Text = "";
                txtDiscPerc.Text = "0";
                txtFreeBarcode.Text = "";
                txtFreeQty.Text = "0";
                txtQtyLimit.Text = "1";
                txtSchemeCode.Text = "";
                txtSchemeName.Text = "";
                txtSchemeRate.Text = "100";
                cbFreeProducts.SelectedIndex = -1;
                cbProduct.SelectedIndex = -1;
                // This text is not one of the six listed types, so if the type handler runs for
                // it, it falls to the default branch and NormalSize.
                cbSchemeType.Text = "--Select--";
                // Clearing the flag means the next Save inserts a new record even when the form
                // was opened to edit one.
                IsEdit = false;
                txtSchemeCode.Focus();

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each type to a layout: Multi Qty and BUNDLE show only the quantity limit,
        /// BUNDLE_DSCN adds free quantity, OFFER_DSCN and BUNDLE_NO_DSCN show discount and quantity
        /// limit, MULTI_FREE hides all three rows, and any other text uses NormalSize.
        /// </summary>
        private void cbSchemeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (cbSchemeType.Text)
                {
                    case "Multi Qty":

                        lblQtyText.Text = "Qty Limit";

                        Rezize();

                        break;

                    case "BUNDLE":

                        lblQtyText.Text = "Qty Limit";

                        Rezize();

                        break;

                    case "BUNDLE_DSCN":

                        lblQtyText.Text = "Qty Limt";

                        ResizeScheme();

                        break;

                    case "OFFER_DSCN":


                        lblQtyText.Text = "Qty Limt";

                        ResizeDiscount();
                        break;
                    case "BUNDLE_NO_DSCN":

                        lblQtyText.Text = "Qty Limit";

                        ResizeDiscount();

                        break;

                    case "MULTI_FREE":
                        // MULTI_FREE leaves the quantity label text as it was, since that label is
                        // hidden by MultiFree anyway.
                        MultiFree();

                        break;

                    default:

                        NormalSize();

                        break;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// With the discount, quantity and free-quantity rows hidden, the status row moves up to
        /// y=186, directly under the type box, and the form shrinks to 337.
        /// </summary>
        private void MultiFree()
        {
            try
            {
                lblFreeQty.Visible = txtFreeQty.Visible = false;
                txtQtyLimit.Visible = lblQtyText.Visible = false;
                lblDiscPerc.Visible = txtDiscPerc.Visible = false;

                cbStatus.Location = new System.Drawing.Point(148, 186);
                label9.Location = new System.Drawing.Point(18, 189);
                lineSeprator2.Location = new System.Drawing.Point(-148, 217);
                groupBox1.Location = new System.Drawing.Point(21, 237);
                this.Height = 337;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Rows sit 25 px apart starting at y=186: quantity limit at 186 and status at 211. The
        /// hidden free-quantity pair is also moved onto the status row, where it stays out of view.
        /// </summary>
        private void Rezize()
        {
            try
            {
                lblFreeQty.Visible = txtFreeQty.Visible = false;
                lblDiscPerc.Visible = txtDiscPerc.Visible = false;
                txtQtyLimit.Visible = lblQtyText.Visible = true;
                lblQtyText.Location = new System.Drawing.Point(18, 189);
                txtQtyLimit.Location = new System.Drawing.Point(148, 186);
                label9.Location = new System.Drawing.Point(18, 213);
                cbStatus.Location = new System.Drawing.Point(148, 211);
                lblFreeQty.Location = new System.Drawing.Point(18, 214);
                txtFreeQty.Location = new System.Drawing.Point(148, 211);
                lineSeprator2.Location = new System.Drawing.Point(-147, 243);
                groupBox1.Location = new System.Drawing.Point(22, 260);
                this.Height = 369;

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }

        }

        /// <summary>
        /// Repositions every row without changing visibility, so rows hidden by an earlier layout
        /// stay hidden. The positions match the designer's: discount 186, quantity 211, free
        /// quantity 236, status 261, height 416.
        /// </summary>
        private void NormalSize()
        {


            try
            {
                lblDiscPerc.Location = new System.Drawing.Point(18, 189);
                txtDiscPerc.Location = new System.Drawing.Point(148, 186);
                lblQtyText.Location = new System.Drawing.Point(18, 214);
                txtQtyLimit.Location = new System.Drawing.Point(148, 211);
                label9.Location = new System.Drawing.Point(18, 263);
                cbStatus.Location = new System.Drawing.Point(148, 261);
                lblFreeQty.Location = new System.Drawing.Point(18, 239);
                txtFreeQty.Location = new System.Drawing.Point(148, 236);
                lineSeprator2.Location = new System.Drawing.Point(-147, 296);
                groupBox1.Location = new System.Drawing.Point(22, 316);
                this.Height = 416;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }

        }

        /// <summary>
        /// Quantity limit at 186, free quantity at 211, status at 236; the discount row is hidden
        /// and the form height becomes 392.
        /// </summary>
        private void ResizeScheme()
        {
            try
            {
                lblDiscPerc.Visible = txtDiscPerc.Visible = false;
                lblFreeQty.Visible = txtFreeQty.Visible = true;
                txtQtyLimit.Visible = lblQtyText.Visible = true;
                lblQtyText.Location = new System.Drawing.Point(18, 189);
                lblFreeQty.Location = new System.Drawing.Point(18, 214);
                txtFreeQty.Location = new System.Drawing.Point(148, 211);
                txtQtyLimit.Location = new System.Drawing.Point(148, 186);
                label9.Location = new System.Drawing.Point(18, 238);
                cbStatus.Location = new System.Drawing.Point(148, 236);
                lineSeprator2.Location = new System.Drawing.Point(-147, 277);
                groupBox1.Location = new System.Drawing.Point(22, 294);
                this.Height = 392;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }

        }


        /// <summary>
        /// Discount at 186, quantity limit at 211, status at 236; the free-quantity row is hidden
        /// and the form height becomes 388.
        /// </summary>
        private void ResizeDiscount()
        {
            try
            {
                txtQtyLimit.Visible = lblQtyText.Visible = true;
                lblDiscPerc.Visible = txtDiscPerc.Visible = true;
                lblFreeQty.Visible = txtFreeQty.Visible = false;
                lblDiscPerc.Location = new System.Drawing.Point(18, 189);
                txtDiscPerc.Location = new System.Drawing.Point(148, 186);
                lblQtyText.Location = new System.Drawing.Point(18, 214);
                txtQtyLimit.Location = new System.Drawing.Point(148, 211);
                label9.Location = new System.Drawing.Point(18, 240);
                cbStatus.Location = new System.Drawing.Point(148, 236);
                lineSeprator2.Location = new System.Drawing.Point(-147, 269);
                groupBox1.Location = new System.Drawing.Point(22, 289);
                this.Height = 388;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }

        }


        /// <summary>
        /// Takes the first cell of the first table returned by SetSchemeCode and adds one to it:
        /// "41" becomes "42", while an empty value gives "0". A value int.Parse cannot read is
        /// reported as a message, and the code box is left as it was.
        /// </summary>
        private void GetschemeCode()
        {
            try
            {
                DataSet ds = new DataSet();
                string PC;
                IxdeNex.Masters.Schems obj2 = new IxdeNex.Masters.Schems();

                if (IsEdit == false)
                {

                    ds = obj2.SetSchemeCode();
                    PC = ds.Tables[0].Rows[0][0].ToString();

                    if (PC == null || PC == "")
                    {
                        PC = "0";
                    }
                    else
                    {
                        int val = int.Parse(PC);
                        val++;
                        PC = val.ToString();
                    }
                    txtSchemeCode.Text = PC;
                }

            }

            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSchemeCode.Text != "")
                {
                    if (txtSchemeName.Text != "")
                    {
                        long str = 0;

                        IxdeNex.Masters.Schems obj2 = new IxdeNex.Masters.Schems();


                        obj2.SchemeCode = txtSchemeCode.Text;
                        obj2.SchemeName = txtSchemeName.Text;
                        // The pickers use the custom dd/MM/yyyy format, so the record receives the
                        // dates as text in that form.
                        obj2.DateFrom = dtpFromDate.Text;
                        obj2.DateTo = dtpToDate.Text;
                        obj2.SchemeType = cbSchemeType.Text;
                        // Convert.ToInt64 turns a null SelectedValue, meaning no product is
                        // selected, into 0.
                        obj2.ItemProductID = Convert.ToInt64(cbProduct.SelectedValue);
                        obj2.QtyLimit = Convert.ToDouble(txtQtyLimit.Text);
                        obj2.SchemeRate = Convert.ToDouble(txtSchemeRate.Text);
                        obj2.FreeQty = Convert.ToDouble(txtFreeQty.Text);
                        obj2.FreeItemProductID = Convert.ToInt64(cbFreeProducts.SelectedValue);
                        obj2.SchemeStatus = cbStatus.Text;
                        obj2.DiscPerc = Convert.ToDouble(txtDiscPerc.Text);
                        obj2.SchemeID = SchemeID;

                        if (IsEdit == false)
                        {
                            str = obj2.Save();
                        }
                        else
                        {
                            // In edit mode the history entry is written before Edit runs, so it is
                            // recorded even if the update then returns 0 or fails.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Schemes, SchemeID, "", true);
                            str = obj2.Edit();
                        }
                        // Save and Edit report success as a positive number; on success the form
                        // is cleared and given a fresh code for the next entry.
                        if (str > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Saved Successfully!!!");
                            ClearControlls();
                            GetschemeCode();
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Insertion Failed!!!");
                        }
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Please...Enter Scheme Name...");
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please...Enter Scheme Code...");
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// The same reset that follows a successful save: clear the inputs, which also leaves
        /// editing mode, then fetch the next code.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {

            ClearControlls();
            GetschemeCode();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The initial row positions and the 416 height match
        /// NormalSize. The type list order makes index 0 OFFER_DSCN, and the product combos,
        /// barcode boxes and rate box start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchemesGlobal));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSchemeCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSchemeName = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblQtyText = new ZenbeVia.Windows.Forms.Label();
            this.lblFreeProduct = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.cbSchemeType = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtQtyLimit = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFreeQty = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblFreeQty = new ZenbeVia.Windows.Forms.Label();
            this.txtDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDiscPerc = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtFreeBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSchemeRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.cbFreeProducts = new ZenleTo.ProductCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Scheme Code";
            // 
            // txtSchemeCode
            // 
            this.txtSchemeCode.AllowEmptyString = true;
            this.txtSchemeCode.AutoFocusToPreviousControl = true;
            this.txtSchemeCode.AutoFoucsToNextControl = true;
            this.txtSchemeCode.ControlCode = null;
            this.txtSchemeCode.ControlValue = null;
            this.txtSchemeCode.EnableSpecialChar = true;
            this.txtSchemeCode.HideSelection = false;
            this.txtSchemeCode.IsValueChanged = false;
            this.txtSchemeCode.Location = new System.Drawing.Point(148, 60);
            this.txtSchemeCode.Name = "txtSchemeCode";
            this.txtSchemeCode.ReadOnly = true;
            this.txtSchemeCode.Size = new System.Drawing.Size(190, 20);
            this.txtSchemeCode.TabIndex = 1;
            // 
            // txtSchemeName
            // 
            this.txtSchemeName.AllowEmptyString = true;
            this.txtSchemeName.AutoFocusToPreviousControl = true;
            this.txtSchemeName.AutoFoucsToNextControl = true;
            this.txtSchemeName.ControlCode = null;
            this.txtSchemeName.ControlValue = null;
            this.txtSchemeName.EnableSpecialChar = true;
            this.txtSchemeName.HideSelection = false;
            this.txtSchemeName.IsValueChanged = false;
            this.txtSchemeName.Location = new System.Drawing.Point(148, 85);
            this.txtSchemeName.Name = "txtSchemeName";
            this.txtSchemeName.Size = new System.Drawing.Size(190, 20);
            this.txtSchemeName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Scheme Name";
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(148, 135);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(190, 20);
            this.dtpToDate.TabIndex = 4;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(148, 110);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(190, 20);
            this.dtpFromDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(18, 138);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(62, 16);
            this.lblToDate.TabIndex = 71;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(18, 113);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(76, 16);
            this.lblFromDate.TabIndex = 72;
            this.lblFromDate.Text = "From Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 16);
            this.label3.TabIndex = 73;
            this.label3.Text = "Scheme Type";
            // 
            // lblQtyText
            // 
            this.lblQtyText.AutoSize = true;
            this.lblQtyText.ControlCode = null;
            this.lblQtyText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyText.Location = new System.Drawing.Point(18, 214);
            this.lblQtyText.Name = "lblQtyText";
            this.lblQtyText.Size = new System.Drawing.Size(57, 16);
            this.lblQtyText.TabIndex = 75;
            this.lblQtyText.Text = "Qty Limit";
            // 
            // lblFreeProduct
            // 
            this.lblFreeProduct.AutoSize = true;
            this.lblFreeProduct.ControlCode = null;
            this.lblFreeProduct.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeProduct.Location = new System.Drawing.Point(431, 198);
            this.lblFreeProduct.Name = "lblFreeProduct";
            this.lblFreeProduct.Size = new System.Drawing.Size(45, 7);
            this.lblFreeProduct.TabIndex = 77;
            this.lblFreeProduct.Text = "Free Product";
            this.lblFreeProduct.Visible = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.EnableSpecialChar = true;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.IsValueChanged = false;
            this.txtBarcode.Location = new System.Drawing.Point(376, 240);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(190, 20);
            this.txtBarcode.TabIndex = 8;
            this.txtBarcode.Visible = false;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(388, 263);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 79;
            this.label6.Text = "Barcode";
            this.label6.Visible = false;
            // 
            // cbSchemeType
            // 
            this.cbSchemeType.AllowDrop = true;
            this.cbSchemeType.AllowEmptyString = true;
            this.cbSchemeType.AllowNonListItem = false;
            this.cbSchemeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSchemeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSchemeType.AutoFocusToPreviousControl = true;
            this.cbSchemeType.AutoFoucsToNextControl = true;
            this.cbSchemeType.ControlCode = null;
            this.cbSchemeType.ControlValue = null;
            this.cbSchemeType.FormattingEnabled = true;
            this.cbSchemeType.HasControlKeyPressed = false;
            this.cbSchemeType.IsValueChanged = false;
            this.cbSchemeType.Items.AddRange(new object[] {
            "OFFER_DSCN",
            "BUNDLE_NO_DSCN",
            "BUNDLE_DSCN",
            "MULTI_FREE",
            "BUNDLE",
            "Multi Qty"});
            this.cbSchemeType.Location = new System.Drawing.Point(148, 160);
            this.cbSchemeType.Name = "cbSchemeType";
            this.cbSchemeType.Size = new System.Drawing.Size(190, 21);
            this.cbSchemeType.TabIndex = 5;
            this.cbSchemeType.SelectedIndexChanged += new System.EventHandler(this.cbSchemeType_SelectedIndexChanged);
            // 
            // txtQtyLimit
            // 
            this.txtQtyLimit.AllowEmptyString = true;
            this.txtQtyLimit.AutoFocusToPreviousControl = true;
            this.txtQtyLimit.AutoFoucsToNextControl = true;
            this.txtQtyLimit.ControlCode = null;
            this.txtQtyLimit.ControlValue = null;
            this.txtQtyLimit.EnableSpecialChar = true;
            this.txtQtyLimit.HideSelection = false;
            this.txtQtyLimit.IsValueChanged = false;
            this.txtQtyLimit.Location = new System.Drawing.Point(148, 211);
            this.txtQtyLimit.Name = "txtQtyLimit";
            this.txtQtyLimit.Size = new System.Drawing.Size(139, 20);
            this.txtQtyLimit.TabIndex = 9;
            this.txtQtyLimit.Text = "0";
            this.txtQtyLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFreeQty
            // 
            this.txtFreeQty.AllowEmptyString = true;
            this.txtFreeQty.AutoFocusToPreviousControl = true;
            this.txtFreeQty.AutoFoucsToNextControl = true;
            this.txtFreeQty.ControlCode = null;
            this.txtFreeQty.ControlValue = null;
            this.txtFreeQty.EnableSpecialChar = true;
            this.txtFreeQty.HideSelection = false;
            this.txtFreeQty.IsValueChanged = false;
            this.txtFreeQty.Location = new System.Drawing.Point(148, 236);
            this.txtFreeQty.Name = "txtFreeQty";
            this.txtFreeQty.Size = new System.Drawing.Size(139, 20);
            this.txtFreeQty.TabIndex = 10;
            this.txtFreeQty.Text = "0";
            this.txtFreeQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFreeQty
            // 
            this.lblFreeQty.AutoSize = true;
            this.lblFreeQty.ControlCode = null;
            this.lblFreeQty.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeQty.Location = new System.Drawing.Point(18, 239);
            this.lblFreeQty.Name = "lblFreeQty";
            this.lblFreeQty.Size = new System.Drawing.Size(58, 16);
            this.lblFreeQty.TabIndex = 89;
            this.lblFreeQty.Text = "Free Qty";
            // 
            // txtDiscPerc
            // 
            this.txtDiscPerc.AllowEmptyString = true;
            this.txtDiscPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPerc.AutoFoucsToNextControl = true;
            this.txtDiscPerc.ControlCode = null;
            this.txtDiscPerc.ControlValue = null;
            this.txtDiscPerc.EnableSpecialChar = true;
            this.txtDiscPerc.HideSelection = false;
            this.txtDiscPerc.IsValueChanged = false;
            this.txtDiscPerc.Location = new System.Drawing.Point(148, 186);
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new System.Drawing.Size(190, 20);
            this.txtDiscPerc.TabIndex = 6;
            this.txtDiscPerc.Text = "0";
            this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscPerc
            // 
            this.lblDiscPerc.AutoSize = true;
            this.lblDiscPerc.ControlCode = null;
            this.lblDiscPerc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscPerc.Location = new System.Drawing.Point(18, 189);
            this.lblDiscPerc.Name = "lblDiscPerc";
            this.lblDiscPerc.Size = new System.Drawing.Size(49, 16);
            this.lblDiscPerc.TabIndex = 83;
            this.lblDiscPerc.Text = "Disc %";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-147, 296);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(714, 11);
            this.lineSeprator2.TabIndex = 97;
            this.lineSeprator2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(460, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 7);
            this.label5.TabIndex = 99;
            this.label5.Text = "Product";
            this.label5.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(398, 304);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 15);
            this.label7.TabIndex = 102;
            this.label7.Text = "Barcode";
            this.label7.Visible = false;
            // 
            // txtFreeBarcode
            // 
            this.txtFreeBarcode.AllowEmptyString = true;
            this.txtFreeBarcode.AutoFocusToPreviousControl = true;
            this.txtFreeBarcode.AutoFoucsToNextControl = true;
            this.txtFreeBarcode.ControlCode = null;
            this.txtFreeBarcode.ControlValue = null;
            this.txtFreeBarcode.EnableSpecialChar = true;
            this.txtFreeBarcode.HideSelection = false;
            this.txtFreeBarcode.IsValueChanged = false;
            this.txtFreeBarcode.Location = new System.Drawing.Point(401, 322);
            this.txtFreeBarcode.Name = "txtFreeBarcode";
            this.txtFreeBarcode.Size = new System.Drawing.Size(139, 20);
            this.txtFreeBarcode.TabIndex = 12;
            this.txtFreeBarcode.Visible = false;
            this.txtFreeBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFreeBarcode_KeyDown);
            // 
            // txtSchemeRate
            // 
            this.txtSchemeRate.AllowEmptyString = true;
            this.txtSchemeRate.AutoFocusToPreviousControl = true;
            this.txtSchemeRate.AutoFoucsToNextControl = true;
            this.txtSchemeRate.ControlCode = null;
            this.txtSchemeRate.ControlValue = null;
            this.txtSchemeRate.EnableSpecialChar = true;
            this.txtSchemeRate.HideSelection = false;
            this.txtSchemeRate.IsValueChanged = false;
            this.txtSchemeRate.Location = new System.Drawing.Point(485, 167);
            this.txtSchemeRate.Name = "txtSchemeRate";
            this.txtSchemeRate.Size = new System.Drawing.Size(82, 20);
            this.txtSchemeRate.TabIndex = 11;
            this.txtSchemeRate.Text = "100";
            this.txtSchemeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSchemeRate.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(431, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 7);
            this.label8.TabIndex = 103;
            this.label8.Text = "Scheme Rate";
            this.label8.Visible = false;
            // 
            // cbFreeProducts
            // 
            this.cbFreeProducts.AllowDrop = true;
            this.cbFreeProducts.AllowEmptyString = false;
            this.cbFreeProducts.AllowNonListItem = false;
            this.cbFreeProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFreeProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFreeProducts.AutoFocusToPreviousControl = true;
            this.cbFreeProducts.AutoFoucsToNextControl = true;
            this.cbFreeProducts.ControlCode = null;
            this.cbFreeProducts.ControlValue = null;
            this.cbFreeProducts.FormattingEnabled = true;
            this.cbFreeProducts.HasControlKeyPressed = false;
            this.cbFreeProducts.IsValueChanged = false;
            this.cbFreeProducts.Location = new System.Drawing.Point(485, 193);
            this.cbFreeProducts.Name = "cbFreeProducts";
            this.cbFreeProducts.Size = new System.Drawing.Size(56, 21);
            this.cbFreeProducts.TabIndex = 12;
            this.cbFreeProducts.Visible = false;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(391, 281);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(190, 21);
            this.cbProduct.TabIndex = 7;
            this.cbProduct.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(18, 263);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 18);
            this.label9.TabIndex = 104;
            this.label9.Text = "Status";
            // 
            // cbStatus
            // 
            this.cbStatus.AllowDrop = true;
            this.cbStatus.AllowEmptyString = true;
            this.cbStatus.AllowNonListItem = false;
            this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatus.AutoFocusToPreviousControl = true;
            this.cbStatus.AutoFoucsToNextControl = true;
            this.cbStatus.ControlCode = null;
            this.cbStatus.ControlValue = null;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.HasControlKeyPressed = false;
            this.cbStatus.IsValueChanged = false;
            this.cbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cbStatus.Location = new System.Drawing.Point(148, 261);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(139, 21);
            this.cbStatus.TabIndex = 105;
            this.cbStatus.Text = "Active";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(356, 43);
            this.labelControl1.TabIndex = 165;
            this.labelControl1.Text = "Schemes";
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(22, 316);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 46);
            this.groupBox1.TabIndex = 166;
            this.groupBox1.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(116, 11);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 17;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(30, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 16;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(202, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 18;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(129, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 15);
            this.label10.TabIndex = 168;
            this.label10.Text = "*";
            // 
            // frmSchemesGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 377);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSchemeRate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbFreeProducts);
            this.Controls.Add(this.txtFreeBarcode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.txtDiscPerc);
            this.Controls.Add(this.txtFreeQty);
            this.Controls.Add(this.lblFreeQty);
            this.Controls.Add(this.txtQtyLimit);
            this.Controls.Add(this.cbSchemeType);
            this.Controls.Add(this.lblDiscPerc);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblFreeProduct);
            this.Controls.Add(this.lblQtyText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtSchemeName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSchemeCode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSchemesGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schemes";
            this.Load += new System.EventHandler(this.frmSchemes_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
