// Stand-in for the tax portals that the program's e-invoice jobs call (the Indian IRN portal and e-way bill portal
// behind the TaxPro clients in stubs/TaxProEInvoice.API and stubs/TaxProEWB.API, and the Saudi e-invoice API that
// JalroNia.EInvoice.KSA.EInvoiceApi calls); it does not rebuild them. It answers only the calls those clients make, on
// 127.0.0.1: a submitted document gets numbers computed from it (IRN, acknowledgement, e-way bill number, clearance),
// one that lacks what the portal requires is refused in the error shape the caller reads, a sign-in gets a token,
// and the subscription calls are refused. What it is sent is kept in memory while it runs.
//
//   dotnet EInvoicePortal.dll [--ksa PORT] [--irn PORT] [--ewb PORT]     (defaults 8705, 8706, 8707)
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Logging;

namespace EInvoicePortal
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var ports = new Dictionary<string, int> { ["--ksa"] = 8705, ["--irn"] = 8706, ["--ewb"] = 8707 };
            for (int i = 0; i + 1 < args.Length; i += 2)
                if (ports.ContainsKey(args[i])) ports[args[i]] = int.Parse(args[i + 1]);

            var builder = WebApplication.CreateBuilder();
            builder.Logging.ClearProviders();
            var app = builder.Build();
            foreach (int port in ports.Values.Distinct()) app.Urls.Add("http://127.0.0.1:" + port);

            var gst = new GstPortal();
            gst.Map(app);
            new KsaApi().Map(app);
            app.Run();
        }
    }
}
