/*
 * Checks that setting ExcludedSymbologies on barcode filter settings reaches Java. The enum value
 * is read from the Java Symbology class, and the setter is logged taking a java.util.Set.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Filter.Capture;
using Java.Interop;
using Xunit;

[Collection("JniCallLog")]
public class SdkBarcodeBindingTests
{
	[Fact]
	public void ExcludingASymbologyCallsTheJavaSetter()
	{
		var settings = BarcodeFilterSettings.Create();
		settings.ExcludedSymbologies = new List<Symbology> { Symbology.Ean13Upca };

		var calls = JniCallLog.Calls;
		Assert.Contains(calls, c => c.JavaClass == "com/evsanix/datacapture/barcode/data/Symbology" && c.Member == "EAN13_UPCA");
		// Last takes the newest setter call, since this test does not clear the shared log first.
		var call = calls.Last(c => c.Member == "setExcludedSymbologies");
		Assert.Equal("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", call.JavaClass);
		Assert.Equal("(Ljava/util/Set;)V", call.Signature);
	}
}
