// Stand-in for Java.Interop's JavaTypeParametersAttribute: the Java generic parameters of a member.
using System;

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute(string[] typeParameters) => TypeParameters = typeParameters;

		public string[] TypeParameters { get; }
	}
}
