using System.Linq;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Interop;
using Xunit;

public class SdkCoreBindingTests
{
    [Fact]
    public void TimeIntervalMillisCallsTheJavaFactoryWithTheDuration()
    {
        var interval = TimeInterval.Millis(1234567L);

        Assert.NotNull(interval);
        Assert.Contains(JniCallLog.Calls, c =>
            c.JavaClass == "com/evsanix/datacapture/core/time/TimeInterval" &&
            c.Member == "millis" &&
            c.Signature == "(J)Lcom/evsanix/datacapture/core/time/TimeInterval;" &&
            c.Arguments.SequenceEqual(new object[] { 1234567L }));
    }
}
