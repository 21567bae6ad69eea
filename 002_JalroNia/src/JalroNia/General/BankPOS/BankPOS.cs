/*
 * Runs a card-terminal payment for a sale started from one of several sales forms, and reports the
 * result back to that form. Each constructor stores the calling form and a form code, then reads a
 * JSON settings file from the program folder into a static settings model that all instances
 * share. SendCommandToDevice turns the amount into text and picks a path by brand name. One path
 * sends two messages over a local websocket and gets its answer later in WebSocket_OnMessage. The
 * other calls the SpanInteg wrapper on a COM port, waits for the reply and parses it as XML. Both
 * paths report through doCallBack, which uses the form code to call BankPOSCallback on the stored
 * form with "YES", "NO" or a raw status string.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using SpanapiWrapper;
using WebSocketSharp;

namespace JalroNia.General.BankPOS
{
    public class BankPOS
    {
        /// <summary>
        /// Reads the same file as GetBankPOSSettings but copies only brand, model, COM name and URL
        /// into the static model instead of replacing it. The static model must already exist, or
        /// the copy throws. Any read, parse or copy failure is swallowed and leaves the settings as
        /// they were.
        /// </summary>
        private void LoadSettings()
        {
            string text = "";
            try
            {
                StreamReader streamReader = new StreamReader(Application.StartupPath + "\\BankPOSSettings.txt");
                text = streamReader.ReadToEnd();
                streamReader.Close();
                BankPOS.BankPOSModel bankPOSModel = new BankPOS.BankPOSModel();
                bankPOSModel = JsonConvert.DeserializeObject<BankPOS.BankPOSModel>(text);
                BankPOS.ObjBankPOSModel.BrandName = bankPOSModel.BrandName;
                BankPOS.ObjBankPOSModel.ModelName = bankPOSModel.ModelName;
                BankPOS.ObjBankPOSModel.comName = bankPOSModel.comName;
                BankPOS.ObjBankPOSModel.Url = bankPOSModel.Url;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every constructor fills exactly one form field and sets the matching form code.
        /// doCallBack later reads only that field, so the code and the field must stay paired. Each
        /// constructor also reloads the settings file, so an edited file takes effect for the next
        /// instance.
        /// </summary>
        public BankPOS(Inventory.Transactions.frmTender _frmTender)
        {
            this.FormCode = "";
            this.IsTransactionCompleted = false;
            this.ObjTender = _frmTender;
            this.FormCode = "TND";
            this.GetBankPOSSettings();
        }

        public BankPOS(PelneTo.frmPOS frmPOS)
        {
            this.FormCode = "";
            this.IsTransactionCompleted = false;
            this.ObjPOS = frmPOS;
            this.FormCode = "POS";
            this.GetBankPOSSettings();
        }

        /// <summary>
        /// The form is held as a plain object and called back through dynamic binding. It must
        /// expose an accessible BankPOSCallback that takes a string; otherwise the failure appears
        /// only at callback time, as a runtime binder exception.
        /// </summary>
        public BankPOS(object frm)
        {
            this.FormCode = "";
            this.IsTransactionCompleted = false;
            this.frmObj = frm;
            this.FormCode = "SO";
            this.GetBankPOSSettings();
        }

        public BankPOS(GarteFen.Transactions.frmTouchSales frmKot)
        {
            this.FormCode = "";
            this.IsTransactionCompleted = false;
            this.ObJKOT = frmKot;
            this.FormCode = "KOT";
            this.GetBankPOSSettings();
        }

        public BankPOS(Inventory.Transactions.frmSalesReceiptsNew frmTD)
        {
            this.FormCode = "";
            this.IsTransactionCompleted = false;
            this.ObjTD = frmTD;
            this.FormCode = "TD";
            this.GetBankPOSSettings();
        }

        public BankPOS(Inventory.Transactions.frmRecieptSalesAmount frmSalesRcpt)
        {
            this.FormCode = "";
            this.IsTransactionCompleted = false;
            this.ObjReciptSalesAmt = frmSalesRcpt;
            this.FormCode = "SR";
            this.GetBankPOSSettings();
        }

        /// <summary>
        /// A zero or negative amount returns at once, without touching the device and without any
        /// callback to the form.
        /// </summary>
        public void SendCommandToDevice(double Amount)
        {
            if (Amount <= 0.0)
            {
                return;
            }
            // The amount is formatted with the application's numeric format without commas. The
            // websocket path sends this text as it is, while SendToNeoleap parses it back to a
            // double.
            string text = Amount.ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
            // The brand is compared upper-cased, so the settings file may use any letter case. An
            // unrecognised brand sends nothing and gives no callback. The settings model is a
            // static that the constructors fill; if no load has ever succeeded it is still null
            // here, and nothing is sent.
            if (BankPOS.ObjBankPOSModel != null && BankPOS.ObjBankPOSModel.BrandName != "")
            {
                // The brands are tested in order and the first match returns, so exactly one send
                // method runs per call.
                if (BankPOS.ObjBankPOSModel.BrandName.ToUpper() == "GEIDEA")
                {
                    this.SendToGeIdea(text);
                    return;
                }
                if (BankPOS.ObjBankPOSModel.BrandName.ToUpper() == "NEOLEAP")
                {
                    this.SendToNeoleap(text);
                    return;
                }
                if (BankPOS.ObjBankPOSModel.BrandName.ToUpper() == "INGENICO")
                {
                    this.SendToGIngenico(text);
                }
            }
        }

        /// <summary>
        /// A new socket is opened on every call, and the webSocket field is replaced. The handlers
        /// are attached before Connect, so no event raised during the connection is missed. The
        /// connection message, which carries the COM name, is sent before the transaction message,
        /// which carries the amount. Each send has its own catch, so a failed first send does not
        /// stop the second. No callback is made here; the form hears back only when a reply
        /// arrives.
        /// </summary>
        private void SendToGeIdea(string Amt)
        {
            try
            {
                this.webSocket = new WebSocket("ws://localhost:" + BankPOS.ObjBankPOSModel.WebsocketPort + "/ws", new string[0]);
                this.webSocket.OnMessage += new EventHandler<MessageEventArgs>(this.WebSocket_OnMessage);
                this.webSocket.OnClose += new EventHandler<CloseEventArgs>(this.WebSocket_OnClose);
                this.webSocket.OnError += new EventHandler<WebSocketSharp.ErrorEventArgs>(this.WebSocket_OnError);
                this.webSocket.OnOpen += new EventHandler(this.WebSocket_OnOpen);
                this.webSocket.Connect();
                try
                {
                    GeIdeaConnectionModel geIdeaConnectionModel = new GeIdeaConnectionModel();
                    geIdeaConnectionModel.comName = BankPOS.ObjBankPOSModel.comName;
                    string data = JsonConvert.SerializeObject(geIdeaConnectionModel);
                    this.webSocket.Send(data);
                }
                catch (Exception)
                {
                }
                try
                {
                    GeIdeaTransactionModel geIdeaTransactionModel = new GeIdeaTransactionModel();
                    geIdeaTransactionModel.Amount = Amt;
                    string data2 = JsonConvert.SerializeObject(geIdeaTransactionModel);
                    this.webSocket.Send(data2);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        private void WebSocket_OnOpen(object sender, EventArgs e)
        {
        }

        private void WebSocket_OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
        }

        private void WebSocket_OnClose(object sender, CloseEventArgs e)
        {
        }

        /// <summary>
        /// Runs once for each incoming message, on the socket library's receive thread rather than
        /// the UI thread. Once a result has been reported, IsTransactionCompleted makes later
        /// messages do nothing.
        /// </summary>
        private void WebSocket_OnMessage(object sender, MessageEventArgs e)
        {
            if (this.IsTransactionCompleted)
            {
                return;
            }
            try
            {
                string text = e.Data.ToString();
                // The raw text is searched before any parsing. IndexOf returns -1 when the key is
                // absent, and a key within the first six characters also fails the test. A message
                // holding "statusCode" starts the configured service process and gives no
                // callback. "statusMessage" is checked only when that first test fails.
                if (text.IndexOf("statusCode") > 5)
                {
                    try
                    {
                        Process.Start("" + BankPOS.ObjBankPOSModel.gedia_Service_Name);
                        Process.Start("" + BankPOS.ObjBankPOSModel.gedia_Service_Name);
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (text.IndexOf("statusMessage") > 5)
                {
                    BankPOS.BankPOSResponseModel bankPOSResponseModel = new BankPOS.BankPOSResponseModel();
                    JObject jobject = JObject.Parse(text);
                    // Parsing into a JObject first rejects text that is not valid JSON before it
                    // is bound. Ignoring nulls leaves those properties at their defaults instead
                    // of overwriting them.
                    GeIdeaTransactionResponseModel geIdeaTransactionResponseModel = JsonConvert.DeserializeObject<GeIdeaTransactionResponseModel>(Convert.ToString(jobject), new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                    // The comparison is exact and case-sensitive, so only the text "Approved"
                    // counts as success.
                    if (geIdeaTransactionResponseModel.PaymentStatus == "Approved")
                    {
                        this.IsTransactionCompleted = true;
                        bankPOSResponseModel.MerchantInfo = geIdeaTransactionResponseModel.MerchantInfo;
                        bankPOSResponseModel.MerchantNameArabic = geIdeaTransactionResponseModel.MerchantInfo;
                        bankPOSResponseModel.TransactionAuthCode = geIdeaTransactionResponseModel.TransactionAuthCode;
                        bankPOSResponseModel.PrimaryAccountNumber = geIdeaTransactionResponseModel.PrimaryAccountNumber;
                        bankPOSResponseModel.CardExpiryDate = geIdeaTransactionResponseModel.CardExpiryDate;
                        bankPOSResponseModel.PaymentStatus = geIdeaTransactionResponseModel.PaymentStatus;
                        bankPOSResponseModel.CardScheme = geIdeaTransactionResponseModel.CardScheme;
                        bankPOSResponseModel.CardNameArabic = geIdeaTransactionResponseModel.CardNameArabic;
                        bankPOSResponseModel.BankId = geIdeaTransactionResponseModel.BankId;
                        bankPOSResponseModel.TransactionAmount = geIdeaTransactionResponseModel.TransactionAmount;
                        bankPOSResponseModel.TransactionSTAN = geIdeaTransactionResponseModel.TransactionSTAN;
                        bankPOSResponseModel.ECRReferenceNumber = geIdeaTransactionResponseModel.ECRReferenceNumber;
                        // On this path the transaction type is always the fixed "01".
                        // SendToNeoleap copies the type from the device reply instead.
                        bankPOSResponseModel.TransactionTYPE = "01";
                        bankPOSResponseModel.TransactionDateTime = geIdeaTransactionResponseModel.TransactionDateTime;
                        // The flag is set before the callback, so a message that arrives while the
                        // form handles this one is ignored.
                        this.doCallBack("YES");
                        return;
                    }
                    // Any other status is passed to the form word for word. A form may therefore
                    // get "YES", "NO" or whatever status text the service returned.
                    this.IsTransactionCompleted = true;
                    this.doCallBack(geIdeaTransactionResponseModel.PaymentStatus);
                    this.IsTransactionCompleted = true;
                }
            }
            catch (Exception)
            {
                // A bad message, a missing property or an exception thrown inside a form's
                // BankPOSCallback all land here and report "NO". The completed flag is not set
                // here, so a later message can still report.
                this.doCallBack("NO");
            }
        }

        /// <summary>
        /// Runs synchronously: the caller is blocked until the terminal wrapper returns. It calls
        /// back only if the port check passes.
        /// </summary>
        private void SendToNeoleap(string Amt)
        {
            try
            {
                SpanInteg spanInteg = new SpanInteg();
                int num = -1;
                // The port label is cleaned before the check, for example "COM3 (Standard port)"
                // becomes "COM3 " and is trimmed to "COM3".
                string comPortName = BankPOS.ObjBankPOSModel.comName.Replace("(Standard port)", "");
                num = spanInteg.CheckExistance(comPortName.Trim());
                // Only a result of 0 from CheckExistance goes on; any other value ends the method
                // with no callback.
                if (num == 0)
                {
                    string text = "00000000";
                    // The amount is sent in hundredths as a whole number: "12.50" becomes 1250.0
                    // and then "1250". Math.Round uses its default midpoint rule, rounding a half
                    // to the even neighbour.
                    text = ((int)Math.Round(Convert.ToDouble(Amt) * 100.0)).ToString();
                    // The wrapper writes its reply into this 10240-capacity builder, passed by
                    // ref, and returns the length through responseLength.
                    StringBuilder stringBuilder = new StringBuilder(10240);
                    int responseLength = 0;
                    num = spanInteg.PerformMadaEcrTrx(comPortName, "1" + ",", "200", text, "", ref stringBuilder, ref responseLength);
                    string text2 = stringBuilder.ToString();
                    XmlDocument xmlDocument = new XmlDocument();
                    // The reply must be XML whose root element is named "response"; anything else
                    // throws and ends in the "NO" callback.
                    xmlDocument.LoadXml(text2);
                    XmlNode node = xmlDocument.SelectSingleNode("response");
                    // Json.NET writes XML attributes as "@name" keys. Removing every "@" lets
                    // attribute values bind to plain property names in NeoLeapResponseModel. Any
                    // "@" inside a value is removed as well.
                    string text3 = JsonConvert.SerializeXmlNode(node);
                    NeoLeapResponseModel neoLeapResponseModel = JsonConvert.DeserializeObject<NeoLeapResponseModel>(text3.Replace("@", ""));
                    // A reply without a Result reports "NO". A missing nested element, such as
                    // Retailer or Amounts, throws when it is read and also reaches the "NO" in the
                    // catch.
                    if (neoLeapResponseModel.madaTransactionResult.Result != null)
                    {
                        BankPOS.BankPOSResponseModel bankPOSResponseModel = new BankPOS.BankPOSResponseModel();
                        // Both branches fill the same fields; only the English result text
                        // "Approved" turns the outcome into "YES".
                        if (neoLeapResponseModel.madaTransactionResult.Result.English == "Approved")
                        {
                            bankPOSResponseModel.MerchantInfo = neoLeapResponseModel.madaTransactionResult.Retailer.RetailerNameEng;
                            bankPOSResponseModel.MerchantNameArabic = neoLeapResponseModel.madaTransactionResult.Retailer.RetailerNameArb;
                            bankPOSResponseModel.MerchantID = neoLeapResponseModel.madaTransactionResult.MerchantID;
                            bankPOSResponseModel.TransactionAuthCode = neoLeapResponseModel.madaTransactionResult.ApprovalCode.English;
                            bankPOSResponseModel.PrimaryAccountNumber = neoLeapResponseModel.madaTransactionResult.PAN;
                            bankPOSResponseModel.CardExpiryDate = neoLeapResponseModel.madaTransactionResult.CardExpiryDate;
                            bankPOSResponseModel.PaymentStatus = neoLeapResponseModel.madaTransactionResult.Result.English.ToString();
                            bankPOSResponseModel.CardScheme = neoLeapResponseModel.madaTransactionResult.CardScheme.English;
                            bankPOSResponseModel.CardNameArabic = neoLeapResponseModel.madaTransactionResult.CardScheme.Arabic;
                            bankPOSResponseModel.BankId = neoLeapResponseModel.madaTransactionResult.BankId;
                            bankPOSResponseModel.TransactionAmount = neoLeapResponseModel.madaTransactionResult.Amounts.Amount.ToString();
                            bankPOSResponseModel.TransactionSTAN = neoLeapResponseModel.madaTransactionResult.STAN;
                            bankPOSResponseModel.ECRReferenceNumber = neoLeapResponseModel.madaTransactionResult.RRN;
                            bankPOSResponseModel.TransactionTYPE = neoLeapResponseModel.madaTransactionResult.TransactionType.English;
                            bankPOSResponseModel.TransactionDateTime = neoLeapResponseModel.madaTransactionResult.Performance.StartDateTime;
                            this.doCallBack("YES");
                        }
                        else
                        {
                            bankPOSResponseModel.MerchantInfo = neoLeapResponseModel.madaTransactionResult.Retailer.RetailerNameEng;
                            bankPOSResponseModel.MerchantNameArabic = neoLeapResponseModel.madaTransactionResult.Retailer.RetailerNameArb;
                            bankPOSResponseModel.MerchantID = neoLeapResponseModel.madaTransactionResult.MerchantID;
                            bankPOSResponseModel.TransactionAuthCode = neoLeapResponseModel.madaTransactionResult.ApprovalCode.English;
                            bankPOSResponseModel.PrimaryAccountNumber = neoLeapResponseModel.madaTransactionResult.PAN;
                            bankPOSResponseModel.CardExpiryDate = neoLeapResponseModel.madaTransactionResult.CardExpiryDate;
                            bankPOSResponseModel.PaymentStatus = neoLeapResponseModel.madaTransactionResult.Result.English.ToString();
                            bankPOSResponseModel.CardScheme = neoLeapResponseModel.madaTransactionResult.CardScheme.English;
                            bankPOSResponseModel.CardNameArabic = neoLeapResponseModel.madaTransactionResult.CardScheme.Arabic;
                            bankPOSResponseModel.BankId = neoLeapResponseModel.madaTransactionResult.BankId;
                            bankPOSResponseModel.TransactionAmount = neoLeapResponseModel.madaTransactionResult.Amounts.Amount.ToString();
                            bankPOSResponseModel.TransactionSTAN = neoLeapResponseModel.madaTransactionResult.STAN;
                            bankPOSResponseModel.ECRReferenceNumber = neoLeapResponseModel.madaTransactionResult.RRN;
                            bankPOSResponseModel.TransactionTYPE = neoLeapResponseModel.madaTransactionResult.TransactionType.English;
                            bankPOSResponseModel.TransactionDateTime = neoLeapResponseModel.madaTransactionResult.Performance.StartDateTime;
                            this.doCallBack("NO");
                            return;
                        }
                    }
                    else
                    {
                        this.doCallBack("NO");
                    }
                }
            }
            catch (Exception)
            {
                // Parse errors, wrapper exceptions and exceptions from the form's own callback all
                // report "NO". An exception thrown inside a callback can therefore give the form a
                // second call.
                this.doCallBack("NO");
            }
        }

        private void SendToGIngenico(string Amt)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the shared static model wholesale. Json.NET builds it through the parameterless
        /// constructor, so keys missing from the file keep that constructor's defaults. If the file
        /// is missing or unreadable, the model loaded before stays in place; that model is null if
        /// no load has ever succeeded. The completed flag is reset first, so every new instance
        /// starts ready to report.
        /// </summary>
        private void GetBankPOSSettings()
        {
            this.IsTransactionCompleted = false;
            try
            {
                StreamReader streamReader = new StreamReader(Application.StartupPath + "\\BankPOSSettings.txt");
                string text = streamReader.ReadToEnd();
                streamReader.Close();
                BankPOS.ObjBankPOSModel = JsonConvert.DeserializeObject<BankPOS.BankPOSModel>(text);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends the result to the one form field that matches FormCode. A code outside the six
        /// known ones makes no call.
        /// </summary>
        private void doCallBack(string status)
        {
            string formCode = this.FormCode;
            if (!(formCode == "POS"))
            {
                if (!(formCode == "KOT"))
                {
                    if (!(formCode == "SO"))
                    {
                        if (!(formCode == "TND"))
                        {
                            if (!(formCode == "TD"))
                            {
                                if (formCode == "SR")
                                {
                                    this.ObjReciptSalesAmt.BankPOSCallback(status);
                                    return;
                                }
                            }
                            else
                            {
                                this.ObjTD.BankPOSCallback(status);
                            }
                        }
                        else
                        {
                            this.ObjTender.BankPOSCallback(status);
                        }
                    }
                    else
                    {
                        ((dynamic)this.frmObj).BankPOSCallback(status);
                    }
                }
                else
                {
                    this.ObJKOT.BankPOSCallback(status);
                }
            }
            else
            {
                this.ObjPOS.BankPOSCallback(status);
            }
        }

        /// <summary>
        /// Only the field whose form code was set in the constructor is assigned; the others stay
        /// null and are never called.
        /// </summary>
        private Inventory.Transactions.frmTender ObjTender;

        private PelneTo.frmPOS ObjPOS;

        private GarteFen.Transactions.frmTouchSales ObJKOT;

        private Inventory.Transactions.frmRecieptSalesAmount ObjReciptSalesAmt;

        private Inventory.Transactions.frmSalesReceiptsNew ObjTD;

        private object frmObj;

        /// <summary>
        /// Holds the most recent socket opened by SendToGeIdea; each send replaces it.
        /// </summary>
        private WebSocket webSocket;

        /// <summary>
        /// Chosen by the constructor, one of "POS", "KOT", "SO", "TND", "TD" or "SR", and read only
        /// by doCallBack.
        /// </summary>
        private string FormCode;

        /// <summary>
        /// Set once a websocket result has been reported, so later messages on the same instance do
        /// nothing. It is reset only when settings are loaded, that is, in the constructors.
        /// </summary>
        private bool IsTransactionCompleted;

        /// <summary>
        /// Shared by all instances. The settings loaded by the most recently built instance are the
        /// ones every instance uses.
        /// </summary>
        private static BankPOS.BankPOSModel ObjBankPOSModel;

        /// <summary>
        /// Bound from the settings file. Values the file leaves out fall back to the constructor
        /// defaults below.
        /// </summary>
        public class BankPOSModel
        {
            public string BrandName { get; set; }

            public string ModelName { get; set; }

            public string comName { get; set; }

            public string connectionMode { get; set; }

            public string braudRate { get; set; }

            public string dataBits { get; set; }

            public string parity { get; set; }

            public string handShake { get; set; }

            /// <summary>
            /// Used as the file name passed to Process.Start when a websocket message holds
            /// "statusCode".
            /// </summary>
            public string gedia_Service_Name { get; set; }

            /// <summary>
            /// Kept as text and joined into the websocket address, so it must be a bare port
            /// number.
            /// </summary>
            public string WebsocketPort { get; set; }

            public string Url { get; set; }

            public BankPOSModel()
            {
                this.BrandName = "geIdea";
                this.ModelName = "";
                this.comName = "USB";
                this.gedia_Service_Name = "gedia_print_service";
                this.WebsocketPort = "8887";
                this.Url = "http://localhost:8035/api/Bank_POS/DeviceStartTransaction?amount=";
                this.connectionMode = "";
                this.braudRate = "";
                this.dataBits = "";
                this.parity = "None";
                this.handShake = "None";
            }
        }

        /// <summary>
        /// One shape filled from either device reply, so both brand paths give the same fields, all
        /// as strings.
        /// </summary>
        public class BankPOSResponseModel
        {
            public string TransactionResponseEnglish { get; set; }

            public string PrimaryAccountNumber { get; set; }

            public string TransactionAmount { get; set; }

            public string TransactionSTAN { get; set; }

            public string TransactionTYPE { get; set; }

            public string TransactionDateTime { get; set; }

            public string TransactionAuthCode { get; set; }

            public string CardAcceptorName { get; set; }

            public string ResponseCodeDescription { get; set; }

            public string RetrievalReferenceNumber { get; set; }

            public string CardNameEnglish { get; set; }

            public string TransactionResultReasonArabic { get; set; }

            public string TransacitonRequestDateTime { get; set; }

            public string CardHolderVerificationMethodAsRead { get; set; }

            public string CardAcceptorTerminalId { get; set; }

            public string ECRReferenceNumber { get; set; }

            public string PaymentStatus { get; set; }

            public string MerchantInfo { get; set; }

            public string MerchantNameArabic { get; set; }

            public string MerchantID { get; set; }

            public string CardExpiryDate { get; set; }

            public string BankId { get; set; }

            public string CardScheme { get; set; }

            public string CardNameArabic { get; set; }
        }
    }
}
