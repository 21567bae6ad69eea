// The caption of frmMasterView's "Could not delete" messages; not in the first commit. Value rule: its name.
namespace JalroNia.General
{
    public partial class frmMasterView
    {
        private static class GeneralValues
        {
            public const string MessageHeader = "MessageHeader";
        }
    }
}
