// Stands in for the project's hidden string table (lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e), which is not in the
// project. It returns a placeholder made from the number it is given, never the original text; nothing decodes.
using System.Globalization;

namespace lCDAsW5mfE1qB1o2W5
{
    public static class nLvrU8AQJDKRRZAB7e
    {
        public static string VSb8aYHvXo(int id)
        {
            return "<s" + id.ToString(CultureInfo.InvariantCulture) + ">";
        }
    }
}
