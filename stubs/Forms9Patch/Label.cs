// Stand-in for Forms9Patch's Label: a Forms label that shows its HtmlText as HTML text.
using Xamarin.Forms;

namespace Forms9Patch
{
	public class Label : Xamarin.Forms.Label
	{
		public static readonly BindableProperty HtmlTextProperty = BindableProperty.Create(nameof(HtmlText), typeof(string), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) =>
			{
				var label = (Label)bindable;
				label.TextType = TextType.Html;
				label.Text = (string)newValue;
			});

		public string HtmlText
		{
			get => (string)GetValue(HtmlTextProperty);
			set => SetValue(HtmlTextProperty, value);
		}
	}
}
