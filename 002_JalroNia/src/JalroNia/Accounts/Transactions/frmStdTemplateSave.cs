/*
 * Saves a DevExpress report layout as a named template under a category string. The parameterized
 * constructor maps a category code onto the three combo boxes and enables saving. Picking a
 * voucher type reloads the form-type list from a stored procedure. Any combo change rebuilds the
 * category by joining the three combo texts. Save then rebuilds the category again, turns the
 * layout into bytes and upserts a DataStore record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraReports.UI;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStdTemplateSave : ZenbeVia.Windows.Forms.Form
    {
        string Category;
        string TemplateName;
        XtraReport xtraReport;
        /// <summary>
        /// Only the parameterized constructor sets this to true, so a form built with the
        /// parameterless constructor does nothing when Save is clicked.
        /// </summary>
        bool SaveToDB=false;

        public frmStdTemplateSave()
        {
            InitializeComponent();
        }


        public frmStdTemplateSave(XtraReport _xtraReport, string _Category, string _TemplateName)
        {
            InitializeComponent();
            lblVoucher.Text = Category = _Category;
            txtTemplateName.Text = TemplateName = _TemplateName;

            // Known codes are split into voucher, form and customer texts, and any other code goes
            // into the voucher combo as it is. For example, "@SALESINTER" becomes SALES, INTER
            // STATE and CUSTOMER.
            switch (_Category)
            {
                case "@SO":
                    cbVoucherType.Text = "SALES ORDER";
                    break;
                case "@SO_LOCAL":
                    cbVoucherType.Text = "SALES ORDER";
                    cbFormType.Text = "LOCAL";
                    // In this case _Category is "@SO_LOCAL", which has 9 characters, so this test
                    // is always true and CUSTOMER is always set.
                    if (_Category.Length > 5)
                    { cbCustomerType.Text = "CUSTOMER"; }
                    

                    break;
                case "@SO_GST":
                    cbVoucherType.Text = "SALES ORDER";
                    cbFormType.Text = "GST";
                    // An empty customer text adds nothing when the three texts are joined into the
                    // category.
                    cbCustomerType.Text = "";
                    break;
                case "@SO_INTER":
                    cbVoucherType.Text = "SALES ORDER";
                    cbFormType.Text = "INTER STATE";
                    cbCustomerType.Text = "CUSTOMER";
                    break;
                case "@DC":
                    cbVoucherType.Text = "DELIVERY CHALLAN";
                    break;
                case "@DCPRINT_GST":
                    cbVoucherType.Text = "DELIVERY CHALLAN";
                    cbFormType.Text = "PRINT GST";
                    cbCustomerType.Text = "";
                    break;
                case "@SALES":
                    cbVoucherType.Text = "SALES";
                    break;
                case "@SALESLOCAL":
                    cbVoucherType.Text = "SALES";
                    cbFormType.Text = "LOCAL";
                    cbCustomerType.Text = "CUSTOMER";
                    break;
                case "@SALESGST":
                    cbVoucherType.Text = "SALES";
                    cbFormType.Text = "GST";
                    cbCustomerType.Text = "";
                    break;
                case "@SALESINTER":
                    cbVoucherType.Text = "SALES";
                    cbFormType.Text = "INTER STATE";
                    cbCustomerType.Text = "CUSTOMER";
                    break;
                case "@SALESORDER":
                    cbVoucherType.Text = "SALESORDER";
                    break;
                case "@SALESORDERLOCAL":
                    cbVoucherType.Text = "SALESORDER";
                    cbFormType.Text = "LOCAL";
                    cbCustomerType.Text = "CUSTOMER";
                    break;
                case "@SALESORDERGST":
                    cbVoucherType.Text = "SALESORDER";
                    cbFormType.Text = "GST";
                    cbCustomerType.Text = "";
                    break;
                case "@SALESORDERINTER":
                    cbVoucherType.Text = "SALESORDER";
                    cbFormType.Text = "INTER STATE";
                    cbCustomerType.Text = "CUSTOMER";
                    break;
                default:
                    cbVoucherType.Text= _Category;
                    break;
            }
            // The report is kept so that its layout can be turned into bytes when Save is clicked.
            xtraReport = _xtraReport;
            SaveToDB = true;

        }

        private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Form types are reloaded before the name is rebuilt, so the name uses the form-type
            // text after the reload.
            LoadFormTypes();
            SetDesignName();
        }

        private void SetDesignName()
        {
            // The name is the three texts joined with no separator. For example, SALES, LOCAL and
            // CUSTOMER give "SALESLOCALCUSTOMER".
            lblVoucher.Text = Category = cbVoucherType.Text + cbFormType.Text + cbCustomerType.Text;
        }
        private void LoadFormTypes()
        {
            // When the voucher type is empty, no query runs and the current form-type list stays
            // as it is.
            if (cbVoucherType.Text != "")
            {
                // The list is cleared before the query runs. Errors are caught and ignored, so if
                // the query fails the list stays empty.
                cbFormType.DataSource = null;
                DataSet formtypes = new DataSet();

                try
                {
                    // Each row is a parameter name and its value. The branch and financial year
                    // come from shared General settings.
                    object[,] parameter = {
                    {"@BranchID", General.BRANCHID},
                    {"@FinancialYearID",General.FINANCIALYEARID},
                    {"@vouchertype", cbVoucherType.Text }};

                    try
                    {
                        formtypes = DB.ExecuteQuery_SP("sm_GetAdvancedSearch", parameter);
                        // Only the first result table is used. It shows RefText and uses RefID as
                        // the value.
                        cbFormType.DataSource = formtypes.Tables[0];
                        cbFormType.DisplayMember = "RefText";
                        cbFormType.ValueMember = "RefID";
                    }
                    catch (Exception)
                    { 
                    }
                }
                catch (Exception)
                { 
                }
            }
        }
        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveToDB)
                {
                    // The category is rebuilt here from the current combo texts, so this value
                    // replaces the code passed to the constructor.
                    SetDesignName();

                    DataStore ds = new DataStore();
                    ds.Category = Category;
                    ds.TemplateName = txtTemplateName.Text;
                    ds.IsDefault = chkSetDefault.Checked;
                    ds.DataStoreID = 0;

                    byte[] xtrareportbytes;
                    MemoryStream memorystream = new MemoryStream();
                    // The layout is written to a memory stream, and ToArray copies out exactly the
                    // bytes that were written.
                    xtraReport.SaveLayout(memorystream);
                    xtrareportbytes = new byte[memorystream.Length];
                    xtrareportbytes = memorystream.ToArray();

                    ds.contents = xtrareportbytes;
                    int res= 0;
                    res= ds.Upsert();
                    // A success message appears only when Upsert returns a positive count. Zero or
                    // a negative result shows nothing.
                    if(res>0)
                    {
                        General.ShowMessageBox("Saved successfully.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from building or saving the template is shown with its full exception
                // text.
                General.ShowMessageBox("Error: " + ex.ToString());
            }
        }

        private void load()
        {

        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the form type renames the category, but the form-type list itself is left
            // as it is.
            SetDesignName();
        }

        private void cbCustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDesignName();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            // Closes the form without saving, even if some fields have been changed.
            Close();
        }
    }
}
