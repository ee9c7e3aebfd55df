/*
 * Turns a password into its SHA-256 digest over UTF-8 bytes, written as 64 lowercase hex
 * characters: BitConverter's hyphens are removed and the letters lowered.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SotColPress
{
    class SecretConversion
    {
        // パスワードのハッシュ値（SHA-256、小文字の16進数）を求める
        public string PassConvert(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                return BitConverter.ToString(hash).Replace("-", "").ToLower();
            }
        }
    }
}
