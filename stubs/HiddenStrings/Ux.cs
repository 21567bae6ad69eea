// Stands in for the hidden string table Ux that frmPurchaseReturnGlobal reads (Ux.Tj(n): its summary column names
// and texts); the table is not in the project. It returns a placeholder made from the number, never the original
// text; nothing decodes. The same number always gives the same placeholder.
public static class Ux
{
    public static string Tj(long id)
    {
        return Placeholder.Of(id);
    }
}
