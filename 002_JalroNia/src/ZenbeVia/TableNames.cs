namespace ZenbeVia
{
    /// <summary>
    /// Table names of the max-ID rows that the cloud sync compares (the same names the other
    /// sync methods filter on).
    /// </summary>
    public static class TableNames
    {
        public const string TransactionAcceptReject_Table = "TransactionAcceptReject";
        public const string EmployeeMaster_Table = "Employee";
        public const string FinancialYear_Table = "m_FinancialYears";
        public const string BillwiseMaster_Table = "BillwiseMaster";
        public const string BillwiseDetails_Table = "BillwiseDetails";
        public const string AccGroups_Table = "AccGroups";
    }
}
