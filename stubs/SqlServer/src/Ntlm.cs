// Stands in for SQL Server: the server side of Windows integrated login (SSPI). It answers the client's NTLM
// NEGOTIATE (plain or wrapped in SPNEGO) with a CHALLENGE; the client's AUTHENTICATE answer is then accepted.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServer
{
    static class Ntlm
    {
        static readonly byte[] NtlmOid = { 0x06, 0x0A, 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };

        public static byte[] Challenge(byte[] token)
        {
            int at = IndexOf(token, Encoding.ASCII.GetBytes("NTLMSSP\0"));
            if (at < 0) throw new InvalidDataException("no NTLM token in the SSPI login");
            // the client's UNICODE, REQUEST_TARGET, SIGN, SEAL, NTLM, ALWAYS_SIGN, EXTENDED_SESSIONSECURITY, VERSION, 128, KEY_EXCH, 56;
            // then UNICODE, TARGET_TYPE_DOMAIN and TARGET_INFO
            uint flags = BitConverter.ToUInt32(token, at + 12) & 0xE2088235 | 0x00810001;
            var name = Encoding.Unicode.GetBytes(Environment.MachineName.ToUpperInvariant());
            var info = new MemoryStream();
            var iw = new BinaryWriter(info);
            foreach (ushort id in new ushort[] { 2, 1, 4, 3 }) { iw.Write(id); iw.Write((ushort)name.Length); iw.Write(name); }
            iw.Write((ushort)7); iw.Write((ushort)8); iw.Write(DateTime.UtcNow.ToFileTimeUtc());
            iw.Write(0);
            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            w.Write(Encoding.ASCII.GetBytes("NTLMSSP\0")); w.Write(2);
            w.Write((ushort)name.Length); w.Write((ushort)name.Length); w.Write(56);
            w.Write(flags); w.Write(BitConverter.GetBytes(Random.Shared.NextInt64())); w.Write(0L);
            w.Write((ushort)info.Length); w.Write((ushort)info.Length); w.Write(56 + name.Length);
            w.Write(new byte[] { 10, 0, 0x61, 0x4A, 0, 0, 0, 15 });
            w.Write(name); w.Write(info.ToArray());
            var ntlm = m.ToArray();
            if (at == 0) return ntlm;
            // SPNEGO NegTokenResp { negState accept-incomplete, supportedMech NTLM, responseToken }
            var body = Der(0xA0, new byte[] { 0x0A, 1, 1 }).Concat(Der(0xA1, NtlmOid)).Concat(Der(0xA2, Der(0x04, ntlm))).ToArray();
            return Der(0xA1, Der(0x30, body));
        }

        static byte[] Der(byte tag, byte[] content)
        {
            int n = content.Length;
            byte[] len = n < 128 ? new[] { (byte)n } : n < 256 ? new byte[] { 0x81, (byte)n } : new byte[] { 0x82, (byte)(n >> 8), (byte)n };
            return new[] { tag }.Concat(len).Concat(content).ToArray();
        }

        static int IndexOf(byte[] a, byte[] b)
        {
            for (int i = 0; i + b.Length <= a.Length; i++)
                if (a.AsSpan(i, b.Length).SequenceEqual(b)) return i;
            return -1;
        }
    }
}
