/*
 * Declares an empty class in the KSA e-invoice namespace; it has no members.
 */
namespace JalroNia.EInvoice.KSA
{
    public class InventoryTransactionMaster
    {
    }
}
