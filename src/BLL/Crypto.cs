using System;
using System.Security.Cryptography;
using System.Text;

namespace BLL
{
    public static class Crypto
    {
        // Text: Base64 AES-256-CBC of UTF-8; key SHA-256, IV MD5 of the salt's UTF-8.
        public static string Decrypt(string Text, string Salt)
        {
            byte[] salt = Encoding.UTF8.GetBytes(Salt), cipher = Convert.FromBase64String(Text);
            return Encoding.UTF8.GetString(Aes.Create().CreateDecryptor(SHA256.Create().ComputeHash(salt), MD5.Create().ComputeHash(salt)).TransformFinalBlock(cipher, 0, cipher.Length));
        }
    }
}
