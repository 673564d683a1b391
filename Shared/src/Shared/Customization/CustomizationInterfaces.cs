/*
 * Declares hook points for customizing how headers are created, sent and started, and the steps
 * around offline download and order sending.
 */
using System.Threading.Tasks;
using Shared.Ordering.Headers;
using Shared.Ordering.Headers.Base;
using Shared.Setup;

namespace Shared.Customization
{
    public interface ICustomCreator
    {
        Shared.Delegates.Delegates.OnHeaderCreatedDelegate HeaderCreated { get; set; }
        void Next();
    }

    public interface ICustomPostOfflineDownload
    {
        Task Perform();
    }

    public interface ICustomPostSend
    {
        Task Perform(Order order);
    }

    /// <summary>
    /// Unlike the post-download hook, this pre-download hook returns a Boolean result to its
    /// caller.
    /// </summary>
    public interface ICustomPreOfflineDownload
    {
        Task<bool> Perform();
    }

    public interface ICustomSender
    {
        void Initialize(Settings settings, Header header);
    }

    public interface ICustomStarter
    {
        void Start();
    }
}
