/*
 * Loads saved order lines into the touch-sales item grid, either by token number or by table and
 * seat for the current software date, and handles the controls around that grid: bill-number
 * stepping, row deletion, seat choice, order splitting and item descriptions. Data arrives as
 * DataSets from InventoryTransactionMaster or DB stored procedures and is copied cell by cell into
 * grids, after which CalculateAutoSummary and CalculateTotal recompute totals. Handlers share form
 * state such as activeItemGridRow, the seat and table flags and VOUCHERTYPE, which decides which
 * buttons a user's rights unlock. Most handlers wrap their work in try blocks whose catch is
 * empty, so a failure ends the handler without any message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Media;
using System.Timers;
using IxdeNex.Transaction;
using IxdeNex;
using System.Security.Policy;
using System.Runtime.Remoting.Contexts;
using System.Net.Configuration;
using System.Windows.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using System.Net.Http;
using static System.Net.Mime.MediaTypeNames;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;
using System.Resources;
using DevExpress.XtraBars;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        #region Load PreviousSales
        /// <summary>
        /// Asks a new InventoryTransactionMaster for the lines stored under the token and writes
        /// them into grid rows 0 to count-1. Rows.Add(count) appends that many empty rows, but the
        /// loop addresses rows from index 0 wherever they were appended.
        /// </summary>
        private void loadInvTransactionDetailsByTokenNumber(string TokenNumber)
        {
            string NumberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster pTrans = new InventoryTransactionMaster();

                pTrans.TokenNumber = TokenNumber;
                ds = pTrans.LoadInvTransactionDetailsByTokenNumber();
                // Auto summary stays off while cells are filled and is turned back on with an
                // explicit CalculateAutoSummary and CalculateTotal once every row is written.
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers are 1-based, so data row 0 shows "1".
                    dgvItems.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["ItemName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["Description"].Value = ds.Tables[0].Rows[i]["GroupName"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["Code"].Value = ds.Tables[0].Rows[i]["Code"].ToString();
                    // Source and grid column names differ here: DiscAmt feeds DiscRate and, below,
                    // QtyComp feeds CompQty.
                    dgvItems.Rows[i].Cells["DiscRate"].Value = ds.Tables[0].Rows[i]["DiscAmt"].ToString();
                    dgvItems.Rows[i].Cells["LPRate"].Value = ds.Tables[0].Rows[i]["LPRate"].ToString();
                    dgvItems.Rows[i].Cells["CompQty"].Value = ds.Tables[0].Rows[i]["QtyComp"].ToString();
                    dgvItems.Rows[i].Cells["Amount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"].ToString()));
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region Load Current Sales
        /// <summary>
        /// Loads the current day's lines for a table and seat, because TransactionDate is set to
        /// SoftwareDate.Date. StartRow lets them land after rows already in the grid: grid row i
        /// takes data row i - StartRow. For example, StartRow 3 with two data rows fills grid rows
        /// 3 and 4, numbered "4" and "5".
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            string NumberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster pTrans = new InventoryTransactionMaster();

                pTrans.TableNumber = TableNumber;
                pTrans.SeatNumber = SeatNumber;
                pTrans.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                ds = pTrans.LoadInvTransactionDetailsByTableAndSeat();
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(ds.Tables[0].Rows.Count);

                for (int i = StartRow; i < StartRow + ds.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["ItemName"].Value = ds.Tables[0].Rows[i - StartRow]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["Description"].Value = ds.Tables[0].Rows[i - StartRow]["GroupName"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i - StartRow]["Qty"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i - StartRow]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["Code"].Value = ds.Tables[0].Rows[i - StartRow]["Code"].ToString();
                    // For rows whose Code is "0", the ItemName cell is overwritten with the AvQty
                    // column value.
                    if (ds.Tables[0].Rows[i - StartRow]["Code"].ToString() == "0")
                    {
                        dgvItems.Rows[i].Cells["ItemName"].Value = ds.Tables[0].Rows[i - StartRow]["AvQty"].ToString();
                    }
                    dgvItems.Rows[i].Cells["DiscRate"].Value = ds.Tables[0].Rows[i - StartRow]["DiscAmt"].ToString();
                    dgvItems.Rows[i].Cells["LPRate"].Value = ds.Tables[0].Rows[i - StartRow]["LPRate"].ToString();
                    dgvItems.Rows[i].Cells["CompQty"].Value = ds.Tables[0].Rows[i - StartRow]["QtyComp"].ToString();
                    dgvItems.Rows[i].Cells["GroupID"].Value = ds.Tables[0].Rows[i - StartRow]["GroupID"].ToString();
                    dgvItems.Rows[i].Cells["KOTQty"].Value = ds.Tables[0].Rows[i - StartRow]["KOTQty"].ToString();
                    dgvItems.Rows[i].Cells["KOTNo"].Value = ds.Tables[0].Rows[i - StartRow]["KOTNo"].ToString();
                    dgvItems.Rows[i].Cells["DiscPerc"].Value = ds.Tables[0].Rows[i - StartRow]["DiscPerc"].ToString();
                    // Amount is copied as its raw string here, without the GetFormattedValue step
                    // the token loader uses.
                    dgvItems.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i - StartRow]["Amount"].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
                // Only a non-empty result changes the buttons: edit, print and delete stay off,
                // and Save comes back only with add rights for VOUCHERTYPE. An empty result leaves
                // every button as it was.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnEdit.Enabled=btnPrint.Enabled=btnDelete.Enabled = btnSave.Enabled = false;
                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                }
            }
            catch (Exception)
            { }
        }
        #endregion
        #region Events

        #region KeyBoard
        #region txtBillNum_KeyUp
        /// <summary>
        /// Down steps the bill number back while it is above 1, Up steps it forward with no upper
        /// bound, and Return reloads the number typed. btnUp and btnDown are enabled against 1 and
        /// LastVoucherNumber. For example, with "5" and a last number of 7, Down gives "4", which
        /// enables btnUp and keeps btnDown on.
        /// </summary>
        private void txtBillNum_KeyUp(object sender, KeyEventArgs e)
        {
            int lastVoucherNo = 0;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtBillNum.Text) > 1)
                    {
                        txtBillNum.Text = (ZenbeVia.General.Val(txtBillNum.Text) - 1).ToString();
                        lastVoucherNo = LastVoucherNumber();
                        if (!(Convert.ToInt32(txtBillNum.Text.ToString()) > lastVoucherNo))
                        {
                            btnUp.Enabled = true;
                        }
                        if (!(Convert.ToInt32(txtBillNum.Text.ToString()) > 1))
                        {
                            btnDown.Enabled = false;

                        }
                        try
                        {
                            LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text, 0);
                        }
                        catch (Exception)
                        {
                        }

                    }
                    break;
                case Keys.Up:
                    txtBillNum.Text = (ZenbeVia.General.Val(txtBillNum.Text) + 1).ToString();
                    lastVoucherNo = LastVoucherNumber();
                    if (Convert.ToInt32(txtBillNum.Text.ToString()) > 1)
                    {
                        btnDown.Enabled = true;

                    }
                    // Stepping past the last saved voucher, for example from "7" to "8" when the
                    // last is 7, disables btnUp. The load below then runs for a number that has no
                    // voucher.
                    if (Convert.ToInt32(txtBillNum.Text.ToString()) > lastVoucherNo)
                    {
                        btnUp.Enabled = false;
                    }
                    try
                    {
                        LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text, 0);
                    }
                    catch (Exception)
                    { }

                    break;
                case Keys.Return:
                    // Unlike the arrow cases, this load has no try/catch, so its exceptions leave
                    // the handler.
                    LoadInvTransMaster(VOUCHERTYPE, txtBillNum.Text, 0);
                    break;
            }
        }
        #endregion
        #region LastVoucherNumber
        /// <summary>
        /// getLastVoucherNumber fills returnVoucherNumber by reference and starts from 1. The
        /// returned prefix is discarded, and an Int64 beyond Int32 range makes Convert.ToInt32
        /// throw OverflowException.
        /// </summary>
        private int LastVoucherNumber()
        {
            string voucherPrefix = "";
            Int64 returnVoucherNumber = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, VOUCHERPREFIX, false, ref voucherPrefix, ref returnVoucherNumber);
            return Convert.ToInt32(returnVoucherNumber.ToString());
        }
        #endregion
        #endregion

        #region btnEdit_Click
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Invoice vouchers only get an OK-only message box. Edit mode, the control changes and
            // the button changes apply only to other voucher types.
            if (IsInvoiceVoucher)
            {
                ZenbeVia.General.ShowMessageBox("Do You want To edit this Invoice?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(VOUCHERTYPE))
                    btnSave.Enabled = true;
                // Delete, print and edit go off while editing, and Save is left on only with edit
                // rights.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
            }

        }
        #endregion

        #region Update Quantity
        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;
            if (dgvItems.Columns[e.ColumnIndex].Name != "@Delete")
            {
                txtCodeTbBill.Text = dgvItems.CurrentRow.Cells["Code"].FormattedValue.ToString();
                // Qty is read through Value rather than FormattedValue, so an empty Qty cell
                // raises NullReferenceException outside any try block.
                txtQtyTbBill.Text = dgvItems.CurrentRow.Cells["Qty"].Value.ToString();
                txtDescription.Text = dgvItems.CurrentRow.Cells["Description"].FormattedValue.ToString();
                activeItemGridRow = dgvItems.CurrentRow.Index;
            }
            if (dgvItems.Columns[e.ColumnIndex].Name == "Rate")
            {
                CalculateTotal();
            }
            if (dgvItems.Columns[e.ColumnIndex].Name == "DiscAmt")
            {
                CalculateTotal();
            }
            if (e.ColumnIndex > -1)
            {
                if (dgvItems.Columns[e.ColumnIndex].Name == "@Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        #endregion

        #region DeleteRow
        /// <summary>
        /// While the payment panel is open, deletion is ignored. Otherwise the row is removed and
        /// one blank row is appended, keeping the row count unchanged. Serial numbers are then
        /// rewritten from the removed index until the first row whose Charges cell formats as
        /// empty. For example, deleting row 2 of five filled rows renumbers the old rows 3 and 4 as
        /// "3" and "4".
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (pnlPayment.Visible) return;
            pnlQty.Visible = false;
            try
            {
                dgvItems.Rows.RemoveAt(Row);
                dgvItems.Rows.Add(1);
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["Charges"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvItems.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
                }
                // Focus moves to the first writable column at the same index, which now holds the
                // row that followed the deleted one.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            { }
        }
        #endregion

        #region SelectSeat
        /// <summary>
        /// The seat number comes from the clicked button's caption. IsSeatSelected is set true just
        /// before the check, so the table-picker form closes, and both flags and isTableLoaded
        /// reset, whenever a table is already selected.
        /// </summary>
        private void btnSeat_Click(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button btnSelectedSeat = (ZenbeVia.Windows.Forms.Button)sender;
            SeatNo = btnSelectedSeat.Text;
            IsSeatSelected = true;
            txtSeatNo.Text = SeatNo;
            lblSelectedSeat.Text = SeatNo;
            // The token to use is taken from txtTokenNostoSet each time a seat is chosen.
            txtTokenNo.Text = txtTokenNostoSet.Text;
            if (IsSeatSelected && IsTableSelected)
            {
                IsTableSelected = false;
                IsSeatSelected = false;
                isTableLoaded = false;
                lblSelectedSeat.Text = "";
                frmTable.Close();
            }
            RefreshSeats();
        }

        #endregion
        #region Split Order
        /// <summary>
        /// One parameter array feeds both stored procedures. The master-table rows go to
        /// dtMargeTableMasterIDs, and each transaction row is written into dgvItemToSplit's first
        /// free row, whose SNs is that row index plus 1.
        /// </summary>
        private void btnShowItemToSplit_Click(object sender, EventArgs e)
        {
            try
            {
                GridContentClear(ref dgvItemToSplit);
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();
                object[,] objParm ={ 
                        {"@BranchID",ZenbeVia.General.BRANCHID}, {"@MargedTableNo", SplitingTableID},
                        {"@SeatNo", cbSplitingSeatFrom.Text}, {"@Dummy", ""}, {"@Dummay1", ""}
                        };
                ds2 = DB.ExecuteQuery_SP("KOT_SelMasterTables", objParm);
                ds = DB.ExecuteQuery_SP("ITE_SelInventoryTransMaster", objParm);
                dtMargeTableMasterIDs = ds2.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                    {
                        int FirstFreeRow = dgvItemToSplit.FirstFreeRow;
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["SNs"].Value = (FirstFreeRow + 1).ToString();
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["Name"].Value = ds.Tables[0].Rows[row]["ProductName"].ToString();

                        dgvItemToSplit.Rows[FirstFreeRow].Cells["Item_Code"].Value = ds.Tables[0].Rows[row]["BarcodeNo"].ToString();
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["Item_ID"].Value = ds.Tables[0].Rows[row]["ProductId"].ToString();
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["Item_Rate"].Value = ds.Tables[0].Rows[row]["Rate"].ToString();
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["Item_Qty"].Value = ds.Tables[0].Rows[row]["Qty"].ToString();
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["Item_QtyComp"].Value = ds.Tables[0].Rows[row]["CompQty"].ToString();

                        dgvItemToSplit.Rows[FirstFreeRow].Cells["dateTime"].Value = ds.Tables[0].Rows[row]["OrderTime"].ToString();
                        dgvItemToSplit.Rows[FirstFreeRow].Cells["SeatNos"].Value = ds.Tables[0].Rows[row]["SeatNo"].ToString();

                    }
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion
        #region LoadOrderByOrderNo
        /// <summary>
        /// Loads sales order "SORD" vouchers by number. Only values above zero run the load, and
        /// the typed number is put back into txtOrderNo afterwards.
        /// </summary>
        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtOrderNo.Text) > 0)
            {
                try
                {
                    string orderNumber = txtOrderNo.Text;
                    LoadInvTransMaster("SORD", txtOrderNo.Text, 0);
                    txtOrderNo.Text = orderNumber;
                    // The loaded order takes the current software date, and Save opens only with
                    // add rights for VOUCHERTYPE.
                    dtpDate.Value = ZenbeVia.General.SoftwareDate;
                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
                        btnSave.Enabled = true;
                }
                catch (Exception)
                {

                }

            }
        }
        #endregion
        #endregion

        #region Description

        #region btnAllProductTbBill_Click
        /// <summary>
        /// Setting LastSelectedGroupID to 0 clears the group filter before the product list and
        /// product buttons are rebuilt.
        /// </summary>
        private void btnAllProductTbBill_Click_2(object sender, EventArgs e)
        {
            LastSelectedGroupID = 0;
            LoadProductList();
            LoadProducts();
        }


        #endregion

        #region LoadGroupDescription
        /// <summary>
        /// One DataTable is bound to both description grids, so they show the same rows. The first
        /// grid is then scrolled to the top, and any error from binding or scrolling is dropped.
        /// </summary>
        private void LoadGroupDescription(int selectedProductGroupID)
        {
            System.Data.DataTable dt = new DataTable();
            dt = GetProductDescByGroupID(selectedProductGroupID);
            try
            {
                dgvDescription.DataSource = dt;
                dgvDescription2.DataSource = dt;
                dgvDescription.FirstDisplayedScrollingRowIndex = 0;
            }
            catch (Exception)
            { }
        }
        #endregion

        #region btnDescription_Click
        private void btnDescription_Click(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region dgvDescription_CellClick
        /// <summary>
        /// A null check-box value becomes false. "True" and "False" values are written back
        /// unchanged, so the cell always ends up with a boolean.
        /// </summary>
        private void dgvDescription_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                chk = (DataGridViewCheckBoxCell)dgvDescription.CurrentRow.Cells["Column3"];
                if (chk.Value == null) chk.Value = false;
                switch (chk.Value.ToString())
                {
                    case "False":
                        {
                            chk.Value = false;

                            break;
                        }
                    case "True":
                        {
                            chk.Value = true;

                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion

        #region LoadByTokenNumber
        /// <summary>
        /// Loads the sales order for the token only when the token text is a positive number, then
        /// enables Save for users with add rights.
        /// </summary>
        private void btnTokenNumber_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtTokenNo.Text) > 0)
            {
                try
                {
                    LoadInvTransMasterByTokenNumber("SORD", txtTokenNo.Text);
                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
                        btnSave.Enabled = true;
                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// Appends each checked description, followed by a newline, to the active item row's
        /// existing Description. For example, "Spicy\n" plus a checked "No onion" gives "Spicy\nNo
        /// onion\n".
        /// </summary>
        private void btnSelectDescription_Click(object sender, EventArgs e)
        {
            try
            {
                string item = dgvItems.Rows[activeItemGridRow].Cells["Description"].FormattedValue.ToString();
                for (Int32 i = 0; i < dgvDescription.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvDescription.Rows[i].Cells["Column3"].Value))
                    {
                        item = item + dgvDescription.Rows[i].Cells["Description1"].FormattedValue.ToString() + "\n";
                    }
                }
                dgvItems.Rows[activeItemGridRow].Cells["Description"].Value = item;
                // AddNewDescriptionsToGrid and LoadGroupDescription run before the check boxes are
                // cleared, so the clearing loop runs on the rebound rows.
                AddNewDescriptionsToGrid();
                LoadGroupDescription(selectedProductGroupID);
                for (Int32 i= 0; i < dgvDescription.Rows.Count; i++)
                {
                   dgvDescription.Rows[i].Cells["Column3"].Value=false;
                }

                pnlQty.Visible = false;
            }


            catch (Exception)
            {
            }
        }

        private void dgvDescription_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Nothing loads unless both the table and the seat boxes have text.
        /// </summary>
        private void btnLoadOrderByTableNo_Click(object sender, EventArgs e)
        {
            if (txtTableNoTbBill.Text != "")
            {
                try
                {
                    if (txtTableNoTbBill.Text != "" && txtSeatNo.Text != "")
                        LoadInvTransMasterByTableNumberAndSeatNumber(txtTableNoTbBill.Text, txtSeatNo.Text);

                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// A hidden keyboard is shown with its panel at the origin. An already visible keyboard is
        /// left as it is.
        /// </summary>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmKeyBoard.Visible)
                {

                }
                else
                {
                    pnlKeyboard.Location = new Point(0, 0);
                    frmKeyBoard.Show();
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
