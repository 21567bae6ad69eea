namespace GarteFen.Transactions
{
    /// <summary>
    /// The voucher edit form that frmOrderLookup and frmOrderLookup2 open for a table and seat.
    /// It is frmEditVoucherGlobal under the name those lookups, frmSearchCustomer and
    /// frmModificationDetails use.
    /// </summary>
    public class frmEditVoucher : frmEditVoucherGlobal
    {
        public frmEditVoucher(TouchSittingTables btnSelected, string seat) : base(btnSelected, seat)
        {
        }
    }
}
