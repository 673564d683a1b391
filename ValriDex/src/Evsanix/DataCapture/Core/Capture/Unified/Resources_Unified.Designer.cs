using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
	public partial class Resource
	{
		
		public partial class Style
		{
			
			private Style()
			{
			}
		}
	}
}
