/*
 * Declares location access: reading the device Location, checking and requesting permission, and
 * saving a latitude and longitude for an id_agendamento with a tipo string, reporting success as
 * bool.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace JalleNex.Portable.Interfaces
{
    public interface ILocationService
    {
        Task<bool> SalvaDeslocamentoChekinChekout(int id_agendamento, string tipo, int id_agendamento_sicronizacao, double latitude, double longitude);
        Task<Location> GetLocation();
        Task<bool> CheckAndRequestLocationPermission();
    }
}
