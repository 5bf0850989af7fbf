// Stands in for the maker's own helper library: the namespaces the app imports. Each only has to exist.
namespace NetCore.JalleNex_Forms
{
    static class NamespaceMarker
    {
    }
}

namespace NetCore.JalleNex_Forms.AppLib.Converters
{
    static class NamespaceMarker
    {
    }
}

namespace NetCore.JalleNex_Forms.AppLib.LibraryViewModels
{
    static class NamespaceMarker
    {
    }
}

namespace NetCore.JalleNex_Forms.Mobile.Platform
{
    static class NamespaceMarker
    {
    }
}

namespace NetCore.JalleNex_Forms.DataModels
{
    static class NamespaceMarker
    {
    }
}
