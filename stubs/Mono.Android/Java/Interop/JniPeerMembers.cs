// Stand-in for Java.Interop's JniPeerMembers: the JNI members of one Java class; every call lands in JniCallLog.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType(jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
			StaticFields = new JniStaticFields(this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		unsafe JniObjectReference Call(string encodedMember, JniArgumentValue* parameters, IJavaPeerable self = null) =>
			new JniObjectReference(JniHandles.Call(JniPeerTypeName, encodedMember, (long*)parameters, (self as IJavaObject)?.Handle ?? IntPtr.Zero));

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

			public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference(JniHandles.Create(members.JniPeerTypeName, constructorSignature, (long*)parameters));

			/// <summary>
			/// Empty in this stub, where StartCreateInstance alone makes the object through
			/// JniHandles.Create, whereas in Java.Interop this call runs the Java constructor on
			/// the started instance.
			/// </summary>
			public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>
			/// Abstract, nonvirtual and virtual calls all go through the same Call here, with no
			/// difference in dispatch, and results are read from the returned handle (nonzero is
			/// true, numbers are its bits) rather than from a Java return value.
			/// </summary>
			public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self);
			public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self).Handle != IntPtr.Zero;
			public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)members.Call(encodedMember, parameters, self).Handle;
			public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)members.Call(encodedMember, parameters, self).Handle;
			public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => BitConverter.Int32BitsToSingle((int)members.Call(encodedMember, parameters, self).Handle);
			public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self);
			public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self);
			public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self).Handle != IntPtr.Zero;
			public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)members.Call(encodedMember, parameters, self).Handle;
			public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)members.Call(encodedMember, parameters, self).Handle;
			public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => BitConverter.Int32BitsToSingle((int)members.Call(encodedMember, parameters, self).Handle);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self);
			public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, parameters, self);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods(JniPeerMembers members) => this.members = members;

			public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => members.Call(encodedMember, parameters);
			/// <summary>
			/// Always false in this stub, whatever the call gives back.
			/// </summary>
			public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) { members.Call(encodedMember, parameters); return default; }
			public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => members.Call(encodedMember, parameters);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			readonly Dictionary<string, IntPtr> values = new Dictionary<string, IntPtr>();

			internal JniStaticFields(JniPeerMembers members) => this.members = members;

			// One handle per field, so reading a Java enum constant twice gives the same peer.
			public JniObjectReference GetObjectValue(string encodedMember)
			{
				int dot = encodedMember.IndexOf('.');
				JniCallLog.Add(new JniCall(members.JniPeerTypeName, encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1), new object[0]));
				lock (values) {
					if (!values.TryGetValue(encodedMember, out var handle))
						values[encodedMember] = handle = JniHandles.NewOfType(encodedMember.Substring(dot + 1));
					return new JniObjectReference(handle);
				}
			}
		}
	}
}
