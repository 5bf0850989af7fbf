/*
 * Encrypts and decrypts text with AES under a key derived from a password and a salt. Both
 * directions build the cipher in CriaAes, so decrypting needs exactly the same password and salt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JalleNex.Portable.Helpers
{
    /// <summary>
    /// AES encryption of a text with a password and a salt given by the caller. The key and the IV
    /// are derived from both (PBKDF2), and the cipher text travels as Base64.
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// Returns tamanho random bytes as Base64; for example, 16 bytes give a 24-character
        /// string. CriaAes takes the UTF-8 bytes of that string as the salt, not the decoded bytes.
        /// </summary>
        public static string CreateSalt(int tamanho)
        {
            var salt = new byte[tamanho];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return Convert.ToBase64String(salt);
        }

        public static string EncryptAes(string texto, string senha, string salt)
        {
            using (var aes = CriaAes(senha, salt))
            using (var ms = new MemoryStream())
            {
                // The CryptoStream is disposed before ms.ToArray so that its final padded block is
                // flushed into ms; reading the array inside this block would lose that block.
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(texto ?? "");
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptAes(string textoCifrado, string senha, string salt)
        {
            using (var aes = CriaAes(senha, salt))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    var bytes = Convert.FromBase64String(textoCifrado);
                    cs.Write(bytes, 0, bytes.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static Aes CriaAes(string senha, string salt)
        {
            var chave = new Rfc2898DeriveBytes(senha, Encoding.UTF8.GetBytes(salt), 1000);
            var aes = Aes.Create();
            // Key and IV are consecutive output of one derivation, 32 bytes (AES-256) and then 16
            // bytes, so the IV is fixed for a given password and salt.
            aes.Key = chave.GetBytes(32);
            aes.IV = chave.GetBytes(16);
            return aes;
        }
    }
}
