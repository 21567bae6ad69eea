// Helper the sales-receipt form calls as ZenbeVia.clsDatabase.NegitiveCurrency: formats an amount
// text with the currency format, keeping the minus sign of a negative amount (the caller parses it back).
using System;

namespace ZenbeVia
{
    public static partial class clsDatabase
    {
        public static string NegitiveCurrency(string Value)
        {
            return Convert.ToDecimal(Value).ToString(General.Currency_Format);
        }
    }
}
