/*
 * Bridges the platform's per-barcode feedback callback to a unified ISparkScanFeedbackDelegate.
 * Each native barcode is wrapped and passed to the delegate, and the unified feedback it returns
 * is unwrapped to its native counterpart.
 */
using System;
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using ISparkScanFeedbackDelegateImplementation = Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegate;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation
{
    internal class SparkScanFeedbackDelegateRedirector : PlatformBase, ISparkScanFeedbackDelegateImplementation
    {
        private readonly ISparkScanFeedbackDelegate redirector;

        public SparkScanFeedbackDelegateRedirector(ISparkScanFeedbackDelegate redirector)
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
        }

        public Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanBarcodeFeedback? GetFeedbackForBarcode(
            Barcode.Data.Barcode barcode
        )
        {
            // A new unified Barcode wrapper is built around the native barcode on every call.
            var feedback = redirector.GetFeedbackForBarcode(
                new Data.Unified.Barcode(new BarcodeImplementation(barcode))
            );

            // A null result passes through as null. For the two supported types, Current is cast
            // to the matching implementation class to reach PlatformImpl, so it must be that
            // class. Any other type throws ArgumentException.
            return feedback switch
            {
                null => null,
                SparkScanBarcodeErrorFeedback errFeedback =>
                    ((SparkScanBarcodeErrorFeedbackImplementation)errFeedback.Current).PlatformImpl,
                SparkScanBarcodeSuccessFeedback successFeedback =>
                    ((SparkScanBarcodeSuccessFeedbackImplementation)successFeedback.Current).PlatformImpl,
                _ => throw new ArgumentException(
                    "Not supported type: " + feedback.GetType().Name +
                    ". Only SparkScanBarcodeSuccessFeedback or SparkScanBarcodeErrorFeedback are supported."
                )
            };
        }
    }
}
