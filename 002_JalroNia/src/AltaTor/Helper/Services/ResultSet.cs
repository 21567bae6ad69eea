namespace AltaTor.Helper.Services
{
    /// <summary>
    /// Outcome of an e-invoice or e-way bill call: status true on success, msge the provider's
    /// message or error text.
    /// </summary>
    public class ResultSet
    {
        public bool status { get; set; }
        public string msge { get; set; }
    }
}
