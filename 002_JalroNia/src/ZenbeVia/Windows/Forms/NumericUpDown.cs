namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Number box with up and down arrows, used for voucher numbers.
    /// </summary>
    public class NumericUpDown : System.Windows.Forms.NumericUpDown
    {
        public NumericUpDown()
        {
        }
    }
}
