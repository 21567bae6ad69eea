using System;

namespace COMET_Parse
{
    class COMET_Data
    {
        String CIDNumber;
        String CIDName;
        int i;
        int bytes_remaining;
        public COMET_Data(int[] data)
        {
            if (data[0] == 0x80)
            {
                // data[1] counts the bytes after itself, and fields start at index 2. The array is
                // expected to hold at least data[1] + 2 entries.
                bytes_remaining = data[1];
                i = 2;
                // When data[1] is 0, no field is read and both getters return null.
                while (bytes_remaining > 0)
                {
                    int length;
                    string result;
                    // Each field is a tag byte, a length byte, then that many data bytes. Every
                    // branch takes 2 + length off bytes_remaining. For example, {0x80, 5, 0x02, 3,
                    // '1', '2', '3'} leaves 0 remaining and gives CIDNumber "123".
                    switch (data[i])
                    {
                        case 0x01: // Date and time
                            i++;
                            bytes_remaining--;
                            length = data[i];
                            i++;
                            bytes_remaining--;
                            bytes_remaining -= length;
                            i += length; // Data not used but left as an example on getting the date and time should it be required later
                            break;
                        case 0x02: // CLID Number
                            i++;
                            bytes_remaining--;
                            length = data[i];
                            i++;
                            bytes_remaining--;
                            result = "";
                            while (length > 0)
                            {
                                // Each byte becomes one char, so a name of length 4 gives a
                                // 4-character string.
                                result += ((char)data[i]).ToString();
                                i++;
                                bytes_remaining--;
                                length--;
                            }
                            CIDNumber = result;
                            break;
                        case 0x07: // CLID Name
                            i++;
                            bytes_remaining--;
                            length = data[i];
                            i++;
                            bytes_remaining--;
                            result = "";
                            while (length > 0)
                            {
                                result += ((char)data[i]).ToString();
                                i++;
                                bytes_remaining--;
                                length--;
                            }
                            CIDName = result;
                            break;
                        case 0x04: // Redirect Nr
                            i++;
                            bytes_remaining--;
                            length = data[i];
                            i++;
                            bytes_remaining--;
                            bytes_remaining -= length;
                            i += length; // Data not used but left as an example on getting the Redirect Nr should it be required later
                            break;
                        case 0x11: // CLID not available - Private number
                            i++;
                            bytes_remaining--;
                            length = data[i];
                            i++;
                            bytes_remaining--;
                            bytes_remaining -= length;
                            i += length; // Data not used but left as an example on getting the CLID not available - Private number should it be required later
                            break;
                        // Unknown tags are skipped with the same tag and length layout, so the
                        // fields after them still parse.
                        default: // do not know this so ignore
                            i++;
                            bytes_remaining--;
                            length = data[i];
                            i++;
                            bytes_remaining--;
                            bytes_remaining -= length;
                            i += length;
                            break;
                    }
                }
            }
            else
                Console.WriteLine("- Start of message serial byte (0x80) not found -\n");
        }
        /// <summary>
        /// Returns null when the message had no 0x07 field.
        /// </summary>
        public String getCIDName() { return CIDName; }
        public String getCIDNumber() { return CIDNumber; }
    }
}
