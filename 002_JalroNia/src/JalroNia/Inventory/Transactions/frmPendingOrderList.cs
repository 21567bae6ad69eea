/*
 * Lists pending orders or deliveries for a voucher type in an upper grid, shows the product lines
 * of the current row in a lower grid, and hands the checked rows back to the form that opened it.
 * Each constructor stores the calling form, the source voucher type (VType), the target type
 * (To_VType) and a one-month date range, then loads the master rows through ShowMasters,
 * ShowMasters_GARVITOR or ShowMastersForGR. Entering a grid cell reloads the detail grid for that
 * row's TRANS_MASTER_ID. Process Selected builds comma-ended ID and voucher-number lists from the
 * checked rows, writes them into properties of the stored caller picked by VType and To_VType, and
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPendingOrderList : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Date range passed to ShowMasters and ShowMastersForGR; every constructor sets it to one
        /// month back through today, and the GARVITOR queries do not use it.
        /// </summary>
        DateTime FromDate;
        DateTime ToDate;
        /// <summary>
        /// Source voucher type being listed, such as SO, GD, GR, PO, PD or JO; it picks the query
        /// and, with To_VType, which caller properties btnProcessSelected fills.
        /// </summary>
        string VType;
        /// <summary>
        /// Target voucher type of the opening form; the default constructor leaves it null, so
        /// btnProcessSelected matches none of its branches that test it.
        /// </summary>
        string To_VType;
        /// <summary>
        /// Branch given to the BranchID constructor; it drives the GR query and the detail query
        /// when VType is PD and To_VType is IR.
        /// </summary>
        long RefBranchID;
        /// <summary>
        /// TRANS_MASTER_ID whose details are showing, so repeated CellEnter events on the same row
        /// skip the query.
        /// </summary>
        long ShowLastTransMasterID = 0;
        /// <summary>
        /// Master rows loaded by the ShowMasters variants; ShowDetails_Garvitor also overwrites it
        /// with detail rows.
        /// </summary>
        DataSet dsDetails = new DataSet();

        /// <summary>
        /// Set to STI only by the frmSalesTaxInvoice constructor, which makes btnProcessSelected
        /// write to objFrmsalestax.
        /// </summary>
        string FormType = "";
        /// <summary>
        /// Zero means no party filter in ShowMasters.
        /// </summary>
        int SelectedpartyLedgerID = 0;

        #endregion

        #region Objects
        /// <summary>
        /// Caller that receives the selection through dynamic property writes, so it only needs
        /// properties with the expected names at run time.
        /// </summary>
        object objFrmsales = null;
        frmGSTSalesinvoices objFrmGSTsales = null;
        frmGoodsDelivery objfrmGd = null;
        frmGoodsReceiptNote frmGRN = null;
        frmSalesTaxInvoice objFrmsalestax = null;
        object objFrmpurchase = null;
        object frmObj = null;
        #endregion


        #region Constructors
        /// <summary>
        /// Opens in view-only mode: sales orders for every party, with the Process Selected button
        /// hidden.
        /// </summary>
        public frmPendingOrderList()
        {
            InitializeComponent();

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = "SO";

            ShowMasters();
            btnProcessSelected.Visible = false;
        }

        bool ShowAllbranchSO = false;

        public frmPendingOrderList(object obj, int PartyLedgerID, string Vouchertype, bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objFrmsales = obj;
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            // The GARVITOR database gets its own pending queries, and their results carry
            // REF_BRANCH_ID instead of BRANCH_ID.
            To_VType = "SI";
            ShowAllbranchSO = ShowAllBranchPending;

            if (General.DBID_VALUE == "GARVITOR")
            {
                ShowMasters_GARVITOR(Vouchertype, PartyLedgerID);
            }
            else
            {
                ShowMasters();
            }

        }

        /// <summary>
        /// Stores the form in objFrmsales too, because btnProcessSelected writes to this caller
        /// through that field when VType is SO or GD and To_VType is SI.
        /// </summary>
        public frmPendingOrderList(frmGSTSalesinvoices obj, int PartyLedgerID, string Vouchertype, bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objFrmGSTsales = obj;
            objFrmsales = obj;
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "SI";
            ShowAllbranchSO = ShowAllBranchPending;

            ShowMasters();
        }
        public frmPendingOrderList(frmGoodsDelivery obj, int PartyLedgerID, string Vouchertype, bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objfrmGd = obj;
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "GD";
            ShowAllbranchSO = ShowAllBranchPending;

            if (General.DBID_VALUE == "GARVITOR")
            {
                ShowMasters_GARVITOR(Vouchertype, PartyLedgerID);
            }
            else
            {
                ShowMasters();
            }
        }
        public frmPendingOrderList(frmGoodsReceiptNote obj, int PartyLedgerID, string Vouchertype)
        {
            InitializeComponent();
            frmGRN = obj;
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "GR";

            ShowMasters();
        }
        /// <summary>
        /// Unlike the other typed constructors, this one sets FormType, so the selection goes to
        /// the typed objFrmsalestax and carries no branch IDs or location.
        /// </summary>
        public frmPendingOrderList(frmSalesTaxInvoice obj, int PartyLedgerID, string Vouchertype)
        {
            InitializeComponent();
            objFrmsalestax = obj;
            FormType = "STI";
            To_VType = "SI";
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;

            ShowMasters();
        }
        /// <summary>
        /// The purchase invoice is kept as objFrmsales, so a PO selection reaches it through the PO
        /// or JO branch of btnProcessSelected.
        /// </summary>
        public frmPendingOrderList(frmPurchaseInvoice objP, int PartyLedgerID, string Vouchertype)
        {
            InitializeComponent();
            objFrmsales = objP;
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "PI";

            ShowMasters();
        }
        public frmPendingOrderList(object objP, int PartyLedgerID, string Vouchertype, string ToVtype = "SI")
        {
            InitializeComponent();
            objFrmsales = objP;
            SelectedpartyLedgerID = PartyLedgerID;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = ToVtype;

            if (General.DBID_VALUE == "GARVITOR")
            {
                ShowMasters_GARVITOR(Vouchertype, PartyLedgerID);
            }
            else
            {
                ShowMasters();
            }
        }

        /// <summary>
        /// Takes a branch instead of a party; SelectedpartyLedgerID stays 0, and ShowMastersForGR
        /// queries by RefBranchID.
        /// </summary>
        public frmPendingOrderList(object objP, string Vouchertype, int BranchID, string ToVtype = "SI")
        {
            InitializeComponent();
            objFrmsales = objP;

            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = ToVtype;
            RefBranchID = BranchID;

            ShowMastersForGR();
        }

        #endregion

        private void dgvPendingOrderList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }
        /// <summary>
        /// Loads pending masters for VType in the date range and binds them to the upper grid;
        /// TRANS_MASTER_ID and BRANCH_ID must be in the result, since hiding them reads them by
        /// name.
        /// </summary>
        private void ShowMasters()
        {
            IxdeNex.Transaction.InventoryTransactionMaster objTransAcess = new IxdeNex.Transaction.InventoryTransactionMaster();

            dsDetails = objTransAcess.SelectPendingTransDeatils(VType, FromDate, ToDate, SelectedpartyLedgerID);
            if (SelectedpartyLedgerID > 0)
            {

                DataView dv = new DataView();
                dv = dsDetails.Tables[0].DefaultView;
                // The ledger also goes to the query, but this filter keeps only that party's rows;
                // for ledger 25 the filter text is PARTY_LEDGER_ID=25, and ToTable copies the
                // matching rows into a new table.
                dv.RowFilter = "PARTY_LEDGER_ID=" + SelectedpartyLedgerID.ToString();
                dgvPendingOrderList.DataSource = dv.ToTable();
            }
            else
            {
                dgvPendingOrderList.DataSource = dsDetails.Tables[0];
            }
            dgvPendingOrderList.Columns["TRANS_MASTER_ID"].Visible = false;
            dgvPendingOrderList.Columns["BRANCH_ID"].Visible = false;
        }

        /// <summary>
        /// Both branches bind the whole first table; any exception during load or column setup is
        /// swallowed, leaving the grid as it was.
        /// </summary>
        private void ShowMastersForGR()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objTransAcess = new IxdeNex.Transaction.InventoryTransactionMaster();

                dsDetails = objTransAcess.SelectPendingTransDeatilsForGR(RefBranchID, VType, FromDate, ToDate);
                if (SelectedpartyLedgerID > 0)
                {

                    DataView dv = new DataView();
                    dv = dsDetails.Tables[0].DefaultView;
                    dgvPendingOrderList.DataSource = dv.ToTable();
                }
                else
                {
                    dgvPendingOrderList.DataSource = dsDetails.Tables[0];
                }
                dgvPendingOrderList.Columns["TRANS_MASTER_ID"].Visible = false;
                // For a PD list bound for IR the date and party columns are hidden, and
                // ShowDetails hides the detail date the same way.
                if (this.VType == "PD" && this.To_VType == "IR")
                {
                    dgvPendingOrderList.Columns["VOUCHER_DATE"].Visible = false;
                    dgvPendingOrderList.Columns["PARTY_LEDGER_ID"].Visible = false;
                    dgvPendingOrderList.Columns["PARTY_NAME"].Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only SO and GD are queried here, by party alone and without the date range.
        /// </summary>
        private void ShowMasters_GARVITOR(string vouchertype, long PartyLedgerID)
        {
            IxdeNex.Transaction.InventoryTransactionMaster objTransAcess = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (vouchertype == "SO")
            {
                dsDetails = objTransAcess.SelectPendingTransDeatils_Garvitor(PartyLedgerID);
            } else if (vouchertype == "GD")
            {
                dsDetails = objTransAcess.SelectPendingGDTransDeatils_Garvitor(PartyLedgerID);
            }

            dgvPendingOrderList.DataSource = dsDetails.Tables[0];

            dgvPendingOrderList.Columns["TRANS_MASTER_ID"].Visible = false;
            dgvPendingOrderList.Columns["REF_BRANCH_ID"].Visible = false;
        }
        /// <summary>
        /// Runs on each cell entry; the detail methods compare the row's TRANS_MASTER_ID with
        /// ShowLastTransMasterID, so only a change of row reaches the database.
        /// </summary>
        private void dgvPendingOrderList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (General.DBID_VALUE == "GARVITOR")
            {
                ShowDetails_Garvitor();
            }
            else
            {
                ShowDetails();
            }
        }

        /// <summary>
        /// Any exception, including a dynamic property the caller lacks, jumps to the empty catch,
        /// so Close is skipped and the form stays open with nothing further written.
        /// </summary>
        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            try
            {
                string MasterIDList = "";
                string BranchIDList = "";
                string VoucherNoList = "VOUCHER_NUMBER";
                string LocationID = "";

                // Only the starting text of VoucherNoList depends on VType; the values appended
                // below always come from the VOUCHER_NUMBER column.
                if (VType == "SO")
                {
                    VoucherNoList = "VOUCHER_NUMBER";
                }
                else if (VType == "GD")
                {
                    VoucherNoList = "REF_VOUCHER_NUMBER";
                }
                else if (VType == "GR")
                {
                    VoucherNoList = "REF_VOUCHER_NO";
                }
                else if (VType == "PO")
                {
                    VoucherNoList = "VOUCHER_NUMBER";
                }
                else if (VType == "PD")
                {
                    VoucherNoList = "REF_VOUCHER_NO";
                }
                else if (VType == "JO")
                {
                    VoucherNoList = "VOUCHER_NUMBER";
                }
                for (int i = 0; i < dgvPendingOrderList.Rows.Count; i++)
                {
                    // The checkbox's formatted value is the text True or False, which
                    // Convert.ToBoolean parses; each checked row adds its ID followed by a comma,
                    // so two rows 12 and 15 give 12,15, with the trailing comma.
                    if (Convert.ToBoolean(dgvPendingOrderList.Rows[i].Cells["Select"].FormattedValue.ToString()))
                    {
                        MasterIDList = MasterIDList + dgvPendingOrderList.Rows[i].Cells["TRANS_MASTER_ID"].Value.ToString() + ",";
                        try
                        {
                            // Only the first checked row that has a LOCATION_ID sets it; a missing
                            // column is caught and leaves it empty.
                            if (LocationID == "")
                                LocationID = dgvPendingOrderList.Rows[i].Cells["LOCATION_ID"].Value.ToString();
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            // A result without BRANCH_ID, such as the GARVITOR lists, throws here
                            // for every row and leaves BranchIDList empty.
                            BranchIDList = BranchIDList + dgvPendingOrderList.Rows[i].Cells["BRANCH_ID"].Value.ToString() + ",";
                        }
                        catch (Exception)
                        {
                        }
                        VoucherNoList = VoucherNoList + dgvPendingOrderList.Rows[i].Cells["VOUCHER_NUMBER"].Value.ToString() + ",";
                    }
                }
                // Branches are tested in order, so a PO bound for GR reaches frmGRN before the
                // broader PO or JO branch; if none matches, nothing is written and the form still
                // closes.
                if ((this.VType == "SO" || this.VType == "GD") && this.To_VType == "SI")
                {
                    if (this.FormType == "STI")
                    {
                        this.objFrmsalestax.StrPendingOrdListMasterIDs = MasterIDList;
                        this.objFrmsalestax.StrPendingOrdListVoucherNumbers = VoucherNoList;
                    }
                    else
                    {
                        ((dynamic)objFrmsales).StrPendingOrdListMasterIDs = MasterIDList;
                        ((dynamic)objFrmsales).StrPendingOrdListBranchIDs = BranchIDList;
                        ((dynamic)objFrmsales).StrPendingOrdListVoucherNumbers = VoucherNoList;
                        ((dynamic)objFrmsales).StrPendingOrLocationID = LocationID;
                    }
                }
                else if (VType == "GR")
                {
                    ((dynamic)objFrmsales).StrPendingOrdListMasterIDs = MasterIDList;
                    ((dynamic)objFrmsales).StrPendingOrdListVoucherNumbers = VoucherNoList;
                }
                else if (VType == "SO" && To_VType == "GD")
                {
                    objfrmGd.StrPendingOrdListMasterIDs = MasterIDList;
                    objfrmGd.StrPendingOrdListBranchIDs = BranchIDList;
                    objfrmGd.StrPendingOrdListVoucherNumbers = VoucherNoList;
                }
                else if (VType == "PO" && To_VType == "GR")
                {
                    this.frmGRN.StrPendingOrdListMasterIDs = MasterIDList;
                    this.frmGRN.StrPendingOrdListVoucherNumbers = VoucherNoList;
                }
                else if (VType == "PO" || VType == "JO")
                {
                    ((dynamic)objFrmsales).StrPendingOrdListMasterIDs = MasterIDList;
                    ((dynamic)objFrmsales).StrPendingOrdListVoucherNumbers = VoucherNoList;
                }
                else if (this.VType == "PD" && this.To_VType == "IR")
                {
                    ((dynamic)objFrmsales).StrPendingOrdListMasterIDs = MasterIDList;
                    ((dynamic)objFrmsales).StrPendingOrdListBranchIDs = BranchIDList;
                    ((dynamic)objFrmsales).StrPendingOrdListVoucherNumbers = VoucherNoList;
                }
                
                // Closing is how the caller learns the selection is ready; it reads the properties
                // written above.
                Close();
            }
            catch (Exception)
            {

            }


        }
        /// <summary>
        /// Reads TRANS_MASTER_ID of the current row, returns early if it is already showing, and
        /// otherwise loads that order's product lines into the lower grid.
        /// </summary>
        private void ShowDetails()
        {
            // Concatenating with an empty string turns the cell value into text before parsing it
            // as a long.
            if (ShowLastTransMasterID == Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TRANS_MASTER_ID"].Value))
                return;
            ShowLastTransMasterID = Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TRANS_MASTER_ID"].Value);
            DataView dv = new DataView();
            IxdeNex.Transaction.InventoryTransactionMaster objTransAcess = new IxdeNex.Transaction.InventoryTransactionMaster();
            // A PD list bound for IR looks up details in the branch given to the constructor;
            // every other case uses the logged-in branch.
            long BranchID = (this.VType == "PD" && this.To_VType == "IR") ? this.RefBranchID : General.BRANCHID;
            // This local dsDetails hides the field, so the loaded master rows are left untouched.
            DataSet dsDetails = objTransAcess.SelectPendingTransProductDeatils(BranchID, ShowLastTransMasterID);
            dv = dsDetails.Tables[0].DefaultView;
            DataTable dt = new DataTable();
            // Keeps only these nine columns, in this order, with duplicate rows kept; each must
            // exist in the query result.
            dt = dv.ToTable(false, "TRANS_MASTER_ID", "TRANS_DETAIL_ID", "PRODUCT_ID", "PRODUCT_CODE", "PRODUCT_NAME",
                "ORDER_QUANTITY", "VOUCHER_DATE", "ORDER_UNIT_ID", "ORDER_UNIT_NAME");
            dgvOrderLstDet.DataSource = dt;
            dgvOrderLstDet.Columns["TRANS_DETAIL_ID"].Visible = false;
            dgvOrderLstDet.Columns["TRANS_MASTER_ID"].Visible = false;
            if (this.VType == "PD" && this.To_VType == "IR")
            {
                dgvOrderLstDet.Columns["VOUCHER_DATE"].Visible = false;
            }
        }


        /// <summary>
        /// Same row-change guard as ShowDetails, but the branch comes from the row's REF_BRANCH_ID
        /// and the result replaces the field dsDetails.
        /// </summary>
        private void ShowDetails_Garvitor()
        {
            if (ShowLastTransMasterID == Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TRANS_MASTER_ID"].Value))
                return;
            ShowLastTransMasterID = Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TRANS_MASTER_ID"].Value);
            // Logged-in branch is the fallback when the row's REF_BRANCH_ID is missing or not a
            // number.
            int Refbranch = (int)General.BRANCHID;
            try
            {
                Refbranch = Convert.ToInt32("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["REF_BRANCH_ID"].Value);
            }
            catch (Exception)
            { }
            IxdeNex.Transaction.InventoryTransactionMaster objTransAcess = new IxdeNex.Transaction.InventoryTransactionMaster();
            dsDetails = objTransAcess.SelectPendingSOProductDetails_Garvitor(Refbranch, ShowLastTransMasterID);
            dgvOrderLstDet.DataSource = dsDetails.Tables[0];
            dgvOrderLstDet.Columns["TRANS_DETAIL_ID"].Visible = false;
            dgvOrderLstDet.Columns["TRANS_MASTER_ID"].Visible = false;
        }
    }
}
