/*
 * Turns a Camera into a CameraImplementation and returns it as a CameraAbstract, optionally with
 * settings or a position. Each Create overload calls its matching static delegate, and that
 * delegate routes the result through WithPlatformCamera, so every overload follows the same null
 * rule. The members are virtual, so a subclass can replace how cameras are built.
 */
using System;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    internal class CameraFactory
    {
        /// <summary>
        /// Each delegate is built once for the type and shared by all factory instances.
        /// </summary>
        private static readonly Func<Camera, CameraAbstract> creator =
            (camera) => WithPlatformCamera(new CameraImplementation(camera));

        private static readonly Func<Camera, CameraSettings, CameraAbstract> creator_with_settings =
            (camera, settings) => WithPlatformCamera(new CameraImplementation(camera, settings));

        private static readonly Func<Camera, CameraPosition, CameraAbstract> creator_with_position =
            (camera, position) => WithPlatformCamera(new CameraImplementation(camera, position));

        public virtual bool IsSupported => creator != null;

        public virtual CameraAbstract Create(Camera camera)
        {
            return creator?.Invoke(camera);
        }

        public virtual CameraAbstract Create(Camera camera, CameraSettings settings)
        {
            return creator_with_settings?.Invoke(camera, settings);
        }

        public virtual CameraAbstract Create(Camera camera, CameraPosition position)
        {
            return creator_with_position?.Invoke(camera, position);
        }

        /// <summary>
        /// An implementation that got no platform camera is no implementation: Camera then gives
        /// null to its caller.
        /// </summary>
        private static CameraAbstract WithPlatformCamera(CameraImplementation implementation)
        {
            return implementation.PlatformImpl != null ? implementation : null;
        }
    }
}
