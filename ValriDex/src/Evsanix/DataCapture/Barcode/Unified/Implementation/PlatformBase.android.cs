/*
 * Empty abstract base that makes derived Android platform classes Java objects.
 */
namespace Evsanix.DataCapture.Barcode.Unified.Implementation
{
    internal abstract class PlatformBase : Java.Lang.Object
    {
        protected PlatformBase()
        {
        }
    }
}
