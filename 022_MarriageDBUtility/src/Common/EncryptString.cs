using System;
using System.Security.Cryptography;
using System.Text;

namespace Marriage_Common
{
    /// <summary>
    /// DES encryption of strings to upper-case hex and back. The key is the first eight characters
    /// of the key string.
    /// </summary>
    public static class EncryptString
    {
        /// <summary>The key of stored passwords.</summary>
        public static readonly string passKey = "MaRrIaGe";
        /// <summary>The key of cookies and file ids.</summary>
        private static readonly string defaultKey = "SoLlAzO8";

        public static string Encrypt(string text)
        {
            return Encrypt(text, defaultKey);
        }

        public static string Decrypt(string text)
        {
            return Decrypt(text, defaultKey);
        }

        public static string Encrypt(string text, string key)
        {
            using (DES des = Create(key))
            using (ICryptoTransform transform = des.CreateEncryptor())
            {
                byte[] input = Encoding.UTF8.GetBytes(text);
                byte[] output = transform.TransformFinalBlock(input, 0, input.Length);
                StringBuilder hex = new StringBuilder();
                foreach (byte b in output) hex.AppendFormat("{0:X2}", b);
                return hex.ToString();
            }
        }

        /// <summary>Throws FormatException or CryptographicException on text that Encrypt did not make.</summary>
        public static string Decrypt(string text, string key)
        {
            if (text.Length % 2 != 0) throw new FormatException("Not an encrypted string");
            byte[] input = new byte[text.Length / 2];
            for (int i = 0; i < input.Length; i++) input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            using (DES des = Create(key))
            using (ICryptoTransform transform = des.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(input, 0, input.Length));
            }
        }

        private static DES Create(string key)
        {
            DES des = DES.Create();
            byte[] bytes = Encoding.ASCII.GetBytes(key.PadRight(8).Substring(0, 8));
            des.Key = bytes;
            des.IV = bytes;
            return des;
        }
    }
}
