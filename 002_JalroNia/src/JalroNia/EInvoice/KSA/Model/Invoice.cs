/*
 * Models a UBL invoice and the UBL extensions block in the CommonExtensionComponents-2 namespace
 * for XmlSerializer. Invoice inherits every UBL field from UblSharp's InvoiceType, and
 * UBLExtensions nests one UBLExtension, whose ExtensionContent holds arbitrary XML.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using UblSharp;

namespace JalroNia.EInvoice.KSA.Model
{
    public class Invoice : UblSharp.InvoiceType
    {
        /// <summary>
        /// Hidden from IntelliSense but kept public and parameterless, because XmlSerializer needs
        /// such a constructor to build the type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Invoice()
        {
        }
    }

    #region XADES
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2", IsNullable = false)]
    public class UBLExtensions
    {
        /// <summary>
        /// A single field rather than an array, so this wrapper models exactly one extension entry.
        /// </summary>
        private UBLExtensionsUBLExtension uBLExtensionField;

        public UBLExtensionsUBLExtension UBLExtension
        {
            get
            {
                return uBLExtensionField;
            }

            set
            {
                uBLExtensionField = value;
            }
        }
        public UBLExtensions()
        {
        }

    }
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2")]
    [DesignerCategory("code")]
    public class UBLExtensionsUBLExtension
    {

        /// <summary>
        /// Has no XmlAttribute, so it is written as a child element, not as an attribute.
        /// </summary>
        private string extensionURIField;

        private UBLExtensionsUBLExtensionExtensionContent extensionContentField;

        public string ExtensionURI
        {
            get
            {
                return extensionURIField;
            }

            set
            {
                extensionURIField = value;
            }
        }

        public UBLExtensionsUBLExtensionExtensionContent ExtensionContent
        {
            get
            {
                return extensionContentField;
            }

            set
            {
                extensionContentField = value;
            }
        }
        public UBLExtensionsUBLExtension()
        {
        }

    }
    /// <summary>
    /// Content of one extension: the signature block, kept as the XML element it is.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2")]
    [DesignerCategory("code")]
    public class UBLExtensionsUBLExtensionExtensionContent
    {
        /// <summary>
        /// XmlAnyElement makes the serializer keep the element found here as raw XML instead of
        /// mapping it to a typed class.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement Any { get; set; }
    }
    #endregion
}
