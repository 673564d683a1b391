using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/interface[@name='BufferStack']"
	[Register ("com/evsanix/datacapture/core/internal/module/source/BufferStack", "", "Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker")]
	public interface IBufferStack : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The Java interface has two overloads named "a": one takes a byte array and returns
		/// nothing ("([B)V"), the other takes an int and returns a byte array ("(I)[B"). The JNI
		/// signature in each Register attribute is the only thing that selects the right one at
		/// call time. Keep the name and signature pairs intact when editing. IsEmpty binds to
		/// isEmpty and returns a JNI boolean.
		/// </summary>
		bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/interface[@name='BufferStack']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker, ValriDex")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/interface[@name='BufferStack']/method[@name='a' and count(parameter)=1 and parameter[1][@type='byte[]'] and count(typeConstraintParameters)=0]"
		[Register ("a", "([B)V", "GetA_arrayBHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker, ValriDex")]
		void A (byte[] p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/interface[@name='BufferStack']/method[@name='a' and count(parameter)=1 and parameter[1][@type='int'] and count(typeConstraintParameters)=0]"
		[Register ("a", "(I)[B", "GetA_IHandler:Com.Evsanix.Datacapture.Core.Internal.Module.Source.IBufferStackInvoker, ValriDex")]
		byte[] A (int p0);
	}
}
