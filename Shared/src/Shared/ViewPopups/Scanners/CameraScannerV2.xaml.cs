/*
 * A camera scanning popup that starts the camera only once layout reports the camera area's height
 * and the read strip's vertical position, passing the strip's position as a fraction of that
 * height. Each decoded value plays a sound, goes to the simple handler and then to the item
 * handler, and any non-null item returned is bound into the optional tile view. The tile hides
 * again when its item reports "deleted". Closing stops the camera before popping, and disappearing
 * also detaches the item subscription and raises OnClosing.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Shared.Setup;
using Shared.ViewCellModels.Items;
using Shared.ViewModels.Scanners;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewPopups.Scanners
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CameraScannerV2 : Rg.Plugins.Popup.Pages.PopupPage
	{
		/// <summary>
		/// Returns the item to show for a scanned value; a null result leaves the current tile
		/// unchanged.
		/// </summary>
		public delegate Task<ItemViewCellModel> OnItemScanHandler(string result);
		public delegate Task OnSimpleScanHandler(string result);
		public OnItemScanHandler OnItemScanned;
		public OnSimpleScanHandler OnSimpleScanned;
		public EventHandler OnClosing;

		View itemTileView;
		ItemViewCellModel itemViewCell;
		Audio.AudioPlayer audioPlayer;
		Ordering.Auxiliary.ParameterReader parameterReader;

		/// <summary>
		/// Chains to the other constructor first, so the component is initialized before the tile
		/// is added to gridTileArea; with a null header the tile height later falls back to 140.
		/// </summary>
		public CameraScannerV2(View itemTileView, Settings settings, Ordering.Headers.Base.Header header) : this(settings, header)
		{
			this.itemTileView = itemTileView;
			if (header != null)
			{
				this.parameterReader = new Ordering.Auxiliary.ParameterReader(header.Parameters);
			}
			this.gridTileArea.Children.Add(itemTileView);
		}

		int minimumScanLength = 5;
		int redundancyChecks = 2;
		double interScanDelayMS = 500;
		double repeatScanDelayMS = 2000;

		public CameraScannerV2(Settings settings, Ordering.Headers.Base.Header header)
		{
			CameraScan.CameraDiagnostics.Reset();

			InitializeComponent();

			SettingsReader settingsReader = new SettingsReader(settings);
			minimumScanLength = settingsReader.CameraScanMinimumLength;
			redundancyChecks = settingsReader.CameraScanRedundancy;
			interScanDelayMS = settingsReader.CameraInterscanDelay;
			repeatScanDelayMS = settingsReader.CameraRepeatDelay;

			this.camera.OnDecodeResult = OnDecodeResult;
			this.camera.OnImageDataReceived = OnImageDataReceived;

			CameraScannerViewModel viewModel = new CameraScannerViewModel();
			viewModel.OnCloseRequested = Close;
			this.BindingContext = viewModel;
			this.audioPlayer = new Audio.AudioPlayer(settings);		
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			awaitMeasurementsAndStart();
		}

		bool measurementsRetrieved = false;
		/// <summary>
		/// Polls every 100 ms until both the layout height and the strip's Y are positive, giving
		/// up after a little over 50 polls (about five seconds), in which case the camera never
		/// starts. Example: strip Y 300 in a 600-high layout gives scan position 0.5.
		/// </summary>
		private async void awaitMeasurementsAndStart()
		{
			double stripY = 0;
			double totalHeight = 0;

			int iterations = 0;
			this.measurementsRetrieved = false;
			while (!this.measurementsRetrieved)
			{
				await Task.Delay(100);
				totalHeight = this.layoutCamera.Height;
				stripY = GetScreenCoordinates(this.readStrip).Item2;
				if (stripY > 0 && totalHeight > 0)
				{
					this.measurementsRetrieved = true;
				}
				if (iterations++ > 50) { break; }
			}
			if (this.measurementsRetrieved)
			{
				double positionvalue = stripY / totalHeight;
				this.camera.SetScanPosition(positionvalue);
				this.camera.Start();
			}
		}		

		/// <summary>
		/// The camera stop is awaited before OnClosing is raised, so listeners run after it has
		/// stopped.
		/// </summary>
		protected override async void OnDisappearing()
		{
			await this.camera.Stop();
			try
			{
				if (this.itemViewCell != null) { this.itemViewCell.OnActionTaken -= Item_OnActionTaken; }
			}
			catch { }
			this.OnClosing?.Invoke(this, null);
			base.OnDisappearing();
		}

		/// <summary>
		/// Adds the X and Y offsets of each ancestor, stopping after the one whose parent is the
		/// App, so the result is relative to the page root rather than the device screen.
		/// </summary>
		public (double, double) GetScreenCoordinates(VisualElement view)
		{
			double absoluteX = view.X;
			double absoluteY = view.Y;

			if (view.Parent.GetType() != typeof(App))
			{
				var parent = (VisualElement)view.Parent;

				while (parent != null)
				{
					absoluteX += parent.X;
					absoluteY += parent.Y;

					if (parent.Parent.GetType() == typeof(App))
					{
						parent = null;
					}
					else
					{
						parent = (VisualElement)parent.Parent;
					}
				}
			}
			return (absoluteX, absoluteY);
		}

		/// <summary>
		/// The previous item is unsubscribed before the new one is stored, so a replaced item's
		/// "deleted" action cannot clear the new tile; any exception here is swallowed.
		/// </summary>
		private void bindItemTile(ItemViewCellModel item)
		{
			try
			{
				try
				{
					if (this.itemViewCell != null) { this.itemViewCell.OnActionTaken -= Item_OnActionTaken; }
				}
				catch { }
				this.itemViewCell = item;
				if (item == null)
				{
					this.gridTileArea.IsVisible = false;
				}
				else
				{
					item.OnActionTaken += Item_OnActionTaken;
					this.itemTileView.BindingContext = item;
					if (this.parameterReader != null)
					{
						this.gridTileArea.HeightRequest = this.parameterReader.TileHeight;
					}
					else
					{
						this.gridTileArea.HeightRequest = 140;
					}
					this.gridTileArea.IsVisible = true;
					this.layoutCamera.ForceLayout();
				}
			}
			catch { }
		}

		private void Item_OnActionTaken(string action)
		{
			if (action == "deleted")
			{
				this.bindItemTile(null);
			}
		}

		/// <summary>
		/// The simple handler is awaited before the item handler; an exception from either is
		/// swallowed, leaving the tile as it was.
		/// </summary>
		private async void OnDecodeResult(CameraScan.ScanResult result)
		{
			try
			{				
				this.audioPlayer.CameraSound();
				if (this.OnSimpleScanned != null) 
				{ 
					await this.OnSimpleScanned(result.Value); 
				}
				if (OnItemScanned != null)
				{
					ItemViewCellModel item = await this.OnItemScanned(result.Value);
					if (item != null)
					{
						bindItemTile(item);
					}
				}
			}
			catch
			{ }
		}

		private void OnImageDataReceived(byte[] bytes)
		{
		}

		
		/// <summary>
		/// Returning true suppresses default back navigation; Close pops the popup instead.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			this.Close();
			return true;
		}

		
		/// <summary>
		/// The pop is not awaited, but the camera stop before it is.
		/// </summary>
		public async void Close()
		{
			await this.camera.Stop();
			Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(false);
		}
	}
}
