/*
 * Data carriers for e-way bill work: a bulk export wrapper with a fixed version and an open list
 * of bills, request and response shapes holding credentials, actions, session values and data
 * strings, and a display/value pair for picker lists. Every member is a plain property over a
 * private field with no validation, and nothing here links the classes to each other.
 */
using System.Collections.Generic;

namespace JalroNia.Accounts.Transactions
{
    public class BulkEWayBillModel
    {
        /// <summary>
        /// Getter only, so every instance reports the same fixed string and nothing can assign a
        /// different one.
        /// </summary>
        public string version { get => "1.0.0621.2020"; }
        public List<object> billLists { get => _billLists; set => _billLists = value; }
        /// <summary>
        /// Starts as an empty list rather than null, so bills can be added at once; the setter can
        /// still replace it, null included.
        /// </summary>
        List<object> _billLists = new List<object>();
    }
    internal class AuthResponse
    {
        public string sek { get => _sek; set => _sek = value; }
        string _sek;
    }

    internal class RequestPayload
    {
        public string action { get => _action; set => _action = value; }
        string _action;
        public string username { get => _username; set => _username = value; }
        string _username;
        public string password { get => _password; set => _password = value; }
        string _password;
        public string app_key { get => _appKey; set => _appKey = value; }
        string _appKey;
    }  
    internal class EwayBillApiResponse
    {     
        public string sek { get => _sek; set => _sek = value; }
        string _sek;
        public string data { get => _data; set => _data = value; }
        string _data;
    }     
    internal class EwayBillApiRequest
    {     
        public string action { get => _action; set => _action = value; }
        string _action;
        public string data { get => _data; set => _data = value; }
        string _data;
        public string password { get => _password; set => _password = value; }
        string _password;
        public string app_key { get => _appKey; set => _appKey = value; }
        string _appKey;
    }

    public class MasterListModel
    {

        public string Display { get => _display; set => _display = value; }
        string _display;
        public string Value { get => _value; set => _value = value; }
        string _value;
        // The e-way bill screen's combos bind these lists under the names of their designer (DESCRIPTION, SYS_CODE).
        public string DESCRIPTION { get => _display; }
        /// <summary>
        /// Both aliases are getter-only over the same fields as Display and Value, so setting
        /// Display or Value is the only way to change what the combos see.
        /// </summary>
        public string SYS_CODE { get => _value; }
    }

}
