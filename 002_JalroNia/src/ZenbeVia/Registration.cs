/*
 * Holds a client's registration details as plain fields and derives a numeric system code from the
 * machine's processor. GetSystemCode queries WMI for Win32_Processor, runs the first readable
 * ProcessorID through General.Encrypt, then folds the resulting string into a number with
 * GetNumericVal.
 */
using System;
using System.Management;
using ZenbeVia;

namespace ZenbeVia
{
    public class Registration
    {
        public string ClientFirstName = "";
        public string ClientLastName = "";
        public string Address1 = "";
        public string Address2 = "";
        public string District = "";
        public string State = "";
        public string Country = "";
        public string PIN = "";
        public string ConatctPhone = "";
        public string OfficePhone = "";
        public string ContactEmail = "";
        public string Website = "";
        public string ConatctPerson = "";
        public DateTime DateOfInstllation;
        public DateTime DateOfRegistration;
        public DateTime ExipiryDate;
        public string ProductSerail = "";
        public string SystemCode = "";
        public string RandomID = "";
        public string SystemName = "";
        public string ServerSysCode = "";
        public string SystemStatus = "";
        public string ProductCode = "";
        public string ProductName = "";
        public string IsDemo = "";
        public static bool SaveRegistration()
        {
            return true;
        }
        public string GetSystemCode()
        {
            // Fallback for when no processor yields an ID. It still passes through GetNumericVal,
            // giving 50776.
            string SerialNo = "50000";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_Processor");
            foreach (ManagementObject mo in searcher.Get())
            {
                // If reading or encrypting one processor's ID fails, the loop moves to the next
                // processor. The break keeps only the first success.
                try
                {
                    SerialNo = mo["ProcessorID"].ToString();
                    SerialNo = General.Encrypt(SerialNo);
                    break;
                }
                catch (Exception ex) { }
            }
            SerialNo = GetNumericVal(SerialNo).ToString();
            return SerialNo;
        }
        /// <summary>
        /// Weighted character sum: for each character, its code times its 1-based position plus 10
        /// is added to 50001. For "AB": 50001 + (1*65+10) + (2*66+10) = 50218. An empty string
        /// returns 50001.
        /// </summary>
        private  long GetNumericVal(string Code)
        {
            long total = 50001;
            char ch;
            int k;
            for (int i = 1; i <= Code.Length; i++)
            {
                ch = Convert.ToChar(Code.Substring(i - 1, 1));
                k = ch;
                total += (i * k) + 10;
            }
            return total;
        }

    }
}
