// Text lookup frmSalesView calls: a key is looked up in the application's
// resources and shown as the key itself where no such resource exists.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesView
    {
        private static class ResourceManagers
        {
            public enum ControlType { Forms, ToolTip }

            public static string FetchLocalResourceValue(string Key, ControlType Type = ControlType.Forms)
            {
                return JalroNia.Properties.Resources.ResourceManager.GetString(Key) ?? Key;
            }
        }
    }
}
