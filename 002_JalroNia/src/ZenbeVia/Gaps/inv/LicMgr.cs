// The licence gate two inventory reports run before they build (JalroNia.General.LicMgr, not in the first commit).
// It reads what the login's registration check (JalroNia.General.Classes.Registration.CheckRegistration) left.
namespace JalroNia.General
{
    public static partial class LicMgr
    {
        /// <summary>
        /// Goes on only for a registered system whose licence server is active, or a demo with days
        /// left; anything else (no login check run, expired or blocked) stops the caller with an exception.
        /// </summary>
        public static void LicenseValidate()
        {
            bool registered = ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.IsServerIsActive;
            bool demo = ZenbeVia.General.IsDemoVersion && ZenbeVia.General.DemoReminingDays > 0;
            if (!registered && !demo)
                throw new System.UnauthorizedAccessException("The licence of this system is not valid.");
        }
    }
}
