/*
 * Checks that a call through the generated Java binding is logged with its Java class, member, JNI
 * signature and arguments, in call order.
 */
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Interop;
using Xunit;

[Collection("JniCallLog")]
public class MonoAndroidCallLogTests
{
	[Fact]
	public void BindingCallIsLoggedWithClassSignatureAndArguments()
	{
		JniCallLog.Clear();

		var interval = TimeInterval.Millis(1500);
		interval.AsSeconds();

		var calls = JniCallLog.Calls;
		Assert.Equal(2, calls.Count);
		Assert.Equal("com/evsanix/datacapture/core/time/TimeInterval", calls[0].JavaClass);
		Assert.Equal("millis", calls[0].Member);
		// (J) is one long parameter, so 1500 is logged as the boxed long 1500L.
		Assert.Equal("(J)Lcom/evsanix/datacapture/core/time/TimeInterval;", calls[0].Signature);
		Assert.Equal(new object[] { 1500L }, calls[0].Arguments);
		Assert.Equal("asSeconds", calls[1].Member);
	}
}
