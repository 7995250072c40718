// Stand-in for I2 Localization: the I2 namespace, which the scripts import without using a type from it.
namespace I2
{
    internal static class NamespacePlaceholder { }
}
