// Stands in for the project's other hidden string tables, which are not in the project either: each call returns a
// placeholder made from the number (or, where the call passes text, from that text), never the original text;
// nothing decodes. The same argument always gives the same placeholder, so a name set with one and looked up with
// it again still matches.
using System.Globalization;

internal static class Placeholder
{
    public static string Of(long id)
    {
        return "<s" + id.ToString(CultureInfo.InvariantCulture) + ">";
    }

    public static string Of(string text)
    {
        // FNV-1a of the text, so that the placeholder stays short whatever the text is.
        uint hash = 2166136261;
        foreach (char c in text ?? "")
        {
            hash = (hash ^ c) * 16777619;
        }
        return "<s:" + hash.ToString("x8", CultureInfo.InvariantCulture) + ">";
    }
}

public static class StringTable
{
    public static string Get(int id) { return Placeholder.Of(id); }

    public static class Entries
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }

    public static class Strings
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }

    public static class Resolver
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class StringDecryptor
{
    public static string Decrypt(int id) { return Placeholder.Of(id); }

    public static string Get(int id) { return Placeholder.Of(id); }

    public static class Strings
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }

    public static class Decryptor
    {
        public static string Decrypt(int id) { return Placeholder.Of(id); }
    }
}

public static class ProtectedStrings
{
    public static string Get(int id) { return Placeholder.Of(id); }

    public static class StringTable
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class EncodedStrings
{
    public static string Decode(int id) { return Placeholder.Of(id); }

    public static string Get(int id) { return Placeholder.Of(id); }
}

public static class EncryptedStrings
{
    public static string Get(int id) { return Placeholder.Of(id); }

    public static class StringTable
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class StringStore
{
    public static class Reader
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }

    public static class Entries
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }

    public static class Strings
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class EncodedText
{
    public static class Table
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class StringResources
{
    public static class Decoder
    {
        public static string GetString(int id) { return Placeholder.Of(id); }
    }
}

public static class StringHelper
{
    public static string Decrypt(int id) { return Placeholder.Of(id); }
}

public static class PrjEncryptDecrypt
{
    public static class StringTable
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class ObfuscatedStrings
{
    public static class StringTable
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

public static class sVv5MZ
{
    public static string PesJ5C(int id) { return Placeholder.Of(id); }
}

public static class Encryption
{
    public static string Decrypt_String(string text) { return Placeholder.Of(text); }
}

public static class TPOSAPI
{
    public static string Sdecrypt(string text) { return Placeholder.Of(text); }
}

public static class ObfuscateX
{
    public static string NormalStringToBase64At0(int id) { return Placeholder.Of(id); }
}

public static class clsENG
{
    public static string Dec(string text) { return Placeholder.Of(text); }
}

namespace StringProtection
{
    public static class StringDecoder
    {
        public static string Decode(int id) { return Placeholder.Of(id); }
    }

    public static class Decoder
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }

    public static class StringTable
    {
        public static string Get(int id) { return Placeholder.Of(id); }
    }
}

namespace ZenbeVia
{
    public static class EncryptionProvider
    {
        public static string Decrypt(string text) { return Placeholder.Of(text); }
    }

    namespace SecurityProvider
    {
        public static class StringSecurity
        {
            public static string ResolveString(int id) { return Placeholder.Of(id); }
        }
    }
}

namespace Briterel.CMBLRQERAKDHAKDF
{
    public static class AQBYPELCMGNXZR
    {
        public static string OVACFUIYXUPNJCQY(string text, string key, byte[] data)
        {
            return Placeholder.Of(text + key + System.Convert.ToBase64String(data));
        }
    }
}

namespace GIfWNWctkwJAQAvqcV1
{
    public static class nQeACO6iSLNbXN9KDkh
    {
        public static string mdPhbVNNtB9(string text) { return Placeholder.Of(text); }
    }
}

namespace JOoSTcUQYrhd3hbI7F
{
    public static class iehh7boeaNq3xAaFC6
    {
        // The hidden-string runtime's start-up call: with no table to load, there is nothing to do.
        public static void OuLIvVy7c() { }
    }
}

public static class X
{
    public static string S(int id) { return Placeholder.Of(id); }
}

namespace ZenbeVia
{
    public static class LatinToHindi
    {
        public static string L2H(string text) { return Placeholder.Of(text); }
    }
}

public static class StringDecoder
{
    public static string Decode(int id) { return Placeholder.Of(id); }
}

public static class XtraMsgBox
{
    public static string ObfuscateString(string text) { return Placeholder.Of(text); }
}

public static class JMvVQg
{
    public static string giusmRWwAFN(int id) { return Placeholder.Of(id); }
}

public static class trwbGcdhW4WPnuWKJT
{
    // A hidden number, not a text: the callers feed it to the string table. The stand-in hands back the number it
    // is given.
    public static int pPjxpSQ8KUV(int id) { return id; }
}

namespace ZenbeVia
{
    public static class lc
    {
        public static string vmn(string text) { return Placeholder.Of(text); }
    }
}

namespace BriterelERPFrameWork.FormStyles
{
    public static class FormStyles
    {
        public static string tbCPxGYqgGx(int id) { return Placeholder.Of(id); }
    }
}

public static class BOs
{
    public static string KEY(string key) { return Placeholder.Of(key); }
}

public static class ContentDecrypter
{
    public static string DecryptMySQLString(string text) { return Placeholder.Of(text); }
}

public static class RuntimeGuard
{
    // The protection runtime's start-up call, like JOoSTcUQYrhd3hbI7F's: the callers read nothing back, and with no
    // hidden table to load there is nothing to do.
    public static void Initialize() { }
}

// Two more names of the protection runtime's start-up call (frmSecondDisplay, frmStopScanning): nothing to load.
public static class ModuleInitializer
{
    public static void Initialize() { }
}

namespace RuntimeInitializer
{
    public static class Initializer
    {
        public static void Initialize() { }
    }
}

// The hidden-string accessor of frmPurchaseOrderTransit's designer piece: the call passes a key, not the text.
public static class Initializer
{
    public static string GetString(string key) { return Placeholder.Of(key); }
}

public static class Common
{
    public static string T(int id) { return Placeholder.Of(id); }

    // Looks a hidden string up by a hash of it: the placeholder is made from the hash.
    public static string HM(string hash) { return Placeholder.Of(hash); }
}

// The hidden tables frmSalesinvoicesGlobal's GetSalesEdit (frmSalesinvoicesGlobal.SalesEditAndFormLoad.cs) reads its grid
// column names (text) and indexes (numbers) through: a text gives its placeholder, a hidden number is handed back
// as given, as trwbGcdhW4WPnuWKJT does.
namespace jfxCrAB9KGd67Fr1tWs
{
    public static class JHDojEFceoMKEwKmYn
    {
        public static string vqZOPr0gT2j6XLPZ7D(string text) { return Placeholder.Of(text); }
    }

    public static class JHDojEFceoPpw7yLBTt
    {
        public static int Uow7PR1L42(int id) { return id; }

        public static int yq2PNO43lh(long id) { return (int)id; }
    }
}
