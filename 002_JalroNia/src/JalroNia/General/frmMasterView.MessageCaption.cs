// The caption of frmMasterView's "Could not delete" messages. Its value is its name.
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
