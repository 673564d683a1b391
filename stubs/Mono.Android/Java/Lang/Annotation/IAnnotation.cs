// Stand-in for Mono.Android's Java.Lang.Annotation.IAnnotation.
using Android.Runtime;

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject
	{
	}
}
