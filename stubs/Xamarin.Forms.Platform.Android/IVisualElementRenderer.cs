// Stand-in for the Forms Android renderer contract: the element, its native view and the tracker that lays it out.
using System;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }

		VisualElementTracker Tracker { get; }

		AView View { get; }

		void SetElement(VisualElement element);
	}
}
