/*
 * Nested shapes for one record: GSTDetails sits at the top, its pradr holds a Pradr, and that
 * Pradr's addr holds an Address, so a value is reached as details.pradr.addr followed by the
 * field. The types only store values; nothing here fills, checks or converts them. Property names
 * are short lowercase keys kept exactly as they stand, so any code that maps data onto these
 * classes by property name relies on those spellings and on the nesting. Reference fields, lists
 * included, stay null until assigned, so a reader must check each level before stepping down.
 */
using System.Collections.Generic;

namespace JalroNia.Inventory.Transactions.Class
{
    /// <summary>
    /// The outer class has no fields or methods of its own and only groups the three nested types,
    /// which outside code names as GstValidate.Address, GstValidate.Pradr and
    /// GstValidate.GSTDetails.
    /// </summary>
    public class GstValidate
    {
        /// <summary>
        /// All thirteen values are strings, so they are kept as text with no number or format
        /// rules, and leading zeros or spaces survive exactly as given.
        /// </summary>
        public class Address
        {
            /// <summary>
            /// Each backing field is private and is reached only through the property with the same
            /// name minus the underscore.
            /// </summary>
            private string _bnm;
            private string _loc;
            private string _st;
            private string _bno;
            private string _dst;
            private string _lt;
            private string _locality;
            private string _pncd;
            private string _landMark;
            private string _stcd;
            private string _geocodelvl;
            private string _flno;
            private string _lg;
            /// <summary>
            /// Getters and setters pass values straight through, so setting a property to null or
            /// an empty string stores exactly that.
            /// </summary>
            public string bnm
            {
                get
                {
                    return this._bnm;
                }
                set
                {
                    this._bnm = value;
                }
            }
            public string loc
            {
                get
                {
                    return this._loc;
                }
                set
                {
                    this._loc = value;
                }
            }
            public string st
            {
                get
                {
                    return this._st;
                }
                set
                {
                    this._st = value;
                }
            }
            public string bno
            {
                get
                {
                    return this._bno;
                }
                set
                {
                    this._bno = value;
                }
            }
            public string dst
            {
                get
                {
                    return this._dst;
                }
                set
                {
                    this._dst = value;
                }
            }
            public string lt
            {
                get
                {
                    return this._lt;
                }
                set
                {
                    this._lt = value;
                }
            }
            public string locality
            {
                get
                {
                    return this._locality;
                }
                set
                {
                    this._locality = value;
                }
            }
            public string pncd
            {
                get
                {
                    return this._pncd;
                }
                set
                {
                    this._pncd = value;
                }
            }
            public string landMark
            {
                get
                {
                    return this._landMark;
                }
                set
                {
                    this._landMark = value;
                }
            }
            public string stcd
            {
                get
                {
                    return this._stcd;
                }
                set
                {
                    this._stcd = value;
                }
            }
            public string geocodelvl
            {
                get
                {
                    return this._geocodelvl;
                }
                set
                {
                    this._geocodelvl = value;
                }
            }
            public string flno
            {
                get
                {
                    return this._flno;
                }
                set
                {
                    this._flno = value;
                }
            }
            public string lg
            {
                get
                {
                    return this._lg;
                }
                set
                {
                    this._lg = value;
                }
            }
        }
        /// <summary>
        /// Links an Address to one extra string, ntr, and holds no other data.
        /// </summary>
        public class Pradr
        {
            /// <summary>
            /// The field is named _addr1 but exposed as addr, and callers see only the property
            /// name, so renaming the field alone changes nothing outside the class.
            /// </summary>
            private Address _addr1;
            private string _ntr;
            /// <summary>
            /// Null until a caller assigns an Address, so reading pradr.addr.bnm throws
            /// NullReferenceException when the address was never set.
            /// </summary>
            public Address addr
            {
                get
                {
                    return this._addr1;
                }
                set
                {
                    this._addr1 = value;
                }
            }
            public string ntr
            {
                get
                {
                    return this._ntr;
                }
                set
                {
                    this._ntr = value;
                }
            }
        }
        /// <summary>
        /// The top-level record: fourteen string values plus one List&lt;object&gt;, one
        /// List&lt;string&gt; and the nested Pradr.
        /// </summary>
        public class GSTDetails
        {
            private string _stjCd;
            private string _lgnm;
            private string _stj;
            private string _dty;
            /// <summary>
            /// Typed List&lt;object&gt;, so its entries have no fixed shape here; code reading them
            /// must cast or inspect each element, and an unassigned list reads null rather than
            /// empty.
            /// </summary>
            private List<object> _adadr;
            /// <summary>
            /// Held as text like every other scalar in this class; nothing parses it, so any
            /// ordering or comparison on it is a string comparison chosen by the caller.
            /// </summary>
            private string _cxdt;
            /// <summary>
            /// A list of strings that is null until assigned, so an empty list and an unassigned
            /// one differ, and callers must test for null before using Count.
            /// </summary>
            private List<string> _nba;
            /// <summary>
            /// Kept as a plain string, with no length or character check on assignment.
            /// </summary>
            private string _gstin;
            private string _lstupdt;
            private string _rgdt;
            private string _ctb;
            /// <summary>
            /// The only nested object of this class; its Address sits one level further down, so
            /// reaching an address field takes two null checks.
            /// </summary>
            private Pradr _pradr;
            private string _tradeNam;
            private string _sts;
            private string _ctjCd;
            private string _ctj;
            private string _einvoiceStatus;
            public string stjCd
            {
                get
                {
                    return this._stjCd;
                }
                set
                {
                    this._stjCd = value;
                }
            }
            public string lgnm
            {
                get
                {
                    return this._lgnm;
                }
                set
                {
                    this._lgnm = value;
                }
            }
            public string stj
            {
                get
                {
                    return this._stj;
                }
                set
                {
                    this._stj = value;
                }
            }
            public string dty
            {
                get
                {
                    return this._dty;
                }
                set
                {
                    this._dty = value;
                }
            }
            public List<object> adadr
            {
                get
                {
                    return this._adadr;
                }
                set
                {
                    this._adadr = value;
                }
            }
            public string cxdt
            {
                get
                {
                    return this._cxdt;
                }
                set
                {
                    this._cxdt = value;
                }
            }
            public List<string> nba
            {
                get
                {
                    return this._nba;
                }
                set
                {
                    this._nba = value;
                }
            }
            public string gstin
            {
                get
                {
                    return this._gstin;
                }
                set
                {
                    this._gstin = value;
                }
            }
            public string lstupdt
            {
                get
                {
                    return this._lstupdt;
                }
                set
                {
                    this._lstupdt = value;
                }
            }
            public string rgdt
            {
                get
                {
                    return this._rgdt;
                }
                set
                {
                    this._rgdt = value;
                }
            }
            public string ctb
            {
                get
                {
                    return this._ctb;
                }
                set
                {
                    this._ctb = value;
                }
            }
            public Pradr pradr
            {
                get
                {
                    return this._pradr;
                }
                set
                {
                    this._pradr = value;
                }
            }
            public string tradeNam
            {
                get
                {
                    return this._tradeNam;
                }
                set
                {
                    this._tradeNam = value;
                }
            }
            public string sts
            {
                get
                {
                    return this._sts;
                }
                set
                {
                    this._sts = value;
                }
            }
            public string ctjCd
            {
                get
                {
                    return this._ctjCd;
                }
                set
                {
                    this._ctjCd = value;
                }
            }
            public string ctj
            {
                get
                {
                    return this._ctj;
                }
                set
                {
                    this._ctj = value;
                }
            }
            /// <summary>
            /// The last of the plain string properties; like the rest, it stores whatever it is
            /// given, null included.
            /// </summary>
            public string einvoiceStatus
            {
                get
                {
                    return this._einvoiceStatus;
                }
                set
                {
                    this._einvoiceStatus = value;
                }
            }
        }
    }
}
