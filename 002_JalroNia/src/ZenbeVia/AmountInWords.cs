/*
 * Turns an amount, given as text or a double, into English words with any cents added as a
 * fraction over 100. Text is first parsed by ParseAmount, then ToWords rounds the value, splits it
 * into whole and cents, and picks international grouping (thousand, million) or Indian grouping
 * (lakh, crore). Both groupings spell each chunk of up to three digits with BelowThousand, using
 * the read-only Units and Tens tables, which are the only shared state.
 */
using System;
using System.Data;
using System.Globalization;

namespace ZenbeVia
{
    /// <summary>
    /// Writes an amount in English words for vouchers and cheques, for example 1250.5 gives
    /// "One Thousand Two Hundred Fifty and 50/100". GetAmountInWords counts in millions;
    /// GetAmountInWords_Million with IndianFormat counts in lakhs and crores.
    /// </summary>
    public class AmountInWords
    {
        private static readonly string[] Units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public string GetAmountInWords(string Amount)
        {
            return ToWords(ParseAmount(Amount), false);
        }

        public string GetAmountInWords(double Amount)
        {
            return ToWords(Amount, false);
        }

        public string GetAmountInWords_Million(string Amount, bool IndianFormat)
        {
            return ToWords(ParseAmount(Amount), IndianFormat);
        }

        /// <summary>
        /// The currency row (RatesShortName and the rest) of the given currency ID.
        /// </summary>
        public DataSet GetCurrenciesByID(long CurrencyID)
        {
            return new CydaVo.Masters.Currencies().LoadCurrenciesByID(CurrencyID);
        }

        private static double ParseAmount(string Amount)
        {
            double value;
            // Commas are stripped so "1,250.50" parses, with the dot as the decimal point. Null or
            // unparsable text gives 0, which is written as "Zero".
            if (Amount == null || !double.TryParse(Amount.Replace(",", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                return 0;
            return value;
        }

        private static string ToWords(double Amount, bool IndianFormat)
        {
            // The amount is rounded to cents before splitting and the sign is dropped, so -3.5 is
            // written like 3.5.
            Amount = Math.Abs(Math.Round(Amount, 2));
            long whole = (long)Math.Floor(Amount);
            // For 1250.5, whole is 1250 and fraction is Math.Round(0.5 * 100) = 50.
            int fraction = (int)Math.Round((Amount - whole) * 100);
            // If rounding ever gives 100 cents, that is carried into the whole part so the output
            // never reads 100/100.
            if (fraction == 100)
            {
                whole++;
                fraction = 0;
            }
            string words = IndianFormat ? IndianWords(whole) : InternationalWords(whole);
            if (fraction > 0)
                words += " and " + fraction.ToString("00") + "/100";
            return words;
        }

        private static string InternationalWords(long number)
        {
            if (number == 0)
                return Units[0];
            string[] scales = { "", " Thousand", " Million", " Billion", " Trillion", " Quadrillion", " Quintillion" };
            string words = "";
            int scale = 0;
            while (number > 0)
            {
                // For 1250, the first pass spells 250 as "Two Hundred Fifty", and the next pass
                // puts "One Thousand" in front. Zero groups are skipped, so 1000000 gives just
                // "One Million".
                int group = (int)(number % 1000);
                if (group > 0)
                    words = BelowThousand(group) + scales[scale] + (words == "" ? "" : " " + words);
                number /= 1000;
                scale++;
            }
            return words;
        }

        private static string IndianWords(long number)
        {
            if (number == 0)
                return Units[0];
            string words = "";
            // Crores above 99 are written as a number of crores.
            long crores = number / 10000000;
            number %= 10000000;
            if (crores > 0)
                words = IndianWords(crores) + " Crore";
            // The crores have already been removed, so number is below 10,000,000 and lakhs stays
            // under 100. For 12345678 the parts are 1 crore, 23 lakh, 45 thousand and 678.
            int lakhs = (int)(number / 100000);
            number %= 100000;
            if (lakhs > 0)
                words += (words == "" ? "" : " ") + BelowThousand(lakhs) + " Lakh";
            int thousands = (int)(number / 1000);
            number %= 1000;
            if (thousands > 0)
                words += (words == "" ? "" : " ") + BelowThousand(thousands) + " Thousand";
            if (number > 0)
                words += (words == "" ? "" : " ") + BelowThousand((int)number);
            return words;
        }

        /// <summary>
        /// Expects 1 to 999. Zero returns an empty string, which is why callers test each part for
        /// zero first.
        /// </summary>
        private static string BelowThousand(int number)
        {
            string words = "";
            if (number >= 100)
            {
                words = Units[number / 100] + " Hundred";
                number %= 100;
            }
            // Values 1 to 19 fall through to Units directly, so 115 gives "One Hundred Fifteen".
            if (number >= 20)
            {
                words += (words == "" ? "" : " ") + Tens[number / 10];
                number %= 10;
            }
            if (number > 0)
                words += (words == "" ? "" : " ") + Units[number];
            return words;
        }
    }
}
