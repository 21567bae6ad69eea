/*
 * Holds one invoice's header data for e-invoicing. It carries the accounting keys of the source
 * voucher, the seller, buyer, dispatch and ship-to details, the tax and invoice totals, and status
 * fields. Every member is a get/set property over its own private field with no validation or
 * derivation, so whatever the caller assigns is stored unchanged. Only RegRev has a non-default
 * starting value; the other strings start null, the numbers zero and IsActive false. Dates and
 * PINs are strings, so their format depends entirely on the code that fills them.
 */
namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// The class has no constructor logic, and no member depends on another, so properties can be
    /// set in any order.
    /// </summary>
    public class EinvoiceMasterModel
    {
        /// <summary>
        /// InvMasterID and Voucherno are long while BranchID and FinancialYearID are int, so these
        /// keys must be copied into matching types.
        /// </summary>
        public long InvMasterID { get => _invMasterID; set => _invMasterID = value; }
        long _invMasterID;
        public int BranchID { get => _branchID; set => _branchID = value; }
        int _branchID;
        public int FinancialYearID { get => _financialYearID; set => _financialYearID = value; }
        int _financialYearID;
        /// <summary>
        /// Voucherno holds the numeric part and Voucher a separate string; neither is computed from
        /// VoucherPrefix or PrefixtoVoucherNo, so the caller must keep them consistent.
        /// </summary>
        public long Voucherno { get => _voucherno; set => _voucherno = value; }
        long _voucherno;
        public string Voucher { get => _voucher; set => _voucher = value; }
        string _voucher;
        public string VoucherType { get => _voucherType; set => _voucherType = value; }
        string _voucherType;
        public string InvoiceType { get => _invoiceType; set => _invoiceType = value; }
        string _invoiceType;
        public string VoucherPrefix { get => _voucherPrefix; set => _voucherPrefix = value; }
        string _voucherPrefix;
        public string PrefixtoVoucherNo { get => _prefixtoVoucherNo; set => _prefixtoVoucherNo = value; }
        string _prefixtoVoucherNo;
        public string SupTyp { get => _supTyp; set => _supTyp = value; }
        string _supTyp;
        public string InvType { get => _invType; set => _invType = value; }
        string _invType;
        public string DocNo { get => _docNo; set => _docNo = value; }
        string _docNo;
        /// <summary>
        /// DocDate is stored as a plain string with no parsing or checking here, so any date format
        /// or an empty value is kept as given.
        /// </summary>
        public string DocDate { get => _docDate; set => _docDate = value; }
        string _docDate;
        public string SellerGSTIN { get => _sellerGSTIN; set => _sellerGSTIN = value; }
        string _sellerGSTIN;
        public string SellerLglNm { get => _sellerLglNm; set => _sellerLglNm = value; }
        string _sellerLglNm;
        public string SellerTrdNm { get => _sellerTrdNm; set => _sellerTrdNm = value; }
        string _sellerTrdNm;
        public string SellerAddr1 { get => _sellerAddr1; set => _sellerAddr1 = value; }
        string _sellerAddr1;
        public string SellerAdd2 { get => _sellerAdd2; set => _sellerAdd2 = value; }
        string _sellerAdd2;
        public string SellerLoc { get => _sellerLoc; set => _sellerLoc = value; }
        string _sellerLoc;
        /// <summary>
        /// PIN codes are strings, so nothing is converted or checked for length and any characters
        /// pass through untouched.
        /// </summary>
        public string SellerPIN { get => _sellerPIN; set => _sellerPIN = value; }
        string _sellerPIN;
        public string SellerStCd { get => _sellerStCd; set => _sellerStCd = value; }
        string _sellerStCd;
        /// <summary>
        /// Only the seller block has a Pos field; the buyer, dispatch and ship blocks have none.
        /// </summary>
        public string SellerPos { get => _sellerPos; set => _sellerPos = value; }
        string _sellerPos;
        public string SellerPh { get => _sellerPh; set => _sellerPh = value; }
        string _sellerPh;
        public string SellerEm { get => _sellerEm; set => _sellerEm = value; }
        string _sellerEm;

        /// <summary>
        /// Same fields as the seller block without Pos, each backed by its own field, so buyer data
        /// never overwrites seller data.
        /// </summary>
        public string BuyerGSTIN { get => _buyerGSTIN; set => _buyerGSTIN = value; }
        string _buyerGSTIN;
        public string BuyerLglNm { get => _buyerLglNm; set => _buyerLglNm = value; }
        string _buyerLglNm;
        public string BuyerTrdNm { get => _buyerTrdNm; set => _buyerTrdNm = value; }
        string _buyerTrdNm;
        public string BuyerAddr1 { get => _buyerAddr1; set => _buyerAddr1 = value; }
        string _buyerAddr1;
        public string BuyerAdd2 { get => _buyerAdd2; set => _buyerAdd2 = value; }
        string _buyerAdd2;
        public string BuyerLoc { get => _buyerLoc; set => _buyerLoc = value; }
        string _buyerLoc;
        public string BuyerPIN { get => _buyerPIN; set => _buyerPIN = value; }
        string _buyerPIN;
        public string BuyerStCd { get => _buyerStCd; set => _buyerStCd = value; }
        string _buyerStCd;
        public string BuyerPh { get => _buyerPh; set => _buyerPh = value; }
        string _buyerPh;
        public string BuyerEm { get => _buyerEm; set => _buyerEm = value; }
        string _buyerEm;

        /// <summary>
        /// The dispatch block has a single name and no GSTIN, while the ship-to block has a GSTIN,
        /// a legal name and a trade name.
        /// </summary>
        public string DispNm { get => _dispNm; set => _dispNm = value; }
        string _dispNm;
        public string DispAddr1 { get => _dispAddr1; set => _dispAddr1 = value; }
        string _dispAddr1;
        public string DispAdd2 { get => _dispAdd2; set => _dispAdd2 = value; }
        string _dispAdd2;
        public string DispLoc { get => _dispLoc; set => _dispLoc = value; }
        string _dispLoc;
        public string DispPIN { get => _dispPIN; set => _dispPIN = value; }
        string _dispPIN;
        public string DispStCd { get => _dispStCd; set => _dispStCd = value; }
        string _dispStCd;
        public string ShipGSTIN { get => _shipGSTIN; set => _shipGSTIN = value; }
        string _shipGSTIN;
        public string ShipLglNm { get => _shipLglNm; set => _shipLglNm = value; }
        string _shipLglNm;
        public string ShipTrdNm { get => _shipTrdNm; set => _shipTrdNm = value; }
        string _shipTrdNm;
        public string ShipAddr1 { get => _shipAddr1; set => _shipAddr1 = value; }
        string _shipAddr1;
        public string ShipAdd2 { get => _shipAdd2; set => _shipAdd2 = value; }
        string _shipAdd2;
        public string ShipLoc { get => _shipLoc; set => _shipLoc = value; }
        string _shipLoc;
        public string ShipPIN { get => _shipPIN; set => _shipPIN = value; }
        string _shipPIN;
        public string ShipStCd { get => _shipStCd; set => _shipStCd = value; }
        string _shipStCd;
        /// <summary>
        /// The totals are decimal and default to 0 when unset, so a missing amount reads as zero,
        /// not null.
        /// </summary>
        public decimal TotAssAmt { get => _totAssAmt; set => _totAssAmt = value; }
        decimal _totAssAmt;
        public decimal TotCgstAmt { get => _totCgstAmt; set => _totCgstAmt = value; }
        decimal _totCgstAmt;
        public decimal TotSgstAmt { get => _totSgstAmt; set => _totSgstAmt = value; }
        decimal _totSgstAmt;
        public decimal TotIgstAmt { get => _totIgstAmt; set => _totIgstAmt = value; }
        decimal _totIgstAmt;
        public decimal TotCesAmt { get => _totCesAmt; set => _totCesAmt = value; }
        decimal _totCesAmt;
        public decimal TotStCesAmt { get => _totStCesAmt; set => _totStCesAmt = value; }
        decimal _totStCesAmt;
        public decimal Discount { get => _discount; set => _discount = value; }
        decimal _discount;
        public decimal OthChrg { get => _othChrg; set => _othChrg = value; }
        decimal _othChrg;
        public decimal RndOffAmt { get => _rndOffAmt; set => _rndOffAmt = value; }
        decimal _rndOffAmt;
        /// <summary>
        /// TotInvVal is stored as given and is not computed from the assessable, tax, discount,
        /// charge or round-off amounts, so nothing here checks that it equals their combination.
        /// For example, TotAssAmt 100 with TotCgstAmt 9 still leaves TotInvVal at 0 until it is
        /// set.
        /// </summary>
        public decimal TotInvVal { get => _totInvVal; set => _totInvVal = value; }
        decimal _totInvVal;
        /// <summary>
        /// Kept apart from TotInvVal; no conversion links the two.
        /// </summary>
        public decimal TotInvValFc { get => _totInvValFc; set => _totInvValFc = value; }
        decimal _totInvValFc;
        public string Status { get => _status; set => _status = value; }
        string _status;
        /// <summary>
        /// Defaults to false, so a new instance counts as inactive until IsActive is set.
        /// </summary>
        public bool IsActive { get => _isActive; set => _isActive = value; }
        bool _isActive;
        public string RegRev { get => _regRev; set => _regRev = value; }
        /// <summary>
        /// Starts as "N", so an instance that never sets RegRev reports "N" instead of null; the
        /// setter accepts any string, null included.
        /// </summary>
        string _regRev = "N";
    }
}
