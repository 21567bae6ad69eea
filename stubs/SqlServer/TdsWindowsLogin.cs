// SQL Server stand-in: the TDS side of a Windows login (Integrated Security=SSPI). The login's SSPI data is answered
// with an SSPI token (the NTLM challenge, WindowsLogin.cs); the client's SSPI message then completes the login.
using System;

namespace SqlServerStandIn
{
    sealed partial class TdsConnection
    {
        WindowsLogin windows;
        string windowsDatabase;
        int windowsPacket;

        void StartWindowsLogin(byte[] msg, string database, int requestedPacket, TokenWriter w)
        {
            int off = BitConverter.ToUInt16(msg, 78), len = BitConverter.ToUInt16(msg, 80);
            if (len == 0xFFFF) len = BitConverter.ToInt32(msg, 90);
            windows = new WindowsLogin();
            byte[] reply = windows.Challenge(msg.AsSpan(off, len).ToArray());
            if (reply == null) { RefuseWindowsLogin("", w); return; }
            windowsDatabase = database;
            windowsPacket = requestedPacket;
            w.Sspi(reply);
        }

        void ContinueWindowsLogin(byte[] msg, TokenWriter w)
        {
            string account = windows?.Authenticate(msg, server.Password);
            windows = null;
            if (account == null) { RefuseWindowsLogin("", w); return; }
            if (Server.Trace) Server.Log("spid " + spid + " Windows login " + account);
            FinishLogin(account, windowsDatabase, windowsPacket, w);
        }

        static void RefuseWindowsLogin(string account, TokenWriter w)
        {
            w.Error(18456, 1, 14, "Login failed for user '" + account + "'.", "", 1);
            w.Done(0x0002, 0, 0, 0xFD);
        }
    }

    sealed partial class TokenWriter
    {
        /// <summary>SSPI token: the server's part of an integrated login's handshake.</summary>
        public void Sspi(byte[] data)
        {
            Raw(new byte[] { 0xED });
            Raw(BitConverter.GetBytes((ushort)data.Length));
            Raw(data);
        }
    }
}
