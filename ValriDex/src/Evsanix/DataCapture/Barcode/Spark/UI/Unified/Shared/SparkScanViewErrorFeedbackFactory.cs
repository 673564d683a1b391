/*
 * Builds error view feedback through three static delegates, one for each constructor of
 * SparkScanViewErrorFeedbackImplementation. The first takes a message and delay, the second adds a
 * color, and the third adds a brush. Each Create overload calls the delegate whose parameters
 * match its own, so the chosen overload decides which constructor runs. None of them takes a
 * feedback argument, unlike the barcode error feedback.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal class SparkScanViewErrorFeedbackFactory
    {
        /// <summary>
        /// Checks only the two-argument delegate. The delegates behind the color and brush
        /// overloads are not checked.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        private static readonly Func<string, TimeSpan, SparkScanViewErrorFeedbackAbstract> creator =
          (message, resumeCapturingDelay) => {
              return new SparkScanViewErrorFeedbackImplementation(message, resumeCapturingDelay);
          };

        private static readonly Func<string, TimeSpan, Color, SparkScanViewErrorFeedbackAbstract> creator_2 =
          (message, resumeCapturingDelay, visualFeedbackColor) => {
            return new SparkScanViewErrorFeedbackImplementation(message, resumeCapturingDelay, visualFeedbackColor);
          };

        private static readonly Func<string, TimeSpan, Color, Evsanix.DataCapture.Core.UI.Style.Unified.Brush, SparkScanViewErrorFeedbackAbstract> creator_3 =
         (message, resumeCapturingDelay, visualFeedbackColor, brush) => {
           return new SparkScanViewErrorFeedbackImplementation(message, resumeCapturingDelay, visualFeedbackColor, brush);
         };

        public virtual SparkScanViewErrorFeedbackAbstract Create(string message, TimeSpan resumeCapturingDelay)
        {
            // Returns null without throwing if the delegate is missing. The same holds for the two
            // overloads below.
            return creator?.Invoke(message, resumeCapturingDelay);
        }

        public virtual SparkScanViewErrorFeedbackAbstract Create(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor)
        {
          return creator_2?.Invoke(message, resumeCapturingDelay, visualFeedbackColor);
        }

        public virtual SparkScanViewErrorFeedbackAbstract Create(string message, TimeSpan resumeCapturingDelay, Color visualFeedbackColor, Evsanix.DataCapture.Core.UI.Style.Unified.Brush brush)
        {
          return creator_3?.Invoke(message, resumeCapturingDelay, visualFeedbackColor, brush);
        }
    }
}
