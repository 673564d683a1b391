// Stand-in for the Java VM's object references: each handle names a Java class and holds its managed peer or a value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
	static class JniHandles
	{
		sealed class Entry
		{
			public string JavaClass;
			public object Peer, Value;
		}

		static long next = 0x10000;
		static readonly Dictionary<IntPtr, Entry> entries = new Dictionary<IntPtr, Entry>();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
		static readonly List<(string JavaClass, string Name, string Signature)> methods = new List<(string, string, string)>();
		static readonly Dictionary<(IntPtr, string), object> results = new Dictionary<(IntPtr, string), object>();

		public static IntPtr New(string javaClass, object value = null)
		{
			var handle = new IntPtr(Interlocked.Increment(ref next));
			lock (entries)
				entries[handle] = new Entry { JavaClass = javaClass, Value = value };
			return handle;
		}

		static Entry Get(IntPtr handle)
		{
			lock (entries)
				return entries.TryGetValue(handle, out var entry) ? entry : null;
		}

		public static string JavaClassOf(Type type) => type.GetCustomAttribute<RegisterAttribute>()?.Name ?? "java/lang/Object";

		public static string ClassOf(IntPtr handle) => Get(handle)?.JavaClass ?? "java/lang/Object";

		public static object ValueOf(IntPtr handle) => Get(handle)?.Value;

		public static void SetValue(IntPtr handle, object value)
		{
			var entry = Get(handle);
			if (entry != null)
				entry.Value = value;
		}

		public static object PeerOf(IntPtr handle) => Get(handle)?.Peer;

		// The first managed object bound to a handle stays its peer.
		public static void SetPeer(IntPtr handle, object peer)
		{
			lock (entries) {
				if (!entries.TryGetValue(handle, out var entry))
					entries[handle] = entry = new Entry { JavaClass = JavaClassOf(peer.GetType()) };
				entry.Peer ??= peer;
			}
		}

		// A class handle holds the class name; one handle per class.
		public static IntPtr Class(string name)
		{
			lock (classes) {
				if (!classes.TryGetValue(name, out var handle))
					classes[name] = handle = New("java/lang/Class", name);
				return handle;
			}
		}

		public static IntPtr MethodID(IntPtr kls, string name, string signature)
		{
			lock (methods) {
				methods.Add((ValueOf(kls) as string ?? ClassOf(kls), name, signature));
				return new IntPtr(methods.Count);
			}
		}

		public static unsafe IntPtr CallMethod(IntPtr jmethod, long* args, IntPtr self)
		{
			(string JavaClass, string Name, string Signature) method;
			lock (methods)
				method = methods[(int)jmethod - 1];
			return Call(method.JavaClass, method.Name, method.Signature, args, self);
		}

		public static void Returns(IntPtr instance, string method, object result)
		{
			lock (results)
				results[(instance, method)] = result;
		}

		// Records the constructor call and returns the new object.
		public static unsafe IntPtr Create(string javaClass, string signature, long* args)
		{
			Call(javaClass, "<init>", signature, args);
			return New(javaClass);
		}

		// encodedMember is "name.(signature)return", as the bindings write it.
		public static unsafe IntPtr Call(string javaClass, string encodedMember, long* args, IntPtr self)
		{
			int dot = encodedMember.IndexOf('.');
			return Call(javaClass, encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1), args, self);
		}

		// Records the call and returns what the host said the method of self returns, else a new object of the
		// declared return type (zero for void and primitives).
		public static unsafe IntPtr Call(string javaClass, string member, string signature, long* args, IntPtr self = default)
		{
			var types = new List<string>();
			int i = 1;
			while (signature[i] != ')') {
				int start = i;
				while (signature[i] == '[')
					i++;
				if (signature[i] == 'L')
					i = signature.IndexOf(';', i);
				types.Add(signature.Substring(start, ++i - start));
			}
			var arguments = new object[args == null ? 0 : types.Count];
			for (int a = 0; a < arguments.Length; a++)
				arguments[a] = Decode(types[a], args[a]);
			JniCallLog.Add(new JniCall(javaClass, member, signature, arguments));
			object result;
			lock (results)
				if (!results.TryGetValue((self, member), out result))
					return NewOfType(signature.Substring(i + 1));
			return Raw(result, signature.Substring(i + 1));
		}

		// The host's result as JNI returns it: an object by its handle (a string, list or map in a new one of the
		// declared type), a number or boolean by its bits.
		static IntPtr Raw(object result, string type)
		{
			switch (result) {
			case IntPtr handle: return handle;
			case IEnumerable value:
				var holder = NewOfType(type);
				SetValue(holder, value);
				return holder;
			case bool flag: return new IntPtr(flag ? 1 : 0);
			case float number: return new IntPtr(BitConverter.SingleToInt32Bits(number));
			case double number: return new IntPtr(BitConverter.DoubleToInt64Bits(number));
			default: return new IntPtr(Convert.ToInt64(result));
			}
		}

		// An item of a list or map the host gave, as the binding reads it: a handle wrapped as type, an int as an Integer.
		public static object Item(object item, Type type) => item is IntPtr handle ? Java.Lang.Object.GetObject(handle, JniHandleOwnership.DoNotTransfer, type)
			: item is int number && type == typeof(Java.Lang.Integer) ? new Java.Lang.Integer(number) : item;

		public static IntPtr NewOfType(string type)
		{
			if (type == "Ljava/lang/String;")
				return New("java/lang/String", "");
			if (type[0] == 'L')
				return New(type.Substring(1, type.Length - 2));
			return type[0] == '[' ? New(type) : IntPtr.Zero;
		}

		static object Decode(string type, long raw)
		{
			switch (type[0]) {
			case 'Z': return (raw & 0xff) != 0;
			case 'J': return raw;
			case 'F': return BitConverter.Int32BitsToSingle((int)raw);
			case 'D': return BitConverter.Int64BitsToDouble(raw);
			case 'L':
			case '[': return ObjectOf(new IntPtr(raw));
			default: return (int)raw;
			}
		}

		// The managed peer, or the string, array or collection the handle holds.
		public static object ObjectOf(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			var entry = Get(handle);
			return entry?.Peer ?? entry?.Value ?? handle;
		}
	}
}
