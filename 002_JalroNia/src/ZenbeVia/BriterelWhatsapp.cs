/*
 * Sends a text message through the WhatsAppApi client by chaining event handlers: a successful
 * connection registers login handlers, and a successful login sends the given text to the given
 * number.
 */
using WhatsAppApi;

namespace ZenbeVia
{
    public static class BriterelWhatsapp
    {
        static string from="";
        static string Password="";

          public static void SendMessage(string MobileNumber, string Message)
        {
             
            WhatsApp wa = new WhatsApp(from, Password, "Nickname", false, false);
            wa.OnConnectSuccess += () =>
            {
                // These handlers are attached only once a connection has succeeded.
                wa.OnLoginSuccess +=  (phoneNumber, data) =>  {

                    wa.SendMessage(MobileNumber, Message);
                   
                };
                wa.OnLoginFailed += data =>
                {
                     
                };
            };
            wa.OnConnectFailed += ex =>
            {
             
            };
        }

    }
}
