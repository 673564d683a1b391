/*
 * Creates the SoundImplementation objects behind public Sound wrappers. The internal Create
 * overloads run a static delegate for a Sound with or without a source string. The public Create
 * wraps a platform Sound and adds the pair to DependencyRegistry for each type.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared {
    internal abstract class SoundAbstract {

    }

    public class SoundFactory {
        private static readonly Func<Sound, SoundAbstract> creator = (sound) =>
            new SoundImplementation(sound);

        private static readonly Func<Sound, string, SoundAbstract> creator_with_source= (sound, source) =>
            new SoundImplementation(sound, source);

        /// <summary>
        /// Tests only the plain creator; creator_with_source is not consulted.
        /// </summary>
        public static bool IsSupported => creator != null;

        internal static SoundAbstract Create(Sound sound) {
            return creator?.Invoke(sound);
        }

        internal static SoundAbstract Create(Sound sound, string source) {
            return creator_with_source?.Invoke(sound, source);
        }

        public static Sound Create(Evsanix.DataCapture.Core.Common.Feedback.Sound nativeInstance) {
            var result = new Sound(
                new SoundImplementation(nativeInstance.RequireNotNull(nameof(nativeInstance))));
            // Registration happens after the wrapper is built, so if RequireNotNull throws,
            // nothing is registered.
            DependencyRegistry<Sound>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Sound>.Add(result, nativeInstance);
            return result;
        }
    }
}
