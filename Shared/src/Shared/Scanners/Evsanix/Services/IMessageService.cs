/*
 * Declares an asynchronous message display with an optional action handler that defaults to null.
 */
using System;
using System.Threading.Tasks;

namespace Shared.Scanners.Evsanix.Services
{
    public interface IMessageService
    {
        Task ShowAsync(string message, Action handler = null);
    }
}
