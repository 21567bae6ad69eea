// Stands in for the IDAutomation barcode font encoder that JalroNia.General.WinBarCode calls: Code128 turns the text
// into the characters a Code 128 barcode font draws (code set B: start character, the data, the modulo-103 check
// character and the stop character), so that the label shows a scannable bar code.
using System.Text;

public class IDAutomationBarcode
{
    private const int StartB = 104;
    private const int Stop = 106;

    // A Code 128 symbol value as the font's character: 0-94 from the space on, 95-106 from character 195 on.
    private static char FontChar(int value)
    {
        return (char)(value < 95 ? value + 32 : value + 100);
    }

    public string Code128(string DataToEncode, bool ApplyTilde)
    {
        var text = new StringBuilder();
        text.Append(FontChar(StartB));
        int checksum = StartB;
        int position = 1;
        foreach (char c in DataToEncode ?? "")
        {
            // Code set B holds the printable ASCII characters; any other character is left out.
            if (c < 32 || c > 126) continue;
            int value = c - 32;
            checksum += value * position++;
            text.Append(FontChar(value));
        }
        text.Append(FontChar(checksum % 103));
        text.Append(FontChar(Stop));
        return text.ToString();
    }
}
