/*
 * Declares delegate types for callbacks passed between pages and view models; each carries at most
 * one value, such as a result object, a header, status text, a Status or a count.
 */
using Shared.Enums;

namespace Shared.Delegates
{
    /// <summary>
    /// Callbacks that pages and view models hand to each other.
    /// </summary>
    public static class Delegates
    {
        public delegate void OnDoneDelegate(object obj);
        public delegate void OnBackDelegate();
        public delegate void OnItemFocusedDelegate(object obj);
        public delegate void OnHeaderCreatedDelegate(object header);
        public delegate void OnFlagClickedHandler(object sender);
        public delegate void OnStatusTextChangedDelegate(string text);
        public delegate void OnStatusChangedDelegate(Status status);
        public delegate void OnCounterChangedDelegate(int count);
    }
}
