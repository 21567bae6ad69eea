/*
 * Builds, signs, records and reports e-invoices in UBL XML form. GenerateEInvoice passes a
 * template or a test-case XML to UpdateEInvoice. It then canonicalizes the result with GetXSLTXml
 * and signs it chained to the hash from GetPreviouseInvoiceHashDigest. It saves through
 * SaveMasterEInvoiceFields, runs a compliance check and saves again with the outcome.
 * SendToZatcaServer takes XML that is already signed and may re-sign it, packs it with hash, UUID,
 * PIH and certificate into JSON, and posts it through ReportSingleInvoice. The static IQR and
 * Current_Invoice_Hash are shared by all instances and written into every saved record, so the
 * order of signing and saving decides which values are stored.
 */
using Newtonsoft.Json;
using ZenbeVia;
using JalroNia;
using JalroNia.EInvoice.KSA.Model;
using JalroNia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using UblSharp;
using UblSharp.UnqualifiedDataTypes;

namespace JalroNia.EInvoice.KSA
{
    using General = ZenbeVia.General;
    public partial class EInvoice: UblSharp.InvoiceType
    {
        /// <summary>
        /// Backing store for InvoiceType, hidden from the debugger's variable view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private JalroNia.EInvoice.KSA.Model.Invoice edd;

        // Generation
        public long InvTransactionMasterID = 0;
        public long BranchID = 0;
        public string UUID = "";
        /// <summary>
        /// Static, so a QR value cached by one instance is reused by every later SendToZatcaServer
        /// call; UpdateClearenceDataToXml overwrites it from a cleared invoice.
        /// </summary>
        private static string IQR;
        /// <summary>
        /// Static and shared by all instances; SaveMasterEInvoiceFields copies it to
        /// General.PIH_Digest and into the saved record, so signing must set it before a save.
        /// </summary>
        private static string Current_Invoice_Hash;
        /// <summary>
        /// Sent to the stored procedure as the previous hash by SaveMasterEInvoiceFields.
        /// </summary>
        public string Previous_Invoice_Hash = "";
        public bool IsComplianceCheck = false;
        /// <summary>
        /// Starts as a fixed value, is replaced by GenerateEInvoice's argument, and is passed to
        /// the database when the previous hash is looked up.
        /// </summary>
        private string CustomerType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7604438);
        private string VoucherType = "";
        /// <summary>
        /// Filled from the payable amount in GenerateEInvoice, after the usage upload, and read by
        /// UploadConsumeInfo(string).
        /// </summary>
        private string GrandTotal = "";
        /// <summary>
        /// Passed as the details argument of each usage upload.
        /// </summary>
        private string VoucherRefDetails = "";
        // Address of the e-invoice API portal that ReportSingleInvoice posts to.
        private string _baseRequestUrl = EInvoiceApi.BaseUrl;
        // Set by GenerateInvoiceXml for B2B invoices, which it then submits.
        private bool _blnUploadToZatcaServer = false;
        

        #region --  EInvoice Properties --
        /// <summary>
        /// Both constructors set this to a new empty model, so it is not null after construction.
        /// </summary>
        public Model.Invoice InvoiceType { get => edd; set => edd = value; }
        #endregion
        #region --  Constructor --
        public EInvoice() { InvoiceType = new JalroNia.EInvoice.KSA.Model.Invoice(); }
        /// <summary>
        /// Keeps the IDs used by the database calls and the saved record; GenerateEInvoice later
        /// overwrites BranchID from General.BRANCHID.
        /// </summary>
        public EInvoice(long _InvTransactionMasterID, int _BranchID)
        {
            InvTransactionMasterID = _InvTransactionMasterID;
            BranchID = _BranchID;
            InvoiceType = new JalroNia.EInvoice.KSA.Model.Invoice();
        }
        #endregion


