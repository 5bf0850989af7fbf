/*
 * Keeps the logged-in user's LoginInfo both in App.Dadosusuario and as JSON in Xamarin.Essentials
 * SecureStorage under the key "AppJalleNex". Saving writes both, reading deserializes that key
 * back, and deleting clears the whole store. Every method catches its exceptions, so a storage
 * failure returns normally, or null when reading.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace JalleNex.Portable.Services
{
    public class CredentialsService: ICredentialsService
    {
        public async Task SaveCredentials(LoginInfo dados)
        {
            try
            {
                // Runs before serialisation, so the in-memory user is set even if writing to
                // secure storage then fails.
                SetaValoresApp(dados);
                var jsonString = JsonConvert.SerializeObject(dados);
                await SecureStorage.SetAsync("AppJalleNex", jsonString);
            }
            catch (Exception ex)
            {
            }
        }

        public void DeleteCredentials()
        {
            try
            {
                // Removes every SecureStorage entry, not only the "AppJalleNex" key.
                SecureStorage.RemoveAll();
            }
            catch (Exception ex)
            {
            }
        }

        public async Task<LoginInfo> DoCredentialsExist()
        {
            try
            {
                var jsonString = await SecureStorage.GetAsync("AppJalleNex");

                // A missing key gives null, which is returned as no saved credentials.
                if (jsonString != null)
                {
                    return JsonConvert.DeserializeObject<LoginInfo>(jsonString);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any read or deserialisation error clears all stored entries, so the next call
                // finds no key and returns null.
                SecureStorage.RemoveAll();
                return null;
            }
        }

        /// <summary>
        /// Assigns the shared App.Dadosusuario; any exception from that assignment is caught.
        /// </summary>
        private static void SetaValoresApp(LoginInfo dados)
        {
            try
            {
                App.Dadosusuario = dados;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
