/*
 * Declares a factory contract whose single method produces an App instance.
 */
namespace Shared
{
    public interface IApplicationFactory
    {
        App Create();
    }
}
