/*
 * Reports an activation outcome with separate completion and success flags and a message.
 */
namespace Shared.Legacy.Objects
{
    public class ActivateResult
    {
        public ActivateResult()
        {
        }

        public bool IsComplete { get; set; }
        public bool IsSuccessful { get; set; }
        public string Message { get; set; }
    }
}
