using System;
using System.Text;
using Newtonsoft.Json.Linq;

namespace JalleNex.Portable.Helpers
{
    /// <summary>
    /// Reads the payload (the middle, Base64url part) of a JWT, to check its claims such as "exp".
    /// The signature is not checked: the server does that.
    /// </summary>
    public static class JwtHelper
    {
        public static JObject GetTokenPayload(string token)
        {
            var partes = token.Split('.');
            if (partes.Length < 2)
                throw new ArgumentException("Token inválido.");

            var payload = partes[1].Replace('-', '+').Replace('_', '/');
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            return JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
        }
    }
}
