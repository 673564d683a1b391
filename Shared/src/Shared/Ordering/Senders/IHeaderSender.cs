/*
 * Describes an asynchronous sender bound to one Header, with prepare, send, finish and cancel
 * steps. It exposes flags for cancellation state and assignable delegates for reporting status
 * text, status changes and a counter.
 */
using System.Threading.Tasks;
using Shared.Ordering.Headers.Base;

namespace Shared.Ordering.Senders
{
    public interface IHeaderSender
    {
        Shared.Delegates.Delegates.OnStatusTextChangedDelegate OnStatusTextChanged { get; set; }
        Shared.Delegates.Delegates.OnStatusChangedDelegate OnStatusChanged { get; set; }
        Shared.Delegates.Delegates.OnCounterChangedDelegate OnCounterChanged { get; set; }
        Header Header { get; }
        bool Cancelled { get; }
        bool Cancelling { get; }

        Task<string> Send();
        Task<bool> Prepare();
        Task<string> Finish();
        Task Cancel();
    }
}