        /// <summary>
        /// Produces and records one signed invoice for the given master ID. The order is: build the
        /// XML, canonicalize it, add attachments, sign it chained to the prior hash, save, count
        /// usage if enabled, run the compliance check, and save again with its result. Errors while
        /// building the XML are rethrown as a plain Exception that carries only the message.
        /// </summary>
        public async Task<EInvoiceResponseModel> GenerateEInvoice(long __InvTransactionMasterID, string _CustomerType = "", string _VrTYpe = "", bool _blnUploadToZatcaServer = false)
        {

            EInvoiceResponseModel responseModel = new EInvoiceResponseModel();

            EInvoice eNew;

            InvTransactionMasterID = __InvTransactionMasterID;
            // Takes the branch from the global setting, not from the value given to the
            // constructor.
            BranchID = (int)ZenbeVia.General.BRANCHID;
            UUID = "";
            CustomerType = _CustomerType;
            VoucherType = _VrTYpe;
            bool Result = false;

            string xml = "";
            string basexml1 = Resources.invoice;
            string json = "", CannText = "";

            try
            {

                // A fresh instance updates and signs the XML, so its fields hold the signing
                // state; the saves below still run on this instance.
                EInvoice _einv = new EInvoice();

                


                // When uploading, a bundled test-case XML is the source, unless
                // General.TestInvoiceXml holds a non-empty override.
                if (_blnUploadToZatcaServer==true)
                {

                    string blnResults = Global.ReadResourceFile(@"InvoiceOnlineComplianceTestCases\_000011000.xml");

                    if (ZenbeVia.General.TestInvoiceXml != "")
                    {
                        blnResults = ZenbeVia.General.TestInvoiceXml;
                    }

                    eNew = _einv.UpdateEInvoice(blnResults, InvTransactionMasterID);
                    xml = eNew.XMLDoc.OuterXml;

                }
                else
                {
                    eNew = _einv.UpdateEInvoice(basexml1, InvTransactionMasterID);
                    xml = eNew.XMLDoc.OuterXml;
                }


                // Loading into a throwaway document makes malformed XML throw here, inside the
                // try, before canonicalization.
                XmlDocument xmlDocAccept = new XmlDocument();

                xmlDocAccept.LoadXml(xml);
                
                // This canonical form is what ComplianceCheck receives later.
                CannText = GetXSLTXml(xml);


            }
            catch (Exception ex)
            {
                xml = "";
                throw new Exception(ex.Message);
            }

            // _VisualXml holds the raw XML before GetUpdatedXMLWithAttachament is called, and that
            // method's result becomes the XML that is signed.
            _VisualXml = xml;
            _VisualXml = GetUpdatedXMLWithAttachament();


            // The previous hash is kept on eNew before the fallback below, so that field stays
            // empty when the lookup found nothing.
            string previousInvoiceHash = GetPreviouseInvoiceHashDigest(VoucherType);
            eNew.Previous_Invoice_Hash = previousInvoiceHash;
            // An empty lookup result is replaced by the Base64 of the SHA-256 of the string "0",
            // which gives the hash chain a fixed starting value.
            if (previousInvoiceHash == "") { previousInvoiceHash = Convert.ToBase64String(eNew.GetSHA256FromString("0")); }
            // Writes the signed XML to _SingedXml by reference and returns the new invoice hash,
            // which the saves below store.
            Current_Invoice_Hash = eNew.Sign_Invoice_v2(EGSCertifiacate.BinarySecurityToken, EGSCertifiacate.PrivateKey, _VisualXml,
                                    ref _SingedXml, previousInvoiceHash, InvTransactionMasterID, BranchID);


            // The first save records the signed XML with every status flag false, before any check
            // has run.
            SaveMasterEInvoiceFields(eNew.SigningInformation.AccumulatedXMLDocument.OuterXml, false);


            // The count sent with the usage upload; it drops to 0 when an upload response message
            // contains any of three fixed texts.
            int ConsCount = 1;

            // Usage counting runs only when this global flag is on.
            if (ZenbeVia.General.EInvoiceConsumeRecordCount)
            {
                if (responseModel.Result)
                {
                    if (IsComplianceCheck == false)
                    {
                        UploadConsumeInfo(xml);
                    }
                }
                else
                {
                    if (_blnUploadToZatcaServer)
                    {
                        string Msz = responseModel.Message;

                        if (Msz != "" && ((Msz.Contains(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-505272535 ^ -505159905))
                            || (Msz.Contains(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220793383 ^ -1221508645))) 
                            || (Msz.Contains(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(966213994 ^ 966720632))))))
                        {
                            ConsCount = 0;
                        }
                    }

                }



                // Sent whenever counting is on, with ConsCount 1 or 0.
                UploadConsumeInfo(VoucherType, VoucherRefDetails, ConsCount);



