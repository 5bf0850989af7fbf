// Stands in for NetCore.JalleNex_Forms.Criptografia (the maker's helper library): the decryption of a QR label's
// parameters. A label carries Base64 of IV (16 bytes) + AES-256-CBC cipher text; the key is SHA-256 of the library's
// password. The server stand-in encrypts its labels the same way.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NetCore.JalleNex_Forms
{
    public static class Criptografia
    {
        private const string Senha = "CRYPTO_PASSWORD_PLACEHOLDER";

        public static string DecryptString(string texto)
        {
            var dados = Convert.FromBase64String(texto.Trim().Replace('-', '+').Replace('_', '/').Replace(' ', '+'));
            using (var sha = SHA256.Create())
            using (var aes = Aes.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(Senha));
                aes.IV = dados.Take(16);
                using (var decifra = aes.CreateDecryptor())
                {
                    var claro = decifra.TransformFinalBlock(dados, 16, dados.Length - 16);
                    return Encoding.UTF8.GetString(claro);
                }
            }
        }

        private static byte[] Take(this byte[] dados, int n)
        {
            var r = new byte[n];
            Array.Copy(dados, r, n);
            return r;
        }
    }
}
