using System;
using System.Collections.Generic;

namespace ZenbeVia
{
    /// <summary>
    /// Translates item and group names for their second-language fields through an online
    /// translation service. No such service is reachable from here: Translate gives an empty
    /// text (which the callers treat as "no translation") and Error says why.
    /// _languageModeMap lists the languages the settings screen offers (name, code).
    /// </summary>
    public class OnlineTranslator
    {
        public static Dictionary<string, string> _languageModeMap;

        public Exception Error;

        public static void EnsureInitialized()
        {
            if (_languageModeMap != null) return;
            _languageModeMap = new Dictionary<string, string>
            {
                { "English", "en" },
                { "Arabic", "ar" },
                { "Hindi", "hi" },
                { "Tamil", "ta" },
            };
        }

        public string Translate(string Text, string FromLanguage, string ToLanguage)
        {
            Error = new InvalidOperationException("No online translation service is available.");
            return "";
        }
    }
}
