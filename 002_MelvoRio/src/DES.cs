using System;
using System.Security.Cryptography;
using System.Text;

namespace MelvoRio
{
    /// <summary>
    /// DES (CBC) with a key taken from the MD5 of the given key string: the first 8 hex digits
    /// of the MD5 serve as key and IV. The cipher text is written as upper-case hex, so it fits
    /// in a database column and in Config.ini. The same text and key always give the same
    /// cipher text, which is what the password check in USERS relies on.
    /// </summary>
    public static class DES
    {
        public static string MD5Encrypt(string pToEncrypt, string sKey)
        {
            using (DESCryptoServiceProvider des = Create(sKey))
            using (ICryptoTransform t = des.CreateEncryptor())
            {
                byte[] input = Encoding.UTF8.GetBytes(pToEncrypt ?? "");
                byte[] output = t.TransformFinalBlock(input, 0, input.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in output) sb.AppendFormat("{0:X2}", b);
                return sb.ToString();
            }
        }

        public static string MD5Decrypt(string pToDecrypt, string sKey)
        {
            if (string.IsNullOrEmpty(pToDecrypt)) return "";
            byte[] input = new byte[pToDecrypt.Length / 2];
            for (int i = 0; i < input.Length; i++)
                input[i] = Convert.ToByte(pToDecrypt.Substring(i * 2, 2), 16);
            using (DESCryptoServiceProvider des = Create(sKey))
            using (ICryptoTransform t = des.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(t.TransformFinalBlock(input, 0, input.Length));
            }
        }

        private static DESCryptoServiceProvider Create(string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(sKey ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.AppendFormat("{0:X2}", b);
                des.Key = des.IV = Encoding.ASCII.GetBytes(sb.ToString(0, 8));
            }
            return des;
        }
    }
}
