using Android.Content.Res;
using Android.OS;
using JalleNex.Portable.Interfaces;
using ObsaBex.Services;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(DeviceInfoService))]
namespace ObsaBex.Services
{
    public class DeviceInfoService : JalleNex.Portable.Interfaces.IDeviceInfoService
    {
        /// <summary>
        /// The API level, for example 33 on Android 13.
        /// </summary>
        public int GetOSVersion() => (int)Android.OS.Build.VERSION.SdkInt;
        
        /// <summary>
        /// Returns bytes usable by the app on the partition holding its private data folder.
        /// </summary>
        public long GetAvailableSpaceDatabase()
        {
            StatFs statFs = new StatFs(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)); //gets available space for App
            return statFs.BlockSizeLong * statFs.AvailableBlocksLong;     //multiplies block size and avaialble size to get remaining size.
        }
    }
}
