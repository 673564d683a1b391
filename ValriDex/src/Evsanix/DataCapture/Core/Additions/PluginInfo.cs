/*
 * Holds the framework name strings for the plain and Forms variants.
 */
namespace Evsanix.DataCapture.Core.Additions
{
    internal static class PluginInfo
    {
        public static readonly string FrameworkName = "xamarin";

        public static readonly string Forms_FrameworkName = "xamarin-forms";
    }
}
