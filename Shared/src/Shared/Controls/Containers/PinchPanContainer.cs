/*
 * Handles pinch and pan gestures on the container and applies them to its Content's Scale,
 * TranslationX and TranslationY. The content is scaled from its top-left corner, and its
 * translation is shifted so that the pinch point stays in place. Every translation is clamped so
 * the scaled content still covers the container. startScale holds the scale when a pinch begins,
 * and xOffset and yOffset hold the translation at the end of the last gesture, which is the base
 * for the next pan.
 */
using System;
using Xamarin.Forms;

namespace Shared.Controls.Containers
{
    /// <summary>
    /// Lets its content be zoomed with two fingers (1 to 4 times, around the pinch point) and moved
    /// with one while zoomed, never past its edges.
    /// </summary>
    public class PinchPanContainer : ContentView
    {
        private double startScale = 1;
        private double xOffset;
        private double yOffset;

        public PinchPanContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += onPinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += onPanUpdated;
            GestureRecognizers.Add(pan);
        }

        private void onPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
                return;

            switch (e.Status)
            {
                case GestureStatus.Started:
                    startScale = Content.Scale;
                    // With the anchor at the top-left, scaling grows right and down from the
                    // origin, which the translation maths below relies on.
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;
                case GestureStatus.Running:
                    // The step adds (e.Scale - 1) times startScale and then limits the result to 1
                    // through 4; for example, startScale 2 with current scale 2 and e.Scale 1.1
                    // gives 2 + 0.1 × 2 = 2.2.
                    double scale = Math.Max(1, Math.Min(4, Content.Scale + (e.Scale - 1) * startScale));
                    // The pinch point stays under the fingers while the scale changes.
                    double originX = (e.ScaleOrigin.X * Width - Content.TranslationX) / (Content.Scale * Width);
                    double originY = (e.ScaleOrigin.Y * Height - Content.TranslationY) / (Content.Scale * Height);
                    // Moving the content by the pinch point's share of the growth keeps that point
                    // fixed; with Width 100, origin 0.5 and scale going from 1 to 2, the
                    // translation becomes -50.
                    Content.TranslationX = clamp(Content.TranslationX - originX * Width * (scale - Content.Scale), Width, scale);
                    Content.TranslationY = clamp(Content.TranslationY - originY * Height * (scale - Content.Scale), Height, scale);
                    Content.Scale = scale;
                    break;
                case GestureStatus.Completed:
                    // Saved so that a later pan starts from where the pinch left the content.
                    xOffset = Content.TranslationX;
                    yOffset = Content.TranslationY;
                    break;
            }
        }

        private void onPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Panning is ignored at scale 1, where the clamp allows only zero translation anyway.
            if (Content == null || Content.Scale <= 1)
                return;

            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // TotalX and TotalY count from the start of the pan, so they are added to the
                    // offset saved when the last gesture completed.
                    Content.TranslationX = clamp(xOffset + e.TotalX, Width, Content.Scale);
                    Content.TranslationY = clamp(yOffset + e.TotalY, Height, Content.Scale);
                    break;
                case GestureStatus.Completed:
                    xOffset = Content.TranslationX;
                    yOffset = Content.TranslationY;
                    break;
            }
        }

        private static double clamp(double translation, double size, double scale)
        {
            // Keeps the translation between -size × (scale - 1) and 0; for example, size 100 at
            // scale 3 allows -200 to 0, so neither edge of the content moves inside the container.
            return Math.Min(0, Math.Max(-size * (scale - 1), translation));
        }
    }
}
