/*
 * Turns a decimal amount into a line of Arabic words for a chosen currency. The caller builds a
 * CurrencyInfo first, which fixes the currency name, the part name and whether the fraction has
 * two or three digits. AmountToArabicWord keeps the amount and that info. ConvertToArabic splits
 * the amount into a whole count and a part count and writes each one through NumberWords.
 * NumberWords cuts a number into three-digit groups, ScaleWords names each thousands, millions or
 * billions group, and BelowThousand writes any value under 1000 from the three word tables.
 */
using System;
using System.Collections.Generic;

namespace ZenbeVia
{
    /// <summary>
    /// The currency an amount is written in: its Arabic name, the name of its part (halala, fils,
    /// ...) and how many digits the part takes (2 or 3).
    /// </summary>
    public class CurrencyInfo
    {
        public enum Currencies { SaudiArabia, Qatar, UAE, Bahrain, Oman, Kuwait, Other }

        public Currencies Currency;
        public string ArabicName;
        public string ArabicPartName;
        public int PartPrecision;

        public CurrencyInfo(Currencies currency)
        {
            Currency = currency;
            // The part has two digits unless the switch below sets 3. ConvertToArabic rounds to
            // this many places and multiplies the fraction by 100 or 1000 to match.
            PartPrecision = 2;
            switch (currency)
            {
                case Currencies.SaudiArabia:
                    ArabicName = "ريال سعودي"; ArabicPartName = "هللة";
                    break;
                case Currencies.Qatar:
                    ArabicName = "ريال قطري"; ArabicPartName = "درهم";
                    break;
                case Currencies.UAE:
                    ArabicName = "درهم إماراتي"; ArabicPartName = "فلس";
                    break;
                case Currencies.Bahrain:
                    ArabicName = "دينار بحريني"; ArabicPartName = "فلس"; PartPrecision = 3;
                    break;
                case Currencies.Oman:
                    ArabicName = "ريال عماني"; ArabicPartName = "بيسة"; PartPrecision = 3;
                    break;
                case Currencies.Kuwait:
                    ArabicName = "دينار كويتي"; ArabicPartName = "فلس"; PartPrecision = 3;
                    break;
                default:
                    // Other, or any unlisted value, leaves both names empty. ConvertToArabic then
                    // writes the numbers with no currency words.
                    ArabicName = ""; ArabicPartName = "";
                    break;
            }
        }
    }

    /// <summary>
    /// Writes an amount in Arabic words for the printed invoice, for example 1250.50 riyal gives
    /// "فقط ألف ومائتان وخمسون ريال سعودي وخمسون هللة لا غير".
    /// </summary>
    public class AmountToArabicWord
    {
        /// <summary>
        /// The index is the value itself, from 0 to 19, so 11 to 19 come out as whole words. Index
        /// 0 is never picked, because BelowThousand only reads a non-zero remainder or a non-zero
        /// units digit.
        /// </summary>
        private static readonly string[] Ones = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
            "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        /// <summary>
        /// The index is the tens digit. Slots 0 and 1 stay empty because values below 20 are taken
        /// from Ones.
        /// </summary>
        private static readonly string[] Tens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        /// <summary>
        /// The index is the hundreds digit of a 0–999 group.
        /// </summary>
        private static readonly string[] Hundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // Scale names: one, two, three to ten (plural), eleven and more.
        private static readonly string[][] Scales =
        {
            new[] { "ألف", "ألفان", "آلاف", "ألف" },
            new[] { "مليون", "مليونان", "ملايين", "مليون" },
            new[] { "مليار", "ملياران", "مليارات", "مليار" },
        };

        private readonly decimal Number;
        private readonly CurrencyInfo Currency;

        public AmountToArabicWord(decimal number, CurrencyInfo currency)
        {
            Number = number;
            Currency = currency;
        }

        public string ConvertToArabic()
        {
            // Math.Round on a decimal rounds a midpoint to even, so 2.125 at two places gives
            // 2.12. Math.Abs then drops the sign, so a negative amount is written like its
            // positive.
            decimal amount = Math.Abs(Math.Round(Number, Currency.PartPrecision));
            // The amount is never negative here, so Floor only drops the fraction. The explicit
            // cast throws OverflowException for a value beyond the range of long.
            long whole = (long)Math.Floor(amount);
            // The fraction is already exact at the part precision, so this gives a whole count.
            // For example, 1250.50 gives 50, and 12.345 with three digits gives 345.
            long part = (long)Math.Round((amount - whole) * (Currency.PartPrecision == 3 ? 1000 : 100));

            // NumberWords returns an empty string for 0, because its loop never runs, so the zero
            // word is supplied here.
            string words = "فقط " + (whole == 0 ? "صفر" : NumberWords(whole));
            if (Currency.ArabicName != "") words += " " + Currency.ArabicName;
            // A zero part is left out entirely, so 1250.00 ends after the currency name.
            if (part > 0)
            {
                words += " و" + NumberWords(part);
                if (Currency.ArabicPartName != "") words += " " + Currency.ArabicPartName;
            }
            return words + " لا غير";
        }

        /// <summary>
        /// Takes three-digit groups from the low end and inserts each at the front, so the highest
        /// scale comes first. Zero groups are skipped and the rest are joined with " و". For 1250:
        /// group 250 at scale 0, then group 1 at scale 1 (the thousand singular), giving the
        /// thousand word followed by the words for 250.
        /// </summary>
        private static string NumberWords(long number)
        {
            List<string> groups = new List<string>();
            int scale = 0;
            while (number > 0)
            {
                int group = (int)(number % 1000);
                if (group > 0)
                    groups.Insert(0, scale == 0 ? BelowThousand(group) : ScaleWords(group, Scales[Math.Min(scale, Scales.Length) - 1]));
                number /= 1000;
                scale++;
            }
            return string.Join(" و", groups);
        }

        /// <summary>
        /// The group here is 1–999. A group of 1 or 2 returns the singular or dual name alone. A
        /// group of 3–10 puts the count before the plural, and 11 and up put the count before the
        /// fourth form. So 5000 reads as "five" followed by the thousands plural.
        /// </summary>
        private static string ScaleWords(int group, string[] names)
        {
            if (group == 1) return names[0];
            if (group == 2) return names[1];
            if (group <= 10) return BelowThousand(group) + " " + names[2];
            return BelowThousand(group) + " " + names[3];
        }

        /// <summary>
        /// Writes 0–999 with the hundreds word first. The remainder comes from Ones if below 20,
        /// from Tens if a multiple of ten, or else as units, " و", tens. So 250 gives the
        /// two-hundreds word and "fifty", 45 gives "five and forty", and 0 gives an empty string.
        /// </summary>
        private static string BelowThousand(int number)
        {
            List<string> parts = new List<string>();
            if (number >= 100) parts.Add(Hundreds[number / 100]);
            int rest = number % 100;
            if (rest > 0 && rest < 20) parts.Add(Ones[rest]);
            else if (rest >= 20)
                parts.Add(rest % 10 == 0 ? Tens[rest / 10] : Ones[rest % 10] + " و" + Tens[rest / 10]);
            return string.Join(" و", parts);
        }
    }
}
