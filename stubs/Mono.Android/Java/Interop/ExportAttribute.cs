// Stand-in for Java.Interop's ExportAttribute: exports a method to Java under a name.
using System;

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute(string name) => Name = name;

		public string Name { get; }
	}
}
