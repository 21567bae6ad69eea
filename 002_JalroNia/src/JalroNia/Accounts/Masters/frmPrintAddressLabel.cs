/*
 * Looks up an inventory voucher by type and number, lists the matching rows in a grid, and prints
 * address labels for the selected row. The Show button fills dgvDetails. Print then reads the
 * current grid row, the two note boxes and the label count into a frmAddressLabelViewer and opens
 * it. Show must run first with a match, or Print does nothing. Exceptions in both handlers are
 * swallowed, so a failure leaves the form unchanged and shows no message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Management;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZenbeVia.Windows;
using ZenbeVia;


namespace JalroNia.Accounts.Masters
{
    public partial class frmPrintAddressLabel : Form
    {
        public frmPrintAddressLabel()
        {
            InitializeComponent();
        }

        private void printButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid, as before any search or after a search with no match, skips
                // printing entirely.
                if (dgvDetails.Rows.Count > 0)
                {
            try
            {
                JalroNia.Accounts.DevExpressReports.frmAddressLabelViewer lobj = new JalroNia.Accounts.DevExpressReports.frmAddressLabelViewer();
                // Blank or non-numeric text throws here, and the inner catch then drops the whole
                // print without opening a viewer.
                lobj.AddressLabelcount    =          Convert.ToInt32(txtNoOfLabel.Text);
                lobj.PartyCode            =          dgvDetails.CurrentRow.Cells["PartyCode"].FormattedValue.ToString();
                lobj.PartyName            =          dgvDetails.CurrentRow.Cells["PartyName"].FormattedValue.ToString();
                lobj.DisplayName          =          dgvDetails.CurrentRow.Cells["DisplayName1"].FormattedValue.ToString();
                lobj.Addresss1            =          dgvDetails.CurrentRow.Cells["Addresss1"].FormattedValue.ToString();
                lobj.Address2             =          dgvDetails.CurrentRow.Cells["Address2"].FormattedValue.ToString();
                lobj.Address3             =          dgvDetails.CurrentRow.Cells["Address3"].FormattedValue.ToString();
                lobj.Address4             =          dgvDetails.CurrentRow.Cells["Address4"].FormattedValue.ToString();
                lobj.Mobile               =          dgvDetails.CurrentRow.Cells["Mobile"].FormattedValue.ToString();
                lobj.Phone                =          dgvDetails.CurrentRow.Cells["Phone"].FormattedValue.ToString();
                
                // Rows of type "PVM" keep their number and date in DocumentNumber and
                // TransactionDate. Every other row uses VoucherNumber and DeliveryDate.
                if (dgvDetails.CurrentRow.Cells["TransactionTypeCode"].FormattedValue.ToString() == "PVM" )
                {   
                    lobj.VoucherNumber     =          dgvDetails.CurrentRow.Cells["DocumentNumber"].FormattedValue.ToString();
                    lobj.DeliveryDate      =          dgvDetails.CurrentRow.Cells["TransactionDate"].FormattedValue.ToString();
                }
                else
                {
                    lobj.VoucherNumber     =          dgvDetails.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
                    lobj.DeliveryDate      =          dgvDetails.CurrentRow.Cells["DeliveryDate"].FormattedValue.ToString();
                }
                    lobj.Note1                 =          txtNote1.Text;
                    lobj.Notes2                =          txtNote2.Text;

                lobj.ShowReport();
                lobj.Show();
            }
            catch (Exception)
            { }
                }
            }
            catch (Exception)
            { }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string lstrDocumentCode = "STO";
            // Any selection other than "Challan", including "Invoice" or an empty box, queries
            // with "STO".
            if (cbVoucherType.Text == "Challan")
            {
                lstrDocumentCode = "INM";
            }
            DataSet ds = new DataSet();
            ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionDetailForAddressLabelPrint(lstrDocumentCode,txtVoucherNumber.Text);
            try
            {
                // If the lookup returns no table, this throws, and the catch leaves the grid
                // showing the previous result.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvDetails.DataSource = ds.Tables[0];
                    // If the result has no SupplierID column, this throws after the grid is
                    // already bound, so the rows still show.
                    dgvDetails.Columns["SupplierID"].Visible = false;
                }
                else
                {
                    // The grid is unbound first because a data-bound grid does not allow
                    // Rows.Clear.
                    dgvDetails.DataSource = null;
                    dgvDetails.Rows.Clear();
                }
            }
            catch (Exception)
            { 
            }
        }
    }
}
