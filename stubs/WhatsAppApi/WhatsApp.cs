// Stands in for the WhatsApp client of the WhatsAppApi library, a messaging service that is not rebuilt here. The
// program's only caller attaches handlers and never connects, so the client holds its account and the handlers; a
// message sent without a connection is refused.
using System;

namespace WhatsAppApi
{
    public class WhatsApp
    {
        public delegate void LoginSuccessHandler(string phoneNumber, byte[] data);

        public event Action OnConnectSuccess;
        public event Action<Exception> OnConnectFailed;
        public event LoginSuccessHandler OnLoginSuccess;
        public event Action<string> OnLoginFailed;

        public string PhoneNumber { get; private set; }
        public string Nickname { get; private set; }
        private readonly string password;

        public WhatsApp(string phoneNumber, string password, string nickname, bool debug, bool hidden)
        {
            PhoneNumber = phoneNumber;
            this.password = password;
            Nickname = nickname;
        }

        public void SendMessage(string to, string text)
        {
            throw new InvalidOperationException("Not connected: the WhatsApp service is not available here.");
        }
    }
}
