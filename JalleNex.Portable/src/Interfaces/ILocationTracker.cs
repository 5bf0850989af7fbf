/*
 * Tells whether location is enabled on the device and opens its location settings.
 */
namespace JalleNex.Portable.Interfaces
{
	public interface ILocationTracker
    {
		bool IsLocationEnabled();

		void OpenLocationSettings();
	}
}
