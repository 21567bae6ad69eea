/*
 * Holds only string constants: parameter names written with their leading @, and stored procedure
 * names for counters.
 */
namespace JalroNia.General.Classes
{
    /// <summary>
    /// Counter procedures and parameter names that only Counter passes.
    /// </summary>
    public static class Admin
    {
        public static class pObjID
        {
            public const string CounterName = "@CounterName";
            public const string MaintainShift = "@MaintainShift";
        }

        public static class pProcName
        {
            /// <summary>
            /// Save and update are separate procedures here, unlike the single insert-update
            /// procedure in ProceduresWinERP.
            /// </summary>
            public const string sprc_CounterSave = "sprc_CounterSave";
            public const string sprc_CounterUpdate = "sprc_CounterUpdate";
            public const string sprc_CounterLoadGridByID = "sprc_CounterLoadGridByID";
        }
    }
}
