/*
 * Holds the product and key codes of the registration system and derives codes for this machine.
 * GetUniqueSystemDetails builds a text from the machine name, processor count and OS platform,
 * GetSystemCode hashes that text, and GetDemoCode hashes the system code together with today's
 * date. Every key getter ignores its arguments and takes a fresh value from NoKey, which draws
 * from the one shared generator. EncryptNew and DecryptNew are a reversible pair built from Base64
 * and character reversal.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ProductRegistrations
{
    /// <summary>
    /// The codes and helpers that ProductRegistration and the registration forms call: the product and key codes,
    /// this system's code, and the text encoding of the registration file. It computes no licence key: the key
    /// functions return a new random value on every call, so no key that anyone enters matches one.
    /// </summary>
    public static class General
    {
        // Product codes, as ValidateRegistration returns them and IsRegistredSystem names them.
        public const string DentalSingle_PCode_v10 = "DENTAL1";
        public const string DentalServer_PCode_v10 = "DENTALM";
        public const string HMS_Single_PCode_v2 = "HMS1";
        public const string HMS_Server_PCode_v2 = "HMSM";
        public const string PPOS_single_PCode_v2 = "PPOS1";
        public const string PPOS_Server_PCode_v2 = "PPOSM";
        public const string ERP_Single_PCode_v2 = "WINERP1";
        public const string ERP_Server_PCode_v2 = "WINERPM";
        public const string ERP_GCC_STD_PCODE = "ERPGCC";
        public const string MARKET_Server_PCode_v2 = "MARKETM";
        public const string TEXKING_Server_PCode_v2 = "TEXKINGM";
        public const string FOODBIZ_Server_PCode_v2 = "FOODBIZM";
        public const string ERP_Lite_PCode_v2 = "ERPLITE";
        public const string ERP_LitePlus_PCode_v2 = "ERPLITEP";
        /// <summary>
        /// Has the same value as ERP_LitePlus_PCode_v2, so a product code read back as ERPLITEP
        /// matches both names. ERP_GCC_SOTBILL_PCODE and ERP_Softbill_PCode_v2 share a value in the
        /// same way.
        /// </summary>
        public const string ERP_GCC_LITEPLUS_PCODE = "ERPLITEP";
        public const string ERP_Softbill_PCode_v2 = "ERPGCCS";
        public const string ERP_GCC_SOTBILL_PCODE = "ERPGCCS";
        public const string ERP_FREE_PCode_v2 = "ERPFREE";
        public const string ERP_INDIA_STD_PCODE = "INERPSTD";
        public const string ERP_INDIA_LITEPLUS_PCODE = "INERPLP";
        public const string YBOOK_PCODE = "YB";
        public const string EASYBIZ_ERP_LITE_PCODE = "EBZLITE";
        public const string EASYBIZ_ERP_STD_PCODE = "EBZSTD";
        public const string ERP_EASYBIZ_PCODE = "ERPEBZ";
        public const string ERP_EASYBIZ_SILVER_PCODE = "ERPEBZS";
        public const string ERP_EASYBIZ_GOLD_PCODE = "ERPEBZG";
        public const string ERP_EASYBIZ_GOLD_LITE_PCODE = "ERPEBZGL";
        public const string ERP_EASYBIZ_PLATINUM_PCODE = "ERPEBZP";

        // Key codes: a received key is the system key plus the code of the product it registers.
        public const long DentalSingle_KeyCode_v10 = 101;
        /// <summary>
        /// With the line above, these values run from 101 to 132 with no gaps or repeats, so each
        /// key code names exactly one product version. A new product needs an unused number.
        /// </summary>
        public const long DentalServer_KeyCode_v10 = 102;
        public const long HMS_Single_KeyCode_v2 = 103;
        public const long HMS_Server_KeyCode_v2 = 104;
        public const long PPOS_single_KeyCode_v2 = 105;
        public const long PPOS_Server_KeyCode_v2 = 106;
        public const long ERP_Single_KeyCode_v2 = 107;
        public const long ERP_Server_KeyCode_v2 = 108;
        public const long GCCERP_STD_KeyCode_v8 = 109;
        public const long GCCERP_STD_KeyCode_v9 = 110;
        public const long MARKET_Server_KeyCode_v2 = 111;
        public const long TEXKING_Server_KeyCode_v2 = 112;
        public const long FOODBIZ_Server_KeyCode_v2 = 113;
        public const long ERP_LITE_Server_KeyCode_v2 = 114;
        public const long GCCERP_Lite_KeyCode_v8 = 115;
        public const long ERP_LitePlus_KeyCode_v2 = 116;
        public const long GCCERP_LitePlus_KeyCode_v8 = 117;
        public const long GCCERP_LitePlus_KeyCode_v9 = 118;
        public const long IN_ERP_STD_KeyCode_v9 = 119;
        public const long IN_ERP_LitePlus_KeyCode_v9 = 120;
        public const long ERP_Softbill_KeyCode_v2 = 121;
        public const long GCCERP_Free_KeyCode_v8 = 122;
        public const long GCCERP_Softbill_KeyCode_v8 = 123;
        public const long GCCERP_Softbill_KeyCode_v9 = 124;
        public const long YBOOKS_KEYCODE = 125;
        public const long EASYBIZ_ERP_LITE = 126;
        public const long EASYBIZ_ERP_STANDARD = 127;
        public const long ERP_EASYBIZ_KeyCode_v9 = 128;
        public const long ERP_EASYBIZ_NEO_SILVER_KeyCode_v9 = 129;
        public const long ERP_EASYBIZ_NEO_GOLD_KeyCode_v9 = 130;
        public const long ERP_EASYBIZ_NEO_GOLD_LITE_KeyCode_v9 = 131;
        public const long ERP_EASYBIZ_NEO_PLATINUM_KeyCode_v9 = 132;

        /// <summary>A system code set here replaces the one this machine gives (ReadRegistration reads it).</summary>
        public static string SystemCode2 = "";

        /// <summary>
        /// Created once when General is first used, and shared by every NoKey call.
        /// </summary>
        private static readonly RandomNumberGenerator Rng = RandomNumberGenerator.Create();

        /// <summary>
        /// Reads eight random bytes as an unsigned 64-bit number and maps the remainder into the
        /// range 100000000000000 to 999999999999999, so the result always has 15 digits. A
        /// remainder of 0 gives 100000000000000, and a remainder of 899999999999999 gives
        /// 999999999999999.
        /// </summary>
        private static long NoKey()
        {
            byte[] b = new byte[8];
            Rng.GetBytes(b);
            return (long)(BitConverter.ToUInt64(b, 0) % 900000000000000UL) + 100000000000000L;
        }

        /// <summary>
        /// Neither overload reads ProductSerial or KeyVersion, so two calls with the same serial
        /// return different values.
        /// </summary>
        public static long GetSystemKey(string ProductSerial)
        {
            return NoKey();
        }

        public static long GetSystemKey(string ProductSerial, string KeyVersion)
        {
            return NoKey();
        }

        /// <summary>
        /// The serial, system code and version are not read, so each call returns an independent
        /// 15-digit value.
        /// </summary>
        public static long GetOfflineDeviceKey(string ProductSerial, string SystemCode)
        {
            return NoKey();
        }

        public static long GetOfflineDeviceKey(string ProductSerial, string SystemCode, string KeyVersion)
        {
            return NoKey();
        }

        public static string GetSystemDemoKey(string ProductCode, int DemoDays)
        {
            return NoKey().ToString();
        }

        /// <summary>
        /// Returns NoKey's number as 15 decimal characters. ProductCode, SystemCode and DemoDays
        /// have no effect on it.
        /// </summary>
        public static string GetSystemDemoKey(string ProductCode, string SystemCode = "", int DemoDays = 30)
        {
            return NoKey().ToString();
        }

        /// <summary>The machine details that this system's code is made from.</summary>
        public static string GetUniqueSystemDetails()
        {
            // Three lines joined by Environment.NewLine. A change to the machine name, processor
            // count or OS platform changes this text, and with it the result of GetSystemCode.
            return "Machine: " + Environment.MachineName + Environment.NewLine +
                   "Processors: " + Environment.ProcessorCount + Environment.NewLine +
                   "OS: " + Environment.OSVersion.Platform;
        }

        /// <summary>This machine's code: twelve characters that stay the same on the same machine.</summary>
        public static string GetSystemCode()
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(GetUniqueSystemDetails()));
                // BitConverter.ToString writes the first six hash bytes as hyphen-joined pairs
                // such as 1F-A0-3C-07-B2-9E. Removing the hyphens leaves twelve uppercase hex
                // characters, here 1FA03C07B29E.
                return BitConverter.ToString(hash, 0, 6).Replace("-", "");
            }
        }

        /// <summary>The code a demo request quotes: this machine's code and today's date.</summary>
        public static string GetDemoCode()
        {
            using (SHA1 sha = SHA1.Create())
            {
                // The date comes from the local day, so the demo code changes at local midnight
                // even on the same machine.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(GetSystemCode() + DateTime.Today.ToString("yyyyMMdd")));
                // Reads the first four hash bytes as an unsigned integer, keeps the remainder
                // modulo 1000000 and pads it to six digits. For example, 3456789012 gives 789012,
                // and 42 gives 000042.
                return (BitConverter.ToUInt32(hash, 0) % 1000000).ToString("000000");
            }
        }

        /// <summary>
        /// Turns the text into ASCII bytes, encodes them as Base64 and reverses the characters.
        /// ASCII encoding turns characters outside ASCII into '?', so they do not survive
        /// DecryptNew. For example, AB becomes bytes 41 42, then Base64 QUI=, then =IUQ.
        /// </summary>
        public static string EncryptNew(string strEncrypted)
        {
            byte[] strEncrypt = Encoding.ASCII.GetBytes(strEncrypted);
            string strEncrypted1 = Convert.ToBase64String(strEncrypt);
            return ReverseString(strEncrypted1);
        }

        /// <summary>
        /// Undoes EncryptNew's steps in reverse order. Text that is not valid Base64 after reversal
        /// returns an empty result instead of throwing, but a null argument still throws inside
        /// ReverseString.
        /// </summary>
        public static string DecryptNew(string encrString)
        {
            try
            {
                return Encoding.ASCII.GetString(Convert.FromBase64String(ReverseString(encrString)));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        /// <summary>
        /// Reverses the UTF-16 units one by one, which is enough for Base64 text because it is
        /// plain ASCII.
        /// </summary>
        private static string ReverseString(string s)
        {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
    }
}
