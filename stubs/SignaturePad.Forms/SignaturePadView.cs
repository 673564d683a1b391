// Stand-in for SignaturePad.Forms' SignaturePadView: a view that keeps the strokes given to it (each a list of points).
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SignaturePad.Forms
{
	public class SignaturePadView : View
	{
		List<Point[]> strokes = new List<Point[]>();

		public float StrokeWidth { get; set; }

		public Color StrokeColor { get; set; }

		public IEnumerable<IEnumerable<Point>> Strokes
		{
			get => strokes;
			set => strokes = value.Select(stroke => stroke.ToArray()).ToList();
		}

		public bool IsBlank => strokes.Count == 0;

		public void Clear() => strokes.Clear();
	}
}
