// The licence gate the price list report and its dialog run before they open (obj_Beta.Validation, not in the first
// commit). It is the same check as JalroNia.General.LicMgr.LicenseValidate: it reads what the login's registration
// check left and stops the caller with an exception unless the system is registered or a demo has days left.
namespace ZenbeVia
{
    public static partial class obj_Beta
    {
        public static void Validation()
        {
            JalroNia.General.LicMgr.LicenseValidate();
        }
    }
}
