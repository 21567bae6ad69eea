/*
 * Mutable data classes that nest into one tree of details. ItemList holds one BchDtls and a list
 * of AttribDtl, and RefDtls holds one DocPerdDtls plus lists of PrecDocDtl, ContrDtl and
 * AddlDocDtls. ExpDtls and PayDtls hold no child objects. Each value sits in a private field and
 * is exposed through a public property that passes it straight through, with no checks, trimming
 * or conversion, so callers must keep related amounts and dates consistent themselves.
 * Constructors differ in what they pre-fill, so whether a value can be null depends on the class.
 */
using System.Collections.Generic;
using PrecDocDtl = JalroNia.AltaTor.Helper.Models.PrecDocDtl;

namespace AltaTor.Helper.Models
{
    /// <summary>
    /// Its constructor sets nothing, so all six string properties start as null, not empty; code
    /// that reads them without a null check fails on a freshly built instance.
    /// </summary>
    public class ExpDtls
    {
        /// <summary>
        /// Marking the backing field DebuggerBrowsable Never hides it from debugger windows, so
        /// each value shows once, under its public property, instead of twice; every field in this
        /// file follows the same pattern, and runtime behaviour is unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string shipBNo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string shipBDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string port;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string refClm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string forCur;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cntCode;

        public string ShipBNo { get => shipBNo; set => shipBNo = value; }

        public string ShipBDt { get => shipBDt; set => shipBDt = value; }

        public string Port { get => port; set => port = value; }

        public string RefClm { get => refClm; set => refClm = value; }

        public string ForCur { get => forCur; set => forCur = value; }

        public string CntCode { get => cntCode; set => cntCode = value; }
        /// <summary>
        /// The empty body leaves every field at its default, which for these strings is null.
        /// </summary>
        public ExpDtls()
        {
        }
    }

    /// <summary>
    /// The constructor pre-creates only the batch object and the attribute list; the strings
    /// (PrdDesc, HsnCd, Unit and the rest) start null and every decimal starts at 0, so a new item
    /// reads as zero quantity, zero price and zero tax until set.
    /// </summary>
    public class ItemList
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long slNo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string prdDesc;

        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted and the class itself
        /// attaches no meaning to its content.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string isServc;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string hsnCd;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string barcde;

        /// <summary>
        /// Quantities, prices, rates and amounts all use decimal, so arithmetic on them keeps exact
        /// base-10 digits instead of binary rounding; no property here rounds or scales the values
        /// it is given.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal qty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal freeQty;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string unit;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal unitPrice;

        /// <summary>
        /// TotAmt, PreTaxVal, AssAmt, the tax amounts and TotItemVal are each stored independently;
        /// setting Qty to 2 and UnitPrice to 50 leaves TotAmt at 0 until the caller also sets it to
        /// 100.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal totAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal discount;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal preTaxVal;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal assAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal gstRt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal igstAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cgstAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal sgstAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cesRt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cesAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cesNonAdvlAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal stateCesRt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal stateCesAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal stateCesNonAdvlAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal othChrg;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal totItemVal;

        /// <summary>
        /// Declared as decimal, unlike SlNo, which is a long; either type accepts zero and negative
        /// values without complaint.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal ordLineRef;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string orgCntry;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string prdSlNo;

        /// <summary>
        /// Never null on a new item because the constructor fills it, but the public setter accepts
        /// null, so that guarantee only holds until a caller replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BchDtls bchDtls;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<AttribDtl> attribDtls;

        public long SlNo { get => slNo; set => slNo = value; }

        public string PrdDesc { get => prdDesc; set => prdDesc = value; }

        public string IsServc { get => isServc; set => isServc = value; }

        public string HsnCd { get => hsnCd; set => hsnCd = value; }

        public string Barcde { get => barcde; set => barcde = value; }

        public decimal Qty { get => qty; set => qty = value; }

        public decimal FreeQty { get => freeQty; set => freeQty = value; }

        public string Unit { get => unit; set => unit = value; }

        public decimal UnitPrice { get => unitPrice; set => unitPrice = value; }

        public decimal TotAmt { get => totAmt; set => totAmt = value; }

        public decimal Discount { get => discount; set => discount = value; }

        public decimal PreTaxVal { get => preTaxVal; set => preTaxVal = value; }

