namespace JalroNia.FAM.Masters
{
    /// <summary>
    /// The form codes of the fixed-asset masters: the codes that the main menu (frmMain) hands to
    /// frmMasterViewAdvanced, which picks the list to load by them.
    /// </summary>
    public static class Forms
    {
        public const string FIXED_ASSETS = "FAM_ASSET_REGISTER_NO";
        public const string FIXED_ASSET_TYPES = "FAM_ASSET_TYPE";
        public const string FIXED_ASSET_DEPT = "FAM_DEPT";
    }
}
