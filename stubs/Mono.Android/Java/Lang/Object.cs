// Stand-in for Mono.Android's Java.Lang.Object: a managed peer that keeps a handle.
// An object made in C# gets a new handle tied to it, so GetObject<T>(handle) returns it again;
// a handle without a peer is wrapped through the type's (IntPtr, JniHandleOwnership) constructor.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

		IntPtr handle;

		public Object()
		{
			handle = JniHandles.New(JniHandles.JavaClassOf(GetType()));
			JniHandles.SetPeer(handle, this);
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JniHandles.SetPeer(value, this);
		}

		internal static IntPtr NewHandle() => JniHandles.New("java/lang/Object");

		internal static object PeerOf(IntPtr handle) => JniHandles.PeerOf(handle);

		// The peer of the handle if it is a T; else a new wrapper: T's own (IntPtr, JniHandleOwnership)
		// constructor, or for an interface or abstract class its Invoker (T's full name + "Invoker", same assembly).
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T)GetObject(handle, transfer, typeof(T));

		internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JniHandles.PeerOf(handle);
			if (type.IsInstanceOfType(peer))
				return peer;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType(type.FullName + "Invoker")
					?? throw new InvalidCastException($"No invoker {type.FullName}Invoker to wrap handle 0x{handle:x} of {JniHandles.ClassOf(handle)}.");
			return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T>(handle, transfer);

		public static explicit operator int(Object value) => value switch {
			Integer i => i.IntValue(),
			Float f => (int)f.FloatValue(),
			_ => throw new InvalidCastException($"{value?.GetType()} is no number."),
		};

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
