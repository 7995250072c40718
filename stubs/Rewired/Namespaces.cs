// Stand-in for Rewired (input library): namespaces the scripts import without using any type from them.
namespace Rewired.UI.ControlMapper
{
    internal static class NamespacePlaceholder { }
}

namespace Rewired.Data.Mapping
{
    internal static class NamespacePlaceholder { }
}
