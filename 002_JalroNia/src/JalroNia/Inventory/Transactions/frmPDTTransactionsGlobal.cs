/*
 * Shows the inventory transactions returned by
 * InventoryTransactionMaster.SelectNonConvertedPDTTransactions in the dgvMaster grid and lets the
 * user open or delete them. The constructor wires the grid events and loads data through
 * showButton1_Click, which is also the reload step after a delete or after a status check rejects
 * a row. The update button reads the first selected row, checks its status, and opens the entry
 * form matching its transaction type string as a child of General.objFrmMain, passing the
 * transaction ID through ShowPDTTransactions. Double-clicking inside a cell editor opens
 * purchase-order rows the same way, while a double-click on the grid itself only reports the row
 * handle and column.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

using IxdeNex;
using IxdeNex.Transaction;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPDTTransactionsGlobal : ZenbeVia.Windows.Forms.ReportFormAdvanced
    {
        #region Constructor


        /// <summary>
        /// Grid handlers are attached after InitializeComponent so that dgvMaster exists, and the
        /// first load runs last, so the form opens already filled.
        /// </summary>
        public frmPDTTransactionsGlobal()
        {
            InitializeComponent();
            this.GridViewCode = "<GridViewCode>";
            this.dgvMaster.DoubleClick += new EventHandler(this.DgvMaster_DoubleClick);
            this.dgvMaster.ShownEditor += new EventHandler(this.DgvMaster_ShownEditor);
            // Cells must be editable for an in-cell editor to appear, which is the only way
            // ActiveEditor_DoubleClick ever gets hooked.
            this.dgvMaster.OptionsBehavior.Editable = true;
            showButton1_Click(null, null);
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs each time a cell editor opens. Removing the handler before adding it keeps one
        /// subscription per editor, so a reused editor does not open the same form several times on
        /// one double-click.
        /// </summary>
        private void DgvMaster_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            (view.ActiveEditor as Control).DoubleClick -= new EventHandler(ActiveEditor_DoubleClick);
            (view.ActiveEditor as Control).DoubleClick += new EventHandler(ActiveEditor_DoubleClick);
        }

        /// <summary>
        /// Opens a purchase-order row from a double-click inside an active cell editor. Any
        /// exception, including a failed cast or an empty ID, ends the method without a message.
        /// </summary>
        private void ActiveEditor_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                BaseEdit activeEditor = (BaseEdit)sender;
                GridControl myGrid = activeEditor.Parent as GridControl;
                GridView tagetView = myGrid.FocusedView as GridView;
                // The event carries no position, so the current screen mouse position is converted
                // to the grid's client coordinates before the hit test.
                Point point = myGrid.PointToClient(Control.MousePosition);
                GridHitInfo info = tagetView.CalcHitInfo(point);

                DataRowView dataRow = null;
                if (info.InRow || info.InRowCell)
                {
                    // The row is read from dgvMaster using the handle found on the focused view.
                    dataRow = (DataRowView)dgvMaster.GetRow(info.RowHandle);
                    try
                    {
                        // The IDs go through ToString, so a DBNull cell yields an empty string and
                        // Convert.ToInt64 throws, which the inner handler discards.
                        Int64 intTransactionID = Convert.ToInt64(dataRow["<TransactionIDColumn>"].ToString());
                        Int64 intTransTypeID = Convert.ToInt64(dataRow["<TransTypeIDColumn>"].ToString());
                        string strTransType = dataRow["<TransTypeColumn>"].ToString();
                        // Only the purchase-order type is handled here; every other type falls to
                        // the default branch and nothing opens.
                        switch (strTransType)
                        {
                            case "<PurchaseOrderType>":
                            {
                                frmPurchaseOrders pur = new frmPurchaseOrders("<PurchaseOrderType>", "", "", "<PurchaseOrderType>", "<PurchaseOrderOption>");
                                pur.ShowPDTTransactions(intTransactionID);
                                // The child form's MdiParent is this form, whereas the update
                                // button uses General.objFrmMain.
                                pur.MdiParent = this;
                                pur.Show();
                                break;
                            }
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A double-click on a grid row only shows a message box with the row handle and column
        /// caption. A hit with no column is reported as "N/A".
        /// </summary>
        private void DgvMaster_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ev = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ev.Location) as GridHitInfo;
            if (info.InRow || info.InRowCell)
            {
                string colCaption = info.Column == null ? "N/A" : info.Column.GetCaption();
                MessageBox.Show(string.Format("<Row {0} Column {1}>", info.RowHandle, colCaption));
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebinds the grid to the first table of a fresh result set, hides two columns, then
        /// restores the saved layout. Errors are shown in an error message box and leave the
        /// previous data bound.
        /// </summary>
        private void showButton1_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsPDTTransactions = new DataSet();
                InventoryTransactionMaster TransactionMaster = new InventoryTransactionMaster();
                dsPDTTransactions = TransactionMaster.SelectNonConvertedPDTTransactions();

                gdMaster.DataSource = dsPDTTransactions.Tables[0];

                // Column lookups by name need the new table to be bound first, because the grid
                // builds its columns from the data source.
                dgvMaster.Columns["<TransactionIDColumn>"].Visible = false;
                dgvMaster.Columns["<HiddenColumn>"].Visible = false;
                RestoreLayout();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Opens the first selected transaction in its entry form. Rows selected after the first
        /// are ignored.
        /// </summary>
        private void btnUpdateSelectedTransactions_Click(object sender, EventArgs e)
        {
            int[] selectedrowhandle = dgvMaster.GetSelectedRows();
            bool b = false;

            DataRowView dataRow = null;
            try
            {

                // With nothing selected, indexing the empty array throws and dataRow stays null.
                // Reading from it below then throws, and the empty catch ends the method with no
                // message.
                dataRow = (DataRowView)dgvMaster.GetRow(selectedrowhandle[0]);
                b = true;
            }
            catch (Exception ex)
            {
                b = false;
            }


            try
            {

                Int64 intTransactionID = Convert.ToInt64(dataRow["<TransactionIDColumn>"].ToString());
                // A status of 0 stops the method: the user is told and the list is reloaded, so
                // the row drops out if it no longer qualifies.
                int intIsInvoicedOrActive = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(intTransactionID);
                if (intIsInvoicedOrActive == 0)
                {
                    General.ShowMessageBox("<TransactionNotActiveMessage>", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    showButton1_Click(null, null);
                    return;
                }

                Int64 intTransTypeID = Convert.ToInt64(dataRow["<TransTypeIDColumn>"].ToString());
                string strTransType = dataRow["<TransTypeColumn>"].ToString();
                // The combo box text is passed only to the goods-receipt form, both in its
                // constructor and in ShowPDTTransactions. An empty entry is allowed in the list.
                string strSelectedTransType = cbType.Text;
                switch (strTransType)
                {
                    case "<PurchaseOrderType>":
                    {
                        // General.IS_APP_GLOBAL selects between the global and the standard
                        // purchase-order form. The other types always open a single form each.
                        if (General.IS_APP_GLOBAL == true)
                        {
                            frmPurchaseOrdersGlobal pur = new frmPurchaseOrdersGlobal("<PurchaseOrderType>", "", "", "<PurchaseOrderType>", "<PurchaseOrderOption>");
                            pur.ShowPDTTransactions(intTransactionID);
                            pur.MdiParent = General.objFrmMain;
                            pur.Show();
                        }
                        else
                        {
                            frmPurchaseOrders pur = new frmPurchaseOrders("<PurchaseOrderType>", "", "", "<PurchaseOrderType>", "<PurchaseOrderOption>");
                            pur.ShowPDTTransactions(intTransactionID);
                            pur.MdiParent = General.objFrmMain;
                            pur.Show();
                        }
                    }
                    break;
                    case "<GoodsReceiptType>":
                        {
                            frmGoodsReceiptNoteGlobal grn = new frmGoodsReceiptNoteGlobal("<GoodsReceiptType>", "", strSelectedTransType, "<GoodsReceiptType>", "<GoodsReceiptOption>");

                            grn.ShowPDTTransactions(intTransactionID, strSelectedTransType);
                            grn.MdiParent = General.objFrmMain;
                            grn.Show();
                        }
                        break;
                    case "<DeliveryReturnType>":
                        {
                            frmDeliveryReturnGlobal dr = new frmDeliveryReturnGlobal("<DeliveryReturnType>", "", "<DeliveryReturnOption1>", "<DeliveryReturnType>", "<DeliveryReturnOption2>");

                            dr.ShowPDTTransactions(intTransactionID);
                            dr.MdiParent = General.objFrmMain;
                            dr.Show();
                        }
                        break;
                    case "<PurchaseReturnType>":
                    {
                        frmPurchaseReturn pur = new frmPurchaseReturn("<PurchaseReturnType>", "", "", "<PurchaseReturnType>", "<PurchaseReturnOption>");
                        pur.ShowPDTTransactions(intTransactionID);
                        pur.MdiParent = General.objFrmMain;
                        pur.Show();
                    }
                    break;
                    case "<StockTransactionType>":
                    {
                        // Both stock transaction types use frmStockTransaction with the
                        // four-argument constructor and differ only in the strings they pass.
                        frmStockTransaction stkTrans = new frmStockTransaction("<StockTransactionType>", "", "<StockTransactionOption1>", "<StockTransactionOption2>");
                        stkTrans.ShowPDTTransactions(intTransactionID);
                        stkTrans.MdiParent = General.objFrmMain;
                        stkTrans.Show();
                        break;
                    }
                    case "<BranchTransferType>":
                    {
                        frmBranchTransfer pur = new frmBranchTransfer("<BranchTransferType>", "", "", "<BranchTransferType>", "<BranchTransferOption>");
                        pur.ShowPDTTransactions(intTransactionID);
                        pur.MdiParent = General.objFrmMain;
                        pur.Show();
                        break;
                    }
                    case "<StockTransactionType2>":
                    {
                        frmStockTransaction stkTrans = new frmStockTransaction("<StockTransactionType2>", "", "<StockTransaction2Option1>", "<StockTransaction2Option2>");
                        stkTrans.ShowPDTTransactions(intTransactionID);
                        stkTrans.MdiParent = General.objFrmMain;
                        stkTrans.Show();
                        break;
                    }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Deletes the first selected transaction after the user confirms, logs the action, and
        /// reloads the list.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {

            int[] selectedrowhandle = dgvMaster.GetSelectedRows();
            bool b = false;

            DataRowView dataRow = null;
            try
            {

                // As in the update handler, an empty selection leaves dataRow null. The
                // confirmation is still asked, and answering Yes then raises an exception that the
                // outer handler shows as an error message.
                dataRow = (DataRowView)dgvMaster.GetRow(selectedrowhandle[0]);
                b = true;
            }
            catch (Exception ex)
            {
                b = false;
            }



            try
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The ID comes from the master ID column, not the transaction ID column read
                    // by the other handlers, and it is assigned to InvTransactionMasterID before
                    // Delete is called.
                    Int64 intTransactionID = Convert.ToInt64(dataRow["<MasterIDColumn>"].ToString());
                    string strDeletedReferenceNo = dataRow["<TransTypeColumn>"].ToString();
                    InventoryTransactionMaster invTMRetail = new InventoryTransactionMaster();
                    invTMRetail.InvTransactionMasterID = intTransactionID;
                    invTMRetail.Delete();
                    // The user action is saved only after Delete returns, so a failed delete is
                    // reported as an error and leaves no log entry.
                    General.SaveUserActions("<DeletedActionPrefix>" + strDeletedReferenceNo, "<DeletedActionName>", strDeletedReferenceNo, "");
                    General.ShowMessageBox("<DeletedMessage>", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // Reloading removes the deleted row from the grid.
                    showButton1_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
    }
}
