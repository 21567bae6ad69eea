/*
 * Plain data holders with no logic. FOCModel pairs two batch ids with two double quantities.
 * TotalMultipayment carries a payment's name, type and decimal total. GiftModel carries a
 * product's batch id, id, name, code and barcode. Each property reads and writes its own backing
 * field with no checks, so any value, negative or null, is kept as given.
 */
namespace JalroNia.Inventory.Transactions.Class
{
    public partial class FOCModel
    {
        long _batchId, _freeBatach;
        /// <summary>
        /// Stored as double, so fractional quantities are allowed; nothing here ties FreeQty to
        /// MinQty.
        /// </summary>
        double _minqty, _freeqty;
        public long BatchID
        {
            get
            {
                return _batchId;
            }
            set
            {
                _batchId = value;
            }
        }
        public long FreeBatach
        {
            get
            {
                return _freeBatach;
            }
            set
            {
                _freeBatach = value;
            }
        }
        public double MinQty
        {
            get
            {
                return _minqty;
            }
            set
            {
                this._minqty = value;
            }
        }
        public double FreeQty
        {
            get
            {
                return _freeqty;
            }
            set
            {
                this._freeqty = value;
            }
        }
    }
    public class TotalMultipayment
    {
        string _paymentName;
        string _paymentType;
        /// <summary>
        /// The total is decimal, unlike the double quantities above, so sums of money keep exact
        /// decimal digits.
        /// </summary>
        decimal _totalAmount;
  

        public string PaymentName
        {
            get { return this._paymentName; }
            set { this._paymentName = value; }
        }
        public string PaymentType
        {
           get { return this._paymentType; }
            set { this._paymentType = value; }
        }
        public decimal TotalAmount
        {
           get { return this._totalAmount; }
            set { this._totalAmount = value; }
        }
       

    }
    public class GiftModel
    {
        long _prodBatchID, _prodID;
        /// <summary>
        /// _prodName starts as an empty string, so ProductName reads "" before it is set, while
        /// ProductCode and Barcode read null.
        /// </summary>
        string _prodName = string.Empty, _prodCode, _barcode;

        public long ProductBatchID
        {
            get { return _prodBatchID; }
            set { _prodBatchID = value; }
        }
        public long ProductID
        {
            get { return _prodID; }
            set { _prodID = value; }
        }
        public string ProductName
        {
            get { return _prodName; }
            set { _prodName = value; }
        }
        public string ProductCode
        {
            get { return _prodCode; }
            set { _prodCode = value; }
        }
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

    }
}
