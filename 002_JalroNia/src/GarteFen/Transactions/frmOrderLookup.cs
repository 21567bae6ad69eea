/*
 * Presents open orders grouped by table location or by takeaway and delivery, and loads one
 * order's items into a grid with totals. The default constructor labels the location buttons,
 * blanks the detail area and reads the display and printing switches. It then opens the takeaway
 * view, the delivery view or the table view. The second constructor opens the same form locked for
 * printing one token: it lists the orders, then finds that token's tile and selects it as a click
 * would. SaveMergeTakeawayDelivery follows the same listing path for a token, loads the order by
 * its order number and ends in SaveBill, while ClearDetails and ResetSeats are the shared reset
 * steps run before a new order is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using IxdeNex;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Label = ZenbeVia.Windows.Forms.Label;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        DataTable dtTables = new DataTable();
        public bool IsAuthorisedtoModify = false;
        #region "Global"

        /// <summary>
        /// Customer name and address lines for the loaded order; ClearDetails empties all five and
        /// sets PartyLedgerID back to 0.
        /// </summary>
        string PartyName = "";
        string Address1 = "";
        string Address2 = "";
        string Address3 = "";
        string Address4 = "";
        int PartyLedgerID = 0;


        /// <summary>
        /// ClearDetails replaces this with a new empty table, so rows gathered for one order do not
        /// carry into the next.
        /// </summary>
        DataTable dtMasterIDsToInactive = new DataTable();


        int PrevDeliveryManID = 0;


        /// <summary>
        /// Declared dynamic, so any member access on it is bound at run time, and a missing member
        /// fails only when that line runs.
        /// </summary>
        public dynamic objTouchSales;
        #endregion

        public string ReasonForModification_Print = "";


        long TSIInvTransactionMasterID = 0;
        bool IsTSIClicked = false;
        /// <summary>
        /// Built by joining, without padding, the day part of a fixed date with the current year,
        /// month and day. LoadMergeDeliverygtakeawayItems overwrites it with the selected tile's
        /// order number.
        /// </summary>
        string TSIBillNumber = Convert.ToString((new DateTime(2007, 12, 17)).Day) + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day;

        string TableLocation = "";

        /// <summary>
        /// Both start as CASH; the printing constructor and SaveMergeTakeawayDelivery set them
        /// together to the chosen service type.
        /// </summary>
        string SelectionType = "CASH";
        string SearchSelectionType = "CASH";
        string LastInOut = "";
        /// <summary>
        /// Token of the last selected tile; LoadMergeDeliverygtakeawayItems copies it from the
        /// tile, together with the tile's eat type into LastInOut.
        /// </summary>
        string LastTokenNumber = "0000";

        TouchSittingTables btnSelected = null;
        string SelectedSeat = "";
        long InvTransMasterID = 0;

        /// <summary>
        /// The first three switches are read from text files during Initialize, and each stays
        /// false when its file is missing or its first line is not a boolean.
        /// </summary>
        public bool PrintKOTFromBilling = false;
        public bool PrintKOTFromOrder = false;
        public bool PrintKitchenWiseFromOrder = false;
        public bool PrintKitchenWiseFromBilling = false;
        string ZeroPriceWaring_Value = "0000";

        /// <summary>
        /// Holds DateTime's default value until Initialize sets it to the software date with the
        /// time part removed.
        /// </summary>
        DateTime TransactionDate = new DateTime();

        /// <summary>
        /// Set by the printing constructor; PrintingToken names the token whose tile is selected or
        /// merged.
        /// </summary>
        bool ForPrintingOnly = false;
        string PrintingToken = "";
        /// <summary>
        /// Order matters here: LoadTableSections labels the section buttons, ClearDetails blanks
        /// the detail area, and Initialize reads the switches and service type before the opening
        /// view is chosen.
        /// </summary>
        public frmOrderLookup()
        {
            InitializeComponent();
            LoadTableSections();
            ClearDetails();
            Initialize();
            // The takeaway view opens for a TAKEAWAY default or when DBID_VALUE is MIS, and the
            // delivery view for DELIVERY. Any other value shows occupied tables with empty
            // filters. The click handlers are called directly with a null sender and null
            // arguments.
            if (Default_Serv_Type == "TAKEAWAY" || ZenbeVia.General.DBID_VALUE == "MIS")
            {
                btnTakeway_Click(null, null);
            }
            else if (Default_Serv_Type == "DELIVERY")
            {
                btnDelivery_Click(null, null);
            }
            else
            {

                LoadOccupaidTables("", "", "");
            }

            // Only the SA and BT1 user type codes make the date label and its previous and next
            // links visible; other users keep the visibility set in the designer.
            if (ZenbeVia.General.USERTYPECODE == "SA" || ZenbeVia.General.USERTYPECODE == "BT1")
            {
                lnkPrevDate.Visible = lnkNextDate.Visible = lblDate.Visible = true;
            }
        }

        /// <summary>
        /// These initializers are written after the constructor, but they still run before any
        /// constructor body, as all C# field initializers do.
        /// </summary>
        bool IsLoaded = false;

        bool IsMultiOrderInSelectedTable = false;
        DataTable dtSelectedTOkenDetails = new DataTable();
        /// <summary>
        /// Read by the default constructor after Initialize to pick the opening view.
        /// </summary>
        string Default_Serv_Type = "";
        bool isUpDownCLicked = false;
        bool IsKOTPrintingPC = false;
        bool blnShowTakeAwayInKOtPC = false;
        bool blnShowDeliveryInKOtPC = false;
        bool ShowRePrintConfirmation = false;
        bool IsMergeTransaction = false;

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
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;

        /// <summary>
        /// Print-only entry: ForPrintingOnly is set before ClearDetails and Initialize run. Every
        /// action button and section button is disabled, so the form can only show the token's
        /// order. LoadTableSections is not called here, so the section buttons are not relabelled.
        /// </summary>
        public frmOrderLookup(string ServType, string TokenNumber)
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
            // For DELIVERY or TAKEAWAY, the type buttons are locked and both selection fields take
            // the service type before orders of that type are listed; any other value lists
            // occupied tables.
            if ((ServType == "DELIVERY") || (ServType == "TAKEAWAY"))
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


            // Runs last because it searches the tiles that the list loaders have just placed in
            // pnlTables.
            LoadPrintingItems();
        }


        /// <summary>
        /// Lists the orders of the given type the same way as the print-only constructor, but picks
        /// the token's order by its order number instead of by a simulated click, then saves it. If
        /// no tile carries TokenNumber, nothing is loaded and SaveBill runs on the form's current
        /// state.
        /// </summary>
        public long SaveMergeTakeawayDelivery(string ServType,string TokenNumber, bool PrintAfterSave)
        {
            //Search Takeaway Token
            PrintingToken = TokenNumber;
            if ((ServType == "DELIVERY") || (ServType == "TAKEAWAY"))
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


            LoadMergeDeliverygtakeawayItems();
            // Passes PrintAfterSave to SaveBill and returns its result unchanged to the caller.
            long Result = SaveBill(PrintAfterSave);


            return Result;
           

        }
        /// <summary>
        /// Scans pnlTables for tile controls by their runtime type name. It selects the first tile
        /// whose token equals PrintingToken, through the same handler a click uses, with a null
        /// event argument. Later tiles with the same token are ignored, and with no match nothing
        /// happens.
        /// </summary>
        private void LoadPrintingItems()
        {
            foreach (Object obj in pnlTables.Controls)
            {
                if (obj.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables p = (TouchSittingTables)obj;
                    if (p.TokenNumber == PrintingToken)
                    {
                        btnTableForSettle_Click(p, null);
                        break;
                    }
                }
            }


        }
        /// <summary>
        /// Same scan as LoadPrintingItems, but instead of calling the click handler it resets the
        /// seats and selection state, records the tile as the selection and loads the order by its
        /// order number.
        /// </summary>
        private void LoadMergeDeliverygtakeawayItems()
        {
            foreach (Object obj in pnlTables.Controls)
            {
                if (obj.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables p = (TouchSittingTables)obj;
                    if (p.TokenNumber == PrintingToken)
                    {
                        ResetSeats();
                        IsMultiOrderInSelectedTable = false;
                        InvTransMasterID = 0;
                        try
                        {


                            btnSelected = p;
                            LastInOut = p.EatType;
                            LastTokenNumber = p.TokenNumber;
                            if (ForPrintingOnly)
                            {
                                if (PrintingToken != LastTokenNumber) return;

                            }

                            // The selected-table tile is blanked, because this order is picked
                            // from its token tile and not from a table.
                            btnSelectedTable.TableID = 0;
                            btnSelectedTable.TableNumber = "";
                            btnSelectedTable.Text = "";
                            TSIBillNumber = p.OrderNumber;
                            LoadInvTransMasterByOrderNumber(TSIBillNumber, "");
                            // Assigned again after the load, so TSIBillNumber ends as the tile's
                            // order number whatever the load did to it.
                            TSIBillNumber = p.OrderNumber;
                            // Marks that an order was loaded this way; ClearDetails sets it back
                            // to false.
                            IsTSIClicked = true;

                        }
                        catch (Exception)
                        {
                            // Passed on to the caller, so no bill is saved from a partial load.
                            throw;
                        }
                        break;
                    }
                }
            }


        }
        /// <summary>
        /// Adds footer summaries for the row number, quantity, amount and IGST columns, then reads
        /// the printing and display switches. TransactionDate is set to the software date and shown
        /// in the current culture's short date format. The default service type is fetched last.
        /// </summary>
        private void Initialize()
        {
            dgvItems.AddSummaryColumns("Row No.");
            dgvItems.AddSummaryColumns("Qty");
            dgvItems.AddSummaryColumns("Amount");
            dgvItems.AddSummaryColumns("IGST");
            dgvItems.RequiredColumnIndex = 1;
            ShowPrintKitchenWiseOnOrder();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();
            TransactionDate = ZenbeVia.General.SoftwareDate.Date;
            lblDate.Text = TransactionDate.ToShortDateString();
            ShowOnlyCurrentCouterOrder();
            ShowDeliveryInKOTPPC();
            ShowTakeAwayInKOTPPC();
            ShowIsKOTPrintingPC();
            GetDefaultServType();
            

        }

        /// <summary>
        /// Reads only the first line of a text file, opened relative to the process's current
        /// directory. Convert.ToBoolean accepts True or False in any case with surrounding spaces,
        /// and returns false for the null line an empty file gives. A missing file or any other
        /// text throws, the catch ignores it, and the flag keeps its value.
        /// </summary>
        private void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string PrintKOTOnPopUpSwitch = "";
                StreamReader sReader = new StreamReader("PrintKitchenWiseOnOrder.txt");
                PrintKOTOnPopUpSwitch = sReader.ReadLine();
                sReader.Close();
                PrintKitchenWiseFromOrder = Convert .ToBoolean ( PrintKOTOnPopUpSwitch );
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Same pattern as ShowPrintKitchenWiseOnOrder, setting PrintKOTFromBilling from its own
        /// file.
        /// </summary>
        private void ShowPrintKOTOnBilling()
        {
            try
            {
                string PrintKOTOnPopUpSwitch = "";
                StreamReader sReader = new StreamReader("PrintKOTOnBilling.txt");
                PrintKOTOnPopUpSwitch = sReader.ReadLine();
                sReader.Close();
                PrintKOTFromBilling = Convert.ToBoolean(PrintKOTOnPopUpSwitch);
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Same pattern again; the file read is PrintKOTOnPopupInBilling.txt, and the flag it sets
        /// is PrintKOTFromOrder.
        /// </summary>
        private void ShowPrintKOTOnOrder()
        {
            try
            {
                string PrintKOTOnPopUpSwitch = "";
                StreamReader sReader = new StreamReader("PrintKOTOnPopupInBilling.txt");
                PrintKOTOnPopUpSwitch = sReader.ReadLine();
                sReader.Close();
                PrintKOTFromOrder = Convert.ToBoolean(PrintKOTOnPopUpSwitch);
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Maps distinct table locations, in result order, onto the seven section buttons: the
        /// first row labels btnTableSec1 and the seventh labels btnTableSec7. Rows beyond seven
        /// match no case and are skipped. With three locations, buttons 4 to 7 keep their existing
        /// text. The fetch sits outside the try, so a failure there reaches the caller.
        /// </summary>
        private void LoadTableSections()
        {
            DataSet dsT = new DataSet();
            dsT = (new IxdeNex.Masters.SittingTables()).SelectDistinctLocation();

            try
            {
                for (int i = 0; i < dsT.Tables[0].Rows.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            btnTableSec1.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;
                        case 1:
                            btnTableSec2.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;
                        case 2:
                            btnTableSec3.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;
                        case 3:
                            btnTableSec4.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;
                        case 4:
                            btnTableSec5.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;
                        case 5:
                            btnTableSec6.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;
                        case 6:
                            btnTableSec7.Text = dsT.Tables[0].Rows[i]["Location"].ToString();
                            break;

                    }
                }
            }
            catch (Exception ex)
            {

            }

            // Only for the PIZZA DBID_VALUE are buttons left with empty text hidden; elsewhere
            // they stay visible.
            if (ZenbeVia.General.DBID_VALUE == "PIZZA")
            {
                if (btnTableSec1.Text == "") btnTableSec1.Visible = false;
                if (btnTableSec2.Text == "") btnTableSec2.Visible = false;
                if (btnTableSec3.Text == "") btnTableSec3.Visible = false;
                if (btnTableSec4.Text == "") btnTableSec4.Visible = false;
                if (btnTableSec5.Text == "") btnTableSec5.Visible = false;
                if (btnTableSec6.Text == "") btnTableSec6.Visible = false;
                if (btnTableSec7.Text == "") btnTableSec7.Visible = false;
            }
        }
        private void LoadTableof()
        {


        }
        /// <summary>
        /// Resets the grid, labels, flags and party details of the shown order. The two DataTables
        /// are replaced with new instances, not cleared in place. Selection fields such as
        /// btnSelected, InvTransMasterID and LastTokenNumber are not touched here.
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
            // The discount, percentage, additional amount and the total's tag all get the same
            // preset text, while the other labels are blanked.
            txtDiscount.Text = "0000";
            lblAdditionalAmt.Text = "0000";
            txtDiscPerc.Text = "0000";
            lblTotal.Tag = "0000";
            dtSelectedTOkenDetails = new DataTable();
            IsLoaded = false;
            lblTotal.Text = "";
            dtMasterIDsToInactive = new DataTable();
          
            PartyName = Address1 = Address2 = Address3 = Address4 =  "";
            PartyLedgerID = 0;

            TSIInvTransactionMasterID = 0;
        }

        /// <summary>
        /// Paints all eight seat buttons black on the system control colour and disables them, so
        /// no seat from a previous order stays highlighted or clickable.
        /// </summary>
        private void ResetSeats()
        {
            btnSeatA.ForeColor = btnSeatB.ForeColor = btnSeatC.ForeColor = btnSeatD.ForeColor = btnSeatE.ForeColor = btnSeatF.ForeColor = btnSeatG.ForeColor = btnSeatH.ForeColor = System.Drawing.Color.Black;
            btnSeatA.BackColor = btnSeatB.BackColor = btnSeatC.BackColor = btnSeatD.BackColor = btnSeatE.BackColor = btnSeatF.BackColor = btnSeatG.BackColor = btnSeatH.BackColor = System.Drawing.SystemColors.Control;
            btnSeatA.Enabled = btnSeatB.Enabled = btnSeatC.Enabled = btnSeatD.Enabled = btnSeatE.Enabled = btnSeatF.Enabled = btnSeatG.Enabled = btnSeatH.Enabled = false;

        }


    }
}
