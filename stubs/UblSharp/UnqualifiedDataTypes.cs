// Stands in for UblSharp (UBL 2.1 document classes): the unqualified data types. Each holds its value as XML
// text plus its attributes, and converts from the plain value, as the callers write them.
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace UblSharp.UnqualifiedDataTypes
{
    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class AmountType
    {
        [XmlText]
        public decimal Value { get; set; }
        [XmlAttribute]
        public string currencyID { get; set; }
        [XmlAttribute]
        public string currencyCodeListVersionID { get; set; }
        public static implicit operator AmountType(decimal value) { return new AmountType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class BinaryObjectType
    {
        [XmlText]
        public byte[] Value { get; set; }
        [XmlAttribute]
        public string mimeCode { get; set; }
        [XmlAttribute]
        public string filename { get; set; }
        [XmlAttribute]
        public string encodingCode { get; set; }
        [XmlAttribute]
        public string characterSetCode { get; set; }
        [XmlAttribute]
        public string format { get; set; }
        [XmlAttribute]
        public string uri { get; set; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class CodeType
    {
        [XmlText]
        public string Value { get; set; }
        [XmlAttribute]
        public string listID { get; set; }
        [XmlAttribute]
        public string listAgencyID { get; set; }
        [XmlAttribute]
        public string listAgencyName { get; set; }
        [XmlAttribute]
        public string listName { get; set; }
        [XmlAttribute]
        public string listVersionID { get; set; }
        [XmlAttribute]
        public string name { get; set; }
        [XmlAttribute]
        public string languageID { get; set; }
        [XmlAttribute]
        public string listURI { get; set; }
        [XmlAttribute]
        public string listSchemeURI { get; set; }
        public static implicit operator CodeType(string value) { return new CodeType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class IdentifierType
    {
        [XmlText]
        public string Value { get; set; }
        [XmlAttribute]
        public string schemeID { get; set; }
        [XmlAttribute]
        public string schemeName { get; set; }
        [XmlAttribute]
        public string schemeAgencyID { get; set; }
        [XmlAttribute]
        public string schemeAgencyName { get; set; }
        [XmlAttribute]
        public string schemeVersionID { get; set; }
        [XmlAttribute]
        public string schemeDataURI { get; set; }
        [XmlAttribute]
        public string schemeURI { get; set; }
        public static implicit operator IdentifierType(string value) { return new IdentifierType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class IndicatorType
    {
        [XmlText]
        public bool Value { get; set; }
        public static implicit operator IndicatorType(bool value) { return new IndicatorType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class MeasureType
    {
        [XmlText]
        public decimal Value { get; set; }
        [XmlAttribute]
        public string unitCode { get; set; }
        public static implicit operator MeasureType(decimal value) { return new MeasureType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class NumericType
    {
        [XmlText]
        public decimal Value { get; set; }
        [XmlAttribute]
        public string format { get; set; }
        public static implicit operator NumericType(decimal value) { return new NumericType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class PercentType
    {
        [XmlText]
        public decimal Value { get; set; }
        [XmlAttribute]
        public string format { get; set; }
        public static implicit operator PercentType(decimal value) { return new PercentType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class QuantityType
    {
        [XmlText]
        public decimal Value { get; set; }
        [XmlAttribute]
        public string unitCode { get; set; }
        [XmlAttribute]
        public string unitCodeListID { get; set; }
        [XmlAttribute]
        public string unitCodeListAgencyID { get; set; }
        [XmlAttribute]
        public string unitCodeListAgencyName { get; set; }
        public static implicit operator QuantityType(decimal value) { return new QuantityType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class TextType
    {
        [XmlText]
        public string Value { get; set; }
        [XmlAttribute]
        public string languageID { get; set; }
        [XmlAttribute]
        public string languageLocaleID { get; set; }
        public static implicit operator TextType(string value) { return new TextType { Value = value }; }
        public override string ToString() { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
    }

    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class NameType : TextType
    {
        public static implicit operator NameType(string value) { return new NameType { Value = value }; }
    }

    /// <summary>A date written as yyyy-MM-dd.</summary>
    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class DateType
    {
        [XmlIgnore]
        public DateTime Value { get; set; }

        [XmlText]
        public string ValueString
        {
            get { return Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
            set { Value = DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        public static implicit operator DateType(DateTime value) { return new DateType { Value = value.Date }; }
        public static implicit operator DateType(string value) { return new DateType { ValueString = value }; }
        public override string ToString() { return ValueString; }
    }

    /// <summary>A time of day written as HH:mm:ss.</summary>
    [Serializable]
    [XmlType(Namespace = UblSharp.UblNamespaces.Udt)]
    public class TimeType
    {
        [XmlIgnore]
        public DateTime Value { get; set; }

        [XmlText]
        public string ValueString
        {
            get { return Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }
            set { Value = DateTime.ParseExact(value, new[] { "HH:mm:ss", "HH:mm:ssK", "HH:mm:ss.FFFFFFFK" }, CultureInfo.InvariantCulture, DateTimeStyles.None); }
        }

        public static implicit operator TimeType(DateTime value) { return new TimeType { Value = value }; }
        public static implicit operator TimeType(string value) { return new TimeType { ValueString = value }; }
        public override string ToString() { return ValueString; }
    }
}
