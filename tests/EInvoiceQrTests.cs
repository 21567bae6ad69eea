using System;
using System.Collections.Generic;
using System.Text;
using Xunit;

namespace JalroNia.Tests
{
    // The Saudi e-invoice QR code the invoice prints carry (ZenbeVia.General.GetQRCode_KSA): base64 of tag-length-value
    // records, 1 seller, 2 VAT number, 3 time stamp, 4 total with VAT, 5 VAT, from the company profile and the bill.
    public class EInvoiceQrTests
    {
        [Fact]
        public void TheQrCodeCarriesTheSellerTheTimeAndTheTotalsAsTaggedRecords()
        {
            ZenbeVia.CompanyProfile.RegisteredName = "مطعم Shop";
            ZenbeVia.CompanyProfile.TaxRegNo = "300000000000003";
            byte[] qr = Convert.FromBase64String(ZenbeVia.General.GetQRCode_KSA(new DateTime(2026, 12, 14, 9, 5, 7), "115.00", "15.00"));

            var records = new List<string>();
            for (int i = 0; i < qr.Length; i += 2 + qr[i + 1])
            {
                Assert.Equal(records.Count + 1, qr[i]);
                records.Add(Encoding.UTF8.GetString(qr, i + 2, qr[i + 1]));
            }
            Assert.Equal(new[] { "مطعم Shop", "300000000000003", "2026-12-14T09:05:07Z", "115.00", "15.00" }, records);
        }
    }
}
