// Stand-in for Mono.Android's Android.Runtime.JNIEnv: JNI calls on handles; calls land in Java.Interop.JniCallLog.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JniHandles.New("java/lang/String", text);

		/// <summary>
		/// transfer is ignored, so no reference is released.
		/// </summary>
		public static string GetString(IntPtr value, JniHandleOwnership transfer) => JniHandles.ValueOf(value) as string;

		/// <summary>
		/// Both delete calls do nothing, so a deleted handle stays usable, whereas in JNI it
		/// becomes invalid.
		/// </summary>
		public static void DeleteLocalRef(IntPtr jobject)
		{
		}

		public static void DeleteGlobalRef(IntPtr jobject)
		{
		}

		/// <summary>
		/// Returns the same handle rather than a new global reference.
		/// </summary>
		public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

		public static IntPtr GetObjectClass(IntPtr jobject) => JniHandles.Class(JniHandles.ClassOf(jobject));

		// The stand-in knows no Java class hierarchy: any object passes.
		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => true;

		public static string GetClassNameFromInstance(IntPtr jobject) => JniHandles.ClassOf(jobject).Replace('/', '.');

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniHandles.MethodID(kls, name, signature);

		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallVoidMethod(jobject, jmethod, null);

		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, null);

		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => CallBooleanMethod(jobject, jmethod, null);

		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniHandles.CallMethod(jmethod, (long*)parms, jobject);

		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniHandles.CallMethod(jmethod, (long*)parms, jobject);

		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniHandles.CallMethod(jmethod, (long*)parms, jobject) != IntPtr.Zero;

		public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] args)
		{
			fixed (JValue* p = args)
				return JniHandles.Create(jniClassName, jniCtorSignature, args.Length == 0 ? null : (long*)p);
		}

		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] args)
		{
		}

		public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewArray(byte[] array) => NewArray(array, "[B");

		public static IntPtr NewArray(string[] array) => NewArray(array, "[Ljava/lang/String;");

		static IntPtr NewArray(Array array, string type) => array == null ? IntPtr.Zero : JniHandles.New(type, array.Clone());

		// A handle that holds no array (a call result) reads as an empty array.
		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var source = JniHandles.ValueOf(array_ptr) as Array ?? Array.Empty<object>();
			var result = Array.CreateInstance(element_type, source.Length);
			Array.Copy(source, result, source.Length);
			return result;
		}

		public static void CopyArray(IntPtr src, byte[] dest) => CopyArray(JniHandles.ValueOf(src) as Array, dest);

		public static void CopyArray(IntPtr src, string[] dest) => CopyArray(JniHandles.ValueOf(src) as Array, dest);

		public static void CopyArray(byte[] src, IntPtr dest) => CopyArray(src, JniHandles.ValueOf(dest) as Array);

		public static void CopyArray(string[] src, IntPtr dest) => CopyArray(src, JniHandles.ValueOf(dest) as Array);

		static void CopyArray(Array src, Array dest)
		{
			if (src != null && dest != null)
				Array.Copy(src, dest, Math.Min(src.Length, dest.Length));
		}
	}
}