                // Read from the signed invoice so that the XML form of UploadConsumeInfo can use
                // it.
                GrandTotal = eNew.GetNodeValue("Invoice/cac:LegalMonetaryTotal/cbc:PayableAmount");
            }


            // .Result blocks until the compliance check finishes, and its model replaces the
            // earlier one.
            responseModel = eNew.ComplianceCheck(CannText, "", "").Result;
            string Msg = "";
            // The message is cut to its first 100 characters. Substring throws when the message is
            // shorter, and the catch then keeps all of it: a 40-character message is saved whole,
            // a 250-character one as its first 100.
            try
            {
                 Msg = responseModel.Message.Substring(0, 100);
            }
            catch (Exception)
            {

                Msg = responseModel.Message;
            }
            
            // The second save adds the compliance result and the shortened message to the same
            // signed XML.
            SaveMasterEInvoiceFields(eNew.SigningInformation.AccumulatedXMLDocument.OuterXml, false, false, responseModel.Result, Msg);

            return responseModel;

        }




        /// <summary>
        /// Reports an already signed invoice. It re-signs only when the given hash equals a fixed
        /// value or a failed sync is retried, and it then builds and posts the JSON request. A new
        /// GUID goes into the UUID field for the saved record, while the JSON carries the caller's
        /// uuid.
        /// </summary>
        public async Task<EInvoiceResponseModel> SendToZatcaServer(long InvMasterId, string _CustomerType, string uuid, string CurrentInvHash, string _SingedXmlstr, string _PIH, bool IsSyncAfterFailed = false)
        {
            EInvoiceResponseModel responseModel = new EInvoiceResponseModel();
            string digest = CurrentInvHash;
            string basexml1 = $"{_SingedXmlstr}";
            string json = "";
            // _einv does the XML update and makes the final save with its own fields.
            EInvoice _einv = new EInvoice();
            _einv.NewId = InvMasterId;
            string previousInvoiceHash = _PIH;
            // The certificate text sent in every request comes from a bundled resource file.
            string Certi = Global.ReadResourceFile(@"zatca\cer.certi");
            // Computed once from the XML passed in, before any re-signing, so this is the form the
            // JSON carries.
            string cannonicalizedXml = GetXSLTXml(_SingedXmlstr);

            // The invoice is re-signed only when the given hash matches the fixed value or a
            // failed sync is being retried. Otherwise the given hash is sent.
            if (CurrentInvHash == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-323466725 << 4 ^ -339570828) || IsSyncAfterFailed == true)
            {
                EInvoice eNew;
                UUID = Guid.NewGuid().ToString();
                
                

                eNew = _einv.UpdateEInvoice(basexml1, InvMasterId);

                // The QR code is built only when none is cached.
                if (IQR == null)
                {
                    IQR = eNew.GetQRCode();
                }

                responseModel = ReportSingleInvoice(json, "", "").Result;
                
                // When the given hash equals a second fixed value, the cached hash is cleared, so
                // Sign_Invoice_v2 receives null as its last argument.
                if (digest == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1626043718 ^ -1625625884 ^ 959830049))
                {
                    Current_Invoice_Hash = null;
                }

                // This overload also takes the production certificate and the current hash; its
                // return value is the hash reported below.
                Current_Invoice_Hash = eNew.Sign_Invoice_v2(EGSCertifiacate.BinarySecurityToken, EGSCertifiacate.CSR_PrivateKey_PlanText_Compliance, basexml1, ref _SingedXml, previousInvoiceHash,
                    InvTransactionMasterID, BranchID, EGSCertifiacate.ProdCertificate, Current_Invoice_Hash);

                SaveMasterEInvoiceFields(eNew.SigningInformation.AccumulatedXMLDocument.OuterXml, false);

                // On a first report, as opposed to a retry, the hash is cleared again for the
                // fixed customer type, and the JSON then carries a null invoiceHash.
                if (!IsSyncAfterFailed)
                {
                    string digest2 = CurrentInvHash;

                    if (digest2 == null)
                    {
                        Current_Invoice_Hash = null;
                    }
                    if (_CustomerType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(574994654 - 574403467 ^ -2048640985))
                    {
                        Current_Invoice_Hash = null;
                    }
                   
                }


                
            }
            else
            {
                // The caller's hash is used as it is.
                Current_Invoice_Hash = CurrentInvHash;
            }

            // Published to the global so that later invoices can chain from it.
            ZenbeVia.General.PIH_Digest = Current_Invoice_Hash;
            // Only the customer type that matches this fixed value gets the QR code in the
            // request; the other branch leaves it out.
            if (_CustomerType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1907560628 ^ 1909243212 ^ 408561037))
            {
                
                json = JsonConvert.SerializeObject(new JalroNia.EInvoice.KSA.CommonModels.Invoice
                {
                    invoice = cannonicalizedXml ?? $"{_SingedXmlstr}",
                    uuid = uuid,
                    invoiceHash = Current_Invoice_Hash,
                    qrCode = IQR,
                    PIH = _PIH,
                    Certificate = Certi
                });
            }
            else
            {
                json = JsonConvert.SerializeObject(new JalroNia.EInvoice.KSA.CommonModels.Invoice
                {
                    
                    invoice = cannonicalizedXml ?? $"{_SingedXmlstr}",
                    uuid = uuid,
                    invoiceHash = Current_Invoice_Hash,
                    PIH = _PIH,
                    Certificate = Certi
                });

                
            }

            // .Result blocks on the post; the message is then shortened to 100 characters, as in
            // GenerateEInvoice.
            responseModel = ReportSingleInvoice(json, "", "").Result;
            string Msg = "";
            try
            {
                Msg = responseModel.Message.Substring(0, 100);
            }
            catch (Exception)
            {
                Msg = responseModel.Message;
            }

            // Saved through _einv with IsReported true; the stored XML is the signed string passed
            // in, not any re-signed form.
            _einv.SaveMasterEInvoiceFields(xml: _SingedXmlstr, IsReported: true, ClearenceRcvd: false, Result: responseModel.Result, responseMsg: Msg);
            

            return responseModel;
        }
        





        /// <summary>
        /// Reads the invoice type code from the XML, maps three fixed codes to other fixed labels,
        /// and reports one unit of usage. Any exception is caught and ignored, including the null
        /// dereference when FirstOrDefault finds no element, so a malformed invoice only skips the
        /// upload.
        /// </summary>
        private void UploadConsumeInfo(string xml)
        {
            try
            {
                
                XDocument xDoc = XDocument.Parse(xml, LoadOptions.PreserveWhitespace);
                

                string Vtype = "";
                XNamespace invoiceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -27325744);
                XNamespace aggnamespaceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1349921568);
                XNamespace ccnamespaceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360727831);
                XNamespace cbcnamespaceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227545444);
                XNamespace ABCXmlns = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419062399);
                string det = "";
                string _details = GrandTotal;

                
                
                // The first matching element's value is taken; if there is none, .Value throws
                // into the catch.
                Vtype = xDoc.Root.Descendants(ccnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358095630)).FirstOrDefault().Value;
                
                if (Vtype == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1441812820))
                {
                    Vtype = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586037313);
                }
                else if (Vtype == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600941986))
                {
                    Vtype = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286781088);
                }
                else if (Vtype == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1030996681))
                {
                    Vtype = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130240848);
                }
                // Takes the first element whose fixed attribute equals a fixed value; a missing
                // attribute or element throws into the catch.
                string filter = xDoc.Root.Descendants(ccnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1255087956)).Where(x => x.Attribute(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1569134130 ^ -1569188396)).Value == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(279927096 ^ 279833526)).FirstOrDefault().Value;

                // Joins that value, a fixed separator and the first value found three levels down
                // under the aggregate elements.
                det = filter + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 422316522) + xDoc.Root.Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894224182)).Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2010445)).Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689007410 ^ 1688455550)).Descendants(ccnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1129631172)).FirstOrDefault().Value;
                
                // Sends empty details with a count of 1.
                new EInvoiceApi().UploadConsumptionInfo(Vtype, "", lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63632620), 1);
            }
            catch (Exception)
            {
                
                
            }

        }


        /// <summary>
        /// Passes the caller's count through, and errors are ignored so that a failed usage upload
        /// does not stop invoicing.
        /// </summary>
        private void UploadConsumeInfo(string vtype, string details, int ConsCount)
        {
            try
            {
                new EInvoiceApi().UploadConsumptionInfo(vtype, details, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58368402), ConsCount);
            }
            catch (Exception)
            {


            }

        }


        /// <summary>
        /// Runs the XSLT from Resources.invoice over the XML, writing with no declaration and no
        /// indentation, then canonicalizes the output. A new XslCompiledTransform is loaded on
        /// every call.
        /// </summary>
        public string GetXSLTXml(string xml)
        {
            StringBuilder xsltoutput = new StringBuilder();
            StringReader xmlStringReader = new StringReader(xml);
            StringReader xslStringReader = new StringReader(Resources.invoice);
            Assembly exeAssembly = Assembly.GetExecutingAssembly();

            using (XmlReader xmlReader = XmlReader.Create(xmlStringReader))
            using (XmlWriter xmlWriter = XmlWriter.Create(xsltoutput, new XmlWriterSettings() { OmitXmlDeclaration = true, Encoding = System.Text.Encoding.UTF8, Indent = false }))
            using (XmlReader XslReader = XmlReader.Create(xslStringReader))
            {
                XslCompiledTransform _xslcTransform = new XslCompiledTransform();
                _xslcTransform.Load(XslReader);
                _xslcTransform.Transform(xmlReader, xmlWriter);
            }

            // Canonicalizing after the transform makes the string match the form
            // GetCannonicalizedFormattedXML gives everywhere else.
            string outputXml = GetCannonicalizedFormattedXML(xsltoutput.ToString());
            return outputXml;
        }

        /// <summary>
        /// Returns the cleared invoice from the response after trimming duplicated elements,
        /// caching its QR value and applying three text replacements. It throws if ClearedInvoice
        /// is null or not XML, or if no QR node is found.
        /// </summary>
        private string UpdateClearenceDataToXml(string xml, EInvoiceResponseModel responseModel)
        {
            string Vtype = "";

            string clearedInvoice = responseModel.ClearedInvoice;

            XDocument xDoc = XDocument.Parse(xml, LoadOptions.PreserveWhitespace);
            XDocument xDocCleared = XDocument.Parse(clearedInvoice, LoadOptions.PreserveWhitespace);

            XNamespace invoiceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213622104);
            XNamespace aggnamespaceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552209309);
            XNamespace cbcnamespaceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358095480);
            XNamespace ccnamespaceNS = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833745479);
            XNamespace ABCXmlns = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1346110598);
            // When a fixed element occurs more than once, only the first copy is removed, so with
            // three copies two remain.
            if (xDocCleared.Root.Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956011204)).Count() > 1)
            {
                xDocCleared.Root.Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610446160)).First().Remove();
            }

            if (xDocCleared.Root.Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80415327)).Count() > 1)
            {
                xDocCleared.Root.Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102426557)).First().Remove();
            }

            // Overwrites the static QR cache that SendToZatcaServer and the saves use.
            IQR = xDocCleared.Root.Descendants(aggnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1668094352)).Where(n => n.Name == cbcnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516979296)).Descendants(cbcnamespaceNS + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63249782)).FirstOrDefault().Value;

            // ToString leaves out the XML declaration before the replacements run; the last
            // replacement deletes a fixed text.
            var itemStr1 = xDocCleared.ToString();
            itemStr1 = itemStr1.Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -418204144), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 693105436)).Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(


                unchecked(-1614127855 + -1122577005) ^ 1559154268), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(199366083) ^ -200141107)).Replace(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(


                278896136 ^ 278893122), "");

            return itemStr1;
        }


        #region TryingBusinessTransactionCheck
        /// <summary>
        /// Wraps the JSON as plaintext in a request with the given credentials and a fixed
        /// encoding, and posts it to the base URL plus a fixed path. A successful call whose
        /// reporting status equals a fixed value becomes a failure, with the compliance status and
        /// error separated by a blank line as its message.
        /// </summary>
        private async Task<EInvoiceResponseModel> ReportSingleInvoice(string json, string AuthUsername, string AuthPassword)
        {
            var apiRequest = new EInvoiceRequestModel();
            apiRequest.authorizationUsername = AuthUsername;
            apiRequest.authorizationPassword = AuthPassword;
            apiRequest.Plaintext = json;
            apiRequest.encoding = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(661710238 + 1512402554 ^ -444046794));

            string endPoint = $"{_baseRequestUrl}{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~272198629 ^ 272200379)}";
            EInvoiceResponseModel responseModel = await new EInvoiceApi().PostApiRequest(apiRequest, endPoint);

            if (responseModel.Result)
            {
                if (responseModel.ReportingStatus == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1370878920 ^ -730205428 ^ 641870316))
                {
                    responseModel.Result = false;
                    responseModel.Message =
                        $"{responseModel.ComplianceStatus}{Environment.NewLine}{Environment.NewLine}{responseModel.ComplianceError}";
                }
            }

            // Every call also reports one unit of usage, whatever the response.
            UploadConsumeInfo(VoucherType, VoucherRefDetails, 1);


            return responseModel;
        }
        #endregion

        /// <summary>
        /// Applies W3C Canonical XML 1.0 without comments (argument false) to the UTF-8 bytes of
        /// the string. The declaration is dropped and empty elements are written out in full, so
        /// "&lt;a/&gt;" becomes "&lt;a&gt;&lt;/a&gt;".
        /// </summary>
        public string GetCannonicalizedFormattedXML(string xmlStr)
        {
            string xmlStr1 = "";
            using (MemoryStream xmlMemoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                System.Security.Cryptography.Xml.XmlDsigC14NTransform xmldSig = new System.Security.Cryptography.Xml.XmlDsigC14NTransform(false);
                xmldSig.LoadInput(xmlMemoryStream);
                xmlStr1 = Encoding.UTF8.GetString((xmldSig.GetOutput() as MemoryStream).ToArray());
            }
            return xmlStr1;
        }


        /// <summary>
        /// Writes the record through a stored procedure with 13 parameters and returns the scalar
        /// it gives as a long. A null scalar converts to 0, while DBNull or a non-numeric value
        /// throws into the catch, which also returns 0.
        /// </summary>
        public long SaveMasterEInvoiceFields(string xml, bool IsReported = false, bool ClearenceRcvd = false, bool Result = false, string responseMsg = "")
        {
            try
            {

                // Runs before the save, so the global changes even when the save fails.
                ZenbeVia.General.PIH_Digest = Current_Invoice_Hash;

                // Each row pairs a parameter name with its value; the values are read at call time
                // from this instance, the static fields and EGSCertifiacate.
                object[,] param =
{
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99931657), InvTransactionMasterID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345516092), BranchID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116090732), UUID },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808646379), IQR },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286530122), Current_Invoice_Hash },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600138732), Previous_Invoice_Hash},
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624360478), xml },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22925893), IsReported },
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -986877788), ClearenceRcvd },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279950763), Result },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1377994447), responseMsg },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1394291690), EGSCertifiacate.IsSimulation },
                    { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193630573), EGSCertifiacate.ProductionReqId }
};


                long ID = Convert.ToInt64(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1349921956), param));
                return ID;
            }
            catch (Exception)
            {

                return 0;
            }

        }



        /// <summary>
        /// Queries by branch and master ID; on error it returns the empty DataSet made at the
        /// start, so callers get no tables instead of an exception.
        /// </summary>
        public DataSet SelectEInvoiceDetails()
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] param =
                {
                    { @"@BranchId", BranchID },
                    { @"@InvMasterId", InvTransactionMasterID }
                };

                dt = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755498246), param);
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }



        /// <summary>
        /// Same as SelectEInvoiceDetails except for the stored procedure it calls.
        /// </summary>
        public DataSet SelectEInvoiceDetailsForSync()
        {
            DataSet dt = new DataSet();
            try
            {
                object[,] param =
                {
                    { @"@BranchId", BranchID },
                    { @"@InvMasterId", InvTransactionMasterID }
                };

                dt = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1955744978), param);
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }




        /// <summary>
        /// Asks the database for the last hash for this branch, voucher type and customer type. A
        /// null scalar makes ToString throw and the catch returns "", which GenerateEInvoice
        /// replaces with the hash of "0"; DBNull also gives "".
        /// </summary>
        public string GetPreviouseInvoiceHashDigest(string _VoucherType)
        {
            string previousInvoiceHashDigest = "";
            try
            {
                object[,] param =
{
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421788146), BranchID },
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609426823) ^ -1609360585), _VoucherType },
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761103818), CustomerType }
                };

                previousInvoiceHashDigest = DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166365692), param).ToString();
                return previousInvoiceHashDigest;
            }
            catch (Exception)
            {
                return previousInvoiceHashDigest;
            }
        }

        


    }
}
