// Stands in for UblSharp (UBL 2.1 document classes): the common aggregate components the KSA e-invoice fills.
// Basic values are written in the cbc namespace and aggregates in the cac namespace, as UBL has them.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UblSharp.UnqualifiedDataTypes;

namespace UblSharp.CommonAggregateComponents
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AddressType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType StreetName { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType AdditionalStreetName { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType BuildingName { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType BuildingNumber { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType PlotIdentification { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType CitySubdivisionName { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType CityName { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType PostalZone { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType CountrySubentity { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType District { get; set; }
        /// <summary>
        /// XmlSerializer writes elements in declaration order, so this stub puts cbc:Postbox after
        /// District. The UBL 2.1 schema places Postbox before StreetName, right after ID in the
        /// elements declared here.
        /// </summary>
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Postbox { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public CountryType Country { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AllowanceChargeType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IndicatorType ChargeIndicator { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType AllowanceChargeReasonCode { get; set; }
        [XmlElement("AllowanceChargeReason", Namespace = UblNamespaces.Cbc)]
        public List<TextType> AllowanceChargeReason { get; set; } = new List<TextType>();
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NumericType MultiplierFactorNumeric { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType Amount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType BaseAmount { get; set; }
        [XmlElement("TaxCategory", Namespace = UblNamespaces.Cac)]
        public List<TaxCategoryType> TaxCategory { get; set; } = new List<TaxCategoryType>();
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxTotalType TaxTotal { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class AttachmentType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public BinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ExternalReferenceType ExternalReference { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ExternalReferenceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType URI { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class BillingReferenceType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public DocumentReferenceType InvoiceDocumentReference { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class CommodityClassificationType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType ItemClassificationCode { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class CountryType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType IdentificationCode { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class CustomerPartyType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PartyType Party { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DeliveryType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public DateType ActualDeliveryDate { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public DateType LatestDeliveryDate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class DocumentReferenceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType UUID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public DateType IssueDate { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType DocumentTypeCode { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType DocumentType { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public AttachmentType Attachment { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class InvoiceLineType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement("Note", Namespace = UblNamespaces.Cbc)]
        public List<TextType> Note { get; set; } = new List<TextType>();
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public QuantityType InvoicedQuantity { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType AccountingCost { get; set; }
        [XmlElement("OrderLineReference", Namespace = UblNamespaces.Cac)]
        public List<OrderLineReferenceType> OrderLineReference { get; set; } = new List<OrderLineReferenceType>();
        [XmlElement("DocumentReference", Namespace = UblNamespaces.Cac)]
        public List<DocumentReferenceType> DocumentReference { get; set; } = new List<DocumentReferenceType>();
        [XmlElement("AllowanceCharge", Namespace = UblNamespaces.Cac)]
        public List<AllowanceChargeType> AllowanceCharge { get; set; } = new List<AllowanceChargeType>();
        [XmlElement("TaxTotal", Namespace = UblNamespaces.Cac)]
        public List<TaxTotalType> TaxTotal { get; set; } = new List<TaxTotalType>();
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemType Item { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PriceType Price { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemIdentificationType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemPropertyType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType Name { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class ItemType
    {
        [XmlElement("Description", Namespace = UblNamespaces.Cbc)]
        public List<TextType> Description { get; set; } = new List<TextType>();
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType Name { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemIdentificationType BuyersItemIdentification { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemIdentificationType SellersItemIdentification { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemIdentificationType StandardItemIdentification { get; set; }
        [XmlElement("CommodityClassification", Namespace = UblNamespaces.Cac)]
        public List<CommodityClassificationType> CommodityClassification { get; set; } = new List<CommodityClassificationType>();
        [XmlElement("ClassifiedTaxCategory", Namespace = UblNamespaces.Cac)]
        public List<TaxCategoryType> ClassifiedTaxCategory { get; set; } = new List<TaxCategoryType>();
        [XmlElement("AdditionalItemProperty", Namespace = UblNamespaces.Cac)]
        public List<ItemPropertyType> AdditionalItemProperty { get; set; } = new List<ItemPropertyType>();
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class MonetaryTotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType TaxExclusiveAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType AllowanceTotalAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType ChargeTotalAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType PrepaidAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType PayableRoundingAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType PayableAmount { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class OrderLineReferenceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType LineID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class OrderReferenceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyIdentificationType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyLegalEntityType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType RegistrationName { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType CompanyID { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyNameType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyTaxSchemeType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType CompanyID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxSchemeType TaxScheme { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PartyType
    {
        [XmlElement("PartyIdentification", Namespace = UblNamespaces.Cac)]
        public List<PartyIdentificationType> PartyIdentification { get; set; } = new List<PartyIdentificationType>();
        [XmlElement("PartyName", Namespace = UblNamespaces.Cac)]
        public List<PartyNameType> PartyName { get; set; } = new List<PartyNameType>();
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public AddressType PostalAddress { get; set; }
        [XmlElement("PartyTaxScheme", Namespace = UblNamespaces.Cac)]
        public List<PartyTaxSchemeType> PartyTaxScheme { get; set; } = new List<PartyTaxSchemeType>();
        [XmlElement("PartyLegalEntity", Namespace = UblNamespaces.Cac)]
        public List<PartyLegalEntityType> PartyLegalEntity { get; set; } = new List<PartyLegalEntityType>();
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PaymentMeansType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType PaymentMeansCode { get; set; }
        [XmlElement("InstructionNote", Namespace = UblNamespaces.Cbc)]
        public List<TextType> InstructionNote { get; set; } = new List<TextType>();
        [XmlElement("PaymentID", Namespace = UblNamespaces.Cbc)]
        public List<IdentifierType> PaymentID { get; set; } = new List<IdentifierType>();
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PaymentTermsType
    {
        [XmlElement("Note", Namespace = UblNamespaces.Cbc)]
        public List<TextType> Note { get; set; } = new List<TextType>();
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class PriceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType PriceAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public QuantityType BaseQuantity { get; set; }
        [XmlElement("AllowanceCharge", Namespace = UblNamespaces.Cac)]
        public List<AllowanceChargeType> AllowanceCharge { get; set; } = new List<AllowanceChargeType>();
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class SignatureType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType SignatureMethod { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class SupplierPartyType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PartyType Party { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxCategoryType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType Name { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public PercentType Percent { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType TaxExemptionReasonCode { get; set; }
        [XmlElement("TaxExemptionReason", Namespace = UblNamespaces.Cbc)]
        public List<TextType> TaxExemptionReason { get; set; } = new List<TextType>();
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxSchemeType TaxScheme { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxSchemeType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NameType Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxSubtotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType TaxableAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType TaxAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public PercentType Percent { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxCategoryType TaxCategory { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Cac)]
    public class TaxTotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType TaxAmount { get; set; }
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType RoundingAmount { get; set; }
        [XmlElement("TaxSubtotal", Namespace = UblNamespaces.Cac)]
        public List<TaxSubtotalType> TaxSubtotal { get; set; } = new List<TaxSubtotalType>();
    }

}
