namespace IxdeNex
{
    /// <summary>
    /// Error codes and user-action log texts of the inventory master forms. The log lines are
    /// built by joining these with the record names, for example UALogForEdit + old name +
    /// UALogToName + new name gives "Edited A to B".
    /// </summary>
    public static class Validations
    {
        public const string lblInvalidContents = "InvalidContents";
        public const string lblRecordSaveErr = "SaveFailed";

        public const string UALogForAdd = "Saved ";
        public const string UALogForAddErr = "Save failed for ";
        public const string UALogForEdit = "Edited ";
        public const string UALogToName = " to ";
        public const string UALgOpenForm = "Opened ";
        public const string UALogCloseForm = "Closed ";
        public const string UALgFormext = " form";

        public const string MasterShelf = "Shelf";
    }
}
