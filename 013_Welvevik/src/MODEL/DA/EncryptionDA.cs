using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Encrypts the secrets the database keeps (user passwords, remote order passwords) under a key
    /// the caller gives: AES-256-CBC, key and IV derived from the key with PBKDF2 (SHA-1, 1000 rounds,
    /// salt "Welvevik"), the text as UTF-16LE, the result as Base64. The same text and key always give
    /// the same result.
    /// </summary>
    public static class EncryptionDA
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("Welvevik");

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, Salt, 1000))
            {
                aes.Key = pdb.GetBytes(32);
                aes.IV = pdb.GetBytes(16);
            }
            return aes;
        }

        public static string Encrypt(string clearText, string key)
        {
            if (clearText == null)
                clearText = "";
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (Aes aes = CreateAes(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(clearBytes, 0, clearBytes.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string cipherText, string key)
        {
            if (string.IsNullOrEmpty(cipherText))
                return "";
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Aes aes = CreateAes(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(cipherBytes, 0, cipherBytes.Length);
                }
                return Encoding.Unicode.GetString(ms.ToArray());
            }
        }
    }
}
