/*
 * Holds tax figures as plain data objects. TaxableDetails groups a taxable amount and tax amount
 * under a tax code, rate, branch and transaction master ID. ItemTaxDetails carries the same rate
 * and amounts keyed by a row number. Both are simple get/set pairs over private fields with no
 * checks, so any value, including negative amounts or a null tax code, is stored as given.
 */
using System;
using System.Diagnostics;
using ZenbeVia;
using Newtonsoft.Json;
using static ZenbeVia.General;
using TaxProEInvoice.API;
using Newtonsoft.Json.Linq;
using Microsoft.SqlServer.Management.Smo;
using System.Windows.Forms;
namespace IxdeNex.Transaction
{
    public class TaxableDetails
    {
        #region Properties
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
        /// so only the matching property shows there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mTaxCode;
        public string TaxCode
        {
            get { return mTaxCode; }
            set { mTaxCode = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mBranchID;
        public int BranchID
        {
            get { return mBranchID; }
            set { mBranchID = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int64 mInvTransactionMasterID;
        public Int64 InvTransactionMasterID
        {
            get { return mInvTransactionMasterID; }
            set { mInvTransactionMasterID = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mTaxPerc;
        public decimal TaxPerc
        {
            get { return mTaxPerc; }
            set { mTaxPerc = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mTaxableAmount;
        public decimal TaxableAmount
        {
            get { return mTaxableAmount; }
            set { mTaxableAmount = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mTaxAmount;
        public decimal TaxAmount
        {
            get { return mTaxAmount; }
            set { mTaxAmount = value; }
        }
        #endregion
    }
    /// <summary>
    /// Has no tax code or branch, so a row is tied to its item only through Rownumber.
    /// </summary>
    public class ItemTaxDetails
    {
        #region Properties
        /// <summary>
        /// Hidden from the debugger like the other backing fields; until set, Rownumber reads 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mRownumber;
        public int Rownumber
        {
            get { return mRownumber; }
            set { mRownumber = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mTaxPerc;
        public decimal TaxPerc
        {
            get { return mTaxPerc; }
            set { mTaxPerc = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mTaxableAmount;
        public decimal TaxableAmount
        {
            get { return mTaxableAmount; }
            set { mTaxableAmount = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal mTaxAmount;
        public decimal TaxAmount
        {
            get { return mTaxAmount; }
            set { mTaxAmount = value; }
        }
        #endregion
    }
}
