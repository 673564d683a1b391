/*
 * Creates torch switch control implementations through a creator set once in the static
 * constructor. That creator always builds a TorchSwitchControlImplementation, so Create returns a
 * new instance on every call.
 */
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using System;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal class TorchSwitchControlFactory
    {
        private static readonly Func<TorchSwitchControlAbstract> creator;

        static TorchSwitchControlFactory()
        {
            creator = () => new TorchSwitchControlImplementation();
        }

        /// <summary>
        /// True here, since the static constructor always assigns the creator.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual TorchSwitchControlAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
