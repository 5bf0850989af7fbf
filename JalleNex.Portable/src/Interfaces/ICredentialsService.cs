/*
 * Saves, deletes and looks up stored LoginInfo; the lookup returns the stored LoginInfo itself,
 * not a bool.
 */
using JalleNex.Portable.Models;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces
{
    public interface ICredentialsService
    {
        Task SaveCredentials(LoginInfo dados);

        void DeleteCredentials();

        Task<LoginInfo> DoCredentialsExist();
    }
}
