/*
 * Builds an order lookup screen that lists open orders as table buttons, shows the selected
 * order's items and totals, and can turn a takeaway or delivery order into a saved bill. Every
 * constructor runs InitializeComponent, ClearDetails and Initialize in that order, so the grid
 * summaries, the flags read from settings files and the working date are in place before any
 * orders are loaded. The default constructor then uses the service type found during Initialize to
 * open takeaway, delivery or occupied tables. The token constructor locks the action buttons and
 * selects one order for printing. ClearDetails is the shared reset for the labels, discount fields
 * and per-order state that the selection code fills.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using System.Media;
using System.Web.Services;
using System.Drawing.Printing;
using System.IO;



using System.Data.SqlClient;
















using System.Threading;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        #region Declarations

        DataTable dtTables = new DataTable();

        public bool IsAuthorisedtoModify = false;

        /// <summary>
        /// Customer name and four address lines for the loaded order; ClearDetails sets all five
        /// back to empty and PartyLedgerID back to 0.
        /// </summary>
        string PartyName = "";
        string Address1 = "";
        string Address2 = "";
        string Address3 = "";
        string Address4 = "";
        int PartyLedgerID = 0;

        /// <summary>
        /// ClearDetails replaces this with a new empty table rather than clearing its rows, so any
        /// reference taken before a reset still sees the old rows.
        /// </summary>
        DataTable dtMasterIDsToInactive = new DataTable();
        int PrevDeliveryManID = 0;

        /// <summary>
        /// Typed dynamic, so every member used on it is bound at run time and a missing member
        /// fails only when that line runs.
        /// </summary>
        public dynamic objTouchSales;
        public string ReasonForModification_Print = "";

        /// <summary>
        /// State for the order picked from a table button: LoadMergeDeliverygtakeawayItems sets
        /// TSIBillNumber to the button's order number and IsTSIClicked to true. ClearDetails sets
        /// the ID back to 0 and the flag to false but leaves TSIBillNumber as it is.
        /// </summary>
        long TSIInvTransactionMasterID = 0;
        bool IsTSIClicked = false;
        string TSIBillNumber = "--";

        string TableLocation = "";
        /// <summary>
        /// Starts as "A". The token constructor and SaveMergeTakeawayDelivery copy the passed
        /// service type into both this field and SearchSelectionType.
        /// </summary>
        public string SelectionType="A";

        public string SearchSelectionType="A";
        string ZeroPriceWaring_Value = "";

        /// <summary>
        /// Eat type and token of the last selected button; LastTokenNumber reads "--" until a
        /// selection is made.
        /// </summary>
        string LastInOut = "";
        string LastTokenNumber = "--";
        TouchSittingTables btnSelected = null;
        string SelectedSeat = "";

        /// <summary>
        /// Set to 0 at the start of each merge load, before the order is loaded by its number.
        /// </summary>
        long InvTransMasterID = 0;
        long InvTransMasterIDForDeliveryManSet = 0;
        /// <summary>
        /// These four flags start false and are set only by the settings-file readers in
        /// Initialize, so a missing or unreadable file leaves them false.
        /// </summary>
        public bool PrintKOTFromBilling = false;

        public bool PrintKOTFromOrder = false;
        public bool PrintKitchenWiseFromOrder = false;
        public bool PrintKitchenWiseFromBilling = false;

        Color maroonColor = Color.FromArgb(86, 56, 168);
        /// <summary>
        /// Filled in Initialize from the software date, not the machine clock.
        /// </summary>
        DateTime TransactionDate = new DateTime();

        /// <summary>
        /// Set by the token constructor; PrintingToken is the token that LoadPrintingItems and
        /// LoadMergeDeliverygtakeawayItems look for among the table buttons.
        /// </summary>
        bool ForPrintingOnly = false;
        string PrintingToken = "";
        bool IsLoaded = false;

        bool IsMultiOrderInSelectedTable = false;
        DataTable dtSelectedTOkenDetails = new DataTable();

        /// <summary>
        /// Empty until Initialize ends with GetDefaultServType; the default constructor compares it
        /// with "I" and "O" only after that call.
        /// </summary>
        string Default_Serv_Type = "";
        bool isUpDownCLicked = false;

        bool IsKOTPrintingPC = false;
        bool blnShowTakeAwayInKOtPC = false;
        bool blnShowDeliveryInKOtPC = false;
        bool ShowRePrintConfirmation = false;
        bool IsMergeTransaction= false;
        #endregion

        #region Controls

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
        private ZenbeVia.Windows.Forms.Button btnPrintBill;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnTableSec7;
        private ZenbeVia.Windows.Forms.Button btnTableSec6;
        private ZenbeVia.Windows.Forms.Button btnDown;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.GroupBox gbTables;
        private ZenbeVia.Windows.Forms.Panel pnlTables;
        private ZenbeVia.Windows.Forms.Button btnTable1;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Button btnSettlement;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button button6;
        private ZenbeVia.Windows.Forms.Button button5;
        private ZenbeVia.Windows.Forms.Button button4;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Button btnReprint;
        private ZenbeVia.Windows.Forms.Button btnAddItems;
        private ZenbeVia.Windows.Forms.Button btnView;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchTable;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNameSearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkPrevDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkNextDate;
        private ZenbeVia.Windows.Forms.Button btnKitchenMessage;
        private System.Windows.Forms.CheckBox chkShowOnlyCurrentCouterOrder;
        private TouchButton btnEatTypeIN;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Panel panel5;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Label lblTakeAwayCardOrCash;
        private ZenbeVia.Windows.Forms.Label lblToken;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblTimeSince;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label lblCover;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblTimeIn;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblOrderNo;
        private ZenbeVia.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Panel panel4;
        /// <summary>
        /// For a merged takeaway or delivery order, its TableID, TableNumber and Text are cleared
        /// before the order is loaded.
        /// </summary>
        private TouchSittingTables btnSelectedTable;
        private ZenbeVia.Windows.Forms.Button btnSeatH;
        private ZenbeVia.Windows.Forms.Button btnSeatG;
        private ZenbeVia.Windows.Forms.Button btnSeatF;
        private ZenbeVia.Windows.Forms.Button btnSeatE;
        private ZenbeVia.Windows.Forms.Button btnSeatD;
        private ZenbeVia.Windows.Forms.Button btnSeatC;
        private ZenbeVia.Windows.Forms.Button btnSeatB;
        private ZenbeVia.Windows.Forms.Button btnSeatA;
        private System.Windows.Forms.TabPage tabPage3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblDeliveryMan;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.Label lblTotQty;
        private ZenbeVia.Windows.Forms.Label lblTotalItems;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label lblWaiter;
        private ZenbeVia.Windows.Forms.Label lblSeatNo;
        private ZenbeVia.Windows.Forms.Label lblTableNo;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmt;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label label17;
        public ZenbeVia.Windows.Forms.TouchTextBox txtMobileSearch;
        private System.Windows.Forms.CheckBox chkShowPrevDateOrders;
        private ZenbeVia.Windows.Forms.Button btnSetDeliveryMan;
        private ZenleTo.EmployeeCombo cbDeliveryMan;
        private System.Windows.Forms.Label label20;
        public ZenbeVia.Windows.Forms.TouchTextBox txtSearchToken;
        private System.Windows.Forms.CheckBox chkAutoAssignDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;

        #endregion

        #region Constructors

        /// <summary>
        /// LoadTableSections runs before Initialize, so the section buttons carry location names
        /// before any order list is built.
        /// </summary>
        public frmOrderLookup2()
        {
            InitializeComponent();
            LoadTableSections();
            ClearDetails();
            Initialize();
            // "I" opens the takeaway list and "O" the delivery list, by calling the button
            // handlers with null sender and arguments. Any other value, including the empty start
            // value, lists occupied tables with all three filters empty.
            if (Default_Serv_Type == "I")
            {
                btnTakeway_Click(null, null);
            }
            else if (Default_Serv_Type == "O")
            {
                btnDelivery_Click(null, null);
            }
            else
            {
                LoadOccupaidTables("", "", "");
            }
            // Only the SALMGR and CSHOP user types get the date label and the previous and next
            // date links; for other users these keep their designer visibility.
            if (ZenbeVia.General.USERTYPECODE == "SALMGR" || ZenbeVia.General.USERTYPECODE == "CSHOP")
            {
                this.lnkPrevDate.Visible = lblDate.Visible = this.lnkNextDate.Visible = true;
            }
        }


        /// <summary>
        /// Opens with service type "A" for both listing and searching. Unlike the default
        /// constructor, it starts no order list itself; its last step is putting the given number
        /// into txtMobileSearch.
        /// </summary>
        public frmOrderLookup2(string MobileNumber)
        {
            InitializeComponent();
            LoadTableSections();
            ClearDetails();
            Initialize();

            SearchSelectionType=SelectionType = "A";
            
            if (ZenbeVia.General.USERTYPECODE == "SALMGR" || ZenbeVia.General.USERTYPECODE == "CSHOP")
            {
                this.lnkPrevDate.Visible = lblDate.Visible = this.lnkNextDate.Visible = true;
            }
            this.txtMobileSearch.Text = MobileNumber;
        }

        /// <summary>
        /// Printing-only mode. ForPrintingOnly and PrintingToken are set before ClearDetails and
        /// Initialize run, and the flag is set again afterwards. LoadTableSections is not called
        /// here, so the section buttons keep their designer text, and they are disabled below.
        /// </summary>
        public frmOrderLookup2(string ServType, string TokenNumber)
        {
            InitializeComponent();

            ForPrintingOnly = true;
            PrintingToken = TokenNumber;

            ClearDetails();
            Initialize();

            ForPrintingOnly = true;

                // Locks settlement, cancel, view, add items, reprint and all seven section
                // buttons, so the only path left is selecting the given token.
                btnSettlement.Enabled = btnCancel.Enabled = btnView.Enabled = btnAddItems.Enabled = btnReprint.Enabled= false;

                btnTableSec1.Enabled = btnTableSec2.Enabled = btnTableSec3.Enabled = btnTableSec4.Enabled = btnTableSec5.Enabled = btnTableSec6.Enabled = btnTableSec7.Enabled = false;

            // Runs a second time here, after Initialize has already called it once.
            ShowIsKOTPrintingPC();

            // Takeaway ("I"), delivery ("O") and the type passed as "T" load non-invoice orders.
            // Any other value falls back to occupied dine-in tables.
            if (ServType == "I" || ServType == "T" || ServType == "O")
            {
                btnDelivery.Enabled = btnTakeway.Enabled = false;
                SearchSelectionType=SelectionType = ServType;
                LoadNonInvoiceOrders(ServType, "", "", "");

                // Seats are reset after the list is loaded and before the token's button is
                // selected.
                ResetSeats();
            }
            else
            {
                LoadOccupaidTables("", "", "");
            }

            // Selects the button whose token equals PrintingToken as if it had been tapped; if no
            // button matches, no order is selected.
            LoadPrintingItems();
        }

        /// <summary>
        /// Loads the takeaway or delivery order with the given token and saves it as a bill,
        /// returning the master ID from SaveBill. "I" and "O" load non-invoice orders, and anything
        /// else loads occupied tables. PrintAfterSave is passed on to SaveBill.
        /// </summary>
        public long SaveMergeTakeawayDelivery(string ServType, string TokenNumber, bool PrintAfterSave)
        {            
            // Only PrintingToken is set here and ForPrintingOnly keeps its current value. On a
            // form built by the token constructor, the token check inside
            // LoadMergeDeliverygtakeawayItems is therefore active.
            PrintingToken = TokenNumber;

          

            // Unlike the token constructor, "T" is not part of this test, so a "T" type lists
            // occupied tables instead of non-invoice orders.
            if (ServType == "I" || ServType == "O")
            {
                btnDelivery.Enabled = btnTakeway.Enabled = false;
                SearchSelectionType = SelectionType = ServType;
                LoadNonInvoiceOrders(ServType, "", "", "");

                ResetSeats();
            }
            else
            {
                LoadOccupaidTables("", "", "");
            }

            // SaveBill runs after the lookup whether or not a button carrying the token was found.
            LoadMergeDeliverygtakeawayItems();
            long MasterID = SaveBill(PrintAfterSave);         

            return MasterID;
        }

        /// <summary>
        /// Scans the table panel for the first button whose TokenNumber equals PrintingToken and
        /// hands it to btnTableForSettle_Click with null event arguments. The test compares the
        /// exact runtime type name, so a subclass of TouchSittingTables would not match. For
        /// example, buttons with tokens "10", "12" and "12" and a PrintingToken of "12" select the
        /// second button, and the loop stops there.
        /// </summary>
        private void LoadPrintingItems()
        {


            foreach (object obj in pnlTables.Controls)
            {
                if (obj.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables btn = (TouchSittingTables)obj;

                    if (btn.TokenNumber == PrintingToken)
                    {
                        btnTableForSettle_Click(btn, null);

                        break;
                    }
                }
            }


        }
        /// <summary>
        /// Uses the same token search as LoadPrintingItems, but selects the order directly instead
        /// of going through the settle click handler. It resets seats and per-order state, records
        /// the button's eat type and token, clears the selected-table display and loads the
        /// transaction by the button's order number.
        /// </summary>
        private void LoadMergeDeliverygtakeawayItems()
        {


            foreach (object obj in pnlTables.Controls)
            {
                if (obj.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables btn = (TouchSittingTables)obj;

                    if (btn.TokenNumber == PrintingToken)
                    {
                        ResetSeats();

                        // Both are reset before loading, so an earlier selection's values do not
                        // stay in place when the load does not set them.
                        IsMultiOrderInSelectedTable = false;
                        InvTransMasterID = 0;

                        try
                        {
                            btnSelected = btn;
                            LastInOut = btn.EatType;
                            LastTokenNumber = btn.TokenNumber;
                            if (ForPrintingOnly)
                            {
                                if (PrintingToken != LastTokenNumber) return;
                            }

                            btnSelectedTable.TableID = 0;
                            btnSelectedTable.TableNumber = "";
                            btnSelectedTable.Text = "";
                            TSIBillNumber = btn.OrderNumber;
                            LoadInvTransMasterByOrderNumber(TSIBillNumber, "LookupTableSelection");

                            // Assigned again after the load, so TSIBillNumber holds the button's
                            // order number even if LoadInvTransMasterByOrderNumber changed it.
                            TSIBillNumber = btn.OrderNumber;
                            IsTSIClicked = true;

                        }
                        catch (Exception)
                        {
                            throw;
                        }

                        // Any exception while loading is passed on to the caller, so no bill is
                        // saved from a partial load. The loop stops at the first matching button.
                        break;
                    }

                }
            }


        }


        /// <summary>
        /// Grid summaries are set up before any rows are added, and the settings flags are read
        /// before any order is loaded. GetDefaultServType runs last, just before the default
        /// constructor reads Default_Serv_Type.
        /// </summary>
        private void Initialize()
        {
            // Qty, Amount, Gross and VatAmount are registered as summary columns, and
            // RequiredColumnIndex is set to column 1.
            dgvItems.AddSummaryColumns("Qty");
            dgvItems.AddSummaryColumns("Amount");
            dgvItems.AddSummaryColumns("Gross");
            dgvItems.AddSummaryColumns("VatAmount");
            dgvItems.RequiredColumnIndex = 1;
            cbDeliveryMan.RefreshEmployeesWithoutCode();

            ShowPrintKitchenWiseOnOrder();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();

            // Uses only the date part of the software date and shows it in the current culture's
            // short date format.
            TransactionDate = ZenbeVia.General.SoftwareDate.Date;
            lblDate.Text = TransactionDate.ToShortDateString();

            ShowOnlyCurrentCouterOrder();

            ShowDeliveryInKOTPPC();
            ShowTakeAwayInKOTPPC();
            ShowIsKOTPrintingPC();
            GetDefaultServType();
        }

        /// <summary>
        /// Reads only the first line of a fixed settings file and parses it with Convert.ToBoolean,
        /// which accepts "True" or "False" in any letter case, with surrounding spaces. A missing
        /// file or a non-boolean line throws; the exception is swallowed and the flag keeps its
        /// earlier value. An empty file yields a null line, which Convert.ToBoolean turns into
        /// false.
        /// </summary>
        private void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string Value = "";
                StreamReader sr = new StreamReader("C:\\BriterelMastersSettings\\PrintKitchenWiseOnOrder.txt");
                string datas = sr.ReadLine();
                Value = datas;
                sr.Close();

                PrintKitchenWiseFromOrder = Convert.ToBoolean(Value);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same pattern as ShowPrintKitchenWiseOnOrder, with its own file, setting
        /// PrintKOTFromBilling.
        /// </summary>
        private void ShowPrintKOTOnBilling()
        {
            try
            {
                string Value = "";
                StreamReader sr = new StreamReader("C:\\BriterelMastersSettings\\PrintKOTOnBilling.txt");
                string datas = sr.ReadLine();
                Value = datas;
                sr.Close();

                PrintKOTFromBilling = Convert.ToBoolean(Value);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same pattern again, with its own file, setting PrintKOTFromOrder.
        /// </summary>
        private void ShowPrintKOTOnOrder()
        {
            try
            {
                string Value = "";
                StreamReader sr = new StreamReader("C:\\BriterelMastersSettings\\PrintKOTOnOrder.txt");
                string datas = sr.ReadLine();
                Value = datas;
                sr.Close();

                PrintKOTFromOrder = Convert.ToBoolean(Value);
            }
            catch (Exception)
            {
            }
        }

       #endregion
        #region view controls generation

        /// <summary>
        /// Puts the distinct location names, in the order returned, on the seven section buttons:
        /// row 0 goes to btnTableSec1 and so on up to row 6 on btnTableSec7. Rows beyond the
        /// seventh are ignored. With four locations, buttons 1 to 4 get names and buttons 5 to 7
        /// keep their designer text.
        /// </summary>
        private void LoadTableSections()
        {
            DataSet ds = new DataSet();
            IxdeNex.Masters.SittingTables StbObj = new IxdeNex.Masters.SittingTables();

            // SelectDistinctLocation is called outside the try, so its exceptions reach the
            // constructor. Only errors while reading the result, such as a DataSet with no tables,
            // are swallowed.
            ds = StbObj.SelectDistinctLocation();

            try
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            btnTableSec1.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;
                        case 1:
                            btnTableSec2.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;
                        case 2:
                            btnTableSec3.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;
                        case 3:
                            btnTableSec4.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;
                        case 4:
                            btnTableSec5.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;
                        case 5:
                            btnTableSec6.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;
                        case 6:
                            btnTableSec7.Text = ds.Tables[0].Rows[i]["location"].ToString();
                            break;

                    }

                }

            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region functions

        private void LoadTableof()
        {
        }

        #endregion

        #region Controls events

        /// <summary>
        /// Resets the detail labels to empty strings, the discount and additional amount fields to
        /// "0.00", the party fields to empty and 0, and IsTSIClicked and IsLoaded to false.
        /// TSIBillNumber, InvTransMasterID and btnSelected are not touched here, so a caller that
        /// needs them cleared must reset them itself.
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
            // The total's Tag holds the string "0.00", not a number, so any code reading it must
            // parse it.
            lblTotal.Tag = "0.00";

            // Replaced with a new empty table instead of clearing its rows, which also drops any
            // columns the old table had.
            dtSelectedTOkenDetails = new DataTable();
            IsLoaded = false;
            lblTotal.Text = "";
            dtMasterIDsToInactive = new DataTable();


            this.PartyName = Address1 = Address2 = Address3 = Address4 = "";
            PartyLedgerID = 0;

            TSIInvTransactionMasterID = 0;
            
        }

    #endregion
        

    }
}
