/*
 * Adds to the form a private enum of twelve MJV Excel column names, implicitly valued 0 through
 * 11.
 */
namespace JalroNia.Accounts.Transactions
{
	public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
	{
		#region Excel Reading of MJV

		/// <summary>
		/// Inserting or reordering members shifts the value of every later member.
		/// </summary>
		private enum MJVExcelCols
		{
			VoucherNumber,
			Date,
			RefNoCol,
			RefDate,
			Remarks,
			Note,
			LedgerCode,
			LedgerCol,
			Debit,
			Credit,
			NarrationCol,
			CostCenter
		}

		#endregion
	}
}
