/*
 * Empty internal base type that Feedback stores and exposes through Current.
 */
namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal abstract class FeedbackAbstract
    {
    }
}
