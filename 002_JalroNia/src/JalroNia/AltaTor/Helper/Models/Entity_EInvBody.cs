/*
 * Declares plain data-holder classes whose properties only read and write private backing fields,
 * with no validation, parsing or computed values. RefDtls is the one class that composes others:
 * it nests a DocPerdDtls and holds lists of PrecDocDtl, ContrDtl and AddlDocDtls, while the
 * remaining classes stand alone here. Three constructors, in RefDtls, AddlDocDtls and ContrDtl,
 * pre-fill their members with empty strings or new objects. Every other class keeps language
 * defaults until a caller sets values: null for strings and zero for numbers. Every backing field
 * is hidden from the debugger, so watch windows show only the public properties.
 */
using System.Collections.Generic;

namespace JalroNia.AltaTor.Helper.Models
{
    /// <summary>
    /// Groups six free-text values. There is no constructor, so each property reads null until
    /// assigned, and any caller that reads an unset property must expect null rather than an empty
    /// string.
    /// </summary>
    public class ExpDtls
    {
        /// <summary>
        /// Never hides this field in the debugger's variable views, so the ShipBNo property is the
        /// single entry shown there; the same attribute repeats on every backing field in this
        /// file.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _shipBNo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _shipBDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _port;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _refClm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _forCur;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _cntCode;

        public string ShipBNo
        {
            get => _shipBNo;
            set => _shipBNo = value;
        }

        /// <summary>
        /// The date is kept as a raw string and nothing here checks its format, so whatever text
        /// the caller stores is what later readers get.
        /// </summary>
        public string ShipBDt
        {
            get => _shipBDt;
            set => _shipBDt = value;
        }

        public string Port
        {
            get => _port;
            set => _port = value;
        }

        public string RefClm
        {
            get => _refClm;
            set => _refClm = value;
        }

        public string ForCur
        {
            get => _forCur;
            set => _forCur = value;
        }

        public string CntCode
        {
            get => _cntCode;
            set => _cntCode = value;
        }
    }

    /// <summary>
    /// Holds one line of item values. Its properties are camelCase while the other classes use
    /// PascalCase, so any code that maps these objects by exact member name sees the two casing
    /// styles.
    /// </summary>
    public class ItemList
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _productName;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _productDesc;

        /// <summary>
        /// Stored as an int, so this value carries no leading zeros or non-digit characters; text
        /// input has to be converted before it can be assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _hsnCode;

        /// <summary>
        /// The quantity, the amount and the rates below are double, unlike the decimal amounts in
        /// PayDtls and ValDtls. Summing them into those decimals needs an explicit cast, and binary
        /// doubles can carry tiny fractional errors. For example, 0.1 + 0.2 is not exactly 0.3 as a
        /// double.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _quantity;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _qtyUnit;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _taxableAmount;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _sgstRate;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _cgstRate;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _igstRate;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _cessRate;

        /// <summary>
        /// Kept separate from cessRate; nothing in this class combines the two or relates them to
        /// taxableAmount.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _cessNonAdvol;

        public string productName
        {
            get => _productName;
            set => _productName = value;
        }

        public string productDesc
        {
            get => _productDesc;
            set => _productDesc = value;
        }

        public int hsnCode
        {
            get => _hsnCode;
            set => _hsnCode = value;
        }

        public double quantity
        {
            get => _quantity;
            set => _quantity = value;
        }

        public string qtyUnit
        {
            get => _qtyUnit;
            set => _qtyUnit = value;
        }

        public double taxableAmount
        {
            get => _taxableAmount;
            set => _taxableAmount = value;
        }

        public double sgstRate
        {
            get => _sgstRate;
            set => _sgstRate = value;
        }

        public double cgstRate
        {
            get => _cgstRate;
            set => _cgstRate = value;
        }

        public double igstRate
        {
            get => _igstRate;
            set => _igstRate = value;
        }

        public double cessRate
        {
            get => _cessRate;
            set => _cessRate = value;
        }

