/*
 * Shows a grid of print templates for a voucher type and form type and hands the chosen one back
 * to callers through the shared General.PRINT_STD_TEMPLATE_SELECTED and
 * General.PRINT_STD_TEMPLATE_ID_SELECTED values, then closes. One constructor fills the grid from
 * data-store records, using a cached table in General and falling back to .repx files on disk.
 * Another binds invoice-design template names and confirms the choice only through the Select
 * button. The selection is made by a cell click, Enter, Select, Escape or Cancel Print, and each
 * of these writes the shared values differently.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmStdPrintTemplate : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When true, a cell click does not pick a template, so the user must confirm with Select.
        /// </summary>
        bool LoadFromInvDesign = false;
        /// <summary>
        /// Set when the list came from data-store records; the Escape handler looks up a default
        /// record only while this is true.
        /// </summary>
        bool LoadFromDb = false;  
        string vtype;
        string ftype;
        string customerType;
        
        public frmStdPrintTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears both shared selection values after filling the grid, so closing the form without
        /// choosing leaves an empty name and ID 0.
        /// </summary>
        public frmStdPrintTemplate(string VrType,string FormType,string _customerType)
        {
            InitializeComponent();
            vtype = VrType;
            ftype = FormType;
            customerType = _customerType;
            LoadFromDb = true;
            btnSelect.Visible = true;
            GetAllDesignFiles(VrType, FormType, _customerType);
            General.PRINT_STD_TEMPLATE_SELECTED = "";
            General.PRINT_STD_TEMPLATE_ID_SELECTED = 0;
        }
        public frmStdPrintTemplate(string VrType, string FormType, bool FromInvDesign)
        {
            InitializeComponent();
            // Binds the template list before the fields are set; the grid's data does not depend
            // on them.
            ShowTemplates(VrType, FormType);  
            LoadFromInvDesign = FromInvDesign;
            vtype = VrType;
            ftype = FormType;
            btnSelect.Visible = btnRemove.Visible = true;
            lblMessage.Visible = btnCancelPrint.Visible = false;
        }
       


        private void ShowTemplates(string VrType,string FormType)
        {
            InvoiceDesginTemplates _IDT = new InvoiceDesginTemplates();
            _IDT.VoucherType = VrType;
            _IDT.FormType = FormType;           
           DataSet _ds = new DataSet();           
            _ds = _IDT.SelectTemplateNamesList();
            // Binding the table directly brings in its own columns, so the ID columns are then
            // hidden by name.
            dgvDesign.DataSource = _ds.Tables[0];
            dgvDesign.Columns["InvoiceDesignTemplateID"].Visible = false;
            dgvDesign.Columns["DataStoreID"].Visible = false;
            dgvDesign.Columns["TemplateName"].Width = 400;
        }

        private void GetAllDesignFiles(string VrType, string FormType,string Customertype)
        {
            DataTable _dt = new DataTable();
            DataStore _ld = new DataStore();
            // The data-store rows are cached in General.DS_PRINT_TEMPLATE_STD and fetched again
            // only if the cache is empty or has no row for this category.
            if (General.DS_PRINT_TEMPLATE_STD.Rows.Count == 0)
            {
                General.DS_PRINT_TEMPLATE_STD = _ld.SelectDatasoreByCategory(VrType + FormType + customerType);
                DataView dv = new DataView();
                dv = General.DS_PRINT_TEMPLATE_STD.DefaultView;
                // The category key joins voucher type, form type and customerType with no
                // separator, so "A" + "BC" + "" and "AB" + "C" + "" give the same key.
                dv.RowFilter = "CategoryID ='" + VrType + FormType  + customerType  + "'";
                _dt = dv.ToTable();
            }
            else
            {
                DataView dv = new DataView();
                dv = General.DS_PRINT_TEMPLATE_STD.DefaultView;
                dv.RowFilter = "CategoryID ='" + VrType + FormType + customerType + "'";
                _dt = dv.ToTable();
                if (_dt.Rows.Count == 0)
                {
                    General.DS_PRINT_TEMPLATE_STD = _ld.SelectDatasoreByCategory(VrType + FormType  + customerType);
                    dv = General.DS_PRINT_TEMPLATE_STD.DefaultView;
                    dv.RowFilter = "CategoryID ='" + VrType + FormType + customerType + "'";
                    _dt = dv.ToTable();
                }  
            }
            // Each matching record becomes a numbered row that keeps its record ID in the hidden
            // DataStoreID column.
            if (_dt.Rows.Count > 0)
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    dgvDesign.Rows.Add();
                    dgvDesign.Rows[i].Cells["SlNo"].Value = (i + 1).ToString();
                    dgvDesign.Rows[i].Cells["TemplateName"].Value = _dt.Rows[i]["DataStoreName"].ToString();
                    dgvDesign.Rows[i].Cells["Category"].Value = _dt.Rows[i]["CategoryID"].ToString();
                    dgvDesign.Rows[i].Cells["DataStoreID"].Value = _dt.Rows[i]["ID"].ToString();
                }
            }
            else
            {
                // With no stored records, design files whose names start with voucher type plus
                // form type are listed instead, and LoadFromDb is cleared.
                string[] allfiles = System.IO.Directory.GetFiles(General.APPLICATIONFOLDER + "\\Designs", "*.repx");
                LoadFromDb = false;
                int pos = dgvDesign.Rows.Count;
                int ipos = 0;
                foreach (string File in allfiles)
                {
                    System.IO.FileInfo _fileinfo = new System.IO.FileInfo(File);
                    if (_fileinfo.Name.StartsWith(VrType + FormType))
                    {
                        string StdReportName = _fileinfo.Name.Replace(".repx", "");
                        dgvDesign.Rows.Add();
                        dgvDesign.Rows[ipos].Cells["SlNO"].Value = (ipos + 1).ToString();
                        dgvDesign.Rows[ipos].Cells["TemplateName"].Value = StdReportName.ToString();
                        dgvDesign.Rows[ipos].Cells["Category"].Value = "";
                        // "No Data" does not parse as a number, so SelectionId returns 0 for
                        // file-based rows.
                        dgvDesign.Rows[ipos].Cells["DataStoreID"].Value = "No Data";
                        ipos++;
                    }
                }
            }
        }

        private void frmPrintTemplates_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void dgvDesign_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!LoadFromInvDesign)
            {
                General.PRINT_STD_TEMPLATE_SELECTED = dgvDesign.CurrentRow.Cells["TemplateName"].FormattedValue.ToString();
                // The stored ID is turned into a selection ID by putting "70000" in front of its
                // text and parsing the result. For example, ID 12 becomes 7000012. The Select
                // and Escape paths build the ID the same way; Remove deletes the stored ID.
                General.PRINT_STD_TEMPLATE_ID_SELECTED = SelectionId(dgvDesign.CurrentRow.Cells["DataStoreID"].FormattedValue.ToString()); 
                Close();                
            }
        }

        private static int SelectionId(string dataStoreId)
        {
            int id;
            // The TryParse guard keeps non-numeric text from reaching Convert; for example "No
            // Data" gives 0, while "12" passes the guard.
            return int.TryParse(dataStoreId, out id) ? Convert.ToInt32("70000" + dataStoreId) : 0;
        }

        private void dgvDesign_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Grid rows are selected as whole rows, so the first selected row is the highlighted
            // template.
            if (dgvDesign.SelectedRows.Count > 0)
            {
                General.PRINT_STD_TEMPLATE_SELECTED = dgvDesign.SelectedRows[0].Cells["TemplateName"].FormattedValue.ToString();
                General.PRINT_STD_TEMPLATE_ID_SELECTED = SelectionId(dgvDesign.CurrentRow.Cells["DataStoreID"].FormattedValue.ToString());
                Close();

            }
        }

        private void dgvDesign_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the cell-click path, which reads CurrentRow and ignores its null
            // arguments.
            if (e.KeyCode == Keys.Return)
                dgvDesign_CellClick(null, null);
        }

        private void btnCancelPrint_Click(object sender, EventArgs e)
        {
            // "Cancel" tells the caller that printing was abandoned, which is different from the
            // empty name that Escape leaves.
            General.PRINT_STD_TEMPLATE_SELECTED = "Cancel";
            this.Close();
        }

        private void lnkLoadNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
          // Opens the design window without waiting for it; the list here is not refreshed
          // afterwards.
          new JalroNia.General.frmInvoicePrintDevExpress().Show();
        }

        private void frmPrintTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                General.PRINT_STD_TEMPLATE_SELECTED = "";
                if (LoadFromDb)
                {
                    try
                    {
                        System.Data.DataTable _dt = new System.Data.DataTable();
                        DataStore _ds = new DataStore();
                        // Escape falls back to the category's default record and builds its ID
                        // with the same "70000" prefix as a normal selection.
                        _dt = _ds.SelectDatasoreByDefaultCategory(vtype + ftype  + customerType);
                        General.PRINT_STD_TEMPLATE_ID_SELECTED = Convert.ToInt32("70000" + _dt.Rows[0]["ID"].ToString());
                    }
                    catch (System.Exception)
                    {
                        // Any failure, including a lookup with no rows, leaves the ID at 0.
                        General.PRINT_STD_TEMPLATE_ID_SELECTED = 0;
                    }
                }
                this.Close();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Only user type codes "002" and "003" may delete templates; everyone else gets a
            // message.
            if (General.USERTYPECODE =="002" || General.USERTYPECODE =="003")
            {
                if (dgvDesign.SelectedRows.Count > 0)
                {
                    // The leading "0" makes an empty cell parse as 0, not fail.
                    int DataStoreId = Convert.ToInt32("0" + dgvDesign.SelectedRows[0].Cells["DataStoreID"].FormattedValue.ToString());
                    
                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {
                        DataStore _ds = new DataStore();
                        _ds.Delete(DataStoreId);
                        // The grid is filled again from the data store after the delete is
                        // confirmed.
                        GetAllDesignFiles(vtype, ftype, customerType);
                    }
                }
            }
            else
            {
                General.ShowMessageBox("Unauthorised access", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
