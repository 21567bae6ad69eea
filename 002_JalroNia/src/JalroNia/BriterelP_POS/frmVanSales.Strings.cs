// Stands in for the hidden strings str<n> that frmVanSales reads (messages, codes, table names); their table is not in
// the project. Each is a placeholder made from its number, never the original text; nothing decodes.
namespace JalroNia.BriterelP_POS
{
    public partial class frmVanSales
    {
        /// <summary>
        /// Defines private static read-only string fields on frmVanSales that the other parts of
        /// this partial class read by name. Because they are static, every instance of the form
        /// shares one copy of each. They are assigned once when the type is initialised, before any
        /// code in the class can read them. Being readonly, they cannot be reassigned afterwards,
        /// so every message or lookup built from them sees the same text for the life of the
        /// process. Being private, they are visible only inside frmVanSales.
        /// </summary>
        private static readonly string str3 = "<str3>";
        private static readonly string str4 = "<str4>";
        private static readonly string str5 = "<str5>";
        private static readonly string str6 = "<str6>";
        private static readonly string str7 = "<str7>";
        private static readonly string str8 = "<str8>";
        private static readonly string str9 = "<str9>";
        private static readonly string str10 = "<str10>";
        private static readonly string str11 = "<str11>";
        private static readonly string str12 = "<str12>";
        private static readonly string str13 = "<str13>";
        private static readonly string str14 = "<str14>";
        private static readonly string str15 = "<str15>";
        private static readonly string str16 = "<str16>";
        private static readonly string str17 = "<str17>";
        private static readonly string str18 = "<str18>";
        private static readonly string str19 = "<str19>";
        private static readonly string str20 = "<str20>";
        private static readonly string str21 = "<str21>";
        private static readonly string str22 = "<str22>";
        private static readonly string str23 = "<str23>";
        private static readonly string str24 = "<str24>";
        private static readonly string str25 = "<str25>";
        private static readonly string str26 = "<str26>";
        private static readonly string str27 = "<str27>";
        private static readonly string str28 = "<str28>";
        private static readonly string str29 = "<str29>";
        private static readonly string str30 = "<str30>";
        private static readonly string str31 = "<str31>";
        private static readonly string str32 = "<str32>";
        private static readonly string str33 = "<str33>";
        private static readonly string str34 = "<str34>";
        private static readonly string str35 = "<str35>";
        private static readonly string str36 = "<str36>";
        private static readonly string str38 = "<str38>";
        private static readonly string str39 = "<str39>";
        private static readonly string str40 = "<str40>";
        private static readonly string str41 = "<str41>";
        private static readonly string str42 = "<str42>";
        private static readonly string str43 = "<str43>";
        private static readonly string str44 = "<str44>";
        private static readonly string str45 = "<str45>";
        private static readonly string str46 = "<str46>";
        /// <summary>
        /// These are static readonly fields and not const, so none of them can serve as a switch
        /// case label; code that compares against one must use an if test or an equality call
        /// instead.
        /// </summary>
        private static readonly string str47 = "<str47>";
    }
}
