// Stands in for the Xamarin.CommunityToolkit namespaces the app imports without using anything from them
// (Extensions, Helpers, UI.Views, UI.Views.Options): each only has to exist.
namespace Xamarin.CommunityToolkit.Extensions
{
    static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    static class NamespaceMarker
    {
    }
}
