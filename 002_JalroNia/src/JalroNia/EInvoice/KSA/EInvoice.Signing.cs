// Members of the KSA e-invoice that EInvoice.cs and EInvoice.InvoiceXml.cs call:
// the template update, the phase-2 signing (invoice hash, ECDSA signature, XAdES block in the UBL extension)
// and the TLV QR code. The steps follow ZATCA's published e-invoice security features standard.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace JalroNia.EInvoice.KSA
{
    /// <summary>
    /// Files the e-invoice flow reads from the program's folder (compliance test cases, the certificate).
    /// A missing file throws FileNotFoundException to the caller.
    /// </summary>
    public static class Global
    {
        public static string ReadResourceFile(string path)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
        }
    }

    public partial class EInvoice
    {
        private const string NsCac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private const string NsCbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private const string NsExt = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        private const string NsSig = "urn:oasis:names:specification:ubl:schema:xsd:CommonSignatureComponents-2";
        private const string NsSac = "urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2";
        private const string NsSbc = "urn:oasis:names:specification:ubl:schema:xsd:SignatureBasicComponents-2";
        private const string NsDs = "http://www.w3.org/2000/09/xmldsig#";
        private const string NsXades = "http://uri.etsi.org/01903/v1.3.2#";
        private const string Sha256Uri = "http://www.w3.org/2001/04/xmlenc#sha256";

        // The XML shown and signed by GenerateEInvoice, and the signed result.
        private string _VisualXml = "";
        private string _SingedXml = "";

        /// <summary>The transaction master id of the invoice being sent again.</summary>
        public long NewId = 0;

        /// <summary>The invoice XML that UpdateEInvoice filled and that Sign_Invoice_v2 signed.</summary>
        public XmlDocument XMLDoc { get; private set; }

        /// <summary>What the last signing produced; AccumulatedXMLDocument is the signed invoice.</summary>
        public SigningDetails SigningInformation { get; private set; } = new SigningDetails();

        public class SigningDetails
        {
            public XmlDocument AccumulatedXMLDocument { get; set; }
            public string InvoiceHash { get; set; } = "";
            public string SignatureValue { get; set; } = "";
            public string Certificate { get; set; } = "";
            public string CertificateHash { get; set; } = "";
            public string IssuerName { get; set; } = "";
            public string SerialNumber { get; set; } = "";
            public string SigningTime { get; set; } = "";
            public string SignedPropertiesHash { get; set; } = "";
            public byte[] PublicKey { get; set; } = new byte[0];
            public byte[] CertificateSignature { get; set; } = new byte[0];
        }

        /// <summary>The invoice model (InvoiceType) written out by the XmlSerializer.</summary>
        public string InvoiceAsXml
        {
            get
            {
                using (var sw = new StringWriter())
                {
                    new XmlSerializer(this.InvoiceType.GetType()).Serialize(sw, this.InvoiceType);
                    return sw.ToString();
                }
            }
        }

        /// <summary>
        /// Returns a new EInvoice whose XMLDoc is the given template filled with the voucher's number, UUID,
        /// issue date/time and counter (ICV). Elements the template lacks are left out.
        /// </summary>
        public EInvoice UpdateEInvoice(string xml, long invTransactionMasterID)
        {
            EInvoice e = new EInvoice(invTransactionMasterID, (int)this.BranchID) { UUID = this.UUID, NewId = this.NewId };
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            XmlNamespaceManager ns = NamespaceManager(doc);

            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(invTransactionMasterID);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                DateTime date = Convert.ToDateTime(row["VoucherDate"].ToString());
                DateTime time = Convert.ToDateTime(row["VoucherTime"].ToString());
                SetNode(doc, ns, "/*/cbc:ID", row["BillNoSeriesCode"].ToString() + row["VoucherNoAutoFormated"].ToString());
                SetNode(doc, ns, "/*/cbc:IssueDate", date.ToString("yyyy-MM-dd"));
                SetNode(doc, ns, "/*/cbc:IssueTime", time.ToString("HH:mm:ss"));
            }
            XmlNode uuid = doc.SelectSingleNode("/*/cbc:UUID", ns);
            if (e.UUID == "") e.UUID = uuid != null && uuid.InnerText != "" ? uuid.InnerText : Guid.NewGuid().ToString();
            SetNode(doc, ns, "/*/cbc:UUID", e.UUID);
            SetNode(doc, ns, "/*/cac:AdditionalDocumentReference[cbc:ID='ICV']/cbc:UUID", invTransactionMasterID.ToString());

            e.XMLDoc = doc;
            return e;
        }

        /// <summary>
        /// Value of an element of XMLDoc by a path such as "Invoice/cac:LegalMonetaryTotal/cbc:PayableAmount";
        /// "" when it is not there.
        /// </summary>
        public string GetNodeValue(string path)
        {
            string xpath = "/" + string.Join("/", path.Split('/').Select(s => s.Contains(":") ? s : "*[local-name()='" + s + "']"));
            XmlNode node = XMLDoc.SelectSingleNode(xpath, NamespaceManager(XMLDoc));
            return node == null ? "" : node.InnerText;
        }

        public byte[] GetSHA256FromString(string text)
        {
            return ZenbeVia.General.ComputeSha256HashAsBytes(text);
        }

        /// <summary>
        /// _VisualXml with the PIH and QR document references, each with an empty attachment, added where
        /// missing; the signing fills them.
        /// </summary>
        private string GetUpdatedXMLWithAttachament()
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(_VisualXml);
            XmlNamespaceManager ns = NamespaceManager(doc);
            foreach (string id in new[] { "PIH", "QR" })
            {
                XmlNode reference = doc.SelectSingleNode("/*/cac:AdditionalDocumentReference[cbc:ID='" + id + "']", ns);
                if (reference == null)
                {
                    reference = doc.CreateElement("cac", "AdditionalDocumentReference", NsCac);
                    reference.AppendChild(doc.CreateElement("cbc", "ID", NsCbc)).InnerText = id;
                    XmlNode after = doc.SelectNodes("/*/cac:AdditionalDocumentReference", ns).Cast<XmlNode>().LastOrDefault();
                    if (after != null) doc.DocumentElement.InsertAfter(reference, after);
                    else doc.DocumentElement.InsertBefore(reference, doc.SelectSingleNode("/*/cac:Signature|/*/cac:AccountingSupplierParty", ns));
                }
                if (reference.SelectSingleNode("cac:Attachment/cbc:EmbeddedDocumentBinaryObject", ns) == null)
                {
                    XmlNode attachment = reference.SelectSingleNode("cac:Attachment", ns) ?? reference.AppendChild(doc.CreateElement("cac", "Attachment", NsCac));
                    XmlElement binary = doc.CreateElement("cbc", "EmbeddedDocumentBinaryObject", NsCbc);
                    binary.SetAttribute("mimeCode", "text/plain");
                    attachment.AppendChild(binary);
                }
            }
            return doc.OuterXml;
        }

        /// <summary>
        /// Signs the invoice XML with the device key and the certificate of the token (or the given
        /// certificate), puts the previous invoice hash, the signature and the QR code in it, hands the
        /// signed XML back through signedXml and returns the invoice hash (Base64 SHA-256).
        /// currentInvoiceHash is not needed: the hash is computed again from the XML.
        /// </summary>
        public string Sign_Invoice_v2(string binarySecurityToken, string privateKey, string xml, ref string signedXml, string previousInvoiceHash,
            long invTransactionMasterID, long branchID, string certificate = "", string currentInvoiceHash = "")
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            XmlNamespaceManager ns = NamespaceManager(doc);
            InvTransactionMasterID = invTransactionMasterID;
            BranchID = branchID;
            SetNode(doc, ns, "/*/cac:AdditionalDocumentReference[cbc:ID='PIH']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject", previousInvoiceHash);

            SignDocument(doc, string.IsNullOrEmpty(certificate) ? binarySecurityToken : certificate, privateKey);
            XMLDoc = doc;
            IQR = GetQRCode();
            SetNode(doc, ns, "/*/cac:AdditionalDocumentReference[cbc:ID='QR']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject", IQR);

            signedXml = doc.OuterXml;
            return SigningInformation.InvoiceHash;
        }

        /// <summary>
        /// The TLV QR code (Base64) of XMLDoc: seller, VAT number, time stamp, total with VAT, VAT, and,
        /// from the signature in the document, the invoice hash, the signature, the public key and the
        /// certificate's signature (simplified invoices).
        /// </summary>
        public string GetQRCode()
        {
            XmlNamespaceManager ns = NamespaceManager(XMLDoc);
            Func<string, string> value = p => XMLDoc.SelectSingleNode(p, ns)?.InnerText ?? "";
            DateTime issued = Convert.ToDateTime(value("/*/cbc:IssueDate") + " " + value("/*/cbc:IssueTime"));
            byte[] publicKey = new byte[0], certificateSignature = new byte[0];
            string certificate = value("//ds:X509Certificate");
            if (certificate != "") ReadCertificate(Convert.FromBase64String(certificate), out publicKey, out certificateSignature);
            XmlNode typeCode = XMLDoc.SelectSingleNode("/*/cbc:InvoiceTypeCode", ns);
            bool simplified = typeCode?.Attributes["name"] != null && typeCode.Attributes["name"].Value.StartsWith("02");
            return ZenbeVia.General.GetQRCode_KSA_Phase2(issued, value("/*/cac:LegalMonetaryTotal/cbc:TaxInclusiveAmount"),
                value("/*/cac:TaxTotal/cbc:TaxAmount"), value("//ds:Reference[@Id='invoiceSignedData']/ds:DigestValue"),
                value("//ds:SignatureValue"), publicKey, simplified, certificateSignature);
        }

        /// <summary>
        /// The UBL extension that holds the XAdES signature, filled from SigningInformation (empty values
        /// until the invoice is signed).
        /// </summary>
        public XElement GetExtensionXmlElement()
        {
            XNamespace ext = NsExt, sig = NsSig, sac = NsSac, sbc = NsSbc, cbc = NsCbc, ds = NsDs;
            SigningDetails s = SigningInformation;
            Func<string, XElement> transform = xpath => new XElement(ds + "Transform",
                new XAttribute("Algorithm", "http://www.w3.org/TR/1999/REC-xpath-19991116"), new XElement(ds + "XPath", xpath));
            return new XElement(ext + "UBLExtension", new XAttribute(XNamespace.Xmlns + "ext", NsExt), new XAttribute(XNamespace.Xmlns + "cbc", NsCbc),
                new XElement(ext + "ExtensionURI", "urn:oasis:names:specification:ubl:dsig:enveloped:xades"),
                new XElement(ext + "ExtensionContent",
                    new XElement(sig + "UBLDocumentSignatures",
                        new XAttribute(XNamespace.Xmlns + "sig", NsSig), new XAttribute(XNamespace.Xmlns + "sac", NsSac), new XAttribute(XNamespace.Xmlns + "sbc", NsSbc),
                        new XElement(sac + "SignatureInformation",
                            new XElement(cbc + "ID", "urn:oasis:names:specification:ubl:signature:1"),
                            new XElement(sbc + "ReferencedSignatureID", "urn:oasis:names:specification:ubl:signature:Invoice"),
                            new XElement(ds + "Signature", new XAttribute(XNamespace.Xmlns + "ds", NsDs), new XAttribute("Id", "signature"),
                                new XElement(ds + "SignedInfo",
                                    new XElement(ds + "CanonicalizationMethod", new XAttribute("Algorithm", "http://www.w3.org/2006/12/xml-c14n11")),
                                    new XElement(ds + "SignatureMethod", new XAttribute("Algorithm", "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256")),
                                    new XElement(ds + "Reference", new XAttribute("Id", "invoiceSignedData"), new XAttribute("URI", ""),
                                        new XElement(ds + "Transforms",
                                            transform("not(//ancestor-or-self::ext:UBLExtensions)"),
                                            transform("not(//ancestor-or-self::cac:Signature)"),
                                            transform("not(//ancestor-or-self::cac:AdditionalDocumentReference[cbc:ID='QR'])"),
                                            new XElement(ds + "Transform", new XAttribute("Algorithm", "http://www.w3.org/2006/12/xml-c14n11"))),
                                        new XElement(ds + "DigestMethod", new XAttribute("Algorithm", Sha256Uri)),
                                        new XElement(ds + "DigestValue", s.InvoiceHash)),
                                    new XElement(ds + "Reference", new XAttribute("Type", "http://www.w3.org/2000/09/xmldsig#SignatureProperties"), new XAttribute("URI", "#xadesSignedProperties"),
                                        new XElement(ds + "DigestMethod", new XAttribute("Algorithm", Sha256Uri)),
                                        new XElement(ds + "DigestValue", s.SignedPropertiesHash))),
                                new XElement(ds + "SignatureValue", s.SignatureValue),
                                new XElement(ds + "KeyInfo", new XElement(ds + "X509Data", new XElement(ds + "X509Certificate", s.Certificate))),
                                new XElement(ds + "Object", SignedProperties(s)))))));
        }

        // xades:QualifyingProperties with the signing time and the certificate's digest and issuer/serial.
        private static XElement SignedProperties(SigningDetails s)
        {
            XNamespace xades = NsXades, ds = NsDs;
            return new XElement(xades + "QualifyingProperties", new XAttribute(XNamespace.Xmlns + "xades", NsXades), new XAttribute("Target", "signature"),
                new XElement(xades + "SignedProperties", new XAttribute("Id", "xadesSignedProperties"),
                    new XElement(xades + "SignedSignatureProperties",
                        new XElement(xades + "SigningTime", s.SigningTime),
                        new XElement(xades + "SigningCertificate",
                            new XElement(xades + "Cert",
                                new XElement(xades + "CertDigest",
                                    new XElement(ds + "DigestMethod", new XAttribute("Algorithm", Sha256Uri)),
                                    new XElement(ds + "DigestValue", s.CertificateHash)),
                                new XElement(xades + "IssuerSerial",
                                    new XElement(ds + "X509IssuerName", s.IssuerName),
                                    new XElement(ds + "X509SerialNumber", s.SerialNumber)))))));
        }

        /// <summary>
        /// Computes the invoice hash, signs it with the private key, and writes the filled UBL extension into
        /// the document's UBLExtensions. The results stay in SigningInformation.
        /// </summary>
        private void SignDocument(XmlDocument doc, string certificateToken, string privateKey)
        {
            XmlNamespaceManager ns = NamespaceManager(doc);
            SigningDetails s = new SigningDetails();

            // Invoice hash: SHA-256 of the canonical invoice without UBLExtensions, cac:Signature and the QR reference.
            XmlDocument body = (XmlDocument)doc.CloneNode(true);
            XmlNamespaceManager bodyNs = NamespaceManager(body);
            foreach (XmlNode n in body.SelectNodes("/*/ext:UBLExtensions|/*/cac:Signature|/*/cac:AdditionalDocumentReference[cbc:ID='QR']", bodyNs).Cast<XmlNode>().ToList())
                n.ParentNode.RemoveChild(n);
            byte[] hash;
            using (SHA256 sha = SHA256.Create()) hash = sha.ComputeHash(Encoding.UTF8.GetBytes(GetCannonicalizedFormattedXML(body.OuterXml)));
            s.InvoiceHash = Convert.ToBase64String(hash);

            using (ECDsa key = LoadPrivateKey(privateKey))
                s.SignatureValue = Convert.ToBase64String(ToDer(key.SignData(hash, HashAlgorithmName.SHA256)));

            byte[] certificate = CertificateBytes(certificateToken);
            X509Certificate2 cert = new X509Certificate2(certificate);
            s.Certificate = Convert.ToBase64String(certificate);
            s.CertificateHash = HexHashBase64(s.Certificate);
            s.IssuerName = cert.IssuerName.Name;
            ReadCertificate(certificate, out byte[] publicKey, out byte[] certificateSignature);
            s.PublicKey = publicKey;
            s.CertificateSignature = certificateSignature;
            s.SerialNumber = new BigInteger(cert.GetSerialNumber().Concat(new byte[] { 0 }).ToArray()).ToString();
            s.SigningTime = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
            s.SignedPropertiesHash = HexHashBase64(GetCannonicalizedFormattedXML(SignedProperties(s).Elements().First().ToString(SaveOptions.DisableFormatting)));
            s.AccumulatedXMLDocument = doc;
            SigningInformation = s;

            XmlNode extensions = doc.SelectSingleNode("/*/ext:UBLExtensions", ns);
            if (extensions == null)
                extensions = doc.DocumentElement.PrependChild(doc.CreateElement("ext", "UBLExtensions", NsExt));
            extensions.RemoveAll();
            XmlDocument extDoc = new XmlDocument();
            extensions.AppendChild(doc.ImportNode(extDoc.ReadNode(GetExtensionXmlElement().CreateReader()), true));
        }

        /// <summary>
        /// Signs the XML that GenerateInvoiceXml built (its PIH is already in place) with the compliance or
        /// production certificate, adds the QR code made from these values, and keeps the QR code and the hash
        /// as the current ones. isXmlGenerated tells whether it succeeded.
        /// </summary>
        public class SignedXmlInfo
        {
            public long InvTransactionMasterId { get; set; }
            public DateTime TransactionDateTime { get; set; }
            public bool IsSimplified { get; set; }
            public decimal TotalWithVAT { get; set; }
            public decimal TotalVat { get; set; }
            public bool isXmlGenerated { get; private set; }

            public string SignxmlInvoice(string xml, bool isComplianceCheck)
            {
                isXmlGenerated = false;
                try
                {
                    EInvoice e = new EInvoice { InvTransactionMasterID = InvTransactionMasterId };
                    XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
                    doc.LoadXml(xml);
                    e.SignDocument(doc, isComplianceCheck ? EGSCertifiacate.ComplienceCSIDToken : EGSCertifiacate.ProductionCSIDToken, EGSCertifiacate.PrivateKey);
                    SigningDetails s = e.SigningInformation;
                    string qr = ZenbeVia.General.GetQRCode_KSA_Phase2(TransactionDateTime, TotalWithVAT.ToString("F2"), TotalVat.ToString("F2"),
                        s.InvoiceHash, s.SignatureValue, s.PublicKey, IsSimplified, s.CertificateSignature);
                    SetNode(doc, NamespaceManager(doc), "/*/cac:AdditionalDocumentReference[cbc:ID='QR']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject", qr);
                    IQR = qr;
                    Current_Invoice_Hash = s.InvoiceHash;
                    isXmlGenerated = true;
                    return doc.OuterXml;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        private static XmlNamespaceManager NamespaceManager(XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("cac", NsCac);
            ns.AddNamespace("cbc", NsCbc);
            ns.AddNamespace("ext", NsExt);
            ns.AddNamespace("ds", NsDs);
            return ns;
        }

        private static void SetNode(XmlDocument doc, XmlNamespaceManager ns, string xpath, string value)
        {
            XmlNode node = doc.SelectSingleNode(xpath, ns);
            if (node != null) node.InnerText = value;
        }

        // Base64 of the hex text of a SHA-256 digest, the form the standard gives for the certificate and
        // signed-properties digests.
        private static string HexHashBase64(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                string hex = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(hex));
            }
        }

        // The CSID token is the Base64 of the certificate's Base64 (PEM body) text; a token holding the DER
        // itself is taken as it is.
        private static byte[] CertificateBytes(string token)
        {
            byte[] bytes = Convert.FromBase64String(PemBody(token));
            return bytes.Length > 0 && bytes[0] == 0x30 ? bytes : Convert.FromBase64String(PemBody(Encoding.ASCII.GetString(bytes)));
        }

        private static string PemBody(string text)
        {
            return string.Concat(text.Split('\n').Select(l => l.Trim()).Where(l => !l.StartsWith("-----")));
        }

        // Public key (SubjectPublicKeyInfo) and signature of an X.509 certificate in DER.
        private static void ReadCertificate(byte[] der, out byte[] publicKey, out byte[] signature)
        {
            List<DerNode> top = DerNode.Children(der, DerNode.Read(der, 0));
            List<DerNode> tbs = DerNode.Children(der, top[0]);
            int first = tbs[0].Tag == 0xA0 ? 1 : 0;
            publicKey = tbs[first + 5].Raw(der);
            signature = top[2].Content(der).Skip(1).ToArray();
        }

        // The device's EC private key: PEM or Base64 of SEC1 ("EC PRIVATE KEY") or PKCS#8 DER.
        private static ECDsa LoadPrivateKey(string privateKey)
        {
            byte[] der = Convert.FromBase64String(PemBody(privateKey));
            List<DerNode> parts = DerNode.Children(der, DerNode.Read(der, 0));
            string curve = "1.3.132.0.10";
            if (parts[1].Tag == 0x30)
            {
                curve = Oid(DerNode.Children(der, parts[1])[1].Content(der));
                der = parts[2].Content(der);
                parts = DerNode.Children(der, DerNode.Read(der, 0));
            }
            ECParameters p = new ECParameters { D = parts[1].Content(der) };
            foreach (DerNode n in parts.Skip(2))
            {
                DerNode inner = DerNode.Children(der, n)[0];
                if (n.Tag == 0xA0) curve = Oid(inner.Content(der));
                if (n.Tag == 0xA1)
                {
                    byte[] q = inner.Content(der).Skip(2).ToArray();
                    p.Q = new ECPoint { X = q.Take(q.Length / 2).ToArray(), Y = q.Skip(q.Length / 2).ToArray() };
                }
            }
            p.Curve = ECCurve.CreateFromValue(curve);
            return ECDsa.Create(p);
        }

        private static string Oid(byte[] b)
        {
            List<string> parts = new List<string> { (b[0] / 40).ToString(), (b[0] % 40).ToString() };
            long v = 0;
            foreach (byte x in b.Skip(1))
            {
                v = (v << 7) | (long)(x & 0x7F);
                if ((x & 0x80) == 0) { parts.Add(v.ToString()); v = 0; }
            }
            return string.Join(".", parts);
        }

        // r||s as the framework signs to the DER SEQUENCE { INTEGER r, INTEGER s } that the standard carries.
        private static byte[] ToDer(byte[] rs)
        {
            Func<byte[], byte[]> integer = v =>
            {
                v = v.SkipWhile(b => b == 0).ToArray();
                if (v.Length == 0 || v[0] >= 0x80) v = new byte[] { 0 }.Concat(v).ToArray();
                return new byte[] { 0x02, (byte)v.Length }.Concat(v).ToArray();
            };
            byte[] body = integer(rs.Take(rs.Length / 2).ToArray()).Concat(integer(rs.Skip(rs.Length / 2).ToArray())).ToArray();
            return new byte[] { 0x30, (byte)body.Length }.Concat(body).ToArray();
        }

        // One DER element: tag, where it starts, header and content length.
        private struct DerNode
        {
            public byte Tag;
            public int Start;
            public int Header;
            public int Length;

            public static DerNode Read(byte[] b, int pos)
            {
                DerNode n = new DerNode { Tag = b[pos], Start = pos, Header = 2, Length = b[pos + 1] };
                if (n.Length >= 0x80)
                {
                    int count = n.Length & 0x7F;
                    n.Length = 0;
                    for (int i = 0; i < count; i++) n.Length = (n.Length << 8) | b[pos + 2 + i];
                    n.Header += count;
                }
                return n;
            }

            public static List<DerNode> Children(byte[] b, DerNode parent)
            {
                List<DerNode> list = new List<DerNode>();
                for (int pos = parent.Start + parent.Header; pos < parent.Start + parent.Header + parent.Length;)
                {
                    DerNode n = Read(b, pos);
                    list.Add(n);
                    pos += n.Header + n.Length;
                }
                return list;
            }

            public byte[] Content(byte[] b) { return b.Skip(Start + Header).Take(Length).ToArray(); }

            public byte[] Raw(byte[] b) { return b.Skip(Start).Take(Header + Length).ToArray(); }
        }
    }
}
