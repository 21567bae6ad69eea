/*
 * Shows a dialog that collects filter choices for a stock report and opens one of two report
 * windows with them. A caller may set the public ID and text fields before showing the form. The
 * Load handler then selects each preset value that is not -1 or empty in its combo and ticks the
 * matching checkbox, and that checkbox's CheckedChanged handler enables the combo. On Show, each
 * ticked checkbox passes its combo's value and text to the report form, unticked ID filters stay
 * at -1, and the radio buttons or the multi-select list decide the StockLevel string. A one-line
 * text file in the working directory remembers whether the Standard Format report is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports.DevExpressReports;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Every filter follows the same pattern: a checkbox enables its combo, and only ticked filters
    /// reach the report form.
    /// </summary>
    public class frmStockReportDialogue : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// -1 means no preset. Load applies only values other than -1, and btnShow_Click sends -1
        /// for any filter left unticked.
        /// </summary>
        public long ProductGroupID = -1;
        public long ProductID = -1;
        public long BrandID = -1;
        public long ProductCategoryID = -1;
        public long WarehouseID = -1;
        public long SupplierID = -1;
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        /// <summary>
        /// An empty string means no preset product code. Otherwise Load loads the code combo if
        /// needed and puts this text into it.
        /// </summary>
        public string PCode = "";
        /// <summary>
        /// Load assigns this to the valuation combo's SelectedValue every time, with no -1 or empty
        /// check.
        /// </summary>
        public string ValuationMethod = "Average";
        /// <summary>
        /// An empty string means no preset location. Otherwise Load ticks the location checkbox and
        /// sets the combo text.
        /// </summary>
        public string Location = "";
        public string StockLevel = "All";
        /// <summary>
        /// Reused buffer for the codes of the checked multi-select items. It is cleared before each
        /// fill and handed to the report form as the same list object.
        /// </summary>
        private List<string> list = new List<string>();
        /// <summary>
        /// Passed to the report form's constructor. chkReportwithImage_CheckedChanged keeps it
        /// equal to that checkbox.
        /// </summary>
        public bool StockWithImages = false;
        /// <summary>
        /// Forwarded unchanged to whichever report form btnShow_Click opens.
        /// </summary>
        public string ReportType = "";
        #region  "Designer Code"
        private System.ComponentModel.IContainer components = null;

        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        private LineSeprator lineSeprator2;
        private LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        private ZenleTo.SuggestProductCombo cbProduct;
        private ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.CheckBox chkWarehose;
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.Label lblAsOnDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOnDate;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
        private ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkBatchWise;
        public ZenleTo.StockValueMethodCombo cbStockValueMethod;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSection;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenleTo.SectionsCombo cbSections;
        private ZenleTo.LocationCombo cbLocation;
        private ZenbeVia.Windows.Forms.CheckBox chkLocation;
        public ZenbeVia.Windows.Forms.RadioButton rbZeroStock;
        public ZenbeVia.Windows.Forms.RadioButton rbNegativeStock;
        public ZenbeVia.Windows.Forms.RadioButton rbPositiveStock;
        public ZenbeVia.Windows.Forms.RadioButton rbAllStock;
        public ZenbeVia.Windows.Forms.RadioButton rbBelowReorderlevel;
        public ZenbeVia.Windows.Forms.RadioButton rbBelowMinStock;
        public ZenbeVia.Windows.Forms.RadioButton rbAboveMaxStock;
        public ZenbeVia.Windows.Forms.CheckBox chkStdFormat;
        private LineSeprator lineSeprator4;
        private LineSeprator lineSeprator3;
        private LineSeprator lineSeprator5;
        public ZenleTo.ProductCodeCombo cbProductCode;
        private LabelControl labelControl1;
        public ZenbeVia.Windows.Forms.CheckBox chkMultiSelect;
        private ZenbeVia.Windows.Forms.Panel PnlMultiSelect;
        private System.Windows.Forms.CheckedListBox chklist;
        public ZenbeVia.Windows.Forms.CheckBox chkReportwithImage;

        /// <summary>
        /// Ledgers are loaded only while the combo is empty, so ticking the box again does not
        /// reload them. The combo's Enabled state always follows the checkbox.
        /// </summary>
        private void ckbSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbSupplier.Checked)
            {
                if (cbSupplier.Items.Count == 0)
                    cbSupplier.refreshAccountLedgers();
            }
            cbSupplier.Enabled = ckbSupplier.Checked;
        }

        /// <summary>
        /// Loads products into the code combo only on the first tick, when it has no items, then
        /// ties the combo's Enabled state to the checkbox.
        /// </summary>
        private void chkProductCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductCode.Checked)
            {
                if (cbProductCode.Items.Count == 0)
                    cbProductCode.RefreshProducts();
            }
            cbProductCode.Enabled = chkProductCode.Checked;
        }

        /// <summary>
        /// The radio-button panel and the multi-select panel sit at almost the same position, so
        /// exactly one of them is visible at a time. btnShow_Click reads the visible one.
        /// </summary>
        private void chkMultiSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PnlMultiSelect.Visible = chkMultiSelect.Checked;
                panel1.Visible = !chkMultiSelect.Checked;
            }
            catch (Exception ex)
            {
                                General.ShowMessageBox(ex.Message);
            }
        }

        private void chkProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbProductGroup.Enabled = chkProductGroup.Checked;
        }

        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            cbBrand.Enabled = chkBrand.Checked;
        }

        private void chkProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbProductCategory.Enabled = chkProductCategory.Checked;
        }
        
        private void chkBarcode_CheckedChanged(object sender, EventArgs e)
        {
            txtBarcode.Enabled = chkBarcode.Checked;
        }
        
        private void chkWarehose_CheckedChanged(object sender, EventArgs e)
        {
            cbWareHouse.Enabled = chkWarehose.Checked;
        }
        
        private void chkGroupCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbGroupCategory.Enabled = chkGroupCategory.Checked;
        }
        
        private void chkSection_CheckedChanged(object sender, EventArgs e)
        {
            cbSections.Enabled = chkSection.Checked;
        }
        
        private void chkLocation_CheckedChanged(object sender, EventArgs e)
        {
            cbLocation.Enabled = chkLocation.Checked;
        }
        /// <summary>
        /// Ticking the image report also ticks Standard Format, and unticking clears it. That
        /// change runs chkStdFormat_CheckedChanged, so the format file is rewritten as well.
        /// </summary>
        private void chkReportwithImage_CheckedChanged(object sender, EventArgs e)
        {
            StockWithImages = chkReportwithImage.Checked;
            chkStdFormat.Checked = chkReportwithImage.Checked;
        }
        /// <summary>
        /// Items are loaded lazily on the first tick, the same way as for the supplier and product
        /// code combos.
        /// </summary>
        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked)
            {
                if (cbProduct.Items.Count == 0)
                    cbProduct.RefreshProducts();
            }
            cbProduct.Enabled = chkProduct.Checked;
        }
        #endregion

        /// <summary>
        /// The constructor sets defaults that do not depend on the caller's presets. Those presets
        /// are applied later, in Load.
        /// </summary>
        public frmStockReportDialogue()
        {
            InitializeComponent();
            // The as-on date is SoftwareDate unless that is earlier than today. For example, if
            // SoftwareDate is yesterday the picker shows today, and if it is tomorrow the picker
            // keeps tomorrow.
            dtpAsOnDate.Value = ZenbeVia.General.SoftwareDate;
            if (ZenbeVia.General.SoftwareDate < DateTime.Today)
                dtpAsOnDate.Value = DateTime.Today;

            // Batch-wise is pre-ticked only when BatchCriteria equals "Fifo" exactly; the ==
            // comparison is case-sensitive.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria == "Fifo")
                chkBatchWise.Checked = true;
            // A positive preset warehouse is selected and locked. Ticking the box runs its
            // handler, which enables the combo, so disabling both controls must come after the
            // tick. Any exception is swallowed, which leaves whatever state was reached by then.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWareHouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    chkWarehose.Checked = true;
                    chkWarehose.Enabled = cbWareHouse.Enabled = false;
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Runs after the caller has set the public preset fields. Each preset sets the combo value
        /// before ticking the checkbox, and the tick's handler then enables the combo.
        /// </summary>
        private void frmStockReportDialogue_Load(object sender, EventArgs e)
        {
            if (ProductGroupID != -1)
            {
                cbProductGroup.SelectedValue = ProductGroupID;
                chkProductGroup.Checked = true;
            }
            // Products must be loaded before SelectedValue can match ProductID, so the refresh
            // comes first. The later tick skips its own refresh because the list is no longer
            // empty.
            if (ProductID != -1)
            {
                if (cbProduct.Items.Count == 0)
                    cbProduct.RefreshProducts();
                cbProduct.SelectedValue = ProductID;
                chkProduct.Checked = true;
            }
            if (BrandID != -1)
            {
                cbBrand.SelectedValue = BrandID;
                chkBrand.Checked = true;
            }
            // The product code is set through Text rather than SelectedValue, so matching depends
            // on the combo's own text handling.
            if (PCode != "")
            {
                if (cbProductCode.Items.Count == 0)
                    cbProductCode.RefreshProducts();
                cbProductCode.Text = PCode;
                chkProductCode.Checked = true;
            }
            if (ProductCategoryID != -1)
            {
                cbProductCategory.SelectedValue = ProductCategoryID;
                chkProductCategory.Checked = true;
            }
            // The warehouses are refreshed every time the form loads, before any WarehouseID
            // preset is applied. A refresh placed after the preset would drop the selection, so a
            // locked preset warehouse from the constructor is selected again after the refresh.
            cbWareHouse.RefreshWarehouse(true);
            // !chkWarehose.Enabled holds only when the constructor's lock reached its last
            // statement, so a failed preset is not re-selected here.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0 && !chkWarehose.Enabled)
                cbWareHouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
            // This runs after the locked preset, so a caller's WarehouseID replaces the selection
            // even while the combo is disabled.
            if (WarehouseID != -1)
            {
                cbWareHouse.SelectedValue = WarehouseID;
                chkWarehose.Checked = true;
            }
            // Same lazy ledger load as ckbSupplier_CheckedChanged, done before selecting so the
            // SupplierID can match an item.
            if (SupplierID != -1)
            {
                if (cbSupplier.Items.Count == 0)
                    cbSupplier.refreshAccountLedgers();
                cbSupplier.SelectedValue = SupplierID;
                ckbSupplier.Checked = true;
            }
            if (GroupCategoryID != -1)
            {
                cbGroupCategory.SelectedValue = GroupCategoryID;
                chkGroupCategory.Checked = true;
            }
            if (SectionID != -1)
            {
                cbSections.SelectedValue = SectionID;
                chkSection.Checked = true;
            }
            if (Location != "")
            {
                chkLocation.Checked = true;
                cbLocation.Text = Location;
            }
            // The valuation method is applied with no check, so the default "Average" is selected
            // unless a caller changed it.
            cbStockValueMethod.SelectedValue = ValuationMethod;
            // Reading the saved format may tick chkStdFormat. Its handler then writes the same
            // value straight back to the file.
            ShowStockReportStandardFormat();
            // The multi-select and image options appear only when IS_APP_GLOBAL is true. The
            // designer already hides chkMultiSelect, and this line hides chkReportwithImage as
            // well in other cases.
            chkMultiSelect.Visible = chkReportwithImage.Visible = ZenbeVia.General.IS_APP_GLOBAL;
        }
        /// <summary>
        /// Overwrites StockReport_Format.txt, relative to the current working directory, with
        /// "True" or "False". Any I/O failure is ignored, so the choice is simply not remembered.
        /// </summary>
        private void chkStdFormat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter rd = new StreamWriter("StockReport_Format.txt");
                rd.WriteLine(chkStdFormat.Checked.ToString());
                rd.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the first line of the format file. Convert.ToBoolean accepts "True" or "False" in
        /// any case and turns a null line from an empty file into false. A missing file or other
        /// text throws, the exception is swallowed, and the checkbox keeps its value.
        /// </summary>
        private void ShowStockReportStandardFormat()
        {
            try
            {
                string val = "";
                StreamReader sr = new StreamReader("StockReport_Format.txt");
                val = sr.ReadLine();
                sr.Close();
                chkStdFormat.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The two branches fill nearly identical filter properties. With Standard Format off it
        /// opens the frmStockReports that the plain name resolves to. With it on it opens the
        /// DevExpressReports frmStockReports, which is also rendered, attached to the main MDI
        /// window and maximised.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            if (chkStdFormat.Checked == false)
            {
                var frmReport = new frmStockReports(StockWithImages);
                frmReport.IsBatchwiseStockreport = chkBatchWise.Checked;
                // Resets every ID filter to -1 first, so any filter whose checkbox is unticked
                // reaches the report as -1.
                frmReport.ProductGroupID = frmReport.ProductID = frmReport.BrandID = frmReport.ProductCategoryID = frmReport.WarehouseID = frmReport.SupplierID = frmReport.GroupCategoryID = frmReport.SectionID = -1;
                frmReport.ReportType = ReportType;
                if (chkProductGroup.Checked)
                {
                    // Convert.ToInt64 turns a null SelectedValue into 0. A ticked filter with
                    // nothing selected therefore sends 0, not -1.
                    frmReport.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    frmReport.ProductGroup = cbProductGroup.Text;
                }
                if (chkProduct.Checked)
                {
                    frmReport.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    frmReport.Product = cbProduct.Text;
                }
                if (chkBrand.Checked)
                {
                    frmReport.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    frmReport.Brand = cbBrand.Text;
                }
                // Location is always assigned, as an empty string when unticked. ProductCode and
                // Barcode below are assigned only when ticked.
                if (chkLocation.Checked)
                {
                    frmReport.Location = cbLocation.Text;
                }
                else
                {
                    frmReport.Location = "";
                }
                if (chkProductCategory.Checked)
                {
                    frmReport.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                    frmReport.Category = cbProductCategory.Text;
                }
                if (chkWarehose.Checked)
                {
                    frmReport.WarehouseID = Convert.ToInt64(cbWareHouse.SelectedValue);
                    frmReport.Warehouse = cbWareHouse.Text;
                }
                if (chkProductCode.Checked)
                {
                    frmReport.ProductCode = cbProductCode.Text;
                }
                if (chkBarcode.Checked)
                {
                    frmReport.Barcode = txtBarcode.Text;
                }
                if (ckbSupplier.Checked)
                {
                    frmReport.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                    frmReport.Supplier = cbSupplier.Text;
                }
                if (chkGroupCategory.Checked)
                {
                    frmReport.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                    frmReport.GroupCategory = cbGroupCategory.Text;
                }
                if (chkSection.Checked)
                {
                    frmReport.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                    frmReport.Section = cbSections.Text;
                }
                // A valuation method must be selected, because SelectedValue is dereferenced with
                // ToString.
                frmReport.ValuationMethod = cbStockValueMethod.SelectedValue.ToString();
                frmReport.ValuationMethodName = cbStockValueMethod.Text;
                frmReport.IsProductwithimage = chkReportwithImage.Checked;
                // Multi-select replaces the radio choice. Each checked item's text has "[Code:"
                // removed and is trimmed, so "[Code:42]Shop" becomes "42]Shop".
                if (chkMultiSelect.Checked)
                {
                    try
                    {
                        list.Clear();
                        foreach (var lt in chklist.CheckedItems)
                        {
                            string cde = lt.ToString().Replace("[Code:", "").Trim();
                            list.Add(cde);
                        }
                        // With no items checked, IsmultiSelect is false, listedItems is null and
                        // StockLevel is "IgnoreZero". With one or more checked, StockLevel is
                        // empty.
                        frmReport.IsmultiSelect = list.Count > 0;
                        frmReport.listedItems = frmReport.IsmultiSelect ? list : null;
                        frmReport.StockLevel = frmReport.IsmultiSelect ? string.Empty : "IgnoreZero";
                    }
                    catch (Exception ex)
                    {
                                            General.ShowMessageBox(ex.Message);
                    }
                }
                else
                {
                    // The first checked radio button wins. rbAllStock is checked by the designer,
                    // and if none is checked StockLevel keeps the report form's own value.
                    if (rbAllStock.Checked == true)
                    {
                        frmReport.StockLevel = "All";
                    }
                    else if (rbNegativeStock.Checked == true)
                    {
                        frmReport.StockLevel = "Negative";
                    }
                    else if (rbPositiveStock.Checked == true)
                    {
                        frmReport.StockLevel = "Positive";
                    }
                    else if (rbZeroStock.Checked == true)
                    {
                        frmReport.StockLevel = "Zero";
                    }
                    else if (rbAboveMaxStock.Checked == true)
                    {
                        frmReport.StockLevel = "AboveMax";
                    }
                    else if (rbBelowMinStock.Checked == true)
                    {
                        frmReport.StockLevel = "BelowMin";
                    }
                    else if (rbBelowReorderlevel.Checked == true)
                    {
                        frmReport.StockLevel = "BelowReorderlevel";
                    }
                }
                // .Date drops the time part, so the report receives midnight of the chosen day.
                frmReport.AsonDate = dtpAsOnDate.Value.Date;
                frmReport.Show();
                // The dialog closes only after the report window is shown. The report form does
                // not depend on this dialog's controls after that point.
                Close();
            }
            else
            {
                var frmReport = new JalroNia.Inventory.Reports.DevExpressReports.frmStockReports(StockWithImages);
                frmReport.IsBatchwiseStockreport = chkBatchWise.Checked;
                frmReport.ProductGroupID = frmReport.ProductID = frmReport.BrandID = frmReport.ProductCategoryID = frmReport.WarehouseID = frmReport.SupplierID = frmReport.GroupCategoryID = frmReport.SectionID = -1;
                frmReport.ReportType = ReportType;
                if (chkProductGroup.Checked)
                {
                    frmReport.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    frmReport.ProductGroup = cbProductGroup.Text;
                }
                if (chkProduct.Checked)
                {
                    frmReport.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    frmReport.Product = cbProduct.Text;
                }
                if (chkBrand.Checked)
                {
                    frmReport.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    frmReport.Brand = cbBrand.Text;
                }
                if (chkLocation.Checked)
                {
                    frmReport.Location = cbLocation.Text;
                }
                else
                {
                    frmReport.Location = "";
                }
                if (chkProductCategory.Checked)
                {
                    frmReport.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                    frmReport.Category = cbProductCategory.Text;
                }
                if (chkWarehose.Checked)
                {
                    frmReport.WarehouseID = Convert.ToInt64(cbWareHouse.SelectedValue);
                    frmReport.Warehouse = cbWareHouse.Text;
                }
                if (chkProductCode.Checked)
                {
                    frmReport.ProductCode = cbProductCode.Text;
                }
                if (chkBarcode.Checked)
                {
                    frmReport.Barcode = txtBarcode.Text;
                }
                if (ckbSupplier.Checked)
                {
                    frmReport.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                    frmReport.Supplier = cbSupplier.Text;
                }
                if (chkGroupCategory.Checked)
                {
                    frmReport.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                    frmReport.GroupCategory = cbGroupCategory.Text;
                }
                if (chkSection.Checked)
                {
                    frmReport.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                    frmReport.Section = cbSections.Text;
                }
                frmReport.ValuationMethod = cbStockValueMethod.SelectedValue.ToString();
                frmReport.ValuationMethodName = cbStockValueMethod.Text;
                if (chkMultiSelect.Checked)
                {
                    try
                    {
                        list.Clear();
                        foreach (var lt in chklist.CheckedItems)
                        {
                            // In this branch only ":" characters are removed before trimming, so
                            // "[Code:42]Shop" becomes "[Code42]Shop".
                            string cde = lt.ToString().Replace(":", "").Trim();
                            list.Add(cde);
                        }
                        frmReport.IsmultiSelect = list.Count > 0;
                        frmReport.listedItems = frmReport.IsmultiSelect ? list : null;
                        frmReport.StockLevel = frmReport.IsmultiSelect ? string.Empty : "IgnoreZero";
                    }
                    catch (Exception ex)
                    {
                                            General.ShowMessageBox(ex.Message);
                    }
                }
                else
                {
                    if (rbAllStock.Checked == true)
                    {
                        frmReport.StockLevel = "All";
                    }
                    else if (rbNegativeStock.Checked == true)
                    {
                        frmReport.StockLevel = "Negative";
                    }
                    else if (rbPositiveStock.Checked == true)
                    {
                        frmReport.StockLevel = "Positive";
                    }
                    else if (rbZeroStock.Checked == true)
                    {
                        frmReport.StockLevel = "Zero";
                    }
                    else if (rbAboveMaxStock.Checked == true)
                    {
                        frmReport.StockLevel = "AboveMax";
                    }
                    else if (rbBelowMinStock.Checked == true)
                    {
                        frmReport.StockLevel = "BelowMin";
                    }
                    else if (rbBelowReorderlevel.Checked == true)
                    {
                        frmReport.StockLevel = "BelowReorderlevel";
                    }
                }

                // This report form takes the image flag through IsproductWithImage, and it also
                // received StockWithImages in its constructor.
                frmReport.IsproductWithImage = chkReportwithImage.Checked;

                frmReport.AsonDate = dtpAsOnDate.Value.Date;
                // ShowReport runs before the form is made an MDI child and shown, so the report is
                // built before the window appears.
                frmReport.ShowReport();
                frmReport.MdiParent = General.objFrmMain;
                frmReport.Show();
                frmReport.WindowState = FormWindowState.Maximized;
                Close();
            }

        }

        /// <summary>
        /// Dispose releases the designer components through the override below before Close is
        /// called.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

    #region "WindowForm Defined Code"

        /// <summary>
        /// Standard designer disposal: the components container is disposed only on an explicit
        /// Dispose, and base.Dispose always runs.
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
        /// Builds the controls with every filter combo disabled until its checkbox is ticked,
        /// rbAllStock checked, and the multi-select checkbox and panel hidden. Each checkbox is
        /// wired to its CheckedChanged handler above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockReportDialogue));
            this.chkStdFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLocation = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbLocation = new ZenleTo.LocationCombo();
            this.cbSections = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkBatchWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.rbBelowReorderlevel = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBelowMinStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbAboveMaxStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbZeroStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbNegativeStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbPositiveStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbAllStock = new ZenbeVia.Windows.Forms.RadioButton();
            this.dtpAsOnDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
            this.cbWareHouse = new ZenleTo.WarehouseCombo();
            this.chkWarehose = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbProduct = new ZenleTo.SuggestProductCombo();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbProductCode = new ZenleTo.ProductCodeCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkMultiSelect = new ZenbeVia.Windows.Forms.CheckBox();
            this.PnlMultiSelect = new ZenbeVia.Windows.Forms.Panel();
            this.chklist = new System.Windows.Forms.CheckedListBox();
            this.chkReportwithImage = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.lineSeprator2.SuspendLayout();
            this.PnlMultiSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkStdFormat
            // 
            this.chkStdFormat.AutoFoucsToNextControl = true;
            this.chkStdFormat.AutoSize = true;
            this.chkStdFormat.ControlCode = null;
            this.chkStdFormat.ControlValue = null;
            this.chkStdFormat.IsValueChanged = false;
            this.chkStdFormat.Location = new System.Drawing.Point(12, 451);
            this.chkStdFormat.Name = "chkStdFormat";
            this.chkStdFormat.Size = new System.Drawing.Size(104, 17);
            this.chkStdFormat.TabIndex = 64;
            this.chkStdFormat.Text = "Standard Format";
            this.chkStdFormat.UseVisualStyleBackColor = true;
            this.chkStdFormat.CheckedChanged += new System.EventHandler(this.chkStdFormat_CheckedChanged);
            // 
            // chkLocation
            // 
            this.chkLocation.AutoFoucsToNextControl = true;
            this.chkLocation.AutoSize = true;
            this.chkLocation.ControlCode = null;
            this.chkLocation.ControlValue = null;
            this.chkLocation.IsValueChanged = false;
            this.chkLocation.Location = new System.Drawing.Point(255, 268);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Size = new System.Drawing.Size(67, 17);
            this.chkLocation.TabIndex = 75;
            this.chkLocation.Text = "Location";
            this.chkLocation.UseVisualStyleBackColor = true;
            this.chkLocation.CheckedChanged += new System.EventHandler(this.chkLocation_CheckedChanged);
            // 
            // cbLocation
            // 
            this.cbLocation.AllowDrop = true;
            this.cbLocation.AllowEmptyString = true;
            this.cbLocation.AllowNonListItem = false;
            this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocation.AutoFocusToPreviousControl = true;
            this.cbLocation.AutoFoucsToNextControl = true;
            this.cbLocation.ControlCode = null;
            this.cbLocation.ControlValue = null;
            this.cbLocation.Enabled = false;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.HasControlKeyPressed = false;
            this.cbLocation.IsValueChanged = false;
            this.cbLocation.Location = new System.Drawing.Point(328, 266);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.RefreshOnFocus = false;
            this.cbLocation.Size = new System.Drawing.Size(91, 21);
            this.cbLocation.TabIndex = 74;
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.Enabled = false;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.IsValueChanged = false;
            this.cbSections.Location = new System.Drawing.Point(131, 266);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(116, 21);
            this.cbSections.TabIndex = 73;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.Enabled = false;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(131, 241);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(289, 21);
            this.cbGroupCategory.TabIndex = 72;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(15, 268);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(62, 17);
            this.chkSection.TabIndex = 71;
            this.chkSection.Text = "Section";
            this.chkSection.UseVisualStyleBackColor = true;
            this.chkSection.CheckedChanged += new System.EventHandler(this.chkSection_CheckedChanged);
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.IsValueChanged = false;
            this.chkGroupCategory.Location = new System.Drawing.Point(15, 241);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(97, 17);
            this.chkGroupCategory.TabIndex = 70;
            this.chkGroupCategory.Text = "Group Category";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            this.chkGroupCategory.CheckedChanged += new System.EventHandler(this.chkGroupCategory_CheckedChanged);
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.Enabled = false;
            this.txtBarcode.EnableSpecialChar = true;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.IsValueChanged = false;
            this.txtBarcode.Location = new System.Drawing.Point(131, 167);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(166, 20);
            this.txtBarcode.TabIndex = 69;
            // 
            // chkBarcode
            // 
            this.chkBarcode.AutoFoucsToNextControl = true;
            this.chkBarcode.AutoSize = true;
            this.chkBarcode.ControlCode = null;
            this.chkBarcode.ControlValue = null;
            this.chkBarcode.IsValueChanged = false;
            this.chkBarcode.Location = new System.Drawing.Point(15, 167);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Size = new System.Drawing.Size(66, 17);
            this.chkBarcode.TabIndex = 67;
            this.chkBarcode.Text = "Barcode";
            this.chkBarcode.UseVisualStyleBackColor = true;
            this.chkBarcode.CheckedChanged += new System.EventHandler(this.chkBarcode_CheckedChanged);
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoFoucsToNextControl = true;
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.ControlCode = null;
            this.chkProductCode.ControlValue = null;
            this.chkProductCode.IsValueChanged = false;
            this.chkProductCode.Location = new System.Drawing.Point(15, 143);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(91, 17);
            this.chkProductCode.TabIndex = 66;
            this.chkProductCode.Text = "Product Code";
            this.chkProductCode.UseVisualStyleBackColor = true;
            this.chkProductCode.CheckedChanged += new System.EventHandler(this.chkProductCode_CheckedChanged);
            // 
            // cbStockValueMethod
            // 
            this.cbStockValueMethod.AllowDrop = true;
            this.cbStockValueMethod.AllowEmptyString = true;
            this.cbStockValueMethod.AllowNonListItem = false;
            this.cbStockValueMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStockValueMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStockValueMethod.AutoFocusToPreviousControl = true;
            this.cbStockValueMethod.AutoFoucsToNextControl = true;
            this.cbStockValueMethod.ControlCode = null;
            this.cbStockValueMethod.ControlValue = null;
            this.cbStockValueMethod.FormattingEnabled = true;
            this.cbStockValueMethod.HasControlKeyPressed = false;
            this.cbStockValueMethod.IsValueChanged = false;
            this.cbStockValueMethod.Location = new System.Drawing.Point(130, 291);
            this.cbStockValueMethod.Name = "cbStockValueMethod";
            this.cbStockValueMethod.RefreshOnFocus = false;
            this.cbStockValueMethod.Size = new System.Drawing.Size(153, 21);
            this.cbStockValueMethod.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(15, 295);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Valuation By";
            // 
            // chkBatchWise
            // 
            this.chkBatchWise.AutoFoucsToNextControl = true;
            this.chkBatchWise.AutoSize = true;
            this.chkBatchWise.ControlCode = null;
            this.chkBatchWise.ControlValue = null;
            this.chkBatchWise.IsValueChanged = false;
            this.chkBatchWise.Location = new System.Drawing.Point(337, 297);
            this.chkBatchWise.Name = "chkBatchWise";
            this.chkBatchWise.Size = new System.Drawing.Size(75, 17);
            this.chkBatchWise.TabIndex = 63;
            this.chkBatchWise.Text = "Batch Wise";
            this.chkBatchWise.UseVisualStyleBackColor = true;
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.Enabled = false;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(131, 216);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(288, 21);
            this.cbSupplier.TabIndex = 62;
            // 
            // ckbSupplier
            // 
            this.ckbSupplier.AutoFoucsToNextControl = true;
            this.ckbSupplier.AutoSize = true;
            this.ckbSupplier.ControlCode = null;
            this.ckbSupplier.ControlValue = null;
            this.ckbSupplier.IsValueChanged = false;
            this.ckbSupplier.Location = new System.Drawing.Point(15, 218);
            this.ckbSupplier.Name = "ckbSupplier";
            this.ckbSupplier.Size = new System.Drawing.Size(64, 17);
            this.ckbSupplier.TabIndex = 61;
            this.ckbSupplier.Text = "Supplier";
            this.ckbSupplier.UseVisualStyleBackColor = true;
            this.ckbSupplier.CheckedChanged += new System.EventHandler(this.ckbSupplier_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.rbBelowReorderlevel);
            this.panel1.Controls.Add(this.rbBelowMinStock);
            this.panel1.Controls.Add(this.rbAboveMaxStock);
            this.panel1.Controls.Add(this.rbZeroStock);
            this.panel1.Controls.Add(this.rbNegativeStock);
            this.panel1.Controls.Add(this.rbPositiveStock);
            this.panel1.Controls.Add(this.rbAllStock);
            this.panel1.Location = new System.Drawing.Point(8, 357);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(417, 73);
            this.panel1.TabIndex = 60;
            // 
            // rbBelowReorderlevel
            // 
            this.rbBelowReorderlevel.AutoFoucsToNextControl = true;
            this.rbBelowReorderlevel.AutoSize = true;
            this.rbBelowReorderlevel.ControlCode = null;
            this.rbBelowReorderlevel.ControlValue = null;
            this.rbBelowReorderlevel.Location = new System.Drawing.Point(280, 30);
            this.rbBelowReorderlevel.Name = "rbBelowReorderlevel";
            this.rbBelowReorderlevel.Size = new System.Drawing.Size(124, 17);
            this.rbBelowReorderlevel.TabIndex = 6;
            this.rbBelowReorderlevel.Text = "Below ReorderLevel";
            this.rbBelowReorderlevel.UseVisualStyleBackColor = true;
            // 
            // rbBelowMinStock
            // 
            this.rbBelowMinStock.AutoFoucsToNextControl = true;
            this.rbBelowMinStock.AutoSize = true;
            this.rbBelowMinStock.ControlCode = null;
            this.rbBelowMinStock.ControlValue = null;
            this.rbBelowMinStock.Location = new System.Drawing.Point(280, 7);
            this.rbBelowMinStock.Name = "rbBelowMinStock";
            this.rbBelowMinStock.Size = new System.Drawing.Size(105, 17);
            this.rbBelowMinStock.TabIndex = 5;
            this.rbBelowMinStock.Text = "Below Minimum";
            this.rbBelowMinStock.UseVisualStyleBackColor = true;
            // 
            // rbAboveMaxStock
            // 
            this.rbAboveMaxStock.AutoFoucsToNextControl = true;
            this.rbAboveMaxStock.AutoSize = true;
            this.rbAboveMaxStock.ControlCode = null;
            this.rbAboveMaxStock.ControlValue = null;
            this.rbAboveMaxStock.Location = new System.Drawing.Point(128, 30);
            this.rbAboveMaxStock.Name = "rbAboveMaxStock";
            this.rbAboveMaxStock.Size = new System.Drawing.Size(110, 17);
            this.rbAboveMaxStock.TabIndex = 4;
            this.rbAboveMaxStock.Text = "Above Maximum";
            this.rbAboveMaxStock.UseVisualStyleBackColor = true;
            // 
            // rbZeroStock
            // 
            this.rbZeroStock.AutoFoucsToNextControl = true;
            this.rbZeroStock.AutoSize = true;
            this.rbZeroStock.ControlCode = null;
            this.rbZeroStock.ControlValue = null;
            this.rbZeroStock.Location = new System.Drawing.Point(128, 7);
            this.rbZeroStock.Name = "rbZeroStock";
            this.rbZeroStock.Size = new System.Drawing.Size(78, 17);
            this.rbZeroStock.TabIndex = 3;
            this.rbZeroStock.Text = "Zero Stock";
            this.rbZeroStock.UseVisualStyleBackColor = true;
            // 
            // rbNegativeStock
            // 
            this.rbNegativeStock.AutoFoucsToNextControl = true;
            this.rbNegativeStock.AutoSize = true;
            this.rbNegativeStock.ControlCode = null;
            this.rbNegativeStock.ControlValue = null;
            this.rbNegativeStock.Location = new System.Drawing.Point(10, 53);
            this.rbNegativeStock.Name = "rbNegativeStock";
            this.rbNegativeStock.Size = new System.Drawing.Size(99, 17);
            this.rbNegativeStock.TabIndex = 2;
            this.rbNegativeStock.Text = "Negative Stock";
            this.rbNegativeStock.UseVisualStyleBackColor = true;
            // 
            // rbPositiveStock
            // 
            this.rbPositiveStock.AutoFoucsToNextControl = true;
            this.rbPositiveStock.AutoSize = true;
            this.rbPositiveStock.ControlCode = null;
            this.rbPositiveStock.ControlValue = null;
            this.rbPositiveStock.Location = new System.Drawing.Point(10, 30);
            this.rbPositiveStock.Name = "rbPositiveStock";
            this.rbPositiveStock.Size = new System.Drawing.Size(93, 17);
            this.rbPositiveStock.TabIndex = 1;
            this.rbPositiveStock.Text = "Positive Stock";
            this.rbPositiveStock.UseVisualStyleBackColor = true;
            // 
            // rbAllStock
            // 
            this.rbAllStock.AutoFoucsToNextControl = true;
            this.rbAllStock.AutoSize = true;
            this.rbAllStock.Checked = true;
            this.rbAllStock.ControlCode = null;
            this.rbAllStock.ControlValue = null;
            this.rbAllStock.Location = new System.Drawing.Point(10, 7);
            this.rbAllStock.Name = "rbAllStock";
            this.rbAllStock.Size = new System.Drawing.Size(67, 17);
            this.rbAllStock.TabIndex = 0;
            this.rbAllStock.TabStop = true;
            this.rbAllStock.Text = "All Stock";
            this.rbAllStock.UseVisualStyleBackColor = true;
            // 
            // dtpAsOnDate
            // 
            this.dtpAsOnDate.AutoFoucsToNextControl = true;
            this.dtpAsOnDate.ControlCode = null;
            this.dtpAsOnDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpAsOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOnDate.Location = new System.Drawing.Point(130, 318);
            this.dtpAsOnDate.Name = "dtpAsOnDate";
            this.dtpAsOnDate.Size = new System.Drawing.Size(134, 20);
            this.dtpAsOnDate.TabIndex = 59;
            // 
            // lblAsOnDate
            // 
            this.lblAsOnDate.AutoSize = true;
            this.lblAsOnDate.ControlCode = null;
            this.lblAsOnDate.Location = new System.Drawing.Point(15, 322);
            this.lblAsOnDate.Name = "lblAsOnDate";
            this.lblAsOnDate.Size = new System.Drawing.Size(64, 13);
            this.lblAsOnDate.TabIndex = 58;
            this.lblAsOnDate.Text = "As On Date";
            // 
            // cbWareHouse
            // 
            this.cbWareHouse.AllowDrop = true;
            this.cbWareHouse.AllowEmptyString = true;
            this.cbWareHouse.AllowNonListItem = false;
            this.cbWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWareHouse.AutoFocusToPreviousControl = true;
            this.cbWareHouse.AutoFoucsToNextControl = true;
            this.cbWareHouse.ControlCode = null;
            this.cbWareHouse.ControlValue = null;
            this.cbWareHouse.Enabled = false;
            this.cbWareHouse.FormattingEnabled = true;
            this.cbWareHouse.HasControlKeyPressed = false;
            this.cbWareHouse.IsValueChanged = false;
            this.cbWareHouse.Location = new System.Drawing.Point(131, 191);
            this.cbWareHouse.Name = "cbWareHouse";
            this.cbWareHouse.RefreshOnFocus = false;
            this.cbWareHouse.Size = new System.Drawing.Size(289, 21);
            this.cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWareHouse.TabIndex = 57;
            // 
            // chkWarehose
            // 
            this.chkWarehose.AutoFoucsToNextControl = true;
            this.chkWarehose.AutoSize = true;
            this.chkWarehose.ControlCode = null;
            this.chkWarehose.ControlValue = null;
            this.chkWarehose.IsValueChanged = false;
            this.chkWarehose.Location = new System.Drawing.Point(15, 193);
            this.chkWarehose.Name = "chkWarehose";
            this.chkWarehose.Size = new System.Drawing.Size(81, 17);
            this.chkWarehose.TabIndex = 56;
            this.chkWarehose.Text = "Warehouse";
            this.chkWarehose.UseVisualStyleBackColor = true;
            this.chkWarehose.CheckedChanged += new System.EventHandler(this.chkWarehose_CheckedChanged);
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.DisplayMember = "CategoryName";
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(131, 94);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(288, 21);
            this.cbBrand.TabIndex = 5;
            this.cbBrand.ValueMember = "BrandID";
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.DisplayMember = "BrandName";
            this.cbProductCategory.Enabled = false;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.IsValueChanged = false;
            this.cbProductCategory.Location = new System.Drawing.Point(131, 118);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(288, 21);
            this.cbProductCategory.TabIndex = 7;
            this.cbProductCategory.ValueMember = "CategoryID";
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.DisplayMember = "BrandName";
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(131, 45);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(288, 21);
            this.cbProductGroup.TabIndex = 1;
            this.cbProductGroup.ValueMember = "BrandID";
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "ProductCode";
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(131, 69);
            this.cbProduct.MaxDropDownItems = 15;
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(288, 21);
            this.cbProduct.TabIndex = 3;
            this.cbProduct.ValueMember = "ProductID";
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(15, 94);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 4;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.IsValueChanged = false;
            this.chkProductCategory.Location = new System.Drawing.Point(15, 119);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(108, 17);
            this.chkProductCategory.TabIndex = 6;
            this.chkProductCategory.Text = "Product Category";
            this.chkProductCategory.UseVisualStyleBackColor = true;
            this.chkProductCategory.CheckedChanged += new System.EventHandler(this.chkProductCategory_CheckedChanged);
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(15, 70);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(63, 17);
            this.chkProduct.TabIndex = 2;
            this.chkProduct.Text = "Product";
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(15, 47);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(95, 17);
            this.chkProductGroup.TabIndex = 0;
            this.chkProductGroup.Text = "Product group";
            this.chkProductGroup.UseVisualStyleBackColor = true;
            this.chkProductGroup.CheckedChanged += new System.EventHandler(this.chkProductGroup_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Controls.Add(this.lineSeprator4);
            this.lineSeprator2.Controls.Add(this.lineSeprator3);
            this.lineSeprator2.Location = new System.Drawing.Point(-73, 339);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(502, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(0, 99);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Size = new System.Drawing.Size(502, 11);
            this.lineSeprator4.TabIndex = 57;
            this.lineSeprator4.TabStop = false;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(1, 97);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(502, 11);
            this.lineSeprator3.TabIndex = 56;
            this.lineSeprator3.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(15, 27);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(492, 11);
            this.lineSeprator1.TabIndex = 55;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(216, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Tag = "Dialog";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(132, 456);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 8;
            this.btnShow.Tag = "Dialog";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Location = new System.Drawing.Point(-29, 434);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Size = new System.Drawing.Size(499, 11);
            this.lineSeprator5.TabIndex = 76;
            this.lineSeprator5.TabStop = false;
            // 
            // cbProductCode
            // 
            this.cbProductCode.AllowDrop = true;
            this.cbProductCode.AllowEmptyString = false;
            this.cbProductCode.AllowNonListItem = false;
            this.cbProductCode.AutoFocusToPreviousControl = true;
            this.cbProductCode.AutoFoucsToNextControl = true;
            this.cbProductCode.ControlCode = null;
            this.cbProductCode.ControlValue = null;
            this.cbProductCode.Enabled = false;
            this.cbProductCode.FormattingEnabled = true;
            this.cbProductCode.HasControlKeyPressed = false;
            this.cbProductCode.IsValueChanged = false;
            this.cbProductCode.Location = new System.Drawing.Point(131, 143);
            this.cbProductCode.Name = "cbProductCode";
            this.cbProductCode.Size = new System.Drawing.Size(166, 21);
            this.cbProductCode.TabIndex = 77;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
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
            this.labelControl1.Size = new System.Drawing.Size(428, 43);
            this.labelControl1.TabIndex = 78;
            this.labelControl1.Text = "Stock Report";
            // 
            // chkMultiSelect
            // 
            this.chkMultiSelect.AutoFoucsToNextControl = true;
            this.chkMultiSelect.AutoSize = true;
            this.chkMultiSelect.ControlCode = null;
            this.chkMultiSelect.ControlValue = null;
            this.chkMultiSelect.IsValueChanged = false;
            this.chkMultiSelect.Location = new System.Drawing.Point(337, 316);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new System.Drawing.Size(81, 17);
            this.chkMultiSelect.TabIndex = 79;
            this.chkMultiSelect.Text = "Multiselect";
            this.chkMultiSelect.UseVisualStyleBackColor = true;
            this.chkMultiSelect.Visible = false;
            this.chkMultiSelect.CheckedChanged += new System.EventHandler(this.chkMultiSelect_CheckedChanged);
            // 
            // PnlMultiSelect
            // 
            this.PnlMultiSelect.ControlCode = null;
            this.PnlMultiSelect.Controls.Add(this.chklist);
            this.PnlMultiSelect.Location = new System.Drawing.Point(7, 358);
            this.PnlMultiSelect.Name = "PnlMultiSelect";
            this.PnlMultiSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PnlMultiSelect.Size = new System.Drawing.Size(417, 73);
            this.PnlMultiSelect.TabIndex = 61;
            this.PnlMultiSelect.Visible = false;
            // 
            // chklist
            // 
            this.chklist.FormattingEnabled = true;
            this.chklist.Items.AddRange(new object[] {
            "[Code:10393]Northwind Pharmacy",
            "[Code:10202]Riverside Health Store",
            "[Code:10110]Hilltop Chemists"});
            this.chklist.Location = new System.Drawing.Point(5, 4);
            this.chklist.Name = "chklist";
            this.chklist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chklist.Size = new System.Drawing.Size(406, 64);
            this.chklist.TabIndex = 0;
            this.chklist.ThreeDCheckBoxes = true;
            // 
            // chkReportwithImage
            // 
            this.chkReportwithImage.AutoFoucsToNextControl = true;
            this.chkReportwithImage.AutoSize = true;
            this.chkReportwithImage.ControlCode = null;
            this.chkReportwithImage.ControlValue = null;
            this.chkReportwithImage.IsValueChanged = false;
            this.chkReportwithImage.Location = new System.Drawing.Point(12, 473);
            this.chkReportwithImage.Name = "chkReportwithImage";
            this.chkReportwithImage.Size = new System.Drawing.Size(115, 17);
            this.chkReportwithImage.TabIndex = 80;
            this.chkReportwithImage.Text = "Report with Image";
            this.chkReportwithImage.UseVisualStyleBackColor = true;
            this.chkReportwithImage.CheckedChanged += new System.EventHandler(this.chkReportwithImage_CheckedChanged);
            // 
            // frmStockReportDialogue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 500);
            this.Controls.Add(this.chkReportwithImage);
            this.Controls.Add(this.chkMultiSelect);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbProductCode);
            this.Controls.Add(this.lineSeprator5);
            this.Controls.Add(this.chkStdFormat);
            this.Controls.Add(this.chkLocation);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.chkBarcode);
            this.Controls.Add(this.chkProductCode);
            this.Controls.Add(this.cbStockValueMethod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkBatchWise);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.ckbSupplier);
            this.Controls.Add(this.dtpAsOnDate);
            this.Controls.Add(this.lblAsOnDate);
            this.Controls.Add(this.cbWareHouse);
            this.Controls.Add(this.chkWarehose);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductCategory);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.PnlMultiSelect);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "1000058";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmStockReportDialogue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Report";
            this.Load += new System.EventHandler(this.frmStockReportDialogue_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.lineSeprator2.ResumeLayout(false);
            this.PnlMultiSelect.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
