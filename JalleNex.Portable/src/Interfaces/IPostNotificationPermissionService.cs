using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces
{
	/// <summary>
	/// True means notifications may be posted.
	/// </summary>
	public interface IPostNotificationPermissionService
	{
		Task<bool> CheckAndRequestPermissions();
	}
}
