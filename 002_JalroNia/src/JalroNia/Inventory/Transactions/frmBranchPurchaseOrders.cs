/*
 * Lists other branches' pending orders for a chosen date range and hands the ticked ones back to
 * an owning frmPurchaseOrders. The Show button stores the picked dates and fills the upper grid
 * through ShowMasters. Entering a cell of that grid loads the row's product lines into the lower
 * grid through ShowDetails. Process Selected packs the ticked rows into comma-terminated ID
 * strings, writes them onto objPO when VType is "IPDB", then closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchPurchaseOrders : Form
    {
        #region Variables

        DateTime FromDate;
        DateTime ToDate;
        string VType = "IPDB";
        string To_VType;
        /// <summary>
        /// TransMasterID whose lines the lower grid now shows; ShowDetails compares against it to
        /// skip reloading the same order.
        /// </summary>
        Int64 ShowLastTransMasterID = 0;
        DataSet dsDetails = new DataSet();
        string FormType = "";
        /// <summary>
        /// Passed to the master query as a filter; stays 0 when the default constructor is used.
        /// </summary>
        int SelectedpartyLedgerID = 0;
        /// <summary>
        /// Receives the selected IDs in btnProcessSelected_Click; only the second constructor sets
        /// it.
        /// </summary>
        frmPurchaseOrders objPO;
        #endregion

        #region General

        public frmBranchPurchaseOrders()
        {
            InitializeComponent();
            VType = "IPDB";
            // With this constructor Process Selected is hidden, so the form can only browse
            // orders.
            btnProcessSelected.Visible = false;

        }
        bool ShowAllbranchSO = false;
        bool ShowAllbranchPO = false;
        public frmBranchPurchaseOrders(frmPurchaseOrders obj, int PartyLedgerID, string Vouchertype ,bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objPO = obj;
            SelectedpartyLedgerID = PartyLedgerID;
            // The caller's voucher type picks both the master query and the voucher-number prefix
            // used when processing.
            VType = Vouchertype;
                To_VType = "IPDB";
            ShowAllbranchPO = ShowAllBranchPending;
            
        }

        private void dgvPendingOrderList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region MyRegion

        private void ShowMasters()
        {
            //INVENTORY
            IxdeNex.Transaction.InventoryTransactionMaster _obj = new IxdeNex.Transaction.InventoryTransactionMaster();


            // FromDate and ToDate are only set by btnShow_Click. Table 0 must carry TransMasterID,
            // GUID and Value, since these lines index them by name, and the later steps also read
            // BranchID, RefNo and VoucherNumber from it.
            dsDetails = _obj.SelectConsolidatedOtherBranchPurchaseOrders(VType, FromDate, ToDate , SelectedpartyLedgerID);
            dgvPendingOrderList.DataSource = dsDetails.Tables[0];

            dgvPendingOrderList.Columns["TransMasterID"].Visible = false;
            dgvPendingOrderList.Columns["GUID"].Visible = false;

            dgvPendingOrderList.Columns["Value"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

        }

        #endregion

        private void dgvPendingOrderList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ShowDetails();
        }

        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            string Ids = "";
            string Ids2 = "";
            // Example: VType "MO" with ticked rows numbered 12 and 15 gives "BR-MO-12,15,". A
            // VType matching none of the branches below keeps "BR-PO-".
            string Ids3 = "BR-PO-";
            string RefNo = "";
            if (VType == "PO")
            {
                Ids3 = "BR-PO-";
            }
            else if (VType == "MO")
            {
                Ids3 = "BR-MO-";
            }
            else if (VType == "IPCB")
            {
                Ids3 = "BR-IPCB-";
            }
            else if (VType == "IPDB")
            {
                Ids3 = "BR-IPDB-";
            }


            for (int i = 0; i < dgvPendingOrderList.Rows.Count; i++)
            {
                // The checkbox column's formatted value renders as "True" or "False", which
                // Convert.ToBoolean parses.
                if (Convert.ToBoolean(dgvPendingOrderList.Rows[i].Cells["Select"].FormattedValue.ToString()))
                {
                    Ids = Ids + dgvPendingOrderList.Rows[i].Cells["TransMasterID"].Value.ToString() + ",";

                    // RefNo comes from the first ticked row that has one; a missing column or null
                    // value is swallowed and leaves it unchanged.
                    try { if (RefNo == "") RefNo = dgvPendingOrderList.Rows[i].Cells["RefNo"].Value.ToString(); }
                    catch (Exception) { }
                    try
                    {
                        // When BranchID cannot be read, this row adds nothing to Ids2 while it
                        // still adds to Ids.
                        Ids2 = Ids2 + dgvPendingOrderList.Rows[i].Cells["BranchID"].Value.ToString() + ",";
                    }
                    catch (Exception)
                    {
                    }
                    Ids3 = Ids3 + dgvPendingOrderList.Rows[i].Cells["VoucherNumber"].Value.ToString() + ",";

                }
            }

            
            // Only "IPDB" passes the selection back; any other type closes without handing
            // anything over.
            if (VType == "IPDB")
            {
                
                objPO.StrPendingOrdListMasterIDs = Ids;
                objPO.StrPendingOrdListBranchIDs = Ids2;
                objPO.StrPendingOrdListVoucherNumbers = Ids3;
                objPO.StrPendingRefNo = RefNo;
                
            }
            
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // .Date drops the time part so the whole end day falls in the range.
            FromDate = dtpFromDate.Value.Date;
            ToDate = dtpToDate.Value.Date;
            ShowMasters();
        }

        private void ShowDetails()
        {
            // The "0" prefix lets a null or DBNull cell convert to 0 instead of throwing; the IDs
            // go to SelectPendingTransProductDeatils as they are.
            if (ShowLastTransMasterID == Convert.ToInt64("0" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TransMasterID"].Value)) return;
            // Because this field starts at 0, a row whose ID is empty or 0 matches it and never
            // loads details.
            ShowLastTransMasterID = Convert.ToInt64("0" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TransMasterID"].Value);
            long BranchID = Convert.ToInt64("0" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["BranchID"].Value);
            DataView dview = new DataView();
            //INVENTORY
            IxdeNex.Transaction.InventoryTransactionMaster _obj = new IxdeNex.Transaction.InventoryTransactionMaster();
            DataSet ds = _obj.SelectPendingTransProductDeatils(BranchID, ShowLastTransMasterID); 
            dview = ds.Tables[0].DefaultView;

            DataTable dt = new DataTable();
            // Keeps only these columns in this order, so every name must exist in the returned
            // table or ToTable throws.
            dt = dview.ToTable(false, "TransMasterID", "QtyWithLooseQty", "ProductName", "Unit", "LastPurchaseRate", "Qty", "UnitPrice", "LastSalesRate");
            dgvOrderLstDet.DataSource = dt;


            dgvOrderLstDet.Columns["TransMasterID"].Visible = false;
            dgvOrderLstDet.Columns["QtyWithLooseQty"].Visible = false;


            dgvOrderLstDet.Columns["UnitPrice"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvOrderLstDet.Columns["LastPurchaseRate"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvOrderLstDet.Columns["LastSalesRate"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvOrderLstDet.Columns["Qty"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            
        }
    }
}
