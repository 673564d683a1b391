/*
 * Declares legacy offline-mode and send-method enumerations; the offline-mode values match
 * Shared.Enums.OfflineMode.
 */
namespace Shared.Legacy.Enums
{
    public enum OfflineMode
    {
        ALWAYS = 0,
        TOGGLE = 1,
        NEVER = 2,
    }

    public enum SendMethod
    {
        BATCH = 0,
        FINALIZE = 1,
    }
}
