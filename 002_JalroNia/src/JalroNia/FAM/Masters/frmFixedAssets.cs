/*
 * Edits one fixed asset record on two tabs and saves it through JalroNia.FAM.Classes.FixedAssets.
 * The parameterless constructor opens a blank form, and the other constructor fills every control
 * from a passed FixedAssets object after loading the two lookup combo boxes. Saving copies every
 * control into a new FixedAssets object, calls Save, and clears the form when Save returns a
 * positive number. Typing in quantity or purchase cost recomputes the estimated value and the
 * asset value, which is shown on both tabs. Key presses in the life box and the Calculate button
 * recompute the monthly depreciation, and AssetID carries the record identity from load to save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.FAM.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Derives from the ZenbeVia form base, and InitializeComponent sets CloseOnEscape and
    /// KeyPreview on it.
    /// </summary>
    public class frmFixedAssets : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Identity of the loaded record, copied into the object on every save. It is zero for a
        /// blank form and is set back to zero by ClearControls, so the next save after a clear
        /// carries 0.
        /// </summary>
        private int AssetID = 0;
        /// <summary>
        /// Set true only by the Edit button, and set false by both constructors and by
        /// ClearControls.
        /// </summary>
        private bool IsEdit = false;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAssetCode;
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// Its SelectedValue holds the asset type id. Save converts it with Convert.ToInt32, which
        /// yields 0 when nothing is selected and SelectedValue is null.
        /// </summary>
        private ZenleTo.AssetTypes cbAssetType;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.AssetDepartment cbDepartment;
        private ZenbeVia.Windows.Forms.TextBox txtSerialNumber;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtColor;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtModel;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtBrand;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtManufacture;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtAssetDescription;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtAssetName;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Read-only. It is recomputed as quantity times purchase cost whenever either of those
        /// boxes changes.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtEstimatedValue;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtAssetStatus;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.TextBox txtShape;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.TextBox txtSize;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNotes;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.TextBox txtLocationDesciption;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.ComboBox cbAssetCondition;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurchaseCost;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchaseDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDepreciationEndDate;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDepreciationStartDate;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.NumericTextBox txtScrapValue;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Button btnCalculateMDA;
        /// <summary>
        /// Disabled in the designer, so it changes only from a loaded record or from ClearControls.
        /// CalculateAssetValue subtracts it from the estimated value.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalDepreciation;
        private ZenbeVia.Windows.Forms.Label label29;
        /// <summary>
        /// Read-only. Only calculateMonthlyDepreciationValue, a loaded record or ClearControls
        /// write to it.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtMonthlyDepreciation;
        private ZenbeVia.Windows.Forms.Label label28;
        /// <summary>
        /// Its KeyUp handler, not TextChanged, recomputes the monthly depreciation. Setting Text
        /// from code therefore leaves the monthly amount as it was.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLife;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainDepreciation;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpInsuredUntil;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.TextBox txtInsurancePolicy;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.TextBox txtInsuredBy;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btn;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpWarrantyExpiresOn;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TextBox txtWarrantyType;
        private ZenbeVia.Windows.Forms.Label label22;
        /// <summary>
        /// Both this box and txtAssetValue2 on the second tab receive the same value from
        /// CalculateAssetValue.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtAssetValue;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAssetValue2;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.EditButton btnEdit;

        /// <summary>
        /// Both fields are assigned again after InitializeComponent. Unlike the loading
        /// constructor, this one does not refresh the asset type or department lists.
        /// </summary>
        public frmFixedAssets()
        {
            AssetID = 0;
            IsEdit = false;
            InitializeComponent();
            AssetID = 0;
            IsEdit = false;
            txtAssetCode.Focus();
        }

        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates.
        /// </summary>
        public frmFixedAssets(JalroNia.FAM.Classes.FixedAssets obj)
        {
            AssetID = 0;
            IsEdit = false;
            InitializeComponent();

            // The lists are loaded before the SelectedValue assignments below so that those ids
            // have items to match.
            cbAssetType.RefreshAssetTypes();
            cbDepartment.RefreshAssetDepartment();

            AssetID = obj.AssetID;
            txtAssetCode.Text = obj.AssetCode;
            txtBarcode.Text = obj.Barcode;
            txtAssetName.Text = obj.AssetName;
            txtAssetDescription.Text = obj.ADescription;
            cbAssetType.SelectedValue = obj.AssetTypeID;
            txtManufacture.Text = obj.Manufacture;
            txtBrand.Text = obj.BrandName;
            txtModel.Text = obj.Model;
            txtColor.Text = obj.Colour;
            cbDepartment.SelectedValue = obj.AssetDepartmentID;
            // Setting this text fires TxtPurchaseCost_TextChanged, which overwrites
            // txtEstimatedValue with quantity times cost. The quantity box still holds the
            // designer's "0" at this point, so the result is 0.
            txtPurchaseCost.Text = obj.PurchaseCost.ToString();
            dtpPurchaseDate.Value = obj.PurchaseDate;
            txtSerialNumber.Text = obj.SerialNumber;
            // This fires TxtQty_TextChanged and recomputes the estimated value. For example, cost
            // 500 and quantity 2 give 1000.
            txtQty.Text = obj.Quantity.ToString();
            cbAssetCondition.Text = obj.AssetCondition;
            txtLocationDesciption.Text = obj.LocationDescription;
            txtNotes.Text = obj.Notes;
            txtSize.Text = obj.Size;
            txtShape.Text = obj.Shape;
            txtAssetStatus.Text = obj.AssetStatus;
            // Assigned after cost and quantity so that the stored estimate replaces the value the
            // two handlers computed.
            txtEstimatedValue.Text = obj.EstimatedValue.ToString();
            txtWarrantyType.Text = obj.WarrantyType;
            dtpWarrantyExpiresOn.Value = obj.WarrantyExpiryDate;
            txtInsuredBy.Text = obj.InsuredBy;
            txtInsurancePolicy.Text = obj.InsurancePolicy;
            dtpInsuredUntil.Value = obj.InsuredUntil;
            // This assignment does not recompute the monthly depreciation, because that happens on
            // KeyUp. The stored amount loaded next therefore stands.
            txtLife.Text = obj.Life.ToString();
            chkMaintainDepreciation.Checked = obj.MaintainDepreciation;
            txtMonthlyDepreciation.Text = obj.MonthlyDepreciationAmount.ToString();
            txtTotalDepreciation.Text = obj.TotalDepreciationAmount.ToString();
            txtScrapValue.Text = obj.ScrapValue.ToString();
            dtpDepreciationStartDate.Value = obj.DepreciationStartsDate;
            dtpDepreciationEndDate.Value = obj.DepreciationEndDate;
            chkIsActive.Checked = obj.IsActive;

            CalculateAssetValue();

        }

        /// <summary>
        /// Attached to btnClose's Click event in InitializeComponent.
        /// </summary>
        private void closeButton1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the text and numeric boxes and AssetID. Dates, check boxes, the three combo boxes
        /// and the computed asset value boxes keep their contents.
        /// </summary>
        private void ClearControls()
        {
            txtAssetCode.Text = "";
            txtAssetName.Text = "";
            AssetID = 0;
            txtBarcode.Text = "";
            txtAssetDescription.Text = "";
            txtManufacture.Text = "";
            txtBrand.Text = "";
            txtModel.Text = "";
            txtColor.Text = "";
            // When the text actually changes, this and the quantity reset fire their TextChanged
            // handlers, which recompute the estimated value and the asset value.
            txtPurchaseCost.Text = "0";
            txtSerialNumber.Text = "";
            txtQty.Text = "0";
            txtLocationDesciption.Text = "";
            txtNotes.Text = "";
            txtSize.Text = "";
            txtShape.Text = "";
            txtAssetStatus.Text = "";
            txtEstimatedValue.Text = "0";
            txtWarrantyType.Text = "";
            txtInsuredBy.Text = "";
            txtInsurancePolicy.Text = "";
            txtMonthlyDepreciation.Text = "0";
            txtTotalDepreciation.Text = "0";
            txtScrapValue.Text = "0";
            txtLife.Text = "0";
            txtAssetStatus.Text = "";
            txtAssetStatus.Text = "";
            txtAssetStatus.Text = "";
            txtAssetStatus.Text = "";
            IsEdit = false;
        }

        /// <summary>
        /// Requires only asset code and name. The check compares against "", so a name made only of
        /// spaces passes.
        /// </summary>
        private bool Validate()
        {
            if (txtAssetCode.Text == "" || txtAssetName.Text == "")
            {
                General.ShowMessageBox("Please enter required fields!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Any exception from the conversions or from Save is caught and shown in a message box.
        /// The controls are not cleared then, so the user can correct the input and retry.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Validate())
                {
                    JalroNia.FAM.Classes.FixedAssets obj = new JalroNia.FAM.Classes.FixedAssets();

                    obj.AssetID = AssetID;
                    obj.AssetCode = txtAssetCode.Text;
                    obj.Barcode = txtBarcode.Text;
                    obj.AssetName = txtAssetName.Text;
                    obj.ADescription = txtAssetDescription.Text;
                    // Convert.ToInt32 turns a null SelectedValue into 0.
                    obj.AssetTypeID = Convert.ToInt32(cbAssetType.SelectedValue);
                    obj.Manufacture = txtManufacture.Text;
                    obj.BrandName = txtBrand.Text;
                    obj.Model = txtModel.Text;
                    obj.Colour = txtColor.Text;
                    obj.AssetDepartmentID = Convert.ToInt32(cbDepartment.SelectedValue);
                    obj.PurchaseCost = General.Val(txtPurchaseCost.Text);
                    // .Date drops the time of day the picker's Value may carry, so only the
                    // calendar date is stored. The other date fields do the same.
                    obj.PurchaseDate = dtpPurchaseDate.Value.Date;
                    obj.SerialNumber = txtSerialNumber.Text;
                    obj.Quantity = General.Val(txtQty.Text);
                    obj.AssetCondition = cbAssetCondition.Text;
                    obj.LocationDescription = txtLocationDesciption.Text;
                    obj.Notes = txtNotes.Text;
                    obj.Size = txtSize.Text;
                    obj.Shape = txtShape.Text;
                    obj.AssetStatus = txtAssetStatus.Text;
                    obj.EstimatedValue = General.Val(txtEstimatedValue.Text);
                    obj.WarrantyType = txtWarrantyType.Text;
                    obj.WarrantyExpiryDate = dtpWarrantyExpiresOn.Value.Date;
                    obj.InsuredBy = txtInsuredBy.Text;
                    obj.InsurancePolicy = txtInsurancePolicy.Text;
                    obj.InsuredUntil = dtpInsuredUntil.Value.Date;
                    // The leading "0" turns an empty box into "0" instead of a FormatException.
                    // For example, "12" becomes "012", which is 12. Text that is still not a
                    // number throws, and the catch below reports it, so nothing is saved.
                    obj.Life = Convert.ToInt32("0"+txtLife.Text);
                    obj.MaintainDepreciation = chkMaintainDepreciation.Checked;
                    obj.MonthlyDepreciationAmount = General.Val(txtMonthlyDepreciation.Text);
                    obj.TotalDepreciationAmount = General.Val(txtTotalDepreciation.Text);
                    obj.ScrapValue = General.Val(txtScrapValue.Text);
                    obj.DepreciationStartsDate = dtpDepreciationStartDate.Value.Date;
                    obj.DepreciationEndDate = dtpDepreciationEndDate.Value.Date;
                    obj.IsActive = chkIsActive.Checked;

                    // Only a positive result clears the form. Zero or a negative result leaves
                    // every value in place.
                    int XX = obj.Save();

                    if (XX > 0)
                    {
                        ClearControls();
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        /// <summary>
        /// Attached to btnEdit's Click event. It turns Save on and Edit off.
        /// </summary>
        private void editButton1_Click(object sender, System.EventArgs e)
        {
            IsEdit = true;
            btnEdit.Enabled = false;
            btnSave.Enabled = true;
        }

        private void btnCalculateMDA_Click(object sender, System.EventArgs e)
        {
            calculateMonthlyDepreciationValue();
        }

        /// <summary>
        /// Divides the estimated value by the life. For example, 12000 over a life of 24 gives 500,
        /// formatted with General.GetCurrencyFormat. The guard returns "0" when life is zero or
        /// less, which avoids dividing by zero. Scrap value and total depreciation play no part in
        /// this figure.
        /// </summary>
        private void calculateMonthlyDepreciationValue()
        {
            if (General.Val(txtLife.Text) > 0)
                txtMonthlyDepreciation.Text = (General.Val(txtEstimatedValue.Text) / General.Val(txtLife.Text)).ToString(General.GetCurrencyFormat());
            else
                txtMonthlyDepreciation.Text = "0";
        }

        /// <summary>
        /// Computes the estimated value as quantity times cost, then the asset value from it. For
        /// example, quantity 3 and cost 250 give 750.
        /// </summary>
        private void TxtPurchaseCost_TextChanged(object sender, System.EventArgs e)
        {
            txtEstimatedValue.Text = (General.Val(txtQty.Text) * General.Val(txtPurchaseCost.Text)).ToString(General.GetNumericFormat());
            CalculateAssetValue();
        }

        /// <summary>
        /// Computes the estimated value minus total depreciation and writes it to both tabs' boxes
        /// through one chained assignment. For example, 750 minus 150 gives 600.
        /// </summary>
        private void CalculateAssetValue()
        {
            txtAssetValue2.Text = txtAssetValue.Text = (General.Val(txtEstimatedValue.Text) - General.Val(txtTotalDepreciation.Text)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Uses the same formula as the cost handler, so a change to either input keeps the
        /// estimated value in step.
        /// </summary>
        private void TxtQty_TextChanged(object sender, System.EventArgs e)
        {
            txtEstimatedValue.Text = (General.Val(txtQty.Text) * General.Val(txtPurchaseCost.Text)).ToString(General.GetNumericFormat());
            CalculateAssetValue();
        }

        private void TxtLife_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Runs after each key release in the life box, so every digit typed updates the monthly
        /// amount. Text changed without a key press, such as a mouse paste, does not trigger it.
        /// </summary>
        private void TxtLife_KeyUp(object sender, KeyEventArgs e)
        {
            calculateMonthlyDepreciationValue();
        }

        /// <summary>
        /// Releases the designer component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out both tabs and the buttons. It also attaches the TextChanged, KeyUp
        /// and Click handlers used above, including the quantity and cost handlers that drive the
        /// value recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixedAssets));
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.txtAssetValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.txtEstimatedValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtAssetStatus = new ZenbeVia.Windows.Forms.TextBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.txtShape = new ZenbeVia.Windows.Forms.TextBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtSize = new ZenbeVia.Windows.Forms.TextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNotes = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.txtLocationDesciption = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.cbAssetCondition = new ZenbeVia.Windows.Forms.ComboBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.txtPurchaseCost = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPurchaseDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbDepartment = new ZenleTo.AssetDepartment();
            this.txtSerialNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtColor = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtModel = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtBrand = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtManufacture = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtAssetDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtAssetName = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbAssetType = new ZenleTo.AssetTypes();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtAssetCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtAssetValue2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label34 = new ZenbeVia.Windows.Forms.Label();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.dtpWarrantyExpiresOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.txtWarrantyType = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDepreciationEndDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDepreciationStartDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.txtScrapValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.btnCalculateMDA = new ZenbeVia.Windows.Forms.Button();
            this.txtTotalDepreciation = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.txtMonthlyDepreciation = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtLife = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.chkMaintainDepreciation = new ZenbeVia.Windows.Forms.CheckBox();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.dtpInsuredUntil = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtInsurancePolicy = new ZenbeVia.Windows.Forms.TextBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.txtInsuredBy = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btn = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(885, 435);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.txtAssetValue);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.txtEstimatedValue);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.txtAssetStatus);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.txtShape);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtSize);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtNotes);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtLocationDesciption);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cbAssetCondition);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.chkIsActive);
            this.tabPage1.Controls.Add(this.txtQty);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtPurchaseCost);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.dtpPurchaseDate);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.cbDepartment);
            this.tabPage1.Controls.Add(this.txtSerialNumber);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtColor);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtModel);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtBrand);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtManufacture);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtAssetDescription);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtAssetName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cbAssetType);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtBarcode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtAssetCode);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(877, 406);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(499, 290);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(237, 13);
            this.label36.TabIndex = 93;
            this.label36.Text = "(This value to be used for Main Setup Purpose)";
            // 
            // txtAssetValue
            // 
            this.txtAssetValue.AllowEmptyString = true;
            this.txtAssetValue.AutoFocusToPreviousControl = true;
            this.txtAssetValue.AutoFoucsToNextControl = true;
            this.txtAssetValue.ControlCode = null;
            this.txtAssetValue.ControlValue = null;
            this.txtAssetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtAssetValue.ForeColor = System.Drawing.Color.Maroon;
            this.txtAssetValue.HideSelection = false;
            this.txtAssetValue.Location = new System.Drawing.Point(639, 263);
            this.txtAssetValue.Name = "txtAssetValue";
            this.txtAssetValue.ReadOnly = true;
            this.txtAssetValue.Size = new System.Drawing.Size(141, 24);
            this.txtAssetValue.TabIndex = 92;
            this.txtAssetValue.Text = "0";
            this.txtAssetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label35.ForeColor = System.Drawing.Color.Maroon;
            this.label35.Location = new System.Drawing.Point(499, 263);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 17);
            this.label35.TabIndex = 91;
            this.label35.Text = "Asset Value:";
            // 
            // txtEstimatedValue
            // 
            this.txtEstimatedValue.AllowEmptyString = true;
            this.txtEstimatedValue.AutoFocusToPreviousControl = true;
            this.txtEstimatedValue.AutoFoucsToNextControl = true;
            this.txtEstimatedValue.ControlCode = null;
            this.txtEstimatedValue.ControlValue = null;
            this.txtEstimatedValue.HideSelection = false;
            this.txtEstimatedValue.Location = new System.Drawing.Point(639, 226);
            this.txtEstimatedValue.Name = "txtEstimatedValue";
            this.txtEstimatedValue.ReadOnly = true;
            this.txtEstimatedValue.Size = new System.Drawing.Size(141, 24);
            this.txtEstimatedValue.TabIndex = 23;
            this.txtEstimatedValue.Text = "0";
            this.txtEstimatedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(499, 226);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 17);
            this.label21.TabIndex = 54;
            this.label21.Text = "Estimated Value:";
            // 
            // txtAssetStatus
            // 
            this.txtAssetStatus.AllowEmptyString = true;
            this.txtAssetStatus.AutoFocusToPreviousControl = true;
            this.txtAssetStatus.AutoFoucsToNextControl = true;
            this.txtAssetStatus.ControlCode = null;
            this.txtAssetStatus.ControlValue = null;
            this.txtAssetStatus.HideSelection = false;
            this.txtAssetStatus.Location = new System.Drawing.Point(639, 198);
            this.txtAssetStatus.MaxLength = 30;
            this.txtAssetStatus.Name = "txtAssetStatus";
            this.txtAssetStatus.Size = new System.Drawing.Size(230, 24);
            this.txtAssetStatus.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(499, 201);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 17);
            this.label20.TabIndex = 52;
            this.label20.Text = "Asset Status:";
            // 
            // txtShape
            // 
            this.txtShape.AllowEmptyString = true;
            this.txtShape.AutoFocusToPreviousControl = true;
            this.txtShape.AutoFoucsToNextControl = true;
            this.txtShape.ControlCode = null;
            this.txtShape.ControlValue = null;
            this.txtShape.HideSelection = false;
            this.txtShape.Location = new System.Drawing.Point(639, 168);
            this.txtShape.MaxLength = 30;
            this.txtShape.Name = "txtShape";
            this.txtShape.Size = new System.Drawing.Size(230, 24);
            this.txtShape.TabIndex = 21;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(500, 171);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 17);
            this.label19.TabIndex = 50;
            this.label19.Text = "Shape:";
            // 
            // txtSize
            // 
            this.txtSize.AllowEmptyString = true;
            this.txtSize.AutoFocusToPreviousControl = true;
            this.txtSize.AutoFoucsToNextControl = true;
            this.txtSize.ControlCode = null;
            this.txtSize.ControlValue = null;
            this.txtSize.HideSelection = false;
            this.txtSize.Location = new System.Drawing.Point(639, 138);
            this.txtSize.MaxLength = 30;
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(230, 24);
            this.txtSize.TabIndex = 20;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(500, 141);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 17);
            this.label18.TabIndex = 48;
            this.label18.Text = "Size:";
            // 
            // txtNotes
            // 
            this.txtNotes.AllowEmptyString = true;
            this.txtNotes.AutoFocusToPreviousControl = true;
            this.txtNotes.AutoFoucsToNextControl = true;
            this.txtNotes.ControlCode = null;
            this.txtNotes.ControlValue = null;
            this.txtNotes.HideSelection = false;
            this.txtNotes.Location = new System.Drawing.Point(639, 108);
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(230, 24);
            this.txtNotes.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(500, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 17);
            this.label17.TabIndex = 46;
            this.label17.Text = "Notes:";
            // 
            // txtLocationDesciption
            // 
            this.txtLocationDesciption.AllowEmptyString = true;
            this.txtLocationDesciption.AutoFocusToPreviousControl = true;
            this.txtLocationDesciption.AutoFoucsToNextControl = true;
            this.txtLocationDesciption.ControlCode = null;
            this.txtLocationDesciption.ControlValue = null;
            this.txtLocationDesciption.HideSelection = false;
            this.txtLocationDesciption.Location = new System.Drawing.Point(639, 81);
            this.txtLocationDesciption.MaxLength = 50;
            this.txtLocationDesciption.Name = "txtLocationDesciption";
            this.txtLocationDesciption.Size = new System.Drawing.Size(230, 24);
            this.txtLocationDesciption.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(500, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(132, 17);
            this.label16.TabIndex = 44;
            this.label16.Text = "Location Description:";
            // 
            // cbAssetCondition
            // 
            this.cbAssetCondition.AllowDrop = true;
            this.cbAssetCondition.AllowEmptyString = true;
            this.cbAssetCondition.AllowNonListItem = false;
            this.cbAssetCondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAssetCondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAssetCondition.AutoFocusToPreviousControl = true;
            this.cbAssetCondition.AutoFoucsToNextControl = true;
            this.cbAssetCondition.ControlCode = null;
            this.cbAssetCondition.ControlValue = null;
            this.cbAssetCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAssetCondition.FormattingEnabled = true;
            this.cbAssetCondition.HasControlKeyPressed = false;
            this.cbAssetCondition.Items.AddRange(new object[] {
            "Excellent",
            "Good",
            "Need Maintenance",
            "Damaged",
            "Missing Accessories"});
            this.cbAssetCondition.Location = new System.Drawing.Point(639, 51);
            this.cbAssetCondition.Name = "cbAssetCondition";
            this.cbAssetCondition.Size = new System.Drawing.Size(230, 24);
            this.cbAssetCondition.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(499, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 17);
            this.label15.TabIndex = 42;
            this.label15.Text = "Asset Condition:";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoFoucsToNextControl = true;
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.ControlCode = null;
            this.chkIsActive.ControlValue = null;
            this.chkIsActive.Location = new System.Drawing.Point(318, 300);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(78, 21);
            this.chkIsActive.TabIndex = 15;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.HideSelection = false;
            this.txtQty.Location = new System.Drawing.Point(116, 360);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(141, 24);
            this.txtQty.TabIndex = 14;
            this.txtQty.Text = "0";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.TextChanged += new System.EventHandler(this.TxtQty_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(7, 360);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 17);
            this.label14.TabIndex = 38;
            this.label14.Text = "Quantity:";
            // 
            // txtPurchaseCost
            // 
            this.txtPurchaseCost.AllowEmptyString = true;
            this.txtPurchaseCost.AutoFocusToPreviousControl = true;
            this.txtPurchaseCost.AutoFoucsToNextControl = true;
            this.txtPurchaseCost.ControlCode = null;
            this.txtPurchaseCost.ControlValue = null;
            this.txtPurchaseCost.HideSelection = false;
            this.txtPurchaseCost.Location = new System.Drawing.Point(116, 330);
            this.txtPurchaseCost.Name = "txtPurchaseCost";
            this.txtPurchaseCost.Size = new System.Drawing.Size(141, 24);
            this.txtPurchaseCost.TabIndex = 13;
            this.txtPurchaseCost.Text = "0";
            this.txtPurchaseCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchaseCost.TextChanged += new System.EventHandler(this.TxtPurchaseCost_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(7, 330);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 17);
            this.label13.TabIndex = 36;
            this.label13.Text = "Purchase Cost:";
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.AutoFoucsToNextControl = true;
            this.dtpPurchaseDate.ControlCode = null;
            this.dtpPurchaseDate.CustomFormat = "dd/MM/yyyy";
            this.dtpPurchaseDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchaseDate.Location = new System.Drawing.Point(116, 296);
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.Size = new System.Drawing.Size(141, 24);
            this.dtpPurchaseDate.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(7, 300);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 17);
            this.label12.TabIndex = 22;
            this.label12.Text = "Purchase Date:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(6, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 17);
            this.label11.TabIndex = 21;
            this.label11.Text = "Serial Number:";
            // 
            // cbDepartment
            // 
            this.cbDepartment.AllowDrop = true;
            this.cbDepartment.AllowEmptyString = true;
            this.cbDepartment.AllowNonListItem = false;
            this.cbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDepartment.AutoFocusToPreviousControl = true;
            this.cbDepartment.AutoFoucsToNextControl = true;
            this.cbDepartment.ControlCode = null;
            this.cbDepartment.ControlValue = null;
            this.cbDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepartment.FormattingEnabled = true;
            this.cbDepartment.HasControlKeyPressed = false;
            this.cbDepartment.Location = new System.Drawing.Point(116, 233);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.RefreshOnFocus = false;
            this.cbDepartment.Size = new System.Drawing.Size(280, 24);
            this.cbDepartment.TabIndex = 10;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.AllowEmptyString = true;
            this.txtSerialNumber.AutoFocusToPreviousControl = true;
            this.txtSerialNumber.AutoFoucsToNextControl = true;
            this.txtSerialNumber.ControlCode = null;
            this.txtSerialNumber.ControlValue = null;
            this.txtSerialNumber.HideSelection = false;
            this.txtSerialNumber.Location = new System.Drawing.Point(116, 263);
            this.txtSerialNumber.MaxLength = 50;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(359, 24);
            this.txtSerialNumber.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(6, 233);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "Department:";
            // 
            // txtColor
            // 
            this.txtColor.AllowEmptyString = true;
            this.txtColor.AutoFocusToPreviousControl = true;
            this.txtColor.AutoFoucsToNextControl = true;
            this.txtColor.ControlCode = null;
            this.txtColor.ControlValue = null;
            this.txtColor.HideSelection = false;
            this.txtColor.Location = new System.Drawing.Point(116, 198);
            this.txtColor.MaxLength = 30;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(280, 24);
            this.txtColor.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(6, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 17);
            this.label9.TabIndex = 16;
            this.label9.Text = "Color:";
            // 
            // txtModel
            // 
            this.txtModel.AllowEmptyString = true;
            this.txtModel.AutoFocusToPreviousControl = true;
            this.txtModel.AutoFoucsToNextControl = true;
            this.txtModel.ControlCode = null;
            this.txtModel.ControlValue = null;
            this.txtModel.HideSelection = false;
            this.txtModel.Location = new System.Drawing.Point(116, 168);
            this.txtModel.MaxLength = 30;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(280, 24);
            this.txtModel.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(6, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "Model:";
            // 
            // txtBrand
            // 
            this.txtBrand.AllowEmptyString = true;
            this.txtBrand.AutoFocusToPreviousControl = true;
            this.txtBrand.AutoFoucsToNextControl = true;
            this.txtBrand.ControlCode = null;
            this.txtBrand.ControlValue = null;
            this.txtBrand.HideSelection = false;
            this.txtBrand.Location = new System.Drawing.Point(116, 138);
            this.txtBrand.MaxLength = 30;
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(280, 24);
            this.txtBrand.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(6, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "Brand:";
            // 
            // txtManufacture
            // 
            this.txtManufacture.AllowEmptyString = true;
            this.txtManufacture.AutoFocusToPreviousControl = true;
            this.txtManufacture.AutoFoucsToNextControl = true;
            this.txtManufacture.ControlCode = null;
            this.txtManufacture.ControlValue = null;
            this.txtManufacture.HideSelection = false;
            this.txtManufacture.Location = new System.Drawing.Point(116, 108);
            this.txtManufacture.MaxLength = 30;
            this.txtManufacture.Name = "txtManufacture";
            this.txtManufacture.Size = new System.Drawing.Size(280, 24);
            this.txtManufacture.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(6, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "Manufacture:";
            // 
            // txtAssetDescription
            // 
            this.txtAssetDescription.AllowEmptyString = true;
            this.txtAssetDescription.AutoFocusToPreviousControl = true;
            this.txtAssetDescription.AutoFoucsToNextControl = true;
            this.txtAssetDescription.ControlCode = null;
            this.txtAssetDescription.ControlValue = null;
            this.txtAssetDescription.HideSelection = false;
            this.txtAssetDescription.Location = new System.Drawing.Point(116, 78);
            this.txtAssetDescription.MaxLength = 100;
            this.txtAssetDescription.Name = "txtAssetDescription";
            this.txtAssetDescription.Size = new System.Drawing.Size(359, 24);
            this.txtAssetDescription.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(6, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Description:";
            // 
            // txtAssetName
            // 
            this.txtAssetName.AllowEmptyString = true;
            this.txtAssetName.AutoFocusToPreviousControl = true;
            this.txtAssetName.AutoFoucsToNextControl = true;
            this.txtAssetName.ControlCode = null;
            this.txtAssetName.ControlValue = null;
            this.txtAssetName.HideSelection = false;
            this.txtAssetName.Location = new System.Drawing.Point(116, 48);
            this.txtAssetName.MaxLength = 100;
            this.txtAssetName.Name = "txtAssetName";
            this.txtAssetName.Size = new System.Drawing.Size(359, 24);
            this.txtAssetName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Asset Name:";
            // 
            // cbAssetType
            // 
            this.cbAssetType.AllowDrop = true;
            this.cbAssetType.AllowEmptyString = true;
            this.cbAssetType.AllowNonListItem = false;
            this.cbAssetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAssetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAssetType.AutoFocusToPreviousControl = true;
            this.cbAssetType.AutoFoucsToNextControl = true;
            this.cbAssetType.ControlCode = null;
            this.cbAssetType.ControlValue = null;
            this.cbAssetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAssetType.FormattingEnabled = true;
            this.cbAssetType.HasControlKeyPressed = false;
            this.cbAssetType.Location = new System.Drawing.Point(343, 18);
            this.cbAssetType.Name = "cbAssetType";
            this.cbAssetType.RefreshOnFocus = false;
            this.cbAssetType.Size = new System.Drawing.Size(256, 24);
            this.cbAssetType.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(253, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Asset Type:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(723, 18);
            this.txtBarcode.MaxLength = 20;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(146, 24);
            this.txtBarcode.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(636, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Barcode:";
            // 
            // txtAssetCode
            // 
            this.txtAssetCode.AllowEmptyString = true;
            this.txtAssetCode.AutoFocusToPreviousControl = true;
            this.txtAssetCode.AutoFoucsToNextControl = true;
            this.txtAssetCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtAssetCode.ControlCode = null;
            this.txtAssetCode.ControlValue = null;
            this.txtAssetCode.HideSelection = false;
            this.txtAssetCode.Location = new System.Drawing.Point(116, 18);
            this.txtAssetCode.MaxLength = 10;
            this.txtAssetCode.Name = "txtAssetCode";
            this.txtAssetCode.Size = new System.Drawing.Size(115, 24);
            this.txtAssetCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Asset Code:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtAssetValue2);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.dtpWarrantyExpiresOn);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtWarrantyType);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.dtpDepreciationEndDate);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.dtpDepreciationStartDate);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.txtScrapValue);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.btnCalculateMDA);
            this.tabPage2.Controls.Add(this.txtTotalDepreciation);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.txtMonthlyDepreciation);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtLife);
            this.tabPage2.Controls.Add(this.chkMaintainDepreciation);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.dtpInsuredUntil);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtInsurancePolicy);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtInsuredBy);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(877, 406);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Misc.";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtAssetValue2
            // 
            this.txtAssetValue2.AllowEmptyString = true;
            this.txtAssetValue2.AutoFocusToPreviousControl = true;
            this.txtAssetValue2.AutoFoucsToNextControl = true;
            this.txtAssetValue2.ControlCode = null;
            this.txtAssetValue2.ControlValue = null;
            this.txtAssetValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtAssetValue2.ForeColor = System.Drawing.Color.Maroon;
            this.txtAssetValue2.HideSelection = false;
            this.txtAssetValue2.Location = new System.Drawing.Point(652, 301);
            this.txtAssetValue2.Name = "txtAssetValue2";
            this.txtAssetValue2.ReadOnly = true;
            this.txtAssetValue2.Size = new System.Drawing.Size(141, 24);
            this.txtAssetValue2.TabIndex = 90;
            this.txtAssetValue2.Text = "0";
            this.txtAssetValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label34.ForeColor = System.Drawing.Color.Maroon;
            this.label34.Location = new System.Drawing.Point(402, 301);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 17);
            this.label34.TabIndex = 89;
            this.label34.Text = "Asset Value:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(477, 83);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(134, 13);
            this.label33.TabIndex = 88;
            this.label33.Text = "(eg. 1 year, 2 years, etc.)";
            // 
            // dtpWarrantyExpiresOn
            // 
            this.dtpWarrantyExpiresOn.AutoFoucsToNextControl = true;
            this.dtpWarrantyExpiresOn.ControlCode = null;
            this.dtpWarrantyExpiresOn.CustomFormat = "dd/MM/yyyy";
            this.dtpWarrantyExpiresOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpWarrantyExpiresOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWarrantyExpiresOn.Location = new System.Drawing.Point(152, 160);
            this.dtpWarrantyExpiresOn.Name = "dtpWarrantyExpiresOn";
            this.dtpWarrantyExpiresOn.Size = new System.Drawing.Size(141, 24);
            this.dtpWarrantyExpiresOn.TabIndex = 28;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(12, 162);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(135, 17);
            this.label23.TabIndex = 86;
            this.label23.Text = "Warranty Expires On:";
            // 
            // txtWarrantyType
            // 
            this.txtWarrantyType.AllowEmptyString = true;
            this.txtWarrantyType.AutoFocusToPreviousControl = true;
            this.txtWarrantyType.AutoFoucsToNextControl = true;
            this.txtWarrantyType.ControlCode = null;
            this.txtWarrantyType.ControlValue = null;
            this.txtWarrantyType.HideSelection = false;
            this.txtWarrantyType.Location = new System.Drawing.Point(152, 129);
            this.txtWarrantyType.MaxLength = 30;
            this.txtWarrantyType.Name = "txtWarrantyType";
            this.txtWarrantyType.Size = new System.Drawing.Size(230, 24);
            this.txtWarrantyType.TabIndex = 27;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(12, 129);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(102, 17);
            this.label22.TabIndex = 84;
            this.label22.Text = "Warranty Type:";
            // 
            // dtpDepreciationEndDate
            // 
            this.dtpDepreciationEndDate.AutoFoucsToNextControl = true;
            this.dtpDepreciationEndDate.ControlCode = null;
            this.dtpDepreciationEndDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDepreciationEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDepreciationEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDepreciationEndDate.Location = new System.Drawing.Point(652, 204);
            this.dtpDepreciationEndDate.Name = "dtpDepreciationEndDate";
            this.dtpDepreciationEndDate.Size = new System.Drawing.Size(141, 24);
            this.dtpDepreciationEndDate.TabIndex = 33;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(402, 204);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(155, 17);
            this.label32.TabIndex = 82;
            this.label32.Text = "Depreciation End Date:";
            // 
            // dtpDepreciationStartDate
            // 
            this.dtpDepreciationStartDate.AutoFoucsToNextControl = true;
            this.dtpDepreciationStartDate.ControlCode = null;
            this.dtpDepreciationStartDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDepreciationStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDepreciationStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDepreciationStartDate.Location = new System.Drawing.Point(652, 175);
            this.dtpDepreciationStartDate.Name = "dtpDepreciationStartDate";
            this.dtpDepreciationStartDate.Size = new System.Drawing.Size(141, 24);
            this.dtpDepreciationStartDate.TabIndex = 32;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(402, 174);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(161, 17);
            this.label31.TabIndex = 80;
            this.label31.Text = "Depreciation Start Date:";
            // 
            // txtScrapValue
            // 
            this.txtScrapValue.AllowEmptyString = true;
            this.txtScrapValue.AutoFocusToPreviousControl = true;
            this.txtScrapValue.AutoFoucsToNextControl = true;
            this.txtScrapValue.ControlCode = null;
            this.txtScrapValue.ControlValue = null;
            this.txtScrapValue.HideSelection = false;
            this.txtScrapValue.Location = new System.Drawing.Point(652, 144);
            this.txtScrapValue.Name = "txtScrapValue";
            this.txtScrapValue.Size = new System.Drawing.Size(141, 24);
            this.txtScrapValue.TabIndex = 31;
            this.txtScrapValue.Text = "0";
            this.txtScrapValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(402, 144);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 17);
            this.label30.TabIndex = 78;
            this.label30.Text = "Scrap Value:";
            // 
            // btnCalculateMDA
            // 
            this.btnCalculateMDA.ButtonValue = null;
            this.btnCalculateMDA.ControlCode = null;
            this.btnCalculateMDA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btnCalculateMDA.Location = new System.Drawing.Point(800, 66);
            this.btnCalculateMDA.Name = "btnCalculateMDA";
            this.btnCalculateMDA.Size = new System.Drawing.Size(71, 24);
            this.btnCalculateMDA.TabIndex = 77;
            this.btnCalculateMDA.Text = "Calculate...";
            this.btnCalculateMDA.UseVisualStyleBackColor = true;
            this.btnCalculateMDA.Click += new System.EventHandler(this.btnCalculateMDA_Click);
            // 
            // txtTotalDepreciation
            // 
            this.txtTotalDepreciation.AllowEmptyString = true;
            this.txtTotalDepreciation.AutoFocusToPreviousControl = true;
            this.txtTotalDepreciation.AutoFoucsToNextControl = true;
            this.txtTotalDepreciation.ControlCode = null;
            this.txtTotalDepreciation.ControlValue = null;
            this.txtTotalDepreciation.Enabled = false;
            this.txtTotalDepreciation.HideSelection = false;
            this.txtTotalDepreciation.Location = new System.Drawing.Point(652, 111);
            this.txtTotalDepreciation.Name = "txtTotalDepreciation";
            this.txtTotalDepreciation.Size = new System.Drawing.Size(141, 24);
            this.txtTotalDepreciation.TabIndex = 30;
            this.txtTotalDepreciation.Text = "0";
            this.txtTotalDepreciation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Location = new System.Drawing.Point(402, 114);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(171, 17);
            this.label29.TabIndex = 75;
            this.label29.Text = "Total Depreciation Value:";
            // 
            // txtMonthlyDepreciation
            // 
            this.txtMonthlyDepreciation.AllowEmptyString = true;
            this.txtMonthlyDepreciation.AutoFocusToPreviousControl = true;
            this.txtMonthlyDepreciation.AutoFoucsToNextControl = true;
            this.txtMonthlyDepreciation.ControlCode = null;
            this.txtMonthlyDepreciation.ControlValue = null;
            this.txtMonthlyDepreciation.HideSelection = false;
            this.txtMonthlyDepreciation.Location = new System.Drawing.Point(652, 66);
            this.txtMonthlyDepreciation.Name = "txtMonthlyDepreciation";
            this.txtMonthlyDepreciation.ReadOnly = true;
            this.txtMonthlyDepreciation.Size = new System.Drawing.Size(141, 24);
            this.txtMonthlyDepreciation.TabIndex = 74;
            this.txtMonthlyDepreciation.Text = "0";
            this.txtMonthlyDepreciation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(402, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(228, 17);
            this.label28.TabIndex = 73;
            this.label28.Text = "Monthly Depreciation Amount:";
            // 
            // txtLife
            // 
            this.txtLife.AllowEmptyString = true;
            this.txtLife.AutoFocusToPreviousControl = true;
            this.txtLife.AutoFoucsToNextControl = true;
            this.txtLife.ControlCode = null;
            this.txtLife.ControlValue = null;
            this.txtLife.HideSelection = false;
            this.txtLife.Location = new System.Drawing.Point(714, 30);
            this.txtLife.Name = "txtLife";
            this.txtLife.Size = new System.Drawing.Size(79, 24);
            this.txtLife.TabIndex = 29;
            this.txtLife.Text = "0";
            this.txtLife.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLife.TextChanged += new System.EventHandler(this.TxtLife_TextChanged);
            this.txtLife.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtLife_KeyUp);
            // 
            // chkMaintainDepreciation
            // 
            this.chkMaintainDepreciation.AutoFoucsToNextControl = true;
            this.chkMaintainDepreciation.AutoSize = true;
            this.chkMaintainDepreciation.Checked = true;
            this.chkMaintainDepreciation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaintainDepreciation.ControlCode = null;
            this.chkMaintainDepreciation.ControlValue = null;
            this.chkMaintainDepreciation.Location = new System.Drawing.Point(652, 246);
            this.chkMaintainDepreciation.Name = "chkMaintainDepreciation";
            this.chkMaintainDepreciation.Size = new System.Drawing.Size(156, 21);
            this.chkMaintainDepreciation.TabIndex = 34;
            this.chkMaintainDepreciation.Text = "Yes, maintain records";
            this.chkMaintainDepreciation.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(402, 30);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(135, 17);
            this.label27.TabIndex = 70;
            this.label27.Text = "Depreciation Life:";
            // 
            // dtpInsuredUntil
            // 
            this.dtpInsuredUntil.AutoFoucsToNextControl = true;
            this.dtpInsuredUntil.ControlCode = null;
            this.dtpInsuredUntil.CustomFormat = "dd/MM/yyyy";
            this.dtpInsuredUntil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInsuredUntil.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInsuredUntil.Location = new System.Drawing.Point(152, 96);
            this.dtpInsuredUntil.Name = "dtpInsuredUntil";
            this.dtpInsuredUntil.Size = new System.Drawing.Size(141, 24);
            this.dtpInsuredUntil.TabIndex = 26;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(12, 98);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 17);
            this.label26.TabIndex = 68;
            this.label26.Text = "Insured Until:";
            // 
            // txtInsurancePolicy
            // 
            this.txtInsurancePolicy.AllowEmptyString = true;
            this.txtInsurancePolicy.AutoFocusToPreviousControl = true;
            this.txtInsurancePolicy.AutoFoucsToNextControl = true;
            this.txtInsurancePolicy.ControlCode = null;
            this.txtInsurancePolicy.ControlValue = null;
            this.txtInsurancePolicy.HideSelection = false;
            this.txtInsurancePolicy.Location = new System.Drawing.Point(152, 66);
            this.txtInsurancePolicy.MaxLength = 50;
            this.txtInsurancePolicy.Name = "txtInsurancePolicy";
            this.txtInsurancePolicy.Size = new System.Drawing.Size(230, 24);
            this.txtInsurancePolicy.TabIndex = 25;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(12, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(107, 17);
            this.label25.TabIndex = 66;
            this.label25.Text = "Insurance Policy:";
            // 
            // txtInsuredBy
            // 
            this.txtInsuredBy.AllowEmptyString = true;
            this.txtInsuredBy.AutoFocusToPreviousControl = true;
            this.txtInsuredBy.AutoFoucsToNextControl = true;
            this.txtInsuredBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtInsuredBy.ControlCode = null;
            this.txtInsuredBy.ControlValue = null;
            this.txtInsuredBy.HideSelection = false;
            this.txtInsuredBy.Location = new System.Drawing.Point(152, 30);
            this.txtInsuredBy.MaxLength = 50;
            this.txtInsuredBy.Name = "txtInsuredBy";
            this.txtInsuredBy.Size = new System.Drawing.Size(230, 24);
            this.txtInsuredBy.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(12, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 17);
            this.label24.TabIndex = 64;
            this.label24.Text = "Insured By:";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(307, 446);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Tag = "SAVEN";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btn
            // 
            this.btn.ButtonValue = null;
            this.btn.ControlCode = null;
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn.Location = new System.Drawing.Point(406, 446);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(80, 28);
            this.btn.TabIndex = 2;
            this.btn.Tag = "CLEARN";
            this.btn.Text = "&Clear";
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(802, 446);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Tag = "CLOSEN";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(221, 446);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Tag = "EDITN";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.editButton1_Click);
            // 
            // frmFixedAssets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 486);
            this.CloseOnEscape = false;
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmFixedAssets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fixed Asset";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