        public double cessNonAdvol
        {
            get => _cessNonAdvol;
            set => _cessNonAdvol = value;
        }
    }

    /// <summary>
    /// Groups eight string values and three decimal amounts. There is no constructor, so the
    /// strings start as null and CrDay, PaidAmt and PaymtDue start at 0m.
    /// </summary>
    public class PayDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _accDet;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _mode;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _finInsBr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _payTerm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _payInstr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _crTrn;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dirDr;

        /// <summary>
        /// A decimal even though it is named as a count; fractional values such as 2.5 are accepted
        /// without rounding.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _crDay;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _paidAmt;

        /// <summary>
        /// Not derived from PaidAmt or from any total here; keeping these amounts consistent with
        /// each other is the caller's job.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _paymtDue;

        public string Nm
        {
            get => _nm;
            set => _nm = value;
        }

        public string AccDet
        {
            get => _accDet;
            set => _accDet = value;
        }

        public string Mode
        {
            get => _mode;
            set => _mode = value;
        }

        public string FinInsBr
        {
            get => _finInsBr;
            set => _finInsBr = value;
        }

        public string PayTerm
        {
            get => _payTerm;
            set => _payTerm = value;
        }

        public string PayInstr
        {
            get => _payInstr;
            set => _payInstr = value;
        }

        public string CrTrn
        {
            get => _crTrn;
            set => _crTrn = value;
        }

        public string DirDr
        {
            get => _dirDr;
            set => _dirDr = value;
        }

        public decimal CrDay
        {
            get => _crDay;
            set => _crDay = value;
        }

        public decimal PaidAmt
        {
            get => _paidAmt;
            set => _paidAmt = value;
        }

        public decimal PaymtDue
        {
            get => _paymtDue;
            set => _paymtDue = value;
        }
    }

    /// <summary>
    /// The only composite class in this file. Its constructor gives every member a non-null
    /// starting value, so a fresh instance can be filled by adding to its lists without creating
    /// them first.
    /// </summary>
    public class RefDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _invRm;

        /// <summary>
        /// Holds a single nested object rather than a list, unlike the three members that follow.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocPerdDtls _docPerdDtls;

        /// <summary>
        /// Each list allows any number of entries, including none and duplicates; nothing here
        /// limits the count or checks that the entries are unique.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<PrecDocDtl> _precDocDtls;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<ContrDtl> _contrDtls;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<AddlDocDtls> _addlDocDtls;

        public string InvRm
        {
            get => _invRm;
            set => _invRm = value;
        }

        public DocPerdDtls DocPerdDtls
        {
            get => _docPerdDtls;
            set => _docPerdDtls = value;
        }

        /// <summary>
        /// The public setter replaces the whole list, so a caller can swap in another list or null
        /// after construction, and the constructor's non-null guarantee then no longer holds.
        /// </summary>
        public List<PrecDocDtl> PrecDocDtls
        {
            get => _precDocDtls;
            set => _precDocDtls = value;
        }

        public List<ContrDtl> ContrDtls
        {
            get => _contrDtls;
            set => _contrDtls = value;
        }

        public List<AddlDocDtls> AddlDocDtls
        {
            get => _addlDocDtls;
            set => _addlDocDtls = value;
        }

        /// <summary>
        /// Initialises every member so a default instance never exposes a null at this level.
        /// </summary>
        public RefDtls()
        {


            _invRm = string.Empty;
            // DocPerdDtls has no constructor of its own, so although this object exists, its
            // InvStDt and InvEndDt still read null until they are assigned.
            _docPerdDtls = (new DocPerdDtls());
            // The three lists start empty rather than null, so enumerating them on a fresh
            // instance yields nothing instead of throwing.
            _precDocDtls = new List<PrecDocDtl>();
            _contrDtls = new List<ContrDtl>();
            _addlDocDtls = new List<AddlDocDtls>();
        }
    }

    /// <summary>
    /// A three-string record, one of the entry types held in RefDtls.AddlDocDtls.
    /// </summary>
    public class AddlDocDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _url;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _docs;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _info;

        /// <summary>
        /// A plain string; nothing here checks that it is a well-formed address.
        /// </summary>
        public string Url
        {
            get => _url;
            set => _url = value;
        }

        public string Docs
        {
            get => _docs;
            set => _docs = value;
        }

        public string Info
        {
            get => _info;
            set => _info = value;
        }

        /// <summary>
        /// Sets all three strings to empty, so a default instance reads "" rather than null for
        /// Url, Docs and Info.
        /// </summary>
        public AddlDocDtls()
        {


            _url = string.Empty;
            _docs = string.Empty;
            _info = string.Empty;
        }
    }

    /// <summary>
    /// Eight string references held in RefDtls.ContrDtls. Two of them are dates, and like the other
    /// dates in this file they are stored as unparsed text.
    /// </summary>
    public class ContrDtl
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _recAdvRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _recAdvDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _tendRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _contrRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _extRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _projRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _poRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _poRefDt;

        public string RecAdvRefr
        {
            get => _recAdvRefr;
            set => _recAdvRefr = value;
        }

        public string RecAdvDt
        {
            get => _recAdvDt;
            set => _recAdvDt = value;
        }

        public string TendRefr
        {
            get => _tendRefr;
            set => _tendRefr = value;
        }

        public string ContrRefr
        {
            get => _contrRefr;
            set => _contrRefr = value;
        }

        public string ExtRefr
        {
            get => _extRefr;
            set => _extRefr = value;
        }

        public string ProjRefr
        {
            get => _projRefr;
            set => _projRefr = value;
        }

        public string PoRefr
        {
            get => _poRefr;
            set => _poRefr = value;
        }

        public string PoRefDt
        {
            get => _poRefDt;
            set => _poRefDt = value;
        }

        /// <summary>
        /// Every field starts as an empty string. Code checking whether a value was supplied should
        /// therefore test for empty as well as null, since a setter can still assign null later.
        /// </summary>
        public ContrDtl()
        {


            _recAdvRefr = string.Empty;
            _recAdvDt = string.Empty;
            _tendRefr = string.Empty;
            _contrRefr = string.Empty;
            _extRefr = string.Empty;
            _projRefr = string.Empty;
            _poRefr = string.Empty;
            _poRefDt = string.Empty;
        }
    }

    /// <summary>
    /// Two date strings nested once inside each RefDtls. There is no constructor, and neither value
    /// is checked for format or for being in order, so an end date earlier than the start date is
    /// accepted.
    /// </summary>
    public class DocPerdDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _invStDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _invEndDt;

        public string InvStDt
        {
            get => _invStDt;
            set => _invStDt = value;
        }

        public string InvEndDt
        {
            get => _invEndDt;
            set => _invEndDt = value;
        }
    }

    /// <summary>
    /// The entry type of RefDtls.PrecDocDtls. Unlike ContrDtl and AddlDocDtls it has no
    /// constructor, so each new entry's strings read null until assigned.
    /// </summary>
    public class PrecDocDtl
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _invNo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _invDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _othRefNo;

        public string InvNo
        {
            get => _invNo;
            set => _invNo = value;
        }

        public string InvDt
        {
            get => _invDt;
            set => _invDt = value;
        }

        public string OthRefNo
        {
            get => _othRefNo;
            set => _othRefNo = value;
        }
    }

    /// <summary>
    /// Five strings and one int, all left at their defaults, null and 0, until set.
    /// </summary>
    public class TranDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _taxSch;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _supTyp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _regRev;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ecmGstin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _igstOnIntra;

        /// <summary>
        /// An int with no range check; an unset instance reads 0, which cannot be told apart from
        /// an explicit 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _transactionType;

        public string TaxSch
        {
            get => _taxSch;
            set => _taxSch = value;
        }

        public string SupTyp
        {
            get => _supTyp;
            set => _supTyp = value;
        }

        public string RegRev
        {
            get => _regRev;
            set => _regRev = value;
        }

        public string EcmGstin
        {
            get => _ecmGstin;
            set => _ecmGstin = value;
        }

        public string IgstOnIntra
        {
            get => _igstOnIntra;
            set => _igstOnIntra = value;
        }

        /// <summary>
        /// Camel-cased, unlike the other properties of this class.
        /// </summary>
        public int transactionType
        {
            get => _transactionType;
            set => _transactionType = value;
        }
    }

    /// <summary>
    /// Eleven decimal amounts, all starting at 0m. No member is computed from another, so a default
    /// instance has every amount at zero.
    /// </summary>
    public class ValDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _assVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cgstVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _sgstVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _igstVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cesVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _stCesVal;

        /// <summary>
        /// Stored as given; nothing here applies it to AssVal or to TotInvVal.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _discount;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _othChrg;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _rndOffAmt;

        /// <summary>
        /// Not calculated from AssVal, the tax values, Discount, OthChrg or RndOffAmt. For example,
        /// setting AssVal to 100m and CgstVal to 9m leaves TotInvVal at 0m until the caller assigns
        /// it, so the caller must keep the total consistent with the parts.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _totInvVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _totInvValFc;

        public decimal AssVal
        {
            get => _assVal;
            set => _assVal = value;
        }

        public decimal CgstVal
        {
            get => _cgstVal;
            set => _cgstVal = value;
        }

        public decimal SgstVal
        {
            get => _sgstVal;
            set => _sgstVal = value;
        }

        public decimal IgstVal
        {
            get => _igstVal;
            set => _igstVal = value;
        }

        public decimal CesVal
        {
            get => _cesVal;
            set => _cesVal = value;
        }

        public decimal StCesVal
        {
            get => _stCesVal;
            set => _stCesVal = value;
        }

        public decimal Discount
        {
            get => _discount;
            set => _discount = value;
        }

        public decimal OthChrg
        {
            get => _othChrg;
            set => _othChrg = value;
        }

        public decimal RndOffAmt
        {
            get => _rndOffAmt;
            set => _rndOffAmt = value;
        }

        public decimal TotInvVal
        {
            get => _totInvVal;
            set => _totInvVal = value;
        }

        /// <summary>
        /// Held independently of TotInvVal; no conversion or rate links the two values in this
        /// class.
        /// </summary>
        public decimal TotInvValFc
        {
            get => _totInvValFc;
            set => _totInvValFc = value;
        }
    }
}
