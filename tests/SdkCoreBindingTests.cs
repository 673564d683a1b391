/*
 * Converts JSON text to a native value and that value back to a JsonValue through the core type
 * factory. It then checks in JniCallLog that both convert overloads were called on the Java class
 * with the right signatures and arguments.
 */
using System.Linq;
using Com.Evsanix.Datacapture.Core.Internal.Sdk;
using Evsanix.DataCapture.Core.Json;
using Java.Interop;
using Xunit;

[Collection("JniCallLog")]
public class SdkCoreBindingTests
{
    [Fact]
    public void TypeFactoryConvertsNativeJsonThroughJava()
    {
        var factory = CoreNativeTypeFactory.Instance;
        var nativeJson = factory.Convert("{\"enabled\":true}");

        var json = factory.Convert(nativeJson);

        Assert.IsType<JsonValue>(json);
        var calls = JniCallLog.Calls.Where(c => c.JavaClass == "com/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory" && c.Member == "convert");
        // Both overloads share the member name convert, so each one is told apart by its
        // signature.
        Assert.Contains(calls, c => c.Signature == "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;" &&
                                    c.Arguments.SequenceEqual(new object[] { "{\"enabled\":true}" }));
        // The argument is compared by reference: it must be the same native object that the first
        // call returned.
        Assert.Contains(calls, c => c.Signature == "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/json/JsonValue;" &&
                                    c.Arguments.Single() == nativeJson);
    }
}
