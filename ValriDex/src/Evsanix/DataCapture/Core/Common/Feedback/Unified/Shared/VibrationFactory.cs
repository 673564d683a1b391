/*
 * Chooses a vibration implementation by VibrationAbstract.Type and wraps platform vibrations. The
 * enum-driven Create runs one static delegate per type. The public Create builds a
 * DefaultVibrationImplementation around a platform Vibration and adds the pair to
 * DependencyRegistry for both types.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared {
    internal abstract class VibrationAbstract {
        internal enum Type {
            Default,
            SelectionHaptic,
            SuccessHaptic
        };
    }

    internal class VibrationFactory {
        private static readonly Func<Vibration, VibrationAbstract> creator_default =
            (vibration) => new DefaultVibrationImplementation(vibration);

        /// <summary>
        /// These two fields have no initializer, and the class has no static constructor, so they
        /// stay null. Create therefore returns null for SelectionHaptic and SuccessHaptic through
        /// ?.Invoke.
        /// </summary>
        private static readonly Func<Vibration, VibrationAbstract> creator_selectionhaptic;
        private static readonly Func<Vibration, VibrationAbstract> creator_successhaptic;

        public static bool IsSupported => creator_default != null;

        public static VibrationAbstract Create(Vibration vibration, VibrationAbstract.Type type) {
            switch (type) {
                case VibrationAbstract.Type.Default:
                    return creator_default?.Invoke(vibration);

                case VibrationAbstract.Type.SelectionHaptic:
                    return creator_selectionhaptic?.Invoke(vibration);

                case VibrationAbstract.Type.SuccessHaptic:
                    return creator_successhaptic?.Invoke(vibration);

                // Reached only for values outside the three named members, such as
                // (VibrationAbstract.Type)3, which throws NotSupportedException.
                default:
                    throw new NotSupportedException("Unrecognized vibration type");
            }
        }

        public static Vibration Create(Evsanix.DataCapture.Core.Common.Feedback.Vibration nativeInstance) {
            var result = new Vibration(
                new DefaultVibrationImplementation(nativeInstance.RequireNotNull(nameof(nativeInstance))));
            DependencyRegistry<Vibration>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Vibration>.Add(result, nativeInstance);
            return result;
        }
    }
}
