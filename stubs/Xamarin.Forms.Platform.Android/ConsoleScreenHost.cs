// Stand-in for the Android screen and touch: the console screen host prints the page on top of Application.Current and reads typed commands.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	// Prints the page on top (a popup, else the top modal page, else the main page through its navigation page) with a number
	// on each element that takes a command, and an alert or action sheet while one waits for its answer.
	// Commands: tap <number|text> (an entry takes the focus), type <number> <text>, pick <number> <value>, hold <number>
	// (a long press), swipe <number> (a swipe to the right), back, scan <code>, camera <code>, quit.
	public class ConsoleScreenHost
	{
		const string Help = "commands: tap <number|text>, type <number> <text>, pick <number> <value>, hold <number>, swipe <number>, back, scan <code>, camera <code>, quit";

		readonly TextReader input;
		readonly TextWriter output;
		readonly List<object> alerts = new List<object>();
		List<(string Text, Element Element, Action Tap)> targets = new List<(string, Element, Action)>();
		bool busy;
		Page appeared;
		VisualElement focused;
		List<Page> rendered = new List<Page>();

		public ConsoleScreenHost(TextReader input = null, TextWriter output = null)
		{
			this.input = input ?? Console.In;
			this.output = output ?? Console.Out;
		}

		// The hardware scanner belongs to the Android head: whoever starts the host hands a scanned code on to it here.
		public Action<string> Scan { get; set; }

		// The camera belongs to the device too: whoever starts the host shows it a barcode of the code here.
		public Action<string> Camera { get; set; }

		// The popup plug-in shows its pages above all pages: whoever starts the host gives its popup stack and its pop,
		// so the Forms platform does not depend on the plug-in (PopupNavigation.PopupStack, PopupNavigation.PopAsync).
		public IReadOnlyList<Page> Popups { get; set; }

		public Func<Task> PopPopup { get; set; }

		// Reads commands until quit or the end of the input; after each command the screen settles and prints again.
		public void Run()
		{
			// Forms schedules some continuations on the current synchronization context, as on Android's main looper.
			if (SynchronizationContext.Current == null)
				SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
			MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => { lock (alerts) alerts.Add(args); });
			MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => { lock (alerts) alerts.Add(args); });
			try
			{
				output.Write(Settle());
				string line;
				while (true)
				{
					output.Write("> ");
					if ((line = input.ReadLine()?.Trim()) == null || line == "quit")
						return;
					string error = Do(line);
					output.Write(error == null ? Settle() : error + Environment.NewLine);
				}
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
				MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
			}
		}

		string Do(string line)
		{
			string verb = line.Split(' ')[0], rest = line.Substring(verb.Length).Trim();
			string number = rest.Split(' ')[0], value = rest.Substring(number.Length).Trim();
			var target = verb == "tap" ? Find(rest) : Find(number);
			switch (verb)
			{
				case "tap":
					if (target.Text == null)
						return "nothing to tap: " + rest;
					if (target.Tap == null)
						return "type or pick into " + rest;
					target.Tap();
					return null;
				case "type" when target.Element is Entry entry:
					entry.Text = value;
					entry.SendCompleted();
					return null;
				case "type" when target.Element is Editor editor:
					editor.Text = value;
					editor.SendCompleted();
					return null;
				case "pick" when target.Element is DatePicker datePicker && DateTime.TryParse(value, out DateTime date):
					datePicker.Date = date;
					return null;
				// As on Android, a long press goes to the native view that takes a long click, a swipe to the swipe gesture
				// recognizers of its direction, of the element or of the first one inside it that has them.
				case "hold" when target.Element != null:
					return Gesture(target.Element, e => Platform.GetRenderer(e)?.View.PerformLongClick() == true) ? null : "nothing to hold: " + rest;
				case "swipe" when target.Element != null:
					return Gesture(target.Element, e =>
					{
						var swipes = (e as View)?.GestureRecognizers.OfType<SwipeGestureRecognizer>().Where(g => g.Direction.HasFlag(SwipeDirection.Right)).ToList();
						swipes?.ForEach(g => g.SendSwiped((View)e, SwipeDirection.Right));
						return swipes?.Count > 0;
					}) ? null : "nothing to swipe: " + rest;
				case "back":
					return Back() ? null : "nothing to go back to";
				case "scan" when Scan != null && rest.Length > 0:
					Scan(rest);
					return null;
				case "camera" when Camera != null && rest.Length > 0:
					Camera(rest);
					return null;
				default:
					return Help;
			}
		}

		// Whether the element, else the first visible one inside it, took the gesture; a list row takes it through its view.
		static bool Gesture(Element element, Func<VisualElement, bool> take) =>
			element is ViewCell cell ? Gesture(cell.View, take)
			: element is VisualElement visual && visual.IsVisible && (take(visual) || ((IElementController)element).LogicalChildren.Any(child => Gesture(child, take)));

		(string Text, Element Element, Action Tap) Find(string key)
		{
			if (int.TryParse(key, out int number))
				return number > 0 && number <= targets.Count ? targets[number - 1] : default;
			int index = targets.FindIndex(t => string.Equals(t.Text, key, StringComparison.OrdinalIgnoreCase));
			if (index < 0)
				index = targets.FindIndex(t => key.Length > 0 && t.Text.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
			return index < 0 ? default : targets[index];
		}

		// As the hardware back button: an alert is cancelled; the top popup, else the top modal page, is asked and popped
		// unless it handles the press; else the main page is asked (a navigation page pops its page).
		bool Back()
		{
			object alert;
			lock (alerts)
				alert = alerts.FirstOrDefault();
			if (alert != null)
				Answer(alert, false, (alert as ActionSheetArguments)?.Cancel);
			else if (Popups?.Count > 0)
			{
				if (!Popups[Popups.Count - 1].SendBackButtonPressed())
					PopPopup?.Invoke().GetAwaiter().GetResult();
			}
			else
			{
				Page main = Application.Current.MainPage;
				IReadOnlyList<Page> modals = main.Navigation.ModalStack;
				if (modals.Count > 0)
				{
					if (!modals[modals.Count - 1].SendBackButtonPressed())
						main.Navigation.PopModalAsync().GetAwaiter().GetResult();
				}
				else
					return main.SendBackButtonPressed();
			}
			return true;
		}

		void Answer(object alert, bool accepted, string button)
		{
			lock (alerts)
				alerts.Remove(alert);
			if (alert is AlertArguments args)
				args.SetResult(accepted);
			else
				((ActionSheetArguments)alert).SetResult(button);
		}

		// The app's tasks change pages after a command returns: the screen is taken again until it has stayed the same
		// for half a second with no activity indicator running (at most ten seconds).
		string Settle()
		{
			string last = null;
			var watch = Stopwatch.StartNew();
			TimeSpan same = TimeSpan.Zero;
			while (watch.Elapsed < TimeSpan.FromSeconds(10))
			{
				string screen;
				try
				{
					screen = Screen();
				}
				catch (InvalidOperationException)
				{
					screen = null; // a collection changed while it was read
				}
				if (screen == null || screen != last)
				{
					last = screen;
					same = watch.Elapsed;
				}
				else if (!busy && watch.Elapsed - same >= TimeSpan.FromMilliseconds(500))
					break;
				Thread.Sleep(50);
			}
			return last ?? Screen();
		}

		string Screen()
		{
			var text = new StringBuilder();
			targets = new List<(string, Element, Action)>();
			busy = false;
			object alert;
			lock (alerts)
				alert = alerts.FirstOrDefault();
			if (alert is AlertArguments args)
			{
				text.AppendLine("== " + args.Title + " ==").AppendLine(args.Message);
				foreach (var button in new[] { args.Accept, args.Cancel }.Where(b => b != null))
					Add(text, button, null, () => Answer(args, button == args.Accept, null));
			}
			else if (alert is ActionSheetArguments sheet)
			{
				text.AppendLine("== " + sheet.Title + " ==");
				foreach (var button in sheet.Buttons.Append(sheet.Destruction).Append(sheet.Cancel).Where(b => b != null))
					Add(text, button, null, () => Answer(sheet, false, button));
			}
			else
			{
				// The page shown beneath the popups appears, and the one shown before disappears, as their renderers do.
				Page page = Application.Current?.MainPage;
				if (page != null)
				{
					IReadOnlyList<Page> modals = page.Navigation.ModalStack;
					page = Shown(modals.Count > 0 ? modals[modals.Count - 1] : page);
				}
				if (page != appeared)
				{
					appeared?.SendDisappearing();
					(appeared = page)?.SendAppearing();
				}
				// As the popup plug-in's platform half, the popups' renderers are created in the window and removed with them.
				List<Page> popups = Popups?.ToList() ?? new List<Page>();
				ViewGroup root = (Forms.Context as FormsAppCompatActivity)?.Root;
				if (root != null)
				{
					foreach (Page popup in popups.Except(rendered))
						Platform.ShowPage(popup, root);
					foreach (Page popup in rendered.Except(popups))
						Platform.Remove(popup, root, true);
					rendered = popups;
				}
				if (popups.Count > 0)
					page = popups[popups.Count - 1];
				text.AppendLine("== " + (page == null ? "(no page)" : string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + " ==");
				Walk(text, page, false);
			}
			return text.ToString();
		}

		// The page that a navigation page shows.
		static Page Shown(Page page) => page is NavigationPage navigation ? Shown(navigation.CurrentPage) : page;

		// The visible elements in visual-tree order; inside a tappable view or a list row the labels are its text already.
		void Walk(StringBuilder text, Element element, bool inTappable)
		{
			if (!(element is VisualElement visual) || !visual.IsVisible)
				return;
			var taps = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
			if (taps?.Count > 0)
			{
				var view = (View)element;
				Add(text, TextOf(view), view, () => taps.ForEach(tap => tap.SendTapped(view)));
				inTappable = true;
			}
			switch (element)
			{
				case Label label when !inTappable && LabelText(label).Length > 0:
					text.AppendLine(LabelText(label));
					break;
				case Button button:
					Add(text, button.Text, button, button.SendClicked);
					break;
				case Entry entry:
					Add(text, "entry " + entry.Placeholder + ": " + entry.Text, entry, () => Focus(entry));
					break;
				case Editor editor:
					Add(text, "editor " + editor.Placeholder + ": " + editor.Text, editor, null);
					break;
				case DatePicker datePicker:
					Add(text, "date: " + datePicker.Date.ToString(datePicker.Format), datePicker, null);
					break;
				case WebView web:
					if (!inTappable && WebText(web).Length > 0)
						text.AppendLine(WebText(web));
					// As the page's script: an element whose onclick calls an interface the page was given, name.method('data'),
					// takes a tap, which the web view of the element's renderer hands to that interface.
					var native = NativeWebView(web);
					string html = native == null ? "" : (web.Source as HtmlWebViewSource)?.Html ?? "";
					foreach (Match click in Regex.Matches(html, @"<(\w+)[^>]*onclick=""(\w+)\.(\w+)\('([^']*)'\)""[^>]*>(.*?)</\1>", RegexOptions.Singleline))
						Add(text, HtmlText(click.Groups[5].Value), web, () => native.CallJavascriptInterface(click.Groups[2].Value, click.Groups[3].Value, click.Groups[4].Value));
					break;
				case ActivityIndicator indicator when indicator.IsRunning:
					text.AppendLine("(working)");
					busy = true;
					break;
				case ListView list:
					for (int i = 0; i < list.TemplatedItems.Count; i++)
					{
						int index = i;
						Cell cell = list.TemplatedItems[i];
						if (cell is ViewCell row && row.View?.IsVisible == false)
							continue;
						Add(text, cell is TextCell textCell ? (textCell.Text + " " + textCell.Detail).Trim() : TextOf((cell as ViewCell)?.View), cell, () => list.NotifyRowTapped(index, cell));
						if (cell is ViewCell viewCell)
						{
							// As the list's adapter on Android, a row shown has the renderers of its view created.
							if (viewCell.View != null && (Forms.Context as FormsAppCompatActivity)?.Root is ViewGroup root)
								Platform.Render(viewCell.View, root, true);
							Walk(text, viewCell.View, true);
						}
					}
					break;
			}
			foreach (Element child in ((IElementController)element).LogicalChildren)
				Walk(text, child, inTappable);
		}

		// A tap on an entry gives it the focus, as a touch does; the element that had it loses it.
		void Focus(VisualElement element)
		{
			if (focused != element)
				((IElementController)focused)?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
			((IElementController)(focused = element)).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
		}

		// A disabled element (a row: its list) is shown without a number.
		void Add(StringBuilder text, string label, Element element, Action tap)
		{
			if (((element as Cell)?.Parent ?? element) is VisualElement visual && !visual.IsEnabled)
			{
				text.AppendLine("[-] " + label);
				return;
			}
			targets.Add((label, element, tap));
			text.AppendLine("[" + targets.Count + "] " + label);
		}

		// The text of the visible labels inside a view, else the view's type.
		static string TextOf(Element element)
		{
			var texts = new List<string>();
			void Collect(Element e)
			{
				if (e is VisualElement visual && !visual.IsVisible)
					return;
				if (e is Label label && LabelText(label).Length > 0)
					texts.Add(LabelText(label));
				else if (e is WebView web && WebText(web).Length > 0)
					texts.Add(WebText(web));
				else if (e is Button button && !string.IsNullOrEmpty(button.Text))
					texts.Add(button.Text);
				foreach (Element child in ((IElementController)e).LogicalChildren)
					Collect(child);
			}
			if (element != null)
				Collect(element);
			return texts.Count > 0 ? string.Join(" | ", texts) : "<" + element?.GetType().Name + ">";
		}

		// A label's spans, else its text; HTML text (Forms9Patch's label) without its tags.
		static string LabelText(Label label)
		{
			string text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text ?? "";
			return (label.TextType == TextType.Html ? HtmlText(text) : text).Trim();
		}

		static string HtmlText(string html) => Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " ")), @"\s+", " ").Trim();

		// A web view's page as text, else the address it shows.
		static string WebText(WebView web) => web.Source is HtmlWebViewSource page ? HtmlText(page.Html ?? "") : (web.Source as UrlWebViewSource)?.Url ?? "";

		// The platform's web view that the element's renderer shows it in, if it has one.
		static global::Android.Webkit.WebView NativeWebView(WebView web)
		{
			var view = Platform.GetRenderer(web)?.View;
			for (int i = 0; view is ViewGroup group && i < group.ChildCount; i++)
				if (group.GetChildAt(i) is global::Android.Webkit.WebView native)
					return native;
			return view as global::Android.Webkit.WebView;
		}
	}
}
