// SQL Server stand-in: Windows logins (Integrated Security=SSPI). The program's backup, restore and database jobs
// connect to master with the Windows account that runs them. On Linux, Mono's SqlClient asks GSSAPI for the token;
// with gss-ntlmssp installed and NTLM_USER_FILE naming the account (DOMAIN:user:password), GSSAPI speaks NTLM inside
// SPNEGO. This side answers the NTLM negotiate with a challenge and checks the NTLMv2 response against the server's
// --password (any Windows account is taken when the server runs without one, as any SQL login is then).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SqlServerStandIn
{
    sealed class WindowsLogin
    {
        static readonly byte[] NtlmOid = { 0x06, 0x0A, 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };
        static readonly byte[] Signature = Encoding.ASCII.GetBytes("NTLMSSP\0");
        readonly byte[] challenge = RandomNumberGenerator.GetBytes(8);
        bool spnego;

        /// <summary>The token that answers the client's first one (an NTLM negotiate, bare or in SPNEGO); null if it is none.</summary>
        public byte[] Challenge(byte[] token)
        {
            int at = Find(token);
            if (at < 0 || BitConverter.ToInt32(token, at + 8) != 1) return null;
            spnego = at > 0;
            // The client's flags are granted (it asks for what its GSSAPI mechanism requires), with Unicode and the target info.
            uint flags = (BitConverter.ToUInt32(token, at + 12) & ~0x2u) | 0x00000001 | 0x00010000 | 0x00800000;
            byte[] target = Encoding.Unicode.GetBytes("WORKGROUP");
            byte[] host = Encoding.Unicode.GetBytes(Environment.MachineName.ToUpperInvariant());
            byte[] info = Pair(2, target).Concat(Pair(1, host)).Concat(Pair(0, new byte[0])).ToArray();
            var m = new byte[56 + target.Length + info.Length];
            Signature.CopyTo(m, 0);
            BitConverter.GetBytes(2).CopyTo(m, 8);
            Buffer(m, 12, target.Length, 56);
            BitConverter.GetBytes(flags).CopyTo(m, 20);
            challenge.CopyTo(m, 24);
            Buffer(m, 40, info.Length, 56 + target.Length);
            new byte[] { 10, 0, 0x63, 0x45, 0, 0, 0, 15 }.CopyTo(m, 48);
            target.CopyTo(m, 56);
            info.CopyTo(m, 56 + target.Length);
            if (!spnego) return m;
            // NegTokenResp: negState accept-incomplete, supportedMech NTLMSSP, responseToken.
            byte[] body = Der(0xA0, new byte[] { 0x0A, 1, 1 }).Concat(Der(0xA1, NtlmOid)).Concat(Der(0xA2, Der(0x04, m))).ToArray();
            return Der(0xA1, Der(0x30, body));
        }

        /// <summary>The account (DOMAIN\user) that the client's NTLM authenticate proves; null if it proves none.</summary>
        public string Authenticate(byte[] token, string password)
        {
            int at = Find(token);
            if (at < 0 || BitConverter.ToInt32(token, at + 8) != 3) return null;
            byte[] Field(int p) => token.Skip(at + BitConverter.ToInt32(token, at + p + 4)).Take(BitConverter.ToUInt16(token, at + p)).ToArray();
            byte[] nt = Field(20);
            string domain = Encoding.Unicode.GetString(Field(28)), user = Encoding.Unicode.GetString(Field(36));
            if (user == "") return null;
            if (password != null)
            {
                if (nt.Length <= 24) return null;   // NTLMv1 is not taken
                byte[] key = new HMACMD5(Md4(Encoding.Unicode.GetBytes(password))).ComputeHash(Encoding.Unicode.GetBytes(user.ToUpperInvariant() + domain));
                byte[] proof = new HMACMD5(key).ComputeHash(challenge.Concat(nt.Skip(16)).ToArray());
                if (!proof.SequenceEqual(nt.Take(16))) return null;
            }
            return domain == "" ? user : domain + "\\" + user;
        }

        static int Find(byte[] t)
        {
            for (int i = 0; i + 12 <= t.Length; i++)
                if (t.AsSpan(i, 8).SequenceEqual(Signature)) return i;
            return -1;
        }

        static byte[] Pair(int id, byte[] value) =>
            BitConverter.GetBytes((ushort)id).Concat(BitConverter.GetBytes((ushort)value.Length)).Concat(value).ToArray();

        static void Buffer(byte[] m, int at, int length, int offset)
        {
            BitConverter.GetBytes((ushort)length).CopyTo(m, at);
            BitConverter.GetBytes((ushort)length).CopyTo(m, at + 2);
            BitConverter.GetBytes(offset).CopyTo(m, at + 4);
        }

        static byte[] Der(byte tag, byte[] content)
        {
            int n = content.Length;
            byte[] len = n < 0x80 ? new[] { (byte)n } : n < 0x100 ? new byte[] { 0x81, (byte)n } : new byte[] { 0x82, (byte)(n >> 8), (byte)n };
            return new[] { tag }.Concat(len).Concat(content).ToArray();
        }

        /// <summary>MD4 (RFC 1320), which the NT password hash uses and .NET does not offer.</summary>
        static byte[] Md4(byte[] input)
        {
            int blocks = (input.Length + 8) / 64 + 1;
            byte[] msg = new byte[blocks * 64];
            input.CopyTo(msg, 0);
            msg[input.Length] = 0x80;
            BitConverter.GetBytes((long)input.Length * 8).CopyTo(msg, msg.Length - 8);
            uint a = 0x67452301, b = 0xefcdab89, c = 0x98badcfe, d = 0x10325476;
            uint[] x = new uint[16];
            static uint Rot(uint v, int s) => (v << s) | (v >> (32 - s));
            for (int blk = 0; blk < blocks; blk++)
            {
                for (int i = 0; i < 16; i++) x[i] = BitConverter.ToUInt32(msg, blk * 64 + i * 4);
                uint aa = a, bb = b, cc = c, dd = d;
                int[] s1 = { 3, 7, 11, 19 }, s2 = { 3, 5, 9, 13 }, s3 = { 3, 9, 11, 15 };
                int[] o3 = { 0, 8, 4, 12, 2, 10, 6, 14, 1, 9, 5, 13, 3, 11, 7, 15 };
                for (int i = 0; i < 16; i++)
                {
                    uint f = (b & c) | (~b & d);
                    uint t = Rot(a + f + x[i], s1[i % 4]);
                    a = d; d = c; c = b; b = t;
                }
                for (int i = 0; i < 16; i++)
                {
                    uint g = (b & c) | (b & d) | (c & d);
                    uint t = Rot(a + g + x[(i % 4) * 4 + i / 4] + 0x5a827999, s2[i % 4]);
                    a = d; d = c; c = b; b = t;
                }
                for (int i = 0; i < 16; i++)
                {
                    uint h = b ^ c ^ d;
                    uint t = Rot(a + h + x[o3[i]] + 0x6ed9eba1, s3[i % 4]);
                    a = d; d = c; c = b; b = t;
                }
                a += aa; b += bb; c += cc; d += dd;
            }
            return new[] { a, b, c, d }.SelectMany(BitConverter.GetBytes).ToArray();
        }
    }
}
