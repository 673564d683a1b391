/*
 * Lets shared code ask the platform layer to play a keyboard click.
 */
namespace Shared.ServiceInterfaces
{
    public interface IAudio
    {
        void KeyboardClick();
    }
}
