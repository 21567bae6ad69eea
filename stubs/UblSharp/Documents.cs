// Stands in for UblSharp (UBL 2.1 document classes): the namespaces, the extension element and the Invoice
// document the KSA e-invoice serializes with XmlSerializer.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using UblSharp.CommonAggregateComponents;
using UblSharp.UnqualifiedDataTypes;

namespace UblSharp
{
    public static class UblNamespaces
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        public const string Udt = "urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2";
    }

    /// <summary>One ext:UBLExtension: its URI and its content (the signature is put into it later as XML).</summary>
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Ext)]
    public class UBLExtensionType
    {
        /// <summary>
        /// Only ID, ExtensionURI and ExtensionContent exist here. The UBL 2.1 extension schema that
        /// UblSharp follows also defines Name, ExtensionAgencyID, ExtensionVersionID,
        /// ExtensionReasonCode and ExtensionReason, which this stub cannot set or read.
        /// </summary>
        [XmlElement(Namespace = UblNamespaces.Ext)]
        public IdentifierType ID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Ext)]
        public string ExtensionURI { get; set; }

        [XmlElement(Namespace = UblNamespaces.Ext)]
        public XmlElement ExtensionContent { get; set; }
    }

    /// <summary>
    /// This stub's Invoice holds only some of the UBL 2.1 Invoice elements; DueDate, InvoicePeriod,
    /// PayeeParty, TaxExchangeRate and WithholdingTaxTotal, among others, have no property here,
    /// though UblSharp's InvoiceType has them. The properties present follow the schema's element
    /// order, which XmlSerializer writes them in.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Invoice)]
    [XmlRoot("Invoice", Namespace = UblNamespaces.Invoice, IsNullable = false)]
    public class InvoiceType
    {
        /// <summary>The prefixes written on the root element.</summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Xmlns { get; set; }

        [XmlArray("UBLExtensions", Namespace = UblNamespaces.Ext)]
        [XmlArrayItem("UBLExtension", Namespace = UblNamespaces.Ext)]
        public List<UBLExtensionType> UBLExtensions { get; set; } = new List<UBLExtensionType>();

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType UBLVersionID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType CustomizationID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ProfileID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType UUID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public DateType IssueDate { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TimeType IssueTime { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType InvoiceTypeCode { get; set; }

        [XmlElement("Note", Namespace = UblNamespaces.Cbc)]
        public List<TextType> Note { get; set; } = new List<TextType>();

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType DocumentCurrencyCode { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType TaxCurrencyCode { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NumericType LineCountNumeric { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public OrderReferenceType OrderReference { get; set; }

        [XmlElement("BillingReference", Namespace = UblNamespaces.Cac)]
        public List<BillingReferenceType> BillingReference { get; set; } = new List<BillingReferenceType>();

        [XmlElement("AdditionalDocumentReference", Namespace = UblNamespaces.Cac)]
        public List<DocumentReferenceType> AdditionalDocumentReference { get; set; } = new List<DocumentReferenceType>();

        [XmlElement("Signature", Namespace = UblNamespaces.Cac)]
        public List<SignatureType> Signature { get; set; } = new List<SignatureType>();

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public SupplierPartyType AccountingSupplierParty { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public CustomerPartyType AccountingCustomerParty { get; set; }

        [XmlElement("Delivery", Namespace = UblNamespaces.Cac)]
        public List<DeliveryType> Delivery { get; set; } = new List<DeliveryType>();

        [XmlElement("PaymentMeans", Namespace = UblNamespaces.Cac)]
        public List<PaymentMeansType> PaymentMeans { get; set; } = new List<PaymentMeansType>();

        [XmlElement("PaymentTerms", Namespace = UblNamespaces.Cac)]
        public List<PaymentTermsType> PaymentTerms { get; set; } = new List<PaymentTermsType>();

        [XmlElement("AllowanceCharge", Namespace = UblNamespaces.Cac)]
        public List<AllowanceChargeType> AllowanceCharge { get; set; } = new List<AllowanceChargeType>();

        [XmlElement("TaxTotal", Namespace = UblNamespaces.Cac)]
        public List<TaxTotalType> TaxTotal { get; set; } = new List<TaxTotalType>();

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public MonetaryTotalType LegalMonetaryTotal { get; set; }

        [XmlElement("InvoiceLine", Namespace = UblNamespaces.Cac)]
        public List<InvoiceLineType> InvoiceLine { get; set; } = new List<InvoiceLineType>();
    }
}
