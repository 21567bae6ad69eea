/*
 * Shows the e-invoice draft for one inventory transaction and, on request, stores it and calls the
 * e-invoice generator. EwayBill.GetEInvoiceDtata loads a DataSet held in Datas: table 0 is the
 * single header row and table 1 holds the item lines. The constructor has a required order. It
 * binds the combo lists, loads and shows the data, then prepares the TaxPro session (eInvSession)
 * from the branch's EInvoiceSettings row and requests a token when needed. The generate button
 * validates the form, then saves master and detail rows and calls EInvoiceService.Generate inside
 * one database transaction. The transaction is committed only when every step succeeds. The same
 * eInvSession is used for token refresh and for generation, and its RefreshAuthTokenCompleted
 * event writes the refreshed login details back to the settings row.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using ZenbeVia.Extensions;
using AltaTor.Helper.Services;
using JalroNia.Accounts.Transactions;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TaxProEInvoice.API;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmEInvoiceDetails : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Shared session state. LoadTaxProData fills its API settings and login details,
        /// SaveEWayDetails passes it by ref into EInvoiceService, and its RefreshAuthTokenCompleted
        /// event drives updateTaxPro.
        /// </summary>
        eInvoiceSession eInvSession = new eInvoiceSession(false, false);
        public string VoucherType;



        /// <summary>
        /// invtransactionMasterID selects the data to load. When prevInvtransactionMasterID is
        /// greater than zero, SaveEInvoiceMaster passes true as the save flag.
        /// </summary>
        public FrmEInvoiceDetails(long invtransactionMasterID, long prevInvtransactionMasterID, string voucherType)
        {
            InitializeComponent();
            InvtransactionMasterID = invtransactionMasterID;
            PrevInvtransactionMasterID = prevInvtransactionMasterID;
            VoucherType = voucherType;
            // InitParams must run before LoadData. LoadData picks combo items through
            // SelectedValue, which needs the lists and their ValueMember to be in place first.
            InitParams();
            LoadData();
            // This sets the TLS version for every later HTTP request in the process, not just for
            // this form. It runs before LoadTaxProData so the token request uses it.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // For any other provider value the session is never filled from the settings table and
            // no token request is made here.
            if(InventorySettings.EinvoiceProvider == "TaxPro")
            {
                LoadTaxProData();
            }

            // These are static fields, so every user of that DBContext in the process sees them.
            // They are assigned only after LoadData and LoadTaxProData have already run.
            global::AltaTor.Helper.Services.DBContext.server = DB.Server;
            global::AltaTor.Helper.Services.DBContext.database = DB.Dbname;
            global::AltaTor.Helper.Services.DBContext.userName = DB.uname;
            global::AltaTor.Helper.Services.DBContext.Password = DB.pwd;


            // The handler persists login details whenever the session reports a completed token
            // refresh.
            eInvSession.RefreshAuthTokenCompleted += RefreshLoginDetailsDisplay;
        }

        /// <summary>
        /// Reads the first EInvoiceSettings row for the current branch and parses its two JSON
        /// columns into the session. A new token is requested when AppKey, Sek and AuthToken are
        /// all empty, or when the current time is past E_InvoiceTokenExp. For example, with an
        /// expiry of 10:00 and a current time of 10:05, DateTime.Compare returns a positive value
        /// and the request runs. Because of the ||, the expiry is not read when all three
        /// credentials are empty.
        /// </summary>
        private void LoadTaxProData()
        {
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery(string.Format("SELECT * FROM EInvoiceSettings WHERE BRANCHID={0}", General.BRANCHID));
            // When the branch has no settings row, the session is left without settings and
            // nothing else happens.
            if (ds.Tables[0].Rows.Count > 0)
            {
                string eInvApiSetting = ds.Tables[0].Rows[0]["EInvApiSetting"].ToString();
                string eInvApiLoginDetails = ds.Tables[0].Rows[0]["EInvApiLoginDetails"].ToString();

                try
                {
                    // If either JSON column is empty, the session is not filled and no token is
                    // requested.
                    if (eInvApiSetting != "" && eInvApiLoginDetails != "")
                    {
                        eInvSession.eInvApiSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<eInvoiceAPISetting>(eInvApiSetting);
                        eInvSession.eInvApiLoginDetails = Newtonsoft.Json.JsonConvert.DeserializeObject<eInvoiceAPILoginDetails>(eInvApiLoginDetails);
                        var dt = eInvSession.eInvApiLoginDetails.E_InvoiceTokenExp;
                        if ((eInvSession.eInvApiLoginDetails.AppKey == "" && eInvSession.eInvApiLoginDetails.Sek == "" && eInvSession.eInvApiLoginDetails.AuthToken == "") || DateTime.Compare(DateTime.Now, dt.Value) > 0)
                        {
                            TaxProAuthonticatrion();
                        }
                    }
                }
                catch (Exception)
                {
                    // A parse error is rethrown from here out of the constructor, so the form is
                    // not created.
                    throw;
                }

            }
        }


        /// <summary>
        /// Because this is async void, LoadTaxProData does not wait for it and the form keeps
        /// loading while the request runs. A failure is shown as a message and does not reach the
        /// caller.
        /// </summary>
        private async void TaxProAuthonticatrion()
        {
            try
            {
                var result = await eInvoiceAPI.GetAuthTokenAsync(eInvSession, false);
                // Only a successful result is saved back. A failed result shows nothing and leaves
                // the stored details unchanged.
                if (result.IsSuccess)
                {
                    updateTaxPro();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Re-reads the branch's settings row and serializes the session's current login details
        /// into its EInvApiLoginDetails column. It then calls LoadTaxProData so the session is
        /// rebuilt from the stored JSON. The row is written only when LOGOPID is greater than zero.
        /// </summary>
        private void updateTaxPro()
        {
            DataSet ds = new DataSet();
            long opid = 0;

            ds = DB.ExecuteQuery(string.Format("SELECT * FROM EInvoiceSettings WHERE BRANCHID={0}", General.BRANCHID));
            if (ds.Tables[0].Rows.Count > 0)
            {
                string eInvApiSetting = ds.Tables[0].Rows[0]["EInvApiSetting"].ToString();
                string eInvApiLoginDetails = ds.Tables[0].Rows[0]["EInvApiLoginDetails"].ToString();
                // An empty or non-numeric LOGOPID makes long.Parse throw here. This happens before
                // the try, so the exception goes to the caller.
                opid =long.Parse(ds.Tables[0].Rows[0]["LOGOPID"].ToString());

                var result = JsonConvert.SerializeObject(eInvSession.eInvApiLoginDetails);

                if (opid > 0)
                {
                    try
                    {
                        // Each single quote in the JSON is doubled so the text stays inside the
                        // SQL string literal. For example, O'Neil is written as O''Neil. The
                        // update matches both the branch and the LOGOPID read above.
                        DB.ExecuteNonQuery(string.Format("Update EInvoiceSettings SET EInvApiLoginDetails='{0}' WHERE BRANCHID={1} AND  LOGOPID={2}", result.Replace("'", "''"), General.BRANCHID, opid));
                        LoadTaxProData();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

            }
        }


        /// <summary>
        /// Subscribed in the constructor to the session's RefreshAuthTokenCompleted event, so every
        /// completed refresh is written to the settings table.
        /// </summary>
        void RefreshLoginDetailsDisplay(object sender, EventArgs e)
        {
            updateTaxPro();
        }

        private void InitParams()
        {
            // The lists' codes are what LoadData selects and the saves read (their designer names no members).
            comboSupplyType.DisplayMember = comboDocType.DisplayMember = comboTransactionType.DisplayMember = "Display";
            // ValueMember is set before DataSource so that binding uses the Value field from the
            // start.
            comboSupplyType.ValueMember = comboDocType.ValueMember = comboTransactionType.ValueMember = "Value";
            comboSupplyType.DataSource = Accounts.Transactions.EwayBill.GetSupplierType();
            comboDocType.DataSource = Accounts.Transactions.EwayBill.GetDocumentType();
            comboTransactionType.DataSource = Accounts.Transactions.EwayBill.GetTransactionTypes();
        }


        /// <summary>
        /// Table 0 is one header row and table 1 holds the item rows. LoadData fills it;
        /// ModifyData, SaveEWayDetails and the two save methods read it.
        /// </summary>
        public DataSet Datas { get; set; }


        public long InvtransactionMasterID
        {
            get;
            set;
        }
        public long PrevInvtransactionMasterID
        {
            get;
            set;
        }

        /// <summary>
        /// Any exception here, including a header table with no rows (Rows[0] fails), ends in a
        /// message box. Fields not yet filled stay empty.
        /// </summary>
        private void LoadData()
        {
            try
            {
                Datas = EwayBill.GetEInvoiceDtata(InvtransactionMasterID);
                if (Datas.Tables.Count > 0)
                {
                    var dt = Datas.Tables[0];
                    textDocNo.Text = dt.Rows[0]["DocNo"].ToString();
                    // DateTime.Parse uses the current culture, so the stored text must match that
                    // culture's date format.
                    DateDocDate.Value = DateTime.Parse(dt.Rows[0]["DocDate"].ToString());
                    // The stored codes must match a Value in the bound lists. With no match,
                    // nothing is selected, and the later SelectedValue.ToString() calls in the
                    // save path throw.
                    comboSupplyType.SelectedValue = dt.Rows[0]["SupplyType"].ToString();
                    comboDocType.SelectedValue = dt.Rows[0]["DocumentType"].ToString();
                    comboTransactionType.SelectedValue = dt.Rows[0]["TransactionType"].ToString();

                    txtSellerLegalName.Text = dt.Rows[0]["SellerLegalName"].ToString();
                    txtSellerTradeName.Text = dt.Rows[0]["SellerTradeName"].ToString();
                    txtSellerPIN.Text = dt.Rows[0]["SellerPIN"].ToString();
                    txtSellerGST.Text = dt.Rows[0]["SellerGST"].ToString();
                    txtSellerLocation.Text = dt.Rows[0]["SellerLocation"].ToString();
                    txtSellerAddrs1.Text = dt.Rows[0]["SellerAddrs1"].ToString();
                    txtSellerAddrs2.Text = dt.Rows[0]["SellerAddrs2"].ToString();
                    txtSellerState.Text = dt.Rows[0]["SellerState"].ToString();
                    txtSellerPhone.Text = dt.Rows[0]["SellerPhone"].ToString();
                    txtSellerEmail.Text = dt.Rows[0]["SellerEmail"].ToString();

                    txtBuyerLegalName.Text = dt.Rows[0]["BuyerLegalName"].ToString();
                    txtBuyerTradeName.Text = dt.Rows[0]["BuyerTradeName"].ToString();
                    txtBuyerPIN.Text = dt.Rows[0]["BuyerPIN"].ToString();
                    txtBuyerGST.Text = dt.Rows[0]["BuyerGST"].ToString();
                    txtBuyerLocation.Text = dt.Rows[0]["BuyerLocation"].ToString();
                    txtBuyerAddrs1.Text = dt.Rows[0]["BuyerAddrs1"].ToString();
                    txtBuyerAddrs2.Text = dt.Rows[0]["BuyerAddrs2"].ToString();
                    txtBuyerState.Text = dt.Rows[0]["BuyerState"].ToString();
                    txtBuyerEmail.Text = dt.Rows[0]["BuyerEmail"].ToString();
                    txtBuyerPhone.Text = dt.Rows[0]["BuyerPhone"].ToString();

                    txtShipName.Text = dt.Rows[0]["ShipName"].ToString();
                    txtShipTradeName.Text = dt.Rows[0]["ShipTradeName"].ToString();
                    txtShipAddrs1.Text = dt.Rows[0]["ShipAddrs1"].ToString();
                    txtShipAddrs2.Text = dt.Rows[0]["ShipAddrs2"].ToString();
                    txtShipGST.Text = dt.Rows[0]["ShipGST"].ToString();
                    txtShipLocation.Text = dt.Rows[0]["ShipLocation"].ToString();
                    txtShipState.Text = dt.Rows[0]["ShipState"].ToString();
                    txtShipPin.Text = dt.Rows[0]["ShipPin"].ToString();





                    // These boxes are read-only and show the stored text as is. When saving, each
                    // one is converted back to a decimal through General.Val.
                    txtNetTotal.Text = Datas.Tables[0].Rows[0]["NetTotal"].ToString();
                    txtRoundOff.Text = Datas.Tables[0].Rows[0]["RoundOff"].ToString();
                    txtDiscount.Text = Datas.Tables[0].Rows[0]["Discount"].ToString();
                    txtCgst.Text = Datas.Tables[0].Rows[0]["CGST"].ToString();
                    txtSGST.Text = Datas.Tables[0].Rows[0]["SGST"].ToString();
                    txtIgst.Text = Datas.Tables[0].Rows[0]["IGST"].ToString();
                    txtCess.Text = Datas.Tables[0].Rows[0]["Cess"].ToString();
                    txtOtherCharge.Text = Datas.Tables[0].Rows[0]["OtherCharge"].ToString();
                    txtTotalInvoice.Text = Datas.Tables[0].Rows[0]["TotalInvoice"].ToString();

                    // The grid is bound to the same DataTable that SaveEInvoiceDetails iterates,
                    // so the saved rows are the rows shown.
                    dgItemDetails.DataSource = Datas.Tables[1];



                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }





        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows one message and
        /// returns false.
        /// </summary>
        private bool IsValid()
        {
            if (textDocNo.Text.IsEmpty())
            {
                General.ShowMessageBox("Document No Should Not Be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (txtSellerLegalName.Text.IsEmpty())
            {
                General.ShowMessageBox("Seller Legal Name Should Not Be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (txtSellerTradeName.Text.IsEmpty())
            {
                General.ShowMessageBox("Seller Trade Name Should Not Be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (!int.TryParse(txtSellerPIN.Text, out int sellerPin) || !int.TryParse(txtBuyerPIN.Text, out int buyerPin) || sellerPin.ToString().Length < 6 || buyerPin.ToString().Length < 6)
            {
                General.ShowMessageBox("Buyer and Seller Pincode Should Be 6 Digits Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (txtSellerState.Text.IsEmpty() || txtBuyerState.Text.IsEmpty())
            {
                General.ShowMessageBox("Seller and Buyer State Code Should Not be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (txtBuyerGST.Text.IsEmpty())
            {
                General.ShowMessageBox("Buyer GST Should Not Be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (txtSellerGST.Text.IsEmpty())
            {
                General.ShowMessageBox("Seller GST Should Not Be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }




        /// <summary>
        /// Nothing is saved or sent unless every IsValid check passes.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (IsValid())
                SaveEWayDetails();
        }

        /// <summary>
        /// Writes form values into the given JToken under e-invoice field names. Keys set more than
        /// once keep their last value: Pin and Gstin end with the buyer's values, LglNm and Loc
        /// with the buyer's values, and Addr1 with an empty string. The first key is the literal
        /// text txtSellerGST produced by nameof. Any int.Parse here throws on non-numeric text.
        /// </summary>
        private void ModifyData(ref JToken data)
        {
            data[nameof(this.txtSellerGST)] = txtSellerGST.Text;
            data["DocNo"] = textDocNo.Text;
            data["DocDate"] = DateDocDate.Value.ToString("dd/MM/yyyy");
            data["SupTyp"] = comboSupplyType.SelectedValue.ToString();
            data["InvType"] = comboDocType.SelectedValue.ToString();
            data["TransType"] = int.Parse(comboTransactionType.SelectedValue.ToString());

            data["LglNm"] = txtSellerLegalName.Text;
            data["Pin"] = int.Parse(txtSellerPIN.Text);
            data["Pin"] = int.Parse(txtSellerPIN.Text);

            data["Gstin"] = txtSellerGST.Text;
            data["Gstin"] = txtSellerGST.Text;

            data["Loc"] = txtSellerLocation.Text;
            data["Addr1"] = txtSellerAddrs1.Text;
            data["Addr2"] = txtSellerAddrs2.Text;

            data["LglNm"] = txtBuyerLegalName.Text;
            data["Pin"] = int.Parse(txtBuyerPIN.Text);

            data["Gstin"] = txtBuyerGST.Text;
            data["Loc"] = txtBuyerLocation.Text;
            data["Addr1"] = txtBuyerAddrs1.Text;
            data["Addr2"] = txtBuyerAddrs2.Text;


            data["Nm"] = "";
            data["Addr1"] = "";

            // Groups the item rows by HSNCode, sums TaxableAmt per group and takes the code with
            // the largest total. For example, rows (A,100), (B,250), (A,200) give A=300 and B=250,
            // so A is chosen. On a tie, the group met first wins because the descending sort is
            // stable. With no item rows, FirstOrDefault returns null and reading HSN throws.
            data["HsnCd"] = int.Parse(Datas.Tables[1].AsEnumerable().GroupBy(x => x.Field<string>("HSNCode")).Select(gby => new
            {
                TaxableAmt = gby.Sum(y => y.Field<decimal>("TaxableAmt")),
                HSN = gby.Key

            }).OrderByDescending(x => x.TaxableAmt).FirstOrDefault().HSN);
        }

        /// <summary>
        /// Runs every save and the generate call inside one database transaction. Each failing step
        /// rolls back and shows its own message. The transaction is committed only after Generate
        /// reports success, so stored rows exist only for generated invoices.
        /// </summary>
        private void SaveEWayDetails()
        {
            try
            {
                // If the transaction cannot start, the method returns with no rollback, since
                // nothing was begun.
                if (!DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Failed To Start Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                long SaveEInvoiceMasterResult = SaveEInvoiceMaster(Datas.Tables[0], PrevInvtransactionMasterID);
                if (SaveEInvoiceMasterResult > 0)
                {
                    long SaveEInvoiceDetailsResult = SaveEInvoiceDetails(Datas, SaveEInvoiceMasterResult);
                    if (SaveEInvoiceDetailsResult > 0)
                    {
                        // The service receives the configured auth token and owner id, the new
                        // master id and the shared session by ref.
                        ResultSet resultData = new EInvoiceService(InventorySettings.EInvoiceAuthToken, InventorySettings.EInvoiceOwnerID, SaveEInvoiceMasterResult, ref eInvSession).Generate();
                        if (resultData.status == true)
                        {
                            if (DB.CommitTrans())
                            {
                                MessageBox.Show("EInvoice Generated Successfully!");
                                // The form closes only after a successful commit. Every failure
                                // path keeps it open with the user's entries intact.
                                this.Close();
                            }
                            else
                            {
                                // A failed commit is followed by a rollback, so nothing from this
                                // attempt stays stored.
                                DB.RollbackTrans();
                                MessageBox.Show("Failed To Commit Transaction");
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            MessageBox.Show(resultData.msge);
                        }

                    }
                    else
                    {
                        DB.RollbackTrans();
                        MessageBox.Show("Failed To Save EInv Details");
                    }
                }
                else
                {
                    DB.RollbackTrans();
                    MessageBox.Show("Failed To Save EInv Master");
                }



            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown outside the save methods' own try blocks,
                // such as a header field failing to parse, and undoes the transaction.
                DB.RollbackTrans();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds the master model from the header row plus the form's fields. It deletes any
        /// stored e-invoice master for the same InvMasterID and branch, then saves the new one and
        /// returns its id, or 0 when either call throws. Both calls run inside the caller's
        /// transaction, so a later failure also undoes the delete.
        /// </summary>
        private long SaveEInvoiceMaster(DataTable data, long PrevTransactionMasterID)
        {
            long result = 0;
            EinvoiceMasterModel EinvMaster = new EinvoiceMasterModel();
            // These parses are outside the try, so a bad InvMasterID or VoucherNo goes up to
            // SaveEWayDetails' catch instead of returning 0.
            EinvMaster.InvMasterID = long.Parse(data.Rows[0]["InvMasterID"].ToString());
            EinvMaster.BranchID = (int)General.BRANCHID;
            EinvMaster.FinancialYearID = (int)General.FINANCIALYEARID;
            EinvMaster.Voucherno = long.Parse(data.Rows[0]["VoucherNo"].ToString());
            EinvMaster.Voucher = "";
            EinvMaster.VoucherType = data.Rows[0]["VoucherType"].ToString();
            EinvMaster.InvoiceType = "";
            EinvMaster.VoucherPrefix = data.Rows[0]["VoucherPrefix"].ToString();
            EinvMaster.PrefixtoVoucherNo = "";
            EinvMaster.SupTyp = comboSupplyType.SelectedValue.ToString();
            EinvMaster.InvType = comboDocType.SelectedValue.ToString();
            EinvMaster.DocNo = textDocNo.Text;
            // The date is stored as day/month/year text. For example, the 5th of March is written
            // as 05/03 followed by the year.
            EinvMaster.DocDate = DateDocDate.Value.Date.ToString("dd/MM/yyyy");
            EinvMaster.SellerGSTIN = txtSellerGST.Text;
            EinvMaster.SellerLglNm = txtSellerLegalName.Text;
            EinvMaster.SellerTrdNm = txtSellerTradeName.Text;
            EinvMaster.SellerAddr1 = txtSellerAddrs1.Text;
            EinvMaster.SellerAdd2 = txtSellerAddrs2.Text;
            EinvMaster.SellerLoc = txtSellerLocation.Text;
            EinvMaster.SellerPIN = txtSellerPIN.Text;
            EinvMaster.SellerStCd = txtSellerState.Text;
            // The seller state text fills both the state code and the place-of-supply field.
            EinvMaster.SellerPos = txtSellerState.Text;
            EinvMaster.SellerPh = txtSellerPhone.Text;
            EinvMaster.SellerEm = txtSellerEmail.Text;

            EinvMaster.BuyerGSTIN = txtBuyerGST.Text;
            EinvMaster.BuyerLglNm = txtBuyerLegalName.Text;
            EinvMaster.BuyerTrdNm = txtBuyerTradeName.Text;
            EinvMaster.BuyerAddr1 = txtBuyerAddrs1.Text;
            EinvMaster.BuyerAdd2 = txtBuyerAddrs2.Text;
            EinvMaster.BuyerLoc = txtBuyerLocation.Text;
            EinvMaster.BuyerPIN = txtBuyerPIN.Text;
            EinvMaster.BuyerStCd = txtBuyerState.Text;
            EinvMaster.BuyerPh = txtBuyerPhone.Text;
            EinvMaster.BuyerEm = txtBuyerEmail.Text;

            EinvMaster.DispNm = txtDespName.Text;
            EinvMaster.DispAddr1 = txtDespAddrs1.Text;
            EinvMaster.DispAdd2 = txtDespAddrs2.Text;
            EinvMaster.DispLoc = txtDespLocation.Text;
            EinvMaster.DispPIN = txtDespPIN.Text;
            EinvMaster.DispStCd = txtDespState.Text;


            EinvMaster.ShipGSTIN = txtShipGST.Text;
            EinvMaster.ShipLglNm = txtShipName.Text;
            EinvMaster.ShipTrdNm = txtShipTradeName.Text;
            EinvMaster.ShipAddr1 = txtShipAddrs1.Text;
            EinvMaster.ShipAdd2 = txtShipAddrs2.Text;
            EinvMaster.ShipLoc = txtShipLocation.Text;
            EinvMaster.ShipPIN = txtShipPin.Text;
            EinvMaster.ShipStCd = txtShipState.Text;
            EinvMaster.TotAssAmt = (decimal)ZenbeVia.General.Val(txtNetTotal.Text);
            EinvMaster.TotCgstAmt = (decimal)ZenbeVia.General.Val(txtCgst.Text);
            EinvMaster.TotSgstAmt = (decimal)ZenbeVia.General.Val(txtSGST.Text);
            EinvMaster.TotIgstAmt = (decimal)ZenbeVia.General.Val(txtIgst.Text);
            EinvMaster.TotCesAmt = (decimal)ZenbeVia.General.Val(txtCess.Text);
            EinvMaster.TotStCesAmt = (decimal)ZenbeVia.General.Val(txtStateCess.Text);
            EinvMaster.Discount = (decimal)ZenbeVia.General.Val(txtDiscount.Text);
            EinvMaster.OthChrg = (decimal)ZenbeVia.General.Val(txtOtherCharge.Text);
            EinvMaster.RndOffAmt = (decimal)ZenbeVia.General.Val(txtRoundOff.Text);
            EinvMaster.TotInvVal = (decimal)ZenbeVia.General.Val(txtTotalInvoice.Text);
            EinvMaster.TotInvValFc = 0;
            EinvMaster.IsActive = true;

            EinvMaster.RegRev = chkReverseCharge.Checked ? "Y" : "N";
            // A header marked IRN CANCEL is stored with status CANCELLED, and every other value
            // gives ACTIVE.
            if (data.Rows[0]["EInvoiceTypes"].ToString() == "IRN CANCEL")
            {
                EinvMaster.Status = "CANCELLED";
            }
            else
                EinvMaster.Status = "ACTIVE";
            try
            {


                EwayBill.DeleteEInvoiceInvMaster(EinvMaster.InvMasterID, General.BRANCHID);
                // The flag passed is true when PrevTransactionMasterID is greater than zero.
                result = EwayBill.SaveEInvoiceMaster(EinvMaster, (PrevTransactionMasterID > 0 ? true : false));
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Saves one detail row per item row and returns the id from the last save. It stops and
        /// returns 0 at the first row whose save returns 0. One model object is reused for every
        /// row, and every field is reassigned on each pass. An empty item table returns 0, which
        /// the caller treats as a failure and rolls back.
        /// </summary>
        private long SaveEInvoiceDetails(DataSet data, long invMasterID)
        {
            DataTable invDetails = data.Tables[0];
            DataTable ItemDetails = data.Tables[1];
            EInvoiceDetailsModel EInvoicemodel = new EInvoiceDetailsModel();
            long result = 0;
            try
            {
                foreach (DataRow dr in ItemDetails.Rows)
                {
                    result = 0;
                    EInvoicemodel.InvDetailsID = long.Parse(dr["InvDetailsID"].ToString());
                    EInvoicemodel.BranchID = (int)General.BRANCHID;
                    EInvoicemodel.InvMasterID = invMasterID;
                    // Voucher number, prefix and type come from the single header row, so each
                    // detail carries the same values.
                    EInvoicemodel.Voucherno = long.Parse(invDetails.Rows[0]["VoucherNo"].ToString());
                    EInvoicemodel.Prefix = invDetails.Rows[0]["VoucherPrefix"].ToString();
                    EInvoicemodel.PrefixtoVno = "";
                    EInvoicemodel.VoucherType = invDetails.Rows[0]["VoucherType"].ToString();
                    EInvoicemodel.InvoiceType = "";
                    EInvoicemodel.SlNo = long.Parse(dr["SlNo"].ToString());
                    EInvoicemodel.InvType = comboDocType.SelectedValue.ToString();
                    EInvoicemodel.DocNo = textDocNo.Text;
                    EInvoicemodel.Barcde = dr["Barcode"].ToString();
                    EInvoicemodel.PrdDesc = dr["PrdDesc"].ToString();
                    // Only the exact text SERVICE gives Y, and any other value gives N.
                    EInvoicemodel.IsServc = dr["IsService"].ToString() == "SERVICE" ? "Y" : "N";
                    EInvoicemodel.HsnCd = dr["HSNCode"].ToString();
                    // An empty or DBNull cell becomes an empty string, so decimal.Parse throws.
                    // The catch then makes the whole method return 0.
                    EInvoicemodel.Qty = decimal.Parse(dr["Qty"].ToString());
                    EInvoicemodel.FreeQty = decimal.Parse(dr["FreeQty"].ToString());
                    EInvoicemodel.Unit = dr["Unit"].ToString();
                    EInvoicemodel.UnitPrice = decimal.Parse(dr["UnitPrice"].ToString());
                    EInvoicemodel.TotAmt = decimal.Parse(dr["TotAmt"].ToString());
                    EInvoicemodel.Discount = decimal.Parse(dr["Discount"].ToString());
                    EInvoicemodel.PreTaxVal = 0;
                    EInvoicemodel.AssAmt = decimal.Parse(dr["AssAmt"].ToString());
                    EInvoicemodel.GstRt = decimal.Parse(dr["GstRt"].ToString());
                    EInvoicemodel.IgstAmt = decimal.Parse(dr["IgstAmt"].ToString());
                    EInvoicemodel.CgstAmt = decimal.Parse(dr["CgstAmt"].ToString());
                    EInvoicemodel.SgstAmt = decimal.Parse(dr["SgstAmt"].ToString());
                    EInvoicemodel.CesRt = decimal.Parse(dr["CesRt"].ToString());
                    EInvoicemodel.CesAmt = decimal.Parse(dr["CesAmt"].ToString());
                    EInvoicemodel.CesNonAdvlAmt = 0;
                    EInvoicemodel.StateCesRt = decimal.Parse(dr["StateCesRt"].ToString());
                    EInvoicemodel.StateCesAmt = decimal.Parse(dr["StateCesAmt"].ToString());
                    EInvoicemodel.StateCesNonAdvlAmt = 0;
                    EInvoicemodel.OthChrg = decimal.Parse(dr["OtherCharge"].ToString());
                    EInvoicemodel.TotItemVal = decimal.Parse(dr["TotalItemValue"].ToString());
                    EInvoicemodel.OrdLineRef = 0;
                    EInvoicemodel.OrgCntry = "";
                    EInvoicemodel.PrdSlNo = long.Parse(dr["PrdSlNo"].ToString());
                    EInvoicemodel.BchNm = dr["BchNo"].ToString();
                    // Batch expiry and warranty dates are set to today's date and are not read
                    // from the item row.
                    EInvoicemodel.BchExpDt = DateTime.Now.Date;
                    EInvoicemodel.BchWrDt = DateTime.Now.Date;
                    EInvoicemodel.AttribNm = "";
                    EInvoicemodel.AttribVal = "";
                    result = EwayBill.SaveEInvoiceDetails(EInvoicemodel);
                    if (result == 0)
                        return result;
                }
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }



        private void FrmEInvoiceDetails_Load(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes without saving. The transaction exists only during SaveEWayDetails, so nothing is
        /// left pending.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
