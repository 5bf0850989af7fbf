/*
 * Reports the OS version as an int and the space available for the database as a long.
 */
namespace JalleNex.Portable.Interfaces
{
	public interface IDeviceInfoService
	{
		int GetOSVersion();
		long GetAvailableSpaceDatabase();
	}
}
