// Stand-in for the Forms Android activity: loads the application and has the renderers of its shown pages created.
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AppCompatActivity
	{
		public static int TabLayoutResource { get; set; }

		public static int ToolbarResource { get; set; }

		// A page shown later (set as MainPage, pushed) joins the application's tree, and its elements get their renderers then.
		protected void LoadApplication(Application application)
		{
			Application.Current = application;
			application.DescendantAdded += (sender, e) => Platform.Render(e.Element, this, false);
			application.DescendantRemoved += (sender, e) =>
			{
				if (e.Element is VisualElement visual)
					Platform.GetRenderer(visual)?.Dispose();
			};
			if (application.MainPage != null)
				Platform.ShowPage(application.MainPage, this);
		}
	}
}
