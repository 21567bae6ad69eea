// Names PrintTrans reads: the accounts voucher types with their stored text
// (JournalVoucher and Contra, as FrmAccTransactionBank sets and compares them before it calls PrintTrans), the
// KOT print procedures' parameter names ("@" + name) and the column names of the KOT master row (the name).
using System;
using System.Reflection;

namespace JalroNia.Accounts.Transactions
{
    /// <summary>Text a voucher type is stored under.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public string Value { get; private set; }

        public StringValueAttribute(string value)
        {
            Value = value;
        }
    }

    public static class StringValueExtensions
    {
        /// <summary>The StringValue text of an enum member, or the member's name when it has none.</summary>
        public static string GetStringValue(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            StringValueAttribute attr = field == null ? null : (StringValueAttribute)Attribute.GetCustomAttribute(field, typeof(StringValueAttribute));
            return attr != null ? attr.Value : value.ToString();
        }
    }

    public enum VchTyp
    {
        [StringValue("JournalVoucher")]
        JournalVoucher,
        [StringValue("Contra")]
        ContraVoucher
    }

    public static class SPParameterName
    {
        public const string INVTRANSACTIONMASTERID = "@INVTRANSACTIONMASTERID";
        public const string BRANCHID = "@BRANCHID";
        public const string KitchenID = "@KitchenID";
        public const string ProductGroupID = "@ProductGroupID";
    }

    public static class clsPOSTransPrinting
    {
        public const string VOUCHERPREFIX = "VOUCHERPREFIX";
        public const string BILLNUMBER = "BILLNUMBER";
        public const string TOKENNO = "TOKENNO";
    }
}
