/*
 * A Windows Forms screen that lists open orders, either by table or as takeaway and delivery
 * tokens, as TouchSittingTables buttons in pnlTables and shows the chosen order's items in
 * dgvItems for settlement and printing. The default constructor labels the section buttons, clears
 * the detail area, reads its settings and then loads the list for the default service type. The
 * two-argument constructor opens in print-only mode, locks the action buttons and selects the
 * order for one token. SaveMergeTakeawayDelivery loads an order by token into this form and saves
 * it through SaveBill. The selection fields (btnSelected, LastTokenNumber, TSIBillNumber,
 * IsTSIClicked) are shared by these paths, and ClearDetails resets the per-order state.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Web.Security;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using ZenbeVia;
using WpfSecondDisplay;
using Newtonsoft.Json.Serialization;
using System.Resources;
using System.Windows.Documents;
using static ZenbeVia.General;
using System.Media;
using System.Threading;
using System.Web;
using System.Runtime.Remoting.Messaging;
using System.Drawing.Printing;
using DataTable = System.Data.DataTable;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        DataTable dtTables = new DataTable();
        public bool IsAuthorisedtoModify = false;
        /// <summary>
        /// Customer name and the four address lines of the loaded order. ClearDetails blanks all
        /// five at once and zeroes PartyLedgerID with them.
        /// </summary>
        string PartyName = "";
        string Address1 = "";
        string Address2 = "";
        string Address3 = "";
        string Address4 = "";
        int PartyLedgerID = 0;
        /// <summary>
        /// ClearDetails replaces this with a new empty table.
        /// </summary>
        DataTable dtMasterIDsToInactive = new DataTable();
        int PrevDeliveryManID = 0;

        public dynamic objTouchSales;
        public string ReasonForModification_Print = "";

        /// <summary>
        /// ClearDetails sets this back to 0.
        /// </summary>
        private long TSIInvTransactionMasterID = 0;
        private double grandTot = 0;
        /// <summary>
        /// Set to true once LoadMergeDeliverygtakeawayItems has loaded an order. ClearDetails
        /// clears it.
        /// </summary>
        private bool IsTSIClicked = false;
        /// <summary>
        /// Holds the OrderNumber of the selected token button, kept as text.
        /// </summary>
        private string TSIBillNumber = "0";
        private string TableLocation = "";
        /// <summary>
        /// Both selection fields are set to the service type ("TAKEAWAY" or "DELIVERY") by the
        /// print-only constructor and by SaveMergeTakeawayDelivery.
        /// </summary>
        private string SelectionType = "ALL";
        private string SearchSelectionType = "ODO";
        /// <summary>
        /// EatType and TokenNumber of the last selected button. The token keeps "-1" until a button
        /// is picked.
        /// </summary>
        private string LastInOut = "";
        private string LastTokenNumber = "-1";
        /// <summary>
        /// The order button being worked on, assigned when a token match is loaded.
        /// </summary>
        private TouchSittingTables btnSelected = null;
        private string SelectedSeat = "";
        private long InvTransMasterID = 0;
        /// <summary>
        /// Settings flags. The KOT-on-order, KOT-on-billing and kitchen-wise-on-order flags are
        /// read from one-line files in Initialize, and any flag whose file is missing or unreadable
        /// stays false.
        /// </summary>
        public bool PrintKOTFromBilling = false;
        public bool PrintKOTFromOrder = false;
        public bool PrintKitchenWiseFromOrder = false;
        public bool PrintKitchenWiseFromBilling = false;

        /// <summary>
        /// Set in Initialize to the date part of General.SoftwareDate and shown in lblDate.
        /// </summary>
        DateTime TransactionDate = new DateTime();


        /// <summary>
        /// Print-only mode and the token to open in it, both set by the two-argument constructor.
        /// SaveMergeTakeawayDelivery also sets PrintingToken.
        /// </summary>
        bool ForPrintingOnly = false;
        string PrintingToken = "";
        bool IsLoaded = false;
        /// <summary>
        /// Reset to false before each order load.
        /// </summary>
        private bool IsMultiOrderInSelectedTable = false;
        /// <summary>
        /// ClearDetails replaces this with a new empty table.
        /// </summary>
        DataTable dtSelectedTOkenDetails = new DataTable();
        private string Default_Serv_Type = "";
        bool isUpDownCLicked = false;
        /// <summary>
        /// Filled by ShowIsKOTPrintingPC, ShowTakeAwayInKOTPPC and ShowDeliveryInKOTPPC, which
        /// Initialize calls.
        /// </summary>
        private bool IsKOTPrintingPC = false;
        private bool blnShowTakeAwayInKOtPC = false;
        private bool blnShowDeliveryInKOtPC = false;
        private bool ShowRePrintConfirmation = false;

        private bool IsMergeTransaction = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnTableSec5;
        private ZenbeVia.Windows.Forms.Button btnTableSec4;
        private ZenbeVia.Windows.Forms.Button btnTableSec3;
        private ZenbeVia.Windows.Forms.Button btnTableSec2;
        private ZenbeVia.Windows.Forms.Button btnTableSec1;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Button btnDelivery;
        private ZenbeVia.Windows.Forms.Button btnTakeway;
        private ZenbeVia.Windows.Forms.Panel panel4;
        private ZenbeVia.Windows.Forms.Button btnSeatH;
        private ZenbeVia.Windows.Forms.Button btnSeatG;
        private ZenbeVia.Windows.Forms.Button btnSeatF;
        private ZenbeVia.Windows.Forms.Button btnSeatE;
        private ZenbeVia.Windows.Forms.Button btnSeatD;
        private ZenbeVia.Windows.Forms.Button btnSeatC;
        private ZenbeVia.Windows.Forms.Button btnSeatB;
        private ZenbeVia.Windows.Forms.Button btnSeatA;
        private ZenbeVia.Windows.Forms.Panel panel5;
        private ZenbeVia.Windows.Forms.Button btnPrintBill;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnTableSec7;
        private ZenbeVia.Windows.Forms.Button btnTableSec6;
        private ZenbeVia.Windows.Forms.Label lblTableNo;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotQty;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label lblTotalItems;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label lblCover;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label lblWaiter;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblTimeIn;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblOrderNo;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblSeatNo;
        private ZenbeVia.Windows.Forms.Button btnDown;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.GroupBox gbTables;
        private ZenbeVia.Windows.Forms.Panel pnlTables;
        private ZenbeVia.Windows.Forms.Button btnTable1;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label label5;
        private TouchSittingTables btnSelectedTable;
        private ZenbeVia.Windows.Forms.Button btnSettlement;
        private ZenbeVia.Windows.Forms.Label lblTimeSince;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button button6;
        private ZenbeVia.Windows.Forms.Button button5;
        private ZenbeVia.Windows.Forms.Button button4;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Button btnReprint;
        private ZenbeVia.Windows.Forms.Button btnAddItems;
        private ZenbeVia.Windows.Forms.Label lblToken;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnView;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchTable;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchToken;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TouchTextBox txtMobileSearch;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNameSearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkPrevDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkNextDate;
        private ZenbeVia.Windows.Forms.Label lblDeliveryMan;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Button btnKitchenMessage;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPerc;
        private System.Windows.Forms.CheckBox chkShowOnlyCurrentCouterOrder;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmt;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblTakeAwayCardOrCash;
        /// <summary>
        /// Columns of dgvItems. Initialize registers CGST, SGST, IGST and CESS as summary columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CESSPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;

        /// <summary>
        /// The order of the calls matters. Controls exist only after InitializeComponent, and
        /// Initialize must run before the branch below because it sets Default_Serv_Type through
        /// GetDefaultServType.
        /// </summary>
        public frmOrderLookupGlobal()
        {
            InitializeComponent();
            LoadTableSections();
            ClearDetails();
            Initialize();
            // Picks the first list to show. Takeaway is chosen when it is the default service type
            // or when the database identifier equals that fixed value, then delivery, and
            // otherwise the tables with empty filters. The click handlers are called directly with
            // null sender and arguments.
            if (Default_Serv_Type == General.SERV_TAKEAWAY || DBID_VALUE== "IXREVEL")
                btnTakeway_Click(null, null);
            else if (Default_Serv_Type == General.SERV_DELIVERY)
                btnDelivery_Click(null, null);
            else LoadOccupaidTables("", "", "");
            // The date label and the previous/next date links are shown only for these two user
            // type codes. For any other user they keep their designer visibility.
            if (USERTYPECODE == "00001" || USERTYPECODE == "00004")
            {
                lblDate.Visible = lnkNextDate.Visible = lnkPrevDate.Visible = true;
            }
        }

        /// <summary>
        /// Print-only entry point. It skips LoadTableSections and disables settlement, cancel,
        /// view, add, reprint and all seven section buttons, so the form can only show and print
        /// the order for TokenNumber.
        /// </summary>
        public frmOrderLookupGlobal(string ServType, string TokenNumber)
        {
            InitializeComponent();
            ForPrintingOnly = true;
            PrintingToken = TokenNumber;
            ClearDetails();
            Initialize();
            ForPrintingOnly = true;
            btnSettlement.Enabled = btnCancel.Enabled = btnView.Enabled = btnAddItems.Enabled = btnReprint.Enabled = false;
            btnTableSec1.Enabled = btnTableSec2.Enabled = btnTableSec3.Enabled = btnTableSec4.Enabled = btnTableSec5.Enabled = btnTableSec6.Enabled = btnTableSec7.Enabled = false;
            ShowIsKOTPrintingPC();
            // For takeaway or delivery it disables both type buttons so the list stays on
            // ServType, loads the non-invoiced orders with empty filters and resets the seat
            // buttons. Any other ServType loads the table list.
            if (ServType == "TAKEAWAY" || ServType == "DELIVERY")
            {
                btnDelivery.Enabled = btnTakeway.Enabled = false;
                SearchSelectionType = SelectionType = ServType;
                LoadNonInvoiceOrders(ServType, "", "", "");
                ResetSeats();
            }
            else LoadOccupaidTables("", "", "");
            // Selects the button whose token equals PrintingToken from the list just loaded.
            LoadPrintingItems();
        }

        /// <summary>
        /// Reloads the order list for ServType, loads the order for TokenNumber into the form and
        /// returns the value SaveBill gives for PrintAfterSave. SaveBill is called whether or not a
        /// matching token button was found.
        /// </summary>
        public Int64 SaveMergeTakeawayDelivery(string ServType, string TokenNumber, bool PrintAfterSave)
        {
            
                PrintingToken = TokenNumber;
           

            if (ServType == "TAKEAWAY" || ServType == "DELIVERY")
            {
                btnDelivery.Enabled = btnTakeway.Enabled = false;
                SearchSelectionType = SelectionType = ServType;
                LoadNonInvoiceOrders(ServType, "", "", "");
                ResetSeats();
            }
            else LoadOccupaidTables("", "", "");
            LoadMergeDeliverygtakeawayItems();
            Int64 Result = SaveBill(PrintAfterSave);
            return Result;
        }


        /// <summary>
        /// Scans pnlTables for the first order button whose TokenNumber equals PrintingToken and
        /// opens it through btnTableForSettle_Click, as if it had been clicked. The break stops at
        /// the first match. When nothing matches, the detail area stays as it was.
        /// </summary>
        private void LoadPrintingItems()
        {
            foreach (var v in pnlTables.Controls)
            {
                // The type is matched by its runtime name string, so only controls whose exact
                // class name is TouchSittingTables are considered.
                if (v.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables t = (TouchSittingTables)v;
                    if (t.TokenNumber == PrintingToken)
                    {
                        btnTableForSettle_Click(t, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the button for PrintingToken in the same way as LoadPrintingItems, but loads its
        /// order inline instead of going through the click handler.
        /// </summary>
        private void LoadMergeDeliverygtakeawayItems()
        {
            foreach (var v in pnlTables.Controls)
            {
                if (v.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables t = (TouchSittingTables)v;
                    if (t.TokenNumber == PrintingToken)
                    {
                        // Clears the seat buttons, the multi-order flag and InvTransMasterID
                        // before the new order is loaded, so nothing from an earlier selection
                        // carries over.
                        ResetSeats();
                        IsMultiOrderInSelectedTable = false;
                        InvTransMasterID = 0;
                        try
                        {
                            btnSelected = t;
                            LastInOut = t.EatType;
                            LastTokenNumber = t.TokenNumber;
                            if (ForPrintingOnly)
                            {
                                if (PrintingToken != LastTokenNumber) return;
                            }
                            // Blanks the selected-table display, because this order comes from a
                            // token button and not from a table.
                            btnSelectedTable.TableID = 0;
                            btnSelectedTable.TableNumber = "";
                            btnSelectedTable.Text = "";
                            TSIBillNumber = t.OrderNumber;
                            LoadInvTransMasterByOrderNumber(TSIBillNumber, General.SERV_DINE);
                            // Assigned again after the load, so TSIBillNumber ends up as the
                            // button's OrderNumber whatever the load did to it.
                            TSIBillNumber = t.OrderNumber;
                            IsTSIClicked = true;
                        }
                        // Passed on to the caller, so no bill is saved from a partial load.
                        catch (Exception) { throw; }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers the four tax columns as grid summary columns and sets RequiredColumnIndex to
        /// 1. It then reads the print flags, sets the working date and loads the counter, KOT-PC
        /// and default service type settings.
        /// </summary>
        private void Initialize()
        {
            dgvItems.AddSummaryColumns("CGST");
            dgvItems.AddSummaryColumns("SGST");
            dgvItems.AddSummaryColumns("IGST");
            dgvItems.AddSummaryColumns("CESS");
            dgvItems.RequiredColumnIndex = 1;
            ShowPrintKitchenWiseOnOrder();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();

            // For example, a SoftwareDate with a time of day becomes midnight of the same day, and
            // lblDate shows it in the current culture's short date format.
            TransactionDate = General.SoftwareDate.Date;
            lblDate.Text = TransactionDate.ToShortDateString();
            ShowOnlyCurrentCouterOrder();
            ShowDeliveryInKOTPPC();
            ShowTakeAwayInKOTPPC();
            ShowIsKOTPrintingPC();
            // Called last. Both constructors read Default_Serv_Type or related state only after
            // Initialize returns.
            GetDefaultServType();
        }

        /// <summary>
        /// Reads the first line of the kitchen-wise flag file and parses it with Convert.ToBoolean.
        /// "True" or "false" in any letter case parses, and an empty file gives a null line, which
        /// converts to false. Any other text, or a missing file, throws an exception that is
        /// swallowed, so the flag keeps its current value.
        /// </summary>
        private void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string RetValue = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.FilePath(ZenbeVia.General.BriterelFilePathsSS.EnablePrintKotKitchenwiseOrder));
                RetValue = sr.ReadLine();
                sr.Close();
                PrintKitchenWiseFromOrder = Convert.ToBoolean(RetValue);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern as ShowPrintKitchenWiseOnOrder, for the KOT-on-billing flag.
        /// </summary>
        private void ShowPrintKOTOnBilling()
        {
            try
            {
                string RetValue = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.FilePath(ZenbeVia.General.BriterelFilePathsSS.EnablePrintkotbilling));
                RetValue = sr.ReadLine();
                sr.Close();
                PrintKOTFromBilling = Convert.ToBoolean(RetValue);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern again, for the KOT-on-order flag.
        /// </summary>
        private void ShowPrintKOTOnOrder()
        {
            try
            {
                string RetValue = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.FilePath(ZenbeVia.General.BriterelFilePathsSS.EnablePrintKotOrder));
                RetValue = sr.ReadLine();
                sr.Close();
                PrintKOTFromOrder = Convert.ToBoolean(RetValue);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Labels the seven section buttons with the distinct table locations, one row per button
        /// in row order. Rows after the seventh are ignored. Any exception while reading rows is
        /// swallowed, leaving the remaining buttons as they were.
        /// </summary>
        private void LoadTableSections()
        {
            DataSet ds = new DataSet();
            ds = new IxdeNex.Masters.SittingTables().SelectDistinctLocation();
            try
            {
                // With five location rows, for example, cnt runs from 0 to 4. btnTableSec1 to
                // btnTableSec5 get names, and btnTableSec6 and btnTableSec7 keep their current
                // text.
                for (int cnt = 0; cnt < ds.Tables[0].Rows.Count; cnt++)
                {
                    switch (cnt)
                    {
                        case 0:
                            btnTableSec1.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                        case 1:
                            btnTableSec2.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                        case 2:
                            btnTableSec3.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                        case 3:
                            btnTableSec4.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                        case 4:
                            btnTableSec5.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                        case 5:
                            btnTableSec6.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                        case 6:
                            btnTableSec7.Text = ds.Tables[0].Rows[cnt]["Location"].ToString();
                            break;
                    }
                }
            }
            catch (Exception) { }

            // Only for this database identifier are section buttons with empty text hidden. Under
            // any other identifier every section button stays visible.
            if (General.DBID_VALUE == "DORVEZA")
            {
                if (btnTableSec1.Text == "")
                    btnTableSec1.Visible = false;
                if (btnTableSec2.Text == "")
                    btnTableSec2.Visible = false;
                if (btnTableSec3.Text == "")
                    btnTableSec3.Visible = false;
                if (btnTableSec4.Text == "")
                    btnTableSec4.Visible = false;
                if (btnTableSec5.Text == "")
                    btnTableSec5.Visible = false;
                if (btnTableSec6.Text == "")
                    btnTableSec6.Visible = false;
                if (btnTableSec7.Text == "")
                    btnTableSec7.Visible = false;
            }
        }

        #region "Functions"

        #region "Table and Seats"


        private void LoadTableof()
        {
            
        }


        #endregion

        #region "Details & Queue"

        
        /// <summary>
        /// Resets the detail area for a new selection. It empties the grid and the labels, puts
        /// "0.00" in the discount, discount-percent and additional-amount fields and in
        /// lblTotal.Tag, and zeroes the customer and master IDs. It leaves btnSelected,
        /// LastTokenNumber and TSIBillNumber untouched.
        /// </summary>
        private void ClearDetails()
        {
            dgvItems.Rows.Clear();
            lblCover.Text = "";
            lblTableNo.Text = "";
            lblTakeAwayCardOrCash.Text = "";
            lblSeatNo.Text = "";
            lblOrderNo.Text = "";
            lblWaiter.Text = "";
            isUpDownCLicked = false;
            lblTotalItems.Text = "";
            lblName.Text = "";
            lblTakeAwayCardOrCash.Text = "";
            lblTotQty.Text = "";
            lblType.Text = "";
            lblTimeIn.Text = "";
            lblRemarks.Text = "";
            lblTimeSince.Text = "";
            lblDeliveryMan.Text = "";
            IsTSIClicked = false;
            lblToken.Text = "";
            txtDiscount.Text = "0.00";
            lblAdditionalAmt.Text = "0.00";
            txtDiscPerc.Text = "0.00";
            lblTotal.Tag = "0.00";
            // New tables are created here instead of clearing the old ones, so any other holder of
            // the earlier reference keeps its rows.
            dtSelectedTOkenDetails = new DataTable();
            IsLoaded = false;
            lblTotal.Text = "";
            dtMasterIDsToInactive = new DataTable();
            PartyName = Address1 = Address2 = Address3 = Address4 = "";
            PartyLedgerID = 0;
            TSIInvTransactionMasterID = 0;
        }
        #endregion

        /// <summary>
        /// Puts all eight seat buttons back to black text on the system control color and disables
        /// them. Callers enable any seats that apply to the selected order.
        /// </summary>
        private void ResetSeats()
        {
            btnSeatA.ForeColor = btnSeatB.ForeColor = btnSeatC.ForeColor = btnSeatD.ForeColor = btnSeatE.ForeColor = btnSeatF.ForeColor = btnSeatG.ForeColor = btnSeatH.ForeColor = Color.Black;
            btnSeatA.BackColor = btnSeatB.BackColor = btnSeatC.BackColor = btnSeatD.BackColor = btnSeatE.BackColor = btnSeatF.BackColor = btnSeatG.BackColor = btnSeatH.BackColor = SystemColors.Control;
            btnSeatA.Enabled = btnSeatB.Enabled = btnSeatC.Enabled = btnSeatD.Enabled = btnSeatE.Enabled = btnSeatF.Enabled = btnSeatG.Enabled = btnSeatH.Enabled = false;
        }


        #endregion
    }
}
