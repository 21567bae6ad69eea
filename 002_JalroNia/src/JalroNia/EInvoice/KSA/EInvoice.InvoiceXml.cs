/*
 * Turns one stored inventory transaction into a signed UBL invoice in XML. For business (B2B)
 * customers it then sends the invoice on through SendToZatcaServer. Three DataSets are loaded by
 * master ID: the master row, the detail lines and the per-rate tax rows. Their values fill
 * this.InvoiceType section by section. The result is serialized with XmlSerializer, and the
 * element returned by GetExtensionXmlElement is grafted under UBLExtensions. IssueTime and the PIH
 * text are then patched in an XDocument, and the XML is canonicalized and signed by SignedXmlInfo.
 * The method reads and writes instance state (UUID, CustomerType, VoucherType,
 * Previous_Invoice_Hash, IsComplianceCheck, _blnUploadToZatcaServer) and reads the static
 * EInvoice.IQR and Current_Invoice_Hash after signing. Any exception that is not caught locally
 * reaches the outer handler, which returns the response model as it stood at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UblSharp;
using UblSharp.CommonAggregateComponents;
using UblSharp.UnqualifiedDataTypes;
using System.IO;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using System.Web;
using Newtonsoft.Json;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Threading.Tasks;
using IxdeNex.Transaction;

namespace JalroNia.EInvoice.KSA
{
    
    public partial class EInvoice : InvoiceType
    {
        /// <summary>
        /// Builds, signs and possibly submits the invoice for one transaction. A positive
        /// __InvTransactionMasterID replaces the stored ID. Empty _CustomerType and _VrTYpe fall
        /// back to master-row columns. The result is the model returned by SendToZatcaServer when
        /// an upload happens. It is a model with IsSuccess set to false when the required hashes or
        /// IQR are missing. Otherwise it is the freshly constructed default model, which is also
        /// what callers get when anything throws.
        /// </summary>
        public async Task<EInvoiceResponseModel> GenerateInvoiceXml(Int64 __InvTransactionMasterID, string _CustomerType, string _VrTYpe)
        {
            // Holds the serialized invoice text after the UBLExtensions tag rewrite; it is the
            // input to the XmlDocument load further down.
            string XmlDoc = "";
            // Default result; only the hash check near the end and the upload call replace or
            // modify it.
            EInvoiceResponseModel EInvoiceStatusDetails = new EInvoiceResponseModel();

            try
            {

                // Zero or a negative value keeps whatever InvTransactionMasterID the instance
                // already holds, so a caller can set the property first and pass 0.
                if (__InvTransactionMasterID > 0)
                    this.InvTransactionMasterID = __InvTransactionMasterID;

                // Only an empty string triggers a new GUID; a null UUID stays null. A UUID already
                // set is reused, so calling again on the same instance keeps the same invoice
                // UUID.
                if (this.UUID=="")
                    this.UUID = System.Guid.NewGuid().ToString();

                // Zero means no branch has been chosen, so the global branch from ZenbeVia.General
                // is used.
                if (this.BranchID == 0)
                {
                    this.BranchID = ZenbeVia.General.BRANCHID;
                }

                // These empty sets are placeholders that the loader calls below replace.
                // _dsDiscount stays empty unless the master row shows a discount.
                DataSet _dsMasters = new DataSet();
                DataSet _dsDetails = new DataSet();
                DataSet _dsTax = new DataSet();
                DataSet _dsDiscount = new DataSet();

                DateTime _VoucherDate;
                DateTime _VocuherTime;
                // Tax-inclusive total built in the Legal Monetary Total section and handed to the
                // signer. It stays 0 if the document-building block throws before reaching that
                // section.
                Decimal _XMLTotalAmount = 0;

                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Every query below is keyed by the same master ID, so all three sets describe one
                // transaction.
                _dsMasters = objInvTransactionMaster.LoadInvTransactionMasterByMasterID(this.InvTransactionMasterID);
                // One row per invoice line. Each row supplies VatRate, Barcode, Qty, Unit,
                // TaxAmount, NetAmount, Total, Rate and DiscountAmount for one InvoiceLine.
                _dsDetails = objInvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID(this.InvTransactionMasterID);
                // Each row supplies TaxRate, NetTotal and TaxAmount, and becomes one TaxSubtotal
                // in the document-level tax total.
                _dsTax = objInvTransactionMaster.SelectInvTransactionTaxPercentageWiseDetails(this.InvTransactionMasterID);

                // This check only guards the discount lookup. Later statements read Rows[0]
                // directly, so an empty master result throws and ends in the outer catch.
                if (_dsMasters.Tables[0].Rows.Count > 0)
                { 
                    // Header discount plus line discount. For example, 0 plus 5.00 is greater than
                    // 0, so the discount breakdown is loaded.
                    if (Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["DiscountAmount"]) + Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["LineDiscountAmount"]) > 0)
                    {
                        _dsDiscount = objInvTransactionMaster.SelectInvTransactionDiscountWiseDetails(this.InvTransactionMasterID);
                    }
                }

                // An empty argument takes the customer type from the master row's VoucherType
                // column.
                if (_CustomerType == "")
                {
                    this.CustomerType = _dsMasters.Tables[0].Rows[0]["VoucherType"].ToString();
                }
                else
                {
                    this.CustomerType = _CustomerType;
                }

                // VoucherType drives the switch below. Only the exact values "Sales",
                // "SalesReturn" and "DebitNote" set an invoice type code.
                if (_VrTYpe == "")
                {
                    this.VoucherType = _dsMasters.Tables[0].Rows[0]["VoucherTypeName"].ToString();
                }
                else 
                {
                    this.VoucherType = _VrTYpe;
                }

                // Formatted to two decimals with the current culture. For example, 115.5 becomes
                // "115.50".
                this.GrandTotal = Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["NetAmount"]).ToString("F2");

                // Joins reference, reference number and reference date with commas. Empty columns
                // leave empty segments, for example "R1,," when both reference fields are blank.
                this.VoucherRefDetails = _dsMasters.Tables[0].Rows[0]["Reference"].ToString() + "," + _dsMasters.Tables[0].Rows[0]["RefVoucherAutoNumber"].ToString() + "," + _dsMasters.Tables[0].Rows[0]["RefVoucherDate"]?.ToString();

                // The GSTNO/VatNo test that follows assigns CustomerType in every branch, so the
                // value chosen above is replaced here.
                if (this.CustomerType == "") this.CustomerType = "B2C";

                // A value of exactly 15 characters in GSTNO, or failing that in VatNo, marks the
                // customer as B2B. A 14-character number, or none, gives B2C.
                if (_dsMasters.Tables[0].Rows[0]["GSTNO"].ToString() != ""
                    && _dsMasters.Tables[0].Rows[0]["GSTNO"].ToString().Length == 15)
                {
                    this.CustomerType = "B2B";
                }
                else if (_dsMasters.Tables[0].Rows[0]["VatNo"].ToString() != ""
                    && _dsMasters.Tables[0].Rows[0]["VatNo"].ToString().Length == 15)
                {
                    this.CustomerType = "B2B";
                }
                else
                {
                    this.CustomerType = "B2C";
                }


                // The upload flag is only ever set to true in this method. An instance that once
                // handled a B2B invoice keeps the flag on for later calls.
                if (this.CustomerType == "B2B") _blnUploadToZatcaServer = true;

                // Parsed with the current culture. Only the date part of _VoucherDate and the time
                // part of _VocuherTime are used later.
                _VoucherDate = Convert.ToDateTime(_dsMasters.Tables[0].Rows[0]["VoucherDate"].ToString());
                _VocuherTime = Convert.ToDateTime(_dsMasters.Tables[0].Rows[0]["VoucherTime"].ToString());

                //Add Previous Invoice Hash to PIH
                this.Previous_Invoice_Hash = this.GetPreviouseInvoiceHashDigest(this.VoucherType);

                // An empty value or "0" from the lookup counts as having no previous invoice.
                if(this.Previous_Invoice_Hash == "" || this.Previous_Invoice_Hash == "0")
                {
                    //Take Hash Value of NS (No Series)
                    byte[] hashBytes = ZenbeVia.General.ComputeSha256HashAsBytes("NS");
                    // The 32-byte SHA-256 digest becomes a 44-character Base64 string.
                    this.Previous_Invoice_Hash = System.Convert.ToBase64String(hashBytes);
                    hashBytes = null;
                }


                // The QR attachment decodes this straight back, so its bytes equal the UTF-8 bytes
                // of InvoiceAsXml as it was before this call. A null InvoiceAsXml throws here and
                // skips everything through to the outer catch.
                string InvoiceEncoded = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(this.InvoiceAsXml));

                #region Main Details Part
                // A failure inside this block is swallowed. InvoiceType is then left partly
                // filled, and serialization and signing still go ahead with it.
                try
                {
                    //Defaults
                    this.InvoiceType.ProfileID = "reporting:1.0";
                    // Series code and formatted voucher number are joined with no separator. For
                    // example, "INV" and "00012" give "INV00012".
                    this.InvoiceType.ID = _dsMasters.Tables[0].Rows[0]["BillNoSeriesCode"].ToString() + _dsMasters.Tables[0].Rows[0]["VoucherNoAutoFormated"].ToString();
                    this.InvoiceType.UUID = this.UUID;
                    // Built by hand as yyyy-MM-dd with zero padding, so the output does not depend
                    // on culture date formats.
                    this.InvoiceType.IssueDate.ValueString = _VoucherDate.Year.ToString() + "-" + _VoucherDate.Month.ToString("00") + "-" + _VoucherDate.Day.ToString("00");
                    // HH:mm:ss from the voucher time. The same text is written again into the
                    // XDocument after serialization.
                    this.InvoiceType.IssueTime = new TimeType { ValueString = _VocuherTime.Hour.ToString("00") + ":" + _VocuherTime.Minute.ToString("00") + ":" + _VocuherTime.Second.ToString("00") };

                    // Any other VoucherType leaves InvoiceTypeCode unset. The IsSimplified test
                    // near the end reads the first two characters of its name.
                    switch (this.VoucherType)
                    {
                        case "Sales":
                            // B2B sets a name starting with "01" and B2C one starting with "02".
                            // That prefix later decides IsSimplified; the Value differs per
                            // voucher type.
                            if (this.CustomerType == "B2B" || this.CustomerType == "" )
                            {
                                InvoiceType.InvoiceTypeCode.name = "0100000";
                                InvoiceType.InvoiceTypeCode.Value = "388";
                            }

                            if (this.CustomerType == "B2C")
                            {
                                InvoiceType.InvoiceTypeCode.name = "0200000";
                                InvoiceType.InvoiceTypeCode.Value = "388";
                            }
                            break;

                        // Returns get the same name prefix rule as sales, plus a billing reference
                        // to the original voucher.
                        case "SalesReturn":
                            if (this.CustomerType == "B2B" || this.CustomerType == "")
                            {
                                InvoiceType.InvoiceTypeCode.name = "0100000";
                                InvoiceType.InvoiceTypeCode.Value = "381";
                            }

                            if (this.CustomerType == "B2C")
                            {
                                InvoiceType.InvoiceTypeCode.name = "0200000";
                                InvoiceType.InvoiceTypeCode.Value = "381";
                            }

                            // References the original voucher by RefVoucherAutoNumber, or "NA"
                            // when that column is blank.
                            InvoiceType.BillingReference.Add(
                                    new UblSharp.CommonAggregateComponents.BillingReferenceType
                                    {
                                        InvoiceDocumentReference = new UblSharp.CommonAggregateComponents.DocumentReferenceType
                                        {
                                            ID = _dsMasters.Tables[0].Rows[0]["RefVoucherAutoNumber"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["RefVoucherAutoNumber"].ToString() : "NA",
                                        }
                                    }
                                );
                            break;

                        // Debit notes follow the same pattern as returns: name prefix by customer
                        // type, plus a billing reference.
                        case "DebitNote":
                            if (this.CustomerType == "B2B" || this.CustomerType == "")
                            {
                                InvoiceType.InvoiceTypeCode.name = "0100000";
                                InvoiceType.InvoiceTypeCode.Value = "383";
                            }
                            if (this.CustomerType == "B2C")
                            {
                                InvoiceType.InvoiceTypeCode.name = "0200000";
                                InvoiceType.InvoiceTypeCode.Value = "383";
                            }

                            // Same reference rule as for returns: RefVoucherAutoNumber, or "NA"
                            // when blank.
                            InvoiceType.BillingReference.Add(
                                    new UblSharp.CommonAggregateComponents.BillingReferenceType
                                    {
                                        InvoiceDocumentReference = new UblSharp.CommonAggregateComponents.DocumentReferenceType
                                        {
                                            ID = _dsMasters.Tables[0].Rows[0]["RefVoucherAutoNumber"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["RefVoucherAutoNumber"].ToString() : "NA",
                                        }
                                    }
                                );
                            break;
                    }

                    // Every AmountType built below is also tagged with currency "SAR", to match
                    // these codes.
                    this.InvoiceType.DocumentCurrencyCode = "SAR";
                    this.InvoiceType.TaxCurrencyCode = "SAR"; //VAT Currency;
                    // Equals the number of detail rows, which is also how many InvoiceLine entries
                    // the loop at the end adds.
                    this.InvoiceType.LineCountNumeric = (UblSharp.UnqualifiedDataTypes.NumericType)_dsDetails.Tables[0].Rows.Count;
                    #endregion

                    #region Additional Reference
                    // ICV carries the transaction master ID as its UUID text. PIH carries the
                    // previous hash as the UTF-8 bytes of its Base64 string. The serializer
                    // encodes those bytes again, so the PIH text is overwritten with the plain
                    // hash after serialization.
                    try
                    {
                        this.InvoiceType.AdditionalDocumentReference.Add(
                        new UblSharp.CommonAggregateComponents.DocumentReferenceType
                        {
                            ID = "ICV",
                            UUID = this.InvTransactionMasterID.ToString()
                        });

                        //Previous Invoice Hash here
                        this.InvoiceType.AdditionalDocumentReference.Add(
                        new UblSharp.CommonAggregateComponents.DocumentReferenceType
                        {
                            ID = "PIH",
                            Attachment = new AttachmentType()
                            {
                                EmbeddedDocumentBinaryObject = new UblSharp.UnqualifiedDataTypes.BinaryObjectType()
                                {
                                    mimeCode = "text/plain",
                                    Value = System.Text.Encoding.UTF8.GetBytes(this.Previous_Invoice_Hash)
                                }
                            }
                        });
                    }
                    catch (Exception ex) { }

                    // The QR attachment receives the bytes decoded from InvoiceEncoded, which are
                    // the UTF-8 bytes of InvoiceAsXml. A failure here drops only this reference.
                    try
                    {
                        this.InvoiceType.AdditionalDocumentReference.Add(
                        new UblSharp.CommonAggregateComponents.DocumentReferenceType
                        {
                            ID = "QR",
                            Attachment = new AttachmentType()
                            {
                                EmbeddedDocumentBinaryObject = new UblSharp.UnqualifiedDataTypes.BinaryObjectType()
                                {
                                    mimeCode = "text/plain",
                                    Value = Convert.FromBase64String(InvoiceEncoded) 
                                }
                            }
                        });
                    }

                    catch (Exception ex) { }
                    #endregion

                    #region Signature
                    // Declares the signature identifiers; the signature content itself arrives
                    // later through the UBLExtensions element.
                    this.InvoiceType.Signature.Add(
                    new UblSharp.CommonAggregateComponents.SignatureType()
                    {
                        ID = new UblSharp.UnqualifiedDataTypes.IdentifierType()
                        {
                            Value = "urn:oasis:names:specification:ubl:signature:Invoice"
                        },
                        SignatureMethod = new TextType()
                        {
                            Value = "urn:oasis:names:specification:ubl:dsig:enveloped:xades"
                        }
                    });
                    #endregion

                    #region Company Details
                    // Seller data comes entirely from the static CompanyProfile settings, with the
                    // country fixed to "SA".
                    this.InvoiceType.AccountingSupplierParty = new SupplierPartyType //Company Details goes Here
                    {
                        Party = new PartyType
                        {
                            PartyIdentification = new List<PartyIdentificationType>
                            {
                                new PartyIdentificationType
                                {
                                    // The seller is identified by the company's CR number under
                                    // scheme "CRN".
                                    ID = new IdentifierType
                                {
                                    schemeID = "CRN",
                                    Value = ZenbeVia.CompanyProfile.CRNumber
                                }
                             }
                            },
                            PostalAddress = new AddressType
                            {
                                StreetName = ZenbeVia.CompanyProfile.StreetName, //Ex Street Name 
                                BuildingNumber = ZenbeVia.CompanyProfile.BuildingNo, //Ex Building Number
                                CitySubdivisionName = ZenbeVia.CompanyProfile.District, //Ex Name of the Area
                                CityName = ZenbeVia.CompanyProfile.City, //Ex City Name 
                                PostalZone = ZenbeVia.CompanyProfile.PostalCode, // Ex PostalCode 
                                CountrySubentity = ZenbeVia.CompanyProfile.CountrySubEntity, //Ex State
                                PlotIdentification = ZenbeVia.CompanyProfile.AdditionalNo, //EX Additional Number
                                Country = new CountryType
                                {
                                    IdentificationCode = "SA"
                                }
                            },
                            PartyTaxScheme = new List<PartyTaxSchemeType>
                            {
                                new PartyTaxSchemeType
                                {
                                    // Seller VAT registration number under the "VAT" tax scheme.
                                    CompanyID = ZenbeVia.CompanyProfile.TaxRegNo,
                                    TaxScheme = new TaxSchemeType
                                    {
                                        ID = "VAT"
                                    }
                                }
                            },
                            PartyLegalEntity = new List<PartyLegalEntityType>
                            {
                                new PartyLegalEntityType
                                {
                                    // Registered company name from the profile.
                                    RegistrationName = ZenbeVia.CompanyProfile.RegisteredName
                                }
                            }
                        }
                    };
                    #endregion

                    #region Customer Details
                    // B2B customers are identified by a tax number taken from the master row.
                    // Other customers get fixed placeholders.
                    if (this.CustomerType == "B2B")
                    {
                        // Every branch below reassigns schemeID, so this initial value is never
                        // emitted.
                        var schemeID = _dsMasters.Tables[0].Rows[0]["GSTNo"].ToString();
                        var SchemeIdValue = "";
                        var CountryCode = "SA";

                        if (_dsMasters.Tables[0].Rows[0]["GSTNo"].ToString() != "" &&
                            _dsMasters.Tables[0].Rows[0]["GSTNo"].ToString().Length == 15)
                        {
                            schemeID = "TIN";
                            // The first 10 characters of the 15-character number become the
                            // identifier value. For example, "ABCDEFGHIJKLMNO" gives "ABCDEFGHIJ".
                            SchemeIdValue = _dsMasters.Tables[0].Rows[0]["GSTNo"].ToString().Substring(0, 10);
                        }
                        else if (_dsMasters.Tables[0].Rows[0]["VatNo"].ToString() != "" &&
                            _dsMasters.Tables[0].Rows[0]["VatNo"].ToString().Length == 15)
                        {
                            schemeID = "TIN";
                            // Same 10-character cut, applied to VatNo when GSTNo did not have 15
                            // characters.
                            SchemeIdValue = _dsMasters.Tables[0].Rows[0]["VatNo"].ToString().Substring(0, 10);
                        }
                        else
                        {
                            // Without a 15-character tax number, the PAN column serves as both
                            // scheme ID and value.
                            schemeID = _dsMasters.Tables[0].Rows[0]["PAN"].ToString();
                            SchemeIdValue = _dsMasters.Tables[0].Rows[0]["PAN"].ToString();
                        }

                        // The PAN column also sets the country. "CRN" or empty gives "SA"; any
                        // other text is used as the country code.
                        if (_dsMasters.Tables[0].Rows[0]["PAN"].ToString() == "CRN" || _dsMasters.Tables[0].Rows[0]["PAN"].ToString() == "")
                        {
                            CountryCode = "SA";
                        }
                        else
                        {
                            CountryCode = _dsMasters.Tables[0].Rows[0]["PAN"].ToString();
                        }

                        this.InvoiceType.AccountingCustomerParty = new CustomerPartyType
                        {
                            Party = new PartyType
                            {
                                PartyIdentification = new List<PartyIdentificationType>
                                {
                                        new PartyIdentificationType
                                    {
                                        // Scheme and value come from the tax-number choice made
                                        // above.
                                        ID = new IdentifierType
                                        {
                                            schemeID = schemeID,
                                            Value = SchemeIdValue
                                        }
                                    }
                                },
                                PartyLegalEntity = new List<PartyLegalEntityType>
                                {
                                    new PartyLegalEntityType
                                    {
                                        // Customer name is emitted as it is, with no "NA" fallback
                                        // in the B2B branch.
                                        RegistrationName = _dsMasters.Tables[0].Rows[0]["CustomerName"].ToString()//POS.CashCustomer (Normal CustomerName) RegisteredName
                                    }
                                },

                                PartyTaxScheme = new List<PartyTaxSchemeType>
                                {
                                    new PartyTaxSchemeType
                                    {
                                        // Always the GSTNo column, whichever column matched in the
                                        // tax-number choice above.
                                        CompanyID = _dsMasters.Tables[0].Rows[0]["GSTNo"].ToString(), //Customer GSTNO or VatNO --CBC OR CNC
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID = "VAT"
                                        }
                                    }
                                },
                                PostalAddress = new AddressType
                                {
                                   
                                    PlotIdentification = _dsMasters.Tables[0].Rows[0]["BuldingNo"].ToString(), //BuildingNo or Door NO --CBC OR CNC
                                    StreetName = _dsMasters.Tables[0].Rows[0]["Address1"].ToString() == "" ? "NA" : _dsMasters.Tables[0].Rows[0]["Address1"].ToString(), //Street Name --CBC
                                    AdditionalStreetName = "NA", // Address2 not using in Accounting Customer Party --CBC
                                    CityName = _dsMasters.Tables[0].Rows[0]["City"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["City"].ToString() : "NA", // City --CBC
                                    CitySubdivisionName = _dsMasters.Tables[0].Rows[0]["Address2"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["Address2"].ToString() : "NA", //CitySubdivisionName --CNC
                                    BuildingName = _dsMasters.Tables[0].Rows[0]["Address2"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["Address2"].ToString() : "NA", //Buldingname--CNC
                                    PostalZone = ZenbeVia.CompanyProfile.PostalCode, //Branch Postal Zone --CBC OR CNC
                                    District = "District", //District Name --CBC OR CNC
                                    CountrySubentity = ZenbeVia.CompanyProfile.CountrySubEntity,

                                    Country = new CountryType
                                    {
                                        IdentificationCode = CountryCode,
                                    }
                                }
                            }
                        };
                        // Clears the locals once the customer party has been built.
                        schemeID = null;
                        SchemeIdValue = null;
                        CountryCode = null;
                    }
                    else
                    {
                        // Non-B2B customers get a fixed CRN identification, and "NA" wherever an
                        // address or name column is empty.
                        this.InvoiceType.AccountingCustomerParty = new CustomerPartyType
                        {
                            Party = new PartyType
                            {
                                PartyIdentification = new List<PartyIdentificationType>
                                {
                                    new PartyIdentificationType
                                    {
                                        // A constant identifier stands in for the customer's
                                        // identification here.
                                        ID = new IdentifierType
                                    {
                                        schemeID = "CRN",
                                        Value = "1234567890"
                                    }
                                 }
                                },
                                PartyLegalEntity = new List<PartyLegalEntityType>
                                {
                                    new PartyLegalEntityType
                                    {
                                        // Falls back to "NA" when the customer name is empty.
                                        RegistrationName = _dsMasters.Tables[0].Rows[0]["CustomerName"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["CustomerName"].ToString() : "NA"
                                    }
                                },
                                PartyTaxScheme = new List<PartyTaxSchemeType>
                                {
                                    new PartyTaxSchemeType
                                    {
                                        // The tax scheme is present but has no CompanyID, since
                                        // these customers carry no tax number.
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID = "VAT"
                                        }
                                    }
                                },
                                PostalAddress = new AddressType
                                {
                                    StreetName = _dsMasters.Tables[0].Rows[0]["Address1"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["Address1"].ToString(): "NA", //Street Name --CBC
                                    AdditionalStreetName = "NA", // Address2 not using in Accounting Customer Party --CBC
                                    CityName = _dsMasters.Tables[0].Rows[0]["City"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["City"].ToString() : "NA", // City --CBC
                                    CitySubdivisionName = _dsMasters.Tables[0].Rows[0]["Address2"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["Address2"].ToString() : "NA", //CitySubdivisionName --CNC
                                    BuildingName = _dsMasters.Tables[0].Rows[0]["Address2"].ToString() != "" ? _dsMasters.Tables[0].Rows[0]["Address2"].ToString() : "NA", //Buldingname--CNC
                                    PostalZone = ZenbeVia.CompanyProfile.PostalCode, //Branch Postal Zone --CBC OR CNC
                                    PlotIdentification = "NA", //BuildingNo or Door NO --CBC OR CNC
                                    District = "NA", //District Name --CBC OR CNC
                                    CountrySubentity = ZenbeVia.CompanyProfile.CountrySubEntity,
                                    Country = new CountryType
                                    {
                                        IdentificationCode = "SA" //Country code [ISO 3166-1 alpha-2]
                                    }
                                }
                            }
                        };
                    }
                    #endregion

                    #region Delivery Details
                    // The delivery date is the same yyyy-MM-dd text as IssueDate.
                    this.InvoiceType.Delivery = new List<DeliveryType>
                    {
                        new DeliveryType
                        {
                            ActualDeliveryDate = _VoucherDate.Year.ToString() + "-" + _VoucherDate.Month.ToString("00") + "-" + _VoucherDate.Day.ToString("00"),
                        }
                    };
                    #endregion

                    #region Payment Means
                    // Starts as the credit code. It switches to the cash code when POSCashAmount
                    // equals Amount after formatting both to two decimals, or to the card code
                    // when POSCardAmount does. Cash is tested first, so when both equal Amount
                    // (for example all zero) cash wins. For example, a cash amount of 100.004
                    // becomes 100.00, matches an Amount of 100.00 and gives 10.
                    int InstructionCode = 30;
                    //30 -Credit
                    //10 -CASH
                    //48 -BANK CARD
                    if (Convert.ToDecimal(Convert.ToDecimal( _dsMasters.Tables[0].Rows[0]["POSCashAmount"]).ToString("F2")) == Convert.ToDecimal(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["Amount"]).ToString("F2")))
                    {
                        InstructionCode = 10;
                    }
                    else if (Convert.ToDecimal(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["POSCardAmount"]).ToString("F2")) == Convert.ToDecimal(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["Amount"]).ToString("F2")))
                    {
                        InstructionCode = 48;
                    }

                    // Note text follows VoucherType. Any value other than "SalesReturn" or "Sales"
                    // gives "Debit Note".
                    this.InvoiceType.PaymentMeans = new List<PaymentMeansType>
                    {
                        new PaymentMeansType
                        {
                            PaymentMeansCode = new UblSharp.UnqualifiedDataTypes.CodeType
                            {
                                Value = InstructionCode.ToString()
                            },
                            InstructionNote = new List<TextType>
                            {
                                new TextType
                                {
                                    Value = this.VoucherType == "SalesReturn" ? "Sales Return" :
                                            this.VoucherType == "Sales" ? "Sales Invoice" : "Debit Note"
                                }
                            }
                        }
                    };
                    #endregion

                    #region Discount if any
                    // Sum of tax over the per-rate rows. With no rows the sum is DBNull,
                    // Convert.ToDecimal throws, and the inner catch abandons the rest of the
                    // document building.
                    decimal TotalTax = Convert.ToDecimal(_dsTax.Tables[0].Compute("SUM(TaxAmount)", string.Empty));
                    // _VatPercent starts as this summed tax amount. That amount is what the
                    // allowance's Percent receives unless ExchangeRate is zero.
                    decimal _VatPercent = TotalTax;

                    // Only the header DiscountAmount creates a document-level allowance; line
                    // discounts appear on the invoice lines instead.
                    if (Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["DiscountAmount"]) >0)
                    {
                        // Category S when any tax is present, otherwise Z.
                        string TaxID = "Z";
                        if (TotalTax > 0)
                        {
                            TaxID = "S";
                        }
                        else
                        {
                            TaxID = "Z";
                        }

                        // An ExchangeRate of zero forces category Z and a percent of 0, whatever
                        // the tax total is.
                        if (Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["ExchangeRate"]) == 0)
                        {
                            TaxID = "Z";
                            _VatPercent = default(decimal);
                        }

                        // A single allowance with ID "1", its amount rounded to two places away
                        // from zero. For example, 12.345 becomes 12.35.
                        this.InvoiceType.AllowanceCharge = 
                        new List<AllowanceChargeType>
                        {
                            new AllowanceChargeType
                            {
                                ID = new UblSharp.UnqualifiedDataTypes.IdentifierType{ Value = (1).ToString() },
                                ChargeIndicator = false,
                                AllowanceChargeReason = new List<TextType>
                                {
                                    new TextType
                                    {Value ="DISCOUNT" },
                                }, 
                                Amount = new AmountType
                                {
                                    Value = Math.Round(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["DiscountAmount"]),2,MidpointRounding.AwayFromZero),
                                    currencyID = "SAR"
                                },
                                TaxCategory = new List<TaxCategoryType>
                                {
                                    new TaxCategoryType
                                    {
                                       // Category code plus the scheme identifiers attached to it.
                                       ID = new UblSharp.UnqualifiedDataTypes.IdentifierType{ Value = TaxID, schemeID = "UN/ECE 5305", schemeAgencyID = "6" },
                                       Percent = _VatPercent,
                                       TaxScheme = new TaxSchemeType
                                        {
                                            ID = new UblSharp.UnqualifiedDataTypes.IdentifierType{ schemeID = "UN/ECE 5153", schemeAgencyID = "6", Value = "VAT" }
                                        }
                                    }
                                }
                            }
                        };
                        // Clears the local once the allowance has been built.
                        TaxID = null;
                    }
                    #endregion

                    #region Line Level Tax
                    // TaxTotals collects the document-level tax totals, and InvoiceTxt collects
                    // one subtotal per tax row.
                    var TaxTotals = new List<TaxTotalType>();
                    var InvoiceTxt = new List<TaxSubtotalType>();
                    // Master tax total rounded to two places; it is reconciled against the row sum
                    // below.
                    decimal _TotalVat = Math.Round(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["TotalTaxAmount"]), 2, MidpointRounding.AwayFromZero);

                    // Sum of each row's tax, each rounded first. For example, rows of 7.505 and
                    // 2.505 add up to 7.51 + 2.51 = 10.02.
                    decimal THTax = 0;
                    if (_dsTax.Tables[0].Rows.Count > 0)
                    {
                        // Reset on every row, so each subtotal gets its own category.
                        var taxName = "S";
                        for (int i = 0; i < _dsTax.Tables[0].Rows.Count; i++)
                        {
                            // Rounding happens per row before adding, so THTax can differ from the
                            // rounded master total.
                            THTax += Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxAmount"]), 2, MidpointRounding.AwayFromZero);

                            // Positive tax gives category S, zero gives Z, and a negative amount
                            // also gives Z. All three branches build the same subtotal shape.
                            if (Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxAmount"]) > 0)
                            {
                                taxName = "S";
                                InvoiceTxt.Add(
                                new TaxSubtotalType
                                {
                                    TaxableAmount = new AmountType
                                    {
                                        Value = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["NetTotal"]),2, MidpointRounding.AwayFromZero),
                                        currencyID = "SAR"
                                    },
                                    TaxAmount = new AmountType
                                    {
                                        Value = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxAmount"]),2,MidpointRounding.AwayFromZero),
                                        currencyID = "SAR"
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        ID = new IdentifierType { Value = taxName, schemeID = "UN/ECE 5305", schemeAgencyID = "6" },
                                        Percent = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxRate"]),2,MidpointRounding.AwayFromZero),
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID = new IdentifierType { schemeID = "UN/ECE 5153", schemeAgencyID = "6", Value = "VAT" }
                                        }
                                    }
                                });

                            }
                            else if (Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxAmount"]) == 0)
                            {
                                // Zero tax, so category Z.
                                taxName = "Z";
                                InvoiceTxt.Add(
                                new TaxSubtotalType
                                {
                                    TaxableAmount = new AmountType
                                    {
                                        Value = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["NetTotal"]),2,MidpointRounding.AwayFromZero),
                                        currencyID = "SAR"
                                    },
                                    TaxAmount = new AmountType
                                    {
                                        Value = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxAmount"]),2,MidpointRounding.AwayFromZero),
                                        currencyID = "SAR"
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        ID = new IdentifierType { Value = taxName, schemeID = "UN/ECE 5305", schemeAgencyID = "6" },
                                        Percent = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxRate"]),2,MidpointRounding.AwayFromZero),
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID = new IdentifierType { schemeID = "UN/ECE 5153", schemeAgencyID = "6", Value = "VAT" }
                                        }
                                    }
                                });

                            }
                            else
                            {
                                // Negative tax amounts are also emitted under category Z.
                                taxName = "Z";
                                InvoiceTxt.Add(
                                new TaxSubtotalType
                                {
                                    TaxableAmount = new AmountType
                                    {
                                        Value = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["NetTotal"]),2,MidpointRounding.AwayFromZero),
                                        currencyID = "SAR"
                                    },
                                    TaxAmount = new AmountType
                                    {
                                        Value = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxAmount"]),2,MidpointRounding.AwayFromZero),
                                        currencyID = "SAR"
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {      
                                        ID = new IdentifierType { Value = taxName, schemeID = "UN/ECE 5305", schemeAgencyID = "6" },
                                        Percent = Math.Round(Convert.ToDecimal(_dsTax.Tables[0].Rows[i]["TaxRate"]),2,MidpointRounding.AwayFromZero),
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID = new IdentifierType { schemeID = "UN/ECE 5153", schemeAgencyID = "6", Value = "VAT" }
                                        }
                                    }
                                });

                            }
                        }

                        // Clears the local after the loop.
                        taxName = null;
                    }

                    // After this line _TotalVat always equals THTax, so both RoundingAmount values
                    // below come out as 0.00. For example, a master 10.01 against a row sum of
                    // 10.02 becomes 10.02.
                    if (_TotalVat - THTax != 0) _TotalVat = THTax;

                    // The first total carries the per-rate subtotals.
                    TaxTotals.Add(
                        new TaxTotalType
                        {
                            TaxAmount = new AmountType
                            {
                                Value = _TotalVat,
                                currencyID = "SAR"
                            },
                            RoundingAmount = new AmountType
                            {
                                Value = Convert.ToDecimal((THTax - _TotalVat).ToString("F2")),
                                currencyID = "SAR"
                            },
                            TaxSubtotal = InvoiceTxt,
                        }
                    );

                    // The second total repeats the amount and rounding but has no subtotals.
                    TaxTotals.Add(
                        new TaxTotalType
                        {
                            TaxAmount = new AmountType
                            {
                                Value = _TotalVat,
                                currencyID = "SAR"
                            },
                            RoundingAmount = new AmountType
                            {
                                Value = Convert.ToDecimal((THTax - _TotalVat).ToString("F2")),
                                currencyID = "SAR"
                            },
                        }
                    );

                    // Both totals are attached to the invoice.
                    this.InvoiceType.TaxTotal = TaxTotals;
                    #endregion

                    #region Legal Monetary Total
                    // Pre-tax total from the master row; it is emitted as LineExtensionAmount.
                    var _TotalBeforeTax = Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["Total"]);
                    // Starts as the pre-tax total and loses the header discount below. It is
                    // emitted as TaxExclusiveAmount.
                    var _TotalAmountWithVat = _TotalBeforeTax;
                    // Stays zero, so PrepaidAmount is always 0.00.
                    var _PaidAmount = Convert.ToDecimal(0);
                    var _NetAmount = Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["NetAmount"]);
                    var _TotalDiscount = Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["DiscountAmount"]);

                    // Both parts are rounded before adding. For example, a total of 100.004 plus
                    // tax of 15.00 gives 100.00 + 15.00 = 115.00.
                    _XMLTotalAmount = Math.Round(_TotalBeforeTax, 2, MidpointRounding.AwayFromZero) + Math.Round(THTax, 2, MidpointRounding.AwayFromZero);

                    // With a header discount, the total is recomputed from the unrounded pre-tax
                    // total less the discount, plus _TotalVat. For example, 100 − 10 + 13.50 gives
                    // 103.50.
                    if (Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["DiscountAmount"]) > 0)
                    {
                        _TotalAmountWithVat = _TotalAmountWithVat - _TotalDiscount;
                        _XMLTotalAmount = _TotalAmountWithVat + _TotalVat;
                    }


                    // The gap between the master NetAmount and the computed total is emitted as
                    // PayableRoundingAmount. For example, 115.01 − 115.00 gives 0.01. Equal values
                    // give 0.
                    var _prepaidAmt = Convert.ToDecimal(0);
                    if (_NetAmount != _XMLTotalAmount)
                    {
                        _prepaidAmt = _NetAmount - _XMLTotalAmount;
                    }
                    else
                    {
                        _prepaidAmt = Convert.ToDecimal(0);
                    }

                    // Each amount goes through ToString("F2") and back, which rounds it to two
                    // places. The same culture is used in both directions.
                    this.InvoiceType.LegalMonetaryTotal = new MonetaryTotalType
                    {
                        LineExtensionAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_TotalBeforeTax.ToString("F2")),
                        },
                        TaxExclusiveAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_TotalAmountWithVat.ToString("F2")),
                        },
                        TaxInclusiveAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_XMLTotalAmount.ToString("F2")),
                        },
                        AllowanceTotalAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_TotalDiscount.ToString("F2")),
                        },
                        PrepaidAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_PaidAmount.ToString("F2")),
                        },
                        PayableRoundingAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_prepaidAmt.ToString("F2")),
                        },
                        PayableAmount = new AmountType
                        {
                            currencyID = "SAR",
                            Value = Convert.ToDecimal(_NetAmount.ToString("F2")),
                        },
                    };
                    #endregion

                    #region Invoice Lines
                    // Category per line: S when VatRate is positive, otherwise Z.
                    var TaxName = "S";
                    for (int i = 0; i < _dsDetails.Tables[0].Rows.Count; i++)
                    {
                       
                            // VatRate of zero or below gives category Z.
                            if (Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["VatRate"]) > 0)
                            {
                                TaxName = "S";
                            }
                            else
                            {
                                TaxName = "Z";
                            }

                        // One line per detail row. The ID counts from 1, the item name is the
                        // Barcode column, and the quantity is rounded to 6 places with the Unit
                        // column as its unit code.
                        this.InvoiceType.InvoiceLine.Add(
                        new UblSharp.CommonAggregateComponents.InvoiceLineType
                        {
                            ID = new IdentifierType { Value = $"{i + 1}" },
                            Item = new ItemType
                            {
                                Name = _dsDetails.Tables[0].Rows[i]["Barcode"].ToString(),
                                ClassifiedTaxCategory = new List<TaxCategoryType>
                                {
                                    new TaxCategoryType
                                    {                                           
                                        // Category code from the test above, with VatRate rounded
                                        // to two places as the percent.
                                        ID = TaxName,
                                        Percent = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["VatRate"]),2,MidpointRounding.AwayFromZero),
                                        TaxScheme = new TaxSchemeType{ ID = "VAT" }
                                    }
                                }
                            },
                            InvoicedQuantity = new QuantityType { Value = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["Qty"].ToString()), 6,MidpointRounding.AwayFromZero), unitCode = _dsDetails.Tables[0].Rows[i]["Unit"].ToString() },
                            TaxTotal = new List<TaxTotalType>
                            {
                                new TaxTotalType
                                { 
                                    // The line's TaxAmount comes from the TaxAmount column, and
                                    // its RoundingAmount from the NetAmount column. Both are
                                    // rounded to two places.
                                    TaxAmount = new AmountType { Value = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["TaxAmount"]), 2, MidpointRounding.AwayFromZero), currencyID = "SAR" }, 
                                    RoundingAmount = new AmountType { Value = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["NetAmount"]), 2, MidpointRounding.AwayFromZero), currencyID = "SAR" }, 
                                },
                            },
                            LineExtensionAmount = new AmountType {Value = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["Total"]), 2, MidpointRounding.AwayFromZero), currencyID = "SAR" },
                            Price = new PriceType
                            {
                                PriceAmount = new AmountType { Value = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["Rate"]), 6, MidpointRounding.AwayFromZero), currencyID = "SAR" },
                                AllowanceCharge = new List<AllowanceChargeType>
                                {
                                    new AllowanceChargeType
                                    {
                                        // The per-line discount is emitted as a price allowance
                                        // rounded to 6 places, even when it is zero.
                                        ChargeIndicator = false,
                                        AllowanceChargeReason = new List<TextType>
                                        {
                                            new TextType {Value = "DISCOUNT" },
                                        },
                                        Amount = new AmountType { Value = Math.Round(Convert.ToDecimal(_dsDetails.Tables[0].Rows[i]["DiscountAmount"]),6, MidpointRounding.AwayFromZero), currencyID = "SAR" },
                                    }
                                }
                            }
                        }
                    );
                    }
                    #endregion

                    // Clears the locals once the lines have been built.
                    TaxTotals = null;
                    InvoiceTxt = null;
                    TaxName = null;

                }
                catch (Exception ex) { }

                // Adds an empty extension holder. Serialization writes it as a self-closing tag,
                // which the text replacement below expands so the signature element can be
                // appended inside it.
                this.InvoiceType.UBLExtensions.Add(new UBLExtensionType
                {
                    ExtensionURI = "urn:oasis:names:specification:ubl:dsig:enveloped:xades"
                });

                // Declares the cbc, cac and ext prefixes. The line below adds the Invoice
                // namespace as the default.
                this.InvoiceType.Xmlns = new XmlSerializerNamespaces(new[]
                {
                    new System.Xml.XmlQualifiedName("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"),
                    new System.Xml.XmlQualifiedName("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"),
                    new System.Xml.XmlQualifiedName("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2"),                
                });
                // An empty prefix makes the Invoice namespace the default namespace.
                this.InvoiceType.Xmlns.Add("", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");

                // File name built from the company CR number and the transaction master ID.
                var filename = "egsunitID_" + ZenbeVia.CompanyProfile.CRNumber + "_InvID_"+ this.InvTransactionMasterID;

                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Indent = true,
                    IndentChars = "\t",
                    NewLineOnAttributes = false,
                };

                // If serialization throws, the stream stays empty and LoadXml below fails into the
                // outer catch.
                MemoryStream stream_ = new System.IO.MemoryStream();
                try
                {
                    var serializer = new XmlSerializer(this.InvoiceType.GetType());
                    serializer.Serialize(stream_, this.InvoiceType);
                    serializer = null;
                }
                catch (Exception ex) { }
                // The serialized bytes are read back as a UTF-8 string.
                string str = System.Text.Encoding.UTF8.GetString(stream_.ToArray());

                string str1 = str;

                // Replaces the self-closing form with open and close tags on a new line. Only the
                // exact text "<ext:UBLExtensions />" is matched; any other form is left as it is.
                str1 = str1.Replace(@"<ext:UBLExtensions />", System.Environment.NewLine + @"<ext:UBLExtensions></ext:UBLExtensions>");

                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str1);
                str1 = System.Text.Encoding.UTF8.GetString(bytes);

                XmlDoc = str1;

                XmlDocument doc = new XmlDocument();
                // The text is parsed into a DOM so that a node can be appended under
                // UBLExtensions.
                doc.LoadXml(XmlDoc);

                // The signature extension content comes back as an XElement. It is read into a
                // node of a separate XmlDocument, because the DOM cannot take an XElement
                // directly.
                XElement __SingatureData = this.GetExtensionXmlElement();

                XmlDocument __SigDoc = new XmlDocument();
                // The node belongs to __SigDoc. ImportNode below copies it into doc, since
                // AppendChild rejects nodes owned by another document.
                XmlNode sig = __SigDoc.ReadNode(__SingatureData.CreateReader());


                // now need to add this XML object to UBL Extension
                XmlNode node = doc.DocumentElement.GetElementsByTagName("UBLExtensions").Item(0);
                // If the lookup found no element, node is null, the append throws, and the catch
                // lets processing continue without the signature extension.
                try
                {
                    XmlNode appendedNode = node.AppendChild(node.OwnerDocument.ImportNode(sig, true));
                    appendedNode = null;
                }
                catch (Exception ex) { }
                // The whole document, extension included, is returned as a single string.
                string _XmlDoc = doc.InnerXml.ToString();

                #region new Code

                // Namespaces used to find cbc and cac elements in the XDocument.
                var cbcNamespace = (XNamespace)"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
                XNamespace cacNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
                // PreserveWhitespace keeps the existing layout of the text through the edits
                // below.
                var xDoc = XDocument.Parse(_XmlDoc, LoadOptions.PreserveWhitespace);

                // If no IssueTime element exists, el is null and the assignment throws into the
                // outer catch.
                var el = xDoc.Root.Descendants(cbcNamespace + "IssueTime").FirstOrDefault();
                // IssueTime is written again as HH:mm:ss from the voucher time.
                el.Value = _VocuherTime.Hour.ToString("00") + ":" + _VocuherTime.Minute.ToString("00") + ":" + _VocuherTime.Second.ToString("00") + "";

                try
                {
                    // Finds the AdditionalDocumentReference whose ID is "PIH". Its
                    // EmbeddedDocumentBinaryObject text is replaced with the plain hash string.
                    // The serializer had written Base64 of that string's UTF-8 bytes, so for a
                    // hash "abc=" the text "YWJjPQ==" becomes "abc=".
                    var prevInvHashnode = xDoc.Root.Descendants(cacNamespace + "AdditionalDocumentReference").Where(ns => (string)ns.Element(cbcNamespace + "ID") == "PIH")
                        .Descendants(cbcNamespace + "EmbeddedDocumentBinaryObject").FirstOrDefault();

                    prevInvHashnode.Value = this.Previous_Invoice_Hash;
                }
                catch (Exception ex) { }

                // XDocument.ToString omits the XML declaration, so one is prepended on the next
                // line.
                _XmlDoc = xDoc.ToString();
                _XmlDoc = "<?xml version='1.0' encoding='utf8'?>" + System.Environment.NewLine + _XmlDoc;

                // The XML is canonicalized before it is handed to the signer.
                _XmlDoc = this.GetCannonicalizedFormattedXML(_XmlDoc );
                #endregion

                // IsSimplified is true when the invoice type name starts with "02", which is the
                // B2C case set in the switch above. A name that was never set throws here.
                var _SignInv = new SignedXmlInfo
                {
                    InvTransactionMasterId = this.InvTransactionMasterID,
                    TransactionDateTime = Convert.ToDateTime(_dsMasters.Tables[0].Rows[0]["VoucherDate"]),
                    IsSimplified = (this.InvoiceType.InvoiceTypeCode.name.ToString().Substring(0, 2) == "02" ? 1 : 0) != 0,
                };

                // This value, and the recomputation below, are overwritten unconditionally a few
                // lines later. The signer always receives _XMLTotalAmount.
                _SignInv.TotalWithVAT = Convert.ToDecimal(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["NetAmount"]).ToString("F2"));

                //In case of round off value is differece, Resting the calulation
                if ((Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["Total"]) + Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["TotalTaxAmount"])) != Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["NetAmount"]))
                {
                    // Recomputed from the rounded total plus the rounded tax. For example, 100.004
                    // and 15.004 become 100.00 + 15.00 = 115.00.
                    _SignInv.TotalWithVAT = Math.Round(Math.Round(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["Total"]),2,MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["TotalTaxAmount"]),2,MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);

                    // A positive ExchangeRate goes back to the master NetAmount.
                    if (Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["ExchangeRate"]) > 0)
                    {
                        _SignInv.TotalWithVAT = Convert.ToDecimal(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["NetAmount"]).ToString("F2"));
                    }
                }
                // This assignment decides the value the signer uses.
                _SignInv.TotalWithVAT = _XMLTotalAmount;
                // Master tax total, rounded through two-decimal formatting.
                _SignInv.TotalVat =
                    Convert.ToDecimal(Convert.ToDecimal(_dsMasters.Tables[0].Rows[0]["TotalTaxAmount"]).ToString("F2"));

                // The ID is reassigned to the same master ID already set in the initializer.
                _SignInv.InvTransactionMasterId = this.InvTransactionMasterID;

                // With no production token, or for any debit note, the invoice is signed in
                // compliance mode. The flag is only ever set to true in this method.
                if((EGSCertifiacate.ProductionCSIDToken == null || EGSCertifiacate.ProductionCSIDToken == "") ||  this.VoucherType== "DebitNote")
                    this.IsComplianceCheck = true;

                // The compliance flag is passed to the signer. isXmlGenerated reports whether
                // signing produced output.
                var _SignedXML = _SignInv.SignxmlInvoice(_XmlDoc, this.IsComplianceCheck);

                // Saving and uploading happen only when the signer reports that XML was generated.
                if (_SignInv.isXmlGenerated)
                {
                    try
                    {
                        // Writes the signed XML to a fixed local folder. Any write failure is
                        // ignored.
                        StreamWriter sw = new StreamWriter(@"D:\\KSA XML DOCS\\" + filename + ".xml");
                        sw.Write(_SignedXML);
                        sw.Close();
                        sw = null;
                    }
                    catch (Exception ex) { }

                    // Outside compliance mode, the invoice is stored only when IQR, the previous
                    // hash and the current hash are all non-empty. Otherwise the method returns at
                    // once with IsSuccess false, before any upload.
                    if (!this.IsComplianceCheck)
                    {
                        if ((EInvoice.IQR == "" || this.Previous_Invoice_Hash == "" || EInvoice.Current_Invoice_Hash == ""))
                        {
                            EInvoiceStatusDetails.IsSuccess = false;
                            return EInvoiceStatusDetails;
                        }
                        else
                        {
                            // Persists the signed XML through SaveMasterEInvoiceFields.
                            this.SaveMasterEInvoiceFields(_SignedXML, false,false,false,"");
                        }
                    }

                    // Set only for B2B customers in this method, and never cleared here.
                    if (_blnUploadToZatcaServer)
                    {
                        // Sends the signed XML with the UUID, the static current hash and the
                        // previous hash. ConfigureAwait(false) lets the rest of the method run on
                        // any thread, and that remainder only clears locals.
                        EInvoiceStatusDetails = await this.SendToZatcaServer(this.InvTransactionMasterID, this.CustomerType, this.UUID, EInvoice.Current_Invoice_Hash, _SignedXML, this.Previous_Invoice_Hash,false).ConfigureAwait(false);
                    }
                }

                // Clears references to the loaded data sets and work objects before returning.
                _dsMasters = null;
                _dsDetails = null;
                _dsTax = null;
                _dsDiscount = null;

                objInvTransactionMaster = null;
                InvoiceEncoded = null;
                settings = null;
                stream_ = null;
                str = null;
                str1 = null;
                bytes = null;
                doc = null;
                __SingatureData = null;
                sig = null;
                node = null;
                _XmlDoc = null;
                cacNamespace = null;
                xDoc = null;
                _SignInv = null;
                _SignedXML = null;
            }
            catch (Exception ex) { }

            // Returns the upload result, the failure model, or the untouched default.
            return EInvoiceStatusDetails;
        }

    }
}