        public decimal AssAmt { get => assAmt; set => assAmt = value; }

        public decimal GstRt { get => gstRt; set => gstRt = value; }

        public decimal IgstAmt { get => igstAmt; set => igstAmt = value; }

        public decimal CgstAmt { get => cgstAmt; set => cgstAmt = value; }

        public decimal SgstAmt { get => sgstAmt; set => sgstAmt = value; }

        public decimal CesRt { get => cesRt; set => cesRt = value; }

        public decimal CesAmt { get => cesAmt; set => cesAmt = value; }

        public decimal CesNonAdvlAmt { get => cesNonAdvlAmt; set => cesNonAdvlAmt = value; }

        public decimal StateCesRt { get => stateCesRt; set => stateCesRt = value; }

        public decimal StateCesAmt { get => stateCesAmt; set => stateCesAmt = value; }

        public decimal StateCesNonAdvlAmt { get => stateCesNonAdvlAmt; set => stateCesNonAdvlAmt = value; }

        public decimal OthChrg { get => othChrg; set => othChrg = value; }

        public decimal TotItemVal { get => totItemVal; set => totItemVal = value; }

        public decimal OrdLineRef { get => ordLineRef; set => ordLineRef = value; }

        public string OrgCntry { get => orgCntry; set => orgCntry = value; }

        public string PrdSlNo { get => prdSlNo; set => prdSlNo = value; }

        public BchDtls BchDtls { get => bchDtls; set => bchDtls = value; }

        public List<AttribDtl> AttribDtls { get => attribDtls; set => attribDtls = value; }

