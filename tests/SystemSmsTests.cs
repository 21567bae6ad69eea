using System;
using System.Net;
using Xunit;

namespace JalroNia.Tests
{
    // The SMS sender (ZenbeVia.BriterelSMS): a branch's template filled with the bill's values and sent to the gateway
    // address of the setting INVENTORY_SMSURL (here a listener on this machine); a template the branch lacks sends nothing.
    public class SystemSmsTests
    {
        [Fact]
        public void AnSmsIsSentFromTheBranchTemplateWithTheBillFilledIn()
        {
            lock (DatabaseTests.Gate)
            {
                SystemUserTests.SignIn();
                ZenbeVia.General.BRANCHID = 2801;   // a branch of its own: the SMS template screen's test lists branch 28's
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SMSTemplates (BranchID, TemplateName, TemplateMessage) VALUES (2801, 'Bill sms 28', 'Dear [@CUST_NAME], bill [@BILL_NO] of [@BILL_AMT]')");
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                using (var gateway = new HttpListener())
                {
                    gateway.Prefixes.Add("http://127.0.0.1:" + port + "/");
                    gateway.Start();
                    // The SMS gateway a user enters in the settings window: the test's own.
                    ZenbeVia.Settings.MainSettings.SMSURL = "http://127.0.0.1:" + port + "/send?to=[@MOBILENUMBER]&text=[@MESSAGE]";
                    new ZenbeVia.BriterelSMS { CustomerName = "Asha" }.SendSMS("No such sms 28", "9876500028");
                    new ZenbeVia.BriterelSMS { CustomerName = "Asha", BillNumber = "2801", Bill_Amount = "120.50" }.SendSMS("Bill sms 28", "9876500028");
                    var call = gateway.GetContextAsync();
                    Assert.True(call.Wait(10000));
                    Assert.Equal("9876500028", call.Result.Request.QueryString["to"]);
                    Assert.Equal("Dear Asha, bill 2801 of 120.50", call.Result.Request.QueryString["text"]);
                    call.Result.Response.Close();
                    Assert.False(gateway.GetContextAsync().Wait(300));
                }
                SystemUserTests.SignIn();
            }
        }

        // A text with a space, an ampersand, a plus and a hash reaches the gateway whole.
        [Fact]
        public void AnSmsTextWithAnAmpersandReachesTheGatewayWhole()
        {
            lock (DatabaseTests.Gate)
            {
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                using (var gateway = new HttpListener())
                {
                    gateway.Prefixes.Add("http://127.0.0.1:" + port + "/");
                    gateway.Start();
                    ZenbeVia.Settings.MainSettings.SMSURL = "http://127.0.0.1:" + port + "/send?to=[@MOBILENUMBER]&text=[@MESSAGE]";
                    new ZenbeVia.BriterelSMS().SendTextSMS("9876500029", "Tea & cake 2+1 at #29");
                    var call = gateway.GetContextAsync();
                    Assert.True(call.Wait(10000));
                    Assert.Equal("Tea & cake 2+1 at #29", call.Result.Request.QueryString["text"]);
                    call.Result.Response.Close();
                }
            }
        }
    }
}
