/*
 * Holds the header of one record as a mutable set of values: keys for record, branch and financial
 * year, voucher numbering parts, document number and date, and the seller, buyer, dispatch and
 * ship party blocks. It also holds the transport details and the money totals. Each public
 * property reads and writes one private backing field with no logic, so values pass through
 * unchanged. A fresh instance has null strings, zero numbers and false. Nothing checks the order
 * in which values are set or whether they agree with each other; the code that fills an instance
 * is responsible for that.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// There is no explicit constructor, so the implicit parameterless one is used and instances
    /// are filled through setters or object initializers. No member is readonly, so any holder of a
    /// reference can change any value later. Equals is not overridden, so two instances with
    /// identical values still compare unequal by reference.
    /// </summary>
    public class EWBMasterModel
    {
        /// <summary>
        /// Every backing field carries DebuggerBrowsable Never, which hides it from the debugger's
        /// variable windows while its property still shows, so each value appears once instead of
        /// twice. Removing the attribute changes only what the debugger displays, not runtime
        /// behaviour.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _invMasterID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _branchID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _financialYearID;

        /// <summary>
        /// _voucherno is a long and _voucher is a string, and the class never derives one from the
        /// other. A caller that changes one of a pair meant to match must update the other itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _voucherno;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _voucher;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _voucherType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _invoiceType;

        /// <summary>
        /// _voucherPrefix and _prefixtoVoucherNo are stored apart and nothing here joins either of
        /// them to the voucher number. Any composed voucher text is built outside this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _voucherPrefix;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _prefixtoVoucherNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _supTyp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subSupplyType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subSupplyDesc;

        /// <summary>
        /// _transactionType is an int, so an instance that never sets it reads 0. Code reading it
        /// cannot tell "never set" from an explicit 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _transactionType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _invType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _docNo;

        /// <summary>
        /// _docDate is held as a string, not a DateTime, so no parsing, culture or format check
        /// happens here. Whatever text is assigned is returned exactly: a value written day-first
        /// stays day-first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _docDate;

        /// <summary>
        /// The seller block runs from _sellerGSTIN to _sellerEm, eleven fields. The buyer block
        /// that follows has the same shape minus one position field, which keeps mapping code
        /// between the two mostly parallel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerGSTIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerLglNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerTrdNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerAddr1;

        /// <summary>
        /// The second address line is spelled Add2, not Addr2, in every party block while the first
        /// is Addr1. Mappings or searches by name must use those exact spellings.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerAdd2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerLoc;

        /// <summary>
        /// PIN values are strings, so leading zeros survive; held as a number, 012345 would come
        /// back as 12345.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerPIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerStCd;

        /// <summary>
        /// _sellerPos exists only in the seller block; the buyer, dispatch and ship blocks have no
        /// matching field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerPos;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerPh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sellerEm;

        /// <summary>
        /// The buyer block has ten fields, from _buyerGSTIN to _buyerEm, and keeps the seller
        /// block's order without the position field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerGSTIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerLglNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerTrdNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerAddr1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerAdd2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerLoc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerPIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerStCd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerPh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _buyerEm;

        /// <summary>
        /// The dispatch block has seven fields. It uses a single _dispNm in place of a legal and
        /// trade name pair and has no phone or email fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispGSTIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispAddr1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispAdd2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispLoc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispPIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dispStCd;

        /// <summary>
        /// The ship block has eight fields. Six are declared here, and _shipPIN and _shipStCd come
        /// after the transport fields. Declaration order has no runtime effect, but anyone
        /// gathering every ship value must look in both places.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipGSTIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipLglNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipTrdNm;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipAddr1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipAdd2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipLoc;

        /// <summary>
        /// Every transport field is a string, including the distance, so any arithmetic or range
        /// check on these values must parse them first. Null and empty values are stored as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _transMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _transDistance;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _transporterName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _transporterId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _vehicleNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _vehicleType;

        /// <summary>
        /// _transDocDate, like _docDate, is plain text with no date parsing or format check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _transDocNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _transDocDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipPIN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shipStCd;

        /// <summary>
        /// The totals use decimal, so base-10 fractions are exact: 0.10 plus 0.20 gives exactly
        /// 0.30, with no binary rounding error as with double. Each total is a separate field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totAssAmt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totCgstAmt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totSgstAmt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totIgstAmt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totCesAmt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totStCesAmt;

        /// <summary>
        /// _discount and _othChrg are kept apart from the totals, and no code here adds or
        /// subtracts them from any other amount.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _discount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _othChrg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _rndOffAmt;

        /// <summary>
        /// _totInvVal is never computed here. With TotAssAmt 1000, TotCgstAmt 90 and TotSgstAmt 90
        /// set, TotInvVal still reads 0 until a caller assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totInvVal;

        /// <summary>
        /// _totInvValFc is stored independently of _totInvVal, and no conversion between the two
        /// happens in this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _totInvValFc;

        /// <summary>
        /// _status is free text with no fixed set of values enforced here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _status;

        /// <summary>
        /// _isActive defaults to false, so a new instance reads as not active until a caller sets
        /// it to true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isActive;

        /// <summary>
        /// Every property from here to the end follows one pattern: get returns the backing field,
        /// and set stores the value with no check, event or side effect. As a result, assignment
        /// order never matters, and a read right after a write returns exactly what was written,
        /// null included.
        /// </summary>
        public long InvMasterID
        {
            get
            {
                return _invMasterID;
            }

            set
            {
                _invMasterID = value;
            }
        }

        public int BranchID
        {
            get
            {
                return _branchID;
            }

            set
            {
                _branchID = value;
            }
        }

        public int FinancialYearID
        {
            get
            {
                return _financialYearID;
            }

            set
            {
                _financialYearID = value;
            }
        }

        /// <summary>
        /// Voucherno accepts any long, including zero and negative values, since the setter does no
        /// range check.
        /// </summary>
        public long Voucherno
        {
            get
            {
                return _voucherno;
            }

            set
            {
                _voucherno = value;
            }
        }

        public string Voucher
        {
            get
            {
                return _voucher;
            }

            set
            {
                _voucher = value;
            }
        }

        public string VoucherType
        {
            get
            {
                return _voucherType;
            }

            set
            {
                _voucherType = value;
            }
        }

        public string InvoiceType
        {
            get
            {
                return _invoiceType;
            }

            set
            {
                _invoiceType = value;
            }
        }

        /// <summary>
        /// VoucherPrefix and PrefixtoVoucherNo only store text; setting one does not change the
        /// other or Voucher.
        /// </summary>
        public string VoucherPrefix
        {
            get
            {
                return _voucherPrefix;
            }

            set
            {
                _voucherPrefix = value;
            }
        }

        public string PrefixtoVoucherNo
        {
            get
            {
                return _prefixtoVoucherNo;
            }

            set
            {
                _prefixtoVoucherNo = value;
            }
        }

        public string SupTyp
        {
            get
            {
                return _supTyp;
            }

            set
            {
                _supTyp = value;
            }
        }

        /// <summary>
        /// subSupplyType, subSupplyDesc and transactionType begin with a lowercase letter, unlike
        /// the other properties. Serializers or binders that match names case-sensitively see these
        /// exact names, so renaming them changes the mapped key.
        /// </summary>
        public string subSupplyType
        {
            get
            {
                return _subSupplyType;
            }

            set
            {
                _subSupplyType = value;
            }
        }

        public string subSupplyDesc
        {
            get
            {
                return _subSupplyDesc;
            }

            set
            {
                _subSupplyDesc = value;
            }
        }

        public int transactionType
        {
            get
            {
                return _transactionType;
            }

            set
            {
                _transactionType = value;
            }
        }

        public string InvType
        {
            get
            {
                return _invType;
            }

            set
            {
                _invType = value;
            }
        }

        /// <summary>
        /// DocNo is a string, so an identifier with letters, separators or leading zeros is kept as
        /// written.
        /// </summary>
        public string DocNo
        {
            get
            {
                return _docNo;
            }

            set
            {
                _docNo = value;
            }
        }

        public string DocDate
        {
            get
            {
                return _docDate;
            }

            set
            {
                _docDate = value;
            }
        }

        /// <summary>
        /// SellerGSTIN and the other identifier properties accept any string, empty or null
        /// included. No length or format rule is applied in this class.
        /// </summary>
        public string SellerGSTIN
        {
            get
            {
                return _sellerGSTIN;
            }

            set
            {
                _sellerGSTIN = value;
            }
        }

        public string SellerLglNm
        {
            get
            {
                return _sellerLglNm;
            }

            set
            {
                _sellerLglNm = value;
            }
        }

        public string SellerTrdNm
        {
            get
            {
                return _sellerTrdNm;
            }

            set
            {
                _sellerTrdNm = value;
            }
        }

        public string SellerAddr1
        {
            get
            {
                return _sellerAddr1;
            }

            set
            {
                _sellerAddr1 = value;
            }
        }

        public string SellerAdd2
        {
            get
            {
                return _sellerAdd2;
            }

            set
            {
                _sellerAdd2 = value;
            }
        }

        public string SellerLoc
        {
            get
            {
                return _sellerLoc;
            }

            set
            {
                _sellerLoc = value;
            }
        }

        public string SellerPIN
        {
            get
            {
                return _sellerPIN;
            }

            set
            {
                _sellerPIN = value;
            }
        }

        public string SellerStCd
        {
            get
            {
                return _sellerStCd;
            }

            set
            {
                _sellerStCd = value;
            }
        }

        /// <summary>
        /// SellerPos has no buyer-side counterpart, so code copying seller values to buyer values
        /// has nowhere to put this one.
        /// </summary>
        public string SellerPos
        {
            get
            {
                return _sellerPos;
            }

            set
            {
                _sellerPos = value;
            }
        }

        public string SellerPh
        {
            get
            {
                return _sellerPh;
            }

            set
            {
                _sellerPh = value;
            }
        }

        public string SellerEm
        {
            get
            {
                return _sellerEm;
            }

            set
            {
                _sellerEm = value;
            }
        }

        public string BuyerGSTIN
        {
            get
            {
                return _buyerGSTIN;
            }

            set
            {
                _buyerGSTIN = value;
            }
        }

        public string BuyerLglNm
        {
            get
            {
                return _buyerLglNm;
            }

            set
            {
                _buyerLglNm = value;
            }
        }

        public string BuyerTrdNm
        {
            get
            {
                return _buyerTrdNm;
            }

            set
            {
                _buyerTrdNm = value;
            }
        }

        public string BuyerAddr1
        {
            get
            {
                return _buyerAddr1;
            }

            set
            {
                _buyerAddr1 = value;
            }
        }

        public string BuyerAdd2
        {
            get
            {
                return _buyerAdd2;
            }

            set
            {
                _buyerAdd2 = value;
            }
        }

        public string BuyerLoc
        {
            get
            {
                return _buyerLoc;
            }

            set
            {
                _buyerLoc = value;
            }
        }

        public string BuyerPIN
        {
            get
            {
                return _buyerPIN;
            }

            set
            {
                _buyerPIN = value;
            }
        }

        public string BuyerStCd
        {
            get
            {
                return _buyerStCd;
            }

            set
            {
                _buyerStCd = value;
            }
        }

        public string BuyerPh
        {
            get
            {
                return _buyerPh;
            }

            set
            {
                _buyerPh = value;
            }
        }

        public string BuyerEm
        {
            get
            {
                return _buyerEm;
            }

            set
            {
                _buyerEm = value;
            }
        }

        /// <summary>
        /// The dispatch properties mirror their fields one to one. DispNm is the only name value in
        /// this block.
        /// </summary>
        public string DispGSTIN
        {
            get
            {
                return _dispGSTIN;
            }

            set
            {
                _dispGSTIN = value;
            }
        }

        public string DispNm
        {
            get
            {
                return _dispNm;
            }

            set
            {
                _dispNm = value;
            }
        }

        public string DispAddr1
        {
            get
            {
                return _dispAddr1;
            }

            set
            {
                _dispAddr1 = value;
            }
        }

        public string DispAdd2
        {
            get
            {
                return _dispAdd2;
            }

            set
            {
                _dispAdd2 = value;
            }
        }

        public string DispLoc
        {
            get
            {
                return _dispLoc;
            }

            set
            {
                _dispLoc = value;
            }
        }

        public string DispPIN
        {
            get
            {
                return _dispPIN;
            }

            set
            {
                _dispPIN = value;
            }
        }

        public string DispStCd
        {
            get
            {
                return _dispStCd;
            }

            set
            {
                _dispStCd = value;
            }
        }

        public string ShipGSTIN
        {
            get
            {
                return _shipGSTIN;
            }

            set
            {
                _shipGSTIN = value;
            }
        }

        public string ShipLglNm
        {
            get
            {
                return _shipLglNm;
            }

            set
            {
                _shipLglNm = value;
            }
        }

        public string ShipTrdNm
        {
            get
            {
                return _shipTrdNm;
            }

            set
            {
                _shipTrdNm = value;
            }
        }

        public string ShipAddr1
        {
            get
            {
                return _shipAddr1;
            }

            set
            {
                _shipAddr1 = value;
            }
        }

        public string ShipAdd2
        {
            get
            {
                return _shipAdd2;
            }

            set
            {
                _shipAdd2 = value;
            }
        }

        public string ShipLoc
        {
            get
            {
                return _shipLoc;
            }

            set
            {
                _shipLoc = value;
            }
        }

        public string TransMode
        {
            get
            {
                return _transMode;
            }

            set
            {
                _transMode = value;
            }
        }

        /// <summary>
        /// TransDistance returns text. For example, "120" stays a string, and adding two distances
        /// means parsing both first, where null or "" fails a plain parse.
        /// </summary>
        public string TransDistance
        {
            get
            {
                return _transDistance;
            }

            set
            {
                _transDistance = value;
            }
        }

        public string TransporterName
        {
            get
            {
                return _transporterName;
            }

            set
            {
                _transporterName = value;
            }
        }

        public string TransporterId
        {
            get
            {
                return _transporterId;
            }

            set
            {
                _transporterId = value;
            }
        }

        public string VehicleNo
        {
            get
            {
                return _vehicleNo;
            }

            set
            {
                _vehicleNo = value;
            }
        }

        public string VehicleType
        {
            get
            {
                return _vehicleType;
            }

            set
            {
                _vehicleType = value;
            }
        }

        public string TransDocNo
        {
            get
            {
                return _transDocNo;
            }

            set
            {
                _transDocNo = value;
            }
        }

        public string TransDocDate
        {
            get
            {
                return _transDocDate;
            }

            set
            {
                _transDocDate = value;
            }
        }

        /// <summary>
        /// ShipPIN and ShipStCd complete the ship block even though they sit after the transport
        /// properties.
        /// </summary>
        public string ShipPIN
        {
            get
            {
                return _shipPIN;
            }

            set
            {
                _shipPIN = value;
            }
        }

        public string ShipStCd
        {
            get
            {
                return _shipStCd;
            }

            set
            {
                _shipStCd = value;
            }
        }

        /// <summary>
        /// TotAssAmt and the tax totals after it accept negative values, because decimal is signed
        /// and the setters do no range check.
        /// </summary>
        public decimal TotAssAmt
        {
            get
            {
                return _totAssAmt;
            }

            set
            {
                _totAssAmt = value;
            }
        }

        public decimal TotCgstAmt
        {
            get
            {
                return _totCgstAmt;
            }

            set
            {
                _totCgstAmt = value;
            }
        }

        public decimal TotSgstAmt
        {
            get
            {
                return _totSgstAmt;
            }

            set
            {
                _totSgstAmt = value;
            }
        }

        public decimal TotIgstAmt
        {
            get
            {
                return _totIgstAmt;
            }

            set
            {
                _totIgstAmt = value;
            }
        }

        public decimal TotCesAmt
        {
            get
            {
                return _totCesAmt;
            }

            set
            {
                _totCesAmt = value;
            }
        }

        public decimal TotStCesAmt
        {
            get
            {
                return _totStCesAmt;
            }

            set
            {
                _totStCesAmt = value;
            }
        }

        /// <summary>
        /// Discount and OthChrg are independent amounts; setting either leaves TotInvVal unchanged.
        /// </summary>
        public decimal Discount
        {
            get
            {
                return _discount;
            }

            set
            {
                _discount = value;
            }
        }

        public decimal OthChrg
        {
            get
            {
                return _othChrg;
            }

            set
            {
                _othChrg = value;
            }
        }

        /// <summary>
        /// RndOffAmt can hold a negative value such as -0.40 as well as a positive one, and nothing
        /// here applies it to TotInvVal.
        /// </summary>
        public decimal RndOffAmt
        {
            get
            {
                return _rndOffAmt;
            }

            set
            {
                _rndOffAmt = value;
            }
        }

        public decimal TotInvVal
        {
            get
            {
                return _totInvVal;
            }

            set
            {
                _totInvVal = value;
            }
        }

        /// <summary>
        /// TotInvValFc is a separate decimal, not linked by any rate to TotInvVal.
        /// </summary>
        public decimal TotInvValFc
        {
            get
            {
                return _totInvValFc;
            }

            set
            {
                _totInvValFc = value;
            }
        }

        /// <summary>
        /// Status stores any string, so comparisons against it depend on the exact text and letter
        /// case used by whoever set it.
        /// </summary>
        public string Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// IsActive is a plain flag read straight from _isActive; nothing in this class reads or
        /// changes it.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }

            set
            {
                _isActive = value;
            }
        }
    }
}
