/*
 * Builds one fixed UBL invoice in memory from UblSharp types and writes it as XML to a file at a
 * hard-coded path. The constructor fills InvoiceType with the header, attachments, supplier party,
 * payment terms, document-level allowance and charge, tax breakdown, monetary totals and five
 * invoice lines. Create reads whatever InvoiceType holds at call time, adds namespace
 * declarations, serializes it, then reopens the file and rewrites its text. Apart from the UUID,
 * which is a new random GUID on every construction, every value is a literal, so each instance
 * serializes to the same content.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.IO;
using UblSharp;
using UblSharp.UnqualifiedDataTypes;
using UblSharp.CommonAggregateComponents;

namespace JalroNia.EInvoice.KSA.Model
{
    /// <summary>
    /// Holds a single UBL Invoice object. The constructor fills it with a complete invoice whose
    /// amounts reconcile, and Create writes it to disk. The class has no validation of its own: any
    /// values assigned through the property before Create are serialized as they stand.
    /// </summary>
    public class EInvoiceType
    {
        /// <summary>
        /// Public getter and setter, so a caller can swap or edit the invoice between construction
        /// and Create. Create dereferences it to set namespaces, so setting it to null makes Create
        /// throw a NullReferenceException before any file is written.
        /// </summary>
        public Invoice InvoiceType { get; set; }

        /// <summary>
        /// Runs once per instance and builds the whole invoice tree in one expression. Nothing is
        /// read from outside except the clock-free GUID source, so two instances differ only in
        /// UUID.
        /// </summary>
        public EInvoiceType()
        {
            // The invoice is built as a single object initializer and only assigned to the
            // property afterwards, so the property never holds a partly built invoice. Worked
            // totals across the tree: the five line amounts 1273 − 3.96 + 4.96 − 25 + 187.5 sum to
            // 1436.5, the document-level line extension and tax-exclusive amount. The tax
            // subtotals 292.1 + 0.1 + 0 give the 292.20 tax total. Tax-exclusive 1436.5 plus tax
            // 292.20 is 1728.70, and the 0.30 rounding amount closes the gap to the 1729
            // tax-inclusive figure. 1729 less the 1000 prepaid gives the 729 payable amount.
            var invoice = new Invoice
            {
                UBLVersionID = "UBL_VERSION_ID",
                ProfileID = "PROFILE_ID",
                ID = "INVOICE_ID",
                UUID = Guid.NewGuid().ToString(),
                IssueDate = (DateType)"2000-01-01",
                IssueTime = (TimeType)"00:00:00",
                InvoiceTypeCode = new CodeType { name = "INVOICE_TYPE_NAME", Value = "INVOICE_TYPE_CODE" },
                DocumentCurrencyCode = new CodeType { Value = "CURRENCY_CODE" },
                TaxCurrencyCode = new CodeType { Value = "CURRENCY_CODE" },
                LineCountNumeric = (NumericType)2m,
                OrderReference = new OrderReferenceType { ID = "ORDER_ID" },
                AdditionalDocumentReference = new List<DocumentReferenceType>
                {
                    new DocumentReferenceType
                    {
                        // Two attachment references are added. This first one carries a UUID and
                        // the second does not, and both share the same ID literal. The embedded
                        // bytes come from a Base64 literal decoded at construction time. A
                        // malformed literal would make Convert.FromBase64String throw a
                        // FormatException from the constructor itself.
                        ID = "DOCUMENT_ID",
                        UUID = "DOCUMENT_UUID",
                        DocumentType = "DOCUMENT_TYPE",
                        Attachment = new AttachmentType
                        {
                            EmbeddedDocumentBinaryObject = new BinaryObjectType
                            {
                                mimeCode = "MIME_CODE",
                                Value = Convert.FromBase64String("UExBQ0VIT0xERVI=")
                            }
                        }
                    },
                    new DocumentReferenceType
                    {
                        ID = "DOCUMENT_ID",
                        DocumentType = "DOCUMENT_TYPE",
                        Attachment = new AttachmentType
                        {
                            EmbeddedDocumentBinaryObject = new BinaryObjectType
                            {
                                mimeCode = "MIME_CODE",
                                Value = Convert.FromBase64String("UExBQ0VIT0xERVI=")
                            }
                        }
                    }
                },
                AccountingSupplierParty = new SupplierPartyType
                {
                    Party = new PartyType
                    {
                        PartyIdentification = new List<PartyIdentificationType>
                        {
                            new PartyIdentificationType { ID = new IdentifierType { schemeID = "SCHEME_ID", Value = "PARTY_ID" } }
                        },
                        PartyName = new List<PartyNameType>
                        {
                            new PartyNameType { Name = "SUPPLIER_NAME" }
                        },
                        PostalAddress = new AddressType
                        {
                            StreetName = "STREET_NAME",
                            BuildingNumber = "BUILDING_NUMBER",
                            Postbox = "POSTBOX",
                            PlotIdentification = "PLOT_ID",
                            CitySubdivisionName = "CITY_SUBDIVISION",
                            CityName = "CITY_NAME",
                            PostalZone = "POSTAL_ZONE",
                            CountrySubentity = "COUNTRY_SUBENTITY",
                            Country = new CountryType { IdentificationCode = new CodeType { Value = "COUNTRY_CODE" } }
                        },
                        PartyTaxScheme = new List<PartyTaxSchemeType>
                        {
                            new PartyTaxSchemeType { TaxScheme = new TaxSchemeType { ID = new IdentifierType { Value = "TAX_SCHEME" } } }
                        },
                        PartyLegalEntity = new List<PartyLegalEntityType>
                        {
                            new PartyLegalEntityType { RegistrationName = "REGISTRATION_NAME" }
                        }
                    }
                },
                PaymentTerms = new List<PaymentTermsType>
                {
                    new PaymentTermsType { Note = new List<TextType> { new TextType { Value = "PAYMENT_TERMS_NOTE" } } }
                },
                AllowanceCharge = new List<AllowanceChargeType>
                {
                    new AllowanceChargeType
                    {
                        // In UBL, ChargeIndicator true marks a charge and false an allowance. This
                        // document-level charge and the allowance after it are both 100. They
                        // cancel, which is why the tax-exclusive amount (1436.5) equals the sum of
                        // the line amounts and the allowance and charge totals are each 100.
                        ChargeIndicator = (IndicatorType)true,
                        AllowanceChargeReason = new List<TextType> { new TextType { Value = "CHARGE_REASON" } },
                        Amount = new AmountType { currencyID = "CURRENCY_CODE", Value = 100m }
                    },
                    new AllowanceChargeType
                    {
                        ChargeIndicator = (IndicatorType)false,
                        AllowanceChargeReason = new List<TextType> { new TextType { Value = "ALLOWANCE_REASON" } },
                        Amount = new AmountType { currencyID = "CURRENCY_CODE", Value = 100m }
                    }
                },
                TaxTotal = new List<TaxTotalType>
                {
                    new TaxTotalType
                    {
                        // The 292.20 total equals the sum of the three subtotal tax amounts below:
                        // 292.1 + 0.1 + 0. Changing any subtotal's tax amount without updating
                        // this value breaks that sum.
                        TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 292.20m },
                        TaxSubtotal = new List<TaxSubtotalType>
                        {
                            new TaxSubtotalType
                            {
                                // The 20% subtotal covers the two lines classified at 20%: 1273 +
                                // 187.5 = 1460.5 taxable, and 1460.5 × 20% = 292.1 tax. The 10%
                                // subtotal that follows covers −3.96 + 4.96 = 1, taxed at 0.1. The
                                // 0% subtotal covers the single −25 line, with tax 0. It is also
                                // the only subtotal with an exemption reason code and text
                                // attached.
                                TaxableAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1460.5m },
                                TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 292.1m },
                                TaxCategory = new TaxCategoryType
                                {
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)20m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            },
                            new TaxSubtotalType
                            {
                                TaxableAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1m },
                                TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0.1m },
                                TaxCategory = new TaxCategoryType
                                {
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)10m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            },
                            new TaxSubtotalType
                            {
                                TaxableAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = -25m },
                                TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0m },
                                TaxCategory = new TaxCategoryType
                                {
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)0m,
                                    TaxExemptionReasonCode = new CodeType { listID = "LIST_ID", listAgencyID = "LIST_AGENCY_ID", Value = "EXEMPTION_REASON_CODE" },
                                    TaxExemptionReason = new List<TextType> { new TextType { Value = "EXEMPTION_REASON" } },
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            }
                        }
                    }
                },
                LegalMonetaryTotal = new MonetaryTotalType
                {
                    LineExtensionAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1436.5m },
                    TaxExclusiveAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1436.5m },
                    TaxInclusiveAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1729m },
                    AllowanceTotalAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 100m },
                    ChargeTotalAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 100m },
                    PrepaidAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1000m },
                    PayableRoundingAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0.30m },
                    PayableAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 729m }
                },
                InvoiceLine = new List<InvoiceLineType>
                {
                    new InvoiceLineType
                    {
                        // First line: quantity 1 at a price of 1273 per base quantity 1 gives the
                        // 1273 line amount, and 1273 × 20% gives its 254.6 tax. The line's own tax
                        // amount is carried per line in TaxTotal. The 20% subtotal in the header
                        // aggregates these line amounts.
                        ID = "LINE_ID",
                        Note = new List<TextType> { new TextType { Value = "LINE_NOTE" } },
                        InvoicedQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 1m },
                        LineExtensionAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1273m },
                        AccountingCost = "ACCOUNTING_COST",
                        OrderLineReference = new List<OrderLineReferenceType>
                        {
                            new OrderLineReferenceType { LineID = "ORDER_LINE_ID" }
                        },
                        AllowanceCharge = new List<AllowanceChargeType>
                        {
                            new AllowanceChargeType
                            {
                                // Line-level allowance (false) of 12 and charge (true) of 10, each
                                // with its own reason text. They sit on the line, separate from
                                // the allowance nested under Price further down.
                                ChargeIndicator = (IndicatorType)false,
                                AllowanceChargeReason = new List<TextType> { new TextType { Value = "ALLOWANCE_REASON" } },
                                Amount = new AmountType { currencyID = "CURRENCY_CODE", Value = 12m }
                            },
                            new AllowanceChargeType
                            {
                                ChargeIndicator = (IndicatorType)true,
                                AllowanceChargeReason = new List<TextType> { new TextType { Value = "CHARGE_REASON" } },
                                Amount = new AmountType { currencyID = "CURRENCY_CODE", Value = 10m }
                            }
                        },
                        TaxTotal = new List<TaxTotalType>
                        {
                            new TaxTotalType { TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 254.6m } }
                        },
                        Item = new ItemType
                        {
                            Description = new List<TextType> { new TextType { languageID = "LANGUAGE_ID", Value = "ITEM_DESCRIPTION" } },
                            Name = "ITEM_NAME",
                            SellersItemIdentification = new ItemIdentificationType { ID = "SELLERS_ITEM_ID" },
                            StandardItemIdentification = new ItemIdentificationType
                            {
                                ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "STANDARD_ITEM_ID" }
                            },
                            CommodityClassification = new List<CommodityClassificationType>
                            {
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } },
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } }
                            },
                            ClassifiedTaxCategory = new List<TaxCategoryType>
                            {
                                new TaxCategoryType
                                {
                                    // The 20% percent here is what places this line in the 20% tax
                                    // subtotal in the header. Changing it means moving the line's
                                    // 1273 between subtotals and recomputing both.
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)20m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            },
                            AdditionalItemProperty = new List<ItemPropertyType>
                            {
                                new ItemPropertyType { Name = "PROPERTY_NAME", Value = "PROPERTY_VALUE" }
                            }
                        },
                        Price = new PriceType
                        {
                            PriceAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1273m },
                            BaseQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 1m },
                            AllowanceCharge = new List<AllowanceChargeType>
                            {
                                new AllowanceChargeType
                                {
                                    // Price-level allowance given as a multiplier on a base
                                    // amount: 1500 × 0.15 = 225. The reason text and the base
                                    // amount travel with it, so a reader of the XML can recompute
                                    // the 225.
                                    ChargeIndicator = (IndicatorType)false,
                                    AllowanceChargeReason = new List<TextType> { new TextType { Value = "ALLOWANCE_REASON" } },
                                    MultiplierFactorNumeric = (NumericType)0.15m,
                                    Amount = new AmountType { currencyID = "CURRENCY_CODE", Value = 225m },
                                    BaseAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 1500m }
                                }
                            }
                        }
                    },
                    new InvoiceLineType
                    {
                        ID = "LINE_ID",
                        Note = new List<TextType> { new TextType { Value = "LINE_NOTE" } },
                        InvoicedQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = -1m },
                        LineExtensionAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = -3.96m },
                        OrderLineReference = new List<OrderLineReferenceType>
                        {
                            new OrderLineReferenceType { LineID = "ORDER_LINE_ID" }
                        },
                        TaxTotal = new List<TaxTotalType>
                        {
                            new TaxTotalType { TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = -0.396m } }
                        },
                        Item = new ItemType
                        {
                            Name = "ITEM_NAME",
                            SellersItemIdentification = new ItemIdentificationType { ID = "SELLERS_ITEM_ID" },
                            StandardItemIdentification = new ItemIdentificationType
                            {
                                ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "STANDARD_ITEM_ID" }
                            },
                            CommodityClassification = new List<CommodityClassificationType>
                            {
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } },
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } }
                            },
                            ClassifiedTaxCategory = new List<TaxCategoryType>
                            {
                                new TaxCategoryType
                                {
                                    // Second line, a negative quantity: −1 × 3.96 gives a −3.96
                                    // line amount. At this 10% category that gives −0.396 tax, and
                                    // together with the third line it forms the 10% subtotal.
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)10m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            }
                        },
                        Price = new PriceType
                        {
                            PriceAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 3.96m },
                            BaseQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 1m }
                        }
                    },
                    new InvoiceLineType
                    {
                        ID = "LINE_ID",
                        InvoicedQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 2m },
                        LineExtensionAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 4.96m },
                        OrderLineReference = new List<OrderLineReferenceType>
                        {
                            new OrderLineReferenceType { LineID = "ORDER_LINE_ID" }
                        },
                        TaxTotal = new List<TaxTotalType>
                        {
                            new TaxTotalType { TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0.496m } }
                        },
                        Item = new ItemType
                        {
                            Name = "ITEM_NAME",
                            SellersItemIdentification = new ItemIdentificationType { ID = "SELLERS_ITEM_ID" },
                            StandardItemIdentification = new ItemIdentificationType
                            {
                                ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "STANDARD_ITEM_ID" }
                            },
                            CommodityClassification = new List<CommodityClassificationType>
                            {
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } },
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } }
                            },
                            ClassifiedTaxCategory = new List<TaxCategoryType>
                            {
                                new TaxCategoryType
                                {
                                    // Third line: quantity 2 at 2.48 gives 4.96, and 4.96 × 10%
                                    // gives the 0.496 tax on this line. Added to the second line,
                                    // the 10% subtotal nets to 1 taxable and 0.1 tax.
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)10m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            }
                        },
                        Price = new PriceType
                        {
                            PriceAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 2.48m },
                            BaseQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 1m },
                            AllowanceCharge = new List<AllowanceChargeType>
                            {
                                new AllowanceChargeType
                                {
                                    // Multiplier allowance on the third line's price: 2.75 × 0.1 =
                                    // 0.275. Then 2.75 − 0.275 is 2.475, which at two decimals is
                                    // the 2.48 price amount used for the line.
                                    ChargeIndicator = (IndicatorType)false,
                                    AllowanceChargeReason = new List<TextType> { new TextType { Value = "ALLOWANCE_REASON" } },
                                    MultiplierFactorNumeric = (NumericType)0.1m,
                                    Amount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0.275m },
                                    BaseAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 2.75m }
                                }
                            }
                        }
                    },
                    new InvoiceLineType
                    {
                        ID = "LINE_ID",
                        InvoicedQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = -1m },
                        LineExtensionAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = -25m },
                        OrderLineReference = new List<OrderLineReferenceType>
                        {
                            new OrderLineReferenceType { LineID = "ORDER_LINE_ID" }
                        },
                        TaxTotal = new List<TaxTotalType>
                        {
                            new TaxTotalType { TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0m } }
                        },
                        Item = new ItemType
                        {
                            Name = "ITEM_NAME",
                            SellersItemIdentification = new ItemIdentificationType { ID = "SELLERS_ITEM_ID" },
                            StandardItemIdentification = new ItemIdentificationType
                            {
                                ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "STANDARD_ITEM_ID" }
                            },
                            CommodityClassification = new List<CommodityClassificationType>
                            {
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } },
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } }
                            },
                            ClassifiedTaxCategory = new List<TaxCategoryType>
                            {
                                new TaxCategoryType
                                {
                                    // Fourth line: −1 × 25 gives −25 at 0%, so its tax is 0. It is
                                    // the only line in the 0% category and therefore makes up the
                                    // whole of the third tax subtotal, whose taxable amount is
                                    // −25.
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)0m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            }
                        },
                        Price = new PriceType
                        {
                            PriceAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 25m },
                            BaseQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 1m }
                        }
                    },
                    new InvoiceLineType
                    {
                        ID = "LINE_ID",
                        InvoicedQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 250m },
                        LineExtensionAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 187.5m },
                        AccountingCost = "ACCOUNTING_COST",
                        OrderLineReference = new List<OrderLineReferenceType>
                        {
                            new OrderLineReferenceType { LineID = "ORDER_LINE_ID" }
                        },
                        TaxTotal = new List<TaxTotalType>
                        {
                            new TaxTotalType { TaxAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 37.5m } }
                        },
                        Item = new ItemType
                        {
                            Name = "ITEM_NAME",
                            SellersItemIdentification = new ItemIdentificationType { ID = "SELLERS_ITEM_ID" },
                            StandardItemIdentification = new ItemIdentificationType
                            {
                                ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "STANDARD_ITEM_ID" }
                            },
                            CommodityClassification = new List<CommodityClassificationType>
                            {
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } },
                                new CommodityClassificationType { ItemClassificationCode = new CodeType { listAgencyID = "LIST_AGENCY_ID", listID = "LIST_ID", Value = "CLASSIFICATION_CODE" } }
                            },
                            ClassifiedTaxCategory = new List<TaxCategoryType>
                            {
                                new TaxCategoryType
                                {
                                    // Fifth line, at 20%: 250 units at 0.75 give 187.5, and 187.5
                                    // × 20% gives the 37.5 tax. Its amount joins the first line's
                                    // 1273 in the 1460.5 taxable base of the 20% subtotal.
                                    ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_CATEGORY" },
                                    Percent = (PercentType)20m,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = new IdentifierType { schemeID = "SCHEME_ID", schemeAgencyID = "SCHEME_AGENCY_ID", Value = "TAX_SCHEME" }
                                    }
                                }
                            },
                            AdditionalItemProperty = new List<ItemPropertyType>
                            {
                                new ItemPropertyType { Name = "PROPERTY_NAME", Value = "PROPERTY_VALUE" }
                            }
                        },
                        Price = new PriceType
                        {
                            PriceAmount = new AmountType { currencyID = "CURRENCY_CODE", Value = 0.75m },
                            BaseQuantity = new QuantityType { unitCode = "UNIT_CODE", Value = 1m }
                        }
                    }
                }
            };
            // Only now, after the whole tree is built, does the property see the invoice. Create
            // depends on this value being set.
            InvoiceType = invoice;
        }

        /// <summary>
        /// Serializes the current InvoiceType to a fixed path, then reopens the file and rewrites
        /// it with extra line breaks. It returns nothing, and file-system errors propagate to the
        /// caller as exceptions. Each call overwrites whatever file is already at that path.
        /// </summary>
        public void Create()
        {
            // Prefix-to-namespace map handed to the serializer through the invoice object, so the
            // output declares these namespaces instead of ones the serializer would choose.
            var settings = new XmlSerializerNamespaces();
            // The empty prefix makes the UBL Invoice namespace the default, so the root and its
            // unprefixed elements are written without a prefix.
            settings.Add("", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
            // Binds the "cac" prefix to the aggregate-components namespace, so nested aggregate
            // elements are written as cac:Name rather than with generated prefixes.
            settings.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            // Create works on whatever the property holds right now, including any edits a caller
            // made after construction.
            Invoice root = InvoiceType;
            // The namespace map must be on the object before Serialize runs. Assigning it
            // afterwards would have no effect on the file already written.
            root.Xmlns = settings;
            // Absolute path with a drive letter. XmlWriter.Create does not create directories, so
            // if the folder is absent the call below throws DirectoryNotFoundException, and
            // nothing is written.
            string XMLPath = "D://TZ-EInvoicingV1/XMLToSign/_step1.xml";

            // Indented output with five spaces per level, keeping attributes on the element's own
            // line. Indentation already puts most elements on separate lines before the text
            // rewrite further down.
            var xmlSetting = new System.Xml.XmlWriterSettings() { Indent = true, IndentChars = "     ", NewLineOnAttributes = false };
            // The writer creates or truncates the file at the path. The using block disposes it,
            // which flushes and closes the file before it is read back. Without that, the read
            // could see incomplete XML or hit a sharing error.
            using (var writer = XmlWriter.Create(XMLPath, xmlSetting))
            {
                // The serializer is built from the runtime type of the object, so a subclass
                // assigned to the property is serialized with its own members.
                var serialize1 = new XmlSerializer(root.GetType()); serialize1.Serialize(writer, root);
            }
            // Reads the whole serialized file back as one string. This happens only after the
            // writer above has been disposed.
            string xmlcontents = File.ReadAllText(XMLPath);
            // Plain text replacement with no XML parsing: every place where a closing ">" is
            // immediately followed by "<" gets a line break inserted between them. An element
            // written as an opening tag followed directly by its closing tag therefore ends up
            // with a line break as its text content. Environment.NewLine is "\r\n" on Windows and
            // "\n" elsewhere, so the bytes written depend on the platform.
            xmlcontents = xmlcontents.Replace("><", ">" + Environment.NewLine + "<");
            // Rewrites the same path with the modified text. With Encoding.UTF8, File.WriteAllText
            // emits a UTF-8 byte order mark at the start of the file.
            File.WriteAllText(XMLPath, xmlcontents, Encoding.UTF8);
        }
    }
}
