/*
 * Creates zoom switch control implementations through a creator set once in the static
 * constructor. That creator always builds a ZoomSwitchControlImplementation, so every Create call
 * returns a new one.
 */
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using System;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal class ZoomSwitchControlFactory
    {
        private static readonly Func<ZoomSwitchControlAbstract> creator;

        static ZoomSwitchControlFactory()
        {
            creator = () => new ZoomSwitchControlImplementation();
        }

        /// <summary>
        /// True here, since the static constructor always assigns the creator.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual ZoomSwitchControlAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
