using System;
using System.Text;

namespace Conversion
{
    /// <summary>
    /// The reversible form that settings such as "multidatabase" are stored in.
    /// </summary>
    public static class StringCipher
    {
        public static string Encrypt(this string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        public static string Decrypt(this string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? ""));
        }
    }
}
