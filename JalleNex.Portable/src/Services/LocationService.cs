/*
 * Gets the device position through Xamarin.Essentials and sends travel, check-in and check-out
 * positions to the SignalR hub held by the app. The last position sent lives in App.Dadosusuario,
 * and SalvaDeslocamentoChekinChekout compares each travel ping against it. GetLocation and
 * IsLocationEnabled share the GetGeolocationRequest lookup and both overwrite lastKnownLocation.
 * CheckAndRequestLocationPermission first checks the permission state, then calls
 * IsLocationEnabled, so a true result means a position could be read at that moment.
 */
using JalleNex.Portable.Interfaces;
using System;

using System.Threading.Tasks;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Views.Home;
using Plugin.Connectivity;
using Microsoft.AspNet.SignalR.Client;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.Services
{
    public class LocationService : ILocationService
    {
        private readonly SignalHubService _signalHubService;
        private Location lastKnownLocation;
        public LocationService()
        {
            lastKnownLocation = null;
            // The cast throws InvalidCastException unless Application.Current is an App, and its
            // SignalHubService must already be set when this service is built.
            _signalHubService = ((App)Application.Current).SignalHubService;
        }

        public async Task<bool> SalvaDeslocamentoChekinChekout(int id_agendamento, string tipo, int id_agendamento_sicronizacao, double latitude,double longitude)
        {

            try
            {
                // Sends only when online. A travel ping ("D") is skipped when the position equals
                // the last one sent; check-in and check-out are always sent. Offline or skipped
                // sends still return true, so callers cannot tell a skipped send from a sent one.
                if (CrossConnectivity.Current.IsConnected == true && (tipo != "D" || latitude != App.Dadosusuario.latitude || longitude != App.Dadosusuario.longitude))
                {
                    // The hub method receives the company and user ids ahead of the caller's
                    // arguments, so this argument order must match the server-side signature.
                    await _signalHubService.InvokeHubMethod("SalvaDeslocamentoChekinChekout", App.Dadosusuario.id_empresa, App.Dadosusuario.id_usuario, id_agendamento, tipo, id_agendamento_sicronizacao, latitude, longitude);
                    // The stored position changes only after the invoke completes. A failed send
                    // keeps the old value, so the next identical ping is not skipped.
                    App.Dadosusuario.latitude = latitude;
                    App.Dadosusuario.longitude = longitude;
                    return true;
                }
                else
                    return true;

            }
            catch (Exception e)
            {
                // Any hub or connectivity exception ends here, and this is the only path that
                // returns false.
                Util.RetornaMsg("Atenção " + e.Message, 2, 3);
                return false;

            }
        }

        public async Task<Location> GetLocation()
        {

            try
            {
                // The result is cached even when null, so lastKnownLocation may end up cleared.
                lastKnownLocation = await GetGeolocationRequest();

                if (lastKnownLocation == null)
                    Util.RetornaMsg("Atenção... Não foi possível obter a geolocalização.", 2, 3);

                return lastKnownLocation;

            }
            catch (Exception ex)
            {
                // Only this exact English message is replaced with its local text. Every other
                // message is shown unchanged.
                Util.RetornaMsg("Atenção..."  + (ex.Message == "Location services are not enabled on device." ? "O serviço de geolocalização não estão ativados no dispositivo.": ex.Message),2,3);
                return null;
            }            
        }

        public async Task<bool> CheckAndRequestLocationPermission()
        {                                    
            try
            {             
                // A true result means the permission check failed. The permission form is then
                // shown and location is never attempted.
                var permned = await Util.VerificarPermissao("L");                

                if (permned)
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new FormPermissao("L"));
                    return false;
                }

                var isLocationEnabled = await IsLocationEnabled();

                if (!isLocationEnabled)
                    return false;                                
                else
                    return true;

            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
                // The exception is rethrown after the message, so callers must handle it as well.
                throw;
            }
        }

        private async Task<bool> IsLocationEnabled()
        {
            try
            {
                // A null position and each exception type get their own alert, and every case ends
                // in false.
                lastKnownLocation = await GetGeolocationRequest();

                if (lastKnownLocation == null)
                {
                    await Application.Current.MainPage.DisplayAlert("Atenção", "Ative a geolocalização para informar o deslocamento.", "OK");
                    return false;
                }                
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                await Application.Current.MainPage.DisplayAlert("Atenção", "Recurso não suportado no dispositivo.", "OK");
                return false;
            }
            catch (FeatureNotEnabledException fneEx)
            {
                await Application.Current.MainPage.DisplayAlert("Atenção", "Recurso de localização não habilitado no dispositivo.", "OK");
                return false;
            }
            catch (PermissionException pEx)
            {
                await Application.Current.MainPage.DisplayAlert("Atenção", "Permissão de localização negada.", "OK");
                return false;
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert("Atenção", "Não foi possível obter a localização.", "OK");
                return false;
            }

            return true;
        }

        private async Task<Location> GetGeolocationRequest()
        {
            // A cached last-known fix is returned with no check on its age. A new fix, at best
            // accuracy with a 10-second limit, is requested only when no cached fix exists.
            return await Geolocation.GetLastKnownLocationAsync() ?? await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Best, TimeSpan.FromSeconds(10)));            
        }
    }
}
