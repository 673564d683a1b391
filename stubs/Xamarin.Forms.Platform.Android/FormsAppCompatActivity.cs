// Stand-in for the Forms Android activity: loads the application and has the renderers of its shown pages created.
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AppCompatActivity
	{
		public static int TabLayoutResource { get; set; }

		public static int ToolbarResource { get; set; }

		// The console screen host puts the popups' renderers here too, above the pages' ones.
		internal ViewGroup Root { get; private set; }

		// The root holds the renderers' views in the window. A page shown later (a new MainPage, a pushed page)
		// joins the application's tree, and its elements get their renderers then; a modal page is shown when pushed.
		protected void LoadApplication(Application application)
		{
			var root = Root = new FrameLayout(this);
			SetContentView(root);
			Application.Current = application;
			application.DescendantAdded += (sender, e) => Platform.Render(e.Element, root, false);
			application.DescendantRemoved += (sender, e) => Platform.Remove(e.Element, root, false);
			application.ModalPushed += (sender, e) => Platform.ShowPage(e.Modal, root);
			application.ModalPopped += (sender, e) => Platform.Remove(e.Modal, root, true);
			application.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == nameof(Application.MainPage) && application.MainPage != null)
					Platform.ShowPage(application.MainPage, root);
			};
			if (application.MainPage != null)
				Platform.ShowPage(application.MainPage, root);
		}
	}
}
