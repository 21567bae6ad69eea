// Stands in for the hidden string tables that General and MultiLang held and that are not in the project: like the
// table in stubs/HiddenStrings, each call returns a placeholder made from the number, never the text.
namespace ZenbeVia
{
    public static partial class General
    {
        public static string GetString(int id)
        {
            return lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(id);
        }
    }

    public static partial class MultiLang
    {
        public static class LangTextRepository
        {
            public static string GetText(int id)
            {
                return lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(id);
            }
        }
    }
}
