/*
 * Fills an e-way bill entry form from inventory transaction data and holds a TaxProEWB session for
 * it. The two-ID constructor builds the controls, binds every lookup combo through InitParams,
 * then LoadData fills the header, party, transport, tax and item fields. The variant taking an ewb
 * type loads through TP_LoadData and LoadTaxProData instead, then copies the database connection
 * into DBContext, forces TLS 1.2 and hooks the session's token-refresh event. In LoadData the
 * header fields come from a saved Json snapshot of the previous transaction when one exists, while
 * totals and item rows always come from the current one. Lookup lists must be bound before any
 * value is selected, so InitializeComponent, InitParams and loading run in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using JalroNia.Accounts.Transactions;
using System.Net;
using System.Management;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmEWayBillEntry : ZenbeVia.Windows.Forms.Form
    {
        #region variables
        /// <summary>
        /// Created in every constructor, each passing false; only the constructor taking an ewb
        /// argument subscribes handlers to its RefreshAuthTokenCompleted event.
        /// </summary>
        private TaxProEWB.API.EWBSession EwbSession;
        /// <summary>
        /// Key passed to EwayBill.GetDtata in LoadData to fetch the current header, totals and item
        /// rows.
        /// </summary>
        private long _InvtransactionMasterID = 0;
        /// <summary>
        /// Key passed to EwayBill.GetByID; when that returns a row, its Json column supplies the
        /// header fields in place of the current data. Stays 0 with the parameterless constructor.
        /// </summary>
        private long _PrevInvtransactionMasterID = 0;
        /// <summary>
        /// Set only by the constructor that takes an ewb argument; stays empty otherwise.
        /// </summary>
        public string ewbtype = "";
        /// <summary>
        /// Holds the DocType argument of that same constructor and stays empty otherwise.
        /// </summary>
        private string Doc = "";
        /// <summary>
        /// Assigned as the last step of both data-loading constructors, so it is still empty while
        /// LoadData, TP_LoadData and LoadTaxProData run. DefaualSelect takes its supply type as a
        /// parameter rather than reading this field.
        /// </summary>
        private string stype = "";
        /// <summary>
        /// Filled by LoadData: the first row of table 0 gives the totals (and the header fields
        /// when no snapshot exists), and table 1 is bound to the item grid.
        /// </summary>
        private DataSet _Datas;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox textDocNo;
        private ZenbeVia.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboSubSupplyType;
        private ZenbeVia.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboDocType;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.DateTimePicker DateDocDate;
        private System.Windows.Forms.ComboBox comboTransactionType;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox textCompName;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox textCompGstin;
        private ZenbeVia.Windows.Forms.TextBox textCompPlace;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox textAddress2;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox textAddress1;
        private ZenbeVia.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboDispState;
        private ZenbeVia.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboCompState;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.IntegerTextBox textCompPin;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.IntegerTextBox textCustPIN;
        private System.Windows.Forms.ComboBox comboShiptoState;
        private ZenbeVia.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboCustState;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.TextBox textCustAddress2;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox textCustAddress1;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.TextBox textCustPlace;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TextBox textCustGSTIN;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.TextBox textCustName;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.NumericTextBox textOtherValue;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.NumericTextBox textTotalValue;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.NumericTextBox textTotalInvoice;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.NumericTextBox textNonAdv;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.NumericTextBox textCess;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.NumericTextBox textIgst;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.NumericTextBox textSgst;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.NumericTextBox textCgst;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.TextBox textTransDocNumber;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox textVehicleNo;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.TextBox textTransID;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.TextBox textTransName;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboTransMode;
        private ZenbeVia.Windows.Forms.DateTimePicker dateTransDocdate;
        private System.Windows.Forms.ComboBox comboVehicleType;
        private ZenbeVia.Windows.Forms.DataGridView dgItemDetails;
        private ZenbeVia.Windows.Forms.IntegerTextBox textDistance;
        private System.Windows.Forms.Button btnGenerate;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.Label label57;
        private ZenbeVia.Windows.Forms.Label label56;
        private ZenbeVia.Windows.Forms.Label label55;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenbeVia.Windows.Forms.Label label60;
        private ZenbeVia.Windows.Forms.Label label59;
        private ZenbeVia.Windows.Forms.Label label58;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.TextBox txtDespState;
        private ZenbeVia.Windows.Forms.Label label63;
        private ZenbeVia.Windows.Forms.TextBox txtDespPIN;
        private ZenbeVia.Windows.Forms.Label label64;
        private ZenbeVia.Windows.Forms.TextBox txtDespAddrs2;
        private ZenbeVia.Windows.Forms.Label label65;
        private ZenbeVia.Windows.Forms.TextBox txtDespAddrs1;
        private ZenbeVia.Windows.Forms.Label label66;
        private ZenbeVia.Windows.Forms.TextBox txtDespLocation;
        private ZenbeVia.Windows.Forms.Label label67;
        private ZenbeVia.Windows.Forms.TextBox txtDespGST;
        private ZenbeVia.Windows.Forms.Label label68;
        private ZenbeVia.Windows.Forms.TextBox txtDespName;
        private ZenbeVia.Windows.Forms.Label label69;
        private ZenbeVia.Windows.Forms.Label label70;
        private ZenbeVia.Windows.Forms.TextBox txtShipState;
        private ZenbeVia.Windows.Forms.Label label71;
        private ZenbeVia.Windows.Forms.Label label72;
        private ZenbeVia.Windows.Forms.TextBox txtShipPin;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddrs2;
        private ZenbeVia.Windows.Forms.Label label73;
        private ZenbeVia.Windows.Forms.Label label74;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddrs1;
        private ZenbeVia.Windows.Forms.Label label75;
        private ZenbeVia.Windows.Forms.TextBox txtShipLocation;
        private ZenbeVia.Windows.Forms.Label label76;
        private ZenbeVia.Windows.Forms.TextBox txtShipGST;
        private ZenbeVia.Windows.Forms.Label label77;
        private ZenbeVia.Windows.Forms.TextBox txtShipName;
        private ZenbeVia.Windows.Forms.Label label78;
        private ZenbeVia.Windows.Forms.Label label79;
        private ZenbeVia.Windows.Forms.Label label84;
        private ZenbeVia.Windows.Forms.Label label83;
        private ZenbeVia.Windows.Forms.Label label82;
        private ZenbeVia.Windows.Forms.Label label81;
        private ZenbeVia.Windows.Forms.Label label80;
        private DevExpress.XtraEditors.CheckEdit chkTaxPro;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox comboSupplyType;
        #endregion


        #region Properties
        public long InvtransactionMasterID
        {
            get
            {
                return _InvtransactionMasterID;
            }

            set
            {
                _InvtransactionMasterID = value;
            }
        }

        public long PrevInvtransactionMasterID
        {
            get
            {
                return _PrevInvtransactionMasterID;
            }

            set
            {
                _PrevInvtransactionMasterID = value;
            }
        }

        /// <summary>
        /// Assigning this only replaces the field; it does not rebind the grid or refresh any
        /// control.
        /// </summary>
        public DataSet Datas
        {
            get
            {
                return _Datas;
            }

            set
            {
                _Datas = value;
            }
        }

        #endregion




        /// <summary>
        /// The steps must stay in this order: the IDs are set before LoadData reads them, and
        /// InitializeComponent creates the combos that InitParams binds and LoadData selects into.
        /// </summary>
        public frmEWayBillEntry(long invtransactionMasterID, long prevInvtransactionMasterID, string SupplyType = "")
        {
            EwbSession = new TaxProEWB.API.EWBSession(false);
            InvtransactionMasterID = invtransactionMasterID;
            PrevInvtransactionMasterID = prevInvtransactionMasterID;
            InitializeComponent();
            InitParams();
            LoadData();
            stype = SupplyType;

        }

        /// <summary>
        /// Only creates the session: InitializeComponent is not called here, so the control fields
        /// stay null and both IDs stay 0.
        /// </summary>
        public frmEWayBillEntry()
        {
            EwbSession = new TaxProEWB.API.EWBSession(false);
        }



        /// <summary>
        /// Same setup order as the two-ID constructor, but loading goes through TP_LoadData and
        /// LoadTaxProData, and the connection values, protocol and event wiring are set only after
        /// those calls have run.
        /// </summary>
        public frmEWayBillEntry(long invtransactionMasterID, long prevInvtransactionMasterID, string ewb,string DocType= "",string SupplyType = "")
        {
            EwbSession = new TaxProEWB.API.EWBSession(false);
            ewbtype = ewb;
            Doc = DocType;
            InvtransactionMasterID = invtransactionMasterID;
            PrevInvtransactionMasterID = prevInvtransactionMasterID;
            InitializeComponent();
            InitParams();
            TP_LoadData();
            LoadTaxProData();

            // These static fields are shared by everything that uses DBContext. Each time this
            // constructor runs, it overwrites them with the current ZenbeVia.DB
            // connection values.
            global::AltaTor.Helper.Services.DBContext.server = ZenbeVia.DB.Server;
            global::AltaTor.Helper.Services.DBContext.database = ZenbeVia.DB.Dbname;
            global::AltaTor.Helper.Services.DBContext.userName = ZenbeVia.DB.uname;
            global::AltaTor.Helper.Services.DBContext.Password = ZenbeVia.DB.pwd;

            // Sets the process-wide protocol for ServicePointManager-based HTTPS connections to
            // TLS 1.2 only, so it affects every later request in the process, not just this
            // form's.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Handlers on a .NET event run in the order they were added, so the display refresh
            // runs before the new token is saved; both are attached to this form's own session.
            EwbSession.RefreshAuthTokenCompleted += new EventHandler(RefreshLoginDetailsDisplay);
            EwbSession.RefreshAuthTokenCompleted += new EventHandler(SaveNewAuthToken);

            stype = SupplyType;
        }
        /// <summary>
        /// Acts only for the exact string OUTWARD, and only when the supply combo's value text is
        /// Supply or Others; otherwise the sub-supply selection is left as it is. The indexes are
        /// positions in the list from GetSubSupplyType, so reordering that list changes what gets
        /// picked.
        /// </summary>
        private void DefaualSelect(string SupplyType="")
        {
            if(SupplyType == "OUTWARD")
            {
                // The null-conditional yields null when nothing is selected, which matches neither
                // branch instead of throwing.
                if (comboSupplyType.SelectedValue?.ToString() == "Supply")
                {
                    comboSubSupplyType.SelectedIndex = 3;
                }
                else if (comboSupplyType.SelectedValue?.ToString() == "Others")
                {
                    comboSubSupplyType.SelectedIndex = 2;
                }
            }
        }
        /// <summary>
        /// Must run after InitializeComponent and before any SelectedValue is assigned, because a
        /// combo has no items to match until its DataSource is set. Each of the four state combos
        /// gets the result of its own GetStates call.
        /// </summary>
        private void InitParams()
        {
            comboSupplyType.DataSource = EwayBill.GetSupplyType();
            comboSubSupplyType.DataSource = EwayBill.GetSubSupplyType();
            comboDocType.DataSource = EwayBill.GetDocumentType();
            comboTransactionType.DataSource = EwayBill.GetTransactionTypes();
            comboCompState.DataSource = EwayBill.GetStates();
            comboDispState.DataSource = EwayBill.GetStates();
            comboCustState.DataSource = EwayBill.GetStates();
            comboShiptoState.DataSource = EwayBill.GetStates();
            comboTransMode.DataSource = EwayBill.GetTransportationMode();
            comboVehicleType.DataSource = EwayBill.GetVehicleType();
        }

        private void LoadData()
        {
            try
            {

                // Datas is replaced on every call, and the grid binding at the end points at its
                // table 1.
                Datas = EwayBill.GetDtata(InvtransactionMasterID);

                DataSet PrevData = EwayBill.GetByID(PrevInvtransactionMasterID);

                // Only the table count is checked, not the rows: an empty table 0 makes Rows[0]
                // throw, which the catch turns into a message box with the header controls left
                // unfilled.
                if (Datas.Tables.Count > 0)
                {
                    DataTable data = Datas.Tables[0];

                    // A saved snapshot wins over the current data for the header fields. Example:
                    // if the previous ID has a row whose Json holds DocNo X while the current
                    // transaction has Y, the form shows X, yet the tax and total boxes below still
                    // come from the current data.
                    if (PrevData.Tables.Count > 0 && PrevData.Tables[0].Rows.Count > 0)
                    {
                        // The Json text must deserialize to a table with at least one row and
                        // every column read below; a missing row or column throws and stops
                        // loading at that point.
                        data = JsonConvert.DeserializeObject<DataTable>(PrevData.Tables[0].Rows[0]["Json"].ToString());
                    }
                      
                    textDocNo.Text = data.Rows[0]["DocNo"].ToString();
                    // DateTime.Parse uses the current culture, so the stored text must match the
                    // machine's date format or a FormatException ends loading here.
                    DateDocDate.Value = DateTime.Parse(data.Rows[0]["DocDate"].ToString());
               
                    // Each code is matched as a string against the values of the list InitParams
                    // bound to that combo.
                    comboSupplyType.SelectedValue = data.Rows[0]["SupplyType"].ToString();
                    comboSubSupplyType.SelectedValue = data.Rows[0]["SubSupplyType"].ToString();
                    comboDocType.SelectedValue = data.Rows[0]["DocType"].ToString();

                    comboTransactionType.SelectedValue = data.Rows[0]["TransactionType"].ToString();
                    textCompName.Text = data.Rows[0]["Fromname"].ToString();
                    textCompPin.Text = data.Rows[0]["Frompin"].ToString();
                    textCompGstin.Text = data.Rows[0]["Fromgstin"].ToString();
                    textCompPlace.Text = data.Rows[0]["Fromplace"].ToString();
                    textAddress1.Text = data.Rows[0]["Fromaddress1"].ToString();
                    textAddress2.Text = data.Rows[0]["Fromaddress2"].ToString();
                    comboCompState.SelectedValue = data.Rows[0]["Fromstatecode"].ToString();
                    comboDispState.SelectedValue = data.Rows[0]["Despstatecode"].ToString();
                    textCustName.Text = data.Rows[0]["Toname"].ToString();
                    textCustPIN.Text = data.Rows[0]["Topin"].ToString();
                    textCustGSTIN.Text = data.Rows[0]["Togstin"].ToString();
                    textCustPlace.Text = data.Rows[0]["Toplace"].ToString();
                    textCustAddress1.Text = data.Rows[0]["Toaddress1"].ToString();
                    textCustAddress2.Text = data.Rows[0]["Toaddress2"].ToString();
                    comboCustState.SelectedValue = data.Rows[0]["Tostatecode"].ToString();
                    comboShiptoState.SelectedValue = data.Rows[0]["ShipStatecode"].ToString();
                    textTransName.Text = data.Rows[0]["TransporterName"].ToString();
                    textVehicleNo.Text = data.Rows[0]["VehicleNumber"].ToString();
                    // The other-value box always starts at 0.00; it is not read from either
                    // source.
                    textOtherValue.Text = "0.00";
                   // From here on the fields are read from Datas.Tables[0] even when a snapshot
                   // was used above, so the totals always reflect the current transaction.
                   textTotalValue.Text = Datas.Tables[0].Rows[0]["TotalvalueofGoods"].ToString();
                    textCgst.Text = Datas.Tables[0].Rows[0]["Cgst"].ToString();
                    textSgst.Text = Datas.Tables[0].Rows[0]["Sgst"].ToString();
                    textIgst.Text = Datas.Tables[0].Rows[0]["Igst"].ToString();
                    textCess.Text = Datas.Tables[0].Rows[0]["Cess"].ToString();
                    textNonAdv.Text = Datas.Tables[0].Rows[0]["NoncessAdv"].ToString();
                    textTotalInvoice.Text = Datas.Tables[0].Rows[0]["TotalInvoicevalue"].ToString();
                    // If Datas has only one table, this line throws after all the text fields are
                    // filled, and the grid keeps its previous source.
                    dgItemDetails.DataSource = Datas.Tables[1];
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown: the form keeps whatever fields were filled before the
                // failure, and the constructor carries on normally.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
