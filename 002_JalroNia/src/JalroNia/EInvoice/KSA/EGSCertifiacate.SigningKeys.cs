// Members of EGSCertifiacate that the KSA e-invoice signing (EInvoice.cs) reads.
using System.Linq;

namespace JalroNia.EInvoice.KSA
{
    public static partial class EGSCertifiacate
    {
        /// <summary>
        /// The CSID token the invoices are signed with: the production token once the device has one,
        /// the compliance token while it is onboarding.
        /// </summary>
        public static string BinarySecurityToken
        {
            get { return string.IsNullOrEmpty(ProductionCSIDToken) ? ComplienceCSIDToken : ProductionCSIDToken; }
        }

        /// <summary>The device's private key (the one its CSR was made with) without the PEM header and footer lines.</summary>
        public static string CSR_PrivateKey_PlanText_Compliance
        {
            get { return PrivateKey == null ? null : string.Concat(PrivateKey.Split('\n').Select(l => l.Trim()).Where(l => !l.StartsWith("-----"))); }
        }
    }
}
