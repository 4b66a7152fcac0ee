using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringExtensions
    {
        /// <summary>The text between the first left and the next right; "" when either is absent.</summary>
        public static string GetBetween(this string text, string left, string right)
        {
            var start = text.IndexOf(left, StringComparison.Ordinal);
            if (start < 0) return "";
            start += left.Length;
            var end = text.IndexOf(right, start, StringComparison.Ordinal);
            return end < 0 ? "" : text.Substring(start, end - start);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>RSA with the key held in the key container named by key; the cipher text is base64.</summary>
        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = KeyContainer(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = KeyContainer(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        static RSACryptoServiceProvider KeyContainer(string key)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }) { PersistKeyInCsp = true };
        }
    }
}
