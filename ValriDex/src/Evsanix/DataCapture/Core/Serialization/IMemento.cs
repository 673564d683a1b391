using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Serialization {
	// Java's saved state of a settings object, named where settings are serialized.
	[Register ("com/evsanix/datacapture/core/serialization/Memento", DoNotGenerateAcw=true)]
	public interface IMemento : IJavaObject, IDisposable, IJavaPeerable {
	}
}
