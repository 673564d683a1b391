// Stand-in declarations the Android half needs from the Java half of Mono.Android (Java.Lang.Float, RuntimeException,
// Java.Nio.Buffer, Java.Interop.ExportAttribute); the Java half's own files replace these when the halves merge.
using System;

namespace Java.Lang
{
	public sealed class Float : Object
	{
		readonly float value;

		public Float(float value)
		{
			this.value = value;
		}

		public float FloatValue() => value;
	}

	public class RuntimeException : System.Exception
	{
		public RuntimeException(string message) : base(message) { }
	}
}

namespace Java.Nio
{
	public abstract class Buffer : Java.Lang.Object
	{
		public abstract int Capacity();
		public abstract IntPtr GetDirectBufferAddress();
	}
}

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
