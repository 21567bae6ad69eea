// User-right and layout codes of the inventory screens the inventory status report checks.
// Value: the name.
namespace ZenbeVia
{
    public static partial class Navigation
    {
        public const string INVENTORY_TRANSACTION = "INVENTORY_TRANSACTION";
        public const string INVENTORY_STATUS = "INVENTORY_STATUS";
    }
}
