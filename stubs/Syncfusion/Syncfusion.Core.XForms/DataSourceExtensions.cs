// Stand-in for the Syncfusion.DataSource.Extensions namespace (Syncfusion.DataSource.Portable): the app
// imports it (Controls/Util.cs, Services/SignalHubService.cs) and uses nothing from it, so the
// namespace only has to exist.
namespace Syncfusion.DataSource.Extensions
{
    internal static class NamespacePlaceholder
    {
    }
}
