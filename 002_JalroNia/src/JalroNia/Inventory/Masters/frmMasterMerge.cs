/*
 * Provides a window for merging two master records of the same kind: two products, two categories,
 * two sub categories, or two batches of one product. The top-row buttons share one click handler.
 * It shows the matching pair of pickers and stores a short mode code in the Merge button's Tag.
 * BtnMerge_Click reads that Tag to choose a branch. Each branch checks that the two IDs differ,
 * asks for confirmation, shows a progress form, and passes the first and second IDs to a
 * business-object merge call, where a status of 0 means success. In batch mode, picking a product
 * loads its batches into both batch combos, and changing a batch shows its price and stock.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmMasterMerge : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Business object used for the product merge, the batch merge, listing a product's batches
        /// and fetching one batch's price and stock.
        /// </summary>
        IxdeNex.Masters.Products product = new IxdeNex.Masters.Products();
        IxdeNex.Masters.Section Department = new IxdeNex.Masters.Section();
        /// <summary>
        /// Business object whose ProductCategoryMerge serves the category branch of BtnMerge_Click.
        /// </summary>
        IxdeNex.Masters.ProductCategory Category = new IxdeNex.Masters.ProductCategory();
        /// <summary>
        /// Business object whose ProducGroupMerge serves the sub category branch of BtnMerge_Click.
        /// </summary>
        IxdeNex.Masters.ProductGroup SubCategory = new IxdeNex.Masters.ProductGroup();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZenbeVia.Windows.Forms.Button btnProducts;
        private ZenbeVia.Windows.Forms.Button btnDepartment;
        private ZenbeVia.Windows.Forms.Button btnCategory;
        private ZenbeVia.Windows.Forms.Button btnSubCategory;
        private ZenbeVia.Windows.Forms.Button btnMerge;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label lblName1;
        private ZenbeVia.Windows.Forms.Label lblName2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenleTo.ProductCategoryCombo combCategory2;
        private ZenleTo.ProductCategoryCombo combCategory1;
        private ZenleTo.ProductGroupCombo combSubCategory2;
        private ZenleTo.ProductGroupCombo combSubCategory1;
        private ZenleTo.SectionCombo combDepartment2;
        private ZenleTo.SectionCombo combDepartment1;
        private ZenbeVia.Windows.Forms.Label lblHead;
        private ZenbeVia.Windows.Forms.GroupBox groupProductBatch;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblstock;
        private ZenbeVia.Windows.Forms.Label lblstockto;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label lblsp;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblmrpto;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lbl_sp;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblmrp;
        private ZenbeVia.Windows.Forms.ComboBox cbAutoBarcode2;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.ComboBox cbAutoBarcode1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Public pickers: combProduct1 and combProduct2 hold the two products to merge, and
        /// productCombo1 holds the product whose batches are merged.
        /// </summary>
        public ZenleTo.DevProductCombo combProduct1;
        public ZenleTo.DevProductCombo combProduct2;
        public ZenleTo.DevProductCombo productCombo1;
        public ZenbeVia.Windows.Forms.Button btnproductbatch;

        public frmMasterMerge()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles clicks from every top-row button, branching on the sender's Name rather than on
        /// the instance. Each branch decides which picker pair is visible and sets btnMerge.Tag to
        /// "P", "Pc", "Psc" or "Pb". That Tag is the only state BtnMerge_Click uses to decide what
        /// to merge. The cast assumes the sender derives from the standard WinForms Button.
        /// </summary>
        private void BtnProducts_Click(object sender, EventArgs e)
        {

            // Makes the shared group visible first so the product, category and sub category
            // branches only need to swap which picker pair shows. The batch branch reverses this.
            groupBox1.Visible = true; groupProductBatch.Visible = false;
            System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
            // The heading copies the clicked button's caption. The batch branch then overwrites it
            // with its own text.
            lblHead.Text = btn.Text;
            if (btn.Name == "btnProducts")
            {
                combProduct1.Visible = true; combProduct2.Visible = true;
                combDepartment1.Visible = false; combDepartment2.Visible = false;
                combCategory1.Visible = false; combCategory2.Visible = false;
                combSubCategory1.Visible = false; combSubCategory2.Visible = false;
                lblName1.Text = "Product"; lblName2.Text = "Product";
                // Only this Tag value makes BtnMerge_Click run the product merge. Every branch
                // must set it, or Merge would act on the previous mode.
                btnMerge.Tag = "P";
                combProduct1.Focus();
            }
            else if (btn.Name == "btnCategory")
            {
                combProduct1.Visible = false; combProduct2.Visible = false;
                combDepartment1.Visible = false; combDepartment2.Visible = false;
                combCategory1.Visible = true; combCategory2.Visible = true;
                combSubCategory1.Visible = false; combSubCategory2.Visible = false;
                lblName1.Text = "Category"; lblName2.Text = "Category";
                btnMerge.Tag = "Pc";
                combCategory1.Focus();
            }
            else if (btn.Name == "btnSubCategory")
            {
                combProduct1.Visible = false; combProduct2.Visible = false;
                combDepartment1.Visible = false; combDepartment2.Visible = false;
                combCategory1.Visible = false; combCategory2.Visible = false;
                combSubCategory1.Visible = true; combSubCategory2.Visible = true;
                lblName1.Text = "Sub Category"; lblName2.Text = "Sub Category";
                btnMerge.Tag = "Psc";
                combSubCategory1.Focus();
            }
            else if (btn.Name == "btnproductbatch")
            {
                lblHead.Text = "Product Batch Merging";
                btnMerge.Tag = "Pb";
                groupBox1.Visible = false; groupProductBatch.Visible = true;
                productCombo1.Focus();
            }
        }
        /// <summary>
        /// Runs the Products branch through the shared handler so the form opens in product mode
        /// with Tag "P". It then clears the batch product picker. Clearing it raises
        /// EditValueChanged, but cbProductFOC_EditValueChanged ignores a null value, so no batches
        /// load at startup.
        /// </summary>
        private void FrmMasterMerging_Load(object sender, EventArgs e)
        {
            BtnProducts_Click(btnProducts, EventArgs.Empty);
            productCombo1.EditValue = null;
        }
        /// <summary>
        /// Dispatches on the Tag set by the top-row buttons. itStatus stays -1 unless a merge call
        /// runs, and only a returned 0 takes the success path. Any exception inside a branch,
        /// including one from a missing selection, ends in the same "Transaction Failed" message.
        /// </summary>
        private void BtnMerge_Click(object sender, EventArgs e)
        {
            int itStatus = -1;
            if (btnMerge.Tag == "P")
            {
                // Created before the try so the catch can close it without a null check. The other
                // branches create their progress form only after confirmation, so their catch
                // blocks test for null.
                ZenbeVia.Windows.Forms.frmProgress frmProgress = new ZenbeVia.Windows.Forms.frmProgress();
                try
                {
                    // Compares the two selections as strings. If either EditValue is null,
                    // ToString throws, and the catch reports a failed transaction.
                    if (combProduct1.EditValue.ToString() != combProduct2.EditValue.ToString())
                    {
                        if (MessageBox.Show("Do You Want To Merge The Data", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            frmProgress.Show();
                            frmProgress.BringToFront();
                            // Both edit values are converted to Int64. The first picker's ID is
                            // passed first and the second picker's ID second, matching the
                            // left-to-right "To" layout.
                            itStatus = product.ProductMerge(Convert.ToInt64(combProduct1.EditValue), Convert.ToInt64(combProduct2.EditValue));
                            if (itStatus == 0)
                            {
                                // Clears both data sources before the refresh calls so both
                                // product lists are reloaded after a successful merge.
                                combProduct1.Properties.DataSource = null;
                                combProduct2.Properties.DataSource = null;
                                combProduct1.RefreshProducts();
                                combProduct2.RefreshProducts();
                                ZenbeVia.General.ShowMessageBox("Succesfully Merged", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                combProduct1.SelectedText = "";
                                combProduct2.SelectedText = "";
                                frmProgress.Close();
                            }
                            else
                            {
                                ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                frmProgress.Close();
                                combProduct1.Focus();
                                return;
                            }

                        }
                        else { combProduct1.Focus(); return; }
                    }
                    else
                    {
                        MessageBox.Show("Both Products are Same!!", "", MessageBoxButtons.OK);
                        combProduct1.Focus();
                    }

                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    frmProgress.Close();
                    btnProducts.Focus();
                }

            }
            else if (btnMerge.Tag == "Pc")
            {
                ZenbeVia.Windows.Forms.frmProgress frmProgress = null;
                try
                {
                    // SelectedValue is null when nothing is chosen, and the ToString call then
                    // throws into the catch below.
                    if (combCategory1.SelectedValue.ToString() != combCategory2.SelectedValue.ToString())
                    {
                        if (MessageBox.Show("Do you Want to Merge?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            frmProgress = new ZenbeVia.Windows.Forms.frmProgress();
                            frmProgress.Show();
                            frmProgress.BringToFront();
                            // Same pattern as the product branch. The first category's ID goes
                            // first, and a status of 0 triggers the list refresh.
                            itStatus = Category.ProductCategoryMerge(Convert.ToInt64(combCategory1.SelectedValue), Convert.ToInt64(combCategory2.SelectedValue));
                            if (itStatus == 0)
                            {
                                
                                // Reloads both category lists after a successful merge, and before
                                // the progress form closes.
                                combCategory1.RefresProductCategorys();
                                combCategory2.RefresProductCategorys();

                                frmProgress.Close();
                                ZenbeVia.General.ShowMessageBox("Succesfully Merged", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                frmProgress.Close();
                                ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                combCategory1.Focus();
                                return;
                            }
                        }
                        else
                        {
                            combCategory1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Both Categories are Same!!", "", MessageBoxButtons.OK);
                        combCategory1.Focus();
                    }

                }
                catch (Exception ex)
                {
                    if (frmProgress != null) frmProgress.Close();
                    ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnCategory.Focus();
                }
            }
            else if (btnMerge.Tag == "Psc")
            {
                ZenbeVia.Windows.Forms.frmProgress frmProgress = null;
                try
                {
                    if (combSubCategory1.SelectedValue.ToString() != combSubCategory2.SelectedValue.ToString())
                    {
                        if (MessageBox.Show("Do you Want to Merge?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            frmProgress = new ZenbeVia.Windows.Forms.frmProgress();
                            frmProgress.Show();
                            frmProgress.BringToFront();
                            // Passes the first and second sub category IDs in that order, and only
                            // a status of 0 refreshes both lists.
                            itStatus = SubCategory.ProducGroupMerge(Convert.ToInt64(combSubCategory1.SelectedValue), Convert.ToInt64(combSubCategory2.SelectedValue));
                            if (itStatus == 0)
                            {
                                combSubCategory1.RefreshProductGroups();
                                combSubCategory2.RefreshProductGroups();
                                frmProgress.Close();
                                ZenbeVia.General.ShowMessageBox("Succesfully Merged", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                frmProgress.Close();
                                ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                combSubCategory1.Focus();
                                return;

                            }
                        }
                        else
                        {
                            combSubCategory1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Both Sub Categories are Sub Category !!", "", MessageBoxButtons.OK);
                        combSubCategory1.Focus();
                    }
                }
                catch (Exception ex)
                {
                    if (frmProgress != null) frmProgress.Close();
                    ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnSubCategory.Focus();
                }
            }
            else if (btnMerge.Tag == "Pb")
            {
                ZenbeVia.Windows.Forms.frmProgress frmProgress = null;
                try
                {
                    // A product must be chosen first, because the batch lists and bindAutoBarcode
                    // both depend on productCombo1.EditValue.
                    if (productCombo1.EditValue == null) { MessageBox.Show("Please Select Product", "", MessageBoxButtons.OK); productCombo1.Focus(); return; }
                    // A SelectedIndex of -1 means no batch is chosen in that combo. Both must be
                    // chosen before their values are compared.
                    if (cbAutoBarcode1.SelectedIndex > -1 && cbAutoBarcode2.SelectedIndex > -1)
                    {
                        if (cbAutoBarcode1.SelectedValue.ToString() != cbAutoBarcode2.SelectedValue.ToString())
                        {
                            if (MessageBox.Show("Do You Want to Do this Merging", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                frmProgress = new ZenbeVia.Windows.Forms.frmProgress();
                                frmProgress.Show();
                                frmProgress.BringToFront();
                                // The From batch ID is passed first and the To batch ID second,
                                // each converted to Int64.
                                itStatus = product.ProductBatchMerge(Convert.ToInt64(cbAutoBarcode1.SelectedValue), Convert.ToInt64(cbAutoBarcode2.SelectedValue));
                                // Rebinds both batch lists right after the call and before the
                                // status is checked, so they are reloaded whether the merge
                                // succeeded or failed.
                                bindAutoBarcode();
                                if (itStatus == 0)
                                {
                                    frmProgress.Close();

                                    ZenbeVia.General.ShowMessageBox("Succesfully Merged", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // Resets both selections after the rebinding, so the next
                                    // merge needs two fresh choices.
                                    cbAutoBarcode1.SelectedValue = -1;
                                    cbAutoBarcode2.SelectedValue = -1;

                                }
                                else
                                {
                                    frmProgress.Close();
                                    ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    cbAutoBarcode1.SelectedValue = -1;
                                    cbAutoBarcode2.SelectedValue = -1;
                                    cbAutoBarcode1.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                cbAutoBarcode1.Focus();
                                return;
                            }
                        }
                        else { MessageBox.Show("Both Batches are Same", "", MessageBoxButtons.OK); cbAutoBarcode1.Focus(); }
                    }
                    else { MessageBox.Show("Please Select Batches", "", MessageBoxButtons.OK); cbAutoBarcode1.Focus(); }


                }
                catch (Exception ex)
                {
                    if (frmProgress != null) frmProgress.Close();
                    ZenbeVia.General.ShowMessageBox("Transaction Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnproductbatch.Focus();
                }
            }
        }
        /// <summary>
        /// Sets the same heading, Tag and group visibility as the batch branch of
        /// BtnProducts_Click, but does not move focus.
        /// </summary>
        private void btnproductbatch_Click(object sender, EventArgs e)
        {
            lblHead.Text = "Product Batch Merging";
            btnMerge.Tag = "Pb";
            groupBox1.Visible = false; groupProductBatch.Visible = true;
        }

        private void dummyProductCodeCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same null guard and rebinding as cbProductFOC_EditValueChanged.
        /// </summary>
        private void productCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (productCombo1.EditValue != null)
            {
                bindAutoBarcode();

            }
        }

        /// <summary>
        /// Loads the chosen product's batches and binds them to both batch combos. The value is
        /// each row's ProductBatchID and the display text is its BatchNo. The cast requires
        /// EditValue to hold a boxed long, or it throws InvalidCastException.
        /// </summary>
        private void bindAutoBarcode()
        {
            DataTable dt = product.GetProductBatchesByProductID((long)productCombo1.EditValue).Tables[0];
            // Gives each combo its own copy of the table. Two combos bound to the same DataTable
            // in one BindingContext share a CurrencyManager, so picking in one would move the
            // other.
            DataTable dt2 = dt.Copy();
            cbAutoBarcode1.ValueMember = "ProductBatchID";
            cbAutoBarcode1.DisplayMember = "BatchNo";
            // Assigning DataSource can raise TextChanged on the combo, which runs the batch detail
            // handlers below.
            cbAutoBarcode1.DataSource = dt;
            cbAutoBarcode2.ValueMember = "ProductBatchID";
            cbAutoBarcode2.DisplayMember = "BatchNo";
            cbAutoBarcode2.DataSource = dt2;
        }

        /// <summary>
        /// Fills the To-side labels with MRP, selling price and stock for the selected batch, each
        /// rounded to two decimals; for example, 12.3456 shows as 12.35. Every exception is
        /// swallowed here, so failed lookups leave the labels unchanged.
        /// </summary>
        private void cbAutoBarcode2_TextChanged(object sender, EventArgs e)
        {
            if (productCombo1.EditValue == null) { return; }
            long productbatchid = 0;
            try
            {
                long ProductID = (long)productCombo1.EditValue;
                if (ProductID > 0)
                {
                    // The unboxing cast throws if SelectedValue is null or is not a long. The
                    // empty catch absorbs it.
                    productbatchid = (long)cbAutoBarcode2.SelectedValue;
                    if (productbatchid > 0)
                    {
                        // Reads the first row without checking the row count. An empty result
                        // throws and is swallowed, so the labels keep their previous values.
                        DataTable dt = product.Getproductdetailsbyproductid(ProductID, productbatchid).Tables[0];
                        lblmrpto.Text = Math.Round(Convert.ToDouble(dt.Rows[0]["MRP"]), 2).ToString();
                        lblsp.Text = Math.Round(Convert.ToDouble(dt.Rows[0]["SellingPrice"]), 2).ToString();
                        lblstockto.Text = Math.Round(Convert.ToDouble(dt.Rows[0]["StockRef"]), 2).ToString();
                    }
                }
                else
                {
                    MessageBox.Show("First Select Hamper Product");
                }


            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fills the From-side labels with only selling price and stock. A null SelectedValue
        /// returns silently, a batch ID of 0 or less prompts for a batch, and any exception is
        /// shown with its inner exception text when one exists.
        /// </summary>
        public void cbAutoBarcode1_TextChanged(object sender, EventArgs e)
        {
            if (productCombo1.EditValue == null) { return; }
            long productbatchid = 0;
            long ProductID = (long)productCombo1.EditValue;
            if (ProductID > 0)
            {
                try
                {
                    if (cbAutoBarcode1.SelectedValue == null) { return; }
                    productbatchid = (long)cbAutoBarcode1.SelectedValue;
                    if (productbatchid > 0)
                    {
                        DataTable dt = product.Getproductdetailsbyproductid(ProductID, productbatchid).Tables[0];
                        // Unlike the To-side handler, it checks the row count, so an empty result
                        // simply leaves the labels as they were.
                        if (dt.Rows.Count > 0)
                        {
                            lbl_sp.Text = Math.Round(Convert.ToDouble(dt.Rows[0]["SellingPrice"]), 2).ToString();
                            lblstock.Text = Math.Round(Convert.ToDouble(dt.Rows[0]["StockRef"]), 2).ToString();
                        }

                    }
                    else
                    {
                        MessageBox.Show("Please Select Batch");
                    }


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.InnerException == null ? ex.Message : ex.InnerException.ToString() + "\n" + ex.Message);

                }
            }
            else
            {
                MessageBox.Show("First Select Hamper Product");
            }

        }


        /// <summary>
        /// Wired to productCombo1.EditValueChanged. It reloads both batch lists each time the
        /// product changes, and skips the reload when the picker is cleared.
        /// </summary>
        private void cbProductFOC_EditValueChanged(object sender, EventArgs e)
        {
            if (productCombo1.EditValue != null)
            {
                bindAutoBarcode();

            }
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base form release the
        /// rest.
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
        /// Builds the layout: a top strip of mode buttons, all wired to BtnProducts_Click, above a
        /// fill panel. In that panel, the product batch group and the general group occupy nearly
        /// the same area, and all left-hand and right-hand picker pairs are stacked at the same
        /// spots. Visibility alone therefore decides what the user sees. The Merge button and the
        /// form's Load event are wired here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnDepartment = new ZenbeVia.Windows.Forms.Button();
            this.btnCategory = new ZenbeVia.Windows.Forms.Button();
            this.btnSubCategory = new ZenbeVia.Windows.Forms.Button();
            this.btnproductbatch = new ZenbeVia.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupProductBatch = new ZenbeVia.Windows.Forms.GroupBox();
            this.productCombo1 = new ZenleTo.DevProductCombo();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lblstock = new ZenbeVia.Windows.Forms.Label();
            this.lblstockto = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.lblsp = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblmrpto = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lbl_sp = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.lblmrp = new ZenbeVia.Windows.Forms.Label();
            this.cbAutoBarcode2 = new ZenbeVia.Windows.Forms.ComboBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbAutoBarcode1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblHead = new ZenbeVia.Windows.Forms.Label();
            this.btnMerge = new ZenbeVia.Windows.Forms.Button();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.combDepartment2 = new ZenleTo.SectionCombo();
            this.combCategory2 = new ZenleTo.ProductCategoryCombo();
            this.combSubCategory2 = new ZenleTo.ProductGroupCombo();
            this.combProduct2 = new ZenleTo.DevProductCombo();
            this.combDepartment1 = new ZenleTo.SectionCombo();
            this.combSubCategory1 = new ZenleTo.ProductGroupCombo();
            this.combProduct1 = new ZenleTo.DevProductCombo();
            this.combCategory1 = new ZenleTo.ProductCategoryCombo();
            this.lblName1 = new ZenbeVia.Windows.Forms.Label();
            this.lblName2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupProductBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productCombo1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combProduct2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combProduct1.Properties)).BeginInit();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(551, 38);
            this.panel1.TabIndex = 0;

            this.flowLayoutPanel1.Controls.Add(this.btnProducts);
            this.flowLayoutPanel1.Controls.Add(this.btnDepartment);
            this.flowLayoutPanel1.Controls.Add(this.btnCategory);
            this.flowLayoutPanel1.Controls.Add(this.btnSubCategory);
            this.flowLayoutPanel1.Controls.Add(this.btnproductbatch);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 9);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(551, 29);
            this.flowLayoutPanel1.TabIndex = 0;

            this.btnProducts.ButtonValue = null;
            this.btnProducts.ControlCode = null;
            this.btnProducts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProducts.Location = new System.Drawing.Point(3, 3);
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.Size = new System.Drawing.Size(98, 23);
            this.btnProducts.TabIndex = 0;
            this.btnProducts.Text = "Products";
            this.btnProducts.UseVisualStyleBackColor = true;
            this.btnProducts.Click += new System.EventHandler(this.BtnProducts_Click);

            this.btnDepartment.ButtonValue = null;
            this.btnDepartment.ControlCode = null;
            this.btnDepartment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDepartment.Location = new System.Drawing.Point(107, 3);
            this.btnDepartment.Name = "btnDepartment";
            this.btnDepartment.Size = new System.Drawing.Size(98, 23);
            this.btnDepartment.TabIndex = 1;
            this.btnDepartment.Text = "Department";
            this.btnDepartment.UseVisualStyleBackColor = true;
            this.btnDepartment.Visible = false;
            this.btnDepartment.Click += new System.EventHandler(this.BtnProducts_Click);

            this.btnCategory.ButtonValue = null;
            this.btnCategory.ControlCode = null;
            this.btnCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategory.Location = new System.Drawing.Point(211, 3);
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.Size = new System.Drawing.Size(98, 23);
            this.btnCategory.TabIndex = 2;
            this.btnCategory.Text = "Category";
            this.btnCategory.UseVisualStyleBackColor = true;
            this.btnCategory.Click += new System.EventHandler(this.BtnProducts_Click);

            this.btnSubCategory.ButtonValue = null;
            this.btnSubCategory.ControlCode = null;
            this.btnSubCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubCategory.Location = new System.Drawing.Point(315, 3);
            this.btnSubCategory.Name = "btnSubCategory";
            this.btnSubCategory.Size = new System.Drawing.Size(98, 23);
            this.btnSubCategory.TabIndex = 3;
            this.btnSubCategory.Text = "Sub Category";
            this.btnSubCategory.UseVisualStyleBackColor = true;
            this.btnSubCategory.Click += new System.EventHandler(this.BtnProducts_Click);

            this.btnproductbatch.ButtonValue = null;
            this.btnproductbatch.ControlCode = null;
            this.btnproductbatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnproductbatch.Location = new System.Drawing.Point(419, 3);
            this.btnproductbatch.Name = "btnproductbatch";
            this.btnproductbatch.Size = new System.Drawing.Size(98, 23);
            this.btnproductbatch.TabIndex = 4;
            this.btnproductbatch.Text = "Product Batch Merging";
            this.btnproductbatch.UseVisualStyleBackColor = true;
            this.btnproductbatch.Click += new System.EventHandler(this.BtnProducts_Click);

            this.panel2.Controls.Add(this.groupProductBatch);
            this.panel2.Controls.Add(this.lblHead);
            this.panel2.Controls.Add(this.btnMerge);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(551, 251);
            this.panel2.TabIndex = 1;

            this.groupProductBatch.ControlCode = null;
            this.groupProductBatch.Controls.Add(this.productCombo1);
            this.groupProductBatch.Controls.Add(this.label7);
            this.groupProductBatch.Controls.Add(this.lblstock);
            this.groupProductBatch.Controls.Add(this.lblstockto);
            this.groupProductBatch.Controls.Add(this.label11);
            this.groupProductBatch.Controls.Add(this.lblsp);
            this.groupProductBatch.Controls.Add(this.label10);
            this.groupProductBatch.Controls.Add(this.lblmrpto);
            this.groupProductBatch.Controls.Add(this.label8);
            this.groupProductBatch.Controls.Add(this.lbl_sp);
            this.groupProductBatch.Controls.Add(this.label6);
            this.groupProductBatch.Controls.Add(this.lblmrp);
            this.groupProductBatch.Controls.Add(this.cbAutoBarcode2);
            this.groupProductBatch.Controls.Add(this.label4);
            this.groupProductBatch.Controls.Add(this.cbAutoBarcode1);
            this.groupProductBatch.Controls.Add(this.label3);
            this.groupProductBatch.Controls.Add(this.label2);
            this.groupProductBatch.Location = new System.Drawing.Point(3, 54);
            this.groupProductBatch.Name = "groupProductBatch";
            this.groupProductBatch.Size = new System.Drawing.Size(542, 101);
            this.groupProductBatch.TabIndex = 12;
            this.groupProductBatch.TabStop = false;
            this.groupProductBatch.Visible = false;

            this.productCombo1.EnterMoveNextControl = true;
            this.productCombo1.Location = new System.Drawing.Point(67, 15);
            this.productCombo1.Name = "productCombo1";
            this.productCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productCombo1.Properties.ImmediatePopup = true;
            this.productCombo1.Properties.NullText = "";
            this.productCombo1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.productCombo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.productCombo1.Size = new System.Drawing.Size(447, 20);
            this.productCombo1.TabIndex = 20;
            this.productCombo1.EditValueChanged += new System.EventHandler(this.cbProductFOC_EditValueChanged);

            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(172, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Stock";

            this.lblstock.AutoSize = true;
            this.lblstock.ControlCode = null;
            this.lblstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstock.Location = new System.Drawing.Point(224, 79);
            this.lblstock.Name = "lblstock";
            this.lblstock.Size = new System.Drawing.Size(0, 13);
            this.lblstock.TabIndex = 18;

            this.lblstockto.AutoSize = true;
            this.lblstockto.ControlCode = null;
            this.lblstockto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstockto.Location = new System.Drawing.Point(472, 79);
            this.lblstockto.Name = "lblstockto";
            this.lblstockto.Size = new System.Drawing.Size(0, 13);
            this.lblstockto.TabIndex = 17;

            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(424, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Stock";

            this.lblsp.AutoSize = true;
            this.lblsp.ControlCode = null;
            this.lblsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsp.Location = new System.Drawing.Point(363, 79);
            this.lblsp.Name = "lblsp";
            this.lblsp.Size = new System.Drawing.Size(0, 13);
            this.lblsp.TabIndex = 15;

            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(309, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "S.Price";

            this.lblmrpto.AutoSize = true;
            this.lblmrpto.ControlCode = null;
            this.lblmrpto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmrpto.Location = new System.Drawing.Point(325, 79);
            this.lblmrpto.Name = "lblmrpto";
            this.lblmrpto.Size = new System.Drawing.Size(0, 13);
            this.lblmrpto.TabIndex = 13;

            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(240, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 13);
            this.label8.TabIndex = 11;

            this.lbl_sp.AutoSize = true;
            this.lbl_sp.ControlCode = null;
            this.lbl_sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sp.Location = new System.Drawing.Point(133, 79);
            this.lbl_sp.Name = "lbl_sp";
            this.lbl_sp.Size = new System.Drawing.Size(0, 13);
            this.lbl_sp.TabIndex = 9;

            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(75, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "S.Price";

            this.lblmrp.AutoSize = true;
            this.lblmrp.ControlCode = null;
            this.lblmrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmrp.Location = new System.Drawing.Point(40, 79);
            this.lblmrp.Name = "lblmrp";
            this.lblmrp.Size = new System.Drawing.Size(0, 13);
            this.lblmrp.TabIndex = 7;

            this.cbAutoBarcode2.AllowDrop = true;
            this.cbAutoBarcode2.AllowEmptyString = true;
            this.cbAutoBarcode2.AllowNonListItem = false;
            this.cbAutoBarcode2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAutoBarcode2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAutoBarcode2.AutoFocusToPreviousControl = true;
            this.cbAutoBarcode2.AutoFoucsToNextControl = true;
            this.cbAutoBarcode2.ControlCode = null;
            this.cbAutoBarcode2.ControlValue = null;
            this.cbAutoBarcode2.FormattingEnabled = true;
            this.cbAutoBarcode2.HasControlKeyPressed = false;
            this.cbAutoBarcode2.IsValueChanged = false;
            this.cbAutoBarcode2.Location = new System.Drawing.Point(393, 40);
            this.cbAutoBarcode2.Name = "cbAutoBarcode2";
            this.cbAutoBarcode2.Size = new System.Drawing.Size(121, 21);
            this.cbAutoBarcode2.TabIndex = 22;
            this.cbAutoBarcode2.TextChanged += new System.EventHandler(this.cbAutoBarcode2_TextChanged);

            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(298, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "To Batch";

            this.cbAutoBarcode1.AllowDrop = true;
            this.cbAutoBarcode1.AllowEmptyString = true;
            this.cbAutoBarcode1.AllowNonListItem = false;
            this.cbAutoBarcode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAutoBarcode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAutoBarcode1.AutoFocusToPreviousControl = true;
            this.cbAutoBarcode1.AutoFoucsToNextControl = true;
            this.cbAutoBarcode1.ControlCode = null;
            this.cbAutoBarcode1.ControlValue = null;
            this.cbAutoBarcode1.FormattingEnabled = true;
            this.cbAutoBarcode1.HasControlKeyPressed = false;
            this.cbAutoBarcode1.IsValueChanged = false;
            this.cbAutoBarcode1.Location = new System.Drawing.Point(150, 40);
            this.cbAutoBarcode1.Name = "cbAutoBarcode1";
            this.cbAutoBarcode1.Size = new System.Drawing.Size(121, 21);
            this.cbAutoBarcode1.TabIndex = 21;
            this.cbAutoBarcode1.TextChanged += new System.EventHandler(this.cbAutoBarcode1_TextChanged);

            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(67, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "From Batch";

            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Products";

            this.lblHead.AutoSize = true;
            this.lblHead.ControlCode = null;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.Location = new System.Drawing.Point(12, 24);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(0, 20);
            this.lblHead.TabIndex = 11;

            this.btnMerge.ButtonValue = null;
            this.btnMerge.ControlCode = null;
            this.btnMerge.Location = new System.Drawing.Point(451, 167);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(75, 23);
            this.btnMerge.TabIndex = 23;
            this.btnMerge.Text = "Merge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.BtnMerge_Click);

            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.combDepartment2);
            this.groupBox1.Controls.Add(this.combCategory2);
            this.groupBox1.Controls.Add(this.combSubCategory2);
            this.groupBox1.Controls.Add(this.combProduct2);
            this.groupBox1.Controls.Add(this.combDepartment1);
            this.groupBox1.Controls.Add(this.combSubCategory1);
            this.groupBox1.Controls.Add(this.combProduct1);
            this.groupBox1.Controls.Add(this.combCategory1);
            this.groupBox1.Controls.Add(this.lblName1);
            this.groupBox1.Controls.Add(this.lblName2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;

            this.combDepartment2.AllowDrop = true;
            this.combDepartment2.AllowEmptyString = true;
            this.combDepartment2.AllowNonListItem = false;
            this.combDepartment2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combDepartment2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combDepartment2.AutoFocusToPreviousControl = true;
            this.combDepartment2.AutoFoucsToNextControl = true;
            this.combDepartment2.ControlCode = null;
            this.combDepartment2.ControlValue = null;
            this.combDepartment2.FormattingEnabled = true;
            this.combDepartment2.HasControlKeyPressed = false;
            this.combDepartment2.IsValueChanged = false;
            this.combDepartment2.Location = new System.Drawing.Point(302, 27);
            this.combDepartment2.Name = "combDepartment2";
            this.combDepartment2.RefreshOnFocus = false;
            this.combDepartment2.Size = new System.Drawing.Size(224, 21);
            this.combDepartment2.TabIndex = 13;

            this.combCategory2.AllowDrop = true;
            this.combCategory2.AllowEmptyString = true;
            this.combCategory2.AllowNonListItem = false;
            this.combCategory2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combCategory2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combCategory2.AutoFocusToPreviousControl = true;
            this.combCategory2.AutoFoucsToNextControl = true;
            this.combCategory2.ControlCode = null;
            this.combCategory2.ControlValue = null;
            this.combCategory2.FormattingEnabled = true;
            this.combCategory2.HasControlKeyPressed = false;
            this.combCategory2.IsValueChanged = false;
            this.combCategory2.Location = new System.Drawing.Point(301, 28);
            this.combCategory2.Name = "combCategory2";
            this.combCategory2.RefreshOnFocus = false;
            this.combCategory2.Size = new System.Drawing.Size(225, 21);
            this.combCategory2.TabIndex = 10;

            this.combSubCategory2.AllowDrop = true;
            this.combSubCategory2.AllowEmptyString = true;
            this.combSubCategory2.AllowNonListItem = false;
            this.combSubCategory2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combSubCategory2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combSubCategory2.AutoFocusToPreviousControl = true;
            this.combSubCategory2.AutoFoucsToNextControl = true;
            this.combSubCategory2.ControlCode = null;
            this.combSubCategory2.ControlValue = null;
            this.combSubCategory2.FormattingEnabled = true;
            this.combSubCategory2.HasControlKeyPressed = false;
            this.combSubCategory2.IsValueChanged = false;
            this.combSubCategory2.Location = new System.Drawing.Point(302, 28);
            this.combSubCategory2.Name = "combSubCategory2";
            this.combSubCategory2.RefreshOnFocus = false;
            this.combSubCategory2.Size = new System.Drawing.Size(224, 21);
            this.combSubCategory2.TabIndex = 12;

            this.combProduct2.EnterMoveNextControl = true;
            this.combProduct2.Location = new System.Drawing.Point(301, 26);
            this.combProduct2.Name = "combProduct2";
            this.combProduct2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combProduct2.Properties.ImmediatePopup = true;
            this.combProduct2.Properties.NullText = "";
            this.combProduct2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combProduct2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.combProduct2.Size = new System.Drawing.Size(225, 20);
            this.combProduct2.TabIndex = 15;

            this.combDepartment1.AllowDrop = true;
            this.combDepartment1.AllowEmptyString = true;
            this.combDepartment1.AllowNonListItem = false;
            this.combDepartment1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combDepartment1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combDepartment1.AutoFocusToPreviousControl = true;
            this.combDepartment1.AutoFoucsToNextControl = true;
            this.combDepartment1.ControlCode = null;
            this.combDepartment1.ControlValue = null;
            this.combDepartment1.FormattingEnabled = true;
            this.combDepartment1.HasControlKeyPressed = false;
            this.combDepartment1.IsValueChanged = false;
            this.combDepartment1.Location = new System.Drawing.Point(6, 27);
            this.combDepartment1.Name = "combDepartment1";
            this.combDepartment1.RefreshOnFocus = false;
            this.combDepartment1.Size = new System.Drawing.Size(224, 21);
            this.combDepartment1.TabIndex = 5;

            this.combSubCategory1.AllowDrop = true;
            this.combSubCategory1.AllowEmptyString = true;
            this.combSubCategory1.AllowNonListItem = false;
            this.combSubCategory1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combSubCategory1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combSubCategory1.AutoFocusToPreviousControl = true;
            this.combSubCategory1.AutoFoucsToNextControl = true;
            this.combSubCategory1.ControlCode = null;
            this.combSubCategory1.ControlValue = null;
            this.combSubCategory1.FormattingEnabled = true;
            this.combSubCategory1.HasControlKeyPressed = false;
            this.combSubCategory1.IsValueChanged = false;
            this.combSubCategory1.Location = new System.Drawing.Point(6, 27);
            this.combSubCategory1.Name = "combSubCategory1";
            this.combSubCategory1.RefreshOnFocus = false;
            this.combSubCategory1.Size = new System.Drawing.Size(223, 21);
            this.combSubCategory1.TabIndex = 11;

            this.combProduct1.EnterMoveNextControl = true;
            this.combProduct1.Location = new System.Drawing.Point(6, 26);
            this.combProduct1.Name = "combProduct1";
            this.combProduct1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combProduct1.Properties.ImmediatePopup = true;
            this.combProduct1.Properties.NullText = "";
            this.combProduct1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.combProduct1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.combProduct1.Size = new System.Drawing.Size(223, 20);
            this.combProduct1.TabIndex = 14;

            this.combCategory1.AllowDrop = true;
            this.combCategory1.AllowEmptyString = true;
            this.combCategory1.AllowNonListItem = false;
            this.combCategory1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combCategory1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combCategory1.AutoFocusToPreviousControl = true;
            this.combCategory1.AutoFoucsToNextControl = true;
            this.combCategory1.ControlCode = null;
            this.combCategory1.ControlValue = null;
            this.combCategory1.FormattingEnabled = true;
            this.combCategory1.HasControlKeyPressed = false;
            this.combCategory1.IsValueChanged = false;
            this.combCategory1.Location = new System.Drawing.Point(6, 27);
            this.combCategory1.Name = "combCategory1";
            this.combCategory1.RefreshOnFocus = false;
            this.combCategory1.Size = new System.Drawing.Size(223, 21);
            this.combCategory1.TabIndex = 9;

            this.lblName1.AutoSize = true;
            this.lblName1.ControlCode = null;
            this.lblName1.Location = new System.Drawing.Point(6, 11);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(44, 13);
            this.lblName1.TabIndex = 4;
            this.lblName1.Text = "Product";
            this.lblName1.Visible = false;

            this.lblName2.AutoSize = true;
            this.lblName2.ControlCode = null;
            this.lblName2.Location = new System.Drawing.Point(306, 11);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(44, 13);
            this.lblName2.TabIndex = 3;
            this.lblName2.Text = "Product";
            this.lblName2.Visible = false;

            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(251, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "To";

            this.ClientSize = new System.Drawing.Size(551, 289);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmMasterMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master Merging";
            this.Load += new System.EventHandler(this.FrmMasterMerging_Load);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupProductBatch.ResumeLayout(false);
            this.groupProductBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productCombo1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combProduct2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combProduct1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
