namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// The scheme entry form of the standard edition. The master views open it where the global edition
    /// opens frmSchemesGlobal, with the same two constructors; both edit an IxdeNex.Masters.Schems, so it
    /// is that form under this name.
    /// </summary>
    public class frmSchemes : frmSchemesGlobal
    {
        public frmSchemes()
        {
            this.Name = "frmSchemes";
        }

        public frmSchemes(IxdeNex.Masters.Schems Scheme, bool CloseForm = true)
            : base(Scheme, CloseForm)
        {
            this.Name = "frmSchemes";
        }
    }
}