        /// <summary>
        /// Building the child object and list up front lets callers write BchDtls.Nm or
        /// AttribDtls.Add directly on a fresh item without first allocating them.
        /// </summary>
        public ItemList()
        {
            this.bchDtls = new BchDtls();
            // Starts empty, not null, so an item with no attributes yields a zero-length list.
            this.attribDtls = new List<AttribDtl>();
        }
    }

    /// <summary>
    /// Both fields are pre-filled, so a new attribute has an empty name and a value of 0 rather
    /// than null.
    /// </summary>
    public class AttribDtl
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nm;

        /// <summary>
        /// A long holds only whole numbers, so a fractional attribute value cannot be represented
        /// and must be converted before assignment.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long val;

        public string Nm { get => nm; set => nm = value; }

        public long Val { get => val; set => val = value; }

        public AttribDtl()
        {
            this.nm = "";
            this.val = 0;
        }
    }

    /// <summary>
    /// Its constructor leaves all three strings null, so the instance that ItemList creates carries
    /// null Nm, ExpDt and WrDt until they are filled.
    /// </summary>
    public class BchDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nm;

        /// <summary>
        /// ExpDt and WrDt are dates kept as unparsed strings; nothing checks their format or their
        /// order relative to each other.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string expDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string wrDt;

        public string Nm { get => nm; set => nm = value; }

        public string ExpDt { get => expDt; set => expDt = value; }

        public string WrDt { get => wrDt; set => wrDt = value; }
        public BchDtls()
        {
        }
    }

    /// <summary>
    /// The empty constructor leaves the eight strings null and CrDay, PaidAmt and PaymtDue at 0; no
    /// relation between the amounts is enforced, so PaymtDue is not reduced when PaidAmt is set.
    /// </summary>
    public class PayDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string accDet;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string mode;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string finInsBr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string payTerm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string payInstr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string crTrn;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string dirDr;

        /// <summary>
        /// CrDay is a decimal, so fractional day counts are stored as given.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal crDay;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal paidAmt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal paymtDue;

        public string Nm { get => nm; set => nm = value; }

        public string AccDet { get => accDet; set => accDet = value; }

        public string Mode { get => mode; set => mode = value; }

        public string FinInsBr { get => finInsBr; set => finInsBr = value; }

        public string PayTerm { get => payTerm; set => payTerm = value; }

        public string PayInstr { get => payInstr; set => payInstr = value; }

        public string CrTrn { get => crTrn; set => crTrn = value; }

        public string DirDr { get => dirDr; set => dirDr = value; }

        public decimal CrDay { get => crDay; set => crDay = value; }

        public decimal PaidAmt { get => paidAmt; set => paidAmt = value; }

        public decimal PaymtDue { get => paymtDue; set => paymtDue = value; }
        public PayDtls()
        {
        }
    }

    /// <summary>
    /// Unlike ExpDtls and PayDtls, this constructor fills every member, so a new instance has an
    /// empty InvRm, a DocPerdDtls object and three empty lists, and callers can add to the lists at
    /// once.
    /// </summary>
    public class RefDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string invRm;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocPerdDtls docPerdDtls;

        /// <summary>
        /// Element type comes from the alias at the top of the file, so this list holds
        /// JalroNia.AltaTor.Helper.Models.PrecDocDtl objects.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<PrecDocDtl> precDocDtls;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<ContrDtl> contrDtls;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<AddlDocDtls> addlDocDtls;

        public string InvRm { get => invRm; set => invRm = value; }

        public DocPerdDtls DocPerdDtls { get => docPerdDtls; set => docPerdDtls = value; }

        public List<PrecDocDtl> PrecDocDtls { get => precDocDtls; set => precDocDtls = value; }

        public List<ContrDtl> ContrDtls { get => contrDtls; set => contrDtls = value; }

        public List<AddlDocDtls> AddlDocDtls { get => addlDocDtls; set => addlDocDtls = value; }

        public RefDtls()
        {
            this.invRm = "";
            // The nested DocPerdDtls exists but its two date strings are still null, because its
            // own constructor sets nothing.
            this.docPerdDtls = new DocPerdDtls();
            // The three lists start empty rather than null, so iterating them on a new instance
            // runs zero times instead of throwing; a caller can still set any of them to null
            // through the setters.
            this.precDocDtls = new List<PrecDocDtl>();
            this.contrDtls = new List<ContrDtl>();
            this.addlDocDtls = new List<AddlDocDtls>();
        }
    }

    /// <summary>
    /// Each instance is one entry of RefDtls.AddlDocDtls; all three strings start empty, not null.
    /// </summary>
    public class AddlDocDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string url;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string docs;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string info;

        public string Url { get => url; set => url = value; }

        public string Docs { get => docs; set => docs = value; }

        public string Info { get => info; set => info = value; }

        /// <summary>
        /// Empty strings make a new entry safe to read or concatenate without null checks, though
        /// an empty Url is not distinguished from an unset one.
        /// </summary>
        public AddlDocDtls()
        {
            this.url = "";
            this.docs = "";
            this.info = "";
        }
    }

    /// <summary>
    /// Each instance is one entry of RefDtls.ContrDtls; every reference and date string is pre-set
    /// to empty, and the two dates, RecAdvDt and PoRefDt, are never parsed or checked.
    /// </summary>
    public class ContrDtl
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string recAdvRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string recAdvDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string tendRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string contrRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string extRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string projRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string poRefr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string poRefDt;

        public string RecAdvRefr { get => recAdvRefr; set => recAdvRefr = value; }

        public string RecAdvDt { get => recAdvDt; set => recAdvDt = value; }

        public string TendRefr { get => tendRefr; set => tendRefr = value; }

        public string ContrRefr { get => contrRefr; set => contrRefr = value; }

        public string ExtRefr { get => extRefr; set => extRefr = value; }

        public string ProjRefr { get => projRefr; set => projRefr = value; }

        public string PoRefr { get => poRefr; set => poRefr = value; }

        public string PoRefDt { get => poRefDt; set => poRefDt = value; }
        /// <summary>
        /// Setting all eight fields to empty means a new entry never returns null from any property
        /// until a caller assigns null.
        /// </summary>
        public ContrDtl()
        {
            this.recAdvRefr = "";
            this.recAdvDt = "";
            this.tendRefr = "";
            this.contrRefr = "";
            this.extRefr = "";
            this.projRefr = "";
            this.poRefr = "";
            this.poRefDt = "";
        }
    }

    /// <summary>
    /// Holds a start and an end date as plain strings; nothing checks that InvStDt comes before
    /// InvEndDt or that either is a valid date.
    /// </summary>
    public class DocPerdDtls
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string invStDt;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string invEndDt;

        public string InvStDt { get => invStDt; set => invStDt = value; }

        public string InvEndDt { get => invEndDt; set => invEndDt = value; }
        /// <summary>
        /// The empty body leaves both dates null, which is also their state inside a freshly built
        /// RefDtls.
        /// </summary>
        public DocPerdDtls()
        {
        }
    }
}
