// Stands in for Xamarin.Essentials.Permissions: each grant is kept in permissions.json in the device's data folder
// (absent = Denied, as Android answers before asking); a request asks the user with an alert on the screen.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Only five permission kinds are defined, while the library's Permissions class has many more,
    /// such as Microphone, Contacts and LocationAlways.
    /// </summary>
    public static class Permissions
    {
        const string File = "permissions.json";

        public abstract class BasePermission
        {
            /// <summary>The question the phone asks when the app requests it.</summary>
            internal abstract string Question { get; }
        }

        public class Camera : BasePermission
        {
            internal override string Question => "Permitir que o app tire fotos e grave vídeos?";
        }

        public class LocationWhenInUse : BasePermission
        {
            internal override string Question => "Permitir que o app acesse a localização deste dispositivo?";
        }

        public class StorageRead : BasePermission
        {
            internal override string Question => "Permitir que o app acesse fotos, mídia e arquivos no seu dispositivo?";
        }

        public class StorageWrite : BasePermission
        {
            internal override string Question => "Permitir que o app acesse fotos, mídia e arquivos no seu dispositivo?";
        }

        public class Photos : BasePermission
        {
            internal override string Question => "Permitir que o app acesse fotos e vídeos no seu dispositivo?";
        }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(StatusOf(typeof(TPermission)));

        public static async Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            var status = StatusOf(typeof(TPermission));
            if (status == PermissionStatus.Granted)
                return status;

            var page = DeviceScreen.CurrentPage;
            var allowed = page == null
                || await DeviceScreen.OnMainThread(() => page.DisplayAlert("Permissão", new TPermission().Question, "Permitir", "Negar"));
            status = allowed ? PermissionStatus.Granted : PermissionStatus.Denied;
            // A denial is stored as Denied, and the next request asks again. The stub never
            // reaches the state where Android stops showing the prompt after repeated denials.
            DeviceStorage.Change(File, values => values[typeof(TPermission).Name] = status.ToString());
            return status;
        }

        /// <summary>Throws as the phone's APIs do when the app uses them without the grant.</summary>
        internal static void EnsureGranted<TPermission>() where TPermission : BasePermission
        {
            var status = StatusOf(typeof(TPermission));
            if (status != PermissionStatus.Granted)
                throw new PermissionException($"{typeof(TPermission).Name} permission was not granted: {status}");
        }

        static PermissionStatus StatusOf(Type permission) =>
            Enum.TryParse(DeviceStorage.Get(File, permission.Name), out PermissionStatus status) ? status : PermissionStatus.Denied;
    }
}
