/*
 * Defines two background task priorities, with High ranked numerically below Normal.
 */
namespace Shared.Background.Enums
{
    public enum BackgroundTaskPriority
    {
        High = 0,
        Normal = 1,
    }
}
