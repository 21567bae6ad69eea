// String resources frmCashFlowDetailedViewRpt reads (Resources.resx holds no entries for them). Values:
// a procedure parameter is "@" + the name after PARA, the grand-total caption and the month-year format are what the
// twin frmCashFlowMonthWiseViewRpt writes in the same place ("Grand Total", "MMM-yyyy"), the date format is the one
// the accounts report views use most ("dd/MM/yyyy"); the others hold their own names.
namespace JalroNia.Properties {
    public partial class Resources {
        /// <summary>
        /// Every property below has this shape: each get goes back to ResourceManager, so the
        /// property keeps no copy of its own and a change to resourceCulture is seen on the very
        /// next read.
        /// </summary>
        public static string COLVOUCHERTYPE {
            get {
                // GetString looks the key up in resourceCulture, or in the current UI culture when
                // that field is null, and falls back through parent cultures to the neutral set; a
                // key found in none of them yields null rather than an exception.
                return ResourceManager.GetString("COLVOUCHERTYPE", resourceCulture);
            }
        }

        public static string COLSRNO {
            get {
                return ResourceManager.GetString("COLSRNO", resourceCulture);
            }
        }

        public static string COLDATE {
            get {
                return ResourceManager.GetString("COLDATE", resourceCulture);
            }
        }

        public static string COLVOUCHERPREFIX {
            get {
                return ResourceManager.GetString("COLVOUCHERPREFIX", resourceCulture);
            }
        }

        public static string COLVOUCHERNO {
            get {
                return ResourceManager.GetString("COLVOUCHERNO", resourceCulture);
            }
        }

        public static string COLLEDGERNAME {
            get {
                return ResourceManager.GetString("COLLEDGERNAME", resourceCulture);
            }
        }

        public static string COLDEBIT {
            get {
                return ResourceManager.GetString("COLDEBIT", resourceCulture);
            }
        }

        public static string COLCREDIT {
            get {
                return ResourceManager.GetString("COLCREDIT", resourceCulture);
            }
        }

        public static string COLBALANCE {
            get {
                return ResourceManager.GetString("COLBALANCE", resourceCulture);
            }
        }

        public static string COLVOUCHERFORM {
            get {
                return ResourceManager.GetString("COLVOUCHERFORM", resourceCulture);
            }
        }

        /// <summary>
        /// BALANCETYPE and COLBALANCETYPE are separate keys; ResourceManager matches key text
        /// exactly and case-sensitively by default, so one value never stands in for the other.
        /// </summary>
        public static string BALANCETYPE {
            get {
                return ResourceManager.GetString("BALANCETYPE", resourceCulture);
            }
        }

        public static string COLBALANCETYPE {
            get {
                return ResourceManager.GetString("COLBALANCETYPE", resourceCulture);
            }
        }

        /// <summary>
        /// When this entry is absent the caption comes back null; string concatenation treats that
        /// as empty text, but calling a method on it throws NullReferenceException.
        /// </summary>
        public static string COLGRANDTOTAL {
            get {
                return ResourceManager.GetString("COLGRANDTOTAL", resourceCulture);
            }
        }

        public static string OPENINGBALANCEHEAD {
            get {
                return ResourceManager.GetString("OPENINGBALANCEHEAD", resourceCulture);
            }
        }

        public static string REPORTCASHFLOWDETAILEDVIEW {
            get {
                return ResourceManager.GetString("REPORTCASHFLOWDETAILEDVIEW", resourceCulture);
            }
        }

        /// <summary>
        /// The literal key repeats the property name by hand; renaming the property alone keeps the
        /// old key, and changing only the literal points the property at a different resource
        /// entry.
        /// </summary>
        public static string PARABRANCH {
            get {
                return ResourceManager.GetString("PARABRANCH", resourceCulture);
            }
        }

        public static string PARAYEAR {
            get {
                return ResourceManager.GetString("PARAYEAR", resourceCulture);
            }
        }

        public static string PARAMONTH {
            get {
                return ResourceManager.GetString("PARAMONTH", resourceCulture);
            }
        }

        public static string PARATYPE {
            get {
                return ResourceManager.GetString("PARATYPE", resourceCulture);
            }
        }

        public static string PARALEDGERID {
            get {
                return ResourceManager.GetString("PARALEDGERID", resourceCulture);
            }
        }

        /// <summary>
        /// No trimming or formatting happens here; whatever text the resource holds is returned as
        /// is, surrounding spaces included, so the stored value must already be exactly what the
        /// caller passes on.
        /// </summary>
        public static string USPREPORTCASHFLOWDETAILEDVIEW {
            get {
                return ResourceManager.GetString("USPREPORTCASHFLOWDETAILEDVIEW", resourceCulture);
            }
        }

        /// <summary>
        /// If this value is used as a DateTime format and the entry is absent, DateTime.ToString
        /// receives null and falls back to the general pattern instead of throwing.
        /// </summary>
        public static string MONTHYEARFORMAT {
            get {
                return ResourceManager.GetString("MONTHYEARFORMAT", resourceCulture);
            }
        }

        public static string DATEFORMAT {
            get {
                return ResourceManager.GetString("DATEFORMAT", resourceCulture);
            }
        }

        /// <summary>
        /// BALANCESHEET and PROFITANDLOSSACCOUNT follow the same rule as every property above: one
        /// lookup per read, null when no culture in the chain has the key.
        /// </summary>
        public static string BALANCESHEET {
            get {
                return ResourceManager.GetString("BALANCESHEET", resourceCulture);
            }
        }

        public static string PROFITANDLOSSACCOUNT {
            get {
                return ResourceManager.GetString("PROFITANDLOSSACCOUNT", resourceCulture);
            }
        }
    }
}
