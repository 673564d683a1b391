/*
 * Abstract base that lets platform types derive from Java.Lang.Object.
 */
using JObject = Java.Lang.Object;

namespace Evsanix.DataCapture.Core.Unified.Implementation
{
    internal abstract class PlatformBase : JObject
    {
        protected PlatformBase() { }
    }
}
