#pragma warning disable 1591

namespace Evsanix.DataCapture.Core.Capture.Unified {
	public partial class Resource {
		public partial class Styleable {
			private Styleable () {}
		}
	}
}
#pragma warning restore 1591
