/*
 * Checks that building a SparkScan view error feedback constructs the Java feedback with the
 * message, a Java time interval and the color as an int, by reading the last recorded JNI call for
 * that Java class.
 */
using System;
using System.Linq;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Java.Interop;
using Xunit;

[Collection("JniCallLog")]
public class SdkSparkBindingTests
{
    [Fact]
    public void ErrorFeedbackCreatesTheJavaFeedbackWithMessageDelayAndColor()
    {
        new SparkScanViewErrorFeedback("Wrong item", TimeSpan.FromSeconds(1.5), unchecked((int)0xFFFF0000));

        var call = JniCallLog.Calls.Last(c => c.JavaClass == "com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error");
        Assert.Equal("<init>", call.Member);
        Assert.Equal("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", call.Signature);
        Assert.Equal("Wrong item", call.Arguments[0]);
        Assert.IsType<TimeInterval>(call.Arguments[1]);
        // The unchecked cast turns 0xFFFF0000 into the signed int -65536, and Java receives that
        // value unchanged.
        Assert.Equal(-65536, call.Arguments[2]);
    }
}
