/*
 * Creates a shared listener object the first time a handler is added and tears it down once the
 * caller's check reports it empty. The ref parameter lets the caller's own field hold the current
 * listener between calls.
 */
using System;

namespace Evsanix.DataCapture.Core.Additions
{
    internal static class EventHelper
    {
        /// <summary>
        /// Only when implementor is null is a new one made by creator and passed to setListener, so
        /// setListener runs once per listener instance; add runs on every call.
        /// </summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref TImplementor implementor,
                                                                     Func<TImplementor> creator,
                                                                     Action<TInterface> setListener,
                                                                     Action<TImplementor> add)
            where TImplementor : class, TInterface
        {
            if (implementor == null)
            {
                implementor = creator();
                setListener(implementor);
            }
            add(implementor);
        }

        /// <summary>
        /// Does nothing if no listener exists. After remove, empty decides whether the listener is
        /// now unused; if so it goes to unsetListener and the caller's field is reset to null, so
        /// the next add builds a fresh one.
        /// </summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref TImplementor implementor,
                                                                        Func<TImplementor, bool> empty,
                                                                        Action<TInterface> unsetListener,
                                                                        Action<TImplementor> remove)
            where TImplementor : class, TInterface
        {
            if (implementor == null)
            {
                return;
            }
            remove(implementor);
            if (empty(implementor))
            {
                unsetListener(implementor);
                implementor = default(TImplementor);
            }
        }
    }
}
