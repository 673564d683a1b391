/*
 * Supplies aimer viewfinder implementations in two ways. The instance Create builds one for a
 * unified AimerViewfinder under construction. The static Create wraps an existing native
 * viewfinder and registers the pair in both directions.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    public class AimerViewfinderFactory
    {
        private static readonly Func<AimerViewfinder, AimerViewfinderAbstract>
            creator = viewfinder => new AimerViewfinderImplementation(viewfinder);

        public virtual bool IsSupported => creator != null;

        internal virtual AimerViewfinderAbstract Create(AimerViewfinder viewfinder)
        {
            return creator?.Invoke(viewfinder);
        }

        /// <summary>
        /// Because this overload is static, a subclass cannot override it, unlike the virtual
        /// Create above.
        /// </summary>
        public static AimerViewfinder Create(global::Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder nativeInstance)
        {
            var unifiedInstance = new AimerViewfinder(new AimerViewfinderImplementation(nativeInstance));
            DependencyRegistry<AimerViewfinder>.Add(nativeInstance, unifiedInstance);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Viewfinder.AimerViewfinder>.Add(unifiedInstance,
                nativeInstance);
            return unifiedInstance;
        }
    }
}
