/*
 * Extension methods that turn strings or any object into numbers with TryParse, giving 0 or false
 * instead of throwing for null or unparsable input. Parsing uses the current culture. A string
 * receiver binds to the string overload, so "12.7".ToInt() returns 0, while the object overload
 * falls back to decimal and returns 12.
 */
using System;

namespace ZenbeVia.Extensions
{
   public static class StringExtensions
    {
        /// <summary>
        /// TryParse leaves 0 in tryVal on failure, so "abc" and null both give 0.
        /// </summary>
        public static double ToDouble(this string val)
        {
            double tryVal = 0;
            double.TryParse(val, out tryVal);
            return tryVal;
        }



        /// <summary>
        /// True for null, empty or whitespace-only text such as "  ".
        /// </summary>
        public static bool IsEmpty(this string val)
        {
            if (string.IsNullOrEmpty(val) || string.IsNullOrWhiteSpace(val))
                return true;
            else
                return false;
        }

        public static int ToInt(this string val)
        {
            if (val == null)
                return 0;
            int tryVal = 0;
            int.TryParse(val.ToString(), out tryVal);
            return tryVal;
        }

        public static bool IsDecimal(this string val)
        {
            decimal tryVal = 0;


            return decimal.TryParse(val, out tryVal);
        }


        public static decimal ToDecimal(this string val)
        {
            decimal tryVal = 0;
            decimal.TryParse(val, out tryVal);
            return tryVal;
        }

        public static int ToInt(this object val)
        {
            if (val == null)
                return 0;
            int tryVal = 0;
            if (int.TryParse(val.ToString(), out tryVal))
                return tryVal;
            else
            {
                // The cast cuts the fraction toward zero, so "-3.9" gives -3. A decimal beyond int
                // range, such as "99999999999", throws OverflowException here.
                if (IsDecimal(val)) return (int)Convert.ToDecimal(val.ToString());
                else return tryVal;
            }
        }


        public static decimal ToDecimal(this object val)
        {
            if (val == null) return 0;
            decimal tryVal = 0;
            decimal.TryParse(val.ToString(), out tryVal);
            return tryVal;
        }

        public static bool IsDecimal(this object val)
        {
            if (val == null)
                return false;
            decimal tryVal = 0;


            return decimal.TryParse(val.ToString(), out tryVal);
        }

        public static bool IsInt(this object val)
        {
            if (val == null)
                return false;
            int tryVal = 0;


            return int.TryParse(val.ToString(), out tryVal);
        }

        public static long ToLong(this object val)
        {
            if (val == null)
                return 0;
            long tryVal = 0;
            if (long.TryParse(val.ToString(), out tryVal))
                return tryVal;
            else
            {
                // Goes through double, so "5.9" gives 5 once the cast drops the fraction.
                if (IsDecimal(val)) return (long)Convert.ToDouble(val.ToString());
                else return tryVal;
            }
        }
    }
}
