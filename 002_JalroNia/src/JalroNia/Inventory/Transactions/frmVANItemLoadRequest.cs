namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// The item load request screen of the standard (non-global) menus: the same request entry
    /// as frmVANItemLoadRequestGlobal.
    /// </summary>
    public class frmVANItemLoadRequest : frmVANItemLoadRequestGlobal
    {
        public frmVANItemLoadRequest()
        {
            this.Name = "frmVANItemLoadRequest";
        }
    }
}
